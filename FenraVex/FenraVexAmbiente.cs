/*
 * Holds process-wide static state about the current branch (filial), its city and state, the
 * system, the user, the user's profiles, the PDV number and the seller, and builds a one-row
 * report header dataset from it. All CabecalhoRelatorio overloads end in the four-argument
 * version. The overloads without a branch get it from FenraVexFuncoes.RetornaFilial("Parametro"),
 * which queries the database. Filial must be assigned before any header is built, because its
 * fields are read without a null check. The logo comes from the file path stored in the
 * "RelatorioLogo" parameter for that branch.
 */
using System;
using System.IO;

namespace FenraVex
{
    public static class FenraVexAmbiente
    {
        public static ZalroVex.Filial Filial { get; set; }
        public static ZalroVex.Cidade Filial_Cidade { get; set; }
        public static ZalroVex.Estado Filial_Estado { get; set; }
        public static ZalroVex.Sistema Sistema { get; set; }
        public static ZalroVex.Usuario Usuario { get; set; }
        public static System.Collections.Generic.IList<ZalroVex.UsuarioPerfil> UsuarioPerfil { get; set; }        
        public static int PDV;
        public static int Vendedor;

        
        public static dsCabecalho CabecalhoRelatorio()
        {
            // The branch is "" when the Parametro table is marked as shared in the data
            // dictionary, so the logo parameter is then looked up without a branch filter.
            // Otherwise it is the current branch code.
            return CabecalhoRelatorio(FenraVexFuncoes.RetornaFilial("Parametro"),"", "");
        }
        public static dsCabecalho CabecalhoRelatorio(string pParametro, string pUsuario)
        {
            return CabecalhoRelatorio(FenraVexFuncoes.RetornaFilial("Parametro"), pParametro, pUsuario);
        }
        public static dsCabecalho CabecalhoRelatorio(string pFilial)
        {
            return CabecalhoRelatorio(pFilial,"", "");
        }
        public static dsCabecalho CabecalhoRelatorio(string pFilial, string pParametro, string pUsuario)
        {
            dsCabecalho vTabela = new dsCabecalho();
            dsCabecalho.DTCABECALHORow vLinha;

            vLinha = vTabela.DTCABECALHO.NewDTCABECALHORow();

            vLinha.Fantasia = Filial.Fantasia;

            if (Filial.Telefone != null)
            {
                if (Filial.Telefone != "")
                {
                    // Convert.ToInt64 drops a leading zero, and the 3-digit area mask puts it
                    // back. Example: "01133334444" becomes 1133334444, formatted as
                    // "(011)3333-4444". Without a leading zero, "11987654321" becomes
                    // "(11)98765-4321". Any non-digit character makes Convert.ToInt64 throw.
                    if (Filial.Telefone.Substring(0,1) == "0")
                        vLinha.Telefone = string.Format("{0:\\(000\\)0000\\-0000}", Convert.ToInt64(Filial.Telefone));
                    else
                        vLinha.Telefone = string.Format("{0:\\(00\\)00000\\-0000}", Convert.ToInt64(Filial.Telefone));
                }
            }
            
            // Parameter and user text are copied as given; the short overloads pass "".
            vLinha.Parametro = pParametro;
            vLinha.Usuario = pUsuario;

            vLinha.CNPJ = Filial.CNPJ;
            vLinha.Fantasia = Filial.Fantasia;
            vLinha.RazaoSocial = Filial.Razao;
            vLinha.IE = Filial.Inscricao;

            

            // The address is built only when both the city and the state are loaded. Otherwise
            // Endereco stays unset on the row.
            if (Filial_Cidade != null && Filial_Estado != null)
            {
                vLinha.Endereco = Filial.Endereco + ", " + Filial.Numero + ", " + Filial.Bairro + ", " + Filial_Cidade.Nome + "-" + Filial_Estado.UF;
            }
            
            #region Imagem
            // Aqui abrimos o arquivo de imagem para leitura   
            using (FileStream fileStream = new System.IO.FileStream(FenraVexFuncoes.Parametro("RelatorioLogo", pFilial), FileMode.Open, FileAccess.Read))
            // Um arquivo de imagem é binário. Utilizamos BinaryReader para lê-lo
            using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(fileStream))
            {
                // Reads the whole file into the row. A missing path makes the FileStream
                // constructor throw, so no header is returned. A file longer than int.MaxValue
                // bytes makes Convert.ToInt32 throw OverflowException.
                vLinha.Logo = binaryReader.ReadBytes(Convert.ToInt32( binaryReader.BaseStream.Length));
            }
            #endregion

            // A row made by NewDTCABECALHORow is not part of the table until it is added here.
            vTabela.DTCABECALHO.AddDTCABECALHORow(vLinha);

            return vTabela;
        }
	}
}
