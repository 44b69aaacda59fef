using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OracleClient;

namespace FenraVex
{
    /// <summary>
    /// One connection and one command are reused by every call, so calls on the same instance must
    /// not overlap.
    /// </summary>
    public class FenraVexOracleDB : FenraVexDBBase
    {
        protected OracleConnection Conn;
        protected OracleCommand Cmd;

        /// <summary>
        /// String de conexão da ferramenta utilizada para acesso ao banco de dados
        /// </summary>
        public string ConnectionString
        {
            get { return this.Conn.ConnectionString; }
            set { this.Conn.ConnectionString = value; }
        }
        

        protected OracleTransaction Tra = null;

        /// <summary>
        /// Without an "OracleConn" entry the connection has no string; ConnectionString must be set
        /// before first use.
        /// </summary>
        public FenraVexOracleDB()
        {
            //Recupera a connection string através da configuração do arquivo do programa

            if(ConfigurationManager.ConnectionStrings["OracleConn"]!=null)
                Conn = new OracleConnection(ConfigurationManager.ConnectionStrings["OracleConn"].ToString());
            else
                Conn = new OracleConnection();

            Cmd = new OracleCommand("", Conn);
        }

        /// <summary>
        /// The connection must already be open. Methods that call FechaConexao close it when they
        /// finish, so only the Manual methods, ExecuteReader and ExecuteFillManual leave it open
        /// between calls.
        /// </summary>
        public void IniciarTransacao()
        {
            Tra = Conn.BeginTransaction();
            Cmd.Transaction = Tra;
        }

        /// <summary>
        /// Requires IniciarTransacao first, or Tra is null. Clearing Cmd.Transaction lets later
        /// commands run outside it.
        /// </summary>
        public void ComitarTransacao()
        {
            Tra.Commit();
            Cmd.Transaction = null;
            Tra = null;
        }

        /// <summary>
        /// Same rule as ComitarTransacao: a transaction must have been started.
        /// </summary>
        public void DesfazerTransacao()
        {
            Tra.Rollback();
            Cmd.Transaction = null;
            Tra = null;
        }

        /// <summary>
        /// pConnectionString is the name of a connectionStrings entry, not the string itself; an
        /// unknown name gives null and this line throws.
        /// </summary>
        public FenraVexOracleDB(string pConnectionString)
        {
            //Recupera a connection string através da configuração do arquivo do programa
            Conn = new OracleConnection(ConfigurationManager.ConnectionStrings[pConnectionString].ToString());
            Cmd = new OracleCommand("", Conn);            
        }

        /// <summary>
        /// Efetua a conexão com banco de dados
        /// </summary>
        public void AbreConexao()
        {
            if (!(this.Conn.State == ConnectionState.Open))
                this.Conn.Open();
        }

        
        /// <summary>
        /// Fecha a conexão com o banco de dados
        /// </summary>
        public void FechaConexao()
        {
            if (Conn.State == ConnectionState.Open)
                Conn.Close();
        }

        /// <summary>
        /// Timeout 0 means no limit and is never reset, so later commands on Cmd keep it.
        /// CommandType goes back to Text in finally because Cmd is shared.
        /// </summary>
        public int ExecuteNonQuerySP(string pComandoSQL, OracleParameter[] pParametros)
        {
            AbreConexao();

            int intRetorno= 0;

            try
            {
                Cmd.Connection = Conn;

                // Cmd is reused, so old parameters must be cleared or they would be sent again.
                Cmd.Parameters.Clear();

                Cmd.CommandText = pComandoSQL;


                Cmd.CommandTimeout = 0;

                Cmd.Parameters.AddRange(pParametros);
                Cmd.CommandType = CommandType.StoredProcedure;
                intRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                Cmd.CommandType = CommandType.Text;
                FechaConexao();
            }

            return intRetorno;
        }
        
        /// <summary>
        /// Efetua a Execução de SQLs que não retornem valores.
        /// </summary>
        /// <param name="pComandoSQL">Instrução SQL a ser executada</param>
        /// <returns>número de linhas afetadas pela instrução</returns>
        public int ExecuteNonQuery(string pComandoSQL)
        {
            AbreConexao();

            int intRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                intRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return intRetorno;
        }

