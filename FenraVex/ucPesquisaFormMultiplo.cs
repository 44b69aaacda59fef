namespace FenraVex
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Pesquisa com vários filtros (E / OU) e escolha de um registro
    /// </summary>
    public class ucPesquisaFormMultiplo : ucPesquisaForm
    {
        /// <summary>
        /// Called in the constructor so it applies before the form loads.
        /// </summary>
        public ucPesquisaFormMultiplo()
        {
            MostraFiltrosAdicionados(true);
        }

        /// <summary>
        /// Filtros com que a pesquisa começa
        /// </summary>
        public List<ucPesquisaMultiplo> lstPesquisaMultiploPadrao { get; set; }

        /// <summary>
        /// base.OnLoad raises Load first, so the base form's setup runs before the default filters
        /// are added. The same filter objects are added, not copies.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (lstPesquisaMultiploPadrao != null && lstPesquisaMultiploPadrao.Count > 0)
            {
                lstPesquisaMultiplo.AddRange(lstPesquisaMultiploPadrao);
                MontaCampoFiltro();

                lblCondicao.Visible = true;
                cbCondicao.Visible = true;

                if (PesqTemplate.AoAbrirSelecionaTudo)
                    btnPesquisar_Click(this, e);
            }
        }
    }
}
