/*
 * Maps rows of the VendaParcelas table to ObveVan.VendaParcelas objects and back, with insert,
 * update, delete by row key or by VndCodigo, and filtered selects. Every method runs its SQL
 * through LibDB and picks the Manual variant of ExecuteNonQuery or ExecuteFill when Transacao is
 * true. The flag set in the constructor therefore decides both which database object is used and
 * which call path runs. Selects go through listaCampo, which appends filter conditions to a base
 * query and hands the resulting DataSet to DataSetToList. When nothing matches, DataSetToList
 * returns a one-element list holding null, and callers either read that slot or strip it.
 */
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Data;
using ObveVan;
using FenraVex;
using ZalroVexBaseLite;

namespace SuaDAOLite
{
    public class VendaParcelas
    {

        /// <summary>
        /// When true, the instance works through the caller's LibDB and the Manual execution
        /// methods; when false, it owns a database object created in the constructor.
        /// </summary>
        public bool Transacao { get; set; }
        public FenraVexSQLiteDB LibDB { get; set; }

        /// <summary>
        /// pLibDB is kept only when pTransacao is true; otherwise it is ignored, so a caller
        /// passing false still gets a separate new FenraVexSQLiteDB.
        /// </summary>
        public VendaParcelas(bool pTransacao,FenraVexSQLiteDB pLibDB)
        {
            Transacao = pTransacao;

            if (Transacao)
                LibDB = pLibDB;
            else
                LibDB = new FenraVexSQLiteDB();
        }

        public void incluir(ObveVan.VendaParcelas vendaparcelas)
        {
            StringBuilder command = new StringBuilder();
            // All ten columns, including the key VndPCodigo, come from the caller; the insert does
            // not ask the database to generate a key.
            command.AppendLine("insert into VendaParcelas(VndPCodigo, VndCodigo, VndPNumeroParcela, VndPValorParcela, VndPDataVencimento, PPgCodigo, VndPValorPago, VndPValorDescontoAcrescimo, VndPDataPagamento, VndPSituacao)");
            command.AppendLine("values (@VndPCodigo, @VndCodigo, @VndPNumeroParcela, @VndPValorParcela, @VndPDataVencimento, @PPgCodigo, @VndPValorPago, @VndPValorDescontoAcrescimo, @VndPDataPagamento, @VndPSituacao)");

            // Each property becomes DBNull when null. Situacao also maps an empty string to
            // DBNull, so "" and null are stored alike, and DataSetToList later leaves Situacao
            // unassigned for such a row.
            SQLiteParameter[] parms = new SQLiteParameter[]{
                new SQLiteParameter {ParameterName = "VndPCodigo", Value = vendaparcelas.Codigo == null ? (object)System.DBNull.Value :vendaparcelas.Codigo, DbType = DbType.Int32 },
                new SQLiteParameter {ParameterName = "VndCodigo", Value = vendaparcelas.Venda == null ? (object)System.DBNull.Value :vendaparcelas.Venda, DbType = DbType.Int32 },
                new SQLiteParameter {ParameterName = "VndPNumeroParcela", Value = vendaparcelas.NumeroParcela == null ? (object)System.DBNull.Value :vendaparcelas.NumeroParcela, DbType = DbType.Int32 },
                new SQLiteParameter {ParameterName = "VndPValorParcela", Value = vendaparcelas.ValorParcela == null ? (object)System.DBNull.Value :vendaparcelas.ValorParcela, DbType = DbType.Double },
                new SQLiteParameter {ParameterName = "VndPDataVencimento", Value = vendaparcelas.DataVencimento == null ? (object)System.DBNull.Value :vendaparcelas.DataVencimento, DbType = DbType.DateTime },
                new SQLiteParameter {ParameterName = "PPgCodigo", Value = vendaparcelas.PlanoPagamento == null ? (object)System.DBNull.Value :vendaparcelas.PlanoPagamento, DbType = DbType.Int32 },
                new SQLiteParameter {ParameterName = "VndPValorPago", Value = vendaparcelas.ValorPago == null ? (object)System.DBNull.Value :vendaparcelas.ValorPago, DbType = DbType.Double },
                new SQLiteParameter {ParameterName = "VndPValorDescontoAcrescimo", Value = vendaparcelas.ValorDescontoAcrescimo == null ? (object)System.DBNull.Value :vendaparcelas.ValorDescontoAcrescimo, DbType = DbType.Double },
                new SQLiteParameter {ParameterName = "VndPDataPagamento", Value = vendaparcelas.DataPagamento == null ? (object)System.DBNull.Value :vendaparcelas.DataPagamento, DbType = DbType.DateTime },
                new SQLiteParameter {ParameterName = "VndPSituacao", Value = (vendaparcelas.Situacao == "" || vendaparcelas.Situacao == null) ? (object)System.DBNull.Value :vendaparcelas.Situacao, DbType = DbType.String }
             };

            // The Manual call runs when Transacao is true and the plain one otherwise, as in every
            // other write here.
            if (Transacao)
                LibDB.ExecuteNonQueryManual(command.ToString(), parms);
            else
                LibDB.ExecuteNonQuery(command.ToString(), parms);
        }

