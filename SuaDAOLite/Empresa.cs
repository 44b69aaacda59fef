/*
 * Maps ObveVan.Empresa objects to and from the Empresa table of a SQLite database through
 * FenraVexSQLiteDB. incluir, alterar and excluir each build SQL text and an SQLiteParameter array,
 * then pass both to LibDB. lista and listaPorCodigo both go through listaCampo, which adds filter
 * conditions to a select and turns the returned DataSet into objects with DataSetToList. The
 * Transacao flag decides, on every call, between the Manual methods of LibDB and the plain ones.
 * Empty strings and nulls are written as SQL NULL, and an empty result comes back as a list
 * holding one null.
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
    public class Empresa
    {
        /// <summary>
        /// This flag is read on each call, not only in the constructor. Changing it later switches
        /// between the Manual and plain methods, but LibDB stays whatever the constructor chose.
        /// </summary>
        public bool Transacao { get; set; }

        public FenraVexSQLiteDB LibDB { get; set; }

        /// <summary>
        /// When pTransacao is false, pLibDB is ignored and a new FenraVexSQLiteDB is created. A
        /// caller who wants its work to run through a shared LibDB must also pass true.
        /// </summary>
        public Empresa(bool pTransacao, FenraVexSQLiteDB pLibDB)
        {
            Transacao = pTransacao;

            if (Transacao)
                LibDB = pLibDB;
            else
                LibDB = new FenraVexSQLiteDB();
        }

        /// <summary>
        /// Inserts one row with all four columns. EmpCodigo comes from the caller's object and is
        /// not generated here, and a null Codigo is sent as NULL.
        /// </summary>
        public void incluir(ObveVan.Empresa empresa)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("insert into Empresa(EmpNomeEmpresa, EmpEmail, EmpNome, EmpCodigo)");
            sb.AppendLine("values (@EmpNomeEmpresa, @EmpEmail, @EmpNome, @EmpCodigo)");

            SQLiteParameter[] lstParametros = new SQLiteParameter[4];

            // EmpNomeEmpresa - type string
            lstParametros[0] = new SQLiteParameter();
            lstParametros[0].ParameterName = "EmpNomeEmpresa";
            // Both null and "" become DBNull, so an empty name is stored as NULL and comes back
            // from DataSetToList as an unassigned property rather than "". EmpEmail and EmpNome
            // below follow the same rule.
            if (empresa.NomeEmpresa == "" || empresa.NomeEmpresa == null)
                lstParametros[0].Value = DBNull.Value;
            else
                lstParametros[0].Value = empresa.NomeEmpresa;
            lstParametros[0].DbType = DbType.String;

            // EmpEmail - type string
            lstParametros[1] = new SQLiteParameter();
            lstParametros[1].ParameterName = "EmpEmail";
            if (empresa.Email == "" || empresa.Email == null)
                lstParametros[1].Value = DBNull.Value;
            else
                lstParametros[1].Value = empresa.Email;
            lstParametros[1].DbType = DbType.String;

            // EmpNome - type string
            lstParametros[2] = new SQLiteParameter();
            lstParametros[2].ParameterName = "EmpNome";
            if (empresa.Nome == "" || empresa.Nome == null)
                lstParametros[2].Value = DBNull.Value;
            else
                lstParametros[2].Value = empresa.Nome;
            lstParametros[2].DbType = DbType.String;

            // EmpCodigo - type Nullable`1
            lstParametros[3] = new SQLiteParameter();
            lstParametros[3].ParameterName = "EmpCodigo";
            // Codigo is nullable, so only a null check is needed here. A value such as 7 is sent
            // boxed, with DbType.Int32.
            if (empresa.Codigo == null)
                lstParametros[3].Value = DBNull.Value;
            else
                lstParametros[3].Value = empresa.Codigo;
            lstParametros[3].DbType = DbType.Int32;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sb.ToString(), lstParametros);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), lstParametros);
        }

        /// <summary>
        /// Overwrites all three non-key columns in the rows whose EmpCodigo equals empresa.Codigo.
        /// A property left empty or null replaces the stored value with NULL; it does not keep the
        /// old value.
        /// </summary>
        public void alterar(ObveVan.Empresa empresa)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("update Empresa");
            sb.AppendLine(" set EmpNomeEmpresa = @EmpNomeEmpresa, EmpEmail = @EmpEmail, EmpNome = @EmpNome");
            sb.AppendLine("where EmpCodigo = @EmpCodigo");

            SQLiteParameter[] lstParametros = new SQLiteParameter[4];

            // EmpNomeEmpresa - type string
            lstParametros[0] = new SQLiteParameter();
            lstParametros[0].ParameterName = "EmpNomeEmpresa";
            if (empresa.NomeEmpresa == "" || empresa.NomeEmpresa == null)
                lstParametros[0].Value = DBNull.Value;
            else
                lstParametros[0].Value = empresa.NomeEmpresa;
            lstParametros[0].DbType = DbType.String;

            // EmpEmail - type string
            lstParametros[1] = new SQLiteParameter();
            lstParametros[1].ParameterName = "EmpEmail";
            if (empresa.Email == "" || empresa.Email == null)
                lstParametros[1].Value = DBNull.Value;
            else
                lstParametros[1].Value = empresa.Email;
            lstParametros[1].DbType = DbType.String;

            // EmpNome - type string
            lstParametros[2] = new SQLiteParameter();
            lstParametros[2].ParameterName = "EmpNome";
            if (empresa.Nome == "" || empresa.Nome == null)
                lstParametros[2].Value = DBNull.Value;
            else
                lstParametros[2].Value = empresa.Nome;
            lstParametros[2].DbType = DbType.String;

            // EmpCodigo - type Nullable`1
            lstParametros[3] = new SQLiteParameter();
            lstParametros[3].ParameterName = "EmpCodigo";
            if (empresa.Codigo == null)
                lstParametros[3].Value = DBNull.Value;
            else
                lstParametros[3].Value = empresa.Codigo;
            lstParametros[3].DbType = DbType.Int32;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sb.ToString(), lstParametros);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), lstParametros);
        }

        /// <summary>
        /// Deletes by EmpCodigo alone and reads no other property of empresa.
        /// </summary>
        public void excluir(ObveVan.Empresa empresa)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("delete from Empresa");
            sb.AppendLine("where EmpCodigo = @EmpCodigo");

            SQLiteParameter[] lstParametros = new SQLiteParameter[1];

            // EmpCodigo - type Nullable`1
            lstParametros[0] = new SQLiteParameter();
            lstParametros[0].ParameterName = "EmpCodigo";
            lstParametros[0].DbType = DbType.Int32;
            // Unlike incluir and alterar, this method assigns Codigo directly, with no DBNull
            // mapping.
            lstParametros[0].Value = empresa.Codigo;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sb.ToString(), lstParametros);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), lstParametros);
        }

        /// <summary>
        /// Passing null skips the filter loop in listaCampo, so every row of Empresa is returned.
        /// </summary>
        public IList<ObveVan.Empresa> lista()
        {
            return listaCampo(null);
        }

        /// <summary>
        /// Filters on EmpCodigo and returns element [0]. That is the first row when several rows
        /// match, or null when none match, because DataSetToList then returns a one-element list
        /// holding null.
        /// </summary>
        public ObveVan.Empresa listaPorCodigo(int pCodigo)
        {
            return listaCampo(new List<SuaParametro>
                {                    
                    new SuaParametro("EmpCodigo", pCodigo.ToString(), DbType.Int32)
                })[0];
        }

        /// <summary>
        /// Reads only ds.Tables[0] and looks columns up by name, so the select must return all four
        /// Emp columns. For example, two rows give two objects, and zero rows give a list with
        /// Count 1 whose element is null.
        /// </summary>
        public IList<ObveVan.Empresa> DataSetToList(DataSet ds)
        {
            ObveVan.Empresa empresa = new ObveVan.Empresa();
            IList<ObveVan.Empresa> lst = new List<ObveVan.Empresa>();
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                empresa = new ObveVan.Empresa();

                if (r["EmpNomeEmpresa"] != DBNull.Value)
                    empresa.NomeEmpresa = Convert.ToString(r["EmpNomeEmpresa"]);
                if (r["EmpEmail"] != DBNull.Value)
                    empresa.Email = Convert.ToString(r["EmpEmail"]);
                if (r["EmpNome"] != DBNull.Value)
                    empresa.Nome = Convert.ToString(r["EmpNome"]);
                if (r["EmpCodigo"] != DBNull.Value)
                    empresa.Codigo = Convert.ToInt32(r["EmpCodigo"]);

                lst.Add(empresa);
            }

            // Keeps Count at 1 or more, so indexing [0] gives null instead of throwing. Code that
            // loops over the result of lista must expect this null entry.
            if (lst.Count == 0)
                lst.Add(null);

            return lst;
        }

        public IList<ObveVan.Empresa> listaCampo(IList<SuaParametro> lstParametros)
        {
            StringBuilder sb = new StringBuilder();			

            // The always-true 1 = 1 lets each filter be appended the same way with " and ",
            // whether there are none or many.
            sb.Append("select * from Empresa where 1 = 1 ");

            return listaCampo(lstParametros, sb);
        }

        /// <summary>
        /// Appends to the sb it receives, which changes the caller's builder. Any query the caller
        /// builds must already end where an " and " condition can follow.
        /// </summary>
        public IList<ObveVan.Empresa> listaCampo(IList<SuaParametro> lstParametros, StringBuilder sb)
        {
            if (lstParametros != null)
            {
                foreach (SuaParametro p in lstParametros)
                {
                    // A FilCodigo filter whose value is the two-character text '' is dropped and
                    // adds no condition.
                    if (p.Campo == "FilCodigo" && p.Valor == "''")
                        continue;

                    // Entries with an empty Campo are skipped. Every other entry adds its
                    // RetornaCondicao text straight into the SQL, because the fill call receives
                    // no parameter array.
                    if (p.Campo != "")
                        sb.Append(" and " + p.RetornaCondicao());
                }
            }

            DataSet ds = null;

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
