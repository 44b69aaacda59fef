/*
 * Checks the static helpers for validation, text padding and cleaning, number formatting, image
 * scaling and the numeric text box against fixed inputs and expected outputs. Recusa raises a
 * control's protected OnKeyPress through reflection, and the ucPesquisa tests use it too.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenraVex;
using Xunit;

public class FenraVexUtilTests
{
    [Fact]
    public void Validacao_CPF_CNPJ_email_inteiro_e_data()
    {
        Assert.True(FenraVexValidacao.ValidaCPF("529.982.247-25"));
        // Same digits with the last check digit off by one, so it is rejected.
        Assert.False(FenraVexValidacao.ValidaCPF("529.982.247-24"));
        // Eleven equal digits are rejected.
        Assert.False(FenraVexValidacao.ValidaCPF("11111111111"));
        // Ten digits is too short.
        Assert.False(FenraVexValidacao.ValidaCPF("5299822472"));
        Assert.True(FenraVexValidacao.ValidaCnpj("11.222.333/0001-81"));
        Assert.False(FenraVexValidacao.ValidaCnpj("11.222.333/0001-82"));
        // Eleven digits is too short for a CNPJ.
        Assert.False(FenraVexValidacao.ValidaCnpj("11222333000"));
        Assert.True(FenraVexValidacao.ValidaEmail("joao.silva@empresa.com.br"));
        // Has a non-ASCII letter and no dot in the domain. Either way the test expects false.
        Assert.False(FenraVexValidacao.ValidaEmail("joão@empresa"));
        Assert.True(FenraVexValidacao.ValidaInteiro("-42"));
        Assert.False(FenraVexValidacao.ValidaInteiro("4,2"));
        // The leap day passes only in a leap year.
        Assert.True(FenraVexValidacao.ValidaData("2020-02-29"));
        Assert.False(FenraVexValidacao.ValidaData("2021-02-29"));
    }

    [Fact]
    public void IO_textos()
    {
        // Pads on the left only. 6 minus 2 is 4, half of that is 2 spaces in front, and nothing
        // goes after.
        Assert.Equal("  ab", FenraVexIO.Centralizar("ab", 6, ' '));
        Assert.Equal("00ab", FenraVexIO.CaracterEsquerda("ab", 4, '0'));
        // Text longer than the size is cut to its first 3 characters, not padded.
        Assert.Equal("abc", FenraVexIO.CaracterEsquerda("abcdef", 3, '0'));
        Assert.Equal("ab..", FenraVexIO.CaracterDireita("ab", 4, '.'));
        Assert.Equal("abc", FenraVexIO.CortaTexto("abcdef", 3));
        Assert.Equal("ab", FenraVexIO.TamanhoMaximo("ab", 3));
        Assert.Equal("0ab", FenraVexIO.Tamanho("ab", 3, '0'));
        // A newline goes after every 3 characters: abc, def, g.
        Assert.Equal("abc\ndef\ng", FenraVexIO.QuebraTexto("abcdefg", 3));
        // Slash and backslash are removed and the outer spaces trimmed. The inner space stays.
        Assert.Equal("ab c", FenraVexIO.RetiraCaracterEspecialEnterComTrim(" a/b\\ c "));
        Assert.Equal("123456", FenraVexIO.RetiraCaracterEspecialGeral("12.3/4-5,6"));
        // The second argument adds parentheses and space to the removed set. The hyphen goes as in
        // the default call.
        Assert.Equal("1234", FenraVexIO.RetiraCaracterEspecialGeral("(12) 3-4", "() "));
        Assert.Equal("Acao Pe", FenraVexIO.RetiraAcento("Ação Pé"));
        Assert.Equal("Joao Da Silva", FenraVexIO.PrimeiraMaiusculaTodasPalavras("jOAO da silva"));
    }

    [Fact]
    public void UI_formata_valores_e_TrataMensagem_limpa_erros()
    {
        CultureInfo vCultura = Thread.CurrentThread.CurrentCulture;
        try
        {
            // pt-BR makes the comma the decimal mark and the dot the thousands mark. The old
            // culture is put back in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Assert.Equal("1234,50", FenraVexUI.FormataValor(1234.5));
            Assert.Equal("1.234,50", FenraVexUI.FormataValorMilhar((double?)1234.5));
            Assert.Equal("0,00", FenraVexUI.FormataValor((double?)null));
            Assert.Equal("0,00", FenraVexUI.FormataValorMilhar((double?)null));
            // Uses a dot and 3 decimals even under pt-BR.
            Assert.Equal("1234.500", FenraVexIO.FormataValorFinanceira(1234.5, 3));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = vCultura;
        }
        // Quotes, backslash and the newline are dropped, not replaced. The space that followed the
        // newline is what separates tabela and x.
        Assert.Equal("Erro em tabela x", SuaTrataMensagem.TrataMensagemErro("Erro em \"tabela\"\n 'x'\\"));
    }

    [Fact]
    public void Imagem_reduz_mantendo_a_proporcao()
    {
        Image vImagem = new Bitmap(400, 200);
        // Fitting 400x200 into 100x100: the scale is the smaller of 100/400 and 100/200, which is
        // 0.25, giving 100x50.
        Assert.Equal(new Size(100, 50), FenraVexImagem.ScaleImage(vImagem, 100, 100).Size);
        // With a 300x500 limit, min(300/400, 500/200) = 0.75 gives 300x150.
        Assert.Equal(new Size(300, 150), FenraVexImagem.ScaleImageMaiorQueWidthHeight(vImagem, 300, 500).Size);
        // An image already within 500x500 comes back as the same object.
        Assert.Same(vImagem, FenraVexImagem.ScaleImageMaiorQueWidthHeight(vImagem, 500, 500));
    }

    /// <summary>
    /// Returns true when the control set Handled, that is, when it refused the key.
    /// </summary>
    internal static bool Recusa(Control pCampo, char pTecla)
    {
        KeyPressEventArgs vTecla = new KeyPressEventArgs(pTecla);
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pCampo, new object[] { vTecla });
        return vTecla.Handled;
    }

    [Fact]
    public void NumericTextBox_aceita_numeros_e_formata_ao_sair()
    {
        SuaNumericTextBox vCampo = new SuaNumericTextBox { Formato = "0.00" };
        Assert.False(Recusa(vCampo, '7'));
        Assert.False(Recusa(vCampo, '\b'));
        Assert.True(Recusa(vCampo, 'a'));
        Assert.True(Recusa(vCampo, ' '));
        // HabilitaEspaco makes the space accepted.
        vCampo.HabilitaEspaco = true;
        Assert.False(Recusa(vCampo, ' '));
        vCampo.Text = "12";
        Assert.Equal(12, vCampo.ValorInteiro);
        Assert.Equal(12m, vCampo.ValorDecimal);
        // Leaving the field applies Formato. The expected text uses the current culture's decimal
        // mark.
        typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vCampo, new object[] { System.EventArgs.Empty });
        Assert.Equal(12.0.ToString("0.00"), vCampo.Text);
        // A lone minus sign reads as zero.
        vCampo.Text = "-";
        Assert.Equal(0m, vCampo.ValorDecimal);
    }
}
