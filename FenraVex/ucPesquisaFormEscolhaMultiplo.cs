/*
 * A search dialog that builds SQL text from the template in PesqTemplate, runs it through a
 * database helper picked by Template.TipoBancoDados, shows the rows in a grid with a checkbox
 * column first, and returns the key values of the ticked rows in PesquisaRetorno. Load fills the
 * field list and the grid columns. Changing the field rebuilds the operator list and shows the
 * right input control. Pesquisar puts together template fragments, branch and company filters, an
 * optional extra where, and then either the on-screen filter or the list built with Adicionar.
 * PesqTemplate and Template must be set before the form is shown, because Load and Pesquisar read
 * them directly.
 */
namespace FenraVex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Text;
    using System.Data;

    public partial class ucPesquisaFormEscolhaMultiplo : Form
    {
        /// <summary>
        /// Only builds the controls. The template properties are read later, in Load, so a caller
        /// can assign them after construction but before showing the form.
        /// </summary>
        public ucPesquisaFormEscolhaMultiplo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pesquisa Template
        /// </summary>
        public SuaPesqTemplate PesqTemplate { get; set; }

        /// <summary>
        /// Template de Pesquisa
        /// </summary>
        public ucPesquisaTemplate Template { get; set; }

        /// <summary>
        /// Dados Retornoado da Pesquisa
        /// </summary>
        public DataSet dsDados { get; set; }

        /// <summary>
        /// Pesquisa SQL Adicional
        /// </summary>
        public ucPesquisa Pesquisa { get; set; }

        /// <summary>
        /// Dados de Retorno da Pesquisa
        /// </summary>
        public List<string> PesquisaRetorno { get; set; }

        /// <summary>
        /// Lista de Pesquisa Multiplo
        /// </summary>
        public List<ucPesquisaMultiplo> lstPesquisaMultiplo { get; set; }

        /// <summary>
        /// Sets up the form from PesqTemplate. The grid gets one checkbox column first and then one
        /// read-only column per template item, so index 0 is always the choice cell that
        /// btnOK_Click and chkSelecionarTodos_CheckedChanged read.
        /// </summary>
        private void ucPesquisaFormEscolhaMultiplo_Load(object sender, EventArgs e)
        {
            lblRegistros.Text = "0";
            // btnPesquisar_Click and MontaCampoFiltro read this list, and Load is where it is
            // first created.
            lstPesquisaMultiplo = new List<ucPesquisaMultiplo>();

            // Index 0 is "E", the first item the designer puts in cbCondicao, so added filters
            // default to an AND link.
            cbCondicao.SelectedIndex = 0;

            // A width of zero keeps the designer width of 734.
            if (PesqTemplate.FormWidth != 0)
                this.Width = PesqTemplate.FormWidth;

            // Only items flagged CampoDePesquisa can be picked as a filter field. Every item still
            // gets a grid column in the loop below.
            var lSPesqTemplateItem = from p in PesqTemplate.Itens.OfType<SuaPesqTemplateItem>()
                                     where p.CampoDePesquisa == true
                                     select p;

            // Picks the default field: CampoPesquisaPadrao when it is set, otherwise
            // CampoDescricao. The query is deferred and only runs at the Count() and First() calls
            // further down.
            var lSPesqTemplateItemPadrao = from p in PesqTemplate.Itens.OfType<SuaPesqTemplateItem>()
                                           where p.Campo == (string.IsNullOrEmpty(PesqTemplate.CampoPesquisaPadrao) ?
                                                                                              PesqTemplate.CampoDescricao : PesqTemplate.CampoPesquisaPadrao)
                                           select p;

            // The items themselves are the list entries, which is why cbCampo_SelectedIndexChanged
            // and the search code can cast SelectedItem back to SuaPesqTemplateItem. SelectedValue
            // gives the Campo name.
            cbCampo.DataSource = lSPesqTemplateItem.ToList();
            cbCampo.ValueMember = "Campo";
            cbCampo.DisplayMember = "Descricao";

            this.Text = PesqTemplate.DescricaoPesquisa;

            // Turned off so that only the columns added here appear when a DataTable is bound.
            // Result columns with no template item stay hidden.
            dgPesquisa.AutoGenerateColumns = false;

            DataGridViewCheckBoxColumn chkEscolha = new DataGridViewCheckBoxColumn();
            dgPesquisa.Columns.Add(chkEscolha);

            // Binds the checkbox to a result column named "Escolha" when the query returns one.
            dgPesquisa.Columns[dgPesquisa.Columns.Count - 1].DataPropertyName = "Escolha";
            dgPesquisa.Columns[dgPesquisa.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            // The explicit cast in this foreach expects every entry to be a SuaPesqTemplateItem,
            // unlike the OfType queries above, which skip other types.
            foreach (SuaPesqTemplateItem item in PesqTemplate.Itens)
            {
                // The column Name is item.Campo. btnOK_Click finds the key cell by
                // PesqTemplate.CampoChave, so CampoChave must equal the Campo of one item.
                dgPesquisa.Columns.Add(item.Campo, item.Descricao);
                dgPesquisa.Columns[dgPesquisa.Columns.Count - 1].DataPropertyName = item.Campo;
                dgPesquisa.Columns[dgPesquisa.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgPesquisa.Columns[dgPesquisa.Columns.Count - 1].ReadOnly = true;

                // Formato is applied as a .NET format string on the cell style, for example for
                // dates or numbers.
                if (!string.IsNullOrEmpty(item.Formato))
                    dgPesquisa.Columns[dgPesquisa.Columns.Count - 1].DefaultCellStyle.Format = item.Formato;
            }

            // When no item matches the default field, cbCampo keeps whatever selection it got from
            // data binding.
            if (lSPesqTemplateItemPadrao.Count() > 0)
                cbCampo.SelectedItem = lSPesqTemplateItemPadrao.First();

            try
            {
                // Applies the column order saved under PesqTemplate.Nome. A failure only shows a
                // message, so the form still opens with the designer order.
                SuaDataGridView.SetColumnOrder(dgPesquisa, PesqTemplate.Nome);
            }
            catch (Exception err)
            {
                FenraVexMensagem.Erro("Erro ao Ordenar as Colunas da Grade, informe: " + err.Message + "!", "Erro");
            }

            // Runs a search right away, using the operator that the default field's
            // SelectedIndexChanged chose.
            if (PesqTemplate.AoAbrirSelecionaTudo)
                btnPesquisar_Click(sender, e);
        }

        /// <summary>
        /// Hides all three value controls and shows one again, chosen by TipoCampo and
        /// CampoDeEscolha, then rebuilds cbOperacao. "Tudo" is item 0 unless BloqueiaOpcaoTudo is
        /// set, so every later index shifts by one. The SelectedIndex values below are picked so
        /// the same operator ends up selected either way.
        /// </summary>
        private void cbCampo_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtFiltro.Visible = false;
            dtData.Visible = false;
            cbOpcao.Visible = false;

            if (cbCampo.SelectedItem != null)
            {
                SuaPesqTemplateItem item = (SuaPesqTemplateItem)cbCampo.SelectedItem;

                // Cleared on every field change, so an operator valid for the old type can't stay
                // selected for the new one.
                cbOperacao.Items.Clear();

                if (!PesqTemplate.BloqueiaOpcaoTudo)
                    cbOperacao.Items.Add("Tudo");

                if (item.TipoCampo == SuaPesqTipoCampo.spTcInteiro)
                {
                    if (!item.CampoDeEscolha)
                    {
                        txtFiltro.Visible = true;

                        cbOperacao.Items.Add("Igual");
                        cbOperacao.Items.Add("Diferente");
                        cbOperacao.Items.Add("Menor");
                        cbOperacao.Items.Add("Menor Igual");
                        cbOperacao.Items.Add("Maior");
                        cbOperacao.Items.Add("Maior Igual");

                        // Index 0 is "Tudo" (no filter) when it is allowed, otherwise "Igual".
                        cbOperacao.SelectedIndex = 0;

                        txtFiltro.Focus();
                    }
                    else
                    {
                        cbOpcao.Visible = true;

                        cbOperacao.Items.Add("Igual");
                        cbOperacao.Items.Add("Diferente");

                        // With "Tudo" the list is Tudo, Igual, Diferente, so index 1 is Igual.
                        // Without it, index 0 is Igual.
                        if (!PesqTemplate.BloqueiaOpcaoTudo)
                            cbOperacao.SelectedIndex = 1;
                        else
                            cbOperacao.SelectedIndex = 0;

                        cbOpcao.Focus();
                    }
                }
                else if (item.TipoCampo == SuaPesqTipoCampo.spTcData)
                {
                    // Dates are entered only through dtData. Both search paths read its value, not
                    // txtFiltro.
                    dtData.Visible = true;

                    cbOperacao.Items.Add("Igual");
                    cbOperacao.Items.Add("Diferente");
                    cbOperacao.Items.Add("Menor");
                    cbOperacao.Items.Add("Menor Igual");
                    cbOperacao.Items.Add("Maior");
                    cbOperacao.Items.Add("Maior Igual");

                    if (!PesqTemplate.BloqueiaOpcaoTudo)
                        cbOperacao.SelectedIndex = 1;
                    else
                        cbOperacao.SelectedIndex = 0;

                    dtData.Focus();
                }
                else if (item.TipoCampo == SuaPesqTipoCampo.spTcTexto)
                {
                    if (!item.CampoDeEscolha)
                    {
                        txtFiltro.Visible = true;

                        cbOperacao.Items.Add("Igual");
                        cbOperacao.Items.Add("Diferente");
                        cbOperacao.Items.Add("Inicie");
                        cbOperacao.Items.Add("Termine");
                        cbOperacao.Items.Add("Contenha");

                        // With "Tudo" the list is Tudo, Igual, Diferente, Inicie, Termine,
                        // Contenha, so index 5 is Contenha. Without it, index 4 is Contenha.
                        // Free-text fields therefore default to a contains search.
                        if (!PesqTemplate.BloqueiaOpcaoTudo)
                            cbOperacao.SelectedIndex = 5;
                        else
                            cbOperacao.SelectedIndex = 4;

                        txtFiltro.Focus();
                    }
                    else
                    {
                        cbOpcao.Visible = true;

                        cbOperacao.Items.Add("Igual");
                        cbOperacao.Items.Add("Diferente");

                        if (!PesqTemplate.BloqueiaOpcaoTudo)
                            cbOperacao.SelectedIndex = 1;
                        else
                            cbOperacao.SelectedIndex = 0;

                        cbOpcao.Focus();
                    }
                }
                else if (item.TipoCampo == SuaPesqTipoCampo.spTcLogico)
                {
                    // Logical fields use the free-text box with only equality operators. This
                    // branch moves no focus.
                    txtFiltro.Visible = true;

                    cbOperacao.Items.Add("Igual");
                    cbOperacao.Items.Add("Diferente");

                    cbOperacao.SelectedIndex = 0;
                }
                else if (item.TipoCampo == SuaPesqTipoCampo.spTcValor)
                {
                    if (!item.CampoDeEscolha)
                    {
                        txtFiltro.Visible = true;

                        cbOperacao.Items.Add("Igual");
                        cbOperacao.Items.Add("Diferente");
                        cbOperacao.Items.Add("Menor");
                        cbOperacao.Items.Add("Menor Igual");
                        cbOperacao.Items.Add("Maior");
                        cbOperacao.Items.Add("Maior Igual");

                        cbOperacao.SelectedIndex = 0;

                        txtFiltro.Focus();
                    }
                    else
                    {
                        cbOpcao.Visible = true;

                        cbOperacao.Items.Add("Igual");
                        cbOperacao.Items.Add("Diferente");

                        if (!PesqTemplate.BloqueiaOpcaoTudo)
                            cbOperacao.SelectedIndex = 1;
                        else
                            cbOperacao.SelectedIndex = 0;

                        cbOpcao.Focus();
                    }
                }

                // Runs for any choice field, whatever its type. Only the Inteiro, Texto and Valor
                // branches make cbOpcao visible, though. ValueMember and DisplayMember are set
                // before DataSource so the bound items show Descricao and return Valor.
                if (item.CampoDeEscolha)
                {
                    cbOpcao.ValueMember = "Valor";
                    cbOpcao.DisplayMember = "Descricao";
                    cbOpcao.DataSource = item.ItensEscolha;

                    cbOpcao.Focus();
                }
            }
        }

        /// <summary>
        /// Builds the query as: select Table.* [, first SQLCampos entry] from Table [joins] where
        /// 1=1 [template where] [branch] [company] [extra where] [filter]. It then fills dsDados
        /// and binds its first table to the grid. Only the SQLServer and SQLite database types pick
        /// a helper.
        /// </summary>
        protected void btnPesquisar_Click(object sender, EventArgs e)
        {
            FenraVexDBBase suabd = null;

            if (Template.TipoBancoDados == FenraVexDBTipo.SQLServer)
                suabd = new FenraVexDB(Template.ConnectionString);
            else
                if (Template.TipoBancoDados == FenraVexDBTipo.SQLite)
                suabd = new FenraVexSQLiteDB(Template.ConnectionString);

            StringBuilder strPesquisa = new StringBuilder();
            string strOperacao = "";
            string strValor = "";

            bool blnFiltrar = true;

            // Stops early with no operator. Otherwise it enforces QtdeMinimaCaracteres against
            // txtFiltro. For example, a minimum of 3 rejects "ab" even when the field is a date or
            // choice field, because the check always reads txtFiltro.
            if (cbOperacao.SelectedIndex == -1)
            {
                MessageBox.Show("Nenhuma Operação selecionada!", "Operação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                SuaPesqTemplateItem item = (SuaPesqTemplateItem)cbCampo.SelectedItem;

                if (item.QtdeMinimaCaracteres != 0)
                {
                    if (txtFiltro.Text.Length < item.QtdeMinimaCaracteres)
                    {
                        MessageBox.Show("Deve ser informado " + item.QtdeMinimaCaracteres.ToString() + " para a pesquisa!", "Caracteres Pesquisa",
                                                                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            strPesquisa.AppendLine("select " + PesqTemplate.NomeDaTabela + ".* ");

            // Only the first SQLCampos entry is appended as an extra select expression.
            if (PesqTemplate.SQLCampos.Count != 0)
                strPesquisa.AppendLine(", " + PesqTemplate.SQLCampos[0].ToString());

            strPesquisa.AppendLine("from " + PesqTemplate.NomeDaTabela);

            if (PesqTemplate.SQLJoin.Count != 0)
            {
                foreach (string strJoin in PesqTemplate.SQLJoin)
                {
                    // A join may hold a placeholder shaped like #FILIAL('Tab'). The +9 skips
                    // "#FILIAL('" (7 + 2 characters) to reach the table name, and the end index
                    // points at the closing "')". For "and #FILIAL('Cli')" the table is "Cli", the
                    // removed text is "#FILIAL('Cli')", and it becomes "Cli.FilCodigo = 'x'", or
                    // "1 = 1" when no branch is returned.
                    int intPosicaoIni = strJoin.ToUpper().IndexOf("#FILIAL");

                    if (intPosicaoIni != -1)
                    {
                        int intPosicaoFim = strJoin.ToUpper().IndexOf("')", intPosicaoIni);

                        string Tabela = strJoin.Substring(intPosicaoIni + 9, intPosicaoFim - (intPosicaoIni + 9));
                        string strTextoRetirar = strJoin.Substring(intPosicaoIni, (intPosicaoFim + 2) - intPosicaoIni);
                        string strFilial = FenraVexFuncoes.RetornaFilial(Tabela, Template.ConnectionString, Template.TipoBancoDados);

                        string strSql = strJoin;

                        // Replace rewrites every identical occurrence. A second placeholder naming
                        // a different table in the same join is left as it is.
                        if (!string.IsNullOrEmpty(strFilial))
                            strSql = strJoin.Replace(strTextoRetirar, Tabela + ".FilCodigo = '" + strFilial + "'");
                        else
                            strSql = strJoin.Replace(strTextoRetirar, "1 = 1");

                        strPesquisa.AppendLine(strSql);
                    }
                    else
                        strPesquisa.AppendLine(strJoin);
                }
            }

            // "where 1=1" lets every later clause start with "and", whether or not earlier clauses
            // were added.
            strPesquisa.AppendLine("where 1=1 ");

            if (PesqTemplate.SQLWhere.Count != 0)
            {
                // A single "and" comes before all SQLWhere entries, and they are appended as
                // given. So entries after the first must carry their own connector.
                strPesquisa.AppendLine("and");

                foreach (string strWhere in PesqTemplate.SQLWhere)
                    strPesquisa.AppendLine(strWhere);
            }

            string strFilialPesquisa = "";
            int? intEmpresa = null;

            // The branch and company filters use the main table's name and are skipped when the
            // template flags them off. A null company or an empty branch also adds no clause.
            if (!PesqTemplate.NaoFiltraFilial)
                strFilialPesquisa = FenraVexFuncoes.RetornaFilial(PesqTemplate.NomeDaTabela, Template.ConnectionString, Template.TipoBancoDados);

            if (!PesqTemplate.NaoFiltraEmpresa)
                intEmpresa = FenraVexFuncoes.RetornaEmpresa(PesqTemplate.NomeDaTabela, Template.ConnectionString, Template.TipoBancoDados);

            if (!string.IsNullOrEmpty(strFilialPesquisa))
                strPesquisa.AppendLine("and " + PesqTemplate.NomeDaTabela + ".FilCodigo = '" + strFilialPesquisa + "'");

            if (intEmpresa != null)
                strPesquisa.AppendLine("and " + PesqTemplate.NomeDaTabela + ".EmpCodigo = " + intEmpresa.Value.ToString());

            if (Pesquisa != null)
            {
                if (!string.IsNullOrEmpty(Pesquisa.SQLWhere))
                    strPesquisa.AppendLine("and " + Pesquisa.SQLWhere);
            }

            // Once any filter has been added with Adicionar, the on-screen field, operator and
            // value are ignored and only the list is used.
            if (lstPesquisaMultiplo.Count == 0)
            {
                // Maps the operator label to SQL. Inicie, Termine and Contenha leave strOperacao
                // empty because they are written as like clauses below. "Tudo" turns filtering
                // off.
                switch (cbOperacao.Items[cbOperacao.SelectedIndex].ToString())
                {
                    case "Igual":
                        strOperacao = "=";
                        break;
                    case "Diferente":
                        strOperacao = "<>";
                        break;
                    case "Menor":
                        strOperacao = "<";
                        break;
                    case "Menor Igual":
                        strOperacao = "<=";
                        break;
                    case "Maior":
                        strOperacao = ">";
                        break;
                    case "Maior Igual":
                        strOperacao = ">=";
                        break;
                    case "Tudo":
                        blnFiltrar = false;
                        break;
                }

                if (blnFiltrar)
                {
                    SuaPesqTemplateItem item = (SuaPesqTemplateItem)cbCampo.SelectedItem;

                    // Dates go in quoted as MM/dd/yyyy and are compared against convert(date,
                    // column, 104). Choice values are used as given. Free text has each single
                    // quote doubled, so O'Neil becomes O''Neil.
                    if (item.TipoCampo == SuaPesqTipoCampo.spTcData)
                        strValor = "'" + dtData.Value.ToString("MM/dd/yyyy") + "'";
                    else if (item.CampoDeEscolha)
                        strValor = ((SuaPesqTemplateItemEscolha)cbOpcao.SelectedItem).Valor;
                    else
                        strValor = txtFiltro.Text.Replace("'", "''");

                    string strTabela = "";

                    // An item's Tabela qualifies the column, as in "Cli." + "Nome".
                    if (!string.IsNullOrEmpty(item.Tabela))
                    {
                        strTabela = item.Tabela + ".";
                    }

                    string strCampoWhere = "";

                    // CampoWhere, when set, replaces the bound field name as the column written
                    // into the where clause.
                    if (!string.IsNullOrEmpty(item.CampoWhere))
                        strCampoWhere = item.CampoWhere;
                    else
                        strCampoWhere = cbCampo.SelectedValue.ToString();

                    // For text, "Contenha" with "ab" on Cli.Nome gives "and Cli.Nome like '%ab%'".
                    // A text item with CampoDeEscolhaNome is always compared with the mapped
                    // operator against that column instead.
                    if (item.TipoCampo == SuaPesqTipoCampo.spTcTexto)
                    {
                        if (string.IsNullOrEmpty(item.CampoDeEscolhaNome))
                        {
                            switch (cbOperacao.Items[cbOperacao.SelectedIndex].ToString())
                            {
                                case "Inicie":
                                    strPesquisa.AppendLine("and " + strTabela + strCampoWhere + " like '" + strValor + "%'");
                                    break;
                                case "Termine":
                                    strPesquisa.AppendLine("and " + strTabela + strCampoWhere + " like '%" + strValor + "'");
                                    break;
                                case "Contenha":
                                    strPesquisa.AppendLine("and " + strTabela + strCampoWhere + " like '%" + strValor + "%'");
                                    break;
                                default:
                                    strPesquisa.AppendLine("and " + strTabela + strCampoWhere + strOperacao + " '" + strValor + "'");
                                    break;
                            }
                        }
                        else
                            strPesquisa.AppendLine("and " + strTabela + item.CampoDeEscolhaNome + strOperacao + " '" + strValor + "'");
                    }
                    else
                        if (item.TipoCampo == SuaPesqTipoCampo.spTcData)
                            strPesquisa.AppendLine("and convert(date, " + strTabela + (string.IsNullOrEmpty(item.CampoDeEscolhaNome) ? 
                                                                                                strCampoWhere : item.CampoDeEscolhaNome) + ", 104)" + strOperacao + strValor);
                    else
                        strPesquisa.AppendLine("and " + strTabela +
                            (string.IsNullOrEmpty(item.CampoDeEscolhaNome) ? strCampoWhere : item.CampoDeEscolhaNome) + strOperacao + " '" + strValor + "'");
                }
            }
            else
            {
                // Wraps every added filter in one "and ( ... )" group. Each item's own Condicao
                // links it to the item before it, and the first item's Condicao is ignored. For
                // example, (Nome Contenha a, E) then (Cidade Igual X, OU) gives "and ( (Nome like
                // '%a%') or (Cidade= 'X') )".
                string condicao = "";

                strPesquisa.AppendLine("and (");

                for (int i = 0; i < lstPesquisaMultiplo.Count; i++)
                {
                    ucPesquisaMultiplo item = lstPesquisaMultiplo[i];
                    // Reset for each item, so a "Tudo" item only affects itself.
                    blnFiltrar = true;

                    if (i != 0)
                    {
                        if (item.Condicao.ToUpper() == "E")
                            condicao = "and";
                        else
                            if (item.Condicao.ToUpper() == "OU")
                            condicao = "or";
                    }

                    switch (item.Operador)
                    {
                        case "Igual":
                            strOperacao = "=";
                            break;
                        case "Diferente":
                            strOperacao = "<>";
                            break;
                        case "Menor":
                            strOperacao = "<";
                            break;
                        case "Menor Igual":
                            strOperacao = "<=";
                            break;
                        case "Maior":
                            strOperacao = ">";
                            break;
                        case "Maior Igual":
                            strOperacao = ">=";
                            break;
                        case "Tudo":
                            blnFiltrar = false;
                            break;
                    }

                    if (blnFiltrar)
                    {
                        SuaPesqTemplateItem itPesqT = item.TemplateItem;

                        // btnAdicionar_Click stored the date as dd/MM/yyyy text.
                        // Convert.ToDateTime parses it with the current culture before it is
                        // rewritten as MM/dd/yyyy, so the round trip relies on that culture
                        // reading day first.
                        if (itPesqT.TipoCampo == SuaPesqTipoCampo.spTcData)
                            strValor = "'" + Convert.ToDateTime(item.Valor).ToString("MM/dd/yyyy") + "'";
                        else
                            strValor = (itPesqT.CampoDeEscolha || item.Valor == null) ? item.Valor : item.Valor.Replace("'", "''");

                        string strTabela = "";

                        if (!string.IsNullOrEmpty(item.Tabela))
                        {
                            strTabela = item.Tabela + ".";
                        }

                        string strCampoWhere = "";

                        // Falls back to the Campo captured when the filter was added, not the
                        // field selected now.
                        if (!string.IsNullOrEmpty(item.CampoWhere))
                            strCampoWhere = item.CampoWhere;
                        else
                            strCampoWhere = item.Campo;

                        if (itPesqT.TipoCampo == SuaPesqTipoCampo.spTcTexto)
                        {
                            if (string.IsNullOrEmpty(item.CampoEscolhaNome))
                            {
                                switch (item.Operador)
                                {
                                    case "Inicie":
                                        strPesquisa.AppendLine(condicao + " (" + strTabela + strCampoWhere + " like '" + strValor + "%')");
                                        break;
                                    case "Termine":
                                        strPesquisa.AppendLine(condicao + " (" + strTabela + strCampoWhere + " like '%" + strValor + "')");
                                        break;
                                    case "Contenha":
                                        strPesquisa.AppendLine(condicao + " (" + strTabela + strCampoWhere + " like '%" + strValor + "%')");
                                        break;
                                    default:
                                        strPesquisa.AppendLine(condicao + " (" + strTabela + strCampoWhere + strOperacao + " '" + strValor + "')");
                                        break;
                                }
                            }
                            else
                                strPesquisa.AppendLine(condicao + " (" + strTabela + item.CampoEscolhaNome + strOperacao + " '" + strValor + "')");
                        }
                        else
                            if (item.TemplateItem.TipoCampo == SuaPesqTipoCampo.spTcData)
                            strPesquisa.AppendLine(condicao + " (convert(date, " + strTabela + (string.IsNullOrEmpty(item.CampoEscolhaNome) ? strCampoWhere : item.CampoEscolhaNome) + ", 104)" + strOperacao + strValor + ")");
                        else
                            strPesquisa.AppendLine(condicao + " (" + strTabela + (string.IsNullOrEmpty(item.CampoEscolhaNome) ? strCampoWhere : item.CampoEscolhaNome) + strOperacao + " '" + strValor + "')");
                    }
                    else
                        strPesquisa.AppendLine(condicao + " (1=1)");
                }

                strPesquisa.AppendLine(")");
            }

            // Only the first table of the returned DataSet is counted and shown. The whole DataSet
            // stays in dsDados for the CSV export.
            dsDados = suabd.ExecuteFill(strPesquisa.ToString());

            lblRegistros.Text = dsDados.Tables[0].Rows.Count.ToString();

            dgPesquisa.DataSource = dsDados.Tables[0];
            dgPesquisa.Focus();
        }

        /// <summary>
        /// Empty virtual hook so derived forms can react to a double-click on a result row.
        /// </summary>
        protected virtual void dgPesquisa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the filter box runs the same search as the Pesquisar button.
        /// </summary>
        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnPesquisar_Click(sender, e);
        }

        /// <summary>
        /// Empty virtual hook so derived forms can handle keys pressed in the grid.
        /// </summary>
        protected virtual void dgPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the dialog as cancelled even when a child control has
        /// focus.
        /// </summary>
        private void ucPesquisaFormEscolhaMultiplo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Collects the CampoChave cell of every ticked row into a new list, then closes with OK. A
        /// cell counts as ticked when it holds any non-null value other than boolean false. No
        /// ticked rows gives an empty list, not null.
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            PesquisaRetorno = new List<string>();

            foreach (DataGridViewRow row in dgPesquisa.Rows)
            {
                if (row.Cells[0].Value != null && !false.Equals(row.Cells[0].Value))
                {
                    PesquisaRetorno.Add(row.Cells[PesqTemplate.CampoChave].Value.ToString());
                }
            }

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void exportarParaCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export needs a search that returned at least one row.
            if (dsDados == null || !(dsDados.Tables[0].Rows.Count > 0))
            {
                FenraVexMensagem.Erro("Nenhum Dados para Exportação em CSV!", "Dados");
            }
            else
            {
                // With no description the name is "Exp" plus a yyyyMMddHHmm stamp. Otherwise
                // spaces become underscores, so "Clientes Ativos" becomes "Clientes_Ativos.csv".
                if (PesqTemplate.DescricaoPesquisa == null)
                    saveFileDialog1.FileName = "Exp" + DateTime.Now.ToString("yyyyMMddHHmm") + ".csv";
                else
                    saveFileDialog1.FileName = PesqTemplate.DescricaoPesquisa.Replace(" ", "_") + ".csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Writes the first result table to the chosen file with ";" as the separator.
                    FenraVexExportacao.ExportaCSVArquivo(dsDados.Tables[0], saveFileDialog1.FileName, ";");
                    FenraVexMensagem.Informacao("Arquivo: " + saveFileDialog1.FileName + " exportado com Sucesso!", "Exportação CSV");
                }
            }
        }

        /// <summary>
        /// Snapshots the current field, operator, value and link condition into a
        /// ucPesquisaMultiplo and appends it. From then on btnPesquisar_Click searches with the
        /// list instead of the on-screen filter. The condition combo appears after the first add so
        /// later entries can choose E or OU.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            ucPesquisaMultiplo objPesquisaMultiplo = new ucPesquisaMultiplo();
            objPesquisaMultiplo.TemplateItem = (SuaPesqTemplateItem)cbCampo.SelectedItem;

            objPesquisaMultiplo.Operador = cbOperacao.Items[cbOperacao.SelectedIndex].ToString();

            // Dates are stored as dd/MM/yyyy text, used both for display in MontaCampoFiltro and
            // for parsing in btnPesquisar_Click.
            if (objPesquisaMultiplo.TemplateItem.TipoCampo == SuaPesqTipoCampo.spTcData)
                objPesquisaMultiplo.Valor = dtData.Value.ToString("dd/MM/yyyy");
            else
                if (objPesquisaMultiplo.TemplateItem.CampoDeEscolha)
                objPesquisaMultiplo.Valor = ((SuaPesqTemplateItemEscolha)cbOpcao.SelectedItem).Valor;
            else
                objPesquisaMultiplo.Valor = txtFiltro.Text;

            objPesquisaMultiplo.Condicao = cbCondicao.Items[cbCondicao.SelectedIndex].ToString();

            objPesquisaMultiplo.Tabela = objPesquisaMultiplo.TemplateItem.Tabela;
            objPesquisaMultiplo.CampoEscolhaNome = objPesquisaMultiplo.TemplateItem.CampoDeEscolhaNome;
            // Table, choice column, field and where-column are copied now, so later changes to
            // cbCampo don't alter filters already added.
            objPesquisaMultiplo.Campo = cbCampo.SelectedValue.ToString();
            objPesquisaMultiplo.CampoWhere = objPesquisaMultiplo.TemplateItem.CampoWhere;

            lstPesquisaMultiplo.Add(objPesquisaMultiplo);

            MontaCampoFiltro();

            lblCondicao.Visible = true;
            cbCondicao.Visible = true;
        }

        /// <summary>
        /// Rebuilds the read-only summary from lstPesquisaMultiplo, writing each item's condition
        /// between it and the one before. For example: "(Nome Contenha a) OU (Cidade Igual X)". An
        /// empty list gives an empty box.
        /// </summary>
        protected void MontaCampoFiltro()
        {
            string stFiltro = "";

            for (int i = 0; i < lstPesquisaMultiplo.Count; i++)
            {
                ucPesquisaMultiplo item = lstPesquisaMultiplo[i];

                if (i != 0)
                    stFiltro = stFiltro + " " + item.Condicao + " ";

                stFiltro = stFiltro + "(" + item.TemplateItem.Descricao + " " + item.Operador + " " + item.Valor + ")";
            }

            txtFiltroAdicionado.Text = stFiltro;
        }

        /// <summary>
        /// Replaces the list rather than clearing it, then blanks the summary and hides the
        /// condition combo, so the next search uses the on-screen filter again.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            lstPesquisaMultiplo = new List<ucPesquisaMultiplo>();
            MontaCampoFiltro();

            lblCondicao.Visible = false;
            cbCondicao.Visible = false;
        }

        private void salvarOrdemDasColunasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the grid's current column order under PesqTemplate.Nome, the same key Load
                // uses to restore it.
                SuaDataGridView.SaveColumnOrder(dgPesquisa, PesqTemplate.Nome);
                FenraVexMensagem.Informacao("Ordem das Colunas salva com Sucesso!", "Ordem das Colunas");
            }
            catch (Exception err)
            {
                FenraVexMensagem.Erro("Erro ao Salvar Ordem das Colunas da Grade, informe: " + err.Message + "!", "Erro");
            }
        }

        private void restaurarOrdemDasColunasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the key is passed, so the open grid keeps its current order. The designer
                // order returns the next time the form is opened, as the message says.
                SuaDataGridView.ClearColumnOrder(PesqTemplate.Nome);
                FenraVexMensagem.Informacao("Ordem das Colunas restaurada com Sucesso, feche a abra novamente a tela!", "Ordem das Colunas");
            }
            catch (Exception err)
            {
                FenraVexMensagem.Erro("Erro ao Restaurar Ordem das Colunas da Grade, informe: " + err.Message + "!", "Erro");
            }
        }

        /// <summary>
        /// Writes the checkbox state into cell 0 of every row currently bound. A new search rebinds
        /// the grid, and its rows take their choice value from the new data.
        /// </summary>
        private void chkSelecionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgPesquisa.Rows)
            {
                row.Cells[0].Value = chkSelecionarTodos.Checked;
            }
        }
    }
}
