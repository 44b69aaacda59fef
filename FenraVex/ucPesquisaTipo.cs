/*
 * Two-value enum: ecTTexto (0) and ecTNumero (1).
 */
namespace FenraVex
{
    public enum ucPesquisaTipo
    {
        ecTTexto,
        ecTNumero
    }
}
