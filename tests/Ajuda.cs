/*
 * Test helpers. AoAbrir polls every 50 ms for the newest visible form, which must also be modal
 * when pModal is true. It then stops and disposes its timer before running the action once, and it
 * must be called before the code that opens the form. Controle finds a control by name anywhere
 * inside a form. TrocaConexao clears the read-only flag of a config connection string through
 * reflection and then sets its value.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Ajuda dos testes: age sobre o próximo diálogo modal que abrir, e troca uma connection string do config
/// </summary>
static class Ajuda
{
    public static void AoAbrir(Action<Form> pAcao, bool pModal = true)
    {
        Timer vTimer = new Timer { Interval = 50 };
        vTimer.Tick += (s, e) =>
        {
            // Forms that are still loading or already hidden are skipped until a later tick.
            Form vForm = Application.OpenForms.Cast<Form>().LastOrDefault(f => (f.Modal || !pModal) && f.Visible);
            if (vForm == null) return;
            vTimer.Stop();
            vTimer.Dispose();
            pAcao(vForm);
        };
        vTimer.Start();
    }

    public static T Controle<T>(Control pForm, string pNome) where T : Control
    {
        // When no control has that name, indexing the empty result throws.
        return (T)pForm.Controls.Find(pNome, true)[0];
    }

    public static void TrocaConexao(string pNome, string pValor)
    {
        ConnectionStringSettings vConexao = ConfigurationManager.ConnectionStrings[pNome];
        // Both private field names are tried, and only a field that exists on this runtime is set.
        foreach (string vCampo in new[] { "_bReadOnly", "readOnly" })
        {
            FieldInfo vInfo = typeof(ConfigurationElement).GetField(vCampo, BindingFlags.NonPublic | BindingFlags.Instance);
            if (vInfo != null) vInfo.SetValue(vConexao, false);
        }
        vConexao.ConnectionString = pValor;
    }
}
