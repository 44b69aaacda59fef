namespace SuaERPLite
{
    partial class frmRelatorioBase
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
            this.components = new System.ComponentModel.Container();
            FenraVex.SuaPesqTemplate suaPesqTemplate1 = new FenraVex.SuaPesqTemplate();
            FenraVex.SuaPesqTemplateItem suaPesqTemplateItem1 = new FenraVex.SuaPesqTemplateItem();
            FenraVex.SuaPesqTemplateItem suaPesqTemplateItem2 = new FenraVex.SuaPesqTemplateItem();
            FenraVex.SuaPesqTemplateItem suaPesqTemplateItem3 = new FenraVex.SuaPesqTemplateItem();
            FenraVex.SuaPesqTemplate suaPesqTemplate2 = new FenraVex.SuaPesqTemplate();
            FenraVex.SuaPesqTemplateItem suaPesqTemplateItem4 = new FenraVex.SuaPesqTemplateItem();
            FenraVex.SuaPesqTemplateItem suaPesqTemplateItem5 = new FenraVex.SuaPesqTemplateItem();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.TemplatePesquisa = new FenraVex.ucPesquisaTemplate(this.components);
            this.SuspendLayout();
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(5, 12);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 40);
            this.btnImprimir.TabIndex = 50;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(101, 12);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 40);
            this.btnSair.TabIndex = 51;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // TemplatePesquisa
            // 
            this.TemplatePesquisa.ConnectionString = "SQLConnLite";
            suaPesqTemplateItem1.Campo = "CliCodigo";
            suaPesqTemplateItem1.CampoDePesquisa = true;
            suaPesqTemplateItem1.Descricao = "Código";
            suaPesqTemplateItem1.TipoCampo = FenraVex.SuaPesqTipoCampo.spTcInteiro;
            suaPesqTemplateItem2.Campo = "CliNomeRazaoSocial";
            suaPesqTemplateItem2.CampoDePesquisa = true;
            suaPesqTemplateItem2.Descricao = "Nome / Razão Social";
            suaPesqTemplateItem2.TipoCampo = FenraVex.SuaPesqTipoCampo.spTcTexto;
            suaPesqTemplateItem3.Campo = "CliCpfCnpj";
            suaPesqTemplateItem3.CampoDePesquisa = true;
            suaPesqTemplateItem3.Descricao = "CPF / CNPJ";
            suaPesqTemplateItem3.TipoCampo = FenraVex.SuaPesqTipoCampo.spTcTexto;
            suaPesqTemplate1.CampoChave = "CliCodigo";
            suaPesqTemplate1.CampoDescricao = "CliNomeRazaoSocial";
            suaPesqTemplate1.DescricaoPesquisa = "Pesquisa de Clientes";
            suaPesqTemplate1.Itens.AddRange(new FenraVex.SuaPesqTemplateItem[] { suaPesqTemplateItem1, suaPesqTemplateItem2, suaPesqTemplateItem3 });
            suaPesqTemplate1.NaoFiltraEmpresa = true;
            suaPesqTemplate1.NaoFiltraFilial = true;
            suaPesqTemplate1.Nome = "pesqcliente";
            suaPesqTemplate1.NomeDaTabela = "Cliente";
            suaPesqTemplateItem4.Campo = "PPgCodigo";
            suaPesqTemplateItem4.CampoDePesquisa = true;
            suaPesqTemplateItem4.Descricao = "Código";
            suaPesqTemplateItem4.TipoCampo = FenraVex.SuaPesqTipoCampo.spTcInteiro;
            suaPesqTemplateItem5.Campo = "PPgDescricao";
            suaPesqTemplateItem5.CampoDePesquisa = true;
            suaPesqTemplateItem5.Descricao = "Descrição";
            suaPesqTemplateItem5.TipoCampo = FenraVex.SuaPesqTipoCampo.spTcTexto;
            suaPesqTemplate2.CampoChave = "PPgCodigo";
            suaPesqTemplate2.CampoDescricao = "PPgDescricao";
            suaPesqTemplate2.DescricaoPesquisa = "Pesquisa de Planos de Pagamento";
            suaPesqTemplate2.Itens.AddRange(new FenraVex.SuaPesqTemplateItem[] { suaPesqTemplateItem4, suaPesqTemplateItem5 });
            suaPesqTemplate2.NaoFiltraEmpresa = true;
            suaPesqTemplate2.NaoFiltraFilial = true;
            suaPesqTemplate2.Nome = "pesqplanopagamento";
            suaPesqTemplate2.NomeDaTabela = "PlanoPagamento";
            this.TemplatePesquisa.Templates.AddRange(new FenraVex.SuaPesqTemplate[] { suaPesqTemplate1, suaPesqTemplate2 });
            this.TemplatePesquisa.TipoBancoDados = FenraVex.FenraVexDBTipo.SQLite;
            // 
            // frmRelatorioBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 200);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRelatorioBase";
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Button btnImprimir;
        protected System.Windows.Forms.Button btnSair;
        protected FenraVex.ucPesquisaTemplate TemplatePesquisa;
    }
}
