using System;
using System.Globalization;

namespace Evviria.PdfCompressor.GUI.Controls
{
    public class NumericTextBoxUnsignedDouble : NumericTextBox<double>
    {
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString().Equals(NumberFormat.NumberDecimalSeparator)) // the decimal separator of the culture is accepted
                return;
            else if (e.KeyChar.ToString().Equals("-")) // '-' cannot be entered for unsigned controls
            {
                e.Handled = true;
                return;
            }
            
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
            // No sign is allowed, so "-" alone or a negative number fails to parse and shows as
            // invalid.
            return double.TryParse(text, NumberStyles.AllowDecimalPoint, formatProvider, out val);
        }

        /// <summary>
        /// implementation of base class
        /// </summary>
        /// <param name="val"></param>
        /// <param name="formatProvider"></param>
        protected override string ToString(double val, IFormatProvider formatProvider)
        {
            return val.ToString(NumberFormat);
        }

        protected override string ToStringDigitGrouping(double val, IFormatProvider formatProvider)
        {
            return val.ToString("#,##0.00", NumberFormat);
        }

        protected override void GetDefaultMinMax(out double min, out double max)
        {
            // Zero is the lowest value, matching the block on "-" in OnKeyPress.
            min = 0;
            max = double.MaxValue;
        }
    }
}
