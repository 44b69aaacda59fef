/*
 * Reads and writes rows of the Usuario table, holding a code and a Senha, as ObveVan.Usuario
 * objects through SQLite. Writes bind named parameters. Reads build a select text, add filters and
 * map the DataSet rows back to objects. The constructor's Transacao flag decides whether LibDB's
 * Manual or plain calls run for every method. An empty read yields a list holding one null.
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

    public class Usuario
    {
        public Boolean Transacao { get; set; }
        public FenraVexSQLiteDB LibDB { set; get; }

        public Usuario(Boolean pTransacao, FenraVexSQLiteDB pLibDB)
        {
            // When transaction mode is on, the caller's pLibDB is used with the Manual calls.
            // Otherwise pLibDB is ignored and a new FenraVexSQLiteDB is created for the plain
            // calls.
            Transacao = pTransacao;
            if (Transacao)
                LibDB = pLibDB;
            else
                LibDB = new FenraVexSQLiteDB();
        }

        public void incluir(ObveVan.Usuario usuario)
        {
        	StringBuilder sql = new StringBuilder();

        	sql.AppendLine("insert into Usuario(UsuCodigo, UsuSenha)");        	
            sql.AppendLine("values (@UsuCodigo, @UsuSenha)");


            SQLiteParameter[] parametros = new SQLiteParameter[2];

            parametros[0] = new SQLiteParameter();
		    parametros[0].ParameterName = "UsuCodigo";
            if(!usuario.Codigo.HasValue)
                parametros[0].Value = DBNull.Value;
            else
            parametros[0].Value = usuario.Codigo;
            parametros[0].DbType = DbType.Int32;

            parametros[1] = new SQLiteParameter();
		    parametros[1].ParameterName = "UsuSenha";
            // Senha is stored as the given text. Both null and "" become NULL and read back as
            // null.
            if(usuario.Senha == "" ||  usuario.Senha == null)
                parametros[1].Value = DBNull.Value;
            else
            parametros[1].Value = usuario.Senha;
            parametros[1].DbType = DbType.String;


            if (Transacao)
                LibDB.ExecuteNonQueryManual(sql.ToString(), parametros);
            else
            	LibDB.ExecuteNonQuery(sql.ToString(), parametros);

        }
        public void alterar(ObveVan.Usuario usuario)
        {
        	StringBuilder sql = new StringBuilder();

            sql.AppendLine("update Usuario");
            sql.AppendLine(" set UsuSenha = @UsuSenha");
            // The row is chosen by UsuCodigo. If Codigo has no value, the key binds NULL and no
            // row is updated.
            sql.AppendLine("where UsuCodigo = @UsuCodigo");
            
            SQLiteParameter[] parametros = new SQLiteParameter[2];

            parametros[0] = new SQLiteParameter();
		    parametros[0].ParameterName = "UsuCodigo";
            if(!usuario.Codigo.HasValue)
                parametros[0].Value = DBNull.Value;
            else
            parametros[0].Value = usuario.Codigo;
            parametros[0].DbType = DbType.Int32;

            parametros[1] = new SQLiteParameter();
		    parametros[1].ParameterName = "UsuSenha";
            if(usuario.Senha == "" ||  usuario.Senha == null)
                parametros[1].Value = DBNull.Value;
            else
            parametros[1].Value = usuario.Senha;
            parametros[1].DbType = DbType.String;



            if (Transacao)
                LibDB.ExecuteNonQueryManual(sql.ToString(), parametros);
            else
            	LibDB.ExecuteNonQuery(sql.ToString(), parametros);
        }
        public void excluir(ObveVan.Usuario usuario)
        {
        	StringBuilder sql = new StringBuilder();

        	sql.AppendLine("delete from Usuario");
            sql.AppendLine("where UsuCodigo = @UsuCodigo");
            
            SQLiteParameter[] parametros = new SQLiteParameter[1];

            parametros[0] = new SQLiteParameter();
		    parametros[0].ParameterName = "UsuCodigo";
            parametros[0].DbType = DbType.Int32;
            // Codigo is bound as it is, without the DBNull step of incluir and alterar.
            parametros[0].Value = usuario.Codigo;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sql.ToString(), parametros);
            else
            	LibDB.ExecuteNonQuery(sql.ToString(), parametros);
        }
        public IList<ObveVan.Usuario> lista()
        {
            return listaCampo(null);
        }

        public ObveVan.Usuario listaPorCodigo(int pCodigo)
        {
            List<SuaParametro> lstParametros = new List<SuaParametro>();
            lstParametros.Add(new SuaParametro("UsuCodigo",pCodigo.ToString(),DbType.Int32));

            // With no match, DataSetToList returns [null], so this returns null instead of
            // throwing. With several matches, only the first row is returned.
            return listaCampo(lstParametros)[0];
        }
        public IList<ObveVan.Usuario> DataSetToList(System.Data.DataSet ds)
        {
            ObveVan.Usuario vo = new ObveVan.Usuario();
            IList<ObveVan.Usuario> lista = new List<ObveVan.Usuario>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                vo = new ObveVan.Usuario();
                // A column is copied only when it is not DBNull, so a NULL Senha leaves the
                // property at its default.
                if (dr["UsuCodigo"] != System.DBNull.Value)
                    vo.Codigo = Convert.ToInt32(dr["UsuCodigo"]);

                if (dr["UsuSenha"] != System.DBNull.Value)
                    vo.Senha = Convert.ToString(dr["UsuSenha"]);

                lista.Add(vo);
            }

            // An empty table becomes [null]. This lets listaPorCodigo index [0], but it means
            // lista returns one null entry for an empty table.
            if (lista.Count == 0)
                lista.Add(null);

            return lista;
        }
        public IList<ObveVan.Usuario> listaCampo(IList<SuaParametro> lstParametros)
        {
            StringBuilder sql = new StringBuilder();
            // 1 = 1 lets each filter be appended as " and " plus a condition, with no special case
            // for the first.
            sql.Append("select * from Usuario where 1 = 1 ");
            return listaCampo(lstParametros, sql);
        }
        public IList<ObveVan.Usuario> listaCampo(IList<SuaParametro> lstParametros, StringBuilder sb)
        {
            if (lstParametros != null)
            {
                foreach (SuaParametro p in lstParametros)
                {

                    // A FilCodigo filter with Valor '' and any parameter with an empty Campo are
                    // skipped. All others have their RetornaCondicao text appended to the caller's
                    // builder in place.
                    if (p.Campo == "FilCodigo" && p.Valor == "''")
                    { } //nao faz nada
                    else if (p.Campo != "")
                        sb.Append(" and " + p.RetornaCondicao());
                }
            }


            DataSet ds = null;


            if (Transacao)
                ds = LibDB.ExecuteFillManual(sb.ToString());
            else
                ds = LibDB.ExecuteFill(sb.ToString());


            return DataSetToList(ds);
        }
    }

}