        /// <summary>
        /// Efetua a Execução de SQLs que não retornem valores.
        /// </summary>
        /// <param name="pComandoSQL">Instrução SQL a ser executada</param>
        /// <returns>número de linhas afetadas pela instrução</returns>
        public int ExecuteNonQuery(string pComandoSQL, OracleParameter[] pParametros)
        {
            AbreConexao();

            int intRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.Parameters.AddRange(pParametros);
                intRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return intRetorno;
        }

        /// <summary>
        /// Efetua a Execução de SQLs que não retornem valores.
        /// </summary>
        /// <param name="pComandoSQL">Instrução SQL a ser executada</param>
        /// <returns>número de linhas afetadas pela instrução</returns>
        public int ExecuteNonQueryManual(string pComandoSQL, OracleParameter[] pParametros)
        {
            // Neither opens nor closes the connection: the caller calls AbreConexao and
            // FechaConexao, and the command runs in Tra when one is active.
            int intRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.Parameters.AddRange(pParametros);
                intRetorno = Cmd.ExecuteNonQuery();
            }
            finally { }

            return intRetorno;
        }

        public int ExecuteNonQueryManual(string pComandoSQL)
        {
            int intRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                intRetorno = Cmd.ExecuteNonQuery();
            }
            finally { }

            return intRetorno;
        }

        /// <summary>
        /// Monta um cursor forward-only para ser utilizado em cursores do tipo FAST_FORWARD
        /// </summary>
        public OracleDataReader ExecuteReader(string pComandoSQL)
        {
            // Does not open the connection; it must be open and stay open until the reader is
            // closed, which the caller does.
            OracleDataReader escalarRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                escalarRetorno = Cmd.ExecuteReader();
            }
            finally { }

            return escalarRetorno;
        }

        /// <summary>
        /// Efetua a execução de um SQL que retorne um valor escalar
        /// </summary>
        /// <param name="pComandoSQL">Instrução SQL a ser executada</param>
        /// <returns> um objeto que contem a primeira linha e primeira coluna da consulta</returns>
        public object ExecuteScalar(string pComandoSQL)
        {
            // ExecuteScalar returns null when the query yields no rows and DBNull when the first
            // column is null.
            AbreConexao();

            object escalarRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                escalarRetorno = Cmd.ExecuteScalar();
            }
            finally
            {
                FechaConexao();
            }

            return escalarRetorno;
        }

        /// <summary>
        /// Efetua a execução de um SQL que retorne um valor escalar
        /// </summary>
        /// <param name="pComandoSQL">Instrução SQL a ser executada</param>
        /// <returns> um objeto que contem a primeira linha e primeira coluna da consulta</returns>
        public object ExecuteScalarManual(string pComandoSQL)
        {
            // Same as ExecuteScalar but the caller owns opening and closing the connection.
            object escalarRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                escalarRetorno = Cmd.ExecuteScalar();
            }
            finally { }

            return escalarRetorno;
        }

        /// <summary>
        /// Preenche a tabela informada com o resultado da consulta
        /// </summary>
        public void ExecuteFill(string pComandoSQL, ref DataTable pDataTable)
        {
            // The adapter has its own command, not Cmd, so no transaction is attached.
            // CommandTimeout is in seconds. Opening first lets FechaConexao close it after Fill.
            OracleDataAdapter da = new OracleDataAdapter(pComandoSQL, Conn);
            da.SelectCommand.CommandTimeout = 100000;
            AbreConexao();

            try
            {
                // Fill adds to the rows pDataTable already holds.
                da.Fill(pDataTable);
            }
            finally
            {
                FechaConexao();
            }
        }
        
        public DataSet ExecuteFill(string pComandoSQL)
        {
            DataSet ds = new DataSet();
            OracleDataAdapter da = new OracleDataAdapter(pComandoSQL, Conn);
            da.SelectCommand.CommandTimeout = 100000;
            AbreConexao();

            try
            {
                da.Fill(ds);
            }
            finally
            {
                FechaConexao();
            }

            return ds;
        }

        public DataSet ExecuteFillManual(string pComandoSQL)
        {
            DataSet ds = new DataSet();
            OracleDataAdapter da = new OracleDataAdapter(pComandoSQL, Conn);
            da.SelectCommand.CommandTimeout = 100000;
            // Tra may be null, meaning no transaction. The connection is not opened here; Fill
            // opens and closes a closed connection by itself.
            da.SelectCommand.Transaction = Tra;

            try
            {
                da.Fill(ds);
            }
            finally 
            { 
            }
            return ds;
        }
    }
}
