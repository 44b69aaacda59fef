/*
 * Drives the search screens of ucPesquisaTemplate and ucPesquisa against a three-row SQLite Pessoa
 * table. Template rebuilds that table and one template, pesqpessoa, with three items: code, name,
 * and a choice item for type with options F and J. Each test gives Ajuda.AoAbrir a handler before
 * the call that opens a screen. The handler fills filters through Filtra, checks dgPesquisa and
 * closes with btnOK or btnCancelar. The test then checks what the call returned. Field indexes
 * given to Filtra follow the order of Itens: 0 code, 1 name, 2 type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FenraVex;
using Xunit;

public class PesquisaTests
{
    internal static ucPesquisaTemplate Template()
    {
        FenraVexSQLiteDB vDB = new FenraVexSQLiteDB();
        vDB.ExecuteNonQuery("drop table if exists Pessoa");
        vDB.ExecuteNonQuery("create table Pessoa (PesCodigo integer, PesNome varchar(30), PesTipo varchar(1))");
        // Ana and Carla are type F and Bruno is type J. The row counts below rely on this set.
        vDB.ExecuteNonQuery("insert into Pessoa values (1, 'Ana', 'F'), (2, 'Bruno', 'J'), (3, 'Carla', 'F')");

        SuaPesqTemplate vPesq = new SuaPesqTemplate { Nome = "pesqpessoa", NomeDaTabela = "Pessoa", CampoChave = "PesCodigo",
            CampoDescricao = "PesNome", DescricaoPesquisa = "Pessoas", NaoFiltraFilial = true, NaoFiltraEmpresa = true };
        vPesq.Itens.Add(new SuaPesqTemplateItem { Campo = "PesCodigo", Descricao = "Código", TipoCampo = SuaPesqTipoCampo.spTcInteiro, CampoDePesquisa = true });
        vPesq.Itens.Add(new SuaPesqTemplateItem { Campo = "PesNome", Descricao = "Nome", TipoCampo = SuaPesqTipoCampo.spTcTexto, CampoDePesquisa = true });
        SuaPesqTemplateItem vTipo = new SuaPesqTemplateItem { Campo = "PesTipo", Descricao = "Tipo", TipoCampo = SuaPesqTipoCampo.spTcTexto, CampoDePesquisa = true, CampoDeEscolha = true };
        vTipo.ItensEscolha.Add(new SuaPesqTemplateItemEscolha { Valor = "F", Descricao = "Física" });
        vTipo.ItensEscolha.Add(new SuaPesqTemplateItemEscolha { Valor = "J", Descricao = "Jurídica" });
        vPesq.Itens.Add(vTipo);

        ucPesquisaTemplate vTemplate = new ucPesquisaTemplate { ConnectionString = "SQLConnLite", TipoBancoDados = FenraVexDBTipo.SQLite };
        vTemplate.Templates.Add(vPesq);
        return vTemplate;
    }

    // escolhe o campo, a operação e o valor do filtro, e pesquisa
    internal static DataGridView Filtra(Form pForm, int pCampo, string pOperacao, string pValor)
    {
        Ajuda.Controle<ComboBox>(pForm, "cbCampo").SelectedIndex = pCampo;
        ComboBox vOperacao = Ajuda.Controle<ComboBox>(pForm, "cbOperacao");
        // The operation is picked by its text, so pOperacao must match an entry of cbOperacao
        // exactly.
        vOperacao.SelectedIndex = vOperacao.Items.IndexOf(pOperacao);
        // A null value leaves txtFiltro as it is, which the choice item and Tudo rely on.
        if (pValor != null) Ajuda.Controle<TextBox>(pForm, "txtFiltro").Text = pValor;
        Ajuda.Controle<Button>(pForm, "btnPesquisar").PerformClick();
        return Ajuda.Controle<DataGridView>(pForm, "dgPesquisa");
    }

    [Fact]
    public void ChamaFormPesquisa_filtra_e_escolhe_uma_linha()
    {
        ucPesquisaTemplate vTemplate = Template();
        Ajuda.AoAbrir(f =>
        {
            // A name starting with B matches only Bruno.
            DataGridView vGrade = Filtra(f, 1, "Inicie", "B");
            Assert.Equal(1, vGrade.Rows.Count);
            Ajuda.Controle<Button>(f, "btnOK").PerformClick();
        });
        // OK returns the key field of the chosen row, Bruno's code 2.
        Assert.Equal("2", vTemplate.ChamaFormPesquisa("pesqpessoa"));

        Ajuda.AoAbrir(f => { Filtra(f, 0, "Tudo", null); Ajuda.Controle<Button>(f, "btnCancelar").PerformClick(); });
        // The template name is matched regardless of case. Cancel gives null.
        Assert.Null(vTemplate.ChamaFormPesquisa("PESQPESSOA"));
    }

    [Fact]
    public void ChamaFormPesquisaMultiplo_junta_os_filtros_com_E_e_OU()
    {
        ucPesquisaTemplate vTemplate = Template();
        Ajuda.AoAbrir(f =>
        {
            // A name containing r matches Bruno and Carla.
            Filtra(f, 1, "Contenha", "r");
            Ajuda.Controle<Button>(f, "btnAdicionar").PerformClick();
            // Index 0 of cbCondicao joins the next filter with AND. Names with r and type J leave
            // only Bruno, where OR would keep 2 rows.
            Ajuda.Controle<ComboBox>(f, "cbCondicao").SelectedIndex = 0;
            Ajuda.Controle<ComboBox>(f, "cbCampo").SelectedIndex = 2;
            // Option index 1 of the choice item is J, as the assert shows.
            Ajuda.Controle<ComboBox>(f, "cbOpcao").SelectedIndex = 1;
            Assert.Equal("J", Ajuda.Controle<ComboBox>(f, "cbOpcao").SelectedValue);
            Ajuda.Controle<Button>(f, "btnAdicionar").PerformClick();
            Ajuda.Controle<Button>(f, "btnPesquisar").PerformClick();
            DataGridView vGrade = Ajuda.Controle<DataGridView>(f, "dgPesquisa");
            Assert.Equal(1, vGrade.Rows.Count);
            Ajuda.Controle<Button>(f, "btnOK").PerformClick();
        });
        Assert.Equal("2", vTemplate.ChamaFormPesquisaMultiplo("pesqpessoa"));

        // texto num campo inteiro, no filtro simples e nos filtros adicionados, é comparado como valor
        int[] vLinhas = new int[2];
        Ajuda.AoAbrir(f =>
        {
            // Text in the integer code field matches nothing instead of failing, both on its own
            // and after btnAdicionar adds it to the list.
            vLinhas[0] = Filtra(f, 0, "Igual", "Ana").Rows.Count;
            Ajuda.Controle<Button>(f, "btnAdicionar").PerformClick();
            Ajuda.Controle<Button>(f, "btnPesquisar").PerformClick();
            vLinhas[1] = Ajuda.Controle<DataGridView>(f, "dgPesquisa").Rows.Count;
            Ajuda.Controle<Button>(f, "btnCancelar").PerformClick();
        });
        // The return value is not used. Only the row counts caught in the handler matter.
        vTemplate.ChamaFormPesquisaMultiplo("pesqpessoa");
        Assert.Equal(new[] { 0, 0 }, vLinhas);

        // o ucPesquisa com FiltrosMultiplos abre esta tela já com os seus filtros padrão
        SuaPesqTemplate vPesq = vTemplate.Templates[0];
        // With both flags on, the screen opens with the default filter already applied: the grid
        // holds 1 row without a click on btnPesquisar.
        vPesq.FiltrosMultiplos = vPesq.AoAbrirSelecionaTudo = true;
        ucPesquisa vCampo = new ucPesquisa { Template = vTemplate, TemplateName = "pesqpessoa" };
        // The default filter is type = J, which matches only Bruno.
        vCampo.lstPesquisaMultiploPadrao = new List<ucPesquisaMultiplo> {
            new ucPesquisaMultiplo { TemplateItem = vPesq.Itens[2], Campo = "PesTipo", Operador = "Igual", Valor = "J", Condicao = "E" } };
        Ajuda.AoAbrir(f =>
        {
            Assert.Equal(1, Ajuda.Controle<DataGridView>(f, "dgPesquisa").Rows.Count);
            Ajuda.Controle<Button>(f, "btnOK").PerformClick();
        });
        Assert.Equal(DialogResult.OK, vCampo.ChamaFormPesquisa());
        // Descricao takes the CampoDescricao column, PesNome, of the chosen row.
        Assert.Equal("Bruno", vCampo.Descricao);
    }

    [Fact]
    public void ChamaFormPesquisaEscolha_devolve_as_linhas_marcadas_e_exporta_CSV()
    {
        ucPesquisaTemplate vTemplate = Template();
        string vArquivo = Path.GetTempFileName();
        Ajuda.AoAbrir(f =>
        {
            // Filtering on type with no value typed gives Ana and Carla, the two F rows. The third
            // call repeats the first after a Tudo search on name.
            Filtra(f, 2, "Igual", null);
            Filtra(f, 1, "Tudo", null);
            DataGridView vGrade = Filtra(f, 2, "Igual", null);
            Assert.Equal(2, vGrade.Rows.Count);
            // Exports the grid's DataTable: a header of column names, then the two rows, with
            // fields separated by ;.
            FenraVexExportacao.ExportaCSVArquivo(((System.Data.DataTable)vGrade.DataSource), vArquivo, ";");
            // Marks every row, so the escolha call returns both keys in grid order.
            Ajuda.Controle<CheckBox>(f, "chkSelecionarTodos").Checked = true;
            Ajuda.Controle<Button>(f, "btnOK").PerformClick();
        });
        Assert.Equal(new List<string> { "1", "3" }, vTemplate.ChamaFormPesquisaEscolha("pesqpessoa"));
        Assert.Equal(new[] { "PesCodigo;PesNome;PesTipo", "1;Ana;F", "3;Carla;F" }, File.ReadAllLines(vArquivo));

        // No row is marked before OK, so the result is empty whatever the filters match.
        Ajuda.AoAbrir(f => { Filtra(f, 0, "Maior", "1"); Ajuda.Controle<Button>(f, "btnOK").PerformClick(); });
        Assert.Empty(vTemplate.ChamaFormPesquisaEscolhaMultiplo("pesqpessoa", "PesTipo = 'F'"));

        // o filtro de uma chamada não fica no template para a próxima
        int vLinhas = 0;
        // Tudo on name shows all 3 rows, so the extra clause given to the previous call was not
        // kept.
        Ajuda.AoAbrir(f => { vLinhas = Filtra(f, 1, "Tudo", null).Rows.Count; Ajuda.Controle<Button>(f, "btnCancelar").PerformClick(); });
        vTemplate.ChamaFormPesquisaEscolhaMultiplo("pesqpessoa");
        Assert.Equal(3, vLinhas);
    }

    static ToolStripItem Menu(Form pForm, string pTexto)
    {
        ContextMenuStrip vMenu = Ajuda.Controle<DataGridView>(pForm, "dgPesquisa").ContextMenuStrip;
        // Searches the top items and one level of their drop-down items, and takes the first whose
        // text matches.
        return vMenu.Items.Cast<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(i.DropDownItems.Cast<ToolStripMenuItem>())).First(i => i.Text == pTexto);
    }

    static string OrdemDa(DataGridView pGrade)
    {
        // Gives the column indexes in display order. 0,1,2,3 is the unchanged order of the four
        // grid columns.
        return string.Join(",", pGrade.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Index));
    }

    // abre a escolha, age sobre a tela e devolve a ordem de exibição das colunas dela
    static string Ordem(ucPesquisaTemplate pTemplate, Action<Form> pAcao)
    {
        string vOrdem = null;
        Ajuda.AoAbrir(f =>
        {
            // Taken as the screen opens, before pAcao runs, so it shows the order the screen
            // loaded with.
            vOrdem = OrdemDa(Ajuda.Controle<DataGridView>(f, "dgPesquisa"));
            pAcao(f);
            Ajuda.Controle<Button>(f, "btnCancelar").PerformClick();
        });
        pTemplate.ChamaFormPesquisaEscolhaMultiplo("pesqpessoa");
        return vOrdem;
    }

    [Fact]
    public void Grade_salva_e_restaura_a_ordem_das_colunas_e_recusa_exportar_sem_dados()
    {
        ucPesquisaTemplate vTemplate = Template();
        // Drops any saved order, so the first opening shows the default.
        SuaDataGridView.ClearColumnOrder("pesqpessoa");
        string vSalva = null;
        Assert.Equal("0,1,2,3", Ordem(vTemplate, f =>
        {
            // Exporting at this point, with no search run, brings up a message titled Dados, which
            // the handler closes.
            Ajuda.AoAbrir(m => { Assert.Equal("Dados", m.Text); m.Close(); });
            Menu(f, "Exportar para CSV").PerformClick();
            // Moves the last column to display position 1 and records the resulting order before
            // saving it.
            Ajuda.Controle<DataGridView>(f, "dgPesquisa").Columns[3].DisplayIndex = 1;
            vSalva = OrdemDa(Ajuda.Controle<DataGridView>(f, "dgPesquisa"));
            // Closes the window that saving opens.
            Ajuda.AoAbrir(m => m.Close());
            Menu(f, "Salvar Ordem das Colunas").PerformClick();
        }));
        Assert.NotEqual("0,1,2,3", vSalva);
        // The second opening shows the saved order. Restoring it there resets it, so the third
        // opening is back to 0,1,2,3.
        Assert.Equal(vSalva, Ordem(vTemplate, f => { Ajuda.AoAbrir(m => m.Close()); Menu(f, "Restaurar Ordem das Colunas").PerformClick(); }));
        Assert.Equal("0,1,2,3", Ordem(vTemplate, f => { }));
    }
}

public class ucPesquisaTests
{
    [Fact]
    public void ucPesquisa_seleciona_pesquisa_limpa_e_aceita_so_digitos()
    {
        // ecTNumero limits typing in txtPesquisa to digits, as checked further down.
        ucPesquisa vCampo = new ucPesquisa { Template = PesquisaTests.Template(), TemplateName = "pesqpessoa", TipoDigitacao = ucPesquisaTipo.ecTNumero };
        Form vTela = new Form();
        vTela.Controls.Add(vCampo);
        vTela.Show();

        vCampo.Value = "3";
        // btnSelecionar looks up code 3 and shows Carla's name.
        Ajuda.Controle<Button>(vCampo, "btnSelecionar").PerformClick();
        Assert.True(vCampo.Selecionado);
        Assert.Equal("Carla", Ajuda.Controle<Label>(vCampo, "lblDescricao").Text);
        Assert.Equal("3", vCampo.ValorChave);

        Ajuda.Controle<Button>(vCampo, "btnLimpar").PerformClick();
        Assert.False(vCampo.Selecionado);
        Assert.Equal("", vCampo.Value);

        vCampo.Value = "9";
        // Code 9 does not exist. A window titled Valor appears and the field stays unselected.
        Ajuda.AoAbrir(f => { Assert.Equal("Valor", f.Text); f.Close(); });
        vCampo.Selecionar();
        Assert.False(vCampo.Selecionado);

        Ajuda.AoAbrir(f =>
        {
            PesquisaTests.Filtra(f, 1, "Igual", "Bruno");
            Ajuda.Controle<Button>(f, "btnOK").PerformClick();
        });
        // The search screen returns Bruno. The control takes code 2 as Value and his name as
        // Descricao.
        Ajuda.Controle<Button>(vCampo, "btnPesquisar").PerformClick();
        Assert.Equal("2", vCampo.Value);
        Assert.Equal("Bruno", vCampo.Descricao);

        Assert.False(FenraVexUtilTests.Recusa(vCampo.txtPesquisa, '5'));
        Assert.True(FenraVexUtilTests.Recusa(vCampo.txtPesquisa, 'x'));
        // Switching to ecTTexto lets letters through.
        vCampo.TipoDigitacao = ucPesquisaTipo.ecTTexto;
        Assert.False(FenraVexUtilTests.Recusa(vCampo.txtPesquisa, 'x'));

        // Ctrl+F abre a pesquisa como o botão, avisando antes
        int vAntes = 0;
        vCampo.AntesDePesquisar += (s, e) => vAntes++;
        Ajuda.AoAbrir(f => f.Close());
        // Ctrl+F raises AntesDePesquisar once, then opens the screen, which the handler closes.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vCampo.txtPesquisa, new object[] { new KeyEventArgs(Keys.Control | Keys.F) });
        Assert.Equal(1, vAntes);
        vTela.Close();
    }
}
