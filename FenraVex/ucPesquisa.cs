/*
 * Lookup control with a key text box, buttons to select, clear or search, and a label showing the
 * matched description. Selecionar builds a select on the template's table, filtered by key,
 * branch, company and extra where clauses. It runs the query through a database object picked by
 * Template.TipoBancoDados and loads ValorChave, Descricao and LinhaDados from the first row.
 * Limpar resets that state. Searching opens a dialog that gets this control as Pesquisa, and the
 * events let the host react before a search, after it, after a selection and after a clear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace FenraVex
{
    public class ucPesquisa : UserControl
    {
        private SuaPesqTemplate _PesqTemplate;
        private string _TemplateName;

        private Button btnLimpar;
        private Button btnSelecionar;
        private Button btnPesquisar;
        private Label lblDescricao;
        public TextBox txtPesquisa;
        private IContainer components = null;

        public ucPesquisa()
        {            
            InitializeComponent();
            Selecionado = false;
            txtPesquisa.KeyPress += new KeyPressEventHandler(TxtPesquisa_KeyPress);
        }

        /// <summary>
        /// In numeric mode every character that is neither a digit nor a control character is
        /// rejected, so backspace still works; other modes accept all keys.
        /// </summary>
        private void TxtPesquisa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (TipoDigitacao == ucPesquisaTipo.ecTNumero)
                e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        [Browsable(false)]
        public String ValorChave { get; set; }
        [Browsable(false)]
        public String Descricao { get; set; }
        [Browsable(false)]
        public DataRow LinhaDados { get; set; }

        public event System.EventHandler AoSelecionar;
        public event System.EventHandler AoLimpar;
        public event System.EventHandler AoPesquisar;
        public event System.EventHandler AntesDePesquisar;

        [Browsable(false)]
        public String SQLWhere { get; set; }

        [Browsable(false)]
        public Boolean Selecionado { get; set; }

        [Browsable(false)]
        public List<ucPesquisaMultiplo> lstPesquisaMultiploPadrao { get; set; }

        public ucPesquisaTipo TipoDigitacao { get; set; }

        public int TextBoxWidth
        {
            get { return txtPesquisa.Width; }
            set { txtPesquisa.Width = value; }
        }

        public bool ExibirDescricao
        {
            get { return lblDescricao.Visible; }
            set { lblDescricao.Visible = value; }
        }

        public ucPesquisaTemplate Template { get; set; }

        /// <summary>
        /// _PesqTemplate is resolved only when Template is already set, so Template must be
        /// assigned before TemplateName or the lookup template stays unresolved.
        /// </summary>
        public string TemplateName
        {
            get { return _TemplateName; }
            set {
                    _TemplateName = value;
                    if (Template != null) _PesqTemplate = Template.retornaTemplatePeloNome(_TemplateName);
                }
        }

        public String Value
        {
            get { return txtPesquisa.Text; }
            set { txtPesquisa.Text = value; }
        }

        /// <summary>
        /// FiltrosMultiplos picks the multi-filter dialog or the single one. AoPesquisar fires
        /// after the dialog closes whatever button closed it, and the dialog result is returned
        /// unchanged.
        /// </summary>
        public DialogResult ChamaFormPesquisa()
        {
            DialogResult tRetorno = DialogResult.OK;

            if (_PesqTemplate.FiltrosMultiplos)
            {
                ucPesquisaFormMultiplo ucForm = new ucPesquisaFormMultiplo();
                ucForm.PesqTemplate = _PesqTemplate;
                ucForm.Template = Template;
                ucForm.Pesquisa = this;
                ucForm.lstPesquisaMultiploPadrao = lstPesquisaMultiploPadrao;
                tRetorno = ucForm.ShowDialog();
                ucForm.Dispose();
                if (AoPesquisar != null)
                    AoPesquisar(this, null);
            }
            else
            {
                ucPesquisaForm ucForm = new ucPesquisaForm();
                ucForm.PesqTemplate = _PesqTemplate;
                ucForm.Template = Template;
                ucForm.Pesquisa = this;
                tRetorno = ucForm.ShowDialog();
                ucForm.Dispose();
                if (AoPesquisar != null)
                    AoPesquisar(this, null);
            }

            return tRetorno;
        }

        /// <summary>
        /// Runs on Load, so a TextBoxWidth set before the control loads is replaced by 89.
        /// </summary>
        private void ucPesquisa_Load(object sender, EventArgs e)
        {
            TextBoxWidth = 89;
        }

        private void ucPesquisa_Resize(object sender, EventArgs e)
        {
            // Keeps the label's right edge tied to the control's width: at the designer width of
            // 485 the label is 286 wide, and at 585 it becomes 386.
            lblDescricao.Width = 286 - (485 - this.Width);
        }

        private void ucPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F in the text box does the same as the search button, including
            // AntesDePesquisar.
            if ((e.KeyCode == Keys.F) && (e.Modifiers == Keys.Control))
            {
                if (AntesDePesquisar != null)
                    AntesDePesquisar(this, null);
                ChamaFormPesquisa();
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            if (AntesDePesquisar != null)
                AntesDePesquisar(this, null);
            ChamaFormPesquisa();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();            
        }

        public void Selecionar()
        {            
            FenraVexDBBase SuaDB = null;

            if (Template.TipoBancoDados == FenraVexDBTipo.SQLServer)
                SuaDB = new FenraVexDB(Template.ConnectionString);
            else if (Template.TipoBancoDados == FenraVexDBTipo.SQLite)
                SuaDB = new FenraVexSQLiteDB(Template.ConnectionString);

            StringBuilder tSQL = new StringBuilder();

            tSQL.AppendLine("select * from " + _PesqTemplate.NomeDaTabela);
            // The 1=1 lets every later filter start with "and", and single quotes in the typed key
            // are doubled to keep it inside the literal.
            tSQL.AppendLine("where 1=1 and " + _PesqTemplate.CampoChave + " = '" + txtPesquisa.Text.Replace("'", "''") + "'");

            string tFilial = "";
            int? tEmpresa = null;

            // A template flag skips the branch lookup, and an empty branch adds no clause.
            if (!_PesqTemplate.NaoFiltraFilial)
                tFilial = FenraVexFuncoes.RetornaFilial(_PesqTemplate.NomeDaTabela, Template.ConnectionString, Template.TipoBancoDados);

            if (!_PesqTemplate.NaoFiltraEmpresa)                
                tEmpresa = FenraVexFuncoes.RetornaEmpresa(_PesqTemplate.NomeDaTabela, Template.ConnectionString, Template.TipoBancoDados);

            if (!String.IsNullOrEmpty(tFilial))
                tSQL.AppendLine("and " + _PesqTemplate.NomeDaTabela + ".FilCodigo = '" + tFilial + "'");

            if (tEmpresa.HasValue)
                tSQL.AppendLine("and " + _PesqTemplate.NomeDaTabela + ".EmpCodigo = " + tEmpresa.Value.ToString());

            if (!String.IsNullOrEmpty(SQLWhere))
                tSQL.AppendLine("and " + SQLWhere);

            // A lone "and" comes before all template fragments, so when there are several each one
            // after the first must carry its own connector.
            if (_PesqTemplate.SQLWhere != null && _PesqTemplate.SQLWhere.Count > 0)
            {
                tSQL.AppendLine("and");
                foreach (String lStr in _PesqTemplate.SQLWhere)
                    tSQL.AppendLine(lStr);
            }

            DataSet ds = SuaDB.ExecuteFill(tSQL.ToString());
            
            // Earlier selection state is cleared before the result is checked, so a failed lookup
            // leaves nothing from a previous match.
            lblDescricao.Text = "";
            ValorChave = "";
            Descricao = "";
            LinhaDados = null;

            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Valor não Encontrado!", "Valor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Selecionado = false;
            }
            else
            {
                // When several rows match, only the first is used.
                LinhaDados = ds.Tables[0].Rows[0];
                Descricao = LinhaDados[_PesqTemplate.CampoDescricao].ToString();
                ValorChave = LinhaDados[_PesqTemplate.CampoChave].ToString();
                // Typing is locked once a value is selected; Limpar unlocks it.
                txtPesquisa.Enabled = false;
                lblDescricao.Text = Descricao;
                Selecionado = true;
                if (AoSelecionar != null) AoSelecionar(this, null);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        /// <summary>
        /// Resets the same state Selecionar fills, returns focus with the text selected, and raises
        /// AoLimpar last.
        /// </summary>
        public void Limpar()
        {
            txtPesquisa.Text = "";
            lblDescricao.Text = "";
            txtPesquisa.Enabled = true;
            txtPesquisa.Focus();
            txtPesquisa.SelectAll();
            Selecionado = false;
            ValorChave = "";
            Descricao = "";
            LinhaDados = null;
            if (AoLimpar != null) AoLimpar(this, null);
        }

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
            this.txtPesquisa = new TextBox();
            this.lblDescricao = new Label();
            this.btnPesquisar = new Button();
            this.btnLimpar = new Button();
            this.btnSelecionar = new Button();
            this.SuspendLayout();
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Location = new Point(4, 4);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new Size(89, 20);
            this.txtPesquisa.TabIndex = 0;
            this.txtPesquisa.KeyDown += new KeyEventHandler(this.txtPesquisa_KeyDown);
            // 
            // lblDescricao
            // 
            this.lblDescricao.BorderStyle = BorderStyle.Fixed3D;
            this.lblDescricao.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.Location = new Point(196, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new Size(286, 23);
            this.lblDescricao.TabIndex = 13;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatStyle = FlatStyle.Flat;
            this.btnPesquisar.Image = global::FenraVex.Properties.Resources.find;
            this.btnPesquisar.Location = new Point(161, 3);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(29, 23);
            this.btnPesquisar.TabIndex = 12;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatStyle = FlatStyle.Flat;
            this.btnLimpar.Image = global::FenraVex.Properties.Resources.limpar;
            this.btnLimpar.Location = new Point(130, 3);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new Size(29, 23);
            this.btnLimpar.TabIndex = 11;
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.FlatStyle = FlatStyle.Flat;
            this.btnSelecionar.Image = global::FenraVex.Properties.Resources.selecionar;
            this.btnSelecionar.Location = new Point(99, 3);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new Size(29, 23);
            this.btnSelecionar.TabIndex = 10;
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // ucPesquisa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnLimpar);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.txtPesquisa);
            this.Name = "ucPesquisa";
            this.Size = new Size(485, 30);
            this.Load += new System.EventHandler(this.ucPesquisa_Load);
            this.Resize += new System.EventHandler(this.ucPesquisa_Resize);
            this.KeyDown += new KeyEventHandler(this.ucPesquisa_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
