/*
 * Reads and writes rows of the Produto table as ObveVan.Produto objects through SQLite, covering
 * eleven columns from code and name through prices, stock and an image blob. incluir and alterar
 * bind all eleven columns, turning missing values into NULL. excluir binds only the key. The list
 * methods build a select text, run it and map each returned row back into an object. The Transacao
 * flag chosen in the constructor decides whether LibDB's Manual or plain calls run. An empty read
 * returns a one-element list holding null, which listaPorCodigo relies on.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SQLite;
using FenraVex;
using ObveVan;
using ZalroVexBaseLite;
namespace SuaDAOLite
{

    public class Produto
    {
        /// <summary>
        /// When true, calls go to the Manual methods of the LibDB passed in by the caller. When
        /// false, they go to the plain methods of an instance created here.
        /// </summary>
        public Boolean Transacao { get; set; }
        public FenraVexSQLiteDB LibDB { set; get; }

        /// <summary>
        /// pLibDB is used only when pTransacao is true. With false it is ignored and a new
        /// FenraVexSQLiteDB is created.
        /// </summary>
        public Produto(Boolean pTransacao, FenraVexSQLiteDB pLibDB)
        {
            Transacao = pTransacao;
            if (Transacao)
                LibDB = pLibDB;
            else
                LibDB = new FenraVexSQLiteDB();
        }

        public void incluir(ObveVan.Produto produto)
        {
        	StringBuilder sql = new StringBuilder();

        	// Each column here has a matching @name in the values line and a SQLiteParameter of
        	// that name below. Adding a column means touching all three places and growing the
        	// array.
        	sql.AppendLine("insert into Produto(ProCodigo, ProNome, ProCodigoReferencia, ProFornecedor, ProCusto, ProMargem, ProValorVenda, ProEstoque, ProTipo, ProCodigoBarra, ProImagem)");        	
            sql.AppendLine("values (@ProCodigo, @ProNome, @ProCodigoReferencia, @ProFornecedor, @ProCusto, @ProMargem, @ProValorVenda, @ProEstoque, @ProTipo, @ProCodigoBarra, @ProImagem)");


            // One slot per inserted column, so eleven. An extra column needs a larger array, or
            // the new assignment throws IndexOutOfRangeException.
            SQLiteParameter[] parametros = new SQLiteParameter[11];

            parametros[0] = new SQLiteParameter();
		    parametros[0].ParameterName = "ProCodigo";
            // A Codigo with no value is inserted as NULL.
            if(!produto.Codigo.HasValue)
                parametros[0].Value = DBNull.Value;
            else
            parametros[0].Value = produto.Codigo;
            parametros[0].DbType = DbType.Int32;

            parametros[1] = new SQLiteParameter();
		    parametros[1].ParameterName = "ProNome";
            // Text fields treat null and "" alike and store NULL. After a round trip, such a field
            // reads back as null, not "".
            if(produto.Nome == "" ||  produto.Nome == null)
                parametros[1].Value = DBNull.Value;
            else
            parametros[1].Value = produto.Nome;
            parametros[1].DbType = DbType.String;

            parametros[2] = new SQLiteParameter();
		    parametros[2].ParameterName = "ProCodigoReferencia";
            if(produto.CodigoReferencia == "" ||  produto.CodigoReferencia == null)
                parametros[2].Value = DBNull.Value;
            else
            parametros[2].Value = produto.CodigoReferencia;
            parametros[2].DbType = DbType.String;

            parametros[3] = new SQLiteParameter();
		    parametros[3].ParameterName = "ProFornecedor";
            if(produto.Fornecedor == "" ||  produto.Fornecedor == null)
                parametros[3].Value = DBNull.Value;
            else
            parametros[3].Value = produto.Fornecedor;
            parametros[3].DbType = DbType.String;

            parametros[4] = new SQLiteParameter();
		    parametros[4].ParameterName = "ProCusto";
            // Custo, Margem, ValorVenda and Estoque are nullable numbers: without a value they
            // bind NULL, and otherwise they bind as Double, Estoque included.
            if(!produto.Custo.HasValue)
                parametros[4].Value = DBNull.Value;
            else
            parametros[4].Value = produto.Custo;
            parametros[4].DbType = DbType.Double;

            parametros[5] = new SQLiteParameter();
		    parametros[5].ParameterName = "ProMargem";
            if(!produto.Margem.HasValue)
                parametros[5].Value = DBNull.Value;
            else
            parametros[5].Value = produto.Margem;
            parametros[5].DbType = DbType.Double;

            parametros[6] = new SQLiteParameter();
		    parametros[6].ParameterName = "ProValorVenda";
            if(!produto.ValorVenda.HasValue)
                parametros[6].Value = DBNull.Value;
            else
            parametros[6].Value = produto.ValorVenda;
            parametros[6].DbType = DbType.Double;

            parametros[7] = new SQLiteParameter();
		    parametros[7].ParameterName = "ProEstoque";
            if(!produto.Estoque.HasValue)
                parametros[7].Value = DBNull.Value;
            else
            parametros[7].Value = produto.Estoque;
            parametros[7].DbType = DbType.Double;

            parametros[8] = new SQLiteParameter();
		    parametros[8].ParameterName = "ProTipo";
            if(produto.Tipo == "" ||  produto.Tipo == null)
                parametros[8].Value = DBNull.Value;
            else
            parametros[8].Value = produto.Tipo;
            parametros[8].DbType = DbType.String;

            parametros[9] = new SQLiteParameter();
		    parametros[9].ParameterName = "ProCodigoBarra";
            if(produto.CodigoBarra == "" ||  produto.CodigoBarra == null)
                parametros[9].Value = DBNull.Value;
            else
            parametros[9].Value = produto.CodigoBarra;
            parametros[9].DbType = DbType.String;

            parametros[10] = new SQLiteParameter();
		    parametros[10].ParameterName = "ProImagem";
            // Imagem is only checked for null, so an empty byte array is stored as a zero-length
            // blob rather than NULL, unlike the text fields where "" becomes NULL.
            if(produto.Imagem == null)
                parametros[10].Value = DBNull.Value;
            else
            parametros[10].Value = produto.Imagem;
            parametros[10].DbType = DbType.Binary;


            // The Manual call on the shared LibDB runs in transaction mode, and the plain call on
            // this object's own instance runs otherwise.
            if (Transacao)
                LibDB.ExecuteNonQueryManual(sql.ToString(), parametros);
            else
            	LibDB.ExecuteNonQuery(sql.ToString(), parametros);

        }
        public void alterar(ObveVan.Produto produto)
        {
        	StringBuilder sql = new StringBuilder();

            sql.AppendLine("update Produto");
            // Every column except ProCodigo is overwritten, so any property left null or "" on the
            // object clears that column to NULL. To change one field without losing the others,
            // load the full object (for example with listaPorCodigo), edit it, then pass it here.
            sql.AppendLine(" set ProNome = @ProNome, ProCodigoReferencia = @ProCodigoReferencia, ProFornecedor = @ProFornecedor, ProCusto = @ProCusto, ProMargem = @ProMargem, ProValorVenda = @ProValorVenda, ProEstoque = @ProEstoque, ProTipo = @ProTipo, ProCodigoBarra = @ProCodigoBarra, ProImagem = @ProImagem");
            // If Codigo has no value, the key binds NULL, and no row matches since = NULL is never
            // true in SQL.
            sql.AppendLine("where ProCodigo = @ProCodigo");
            
            // The same eleven parameters as in incluir, built the same way. Here ProCodigo feeds
            // only the where clause.
            SQLiteParameter[] parametros = new SQLiteParameter[11];

            parametros[0] = new SQLiteParameter();
		    parametros[0].ParameterName = "ProCodigo";
            if(!produto.Codigo.HasValue)
                parametros[0].Value = DBNull.Value;
            else
            parametros[0].Value = produto.Codigo;
            parametros[0].DbType = DbType.Int32;

            parametros[1] = new SQLiteParameter();
		    parametros[1].ParameterName = "ProNome";
            if(produto.Nome == "" ||  produto.Nome == null)
                parametros[1].Value = DBNull.Value;
            else
            parametros[1].Value = produto.Nome;
            parametros[1].DbType = DbType.String;

            parametros[2] = new SQLiteParameter();
		    parametros[2].ParameterName = "ProCodigoReferencia";
            if(produto.CodigoReferencia == "" ||  produto.CodigoReferencia == null)
                parametros[2].Value = DBNull.Value;
            else
            parametros[2].Value = produto.CodigoReferencia;
            parametros[2].DbType = DbType.String;

            parametros[3] = new SQLiteParameter();
		    parametros[3].ParameterName = "ProFornecedor";
            if(produto.Fornecedor == "" ||  produto.Fornecedor == null)
                parametros[3].Value = DBNull.Value;
            else
            parametros[3].Value = produto.Fornecedor;
            parametros[3].DbType = DbType.String;

            parametros[4] = new SQLiteParameter();
		    parametros[4].ParameterName = "ProCusto";
            if(!produto.Custo.HasValue)
                parametros[4].Value = DBNull.Value;
            else
            parametros[4].Value = produto.Custo;
            parametros[4].DbType = DbType.Double;

            parametros[5] = new SQLiteParameter();
		    parametros[5].ParameterName = "ProMargem";
            if(!produto.Margem.HasValue)
                parametros[5].Value = DBNull.Value;
            else
            parametros[5].Value = produto.Margem;
            parametros[5].DbType = DbType.Double;

            parametros[6] = new SQLiteParameter();
		    parametros[6].ParameterName = "ProValorVenda";
            if(!produto.ValorVenda.HasValue)
                parametros[6].Value = DBNull.Value;
            else
            parametros[6].Value = produto.ValorVenda;
            parametros[6].DbType = DbType.Double;

            parametros[7] = new SQLiteParameter();
		    parametros[7].ParameterName = "ProEstoque";
            if(!produto.Estoque.HasValue)
                parametros[7].Value = DBNull.Value;
            else
            parametros[7].Value = produto.Estoque;
            parametros[7].DbType = DbType.Double;

            parametros[8] = new SQLiteParameter();
		    parametros[8].ParameterName = "ProTipo";
            if(produto.Tipo == "" ||  produto.Tipo == null)
                parametros[8].Value = DBNull.Value;
            else
            parametros[8].Value = produto.Tipo;
            parametros[8].DbType = DbType.String;

            parametros[9] = new SQLiteParameter();
		    parametros[9].ParameterName = "ProCodigoBarra";
            if(produto.CodigoBarra == "" ||  produto.CodigoBarra == null)
                parametros[9].Value = DBNull.Value;
            else
            parametros[9].Value = produto.CodigoBarra;
            parametros[9].DbType = DbType.String;

            parametros[10] = new SQLiteParameter();
		    parametros[10].ParameterName = "ProImagem";
            if(produto.Imagem == null)
                parametros[10].Value = DBNull.Value;
            else
            parametros[10].Value = produto.Imagem;
            parametros[10].DbType = DbType.Binary;



            if (Transacao)
                LibDB.ExecuteNonQueryManual(sql.ToString(), parametros);
            else
            	LibDB.ExecuteNonQuery(sql.ToString(), parametros);
        }
        public void excluir(ObveVan.Produto produto)
        {
        	StringBuilder sql = new StringBuilder();

        	sql.AppendLine("delete from Produto");
            sql.AppendLine("where ProCodigo = @ProCodigo");
            
            SQLiteParameter[] parametros = new SQLiteParameter[1];

            parametros[0] = new SQLiteParameter();
		    parametros[0].ParameterName = "ProCodigo";
            parametros[0].DbType = DbType.Int32;
            // Codigo is bound as it is, without the DBNull step used in incluir and alterar.
            parametros[0].Value = produto.Codigo;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sql.ToString(), parametros);
            else
            	LibDB.ExecuteNonQuery(sql.ToString(), parametros);
        }
        public IList<ObveVan.Produto> lista()
        {
            return listaCampo(null);
        }

        public ObveVan.Produto listaPorCodigo(int pCodigo)
        {
            List<SuaParametro> lstParametros = new List<SuaParametro>();
            lstParametros.Add(new SuaParametro("ProCodigo",pCodigo.ToString(),DbType.Int32));

            // For pCodigo 7, one filter ProCodigo with text "7" and type Int32 is added, and
            // listaCampo appends " and " plus its RetornaCondicao text after "where 1 = 1 ". No
            // match gives [null], so this returns null. Several matches return only the first row.
            return listaCampo(lstParametros)[0];
        }
        public IList<ObveVan.Produto> DataSetToList(System.Data.DataSet ds)
        {
            ObveVan.Produto vo = new ObveVan.Produto();
            IList<ObveVan.Produto> lista = new List<ObveVan.Produto>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                // A fresh object per row keeps list entries from sharing one instance.
                vo = new ObveVan.Produto();
                // Each column is copied only when it is not DBNull, so a NULL column leaves that
                // property at the object's default.
                if (dr["ProCodigo"] != System.DBNull.Value)
                    vo.Codigo = Convert.ToInt32(dr["ProCodigo"]);

                if (dr["ProNome"] != System.DBNull.Value)
                    vo.Nome = Convert.ToString(dr["ProNome"]);

                if (dr["ProCodigoReferencia"] != System.DBNull.Value)
                    vo.CodigoReferencia = Convert.ToString(dr["ProCodigoReferencia"]);

                if (dr["ProFornecedor"] != System.DBNull.Value)
                    vo.Fornecedor = Convert.ToString(dr["ProFornecedor"]);

                if (dr["ProCusto"] != System.DBNull.Value)
                    vo.Custo = Convert.ToDouble(dr["ProCusto"]);

                if (dr["ProMargem"] != System.DBNull.Value)
                    vo.Margem = Convert.ToDouble(dr["ProMargem"]);

                if (dr["ProValorVenda"] != System.DBNull.Value)
                    vo.ValorVenda = Convert.ToDouble(dr["ProValorVenda"]);

                if (dr["ProEstoque"] != System.DBNull.Value)
                    vo.Estoque = Convert.ToDouble(dr["ProEstoque"]);

                if (dr["ProTipo"] != System.DBNull.Value)
                    vo.Tipo = Convert.ToString(dr["ProTipo"]);

                if (dr["ProCodigoBarra"] != System.DBNull.Value)
                    vo.CodigoBarra = Convert.ToString(dr["ProCodigoBarra"]);

                // A direct cast, so the column must hold a blob. Any other stored type throws
                // InvalidCastException here.
                if (dr["ProImagem"] != System.DBNull.Value)
                    vo.Imagem = (byte[])dr["ProImagem"];

                lista.Add(vo);
            }

            // An empty table gives [null] instead of an empty list. listaPorCodigo depends on this
            // to index [0], and callers of lista must expect the null entry.
            if (lista.Count == 0)
                lista.Add(null);

            return lista;
        }
        public IList<ObveVan.Produto> listaCampo(IList<SuaParametro> lstParametros)
        {
            StringBuilder sql = new StringBuilder();
            // The always-true 1 = 1 lets every filter be joined uniformly with " and ".
            sql.Append("select * from Produto where 1 = 1 ");
            return listaCampo(lstParametros, sql);
        }
        /// <summary>
        /// Appends to the caller's sb in place. Its text must end inside a where clause so that "
        /// and " conditions stay valid. Null or empty lstParametros runs it as given.
        /// </summary>
        public IList<ObveVan.Produto> listaCampo(IList<SuaParametro> lstParametros, StringBuilder sb)
        {
            if (lstParametros != null)
            {
                foreach (SuaParametro p in lstParametros)
                {

                    // A FilCodigo filter whose Valor is the two-character text '' is skipped, as
                    // is any parameter with an empty Campo. Every other parameter's
                    // RetornaCondicao text is appended to the query text.
                    if (p.Campo == "FilCodigo" && p.Valor == "''")
                    { } //nao faz nada
                    else if (p.Campo != "")
                        sb.Append(" and " + p.RetornaCondicao());
                }
            }


            DataSet ds = null;


            // The fill mirrors the write methods: Manual on the shared LibDB in transaction mode,
            // plain otherwise.
            if (Transacao)
                ds = LibDB.ExecuteFillManual(sb.ToString());
            else
                ds = LibDB.ExecuteFill(sb.ToString());


            return DataSetToList(ds);
        }
    }

}
