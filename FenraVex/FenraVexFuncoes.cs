/*
 * Works out whether a table is shared across branches or companies by reading the DicTabela data
 * dictionary. It also reads configuration values from Parametro and key codes from
 * PdvTecladoAtalho. RetornaFilial and RetornaEmpresa return ""/null for shared tables, so callers
 * can drop the filter; otherwise they return the code or company of FenraVexAmbiente.Filial. The
 * one-argument overloads use SQL Server with the default "SQLConn" connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace FenraVex
{
    public static class FenraVexFuncoes
    {

        public static bool TabelaCompartilhadaEmpresa(string pTabela, string pConnectionString, FenraVexDBTipo pTipoDB)
        {
            FenraVexDBBase vDB = null;

            if (pTipoDB == FenraVexDBTipo.SQLServer)
            {
                // An empty connection-string name selects each implementation's default
                // constructor.
                if (pConnectionString != "")
                    vDB = new FenraVexDB(pConnectionString);
                else
                    vDB = new FenraVexDB();
            }
            else if (pTipoDB == FenraVexDBTipo.SQLite)
            {
                if (pConnectionString != "")
                    vDB = new FenraVexSQLiteDB(pConnectionString);
                else
                    vDB = new FenraVexSQLiteDB();
            }
            StringBuilder vSQL = new StringBuilder();
            // The table name is inserted as a literal with single quotes doubled, so O'X becomes
            // 'O''X'. A null name is searched as ''.
            vSQL.Append("select DiTCompartilhadaEmpresa from DicTabela where DiTNome = '" + (pTabela ?? "").Replace("'", "''") + "'");
            object vResultado = vDB.ExecuteScalar(vSQL.ToString());
            // No row in DicTabela is an error. A stored "0" means not shared. Any other value,
            // including a NULL column (DBNull prints as ""), counts as shared.
            if (vResultado == null)
                throw new Exception("Tabela não encontrada no Dicionário de Dados!!");
            if (vResultado.ToString() == "0")
                return false;
            else
                return true;
        }

        public static bool TabelaCompartilhadaEmpresa(string pTabela)
        {
            return TabelaCompartilhadaEmpresa(pTabela, "", FenraVexDBTipo.SQLServer);
        }

        public static bool TabelaCompartilhada(string pTabela, string pConnectionString, FenraVexDBTipo pTipoDB)
        {
            FenraVexDBBase vDB = null;
            if ( pTipoDB == FenraVexDBTipo.SQLServer )
            {
                if (pConnectionString != "")
                    vDB = new FenraVexDB(pConnectionString);
                else
                    vDB = new FenraVexDB();
            }
            else if (pTipoDB == FenraVexDBTipo.SQLite)
            {
                if (pConnectionString != "")
                    vDB = new FenraVexSQLiteDB(pConnectionString);
                else
                    vDB = new FenraVexSQLiteDB();
            }
                

            StringBuilder vSQL = new StringBuilder();
            vSQL.Append("select DiTCompartilhada from DicTabela where DiTNome = '" + (pTabela ?? "").Replace("'", "''") + "'");
            object vResultado = vDB.ExecuteScalar(vSQL.ToString());
            if (vResultado == null)
                throw new Exception("Tabela não encontrada no Dicionário de Dados!!");
            if (vResultado.ToString() == "0")
                return false;
            else
                return true;
        }

        public static bool TabelaCompartilhada(string pTabela)
        {
            return TabelaCompartilhada(pTabela, "", FenraVexDBTipo.SQLServer);
        }

        public static string RetornaFilial(string pTabela, string pConnectionString, FenraVexDBTipo pTipo )
        {
            // Shared tables get "" (no branch filter); otherwise the caller gets the current
            // branch code, which requires FenraVexAmbiente.Filial to be set.
            if (TabelaCompartilhada(pTabela, pConnectionString, pTipo ))
                return "";
            else
                return FenraVexAmbiente.Filial.Codigo;
        }

        public static string RetornaFilial(string pTabela )
        {
            return RetornaFilial(pTabela, "", FenraVexDBTipo.SQLServer);
        }

        public static int? RetornaEmpresa(string pTabela, string pConnectionString, FenraVexDBTipo pTipo)
        {
            // Company-level counterpart: null means the table is shared across companies,
            // otherwise the current branch's company is returned.
            if (TabelaCompartilhadaEmpresa(pTabela, pConnectionString, pTipo))
                return null;
            else
                return FenraVexAmbiente.Filial.Empresa;
        }

        public static int? RetornaEmpresa(string pTabela)
        {
            return RetornaEmpresa(pTabela, "", FenraVexDBTipo.SQLServer);
        }


        public static string Parametro(string pParametro, string pFilial)
        {
            FenraVexDB vDB = new FenraVexDB();
            List<SqlParameter> vParametros = new List<SqlParameter>();

            StringBuilder vSQL = new StringBuilder();
            vSQL.Append("select ParValor from Parametro where ParNome = @ParNome ");
            vParametros.Add(new SqlParameter("@ParNome", pParametro ?? ""));
            // A null branch also passes this test, so it filters on FilCodigo = ''. Only "" skips
            // the branch filter. In that case, if several branches match, ExecuteScalar returns
            // the first row's value.
            if (pFilial != "")
            {
                vSQL.Append("and FilCodigo = @FilCodigo");
                vParametros.Add(new SqlParameter("@FilCodigo", pFilial ?? ""));
            }

            object vResultado =  vDB.ExecuteScalar(vSQL.ToString(), vParametros.ToArray());
            if (vResultado == null)
                throw new Exception("Parâmetro não encontrado!");

            // A NULL ParValor comes back as "", because DBNull prints as empty.
            return vResultado.ToString();

        }

        public static int RetornaTeclaPDV(int pPDV, string pNome)
        {
            FenraVexDB vDB = new FenraVexDB();

            StringBuilder vSQL = new StringBuilder();
            vSQL.Append("select TecCodigoAscii from PdvTecladoAtalho where TecNome = @TecNome ");
            vSQL.Append("and PdvCodigo = @PdvCodigo");

            object vResultado = vDB.ExecuteScalar(vSQL.ToString(), new SqlParameter[] { new SqlParameter("@TecNome", pNome ?? ""), new SqlParameter("@PdvCodigo", pPDV) });
            if (vResultado == null)
                throw new Exception("Código do Teclado PDV não encontrado!");

            // A NULL TecCodigoAscii makes Convert.ToInt32 throw InvalidCastException.
            return Convert.ToInt32(vResultado);
        }
    }
}
