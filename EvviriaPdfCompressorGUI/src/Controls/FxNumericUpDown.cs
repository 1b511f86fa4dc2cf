using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Controls
{
    /// <summary>
    /// Number box that keeps its own valid range in Min and Max, separate from the base Minimum and
    /// Maximum, so that out-of-range typing is shown in red and reported by ValidatingRange instead
    /// of being clamped silently.
    /// </summary>
    public class FxNumericUpDown : NumericUpDown
    {
        #region NumericUpDown variables

        private static readonly Color _stdColor = Color.Black;
		private static readonly Color _errorColor = Color.Red;
        public String ID { get; set; } = "<no name specified>";
        private TypeCode _datatype;
        private decimal _default = 1;
        /// <summary>
        /// Last value accepted by ValidatingRange or set through Default; it is returned by Value
        /// and restored on focus loss while the typed text is invalid or empty.
        /// </summary>
        private decimal _lastValue;
        private bool _isActualBoundaryMax;
        private bool _isActualBoundaryMin;
        private bool _validationBool;
        private bool _outOfBoundsMax;
        private bool _outOfBoundsMin;
        private decimal _maxValid = decimal.MaxValue; //Maximum  
        private decimal _minValid = 0;
        private bool _nonNegative = true;



        #endregion

        #region NumericUpDown constructor
        public FxNumericUpDown() : base()
        {
            // DataType must be set before Max and Min below, because their setters check the
            // boundary of the current data type.
            _datatype = TypeCode.Decimal;
            // sets the minimum for Control Class, but this value won't be used
            Minimum = decimal.MinValue;
            // sets the maximum for Control Class, but this value won't be used
            Maximum = decimal.MaxValue;
            // „back-up“ variables for maximum and minimum, current used maximum and minimum for validation
            Max = Maximum;
            // Min starts at 0 while Max starts at the full decimal range, matching _nonNegative
            // being true by default.
            Min = 0;
        }
        #endregion

        #region NumericUpDown methods

        /// <summary>
        /// gets and sets Datatype for control, see MSDN System.TypeCode for more information about TypeCode
        /// </summary>
        public TypeCode DataType
        { 
            get { return _datatype; }
            set { _datatype = value; }
        }

        /// <summary>
        /// gets and sets value of controls, validation is in set-method
        /// </summary>
        public new decimal Value // hides the Value-property of the UpDownNumeric class, only the value between the current Min and Max is valid to set, 
        {
            get
            {
                // While the typed text is outside Min..Max, callers get the last accepted value
                // rather than the out-of-range one.
                if (base.Value <= Max && base.Value >= Min) // ensures that the actual value is valid
                    return base.Value;

                return _lastValue;
            }

            set
            {
                // Controls[1] is the edit box of the NumericUpDown; writing it first raises
                // OnTextChanged, so the validation flags match the new value before base.Value is
                // set.
                Controls[1].Text = value.ToString();
                base.Value = value;
            }
        }

        public bool nonNegative
        {
            set { _nonNegative = value; }
        }

        /// <summary>
        /// gets the current name of control/name of setting, which is shown in message boxes in case of invalid values
        /// </summary>
        private string ActualName // gets the name of the NumericUpDnUpDown Control, i.e. the text of the corresponding label with the colon and quotation-marks removed
        {
            get
            {
                string actualName;
                try
                {
                    // A null ID or a missing resource key ends up in one of the two catch blocks
                    // below and gives the fallback name.
                    actualName = Strings.ResourceManager.GetString(ID).Trim(':');
                    actualName = "\"" + actualName + "\"";
                }
                catch (ArgumentNullException)
                {
                    actualName = "<no specified Name found>";
                }
                catch (NullReferenceException)
                {
                    actualName = "<no specified Name found>";
                }
                return actualName;
            }
        }

        /// <summary>
        /// gets and sets maximum value for control
        /// </summary>
        public decimal Max
        {
            get { return _maxValid; }
            set
            {
                _maxValid = value;
                // The boundary check may clamp Max again, for example a Max of 3,000,000,000 with
                // DataType Int32 becomes 2,147,483,647; that inner set runs this setter once more
                // and then stops because the values are equal.
                _isActualBoundaryMax = isBoundaryOfActualDatatypeMax(DataType);
            }
        }

        /// <summary>
        /// gets and sets minimum value for control
        /// </summary>
        public decimal Min
        {
            get { return _minValid; }
            set
            {
                _minValid = value;
                _isActualBoundaryMin = isBoundaryOfActualDatatypeMin(DataType);
            }
        }

        /// <summary>
        /// gets and sets the default value of control, if value is changed not by the user, it also sets control´s value
        /// </summary>
        public decimal Default 
        {
            get { return _default; }
            set
            {
                // _lastValue is set first so that a later Value read falls back to the default
                // instead of an older value.
                _lastValue = value;
                Value = value;
                _default = value;
            } 
        }

        /// <summary>
        /// checks wether maximum value in UpDownNumeric is boundary of corresponding data type
        /// </summary>
        /// <param name="datatype"></param>
        protected bool isBoundaryOfActualDatatypeMax(TypeCode datatype)
        {
            switch (datatype)
            {
                case TypeCode.Int32: //int
                    {
                        if (Max == int.MaxValue)
                            return true;
                        if (Max > int.MaxValue)
                        {
                            Max = int.MaxValue;
                            return true;
                        }
                        else
                            return false;
                    }
                case TypeCode.UInt32: //uint
                    {
                        if (Max == uint.MaxValue)
                            return true;
                        if (Max > uint.MaxValue)
                        {
                            Max = uint.MaxValue;
                            return true;
                        }
                        else
                            return false;
                    }
                case TypeCode.Int64: //long
                    {
                        if (Max == long.MaxValue)
                            return true;
                        if (Max > long.MaxValue)
                        {
                            Max = long.MaxValue; //9223372036854775807;
                            return true;
                        }
                        else
                            return false;
                    }
                case TypeCode.UInt64: //ulong
                    {
                        if (Max == ulong.MaxValue)
                            return true;
                        if (Max > ulong.MaxValue)
                        {
                            Max = ulong.MaxValue;
                            return true;
                        }
                        else
                            return false;
                    }
                case TypeCode.Double: // double
                    {
                        if (Max == decimal.MaxValue) 
                            return true;

						return false;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// see 'isBoundaryOfActualDatatypeMax'
        /// </summary>
        /// <param name="datatype"></param>
        protected bool isBoundaryOfActualDatatypeMin(TypeCode datatype)
        {
            switch (datatype)
            {
                case TypeCode.Int32: //int
                    {
                        if (Min == int.MinValue)
                            return true;
                        if (Min < int.MinValue)
                        {
                            Min = int.MinValue; //-2147483648;
                            return true;
                        }
                        else
                            return false;
                    }
                case TypeCode.UInt32: //uint
                    {
                        if (Min <= 0)
                            return true;
                        if (Min < 0)
                        {
                            Min = 0;
                            return true;
                        }
                        else
                            return false;
                    }
                case TypeCode.Int64: //long
                    {
                        if (Min <= long.MinValue)
                            return true;
                        if (Min < long.MinValue)
                        {
                            Min = long.MinValue; // -9223372036854775808;
                            return true;
                        }
                        else
                            return false;
                    }
                case TypeCode.UInt64: //ulong
                    {
                        if (Min <= 0)
                            return true;
                        if (Min < 0)
                        {
                            Min = 0;
                            return true;
                        }
                        else
                            return false;
                    }
                case TypeCode.Double:
                    {
                        if ((double)Min == double.MinValue)
                            return true;

						return false;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// method to check wether the actual value fits into the valid Range
        /// </summary>
        /// <returns>true/false</returns>
        public bool ValidatingRange()
        {
            if (Enabled)
            {
                // A value beyond a limit that equals the data type's own boundary cannot be stored
                // at all, so it is reported as invalid rather than as out of range.
                if (!_validationBool || (_isActualBoundaryMax && _outOfBoundsMax) || (_isActualBoundaryMin && _outOfBoundsMin))
                {
                    string message = string.Format(Strings.WARN_NOT_VALID_VALUE, ActualName);
                    MessageBox.Show(message, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    return false;
                }
                if (_outOfBoundsMax)
                {
                    // The trailing "." in "#,##0." leaves the number with grouping only and no
                    // decimal digits, for example 1234567 becomes "1,234,567" in an English
                    // culture.
                    String max = _maxValid.ToString("#,##0.", Thread.CurrentThread.CurrentUICulture.NumberFormat);
                    String message = String.Format(Strings.MSG_OUT_OF_RANGE_GENERIC_MAX, ActualName, max);
                    MessageBox.Show(message, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    return false;
                }
                if (_outOfBoundsMin)
                {
                    String min = _minValid.ToString("#,##0.", Thread.CurrentThread.CurrentUICulture.NumberFormat);
                    String message = String.Format(Strings.MSG_OUT_OF_RANGE_GENERIC_MIN, ActualName, min);
                    MessageBox.Show(message, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Only a value that passed every check becomes the new fallback value.
                _lastValue = Value;
            }
            return true;
        }

        /// <summary>
        /// method to validate the textbox of the UpDownNumeric
        /// </summary>
        private void Validation()
        {
            decimal result;
            // Text that cannot be parsed turns the box red and leaves the bound flags as they
            // were; _validationBool alone marks it invalid.
            _validationBool = decimal.TryParse(Controls[1].Text, out result);
            if (_validationBool)
            {
                if (result > Max)
                {
                    _outOfBoundsMax = true;
                    _outOfBoundsMin = false;
                    ForeColor = _errorColor;
                    return;
                }
                if (result < Min)
                {
                    _outOfBoundsMin = true;
                    _outOfBoundsMax = false;
                    ForeColor = _errorColor;
                    return;
                }
                // The base control only takes the edited text in once it lies within Min..Max.
                ParseEditText();
                UpdateEditText();
                _outOfBoundsMax = false;
                _outOfBoundsMin = false;
                ForeColor = _stdColor;
            }
            else
                ForeColor = _errorColor;
        }

        /// <summary>
        /// Method to check the range after every (key) stroke
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
           Validation();
           base.OnTextChanged(e);
        }

        /// <summary>
        /// Method to check if the actual value of the textbox is empty, if so, actual value will be replaced with the last
        /// valid value, event is triggered if textbox inversely focus, i.e. if focus lost
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            if (String.IsNullOrEmpty(Controls[1].Text))
                Controls[1].Text = _lastValue.ToString();
        }

        /// <summary>
        /// disables to minus key on keyboard, if kov "nonNegative" is true
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected override void OnTextBoxKeyPress(Object source, KeyPressEventArgs e)
        {
        
            // When _nonNegative is true, only digits and Backspace (char 8) get through; the XOR
            // is true when exactly one of the two tests holds.
            if (_nonNegative && !(char.IsDigit(e.KeyChar) ^ e.KeyChar == 8))
                e.Handled = true;
            else
                base.OnTextBoxKeyPress(source, e);
        } 

        /// <summary>
        /// Method disables the down button, if value is zero, which is the lowest possible value, if Property "nonNegative"
        /// is true
        /// </summary>
        public override void DownButton()
        {
            // A value of zero stops the down button so the value cannot go negative.
            if (_nonNegative && Value.Equals(0))
                return;
            base.DownButton();
        }
        #endregion
    }
}
