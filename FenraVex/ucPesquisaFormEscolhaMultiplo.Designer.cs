namespace FenraVex
{
    partial class ucPesquisaFormEscolhaMultiplo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            lblRegistros = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            btnLimpar = new System.Windows.Forms.Button();
            btnAdicionar = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            btnCancelar = new System.Windows.Forms.Button();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            cbCondicao = new System.Windows.Forms.ComboBox();
            lblCondicao = new System.Windows.Forms.Label();
            txtFiltroAdicionado = new System.Windows.Forms.TextBox();
            btnOK = new System.Windows.Forms.Button();
            dgPesquisa = new System.Windows.Forms.DataGridView();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            exportarParaCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            salvarOrdemDasColunasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            restaurarOrdemDasColunasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            txtFiltro = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            cbOperacao = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cbCampo = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            cbOpcao = new System.Windows.Forms.ComboBox();
            dtData = new System.Windows.Forms.DateTimePicker();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            btnPesquisar = new System.Windows.Forms.Button();
            chkSelecionarTodos = new System.Windows.Forms.CheckBox();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgPesquisa).BeginInit();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // lblRegistros
            // 
            lblRegistros.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblRegistros.AutoSize = true;
            lblRegistros.Location = new System.Drawing.Point(125, 461);
            lblRegistros.Name = "lblRegistros";
            lblRegistros.Size = new System.Drawing.Size(0, 13);
            lblRegistros.TabIndex = 65;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(10, 461);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(115, 13);
            label5.TabIndex = 64;
            label5.Text = "Total de Registros:";
            // 
            // btnLimpar
            // 
            btnLimpar.Image = Properties.Resources.limpar;
            btnLimpar.Location = new System.Drawing.Point(697, 95);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new System.Drawing.Size(30, 23);
            btnLimpar.TabIndex = 62;
            btnLimpar.UseVisualStyleBackColor = true;
            btnLimpar.Click += btnLimpar_Click;
            // 
            // btnAdicionar
            // 
            btnAdicionar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAdicionar.Image = Properties.Resources.add;
            btnAdicionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAdicionar.Location = new System.Drawing.Point(630, 46);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new System.Drawing.Size(97, 23);
            btnAdicionar.TabIndex = 61;
            btnAdicionar.Text = "Adicionar";
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += btnAdicionar_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(7, 60);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(40, 13);
            label4.TabIndex = 57;
            label4.Text = "Filtro(s)";
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancelar.Image = Properties.Resources.cancel;
            btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancelar.Location = new System.Drawing.Point(633, 460);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(94, 23);
            btnCancelar.TabIndex = 56;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(311, 17);
            toolStripStatusLabel1.Text = "Clique com Botão direito na Grade para Exportar para CSV";
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new System.Drawing.Point(0, 489);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(734, 22);
            statusStrip1.TabIndex = 63;
            statusStrip1.Text = "statusStrip1";
            // 
            // cbCondicao
            // 
            cbCondicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCondicao.FormattingEnabled = true;
            cbCondicao.Items.AddRange(new object[] { "E", "OU" });
            cbCondicao.Location = new System.Drawing.Point(532, 19);
            cbCondicao.Name = "cbCondicao";
            cbCondicao.Size = new System.Drawing.Size(83, 21);
            cbCondicao.TabIndex = 59;
            cbCondicao.Visible = false;
            // 
            // lblCondicao
            // 
            lblCondicao.AutoSize = true;
            lblCondicao.Location = new System.Drawing.Point(529, 2);
            lblCondicao.Name = "lblCondicao";
            lblCondicao.Size = new System.Drawing.Size(52, 13);
            lblCondicao.TabIndex = 60;
            lblCondicao.Text = "Condição";
            lblCondicao.Visible = false;
            // 
            // txtFiltroAdicionado
            // 
            txtFiltroAdicionado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtFiltroAdicionado.Location = new System.Drawing.Point(10, 77);
            txtFiltroAdicionado.Multiline = true;
            txtFiltroAdicionado.Name = "txtFiltroAdicionado";
            txtFiltroAdicionado.ReadOnly = true;
            txtFiltroAdicionado.Size = new System.Drawing.Size(680, 41);
            txtFiltroAdicionado.TabIndex = 58;
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.Image = Properties.Resources.accept;
            btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOK.Location = new System.Drawing.Point(533, 460);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(94, 23);
            btnOK.TabIndex = 55;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // dgPesquisa
            // 
            dgPesquisa.AllowUserToAddRows = false;
            dgPesquisa.AllowUserToDeleteRows = false;
            dgPesquisa.AllowUserToOrderColumns = true;
            dgPesquisa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgPesquisa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgPesquisa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgPesquisa.ContextMenuStrip = contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgPesquisa.DefaultCellStyle = dataGridViewCellStyle2;
            dgPesquisa.Location = new System.Drawing.Point(10, 124);
            dgPesquisa.Name = "dgPesquisa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgPesquisa.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgPesquisa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgPesquisa.Size = new System.Drawing.Size(717, 330);
            dgPesquisa.TabIndex = 52;
            dgPesquisa.CellDoubleClick += dgPesquisa_CellDoubleClick;
            dgPesquisa.KeyDown += dgPesquisa_KeyDown;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { exportarParaCSVToolStripMenuItem, gradeToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(168, 48);
            // 
            // exportarParaCSVToolStripMenuItem
            // 
            exportarParaCSVToolStripMenuItem.Name = "exportarParaCSVToolStripMenuItem";
            exportarParaCSVToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            exportarParaCSVToolStripMenuItem.Text = "Exportar para CSV";
            exportarParaCSVToolStripMenuItem.Click += exportarParaCSVToolStripMenuItem_Click;
            // 
            // gradeToolStripMenuItem
            // 
            gradeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { salvarOrdemDasColunasToolStripMenuItem, restaurarOrdemDasColunasToolStripMenuItem });
            gradeToolStripMenuItem.Name = "gradeToolStripMenuItem";
            gradeToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            gradeToolStripMenuItem.Text = "Grade";
            // 
            // salvarOrdemDasColunasToolStripMenuItem
            // 
            salvarOrdemDasColunasToolStripMenuItem.Name = "salvarOrdemDasColunasToolStripMenuItem";
            salvarOrdemDasColunasToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            salvarOrdemDasColunasToolStripMenuItem.Text = "Salvar Ordem das Colunas";
            salvarOrdemDasColunasToolStripMenuItem.Click += salvarOrdemDasColunasToolStripMenuItem_Click;
            // 
            // restaurarOrdemDasColunasToolStripMenuItem
            // 
            restaurarOrdemDasColunasToolStripMenuItem.Name = "restaurarOrdemDasColunasToolStripMenuItem";
            restaurarOrdemDasColunasToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            restaurarOrdemDasColunasToolStripMenuItem.Text = "Restaurar Ordem das Colunas";
            restaurarOrdemDasColunasToolStripMenuItem.Click += restaurarOrdemDasColunasToolStripMenuItem_Click;
            // 
            // txtFiltro
            // 
            txtFiltro.Location = new System.Drawing.Point(289, 20);
            txtFiltro.Name = "txtFiltro";
            txtFiltro.Size = new System.Drawing.Size(237, 20);
            txtFiltro.TabIndex = 45;
            txtFiltro.KeyDown += txtFiltro_KeyDown;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(289, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(29, 13);
            label3.TabIndex = 51;
            label3.Text = "Filtro";
            // 
            // cbOperacao
            // 
            cbOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOperacao.FormattingEnabled = true;
            cbOperacao.Location = new System.Drawing.Point(161, 20);
            cbOperacao.Name = "cbOperacao";
            cbOperacao.Size = new System.Drawing.Size(121, 21);
            cbOperacao.TabIndex = 49;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(158, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 13);
            label2.TabIndex = 50;
            label2.Text = "Operação";
            // 
            // cbCampo
            // 
            cbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCampo.FormattingEnabled = true;
            cbCampo.Location = new System.Drawing.Point(10, 20);
            cbCampo.Name = "cbCampo";
            cbCampo.Size = new System.Drawing.Size(141, 21);
            cbCampo.TabIndex = 46;
            cbCampo.SelectedIndexChanged += cbCampo_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(40, 13);
            label1.TabIndex = 47;
            label1.Text = "Campo";
            // 
            // cbOpcao
            // 
            cbOpcao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOpcao.FormattingEnabled = true;
            cbOpcao.Location = new System.Drawing.Point(289, 20);
            cbOpcao.Name = "cbOpcao";
            cbOpcao.Size = new System.Drawing.Size(121, 21);
            cbOpcao.TabIndex = 54;
            // 
            // dtData
            // 
            dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtData.Location = new System.Drawing.Point(292, 20);
            dtData.Name = "dtData";
            dtData.Size = new System.Drawing.Size(98, 20);
            dtData.TabIndex = 53;
            dtData.Visible = false;
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.DefaultExt = "csv";
            saveFileDialog1.Filter = "CSV | *.csv";
            // 
            // btnPesquisar
            // 
            btnPesquisar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPesquisar.Image = Properties.Resources.find;
            btnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPesquisar.Location = new System.Drawing.Point(630, 17);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(97, 23);
            btnPesquisar.TabIndex = 48;
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // chkSelecionarTodos
            // 
            chkSelecionarTodos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            chkSelecionarTodos.AutoSize = true;
            chkSelecionarTodos.Location = new System.Drawing.Point(418, 464);
            chkSelecionarTodos.Name = "chkSelecionarTodos";
            chkSelecionarTodos.Size = new System.Drawing.Size(109, 17);
            chkSelecionarTodos.TabIndex = 66;
            chkSelecionarTodos.Text = "Selecionar Todos";
            chkSelecionarTodos.UseVisualStyleBackColor = true;
            chkSelecionarTodos.CheckedChanged += chkSelecionarTodos_CheckedChanged;
            // 
            // ucPesquisaFormEscolhaMultiplo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(734, 511);
            Controls.Add(chkSelecionarTodos);
            Controls.Add(lblRegistros);
            Controls.Add(label5);
            Controls.Add(btnLimpar);
            Controls.Add(btnAdicionar);
            Controls.Add(label4);
            Controls.Add(btnCancelar);
            Controls.Add(statusStrip1);
            Controls.Add(cbCondicao);
            Controls.Add(lblCondicao);
            Controls.Add(txtFiltroAdicionado);
            Controls.Add(btnOK);
            Controls.Add(dgPesquisa);
            Controls.Add(txtFiltro);
            Controls.Add(label3);
            Controls.Add(cbOperacao);
            Controls.Add(label2);
            Controls.Add(cbCampo);
            Controls.Add(label1);
            Controls.Add(cbOpcao);
            Controls.Add(dtData);
            Controls.Add(btnPesquisar);
            KeyPreview = true;
            MaximizeBox = false;
            Name = "ucPesquisaFormEscolhaMultiplo";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "ucPesquisaFormEscolhaMultiplo";
            Load += ucPesquisaFormEscolhaMultiplo_Load;
            KeyDown += ucPesquisaFormEscolhaMultiplo_KeyDown;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgPesquisa).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblRegistros;
        private System.Windows.Forms.Label label5;
        protected System.Windows.Forms.Button btnLimpar;
        protected System.Windows.Forms.Button btnAdicionar;
        protected System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        protected System.Windows.Forms.ComboBox cbCondicao;
        protected System.Windows.Forms.Label lblCondicao;
        protected System.Windows.Forms.TextBox txtFiltroAdicionado;
        private System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.DataGridView dgPesquisa;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem exportarParaCSVToolStripMenuItem;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbOperacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbCampo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbOpcao;
        private System.Windows.Forms.DateTimePicker dtData;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.ToolStripMenuItem gradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvarOrdemDasColunasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarOrdemDasColunasToolStripMenuItem;
        protected System.Windows.Forms.CheckBox chkSelecionarTodos;
    }
}
