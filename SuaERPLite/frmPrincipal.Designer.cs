namespace SuaERPLite
{
    partial class frmPrincipal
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContasReceber = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLucroPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecebimentoPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuRelatorios });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuRelatorios
            // 
            this.mnuRelatorios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuContasReceber, this.mnuLucroPeriodo, this.mnuRecebimentoPeriodo });
            this.mnuRelatorios.Name = "mnuRelatorios";
            this.mnuRelatorios.Size = new System.Drawing.Size(71, 20);
            this.mnuRelatorios.Text = "Relatórios";
            // 
            // mnuContasReceber
            // 
            this.mnuContasReceber.Name = "mnuContasReceber";
            this.mnuContasReceber.Size = new System.Drawing.Size(210, 22);
            this.mnuContasReceber.Text = "Contas a Receber";
            this.mnuContasReceber.Click += new System.EventHandler(this.mnuContasReceber_Click);
            // 
            // mnuLucroPeriodo
            // 
            this.mnuLucroPeriodo.Name = "mnuLucroPeriodo";
            this.mnuLucroPeriodo.Size = new System.Drawing.Size(210, 22);
            this.mnuLucroPeriodo.Text = "Lucro por Período";
            this.mnuLucroPeriodo.Click += new System.EventHandler(this.mnuLucroPeriodo_Click);
            // 
            // mnuRecebimentoPeriodo
            // 
            this.mnuRecebimentoPeriodo.Name = "mnuRecebimentoPeriodo";
            this.mnuRecebimentoPeriodo.Size = new System.Drawing.Size(210, 22);
            this.mnuRecebimentoPeriodo.Text = "Recebimento por Período";
            this.mnuRecebimentoPeriodo.Click += new System.EventHandler(this.mnuRecebimentoPeriodo_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SuaERPLite";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuRelatorios;
        private System.Windows.Forms.ToolStripMenuItem mnuContasReceber;
        private System.Windows.Forms.ToolStripMenuItem mnuLucroPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuRecebimentoPeriodo;
    }
}
