/*
 * Maximized window holding only a CrystalReportViewer that fills it. The viewer field is public so
 * callers can reach it directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenraVex
{
    /// <summary>
    /// Visualizador dos relatórios Crystal
    /// </summary>
    public class frmVisualizador : Form
    {
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public frmVisualizador()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // frmVisualizador
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmVisualizador";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Visualizador";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
