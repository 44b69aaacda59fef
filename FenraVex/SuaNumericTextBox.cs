/*
 * Text box that rejects key presses not used in numbers under the current culture and, on leaving,
 * rewrites its text from Valor using Formato. ValorInteiro, ValorDecimal and Valor parse the
 * current text on each read and give 0 when parsing fails.
 */
#region

using System;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel.Design;

#endregion

namespace FenraVex
{
    public class SuaNumericTextBox : TextBox
    {
        #region STATEMENTS

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            var format = CultureInfo.CurrentCulture.NumberFormat;
            var decimalSeparator = format.NumberDecimalSeparator;
            var groupSeparator = format.NumberGroupSeparator;
            var negativeSign = format.NegativeSign;

            var keyInput = e.KeyChar.ToString();

            // Each key is checked alone, so separators and the minus sign may repeat or sit
            // anywhere; text like "1-2" can be typed and later reads as 0.
            if (Char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator) ||
                     keyInput.Equals(negativeSign))
            {
                // Separators and negative sign are OK
            }
            else if (e.KeyChar == '\b')
            {
                // Backspace key is OK
            }
            else if (bHabilitaEspaco && e.KeyChar == ' ')
            {
                // Space is OK when enabled
            }
            else
            {
                // Consume this invalid key
                e.Handled = true;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            // An empty Formato gives general format: "1.234,50" in pt-BR becomes "1234,5", and
            // unparsable text becomes "0".
            Text = Valor.ToString(strFormato);
        }

        #endregion STATEMENTS

        #region VARIÁVEIS
        /// <summary>
        /// When true, OnKeyPress also accepts the space key.
        /// </summary>
        protected bool bHabilitaEspaco = false;

        protected string strFormato = "";

        #endregion VARIÁVEIS

        #region PROPRIEDADES

        public int ValorInteiro
        {
            get
            {
                var retorno = 0;

                // NumberStyles.Number takes group separators but rejects nonzero fractions: in
                // pt-BR "1.200" gives 1200, while "12,5" gives 0.
                int.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out retorno);

                return retorno;
            }
        }

        public decimal ValorDecimal
        {
            get
            {
                var retorno = 0m;

                decimal.TryParse(Text, out retorno);

                return retorno;
            }
        }

        /// <summary>
        /// Recebe o valor de um campo apenas numerico
        /// </summary>
        public double Valor
        {
            get
            {
                var retorno = 0.0;
                // The default styles for double also accept exponents, so "1e3" gives 1000 here
                // while ValorDecimal gives 0.
                double.TryParse(Text, out retorno);
                return retorno;
            }
        }

        public string Formato
        {
            get { return this.strFormato; }
            set { this.strFormato = value; }
        }

        public bool HabilitaEspaco
        {
            get { return this.bHabilitaEspaco; }
            set { this.bHabilitaEspaco = value; }
        }
        #endregion
    }
}
