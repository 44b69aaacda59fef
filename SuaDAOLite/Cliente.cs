/*
 * Maps client records between ObveVan.Cliente objects and the SQLite table Cliente, handling
 * insert, update, delete and filtered reads. Each write builds a fixed parameterised statement.
 * Blank text and a missing code are bound as NULL. The statement then runs on LibDB, through the
 * Manual methods when Transacao is set and the plain ones otherwise. Reads start from a base
 * select, append one condition per SuaParametro, fill a DataSet and convert its first table row by
 * row. An empty result still comes back as a one-element list holding null, which is why
 * listaPorCodigo can index [0] without checking the count.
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
    /// Each instance either joins a caller's database object or owns its own, depending on the flag
    /// chosen at construction.
    /// </summary>
    public class Cliente
    {
        /// <summary>
        /// Picks, for every statement this instance runs, between the Manual and the plain execute
        /// methods of LibDB.
        /// </summary>
        public bool Transacao { get; set; }
        /// <summary>
        /// Shared with the caller only when Transacao is true; otherwise it is a fresh instance
        /// created by the constructor.
        /// </summary>
        public FenraVexSQLiteDB LibDB { get; set; }

        /// <summary>
        /// pLibDB is ignored when pTransacao is false, so passing an existing database object
        /// without the flag still gets a new, separate one.
        /// </summary>
        public Cliente(bool pTransacao, FenraVexSQLiteDB pLibDB)
        {
            this.Transacao = pTransacao;
            if (this.Transacao) this.LibDB = pLibDB;
            else this.LibDB = new FenraVexSQLiteDB();
        }

        /// <summary>
        /// Binds all 16 columns, including CliCodigo, so the key comes from the object rather than
        /// being left to the database.
        /// </summary>
        public void incluir(ObveVan.Cliente cliente)
        {
            StringBuilder sb = new StringBuilder();
sb.AppendLine("insert into Cliente(CliCodigo, CliTipoPessoa, CliCpfCnpj, CliRgIE, CliNomeRazaoSocial, CliTelefone, CliCelular, CliEndereco, CliBairro, CliComplemento, CliNumero, CliCep, CliCidade, CliUF, CliEmail, CliObservacao)");
sb.AppendLine("values (@CliCodigo, @CliTipoPessoa, @CliCpfCnpj, @CliRgIE, @CliNomeRazaoSocial, @CliTelefone, @CliCelular, @CliEndereco, @CliBairro, @CliComplemento, @CliNumero, @CliCep, @CliCidade, @CliUF, @CliEmail, @CliObservacao)");
// Parameter names match the @ placeholders above without the @ prefix; the array order itself does
// not affect binding.
SQLiteParameter[] parametros = new SQLiteParameter[16];
parametros[0] = new SQLiteParameter();
parametros[0].ParameterName = "CliCodigo";
// A null Codigo is sent as NULL, so any key generation or constraint on CliCodigo decides the
// outcome.
if (!cliente.Codigo.HasValue) parametros[0].Value = DBNull.Value;
else parametros[0].Value = cliente.Codigo;
parametros[0].DbType = DbType.Int32;
parametros[1] = new SQLiteParameter();
parametros[1].ParameterName = "CliTipoPessoa";
// Both null and "" become NULL, so an empty string written here reads back as null through
// DataSetToList, not as "".
if (cliente.TipoPessoa == "" || cliente.TipoPessoa == null) parametros[1].Value = DBNull.Value;
else parametros[1].Value = cliente.TipoPessoa;
parametros[1].DbType = DbType.String;
parametros[2] = new SQLiteParameter();
parametros[2].ParameterName = "CliCpfCnpj";
if (cliente.CpfCnpj == "" || cliente.CpfCnpj == null) parametros[2].Value = DBNull.Value;
else parametros[2].Value = cliente.CpfCnpj;
parametros[2].DbType = DbType.String;
parametros[3] = new SQLiteParameter();
parametros[3].ParameterName = "CliRgIE";
if (cliente.RgIE == "" || cliente.RgIE == null) parametros[3].Value = DBNull.Value;
else parametros[3].Value = cliente.RgIE;
parametros[3].DbType = DbType.String;
parametros[4] = new SQLiteParameter();
parametros[4].ParameterName = "CliNomeRazaoSocial";
if (cliente.NomeRazaoSocial == "" || cliente.NomeRazaoSocial == null) parametros[4].Value = DBNull.Value;
else parametros[4].Value = cliente.NomeRazaoSocial;
parametros[4].DbType = DbType.String;
parametros[5] = new SQLiteParameter();
parametros[5].ParameterName = "CliTelefone";
if (cliente.Telefone == "" || cliente.Telefone == null) parametros[5].Value = DBNull.Value;
else parametros[5].Value = cliente.Telefone;
parametros[5].DbType = DbType.String;
parametros[6] = new SQLiteParameter();
parametros[6].ParameterName = "CliCelular";
if (cliente.Celular == "" || cliente.Celular == null) parametros[6].Value = DBNull.Value;
else parametros[6].Value = cliente.Celular;
parametros[6].DbType = DbType.String;
parametros[7] = new SQLiteParameter();
parametros[7].ParameterName = "CliEndereco";
if (cliente.Endereco == "" || cliente.Endereco == null) parametros[7].Value = DBNull.Value;
else parametros[7].Value = cliente.Endereco;
parametros[7].DbType = DbType.String;
parametros[8] = new SQLiteParameter();
parametros[8].ParameterName = "CliBairro";
if (cliente.Bairro == "" || cliente.Bairro == null) parametros[8].Value = DBNull.Value;
else parametros[8].Value = cliente.Bairro;
parametros[8].DbType = DbType.String;
parametros[9] = new SQLiteParameter();
parametros[9].ParameterName = "CliComplemento";
if (cliente.Complemento == "" || cliente.Complemento == null) parametros[9].Value = DBNull.Value;
else parametros[9].Value = cliente.Complemento;
parametros[9].DbType = DbType.String;
parametros[10] = new SQLiteParameter();
parametros[10].ParameterName = "CliNumero";
if (cliente.Numero == "" || cliente.Numero == null) parametros[10].Value = DBNull.Value;
else parametros[10].Value = cliente.Numero;
parametros[10].DbType = DbType.String;
parametros[11] = new SQLiteParameter();
parametros[11].ParameterName = "CliCep";
if (cliente.Cep == "" || cliente.Cep == null) parametros[11].Value = DBNull.Value;
else parametros[11].Value = cliente.Cep;
parametros[11].DbType = DbType.String;
parametros[12] = new SQLiteParameter();
parametros[12].ParameterName = "CliCidade";
if (cliente.Cidade == "" || cliente.Cidade == null) parametros[12].Value = DBNull.Value;
else parametros[12].Value = cliente.Cidade;
parametros[12].DbType = DbType.String;
parametros[13] = new SQLiteParameter();
parametros[13].ParameterName = "CliUF";
if (cliente.UF == "" || cliente.UF == null) parametros[13].Value = DBNull.Value;
else parametros[13].Value = cliente.UF;
parametros[13].DbType = DbType.String;
parametros[14] = new SQLiteParameter();
parametros[14].ParameterName = "CliEmail";
if (cliente.Email == "" || cliente.Email == null) parametros[14].Value = DBNull.Value;
else parametros[14].Value = cliente.Email;
parametros[14].DbType = DbType.String;
parametros[15] = new SQLiteParameter();
parametros[15].ParameterName = "CliObservacao";
if (cliente.Observacao == "" || cliente.Observacao == null) parametros[15].Value = DBNull.Value;
else parametros[15].Value = cliente.Observacao;
parametros[15].DbType = DbType.String;
// Same branch as every other statement in the class: Manual when sharing the caller's LibDB, plain
// otherwise.
if (this.Transacao) this.LibDB.ExecuteNonQueryManual(sb.ToString(), parametros);
else this.LibDB.ExecuteNonQuery(sb.ToString(), parametros);
        }

        /// <summary>
        /// Overwrites every non-key column. A property left null or "" clears that column to NULL
        /// rather than keeping its stored value.
        /// </summary>
        public void alterar(ObveVan.Cliente cliente)
        {
            StringBuilder sb = new StringBuilder();
sb.AppendLine("update Cliente");
sb.AppendLine(" set CliTipoPessoa = @CliTipoPessoa, CliCpfCnpj = @CliCpfCnpj, CliRgIE = @CliRgIE, CliNomeRazaoSocial = @CliNomeRazaoSocial, CliTelefone = @CliTelefone, CliCelular = @CliCelular, CliEndereco = @CliEndereco, CliBairro = @CliBairro, CliComplemento = @CliComplemento, CliNumero = @CliNumero, CliCep = @CliCep, CliCidade = @CliCidade, CliUF = @CliUF, CliEmail = @CliEmail, CliObservacao = @CliObservacao");
// If Codigo is null the key is bound as NULL, and "CliCodigo = NULL" is never true in SQL, so no
// row is changed and no error is raised here.
sb.AppendLine("where CliCodigo = @CliCodigo");
SQLiteParameter[] parametros = new SQLiteParameter[16];
parametros[0] = new SQLiteParameter();
parametros[0].ParameterName = "CliCodigo";
// The key parameter uses the same null-to-DBNull rule as incluir, unlike excluir.
if (!cliente.Codigo.HasValue) parametros[0].Value = DBNull.Value;
else parametros[0].Value = cliente.Codigo;
parametros[0].DbType = DbType.Int32;
parametros[1] = new SQLiteParameter();
parametros[1].ParameterName = "CliTipoPessoa";
if (cliente.TipoPessoa == "" || cliente.TipoPessoa == null) parametros[1].Value = DBNull.Value;
else parametros[1].Value = cliente.TipoPessoa;
parametros[1].DbType = DbType.String;
parametros[2] = new SQLiteParameter();
parametros[2].ParameterName = "CliCpfCnpj";
if (cliente.CpfCnpj == "" || cliente.CpfCnpj == null) parametros[2].Value = DBNull.Value;
else parametros[2].Value = cliente.CpfCnpj;
parametros[2].DbType = DbType.String;
parametros[3] = new SQLiteParameter();
parametros[3].ParameterName = "CliRgIE";
if (cliente.RgIE == "" || cliente.RgIE == null) parametros[3].Value = DBNull.Value;
else parametros[3].Value = cliente.RgIE;
parametros[3].DbType = DbType.String;
parametros[4] = new SQLiteParameter();
parametros[4].ParameterName = "CliNomeRazaoSocial";
if (cliente.NomeRazaoSocial == "" || cliente.NomeRazaoSocial == null) parametros[4].Value = DBNull.Value;
else parametros[4].Value = cliente.NomeRazaoSocial;
parametros[4].DbType = DbType.String;
parametros[5] = new SQLiteParameter();
parametros[5].ParameterName = "CliTelefone";
if (cliente.Telefone == "" || cliente.Telefone == null) parametros[5].Value = DBNull.Value;
else parametros[5].Value = cliente.Telefone;
parametros[5].DbType = DbType.String;
parametros[6] = new SQLiteParameter();
parametros[6].ParameterName = "CliCelular";
if (cliente.Celular == "" || cliente.Celular == null) parametros[6].Value = DBNull.Value;
else parametros[6].Value = cliente.Celular;
parametros[6].DbType = DbType.String;
parametros[7] = new SQLiteParameter();
parametros[7].ParameterName = "CliEndereco";
if (cliente.Endereco == "" || cliente.Endereco == null) parametros[7].Value = DBNull.Value;
else parametros[7].Value = cliente.Endereco;
parametros[7].DbType = DbType.String;
parametros[8] = new SQLiteParameter();
parametros[8].ParameterName = "CliBairro";
if (cliente.Bairro == "" || cliente.Bairro == null) parametros[8].Value = DBNull.Value;
else parametros[8].Value = cliente.Bairro;
parametros[8].DbType = DbType.String;
parametros[9] = new SQLiteParameter();
parametros[9].ParameterName = "CliComplemento";
if (cliente.Complemento == "" || cliente.Complemento == null) parametros[9].Value = DBNull.Value;
else parametros[9].Value = cliente.Complemento;
parametros[9].DbType = DbType.String;
parametros[10] = new SQLiteParameter();
parametros[10].ParameterName = "CliNumero";
if (cliente.Numero == "" || cliente.Numero == null) parametros[10].Value = DBNull.Value;
else parametros[10].Value = cliente.Numero;
parametros[10].DbType = DbType.String;
parametros[11] = new SQLiteParameter();
parametros[11].ParameterName = "CliCep";
if (cliente.Cep == "" || cliente.Cep == null) parametros[11].Value = DBNull.Value;
else parametros[11].Value = cliente.Cep;
parametros[11].DbType = DbType.String;
parametros[12] = new SQLiteParameter();
parametros[12].ParameterName = "CliCidade";
if (cliente.Cidade == "" || cliente.Cidade == null) parametros[12].Value = DBNull.Value;
else parametros[12].Value = cliente.Cidade;
parametros[12].DbType = DbType.String;
parametros[13] = new SQLiteParameter();
parametros[13].ParameterName = "CliUF";
if (cliente.UF == "" || cliente.UF == null) parametros[13].Value = DBNull.Value;
else parametros[13].Value = cliente.UF;
parametros[13].DbType = DbType.String;
parametros[14] = new SQLiteParameter();
parametros[14].ParameterName = "CliEmail";
if (cliente.Email == "" || cliente.Email == null) parametros[14].Value = DBNull.Value;
else parametros[14].Value = cliente.Email;
parametros[14].DbType = DbType.String;
parametros[15] = new SQLiteParameter();
parametros[15].ParameterName = "CliObservacao";
if (cliente.Observacao == "" || cliente.Observacao == null) parametros[15].Value = DBNull.Value;
else parametros[15].Value = cliente.Observacao;
parametros[15].DbType = DbType.String;
if (this.Transacao) this.LibDB.ExecuteNonQueryManual(sb.ToString(), parametros);
else this.LibDB.ExecuteNonQuery(sb.ToString(), parametros);
        }

        /// <summary>
        /// Only Codigo is read from the object; the other properties play no part in the delete.
        /// </summary>
        public void excluir(ObveVan.Cliente cliente)
        {
            StringBuilder sb = new StringBuilder();
sb.AppendLine("delete from Cliente");
sb.AppendLine("where CliCodigo = @CliCodigo");
SQLiteParameter[] parametros = new SQLiteParameter[1];
parametros[0] = new SQLiteParameter();
parametros[0].ParameterName = "CliCodigo";
parametros[0].DbType = DbType.Int32;
// Codigo is assigned directly with no DBNull substitution, unlike incluir and alterar.
parametros[0].Value = cliente.Codigo;
if (this.Transacao) this.LibDB.ExecuteNonQueryManual(sb.ToString(), parametros);
else this.LibDB.ExecuteNonQuery(sb.ToString(), parametros);
        }

        #region Listas

        /// <summary>
        /// Passing null skips the filter loop, so this returns every row, or a single null element
        /// when the table is empty.
        /// </summary>
        public IList<ObveVan.Cliente> lista()
        {
            return this.listaCampo(null);
        }

        /// <summary>
        /// Builds one equality filter on CliCodigo, passing the number as text with DbType.Int32.
        /// </summary>
        public ObveVan.Cliente listaPorCodigo(int pCodigo)
        {
            IList<SuaParametro> lstSuaParametro = new List<SuaParametro>();
            lstSuaParametro.Add(new SuaParametro("CliCodigo", pCodigo.ToString(), DbType.Int32));
            // Index 0 is always present because an empty result is padded with null, so an unknown
            // code returns null instead of throwing. If several rows matched, only the first is
            // returned.
            return this.listaCampo(lstSuaParametro)[0];
        }

        /// <summary>
        /// Reads only ds.Tables[0] and accesses all 16 Cli columns by name. The table must contain
        /// all of them, which the select * in listaCampo provides.
        /// </summary>
        public IList<ObveVan.Cliente> DataSetToList(DataSet ds)
        {
            ObveVan.Cliente vo = new ObveVan.Cliente();
            IList<ObveVan.Cliente> lst = new List<ObveVan.Cliente>();
            // Each row gets its own new object so list entries never share state.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                vo = new ObveVan.Cliente();
                // NULL columns are skipped, leaving the property at whatever value a new
                // ObveVan.Cliente starts with.
                if (dr["CliCodigo"] != DBNull.Value) vo.Codigo = Convert.ToInt32(dr["CliCodigo"]);

                if (dr["CliTipoPessoa"] != DBNull.Value) vo.TipoPessoa = Convert.ToString(dr["CliTipoPessoa"]);

                if (dr["CliCpfCnpj"] != DBNull.Value) vo.CpfCnpj = Convert.ToString(dr["CliCpfCnpj"]);

                if (dr["CliRgIE"] != DBNull.Value) vo.RgIE = Convert.ToString(dr["CliRgIE"]);

                if (dr["CliNomeRazaoSocial"] != DBNull.Value) vo.NomeRazaoSocial = Convert.ToString(dr["CliNomeRazaoSocial"]);

                if (dr["CliTelefone"] != DBNull.Value) vo.Telefone = Convert.ToString(dr["CliTelefone"]);

                if (dr["CliCelular"] != DBNull.Value) vo.Celular = Convert.ToString(dr["CliCelular"]);

                if (dr["CliEndereco"] != DBNull.Value) vo.Endereco = Convert.ToString(dr["CliEndereco"]);

                if (dr["CliBairro"] != DBNull.Value) vo.Bairro = Convert.ToString(dr["CliBairro"]);

                if (dr["CliComplemento"] != DBNull.Value) vo.Complemento = Convert.ToString(dr["CliComplemento"]);

                if (dr["CliNumero"] != DBNull.Value) vo.Numero = Convert.ToString(dr["CliNumero"]);

                if (dr["CliCep"] != DBNull.Value) vo.Cep = Convert.ToString(dr["CliCep"]);

                if (dr["CliCidade"] != DBNull.Value) vo.Cidade = Convert.ToString(dr["CliCidade"]);

                if (dr["CliUF"] != DBNull.Value) vo.UF = Convert.ToString(dr["CliUF"]);

                if (dr["CliEmail"] != DBNull.Value) vo.Email = Convert.ToString(dr["CliEmail"]);

                if (dr["CliObservacao"] != DBNull.Value) vo.Observacao = Convert.ToString(dr["CliObservacao"]);

                lst.Add(vo);
            }
            // Callers see Count == 1 with a null element for "no rows", never an empty list. Code
            // looping over lista() must handle that null.
            if (lst.Count == 0) lst.Add(null);
            return lst;
        }

        /// <summary>
        /// The "where 1 = 1" base lets every filter be appended uniformly with " and ", including
        /// the first.
        /// </summary>
        public IList<ObveVan.Cliente> listaCampo(IList<SuaParametro> lstParametros)
        {
            StringBuilder sb = new StringBuilder();
// The trailing space keeps the base text separated from the first " and ".
sb.Append("select * from Cliente where 1 = 1 ");            return this.listaCampo(lstParametros, sb);
        }

        /// <summary>
        /// Appends to the caller's StringBuilder, which must already hold a select whose row shape
        /// suits DataSetToList and which ends in a where clause that can take " and ".
        /// </summary>
        public IList<ObveVan.Cliente> listaCampo(IList<SuaParametro> lstParametros, StringBuilder sb)
        {
            if (lstParametros != null)
            {
                foreach (SuaParametro prm in lstParametros)
                {
                    // A FilCodigo parameter whose value is the two-character text '' adds no
                    // condition, and neither does an empty Campo. For example, listaPorCodigo(5)
                    // appends " and " plus the condition text built from ("CliCodigo", "5",
                    // Int32).
                    if (prm.Campo == "FilCodigo" && prm.Valor == "''")
                    {
                    }
                    else if (prm.Campo != "") sb.Append(" and " + prm.RetornaCondicao());
                }
            }

            // The finished SQL carries the filter values inside the text produced by
            // RetornaCondicao; no parameter array is passed to the fill methods.
            DataSet ds = null;
            if (this.Transacao) ds = this.LibDB.ExecuteFillManual(sb.ToString());
            else ds = this.LibDB.ExecuteFill(sb.ToString());
            return this.DataSetToList(ds);
        }

       #endregion
    }
}
