/*
 * Resizable dialog that shows Mensagem in a multiline, read-only, scrolling text box. Titulo is
 * the window caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenraVex
{
    /// <summary>
    /// Mostra uma mensagem longa numa caixa de texto somente leitura
    /// </summary>
    public class frmMensagem : Form
    {
        private TextBox txtMensagem;
        private Button btnOK;

        public frmMensagem()
        {
            InitializeComponent();
        }

        public string Mensagem
        {
            get { return txtMensagem.Text; }
            set { txtMensagem.Text = value; }
        }

        public string Titulo
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK also carries DialogResult.OK and is the AcceptButton, so Enter or a click ends
            // a modal display with OK.
            Close();
        }

        private void InitializeComponent()
        {
            this.txtMensagem = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // txtMensagem
            // 
            this.txtMensagem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMensagem.Location = new Point(12, 12);
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ReadOnly = true;
            this.txtMensagem.ScrollBars = ScrollBars.Vertical;
            this.txtMensagem.Size = new Size(460, 280);
            this.txtMensagem.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Image = global::FenraVex.Properties.Resources.accept;
            this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new Point(378, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(94, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // frmMensagem
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 335);
            this.Controls.Add(this.txtMensagem);
            this.Controls.Add(this.btnOK);
            this.MinimizeBox = false;
            this.Name = "frmMensagem";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
