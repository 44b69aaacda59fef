/*
 * Maps rows of the Venda table to ObveVan.Venda objects and back. Insert, update and delete
 * statements use SQLite parameters, and reads go through filtered select queries. Each instance
 * decides once, in its constructor, whether it works on a database object supplied by the caller
 * (Transacao true) or on one it creates itself. Every statement method then uses the same flag to
 * pick the Manual or the plain execution call on that object. Reads flow through listaCampo, which
 * appends conditions to a select text, fills a DataSet and hands it to DataSetToList; lista and
 * listaPorCodigo are thin entry points into that path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using FenraVex;
using System.Data.SQLite;

namespace SuaDAOLite
{
    public class Venda
    {
        
        // Propriedades  
        public bool Transacao { get; set; }
        /// <summary>
        /// When Transacao is true this is the object passed to the constructor, so several DAO
        /// instances given the same object all issue their statements through it; otherwise it is a
        /// fresh FenraVexSQLiteDB owned by this instance.
        /// </summary>
        public FenraVexSQLiteDB LibDB { get; set; }
        // Construtor 
        public Venda(bool pTransacao, FenraVexSQLiteDB pLibDB)
        {
            // pLibDB is ignored when pTransacao is false, so null is accepted in that case; with
            // true, a null pLibDB is stored and only fails when the first statement is issued.
            Transacao = pTransacao;
		    if (Transacao)
                LibDB = pLibDB;
            else
                LibDB = new FenraVexSQLiteDB();
        }

        // DML
        public void incluir(ObveVan.Venda venda)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("insert into Venda(VndCodigo, CliCodigo, VndDataVenda, VndValorTotal, VndValorEntrada, VndValorTotalDescontoAcrescimo)");
            sb.AppendLine("values (@VndCodigo, @CliCodigo, @VndDataVenda, @VndValorTotal, @VndValorEntrada, @VndValorTotalDescontoAcrescimo)");

            SQLiteParameter[] pars = new SQLiteParameter[6];
            pars[0] = new SQLiteParameter();
            pars[0].ParameterName = "VndCodigo";
            // When a property is null it is sent as DBNull.Value so the column is written as SQL
            // NULL; the DbType below is fixed per column whatever the value.
            if (venda.Codigo == null)
                pars[0].Value = DBNull.Value;
            else
                pars[0].Value = venda.Codigo;
            pars[0].DbType = System.Data.DbType.Int32;

            pars[1] = new SQLiteParameter();
            pars[1].ParameterName = "CliCodigo";
            if (venda.Cliente == null)
                pars[1].Value = DBNull.Value;
            else
                pars[1].Value = venda.Cliente;
            pars[1].DbType = System.Data.DbType.Int32;

            pars[2] = new SQLiteParameter();
            pars[2].ParameterName = "VndDataVenda";
            if (venda.DataVenda == null)
                pars[2].Value = DBNull.Value;
            else
                pars[2].Value = venda.DataVenda;
            pars[2].DbType = System.Data.DbType.DateTime;

            pars[3] = new SQLiteParameter();
            pars[3].ParameterName = "VndValorTotal";
            if (venda.ValorTotal == null)
                pars[3].Value = DBNull.Value;
            else
                pars[3].Value = venda.ValorTotal;
            pars[3].DbType = System.Data.DbType.Double;

            pars[4] = new SQLiteParameter();
            pars[4].ParameterName = "VndValorEntrada";
            if (venda.ValorEntrada == null)
                pars[4].Value = DBNull.Value;
            else
                pars[4].Value = venda.ValorEntrada;
            pars[4].DbType = System.Data.DbType.Double;

            pars[5] = new SQLiteParameter();
            pars[5].ParameterName = "VndValorTotalDescontoAcrescimo";
            if (venda.ValorTotalDescontoAcrescimo == null)
                pars[5].Value = DBNull.Value;
            else
                pars[5].Value = venda.ValorTotalDescontoAcrescimo;
            pars[5].DbType = System.Data.DbType.Double;

		    // With Transacao true the statement goes through the Manual call on the caller's
		    // LibDB, otherwise through ExecuteNonQuery; every write and read method repeats this
		    // choice.
		    if (Transacao)
                 LibDB.ExecuteNonQueryManual(sb.ToString(), pars);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), pars);
        }

        public void alterar(ObveVan.Venda venda)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update Venda");
            // VndCodigo is left out of the set list and used only in the where clause, so this
            // update never changes a row's key; a Codigo that matches no row updates nothing.
            sb.AppendLine(" set CliCodigo = @CliCodigo, VndDataVenda = @VndDataVenda, VndValorTotal = @VndValorTotal, VndValorEntrada = @VndValorEntrada, VndValorTotalDescontoAcrescimo = @VndValorTotalDescontoAcrescimo");
            sb.AppendLine("where VndCodigo = @VndCodigo");

            SQLiteParameter[] pars = new SQLiteParameter[6];
            pars[0] = new SQLiteParameter();
            pars[0].ParameterName = "VndCodigo";
            if (venda.Codigo == null)
                pars[0].Value = DBNull.Value;
            else
                pars[0].Value = venda.Codigo;
            pars[0].DbType = System.Data.DbType.Int32;

            pars[1] = new SQLiteParameter();
            pars[1].ParameterName = "CliCodigo";
            if (venda.Cliente == null)
                pars[1].Value = DBNull.Value;
            else
                pars[1].Value = venda.Cliente;
            pars[1].DbType = System.Data.DbType.Int32;

            pars[2] = new SQLiteParameter();
            pars[2].ParameterName = "VndDataVenda";
            if (venda.DataVenda == null)
                pars[2].Value = DBNull.Value;
            else
                pars[2].Value = venda.DataVenda;
            pars[2].DbType = System.Data.DbType.DateTime;

            pars[3] = new SQLiteParameter();
            pars[3].ParameterName = "VndValorTotal";
            if (venda.ValorTotal == null)
                pars[3].Value = DBNull.Value;
            else
                pars[3].Value = venda.ValorTotal;
            pars[3].DbType = System.Data.DbType.Double;

            pars[4] = new SQLiteParameter();
            pars[4].ParameterName = "VndValorEntrada";
            if (venda.ValorEntrada == null)
                pars[4].Value = DBNull.Value;
            else
                pars[4].Value = venda.ValorEntrada;
            pars[4].DbType = System.Data.DbType.Double;

            pars[5] = new SQLiteParameter();
            pars[5].ParameterName = "VndValorTotalDescontoAcrescimo";
            if (venda.ValorTotalDescontoAcrescimo == null)
                pars[5].Value = DBNull.Value;
            else
                pars[5].Value = venda.ValorTotalDescontoAcrescimo;
            pars[5].DbType = System.Data.DbType.Double;
			
            
		    if (Transacao)
                 LibDB.ExecuteNonQueryManual(sb.ToString(), pars);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), pars);
        }

        public void excluir(ObveVan.Venda venda)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("delete from Venda");
            sb.AppendLine("where VndCodigo = @VndCodigo");

            SQLiteParameter[] pars = new SQLiteParameter[1];
            pars[0] = new SQLiteParameter();
            pars[0].ParameterName = "VndCodigo";
            pars[0].DbType = System.Data.DbType.Int32;
            // Only the key is bound; the other fields of venda are not read.
            pars[0].Value = venda.Codigo;
			
            if (Transacao)
                 LibDB.ExecuteNonQueryManual(sb.ToString(), pars);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), pars);
        }

        public IList<ObveVan.Venda> lista()
        {
            // Passing null skips every filter, so the query is the bare select over the whole
            // table.
            return listaCampo(null);
        }
        
        public ObveVan.Venda listaPorCodigo(Int32 pCodigo)
        {
            List<ZalroVexBaseLite.SuaParametro> lstParametros = new List<ZalroVexBaseLite.SuaParametro>();
            lstParametros.Add(new ZalroVexBaseLite.SuaParametro("VndCodigo", pCodigo.ToString(), System.Data.DbType.Int32));
            
            // Index 0 is always in range because DataSetToList adds a null entry when no row
            // matches, so an unknown code yields null; when several rows match, only the first is
            // returned.
            return listaCampo(lstParametros)[0];
        }
        
        public IList<ObveVan.Venda> DataSetToList(DataSet ds)
        {
            ObveVan.Venda venda = new ObveVan.Venda();
            IList<ObveVan.Venda> lista = new List<ObveVan.Venda>();
            // Only the first table of the DataSet is read, one new entity per row; a DBNull column
            // leaves the matching property at its default.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                venda = new ObveVan.Venda();
                if( row["VndCodigo"] != DBNull.Value )
                    venda.Codigo = Convert.ToInt32(row["VndCodigo"]);
                if( row["CliCodigo"] != DBNull.Value )
                    venda.Cliente = Convert.ToInt32(row["CliCodigo"]);
                if( row["VndDataVenda"] != DBNull.Value )
                    venda.DataVenda = Convert.ToDateTime(row["VndDataVenda"]);
                if( row["VndValorTotal"] != DBNull.Value )
                    venda.ValorTotal = Convert.ToDouble(row["VndValorTotal"]);
                if( row["VndValorEntrada"] != DBNull.Value )
                    venda.ValorEntrada = Convert.ToDouble(row["VndValorEntrada"]);
                if( row["VndValorTotalDescontoAcrescimo"] != DBNull.Value )
                    venda.ValorTotalDescontoAcrescimo = Convert.ToDouble(row["VndValorTotalDescontoAcrescimo"]);
                lista.Add(venda);
            }
            // An empty result comes back as a one-element list holding null, not as an empty list,
            // so lista() on an empty table gives Count 1 and callers must test element 0 for null.
            if( lista.Count == 0 )
                lista.Add(null);
            return lista;
        }  
  
        public IList<ObveVan.Venda> listaCampo(IList<ZalroVexBaseLite.SuaParametro> lstParametros)
        {
            StringBuilder sb = new StringBuilder();
            // The always-true "1 = 1" lets each filter be appended uniformly as " and <condition>"
            // without tracking whether a where clause exists yet.
            sb.Append("select * from Venda where 1 = 1 ");
            return listaCampo(lstParametros, sb);
        }

        /// <summary>
        /// sb is extended in place and must already hold a select ending in a where clause, since
        /// conditions are only appended with " and ". With one VndCodigo parameter the text becomes
        /// "select * from Venda where 1 = 1  and " followed by what RetornaCondicao returns.
        /// </summary>
        public IList<ObveVan.Venda> listaCampo(IList<ZalroVexBaseLite.SuaParametro> lstParametros, StringBuilder sb)
        {
            if( lstParametros != null)
            {
                foreach (ZalroVexBaseLite.SuaParametro param in lstParametros)
                {
                    // A FilCodigo parameter whose value is the two-character text '' is skipped,
                    // as is any parameter with an empty field name; all others add their
                    // condition.
                    if( param.Campo == "FilCodigo" && param.Valor == "''" ){}
                    else if( param.Campo != "" )    
                        sb.Append(" and " + param.RetornaCondicao());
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
