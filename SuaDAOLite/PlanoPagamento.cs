/*
 * Reads and writes rows of the PlanoPagamento table as ObveVan.PlanoPagamento objects through
 * SQLite. incluir, alterar and excluir each build a parameterized statement. The list methods
 * build a select text and turn the returned DataSet into objects. Every method picks between the
 * Manual and the plain calls of LibDB by the Transacao flag, which is fixed in the constructor, so
 * an instance keeps one mode unless the properties are reassigned. Reads all pass through
 * listaCampo into DataSetToList, and an empty result comes back as a one-element list holding
 * null.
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

    public class PlanoPagamento
    {
        /// <summary>
        /// When true, calls go to the Manual methods of the LibDB the caller passed in. When false,
        /// they go to the plain methods of a FenraVexSQLiteDB this object creates for itself.
        /// </summary>
        public Boolean Transacao { get; set; }
        public FenraVexSQLiteDB LibDB { set; get; }

        /// <summary>
        /// pLibDB is kept only when pTransacao is true. Otherwise it is ignored and a new
        /// FenraVexSQLiteDB is created.
        /// </summary>
        public PlanoPagamento(Boolean pTransacao, FenraVexSQLiteDB pLibDB)
        {
            Transacao = pTransacao;
            if (Transacao)
                LibDB = pLibDB;
            else
                LibDB = new FenraVexSQLiteDB();
        }

        public void incluir(ObveVan.PlanoPagamento planopagamento)
        {
        	StringBuilder sql = new StringBuilder();

        	sql.AppendLine("insert into PlanoPagamento(PPgCodigo, PPgDescricao)");        	
            sql.AppendLine("values (@PPgCodigo, @PPgDescricao)");


            SQLiteParameter[] parametros = new SQLiteParameter[2];

            parametros[0] = new SQLiteParameter();
		    parametros[0].ParameterName = "PPgCodigo";
            // A Codigo without a value is bound as database NULL rather than as a boxed empty
            // nullable.
            if(!planopagamento.Codigo.HasValue)
                parametros[0].Value = DBNull.Value;
            else
            parametros[0].Value = planopagamento.Codigo;
            parametros[0].DbType = DbType.Int32;

            parametros[1] = new SQLiteParameter();
		    parametros[1].ParameterName = "PPgDescricao";
            // Both null and "" are stored as NULL, so a Descricao of "" reads back through
            // DataSetToList as null.
            if(planopagamento.Descricao == "" ||  planopagamento.Descricao == null)
                parametros[1].Value = DBNull.Value;
            else
            parametros[1].Value = planopagamento.Descricao;
            parametros[1].DbType = DbType.String;


            if (Transacao)
                LibDB.ExecuteNonQueryManual(sql.ToString(), parametros);
            else
            	LibDB.ExecuteNonQuery(sql.ToString(), parametros);

        }
        public void alterar(ObveVan.PlanoPagamento planopagamento)
        {
        	StringBuilder sql = new StringBuilder();

            sql.AppendLine("update PlanoPagamento");
            sql.AppendLine(" set PPgDescricao = @PPgDescricao");
            // The row to change is chosen by PPgCodigo. If Codigo has no value, the key binds
            // NULL, and since = NULL is never true in SQL, no row is updated.
            sql.AppendLine("where PPgCodigo = @PPgCodigo");
            
            SQLiteParameter[] parametros = new SQLiteParameter[2];

            parametros[0] = new SQLiteParameter();
		    parametros[0].ParameterName = "PPgCodigo";
            if(!planopagamento.Codigo.HasValue)
                parametros[0].Value = DBNull.Value;
            else
            parametros[0].Value = planopagamento.Codigo;
            parametros[0].DbType = DbType.Int32;

            parametros[1] = new SQLiteParameter();
		    parametros[1].ParameterName = "PPgDescricao";
            if(planopagamento.Descricao == "" ||  planopagamento.Descricao == null)
                parametros[1].Value = DBNull.Value;
            else
            parametros[1].Value = planopagamento.Descricao;
            parametros[1].DbType = DbType.String;



            if (Transacao)
                LibDB.ExecuteNonQueryManual(sql.ToString(), parametros);
            else
            	LibDB.ExecuteNonQuery(sql.ToString(), parametros);
        }
        public void excluir(ObveVan.PlanoPagamento planopagamento)
        {
        	StringBuilder sql = new StringBuilder();

        	sql.AppendLine("delete from PlanoPagamento");
            sql.AppendLine("where PPgCodigo = @PPgCodigo");
            
            SQLiteParameter[] parametros = new SQLiteParameter[1];

            parametros[0] = new SQLiteParameter();
		    parametros[0].ParameterName = "PPgCodigo";
            parametros[0].DbType = DbType.Int32;
            // Unlike incluir and alterar, Codigo is assigned as it is, without the explicit DBNull
            // step.
            parametros[0].Value = planopagamento.Codigo;

            if (Transacao)
                LibDB.ExecuteNonQueryManual(sql.ToString(), parametros);
            else
            	LibDB.ExecuteNonQuery(sql.ToString(), parametros);
        }
        public IList<ObveVan.PlanoPagamento> lista()
        {
            return listaCampo(null);
        }

        public ObveVan.PlanoPagamento listaPorCodigo(int pCodigo)
        {
            List<SuaParametro> lstParametros = new List<SuaParametro>();
            lstParametros.Add(new SuaParametro("PPgCodigo",pCodigo.ToString(),DbType.Int32));

            // Index 0 works even with no match, because DataSetToList puts a single null into an
            // empty list, so an unknown code yields null. If several rows match, only the first is
            // returned.
            return listaCampo(lstParametros)[0];
        }
        public IList<ObveVan.PlanoPagamento> DataSetToList(System.Data.DataSet ds)
        {
            ObveVan.PlanoPagamento vo = new ObveVan.PlanoPagamento();
            IList<ObveVan.PlanoPagamento> lista = new List<ObveVan.PlanoPagamento>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                vo = new ObveVan.PlanoPagamento();
                if (dr["PPgCodigo"] != System.DBNull.Value)
                    vo.Codigo = Convert.ToInt32(dr["PPgCodigo"]);

                if (dr["PPgDescricao"] != System.DBNull.Value)
                    vo.Descricao = Convert.ToString(dr["PPgDescricao"]);

                lista.Add(vo);
            }

            // An empty table becomes [null] rather than an empty list. This lets listaPorCodigo
            // index [0], but it means lista returns one null entry when the table has no rows.
            if (lista.Count == 0)
                lista.Add(null);

            return lista;
        }
        public IList<ObveVan.PlanoPagamento> listaCampo(IList<SuaParametro> lstParametros)
        {
            StringBuilder sql = new StringBuilder();
            // The always-true 1 = 1 lets every filter be appended the same way, as " and " plus a
            // condition, with no check for whether it is the first.
            sql.Append("select * from PlanoPagamento where 1 = 1 ");
            return listaCampo(lstParametros, sql);
        }
        /// <summary>
        /// Appends to sb in place, so the caller's builder is changed. Its text must already end
        /// inside a where clause for the " and " joins to form valid SQL. With null or empty
        /// lstParametros, the text runs unchanged.
        /// </summary>
        public IList<ObveVan.PlanoPagamento> listaCampo(IList<SuaParametro> lstParametros, StringBuilder sb)
        {
            if (lstParametros != null)
            {
                foreach (SuaParametro p in lstParametros)
                {

                    // A FilCodigo filter whose Valor is the two-character text '' is skipped, as
                    // is any parameter with an empty Campo. For all others, the text from
                    // RetornaCondicao is appended to the query.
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
