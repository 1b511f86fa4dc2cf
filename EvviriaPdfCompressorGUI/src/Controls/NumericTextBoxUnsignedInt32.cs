using System;
using System.Windows.Forms;
using System.Globalization;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Controls
{
    public class NumericTextBoxUnsignedInt32 : NumericTextBox<uint>
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString().Equals("-"))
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
        protected override bool TryParse(string text, IFormatProvider formatProvider, out uint val)
        {
            // NumberStyles.None takes digits only, so signs, spaces and separators all make the
            // parse fail.
            return uint.TryParse(text, NumberStyles.None, formatProvider, out val);
        }

        /// <summary>
        /// implementation of base class
        /// </summary>
        /// <param name="val"></param>
        /// <param name="formatProvider"></param>
        protected override string ToString(uint val, IFormatProvider formatProvider)
        {
            return val.ToString(NumberFormat);
        }

        protected override string ToStringDigitGrouping(uint val, IFormatProvider formatProvider)
        {
            //"#,##0" has been replaced by "#,##0." hoping to avoid possible problems in other languages differing the NumberDecimalSeparator. however it's not tested it that appraoch actually solves that problem
            return val.ToString("#,##0.", NumberFormat);
        }

        /// <summary>
        /// The uint limits 0..4,294,967,295 are used unless Min and Max are changed.
        /// </summary>
        protected override void GetDefaultMinMax(out uint min, out uint max)
        {
            min = 0;
            max = uint.MaxValue;
        }
    }
}
