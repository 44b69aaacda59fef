/*
 * Typed DataSet holding one report-header table, DTCABECALHO, with eight string columns and a
 * byte[] Logo column. The constructor builds the table and registers it in Tables, so the
 * DTCABECALHO property and Tables["DTCABECALHO"] are the same object. NewDTCABECALHORow yields
 * typed rows because the table overrides GetRowType and NewRowFromBuilder. Each new row stays
 * detached until it is passed to AddDTCABECALHORow.
 */
using System;
using System.Data;

namespace FenraVex
{
    /// <summary>
    /// DataSet tipado do cabeçalho dos relatórios (tabela DTCABECALHO)
    /// </summary>
    public class dsCabecalho : DataSet
    {
        public dsCabecalho()
        {
            DataSetName = "dsCabecalho";
            DTCABECALHO = new DTCABECALHODataTable();
            Tables.Add(DTCABECALHO);
        }

        public DTCABECALHODataTable DTCABECALHO { get; private set; }

        public class DTCABECALHODataTable : DataTable
        {
            public DTCABECALHODataTable() : base("DTCABECALHO")
            {
                // Column order follows this array, so the string columns take indexes 0 to 7 and
                // Logo takes index 8.
                foreach (string vColuna in new[] { "Fantasia", "Telefone", "Parametro", "Usuario", "CNPJ", "RazaoSocial", "IE", "Endereco" })
                    Columns.Add(vColuna, typeof(string));
                Columns.Add("Logo", typeof(byte[]));
            }

            public DTCABECALHORow NewDTCABECALHORow()
            {
                // The cast only succeeds because NewRowFromBuilder below builds every row as a
                // DTCABECALHORow.
                return (DTCABECALHORow)NewRow();
            }

            public void AddDTCABECALHORow(DTCABECALHORow pLinha)
            {
                Rows.Add(pLinha);
            }

            protected override Type GetRowType()
            {
                return typeof(DTCABECALHORow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder pBuilder)
            {
                return new DTCABECALHORow(pBuilder);
            }
        }

        public class DTCABECALHORow : DataRow
        {
            internal DTCABECALHORow(DataRowBuilder pBuilder) : base(pBuilder) { }

            /// <summary>
            /// The `as` casts make each getter return null for a DBNull cell instead of throwing,
            /// and Logo behaves the same way.
            /// </summary>
            public string Fantasia { get { return this["Fantasia"] as string; } set { this["Fantasia"] = value; } }
            public string Telefone { get { return this["Telefone"] as string; } set { this["Telefone"] = value; } }
            public string Parametro { get { return this["Parametro"] as string; } set { this["Parametro"] = value; } }
            public string Usuario { get { return this["Usuario"] as string; } set { this["Usuario"] = value; } }
            public string CNPJ { get { return this["CNPJ"] as string; } set { this["CNPJ"] = value; } }
            public string RazaoSocial { get { return this["RazaoSocial"] as string; } set { this["RazaoSocial"] = value; } }
            public string IE { get { return this["IE"] as string; } set { this["IE"] = value; } }
            public string Endereco { get { return this["Endereco"] as string; } set { this["Endereco"] = value; } }
            public byte[] Logo { get { return this["Logo"] as byte[]; } set { this["Logo"] = value; } }
        }
    }
}
