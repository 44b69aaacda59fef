namespace SuaERPLite
{
    partial class frmRelRecebimentoPeriodo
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
            this.ucPlanoPagamento = new FenraVex.ucPesquisa();
            this.label4 = new System.Windows.Forms.Label();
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
            this.ucCliente.Location = new System.Drawing.Point(5, 83);
            this.ucCliente.Name = "ucCliente";
            this.ucCliente.Selecionado = false;
            this.ucCliente.Size = new System.Drawing.Size(510, 30);
            this.ucCliente.SQLWhere = null;
            this.ucCliente.TabIndex = 0;
            this.ucCliente.Template = null;
            this.ucCliente.TemplateName = null;
            this.ucCliente.TextBoxWidth = 89;
            this.ucCliente.ValorChave = null;
            this.ucCliente.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Cliente";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(127, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Data Pag. Final";
            // 
            // dtDataFinal
            // 
            this.dtDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFinal.Location = new System.Drawing.Point(130, 181);
            this.dtDataFinal.Name = "dtDataFinal";
            this.dtDataFinal.Size = new System.Drawing.Size(119, 20);
            this.dtDataFinal.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Data Pag. Inicial";
            // 
            // dtDataInicial
            // 
            this.dtDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataInicial.Location = new System.Drawing.Point(5, 181);
            this.dtDataInicial.Name = "dtDataInicial";
            this.dtDataInicial.Size = new System.Drawing.Size(119, 20);
            this.dtDataInicial.TabIndex = 2;
            // 
            // ucPlanoPagamento
            // 
            this.ucPlanoPagamento.Descricao = null;
            this.ucPlanoPagamento.ExibirDescricao = false;
            this.ucPlanoPagamento.LinhaDados = null;
            this.ucPlanoPagamento.Location = new System.Drawing.Point(5, 132);
            this.ucPlanoPagamento.Name = "ucPlanoPagamento";
            this.ucPlanoPagamento.Selecionado = false;
            this.ucPlanoPagamento.Size = new System.Drawing.Size(510, 30);
            this.ucPlanoPagamento.SQLWhere = null;
            this.ucPlanoPagamento.TabIndex = 1;
            this.ucPlanoPagamento.Template = null;
            this.ucPlanoPagamento.TemplateName = null;
            this.ucPlanoPagamento.TextBoxWidth = 89;
            this.ucPlanoPagamento.ValorChave = null;
            this.ucPlanoPagamento.Value = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Plano de Venda";
            // 
            // frmRelRecebimentoPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(540, 209);
            this.Controls.Add(this.ucPlanoPagamento);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ucCliente);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtDataFinal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtDataInicial);
            this.Name = "frmRelRecebimentoPeriodo";
            this.Text = "Relatório de Recebimento no Período";
            this.Load += new System.EventHandler(this.frmRelRecebimentoPeriodo_Load);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.btnSair, 0);
            this.Controls.SetChildIndex(this.dtDataInicial, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dtDataFinal, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.ucCliente, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.ucPlanoPagamento, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FenraVex.ucPesquisa ucCliente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtDataFinal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtDataInicial;
        private FenraVex.ucPesquisa ucPlanoPagamento;
        private System.Windows.Forms.Label label4;
    }
}
