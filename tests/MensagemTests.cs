/*
 * Answers message windows from a handler given to Ajuda.AoAbrir just before each call. It checks
 * both the window title and the value the call returns.
 */
using System.Linq;
using System.Windows.Forms;
using FenraVex;
using Xunit;

public class MensagemTests
{
    // clica no botão do MessageBox cujo texto é pBotao e confere o título do diálogo
    static void Responde(string pBotao, string pTitulo)
    {
        Ajuda.AoAbrir(f =>
        {
            Assert.Equal(pTitulo, f.Text);
            // The & mnemonic markers are stripped before matching, so Yes finds a &Yes button.
            f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == pBotao).PerformClick();
        });
    }

    [Fact]
    public void Mensagens_mostram_o_titulo_e_devolvem_a_resposta()
    {
        Responde("Yes", "Confirmação");
        Assert.Equal(DialogResult.Yes, FenraVexMensagem.Confirmacao("Confirma?", "Confirmação"));
        Responde("No", "Alerta");
        Assert.Equal(DialogResult.No, FenraVexMensagem.ConfirmacaoAlerta("Apaga?", "Alerta"));
        Responde("OK", "Erro");
        FenraVexMensagem.Erro("Falhou", "Erro");
    }

    [Fact]
    public void AlertaMaior_mostra_a_mensagem_longa_em_frmMensagem()
    {
        string vTexto = null, vTitulo = null;
        Ajuda.AoAbrir(f =>
        {
            vTitulo = f.Text;
            TextBox vMensagem = Ajuda.Controle<TextBox>(f, "txtMensagem");
            Assert.True(vMensagem.ReadOnly && vMensagem.Multiline);
            vTexto = vMensagem.Text;
            Ajuda.Controle<Button>(f, "btnOK").PerformClick();
        });
        // Forty joined lines. They must come back unchanged from the read-only multiline
        // txtMensagem.
        string vLonga = string.Join("\n", Enumerable.Repeat("linha de detalhe do erro", 40));
        FenraVexMensagem.AlertaMaior(vLonga, "Detalhes");
        Assert.Equal(vLonga, vTexto);
        Assert.Equal("Detalhes", vTitulo);
    }
}