        public void alterar(ObveVan.VendaParcelas vendaparcelas)
        {
            StringBuilder command = new StringBuilder();
            command.AppendLine("update VendaParcelas");
            // Every non-key column is overwritten, so a property left null in the object clears
            // that column to NULL rather than keeping its old value.
            command.AppendLine(" set VndCodigo = @VndCodigo, VndPNumeroParcela = @VndPNumeroParcela, VndPValorParcela = @VndPValorParcela, VndPDataVencimento = @VndPDataVencimento, PPgCodigo = @PPgCodigo, VndPValorPago = @VndPValorPago, VndPValorDescontoAcrescimo = @VndPValorDescontoAcrescimo, VndPDataPagamento = @VndPDataPagamento, VndPSituacao = @VndPSituacao");
            // VndPCodigo picks the row; if no row has that key, the update changes nothing and
            // this method raises no error of its own.
            command.AppendLine("where VndPCodigo = @VndPCodigo");

            SQLiteParameter[] parms = new SQLiteParameter[]{
                new SQLiteParameter {ParameterName = "VndPCodigo", Value = vendaparcelas.Codigo == null ? (object)System.DBNull.Value :vendaparcelas.Codigo, DbType = DbType.Int32 },
                new SQLiteParameter {ParameterName = "VndCodigo", Value = vendaparcelas.Venda == null ? (object)System.DBNull.Value :vendaparcelas.Venda, DbType = DbType.Int32 },
                new SQLiteParameter {ParameterName = "VndPNumeroParcela", Value = vendaparcelas.NumeroParcela == null ? (object)System.DBNull.Value :vendaparcelas.NumeroParcela, DbType = DbType.Int32 },
                new SQLiteParameter {ParameterName = "VndPValorParcela", Value = vendaparcelas.ValorParcela == null ? (object)System.DBNull.Value :vendaparcelas.ValorParcela, DbType = DbType.Double },
                new SQLiteParameter {ParameterName = "VndPDataVencimento", Value = vendaparcelas.DataVencimento == null ? (object)System.DBNull.Value :vendaparcelas.DataVencimento, DbType = DbType.DateTime },
                new SQLiteParameter {ParameterName = "PPgCodigo", Value = vendaparcelas.PlanoPagamento == null ? (object)System.DBNull.Value :vendaparcelas.PlanoPagamento, DbType = DbType.Int32 },
                new SQLiteParameter {ParameterName = "VndPValorPago", Value = vendaparcelas.ValorPago == null ? (object)System.DBNull.Value :vendaparcelas.ValorPago, DbType = DbType.Double },
                new SQLiteParameter {ParameterName = "VndPValorDescontoAcrescimo", Value = vendaparcelas.ValorDescontoAcrescimo == null ? (object)System.DBNull.Value :vendaparcelas.ValorDescontoAcrescimo, DbType = DbType.Double },
                new SQLiteParameter {ParameterName = "VndPDataPagamento", Value = vendaparcelas.DataPagamento == null ? (object)System.DBNull.Value :vendaparcelas.DataPagamento, DbType = DbType.DateTime },
                new SQLiteParameter {ParameterName = "VndPSituacao", Value = (vendaparcelas.Situacao == "" || vendaparcelas.Situacao == null) ? (object)System.DBNull.Value :vendaparcelas.Situacao, DbType = DbType.String }
             };

            if (Transacao)
                LibDB.ExecuteNonQueryManual(command.ToString(), parms);
            else
                LibDB.ExecuteNonQuery(command.ToString(), parms);
        }

