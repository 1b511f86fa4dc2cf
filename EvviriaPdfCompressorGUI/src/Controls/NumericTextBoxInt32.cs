using System;
using System.Windows.Forms;
using System.Globalization;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Controls
{
    public class NumericTextBoxInt32 : NumericTextBox<int>
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // When negatives are not allowed, "-" is blocked anywhere; otherwise it is let through
            // only at the first position.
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
            
            
            base.OnKeyPress(e);
        }

        
        /// <summary>
        /// implementation of base class
        /// </summary>
        /// <param name="text"></param>
        /// <param name="formatProvider"></param>
        /// <param name="val"></param>
        protected override bool TryParse(string text, IFormatProvider formatProvider, out int val)
        {
            // A lone "-" counts as 0 so that a negative number can be typed character by character
            // without the box turning red.
            if (text.Equals("-"))
            {
                val = 0;
                return true;
            }
            // Only a leading sign is allowed; group separators and decimals do not parse.
            return int.TryParse(text, NumberStyles.AllowLeadingSign, formatProvider, out val);
        }

        /// <summary>
        /// implementation of base class
        /// </summary>
        /// <param name="val"></param>
        /// <param name="formatProvider"></param>
        protected override string ToString(int val, IFormatProvider formatProvider)
        {
            return val.ToString(formatProvider);
        }

        protected override string ToStringDigitGrouping(int val, IFormatProvider formatProvider)
        {
            //"#,##0" has been replaced by "#,##0." hoping to avoid possible problems in other languages differing the NumberDecimalSeparator. however it's not tested it that appraoch actually solves that problem
            return val.ToString("#,##0.", NumberFormat);
        }

        protected override void GetDefaultMinMax(out int min, out int max)
        {
            min = int.MinValue;
            max = int.MaxValue;
        }
    }
}
