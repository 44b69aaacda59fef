/*
 * Declares the database access contract shared by the library, the enumerations for database kind
 * and search field kind, and a name/value pair used to pass report parameters.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.OracleClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FenraVex
{
    /// <summary>
    /// Each database class exposes connection, transaction and command calls; ucPesquisa.Selecionar
    /// uses only ExecuteFill returning a DataSet.
    /// </summary>
    public interface FenraVexDBBase
    {
        void IniciarTransacao();
        void ComitarTransacao();
        void DesfazerTransacao();
        void AbreConexao();
        void FechaConexao();
        int ExecuteNonQuery(String pComandoSQL);
        int ExecuteNonQueryManual(String pComandoSQL);
        object ExecuteScalar(String pComandoSQL);
        object ExecuteScalarManual(String pComandoSQL);
        /// <summary>
        /// Fills a table the caller supplies by reference, while the overload below returns a new
        /// DataSet.
        /// </summary>
        void ExecuteFill(String pComandoSQL, ref DataTable pDataTable);
        DataSet ExecuteFill(String pComandoSQL);
        DataSet ExecuteFillManual(String pComandoSQL);
    }

    /// <summary>
    /// Zero means no database chosen; ucPesquisa.Selecionar compares against SQLServer and SQLite
    /// to pick its database class.
    /// </summary>
    public enum FenraVexDBTipo : int
    {
        NaoDefinida = 0,
        SQLServer = 1,
        SQLite = 2,
        Oracle = 3
    }

    public enum SuaPesqTipoCampo : int
    {
        spTcInteiro = 0,
        spTcTexto = 1,
        spTcData = 2,
        spTcLogico = 3,
        spTcValor = 4
    }

    public struct FenraVexImpressaoParameter
    {
        public String Name;
        public Object Value;
    }
}
