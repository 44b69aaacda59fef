/*
 * Stores and retrieves license records in the Licenca table of a SQLite database, converting to
 * and from ObveVan.Licenca through FenraVexSQLiteDB. incluir, alterar and excluir each build a
 * named-parameter statement for LicCodigo, the two dates and the two strings; a null date or code,
 * and an empty or null string, becomes SQL NULL. lista and listaPorCodigo both call listaCampo,
 * which appends filter conditions to a select, fills a DataSet and converts it with DataSetToList.
 * The Transacao flag chosen at construction picks both where LibDB comes from and whether the
 * Manual or plain execute methods run.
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
    public class Licenca
    {
        /// <summary>
        /// Read on every call, so this property, not the constructor alone, decides between the
        /// Manual and plain LibDB methods.
        /// </summary>
        public bool Transacao { get; set; }

        public FenraVexSQLiteDB LibDB { get; set; }

        /// <summary>
        /// A true pTransacao adopts the caller's LibDB. A false one ignores pLibDB and creates a
        /// new FenraVexSQLiteDB just for this object.
        /// </summary>
        public Licenca(bool pTransacao, FenraVexSQLiteDB pLibDB)
        {
            Transacao = pTransacao;

            if (Transacao)
                LibDB = pLibDB;
            else
                LibDB = new FenraVexSQLiteDB();
        }

        /// <summary>
        /// Inserts all five columns. LicCodigo comes from the caller's object, so a unique code
        /// must be set before calling, and a null Codigo is sent as NULL.
        /// </summary>
        public void incluir(ObveVan.Licenca licenca)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("insert into Licenca(LicCodigo, LicValidade, LicDataLicenca, LicVersaoLicenca, LicChave)");
            sb.AppendLine("values (@LicCodigo, @LicValidade, @LicDataLicenca, @LicVersaoLicenca, @LicChave)");

            SQLiteParameter[] lstParametros = new SQLiteParameter[5];

            // LicCodigo - type Nullable`1
            lstParametros[0] = new SQLiteParameter();
            lstParametros[0].ParameterName = "LicCodigo";
            // Codigo is nullable; null becomes DBNull, and any other value is sent boxed as Int32.
            if (licenca.Codigo == null)
                lstParametros[0].Value = DBNull.Value;
            else
                lstParametros[0].Value = licenca.Codigo;
            lstParametros[0].DbType = DbType.Int32;

            // LicValidade - type Nullable`1
            lstParametros[1] = new SQLiteParameter();
            lstParametros[1].ParameterName = "LicValidade";
            // Validade is a nullable date sent as DbType.DateTime. A license without one gets NULL
            // in LicValidade.
            if (licenca.Validade == null)
                lstParametros[1].Value = DBNull.Value;
            else
                lstParametros[1].Value = licenca.Validade;
            lstParametros[1].DbType = DbType.DateTime;

            // LicDataLicenca - type Nullable`1
            lstParametros[2] = new SQLiteParameter();
            lstParametros[2].ParameterName = "LicDataLicenca";
            // DataLicenca follows the same null rule and DateTime type as Validade.
            if (licenca.DataLicenca == null)
                lstParametros[2].Value = DBNull.Value;
            else
                lstParametros[2].Value = licenca.DataLicenca;
            lstParametros[2].DbType = DbType.DateTime;

            // LicVersaoLicenca - type string
            lstParametros[3] = new SQLiteParameter();
            lstParametros[3].ParameterName = "LicVersaoLicenca";
            // VersaoLicenca treats "" the same as null, so an empty version string is stored as
            // NULL.
            if (licenca.VersaoLicenca == "" || licenca.VersaoLicenca == null)
                lstParametros[3].Value = DBNull.Value;
            else
                lstParametros[3].Value = licenca.VersaoLicenca;
            lstParametros[3].DbType = DbType.String;

            // LicChave - type string
            lstParametros[4] = new SQLiteParameter();
            lstParametros[4].ParameterName = "LicChave";
            // Chave also maps "" and null to DBNull. An empty key therefore reads back through
            // DataSetToList as an unassigned property.
            if (licenca.Chave == "" || licenca.Chave == null)
                lstParametros[4].Value = DBNull.Value;
            else
                lstParametros[4].Value = licenca.Chave;
            lstParametros[4].DbType = DbType.String;

            // Transacao true sends the insert to ExecuteNonQueryManual; false sends it to
            // ExecuteNonQuery.
            if (Transacao)
                LibDB.ExecuteNonQueryManual(sb.ToString(), lstParametros);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), lstParametros);
        }

        /// <summary>
        /// Updates rows whose LicCodigo equals licenca.Codigo. A code that matches no row leaves
        /// the table unchanged.
        /// </summary>
        public void alterar(ObveVan.Licenca licenca)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("update Licenca");
            // All four non-key columns are rewritten on every call, so a null date or empty string
            // clears the stored value.
            sb.AppendLine(" set LicValidade = @LicValidade, LicDataLicenca = @LicDataLicenca, LicVersaoLicenca = @LicVersaoLicenca, LicChave = @LicChave");
            sb.AppendLine("where LicCodigo = @LicCodigo");

            SQLiteParameter[] lstParametros = new SQLiteParameter[5];

            // LicCodigo - type Nullable`1
            lstParametros[0] = new SQLiteParameter();
            lstParametros[0].ParameterName = "LicCodigo";
            if (licenca.Codigo == null)
                lstParametros[0].Value = DBNull.Value;
            else
                lstParametros[0].Value = licenca.Codigo;
            lstParametros[0].DbType = DbType.Int32;

            // LicValidade - type Nullable`1
            lstParametros[1] = new SQLiteParameter();
            lstParametros[1].ParameterName = "LicValidade";
            if (licenca.Validade == null)
                lstParametros[1].Value = DBNull.Value;
            else
                lstParametros[1].Value = licenca.Validade;
            lstParametros[1].DbType = DbType.DateTime;

            // LicDataLicenca - type Nullable`1
            lstParametros[2] = new SQLiteParameter();
            lstParametros[2].ParameterName = "LicDataLicenca";
            if (licenca.DataLicenca == null)
                lstParametros[2].Value = DBNull.Value;
            else
                lstParametros[2].Value = licenca.DataLicenca;
            lstParametros[2].DbType = DbType.DateTime;

            // LicVersaoLicenca - type string
            lstParametros[3] = new SQLiteParameter();
            lstParametros[3].ParameterName = "LicVersaoLicenca";
            if (licenca.VersaoLicenca == "" || licenca.VersaoLicenca == null)
                lstParametros[3].Value = DBNull.Value;
            else
                lstParametros[3].Value = licenca.VersaoLicenca;
            lstParametros[3].DbType = DbType.String;

            // LicChave - type string
            lstParametros[4] = new SQLiteParameter();
            lstParametros[4].ParameterName = "LicChave";
            if (licenca.Chave == "" || licenca.Chave == null)
                lstParametros[4].Value = DBNull.Value;
            else
                lstParametros[4].Value = licenca.Chave;
            lstParametros[4].DbType = DbType.String;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sb.ToString(), lstParametros);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), lstParametros);
        }

        /// <summary>
        /// Deletes by LicCodigo alone; the dates, version and key of licenca are not read.
        /// </summary>
        public void excluir(ObveVan.Licenca licenca)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("delete from Licenca");
            sb.AppendLine("where LicCodigo = @LicCodigo");

            SQLiteParameter[] lstParametros = new SQLiteParameter[1];

            // LicCodigo - type Nullable`1
            lstParametros[0] = new SQLiteParameter();
            lstParametros[0].ParameterName = "LicCodigo";
            lstParametros[0].DbType = DbType.Int32;
            // Codigo goes into the parameter as it is, without the DBNull mapping that incluir and
            // alterar apply.
            lstParametros[0].Value = licenca.Codigo;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sb.ToString(), lstParametros);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), lstParametros);
        }

        /// <summary>
        /// With a null filter list, listaCampo adds no conditions and every Licenca row is read.
        /// </summary>
        public IList<ObveVan.Licenca> lista()
        {
            return listaCampo(null);
        }

        /// <summary>
        /// Filters on LicCodigo and returns element [0]. That is the first match, or null when the
        /// code is absent, because an empty result is padded with one null.
        /// </summary>
        public ObveVan.Licenca listaPorCodigo(int pCodigo)
        {
            return listaCampo(new List<SuaParametro>
                {                    
                    new SuaParametro("LicCodigo", pCodigo.ToString(), DbType.Int32)
                })[0];
        }

        /// <summary>
        /// Reads ds.Tables[0] by column name and creates a new object per row, assigning only the
        /// columns that are not DBNull. Example: a row with LicValidade NULL gives an object whose
        /// Validade is left unassigned.
        /// </summary>
        public IList<ObveVan.Licenca> DataSetToList(DataSet ds)
        {
            ObveVan.Licenca licenca = new ObveVan.Licenca();
            IList<ObveVan.Licenca> lst = new List<ObveVan.Licenca>();
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                licenca = new ObveVan.Licenca();

                if (r["LicCodigo"] != DBNull.Value)
                    licenca.Codigo = Convert.ToInt32(r["LicCodigo"]);
                // Both date columns are converted with Convert.ToDateTime, which matches the
                // DbType.DateTime used when writing.
                if (r["LicValidade"] != DBNull.Value)
                    licenca.Validade = Convert.ToDateTime(r["LicValidade"]);
                if (r["LicDataLicenca"] != DBNull.Value)
                    licenca.DataLicenca = Convert.ToDateTime(r["LicDataLicenca"]);
                if (r["LicVersaoLicenca"] != DBNull.Value)
                    licenca.VersaoLicenca = Convert.ToString(r["LicVersaoLicenca"]);
                if (r["LicChave"] != DBNull.Value)
                    licenca.Chave = Convert.ToString(r["LicChave"]);

                lst.Add(licenca);
            }

            // Zero rows give a list with Count 1 holding null. This keeps the [0] in
            // listaPorCodigo from throwing, but callers of lista must handle the null entry.
            if (lst.Count == 0)
                lst.Add(null);

            return lst;
        }

        public IList<ObveVan.Licenca> listaCampo(IList<SuaParametro> lstParametros)
        {
            StringBuilder sb = new StringBuilder();			

            // Starting with the always-true 1 = 1 lets each filter be added with " and ", with no
            // special case for the first one.
            sb.Append("select * from Licenca where 1 = 1 ");

            return listaCampo(lstParametros, sb);
        }

        /// <summary>
        /// Adds to the caller's sb in place. Any custom query passed here must already end in a
        /// where clause that " and " can extend.
        /// </summary>
        public IList<ObveVan.Licenca> listaCampo(IList<SuaParametro> lstParametros, StringBuilder sb)
        {
            if (lstParametros != null)
            {
                foreach (SuaParametro p in lstParametros)
                {
                    // A FilCodigo entry with Valor equal to the two-character text '' is skipped
                    // and adds no condition.
                    if (p.Campo == "FilCodigo" && p.Valor == "''")
                        continue;

                    // Entries whose Campo is "" add nothing. All other entries append " and " plus
                    // their RetornaCondicao text to the query.
                    if (p.Campo != "")
                        sb.Append(" and " + p.RetornaCondicao());
                }
            }

            DataSet ds = null;

            // The query runs as plain text with no parameters. Transacao true uses
            // ExecuteFillManual; false uses ExecuteFill.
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
