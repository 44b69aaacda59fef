/*
 * Wraps MessageBox.Show in one-call helpers for Windows Forms dialogs. Each helper fixes the
 * buttons and icon, and AlertaMaior shows the modal frmMensagem form for longer text.
 */
using System.Data.OracleClient;

using System.Windows.Forms;

namespace FenraVex
{
    public static class FenraVexMensagem
    {
        /// <summary>
        /// Returns DialogResult.Yes or DialogResult.No. Button1 makes Yes the default, so pressing
        /// Enter confirms.
        /// </summary>
        public static DialogResult Confirmacao(string pMensagem, string pTitulo)
        {
            return MessageBox.Show(pMensagem, pTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult ConfirmacaoAlerta(string pMensagem, string pTitulo)
        {
            return MessageBox.Show(pMensagem, pTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        public static void Informacao(string pMensagem, string pTitulo )
        {
            MessageBox.Show(pMensagem, pTitulo, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static void Erro(string pMensagem, string pTitulo)
        {
            MessageBox.Show(pMensagem, pTitulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public static void Alerta(string pMensagem, string pTitulo)
        {
            MessageBox.Show(pMensagem, pTitulo, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Blocks until the user closes frmMensagem. The message and title are set before
        /// ShowDialog so the form has them when it is displayed.
        /// </summary>
        public static void AlertaMaior(string pMensagem, string pTitulo)
        {
            frmMensagem f = new frmMensagem();
            f.Mensagem = pMensagem;
            f.Titulo = pTitulo;
            f.ShowDialog();
        }
    }
}
