/*
 * Maps configuration records between ObveVan.Configuracao objects and the SQLite table
 * Configuracao. It follows the same pattern used for clients, but with only two columns, CfgCodigo
 * and CfgMovimentaEstoque. Writes bind both values, turning a null code or a blank flag into NULL.
 * Each statement runs through LibDB's Manual methods when Transacao is set. Reads build "select *
 * ... where 1 = 1", append one " and " condition per SuaParametro and convert the first table of
 * the filled DataSet. An empty read still returns a single null element.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using ObveVan;
using FenraVex;
using ZalroVexBaseLite;
using System.Data.SQLite;

namespace SuaDAOLite
{
    /// <summary>
    /// Transacao decides at construction whether the caller's FenraVexSQLiteDB is reused or a new
    /// one is created.
    /// </summary>
    public class Configuracao
    {
        public bool Transacao { get; set; }
        public FenraVexSQLiteDB LibDB { get; set; }

        public Configuracao(bool pTransacao, FenraVexSQLiteDB pLibDB)
        {
            this.Transacao = pTransacao;
            if (this.Transacao) this.LibDB = pLibDB;
            else this.LibDB = new FenraVexSQLiteDB();
        }

        /// <summary>
        /// The key is taken from the object; a null Codigo is inserted as NULL.
        /// </summary>
        public void incluir(ObveVan.Configuracao configuracao)
        {
            StringBuilder sb = new StringBuilder();
sb.AppendLine("insert into Configuracao(CfgCodigo, CfgMovimentaEstoque)");
sb.AppendLine("values (@CfgCodigo, @CfgMovimentaEstoque)");
SQLiteParameter[] parametros = new SQLiteParameter[2];
parametros[0] = new SQLiteParameter();
parametros[0].ParameterName = "CfgCodigo";
if (!configuracao.Codigo.HasValue) parametros[0].Value = DBNull.Value;
else parametros[0].Value = configuracao.Codigo;
parametros[0].DbType = DbType.Int32;
parametros[1] = new SQLiteParameter();
parametros[1].ParameterName = "CfgMovimentaEstoque";
// An empty MovimentaEstoque is stored as NULL, so it reads back as null, not "".
if (configuracao.MovimentaEstoque == "" || configuracao.MovimentaEstoque == null) parametros[1].Value = DBNull.Value;
else parametros[1].Value = configuracao.MovimentaEstoque;
parametros[1].DbType = DbType.String;
if (this.Transacao) this.LibDB.ExecuteNonQueryManual(sb.ToString(), parametros);
else this.LibDB.ExecuteNonQuery(sb.ToString(), parametros);
        }

        /// <summary>
        /// Rewrites only CfgMovimentaEstoque. A blank value clears it to NULL, and a null Codigo
        /// matches no row because "= NULL" is never true.
        /// </summary>
        public void alterar(ObveVan.Configuracao configuracao)
        {
            StringBuilder sb = new StringBuilder();
sb.AppendLine("update Configuracao");
sb.AppendLine(" set CfgMovimentaEstoque = @CfgMovimentaEstoque");
sb.AppendLine("where CfgCodigo = @CfgCodigo");
SQLiteParameter[] parametros = new SQLiteParameter[2];
parametros[0] = new SQLiteParameter();
parametros[0].ParameterName = "CfgCodigo";
if (!configuracao.Codigo.HasValue) parametros[0].Value = DBNull.Value;
else parametros[0].Value = configuracao.Codigo;
parametros[0].DbType = DbType.Int32;
parametros[1] = new SQLiteParameter();
parametros[1].ParameterName = "CfgMovimentaEstoque";
if (configuracao.MovimentaEstoque == "" || configuracao.MovimentaEstoque == null) parametros[1].Value = DBNull.Value;
else parametros[1].Value = configuracao.MovimentaEstoque;
parametros[1].DbType = DbType.String;
if (this.Transacao) this.LibDB.ExecuteNonQueryManual(sb.ToString(), parametros);
else this.LibDB.ExecuteNonQuery(sb.ToString(), parametros);
        }

        /// <summary>
        /// Binds Codigo directly without the DBNull substitution used by incluir and alterar.
        /// </summary>
        public void excluir(ObveVan.Configuracao configuracao)
        {
            StringBuilder sb = new StringBuilder();
sb.AppendLine("delete from Configuracao");
sb.AppendLine("where CfgCodigo = @CfgCodigo");
SQLiteParameter[] parametros = new SQLiteParameter[1];
parametros[0] = new SQLiteParameter();
parametros[0].ParameterName = "CfgCodigo";
parametros[0].DbType = DbType.Int32;
parametros[0].Value = configuracao.Codigo;
if (this.Transacao) this.LibDB.ExecuteNonQueryManual(sb.ToString(), parametros);
else this.LibDB.ExecuteNonQuery(sb.ToString(), parametros);
        }

        #region Listas

        public IList<ObveVan.Configuracao> lista()
        {
            return this.listaCampo(null);
        }

        /// <summary>
        /// Returns the first matching row, or null when no row has that code, because DataSetToList
        /// pads empty results.
        /// </summary>
        public ObveVan.Configuracao listaPorCodigo(int pCodigo)
        {
            IList<SuaParametro> lstSuaParametro = new List<SuaParametro>();
            lstSuaParametro.Add(new SuaParametro("CfgCodigo", pCodigo.ToString(), DbType.Int32));
            return this.listaCampo(lstSuaParametro)[0];
        }

        /// <summary>
        /// Requires both Cfg columns in ds.Tables[0]; NULL columns leave the new object's property
        /// unset.
        /// </summary>
        public IList<ObveVan.Configuracao> DataSetToList(DataSet ds)
        {
            ObveVan.Configuracao vo = new ObveVan.Configuracao();
            IList<ObveVan.Configuracao> lst = new List<ObveVan.Configuracao>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                vo = new ObveVan.Configuracao();
                if (dr["CfgCodigo"] != DBNull.Value) vo.Codigo = Convert.ToInt32(dr["CfgCodigo"]);

                if (dr["CfgMovimentaEstoque"] != DBNull.Value) vo.MovimentaEstoque = Convert.ToString(dr["CfgMovimentaEstoque"]);

                lst.Add(vo);
            }
            // "No rows" is reported as a one-element list containing null, so lista() never
            // returns Count 0.
            if (lst.Count == 0) lst.Add(null);
            return lst;
        }

        public IList<ObveVan.Configuracao> listaCampo(IList<SuaParametro> lstParametros)
        {
            StringBuilder sb = new StringBuilder();
// "1 = 1" lets each filter, including the first, be appended with " and ".
sb.Append("select * from Configuracao where 1 = 1 ");            return this.listaCampo(lstParametros, sb);
        }

        /// <summary>
        /// Extends the caller's StringBuilder in place, then fills a DataSet with the SQL as plain
        /// text and no parameter array.
        /// </summary>
        public IList<ObveVan.Configuracao> listaCampo(IList<SuaParametro> lstParametros, StringBuilder sb)
        {
            if (lstParametros != null)
            {
                foreach (SuaParametro prm in lstParametros)
                {
                    // A FilCodigo parameter with the literal value '' is skipped, as is any
                    // parameter with an empty Campo.
                    if (prm.Campo == "FilCodigo" && prm.Valor == "''")
                    {
                    }
                    else if (prm.Campo != "") sb.Append(" and " + prm.RetornaCondicao());
                }
            }

            DataSet ds = null;
            // Uses the Manual fill on the shared LibDB when Transacao is set, otherwise the plain
            // fill on this instance's own LibDB.
            if (this.Transacao) ds = this.LibDB.ExecuteFillManual(sb.ToString());
            else ds = this.LibDB.ExecuteFill(sb.ToString());
            return this.DataSetToList(ds);
        }

       #endregion
    }
}
