using System;
using System.Windows.Forms;
using System.Globalization;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Controls
{
    public class NumericTextBoxDouble : NumericTextBox<double>
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (nonNegative)
            {
                if (e.KeyChar.ToString().Equals("-"))
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (SelectionStart == 0 && e.KeyChar.ToString().Equals("-")) // 'negative sign' is only allowed for input on first character of entire number
                return;
            // Only the culture's own decimal separator is let through, for example "," in German;
            // any other character goes to the base check, which allows digits only.
            if (e.KeyChar.ToString().Equals(NumberFormat.NumberDecimalSeparator)) // the decimal separator of the culture is accepted
                return;
            
            base.OnKeyPress(e);
        }
       
        /// <summary>
        /// implementation of base class
        /// </summary>
        /// <param name="text"></param>
        /// <param name="formatProvider"></param>
        /// <param name="val"></param>
        protected override bool TryParse(string text, IFormatProvider formatProvider, out double val)
        {
            if (text.Equals("-"))
            {
                val = 0;
                return true;
            }
            // Leading sign and decimal point are allowed; thousands separators and exponents are
            // not.
            return double.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, formatProvider, out val);
        }

        /// <summary>
        /// implementation of base class
        /// </summary>
        /// <param name="val"></param>
        /// <param name="formatProvider"></param>
        protected override string ToString(double val, IFormatProvider formatProvider)
        {
            return val.ToString(formatProvider);
        }

        protected override string ToStringDigitGrouping(double val, IFormatProvider formatProvider)
        {
            // Range limits are shown with grouping and two decimals, for example 1234.5 becomes
            // "1,234.50" in an English culture.
            return val.ToString("#,##0.00", NumberFormat);
        }

        protected override void GetDefaultMinMax(out double min, out double max)
        {
            min = Double.MinValue;
            max = double.MaxValue;
        }
    }

}