        public void excluir(ObveVan.VendaParcelas vendaparcelas)
        {
            StringBuilder command = new StringBuilder();
            command.AppendLine("delete from VendaParcelas");
            command.AppendLine("where VndPCodigo = @VndPCodigo");

            // Only the key is sent; the other properties of the argument are not read.
            SQLiteParameter[] parms = new SQLiteParameter[]{
                new SQLiteParameter {ParameterName = "VndPCodigo", DbType = DbType.Int32, Value = vendaparcelas.Codigo }
             };

            if (Transacao)
                LibDB.ExecuteNonQueryManual(command.ToString(), parms);
            else
                LibDB.ExecuteNonQuery(command.ToString(), parms);
        }

        /// <summary>
        /// Passing null to listaCampo adds no conditions, so all rows come back. An empty table
        /// yields a list with one null entry, not an empty list.
        /// </summary>
        public IList<ObveVan.VendaParcelas> lista()
        {
            return listaCampo(null);
        }

        /// <summary>
        /// Filters on VndPCodigo and returns element 0. With no match, that element is the null
        /// placeholder from DataSetToList, so the method returns null instead of throwing; for
        /// example, listaPorCodigo(42) on a table without key 42 returns null. If several rows
        /// match, only the first is returned.
        /// </summary>
        public ObveVan.VendaParcelas listaPorCodigo(int pCodigo)
        {
            return this.listaCampo(new List<SuaParametro>() { new SuaParametro("VndPCodigo", pCodigo.ToString(), DbType.Int32) })[0];
        }

        public IList<ObveVan.VendaParcelas> DataSetToList(DataSet ds)
        {
            // This first instance is replaced on every loop pass and is never added to the list.
            ObveVan.VendaParcelas vendaparcelas = new ObveVan.VendaParcelas();
            IList<ObveVan.VendaParcelas> lstvendaparcelas = new List<ObveVan.VendaParcelas>();

            // Only the first table of the DataSet is read. Each named column must exist in it,
            // since the DataRow indexer throws for an unknown column name.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                vendaparcelas = new ObveVan.VendaParcelas();

                // Each column is copied only when it is not DBNull, so SQL NULLs leave the
                // matching property at whatever a new object holds by default.
                if (dr["VndPCodigo"] != System.DBNull.Value)
                    vendaparcelas.Codigo = System.Convert.ToInt32(dr["VndPCodigo"]);

                if (dr["VndCodigo"] != System.DBNull.Value)
                    vendaparcelas.Venda = System.Convert.ToInt32(dr["VndCodigo"]);

                if (dr["VndPNumeroParcela"] != System.DBNull.Value)
                    vendaparcelas.NumeroParcela = System.Convert.ToInt32(dr["VndPNumeroParcela"]);

                if (dr["VndPValorParcela"] != System.DBNull.Value)
                    vendaparcelas.ValorParcela = System.Convert.ToDouble(dr["VndPValorParcela"]);

                if (dr["VndPDataVencimento"] != System.DBNull.Value)
                    vendaparcelas.DataVencimento = System.Convert.ToDateTime(dr["VndPDataVencimento"]);

                if (dr["PPgCodigo"] != System.DBNull.Value)
                    vendaparcelas.PlanoPagamento = System.Convert.ToInt32(dr["PPgCodigo"]);

                if (dr["VndPValorPago"] != System.DBNull.Value)
                    vendaparcelas.ValorPago = System.Convert.ToDouble(dr["VndPValorPago"]);

                if (dr["VndPValorDescontoAcrescimo"] != System.DBNull.Value)
                    vendaparcelas.ValorDescontoAcrescimo = System.Convert.ToDouble(dr["VndPValorDescontoAcrescimo"]);

                if (dr["VndPDataPagamento"] != System.DBNull.Value)
                    vendaparcelas.DataPagamento = System.Convert.ToDateTime(dr["VndPDataPagamento"]);

                if (dr["VndPSituacao"] != System.DBNull.Value)
                    vendaparcelas.Situacao = System.Convert.ToString(dr["VndPSituacao"]);

                lstvendaparcelas.Add(vendaparcelas);
            }

