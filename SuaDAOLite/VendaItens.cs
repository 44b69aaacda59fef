/*
 * Maps rows of the VendaItens table to ObveVan.VendaItens objects and back, following the same
 * pattern as Venda. A Transacao flag set in the constructor chooses between a caller-supplied
 * FenraVexSQLiteDB and a private one, and every method picks the Manual or plain call from that
 * flag. Writes bind six typed parameters, one per column, and send null properties as SQL NULL.
 * Reads build a select with appended conditions in listaCampo and convert the DataSet in
 * DataSetToList, which returns a single null entry when nothing matched. listaPorVenda and
 * excluirPorVenda work on all items of one sale through the VndCodigo column instead of the item
 * key.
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
    public class VendaItens
    {
        
        // Propriedades  
        public bool Transacao { get; set; }
        /// <summary>
        /// With Transacao true this is the caller's object, so item writes and the sale's writes
        /// can go through one shared instance; otherwise it is created and owned by this DAO.
        /// </summary>
        public FenraVexSQLiteDB LibDB { get; set; }
        // Construtor 
        public VendaItens(bool pTransacao, FenraVexSQLiteDB pLibDB)
        {
            // pLibDB is only stored when pTransacao is true; otherwise it is ignored and may be
            // null.
            Transacao = pTransacao;
		    if (Transacao)
                LibDB = pLibDB;
            else
                LibDB = new FenraVexSQLiteDB();
        }

        // DML
        public void incluir(ObveVan.VendaItens vendaitens)
        {
            StringBuilder sb = new StringBuilder();
            // The item key VndICodigo is bound from Codigo like every other column, and VndCodigo
            // links the item to its row in Venda.
            sb.AppendLine("insert into VendaItens(VndICodigo, VndCodigo, ProCodigo, VndIQuantidade, VndIValorUnitario, VndIValorDescontoAcrescimo)");
            sb.AppendLine("values (@VndICodigo, @VndCodigo, @ProCodigo, @VndIQuantidade, @VndIValorUnitario, @VndIValorDescontoAcrescimo)");

            SQLiteParameter[] pars = new SQLiteParameter[6];
            pars[0] = new SQLiteParameter();
            pars[0].ParameterName = "VndICodigo";
            // A null property is sent as DBNull.Value so the column stores SQL NULL; each DbType
            // is fixed per column regardless of the value: Int32 for the three codes and Double
            // for the quantity and amounts.
            if (vendaitens.Codigo == null)
                pars[0].Value = DBNull.Value;
            else
                pars[0].Value = vendaitens.Codigo;
            pars[0].DbType = System.Data.DbType.Int32;

            pars[1] = new SQLiteParameter();
            pars[1].ParameterName = "VndCodigo";
            if (vendaitens.Venda == null)
                pars[1].Value = DBNull.Value;
            else
                pars[1].Value = vendaitens.Venda;
            pars[1].DbType = System.Data.DbType.Int32;

            pars[2] = new SQLiteParameter();
            pars[2].ParameterName = "ProCodigo";
            if (vendaitens.Produto == null)
                pars[2].Value = DBNull.Value;
            else
                pars[2].Value = vendaitens.Produto;
            pars[2].DbType = System.Data.DbType.Int32;

            pars[3] = new SQLiteParameter();
            pars[3].ParameterName = "VndIQuantidade";
            if (vendaitens.Quantidade == null)
                pars[3].Value = DBNull.Value;
            else
                pars[3].Value = vendaitens.Quantidade;
            pars[3].DbType = System.Data.DbType.Double;

            pars[4] = new SQLiteParameter();
            pars[4].ParameterName = "VndIValorUnitario";
            if (vendaitens.ValorUnitario == null)
                pars[4].Value = DBNull.Value;
            else
                pars[4].Value = vendaitens.ValorUnitario;
            pars[4].DbType = System.Data.DbType.Double;

            pars[5] = new SQLiteParameter();
            pars[5].ParameterName = "VndIValorDescontoAcrescimo";
            if (vendaitens.ValorDescontoAcrescimo == null)
                pars[5].Value = DBNull.Value;
            else
                pars[5].Value = vendaitens.ValorDescontoAcrescimo;
            pars[5].DbType = System.Data.DbType.Double;

		    // The Transacao flag from the constructor selects ExecuteNonQueryManual on the
		    // caller's object or ExecuteNonQuery otherwise.
		    if (Transacao)
                 LibDB.ExecuteNonQueryManual(sb.ToString(), pars);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), pars);
        }

        public void alterar(ObveVan.VendaItens vendaitens)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update VendaItens");
            // The item key is only in the where clause, so an update can move an item to another
            // sale or product through VndCodigo and ProCodigo but never changes VndICodigo.
            sb.AppendLine(" set VndCodigo = @VndCodigo, ProCodigo = @ProCodigo, VndIQuantidade = @VndIQuantidade, VndIValorUnitario = @VndIValorUnitario, VndIValorDescontoAcrescimo = @VndIValorDescontoAcrescimo");
            sb.AppendLine("where VndICodigo = @VndICodigo");

            SQLiteParameter[] pars = new SQLiteParameter[6];
            pars[0] = new SQLiteParameter();
            pars[0].ParameterName = "VndICodigo";
            if (vendaitens.Codigo == null)
                pars[0].Value = DBNull.Value;
            else
                pars[0].Value = vendaitens.Codigo;
            pars[0].DbType = System.Data.DbType.Int32;

            pars[1] = new SQLiteParameter();
            pars[1].ParameterName = "VndCodigo";
            if (vendaitens.Venda == null)
                pars[1].Value = DBNull.Value;
            else
                pars[1].Value = vendaitens.Venda;
            pars[1].DbType = System.Data.DbType.Int32;

            pars[2] = new SQLiteParameter();
            pars[2].ParameterName = "ProCodigo";
            if (vendaitens.Produto == null)
                pars[2].Value = DBNull.Value;
            else
                pars[2].Value = vendaitens.Produto;
            pars[2].DbType = System.Data.DbType.Int32;

            pars[3] = new SQLiteParameter();
            pars[3].ParameterName = "VndIQuantidade";
            if (vendaitens.Quantidade == null)
                pars[3].Value = DBNull.Value;
            else
                pars[3].Value = vendaitens.Quantidade;
            pars[3].DbType = System.Data.DbType.Double;

            pars[4] = new SQLiteParameter();
            pars[4].ParameterName = "VndIValorUnitario";
            if (vendaitens.ValorUnitario == null)
                pars[4].Value = DBNull.Value;
            else
                pars[4].Value = vendaitens.ValorUnitario;
            pars[4].DbType = System.Data.DbType.Double;

            pars[5] = new SQLiteParameter();
            pars[5].ParameterName = "VndIValorDescontoAcrescimo";
            if (vendaitens.ValorDescontoAcrescimo == null)
                pars[5].Value = DBNull.Value;
            else
                pars[5].Value = vendaitens.ValorDescontoAcrescimo;
            pars[5].DbType = System.Data.DbType.Double;
			
            
		    if (Transacao)
                 LibDB.ExecuteNonQueryManual(sb.ToString(), pars);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), pars);
        }

        public void excluir(ObveVan.VendaItens vendaitens)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("delete from VendaItens");
            sb.AppendLine("where VndICodigo = @VndICodigo");

            SQLiteParameter[] pars = new SQLiteParameter[1];
            pars[0] = new SQLiteParameter();
            pars[0].ParameterName = "VndICodigo";
            pars[0].DbType = System.Data.DbType.Int32;
            // Only Codigo is bound, so this deletes the single item with that key, while
            // excluirPorVenda removes items by sale.
            pars[0].Value = vendaitens.Codigo;
			
            if (Transacao)
                 LibDB.ExecuteNonQueryManual(sb.ToString(), pars);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), pars);
        }

        public IList<ObveVan.VendaItens> lista()
        {
            // A null parameter list adds no conditions, returning every item of every sale.
            return listaCampo(null);
        }
        
        public ObveVan.VendaItens listaPorCodigo(Int32 pCodigo)
        {
            List<ZalroVexBaseLite.SuaParametro> lstParametros = new List<ZalroVexBaseLite.SuaParametro>();
            lstParametros.Add(new ZalroVexBaseLite.SuaParametro("VndICodigo", pCodigo.ToString(), System.Data.DbType.Int32));
            
            // Indexing [0] cannot go out of range, because DataSetToList always returns at least
            // one element; when no row has this VndICodigo, that element is the null placeholder.
            return listaCampo(lstParametros)[0];
        }
        
        public IList<ObveVan.VendaItens> DataSetToList(DataSet ds)
        {
            ObveVan.VendaItens vendaitens = new ObveVan.VendaItens();
            IList<ObveVan.VendaItens> lista = new List<ObveVan.VendaItens>();
            // Only Tables[0] is read, and each row yields a separate instance; a DBNull column
            // leaves the corresponding property at its default.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                vendaitens = new ObveVan.VendaItens();
                if( row["VndICodigo"] != DBNull.Value )
                    vendaitens.Codigo = Convert.ToInt32(row["VndICodigo"]);
                if( row["VndCodigo"] != DBNull.Value )
                    vendaitens.Venda = Convert.ToInt32(row["VndCodigo"]);
                if( row["ProCodigo"] != DBNull.Value )
                    vendaitens.Produto = Convert.ToInt32(row["ProCodigo"]);
                if( row["VndIQuantidade"] != DBNull.Value )
                    vendaitens.Quantidade = Convert.ToDouble(row["VndIQuantidade"]);
                if( row["VndIValorUnitario"] != DBNull.Value )
                    vendaitens.ValorUnitario = Convert.ToDouble(row["VndIValorUnitario"]);
                if( row["VndIValorDescontoAcrescimo"] != DBNull.Value )
                    vendaitens.ValorDescontoAcrescimo = Convert.ToDouble(row["VndIValorDescontoAcrescimo"]);
                lista.Add(vendaitens);
            }
            // Empty results become a list holding one null so callers can index [0]; listaPorVenda
            // undoes this to give a truly empty list.
            if( lista.Count == 0 )
                lista.Add(null);
            return lista;
        }  
  
        public IList<ObveVan.VendaItens> listaCampo(IList<ZalroVexBaseLite.SuaParametro> lstParametros)
        {
            StringBuilder sb = new StringBuilder();
            // "1 = 1" makes every appended filter a plain " and <condition>".
            sb.Append("select * from VendaItens where 1 = 1 ");
            return listaCampo(lstParametros, sb);
        }

        /// <summary>
        /// sb is extended in place, so a builder passed by the caller still holds the conditions
        /// after the call; it must end in a where clause for the appended " and " fragments to form
        /// valid SQL.
        /// </summary>
        public IList<ObveVan.VendaItens> listaCampo(IList<ZalroVexBaseLite.SuaParametro> lstParametros, StringBuilder sb)
        {
            if( lstParametros != null)
            {
                foreach (ZalroVexBaseLite.SuaParametro param in lstParametros)
                {
                    // A FilCodigo filter whose value is the literal '' is dropped, and parameters
                    // with an empty Campo are skipped; only the rest reach the query.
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

        /// <summary>
        /// Lists the items of one sale by filtering on the VndCodigo column. A sale with 3 items
        /// gives a 3-element list; a sale with none gets the [null] placeholder from DataSetToList,
        /// which the check below turns into an empty list.
        /// </summary>
        public IList<ObveVan.VendaItens> listaPorVenda(Int32 pCodigo)
        {
            List<ZalroVexBaseLite.SuaParametro> lstParametros = new List<ZalroVexBaseLite.SuaParametro>();
            lstParametros.Add(new ZalroVexBaseLite.SuaParametro("VndCodigo", pCodigo.ToString(), System.Data.DbType.Int32));
            
            IList<ObveVan.VendaItens> resultado = listaCampo(lstParametros);
            // When rows exist element 0 is a real object, so this test is only true for the null
            // placeholder, and Clear leaves Count 0.
            if( resultado[0] == null )
                resultado.Clear();
            return resultado;
        }
        
        /// <summary>
        /// Deletes every item whose VndCodigo equals pVenda in one statement; when no row matches,
        /// nothing is removed.
        /// </summary>
        public void excluirPorVenda(Int32 pVenda)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("delete from VendaItens");
            sb.AppendLine("where VndCodigo = @VndCodigo");

            SQLiteParameter[] pars = new SQLiteParameter[1];
            pars[0] = new SQLiteParameter();
            pars[0].ParameterName = "VndCodigo";
            pars[0].DbType = System.Data.DbType.Int32;
            pars[0].Value = pVenda;
			
            // Follows the same Transacao choice as the other writes, so this delete goes through
            // the caller's object when the DAO was built with one.
            if (Transacao)
                 LibDB.ExecuteNonQueryManual(sb.ToString(), pars);
            else
                LibDB.ExecuteNonQuery(sb.ToString(), pars);
        }
    }
}
