/*
 * Reads and writes stock movement rows in the Estoque table of a SQLite database, turning them to
 * and from ObveVan.Estoque objects through FenraVexSQLiteDB. Each write method builds an insert,
 * update or delete statement with named SQLiteParameters; a null value becomes DBNull, and so does
 * an empty string for Tipo. Reads start from a select ending in "where 1 = 1". listaCampo adds one
 * " and " condition per filter, runs the query and hands the DataSet to DataSetToList. The
 * Transacao flag set at construction decides whether LibDB comes from the caller and whether the
 * Manual or plain LibDB methods run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;

using FenraVex;
using ZalroVexBaseLite;

namespace SuaDAOLite
{
    public class Estoque
    {
        /// <summary>
        /// This flag is checked again inside every method, so each call chooses the Manual or plain
        /// method at run time.
        /// </summary>
        public bool Transacao { get; set; }

        public FenraVexSQLiteDB LibDB { get; set; }

        /// <summary>
        /// With pTransacao true, this object keeps the caller's pLibDB, so several DAO objects can
        /// run through one instance. With false, it creates its own FenraVexSQLiteDB and ignores
        /// the argument.
        /// </summary>
        public Estoque(bool pTransacao, FenraVexSQLiteDB pLibDB)
        {
            Transacao = pTransacao;

            if (Transacao)
                LibDB = pLibDB;
            else
                LibDB = new FenraVexSQLiteDB();
        }

        /// <summary>
        /// Writes all five columns, including EstCodigo, so the caller must set the movement's code
        /// before calling. A null Codigo is sent as NULL rather than being generated here.
        /// </summary>
        public void incluir(ObveVan.Estoque estoque)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("insert into Estoque(EstCodigo, ProCodigo, EstDataMovimentacao, EstTipo, EstQuantidade)");
            sb.AppendLine("values (@EstCodigo, @ProCodigo, @EstDataMovimentacao, @EstTipo, @EstQuantidade)");

            SQLiteParameter[] lstParametros = new SQLiteParameter[5];

            // EstCodigo - type Nullable`1
            lstParametros[0] = new SQLiteParameter();
            lstParametros[0].ParameterName = "EstCodigo";
            // Codigo, Produto, DataMovimentacao and Quantidade are nullable, so a single null
            // check decides between DBNull and the boxed value.
            if (estoque.Codigo == null)
                lstParametros[0].Value = DBNull.Value;
            else
                lstParametros[0].Value = estoque.Codigo;
            lstParametros[0].DbType = DbType.Int32;

            // ProCodigo - type Nullable`1
            lstParametros[1] = new SQLiteParameter();
            lstParametros[1].ParameterName = "ProCodigo";
            // The Produto property holds the product's code and is written to the ProCodigo column
            // as an Int32.
            if (estoque.Produto == null)
                lstParametros[1].Value = DBNull.Value;
            else
                lstParametros[1].Value = estoque.Produto;
            lstParametros[1].DbType = DbType.Int32;

            // EstDataMovimentacao - type Nullable`1
            lstParametros[2] = new SQLiteParameter();
            lstParametros[2].ParameterName = "EstDataMovimentacao";
            // The movement date is sent with DbType.DateTime; when it is null the column is stored
            // as NULL.
            if (estoque.DataMovimentacao == null)
                lstParametros[2].Value = DBNull.Value;
            else
                lstParametros[2].Value = estoque.DataMovimentacao;
            lstParametros[2].DbType = DbType.DateTime;

            // EstTipo - type string
            lstParametros[3] = new SQLiteParameter();
            lstParametros[3].ParameterName = "EstTipo";
            // Tipo is a string, so both null and "" are turned into NULL. A Tipo of "" therefore
            // reads back as an unassigned property.
            if (estoque.Tipo == "" || estoque.Tipo == null)
                lstParametros[3].Value = DBNull.Value;
            else
                lstParametros[3].Value = estoque.Tipo;
            lstParametros[3].DbType = DbType.String;

            // EstQuantidade - type Nullable`1
            lstParametros[4] = new SQLiteParameter();
            lstParametros[4].ParameterName = "EstQuantidade";
            // Quantidade is sent as DbType.Double, so fractional amounts such as 2.5 go through
            // unchanged.
            if (estoque.Quantidade == null)
                lstParametros[4].Value = DBNull.Value;
            else
                lstParametros[4].Value = estoque.Quantidade;
            lstParametros[4].DbType = DbType.Double;

            // When Transacao is true the statement goes to ExecuteNonQueryManual on the shared
            // LibDB; otherwise it goes to ExecuteNonQuery on this object's own instance.
            if (Transacao)
                LibDB.ExecuteNonQueryManual(sb.ToString(), lstParametros);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), lstParametros);
        }

        /// <summary>
        /// Updates the row or rows whose EstCodigo equals estoque.Codigo. If no row has that code,
        /// the statement changes nothing.
        /// </summary>
        public void alterar(ObveVan.Estoque estoque)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("update Estoque");
            // All four non-key columns are set each time, so a property left null erases the
            // stored value instead of keeping it.
            sb.AppendLine(" set ProCodigo = @ProCodigo, EstDataMovimentacao = @EstDataMovimentacao, EstTipo = @EstTipo, EstQuantidade = @EstQuantidade");
            sb.AppendLine("where EstCodigo = @EstCodigo");

            SQLiteParameter[] lstParametros = new SQLiteParameter[5];

            // EstCodigo - type Nullable`1
            lstParametros[0] = new SQLiteParameter();
            lstParametros[0].ParameterName = "EstCodigo";
            if (estoque.Codigo == null)
                lstParametros[0].Value = DBNull.Value;
            else
                lstParametros[0].Value = estoque.Codigo;
            lstParametros[0].DbType = DbType.Int32;

            // ProCodigo - type Nullable`1
            lstParametros[1] = new SQLiteParameter();
            lstParametros[1].ParameterName = "ProCodigo";
            if (estoque.Produto == null)
                lstParametros[1].Value = DBNull.Value;
            else
                lstParametros[1].Value = estoque.Produto;
            lstParametros[1].DbType = DbType.Int32;

            // EstDataMovimentacao - type Nullable`1
            lstParametros[2] = new SQLiteParameter();
            lstParametros[2].ParameterName = "EstDataMovimentacao";
            if (estoque.DataMovimentacao == null)
                lstParametros[2].Value = DBNull.Value;
            else
                lstParametros[2].Value = estoque.DataMovimentacao;
            lstParametros[2].DbType = DbType.DateTime;

            // EstTipo - type string
            lstParametros[3] = new SQLiteParameter();
            lstParametros[3].ParameterName = "EstTipo";
            if (estoque.Tipo == "" || estoque.Tipo == null)
                lstParametros[3].Value = DBNull.Value;
            else
                lstParametros[3].Value = estoque.Tipo;
            lstParametros[3].DbType = DbType.String;

            // EstQuantidade - type Nullable`1
            lstParametros[4] = new SQLiteParameter();
            lstParametros[4].ParameterName = "EstQuantidade";
            if (estoque.Quantidade == null)
                lstParametros[4].Value = DBNull.Value;
            else
                lstParametros[4].Value = estoque.Quantidade;
            lstParametros[4].DbType = DbType.Double;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sb.ToString(), lstParametros);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), lstParametros);
        }

        /// <summary>
        /// Deletes by EstCodigo only; product, date, type and quantity are not read.
        /// </summary>
        public void excluir(ObveVan.Estoque estoque)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("delete from Estoque");
            sb.AppendLine("where EstCodigo = @EstCodigo");

            SQLiteParameter[] lstParametros = new SQLiteParameter[1];

            // EstCodigo - type Nullable`1
            lstParametros[0] = new SQLiteParameter();
            lstParametros[0].ParameterName = "EstCodigo";
            lstParametros[0].DbType = DbType.Int32;
            // Here Codigo is assigned as is, without the null-to-DBNull step used in incluir and
            // alterar.
            lstParametros[0].Value = estoque.Codigo;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sb.ToString(), lstParametros);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), lstParametros);
        }

        /// <summary>
        /// Returns every Estoque row. On an empty table the list holds a single null element, not
        /// zero elements.
        /// </summary>
        public IList<ObveVan.Estoque> lista()
        {
            return listaCampo(null);
        }

        /// <summary>
        /// Filters on EstCodigo and takes element [0]. It returns the first matching movement, or
        /// null when no row matches, because DataSetToList pads an empty result with null.
        /// </summary>
        public ObveVan.Estoque listaPorCodigo(int pCodigo)
        {
            return listaCampo(new List<SuaParametro>
                {                    
                    new SuaParametro("EstCodigo", pCodigo.ToString(), DbType.Int32)
                })[0];
        }

        /// <summary>
        /// Builds one new object per row of ds.Tables[0], copying only the columns that are not
        /// DBNull. Example: a row with EstTipo NULL and EstQuantidade 3 gives an object with
        /// Quantidade 3.0 and Tipo left unassigned.
        /// </summary>
        public IList<ObveVan.Estoque> DataSetToList(DataSet ds)
        {
            ObveVan.Estoque estoque = new ObveVan.Estoque();
            IList<ObveVan.Estoque> lst = new List<ObveVan.Estoque>();
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                estoque = new ObveVan.Estoque();

                // Convert.ToInt32 throws OverflowException if the stored value falls outside the
                // Int32 range.
                if (r["EstCodigo"] != DBNull.Value)
                    estoque.Codigo = Convert.ToInt32(r["EstCodigo"]);
                if (r["ProCodigo"] != DBNull.Value)
                    estoque.Produto = Convert.ToInt32(r["ProCodigo"]);
                if (r["EstDataMovimentacao"] != DBNull.Value)
                    estoque.DataMovimentacao = Convert.ToDateTime(r["EstDataMovimentacao"]);
                if (r["EstTipo"] != DBNull.Value)
                    estoque.Tipo = Convert.ToString(r["EstTipo"]);
                if (r["EstQuantidade"] != DBNull.Value)
                    estoque.Quantidade = Convert.ToDouble(r["EstQuantidade"]);

                lst.Add(estoque);
            }

            // An empty result becomes a list with one null entry. Code that indexes [0] then gets
            // null instead of throwing, and loops must skip that entry.
            if (lst.Count == 0)
                lst.Add(null);

            return lst;
        }

        public IList<ObveVan.Estoque> listaCampo(IList<SuaParametro> lstParametros)
        {
            StringBuilder sb = new StringBuilder();			

            // The always-true 1 = 1 gives every filter a where clause to attach to with " and ".
            // With no filters, the query returns the whole table.
            sb.Append("select * from Estoque where 1 = 1 ");

            return listaCampo(lstParametros, sb);
        }

        /// <summary>
        /// Appends conditions to the sb it receives, so a caller can pass its own select, as long
        /// as it already ends where " and " can follow.
        /// </summary>
        public IList<ObveVan.Estoque> listaCampo(IList<SuaParametro> lstParametros, StringBuilder sb)
        {
            if (lstParametros != null)
            {
                foreach (SuaParametro p in lstParametros)
                {
                    // A FilCodigo entry whose Valor is the two-character text '' is skipped and
                    // adds no condition.
                    if (p.Campo == "FilCodigo" && p.Valor == "''")
                        continue;

                    // Any entry whose Campo is not "" adds " and " followed by its RetornaCondicao
                    // text. Two such entries give two conditions joined by and.
                    if (p.Campo != "")
                        sb.Append(" and " + p.RetornaCondicao());
                }
            }

            DataSet ds = null;

            // The finished query is passed as plain text with no parameter array, so every filter
            // value is already inside the SQL string.
            if (Transacao) //Caso esteja fazendo transacao com SELECT
            {
                ds = LibDB.ExecuteFillManual(sb.ToString());
            }
            else // Senao faz conexão
            {
                ds = LibDB.ExecuteFill(sb.ToString());
            }
            

            return DataSetToList(ds);
        }
    }
}