            // An empty result becomes a list of exactly one null, so callers indexing [0] get null
            // rather than an out-of-range exception. Callers that want a true empty list must
            // remove it, as listaPorVenda does.
            if (lstvendaparcelas.Count == 0)
                lstvendaparcelas.Add(null);

            return lstvendaparcelas;
        }

        public IList<ObveVan.VendaParcelas> listaCampo(IList<SuaParametro> lstParametros)
        {
            StringBuilder sb = new StringBuilder();
            // The always-true "1 = 1" lets each filter be appended the same way as " and ..."
            // without tracking whether it is the first condition.
            sb.Append("select * from VendaParcelas where 1 = 1 ");
            return listaCampo(lstParametros, sb);
        }

        /// <summary>
        /// sb must already hold a select with a where clause, since conditions are appended with a
        /// leading " and ". The builder is changed in place, so reusing one builder across calls
        /// would pile up conditions.
        /// </summary>
        public IList<ObveVan.VendaParcelas> listaCampo(IList<SuaParametro> lstParametros, StringBuilder sb)
        {
            if (lstParametros != null)
            {
                foreach (SuaParametro prm in lstParametros)
                {
                    // A FilCodigo parameter whose Valor is the literal text '' is dropped, as is
                    // any parameter with an empty Campo; every other parameter adds its
                    // RetornaCondicao() text to the query.
                    if (prm.Campo == "FilCodigo" && prm.Valor == "''")
                    {
                    }
                    else if (prm.Campo != "")
                        sb.Append(" and " + prm.RetornaCondicao());
                }
            }

            DataSet ds = null;

            // No parameter array is passed here, because the conditions are already written into
            // the SQL text.
            if (Transacao)
                ds = LibDB.ExecuteFillManual(sb.ToString());
            else
                ds = LibDB.ExecuteFill(sb.ToString());

            return DataSetToList(ds);
        }

        public IList<ObveVan.VendaParcelas> listaPorVenda(int pCodigo)
        {
            IList<ObveVan.VendaParcelas> lstvendaparcelas = this.listaCampo(new List<SuaParametro>() { new SuaParametro("VndCodigo", pCodigo.ToString(), DbType.Int32) });

            // Strips the null placeholder so a sale with no installments gives an empty list; for
            // example, listaPorVenda(5) with no rows for VndCodigo 5 returns a list with Count 0.
            if (lstvendaparcelas[0] == null)
                lstvendaparcelas.Clear();

            return lstvendaparcelas;
        }

        /// <summary>
        /// Removes every installment row of the given sale in one statement; zero matching rows is
        /// not an error.
        /// </summary>
        public void excluirPorVenda(int pVenda)
        {
            StringBuilder command = new StringBuilder();
            command.AppendLine("delete from VendaParcelas");
            command.AppendLine("where VndCodigo = @VndCodigo");

            SQLiteParameter[] parms = new SQLiteParameter[]{
                new SQLiteParameter {ParameterName = "VndCodigo", DbType = DbType.Int32, Value = pVenda }
             };

            if (Transacao)
                LibDB.ExecuteNonQueryManual(command.ToString(), parms);
            else
                LibDB.ExecuteNonQuery(command.ToString(), parms);
        }
    }
}
