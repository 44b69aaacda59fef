namespace SuaERPLite
{
    partial class frmRelLucroPeriodo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucCliente = new FenraVex.ucPesquisa();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtDataFinal = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtDataInicial = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // btnImprimir
            // 
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // ucCliente
            // 
            this.ucCliente.Descricao = null;
            this.ucCliente.ExibirDescricao = false;
            this.ucCliente.LinhaDados = null;
            this.ucCliente.Location = new System.Drawing.Point(5, 80);
            this.ucCliente.Name = "ucCliente";
            this.ucCliente.Selecionado = false;
            this.ucCliente.Size = new System.Drawing.Size(510, 30);
            this.ucCliente.SQLWhere = null;
            this.ucCliente.TabIndex = 58;
            this.ucCliente.Template = null;
            this.ucCliente.TemplateName = null;
            this.ucCliente.TextBoxWidth = 89;
            this.ucCliente.ValorChave = null;
            this.ucCliente.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Cliente";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(127, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Data Venda Final";
            // 
            // dtDataFinal
            // 
            this.dtDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFinal.Location = new System.Drawing.Point(130, 130);
            this.dtDataFinal.Name = "dtDataFinal";
            this.dtDataFinal.Size = new System.Drawing.Size(119, 20);
            this.dtDataFinal.TabIndex = 60;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Data Venda Inicial";
            // 
            // dtDataInicial
            // 
            this.dtDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataInicial.Location = new System.Drawing.Point(5, 130);
            this.dtDataInicial.Name = "dtDataInicial";
            this.dtDataInicial.Size = new System.Drawing.Size(119, 20);
            this.dtDataInicial.TabIndex = 59;
            // 
            // frmRelLucroPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(540, 156);
            this.Controls.Add(this.ucCliente);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtDataFinal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtDataInicial);
            this.Name = "frmRelLucroPeriodo";
            this.Text = "Relatório de Lucro no Período";
            this.Load += new System.EventHandler(this.frmRelLucroPeriodo_Load);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.btnSair, 0);
            this.Controls.SetChildIndex(this.dtDataInicial, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dtDataFinal, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.ucCliente, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FenraVex.ucPesquisa ucCliente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtDataFinal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtDataInicial;
    }
}
