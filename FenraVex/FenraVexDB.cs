/*
 * Wraps one SqlConnection and one reused SqlCommand per instance, built from the "SQLConn"
 * configuration entry or from a named entry. The plain methods open the connection, run, and close
 * it in finally. The "Manual" methods neither open nor close it, so the caller must call
 * AbreConexao first and FechaConexao afterwards; this lets several commands share one open
 * connection and the transaction from IniciarTransacao. Every Cmd-based call clears the shared
 * command's parameters and overwrites its text and type, so calls on one instance replace each
 * other's command state. The ExecuteFill variants use their own SqlDataAdapter command instead of
 * Cmd.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;

namespace FenraVex
{
    public class FenraVexDB : FenraVexDBBase
    {

        /// <summary>
        /// Passes through to the connection. SqlConnection does not allow this to be changed while
        /// the connection is open.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return Conn.ConnectionString;
            }
            set
            {
                Conn.ConnectionString = value;
            }
        }

        protected SqlConnection Conn;
        protected SqlCommand Cmd;
        /// <summary>
        /// Null when no transaction is active. ComitarTransacao and DesfazerTransacao reset it to
        /// null.
        /// </summary>
        protected SqlTransaction Tra = null;

        public FenraVexDB()
        {
            // When no "SQLConn" entry exists, the connection string is empty, and ConnectionString
            // must be set before anything opens the connection.
            if (ConfigurationManager.ConnectionStrings["SQLConn"] != null)
                Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["SQLConn"].ToString());
            else
                Conn = new SqlConnection();
            Cmd = new SqlCommand("", Conn);
        }

        public void IniciarTransacao()
        {
            // BeginTransaction requires an open connection, so call AbreConexao first. Cmd is
            // given the transaction so that the Manual Cmd-based methods run inside it.
            Tra = Conn.BeginTransaction();
            Cmd.Transaction = Tra;
        }

        public void ComitarTransacao()
        {
            // Throws if no transaction was started, because Tra is null. Detaching it from Cmd
            // afterwards keeps later commands from carrying a finished transaction.
            Tra.Commit();
            Cmd.Transaction = null;
            Tra = null;
        }

        public void DesfazerTransacao()
        {
            Tra.Rollback();
            Cmd.Transaction = null;
            Tra = null;
        }

        public FenraVexDB(string pConnectionString)
        {
            // An unknown entry name returns null from ConnectionStrings, and ToString then throws
            // NullReferenceException.
            Conn = new SqlConnection(ConfigurationManager.ConnectionStrings[pConnectionString].ToString());
            Cmd = new SqlCommand("", Conn);
        }

        public void AbreConexao()
        {
            // Both AbreConexao and FechaConexao check the state first, so calling either of them
            // twice does nothing extra.
            if (Conn.State != ConnectionState.Open)
                Conn.Open();
        }

        public void FechaConexao()
        {
            if (Conn.State == ConnectionState.Open)
                Conn.Close();
        }

        public int ExecuteNonQuerySP(string pComandoSQL, SqlParameter[] pParametros)
        {
            int vRetorno;
            AbreConexao();
            try
            {
                Cmd.Connection = Conn;
                // Clearing first lets the same SqlParameter objects be passed again later, because
                // a parameter cannot sit in two collections. A null array makes AddRange throw.
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                // 0 means no time limit. The value stays on the shared Cmd, so it also affects
                // later text commands that do not set a timeout.
                Cmd.CommandTimeout = 0;
                Cmd.Parameters.AddRange(pParametros);
                Cmd.CommandType = CommandType.StoredProcedure;

                // Returns the rows affected. SqlClient returns -1 when the procedure runs with SET
                // NOCOUNT ON.
                vRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return vRetorno;

        }
        
        /// <summary>
        /// Same as ExecuteNonQuerySP, but the connection must already be open. Use it with
        /// IniciarTransacao for multi-step work.
        /// </summary>
        public int ExecuteNonQuerySPManual(string pComandoSQL, SqlParameter[] pParametros)
        {
            int vRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandTimeout = 0;
                Cmd.Parameters.AddRange(pParametros);
                Cmd.CommandType = CommandType.StoredProcedure;

                vRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
            }

            return vRetorno;
        }

        public int ExecuteNonQuery(string pComandoSQL)
        {
            int vRetorno;
            AbreConexao();
            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                // CommandTimeout is not set here, so it keeps whatever an earlier call left on
                // Cmd: 0 after a NoTimeOut or SP call, otherwise the 30-second default.
                Cmd.CommandType = CommandType.Text;

                vRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return vRetorno;

        }

        public int ExecuteNonQuery(string pComandoSQL, SqlParameter[] pParametros)
        {
            int vRetorno;
            AbreConexao();
            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;
                Cmd.Parameters.AddRange(pParametros);


                vRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return vRetorno;

        }

        /// <summary>
        /// Text command with no time limit, for long-running statements.
        /// </summary>
        public int ExecuteNonQueryNoTimeOut(string pComandoSQL, SqlParameter[] pParametros)
        {
            int vRetorno;
            AbreConexao();
            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandTimeout = 0;
                Cmd.Parameters.AddRange(pParametros);


                vRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return vRetorno;

        }

        public int ExecuteNonQueryNoTimeOut(string pComandoSQL)
        {
            int vRetorno;
            AbreConexao();
            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandTimeout = 0;



                vRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return vRetorno;

        }

        /// <summary>
        /// Needs an already open connection, and runs inside Tra when one is active.
        /// </summary>
        public int ExecuteNonQueryManual(string pComandoSQL, SqlParameter[] pParametros)
        {
            int vRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;
                Cmd.Parameters.AddRange(pParametros);


                vRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
            }

            return vRetorno;

        }

        public int ExecuteNonQueryManual(string pComandoSQL)
        {
            int vRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;


                vRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
            }

            return vRetorno;

        }

        /// <summary>
        /// Does not open the connection, and the returned reader stays tied to Conn. The caller
        /// must open the connection first and close the reader before running another command on
        /// it.
        /// </summary>
        public SqlDataReader ExecuteReader(string pComandoSQL)
        {
            SqlDataReader vRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;

                vRetorno = Cmd.ExecuteReader();
            }
            finally
            {

            }

            return vRetorno;

        }

        public object ExecuteScalar(string pComandoSQL, SqlParameter[] pParametros)
        {
            object vRetorno;
            AbreConexao();
            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;
                Cmd.Parameters.AddRange(pParametros);


                // Returns the first column of the first row. It returns null when there are no
                // rows and DBNull.Value when that column is NULL.
                vRetorno = Cmd.ExecuteScalar();
            }
            finally
            {
                FechaConexao();
            }

            return vRetorno;

        }

        
        public object ExecuteScalarManual(string pComandoSQL, SqlParameter[] pParametros)
        {
            object vRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;
                Cmd.Parameters.AddRange(pParametros);


                vRetorno = Cmd.ExecuteScalar();
            }
            finally
            {
            }


            return vRetorno;

        }

        public object ExecuteScalar(string pComandoSQL)
        {
            object vRetorno;
            AbreConexao();
            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;


                vRetorno = Cmd.ExecuteScalar();
            }
            finally
            {
                FechaConexao();
            }

            return vRetorno;

        }
        
        /// <summary>
        /// Requires an open connection; nothing is opened or closed here.
        /// </summary>
        public object ExecuteScalarManual(string pComandoSQL)
        {
            object vRetorno;

            try
            {

                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = CommandType.Text;


                vRetorno = Cmd.ExecuteScalar();
            }
            finally
            {
            }

            return vRetorno;

        }

        public void ExecuteFill(string pComandoSQL, ref DataTable pDataTable)
        {
            DataTable vRetorno = new DataTable();

            // The adapter builds its own SqlCommand, so Cmd's parameters, timeout and transaction
            // are left untouched.
            SqlDataAdapter vAdapter = new SqlDataAdapter(pComandoSQL, Conn);
            // The timeout is in seconds (100000, a little over 27 hours).
            vAdapter.SelectCommand.CommandTimeout = 100000;

            AbreConexao();
            try
            {
                // Fill adds rows to whatever the caller's table already holds.
                vAdapter.Fill(pDataTable);
            }
            finally
            {
                FechaConexao();
            }
        }

        public DataSet ExecuteFill(string pComandoSQL)
        {
            DataSet vRetorno = new DataSet();

            SqlDataAdapter vAdapter = new SqlDataAdapter(pComandoSQL, Conn);
            vAdapter.SelectCommand.CommandTimeout = 100000;
            AbreConexao();
            try
            {
                // Each result set of the batch becomes one table in the DataSet, in order.
                vAdapter.Fill(vRetorno);
            }
            finally
            {
                FechaConexao();
            }

            return vRetorno;
        }
        
        public DataSet ExecuteFill(string pComandoSQL, SqlParameter[] pParametros)
        {
            DataSet vRetorno = new DataSet();
            
            SqlDataAdapter vAdapter = new SqlDataAdapter(pComandoSQL, Conn);
            vAdapter.SelectCommand.CommandTimeout = 100000;
            // The parameters join the adapter's own command, so they cannot be in another
            // command's collection at the same time.
            vAdapter.SelectCommand.Parameters.AddRange(pParametros);
            AbreConexao();
            try
            {
                vAdapter.Fill(vRetorno);
            }
            finally
            {
                FechaConexao();
            }

            return vRetorno;
        }

        public DataSet ExecuteFillManual(string pComandoSQL)
        {
            DataSet vRetorno = new DataSet();

            SqlDataAdapter vAdapter = new SqlDataAdapter(pComandoSQL, Conn);
            vAdapter.SelectCommand.CommandTimeout = 100000; 
            // SqlClient rejects a command on a connection that has a pending transaction unless
            // the command carries it, so Tra is attached. When Tra is null, the query runs outside
            // any transaction. Fill opens and closes a closed connection by itself.
            vAdapter.SelectCommand.Transaction = Tra;

            try
            {
                vAdapter.Fill(vRetorno);
            }
            finally
            {
            }

            return vRetorno;
        }

        public DataSet ExecuteFillManual(string pComandoSQL, SqlParameter[] pParametros)
        {
            DataSet vRetorno = new DataSet();

            SqlDataAdapter vAdapter = new SqlDataAdapter(pComandoSQL, Conn);
            vAdapter.SelectCommand.CommandTimeout = 100000; 
            vAdapter.SelectCommand.Transaction = Tra;
            vAdapter.SelectCommand.Parameters.AddRange(pParametros);
            
            try
            {
                vAdapter.Fill(vRetorno);
            }
            finally
            {
            }

            return vRetorno;
        }
    }
}
