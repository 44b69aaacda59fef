// STAND-IN do FastReport (não servido aqui). Não é o produto da Fast Reports: só o que o SuaERPLite chama.
// É um renderizador simples: Load lê o .frx (XML); RegisterData guarda o DataSet; Show abre, como diálogo
// (como a prévia real), uma janela que lista o relatório: os textos da banda de título e uma linha por
// registro da tabela que a banda de dados nomeia, com as expressões [TABELA.Coluna] preenchidas.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class Report : IDisposable
    {
        private XmlDocument _Frx;
        private DataSet _Dados = new DataSet();

        public void Load(string pArquivo)
        {
            _Frx = new XmlDocument();
            _Frx.Load(pArquivo);
        }

        public void RegisterData(DataSet pDados)
        {
            _Dados = pDados;
        }

        // troca cada [TABELA.Coluna] pelo valor da linha (vazio sem linha)
        private string Preenche(string pTexto, DataRow pLinha)
        {
            return Regex.Replace(pTexto, @"\[(\w+)\.(\w+)\]", m =>
            {
                DataTable vTabela = _Dados.Tables[m.Groups[1].Value];
                if (pLinha == null && vTabela != null && vTabela.Rows.Count > 0) pLinha = vTabela.Rows[0];
                return pLinha != null && pLinha.Table.Columns.Contains(m.Groups[2].Value) ? Convert.ToString(pLinha[m.Groups[2].Value]) : "";
            });
        }

        private IEnumerable<string> Textos(XmlNode pBanda)
        {
            foreach (XmlNode vTexto in pBanda.SelectNodes(".//TextObject"))
                yield return vTexto.Attributes["Text"] == null ? "" : vTexto.Attributes["Text"].Value;
        }

        private List<string> Linhas()
        {
            List<string> vLinhas = new List<string>();
            foreach (XmlNode vBanda in _Frx.SelectNodes("//ReportTitleBand"))
                foreach (string vTexto in Textos(vBanda))
                    vLinhas.Add(Preenche(vTexto, null));
            foreach (XmlNode vBanda in _Frx.SelectNodes("//DataBand"))
            {
                DataTable vTabela = _Dados.Tables[vBanda.Attributes["DataSource"].Value];
                if (vTabela == null) continue;
                foreach (DataRow vLinha in vTabela.Rows)
                    vLinhas.Add(string.Join(" | ", new List<string>(Textos(vBanda)).ConvertAll(t => Preenche(t, vLinha))));
            }
            return vLinhas;
        }

        public void Show()
        {
            using (Form vPrevia = new Form { Text = "Visualização", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen })
            {
                ListBox vLista = new ListBox { Name = "lstRelatorio", Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F) };
                vLista.Items.AddRange(Linhas().ToArray());
                vPrevia.Controls.Add(vLista);
                vPrevia.ShowDialog();
            }
        }

        public void Dispose()
        {
            _Frx = null;
        }
    }
}
