/*
 * Single-choice search form built on the multiple-choice form. It hides the select-all box and the
 * added-filter row, and the grid moves up to fill that space. A double click on a data row, Enter,
 * or OK reads the CampoChave value of the current row into PesquisaRetorno. That value is pushed
 * into Pesquisa when one is set, and the form closes with DialogResult.OK.
 */
namespace FenraVex
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Pesquisa com um filtro e escolha de um registro (duplo clique, Enter ou OK)
    /// </summary>
    public class ucPesquisaForm : ucPesquisaFormEscolhaMultiplo
    {
        public ucPesquisaForm()
        {
            chkSelecionarTodos.Visible = false;
            MostraFiltrosAdicionados(false);
        }

        /// <summary>
        /// Chave do registro escolhido
        /// </summary>
        public new string PesquisaRetorno { get; set; }

        protected void MostraFiltrosAdicionados(bool pMostra)
        {
            label4.Visible = pMostra;
            txtFiltroAdicionado.Visible = pMostra;
            btnAdicionar.Visible = pMostra;
            btnLimpar.Visible = pMostra;

            // The grid top sits at 124 with the filter row shown and at 50 without it. Height
            // grows by the difference, so the bottom edge stays put: a grid moving from 124 to 50
            // gains 74 pixels of height.
            int vTopo = pMostra ? 124 : 50;
            dgPesquisa.Height += dgPesquisa.Top - vTopo;
            dgPesquisa.Top = vTopo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This runs after base.OnLoad and hides the first grid column.
            dgPesquisa.Columns[0].Visible = false;
        }

        private void Escolher()
        {
            // With no current row nothing is chosen, and the form stays open.
            if (dgPesquisa.CurrentRow == null)
                return;

            // The grid must be bound to DataRowView items, such as a DataTable or DataView, for
            // this cast to work.
            PesquisaRetorno = ((DataRowView)dgPesquisa.CurrentRow.DataBoundItem)[PesqTemplate.CampoChave].ToString();

            if (Pesquisa != null)
            {
                Pesquisa.Value = PesquisaRetorno;
                Pesquisa.Selecionar();
            }

            this.DialogResult = DialogResult.OK;
            Close();
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            Escolher();
        }

        protected override void dgPesquisa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so a double click there chooses nothing.
            if (e.RowIndex >= 0)
                Escolher();
        }

        protected override void dgPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key as handled stops the grid from acting on Enter itself before the
                // choice is read.
                e.Handled = true;
                Escolher();
            }
        }
    }
}
