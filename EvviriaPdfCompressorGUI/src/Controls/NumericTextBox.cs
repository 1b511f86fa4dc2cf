using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Controls
{
    /// <summary>
    /// Generic text box for numbers: derived classes give parsing, formatting and default limits
    /// for T, and this class tracks the range state, colours the text and shows warnings.
    /// </summary>
    public abstract class NumericTextBox<T>  : TextBox
        where T : IComparable
    {
        #region NumericTextBox

        private static readonly Color _stdColor = Color.Black;
        private static readonly Color _errorColor = Color.Red;
        private Control _labelControl;
        private bool _outOfBoundsMax;
        private bool _outOfBoundsMin;
        /// <summary>
        /// _value holds the last text that parsed and lay within Min..Max; _lastValue holds the
        /// value last confirmed by ValidatingRange.
        /// </summary>
        private T _value;
        private T _lastValue;
        private T _min;
        private T _max;

        /// <summary>
        /// method has to be overwritten in derived class to be used for the corresponding data type
        /// </summary>
        /// <param name="text"></param>
        /// <param name="formatProvider"></param>
        /// <param name="val"></param>
        protected abstract bool TryParse(string text, IFormatProvider formatProvider, out T val);
        /// <summary>
        /// method has to be overwritten in derived class to be used for the corresponding data type
        /// </summary>
        /// <param name="val"></param>
        /// <param name="formatProvider"></param>
        protected abstract string ToString(T val, IFormatProvider formatProvider);
        /// <summary>
        /// method has to be overwritten in derived class to be used for the corresponding data type
        /// </summary>
        /// <param name="val"></param>
        /// <param name="formatProvider"></param>
        protected abstract string ToStringDigitGrouping(T val, IFormatProvider formatProvider);
        /// <summary>
        /// method has to be overwritten in derived class to be used for the corresponding data type
        /// </summary>
        protected abstract void GetDefaultMinMax(out T min, out T max);

        /// <summary>
        /// Used when values of the control are dependent on other controls of the "NumericTextBox"-type
        /// </summary>
        public NumericTextBox<T> RangeLowerBound
        {
            get;
            set;
        }

        /// <summary>
        /// Used when values of the control are dependent on other controls of the "NumericTextBox"-type
        /// </summary>
        public NumericTextBox<T> RangeUpperBound
        {
            get;
            set;
        }

        /// <summary>
        /// sets the control next to/bevor the control for varying its tag to the BoundControl, respectively
        /// </summary>
        public Control LabelControl
        {
            set { _labelControl = value; }
        }

        /// <summary>
        /// gets the tag of "LabelControl", which should be the name of all "same"-controls in different languages
        /// </summary>
        public string LabelText
        {
            get { return _labelControl != null ? _labelControl.Text.Trim(':', ' ', '.') : ""; }
        }

        /// <summary>
        /// Short way to get the NumberFormatInfo for the culture currently in use
        /// </summary>
        protected NumberFormatInfo NumberFormat
        {
            get { return Thread.CurrentThread.CurrentUICulture.NumberFormat; }
        }


        /// <summary>
        /// sets the Id/key for the values name, which is shown in the warning-messages in State WARN_OUT_OF_RANGE_MIN/MAX
        /// </summary>
        public String ID
        {
            get; set;
        }

        protected bool IsInputCharApproved
        {
            get;
            set;
        }

        private bool _nonNegative = true;
        /// <summary>
        /// Add a minus sign to the control, but -if so- only if "-" was raised at first digit
        /// </summary>
        public bool nonNegative
        {
            get
            { return _nonNegative; }
            set { _nonNegative = value; }
        }

        /// <summary>
        /// This variable is set in method "Validate", and indicates wether the text could be parsed, or not
        /// </summary>
        private bool _validationBool = true;
        /// <summary>
        /// gets the current name of control/name of setting, which is shown in the warning-messages in State WARN_OUT_OF_RANGE_MIN/MAX
        /// </summary>
        private string ActualName
        {
            get
            {
                string actualName;
                try
                {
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
        /// returns the value inside the textbox
        /// </summary>
        public T Value
        {
            get 
            {
                // Value is read again from the text each time and clamped, so text that does not
                // parse gives whatever TryParse wrote into the out value, clamped to Min..Max.
                return GetValue(this.Text);
            }
            set 
            {
                // Values passed in are clamped to the current limits before they are written back
                // as text.
                if (value.CompareTo(_min) < 0)
                    _value = _min;
                else if (value.CompareTo(_max) > 0)
                    _value = _max;
                else 
                    _value = value;
                Text = ToString(_value, Thread.CurrentThread.CurrentUICulture.NumberFormat); 
            }
        }

        public T Min
        {
            get { return _min; }
            set 
            { 
                _min = value;
                // Narrowing the range pulls the current value inside it, which also rewrites the
                // text.
                if (_value.CompareTo(_min) < 0)
                    Value = _min;
            }
        }

        public T Max
        {
            get { return _max; }
            set 
            { 
                _max = value;
                if (_value.CompareTo(_max) > 0)
                    Value = _max; 
            }
        }

        public NumericTextBox()
        {
            // This virtual call runs before the derived constructor; the overrides shown only
            // assign constants, so this works here.
            GetDefaultMinMax(out _min, out _max);

            // default(T) is clamped too, so a type whose minimum is above zero would start at that
            // minimum.
            Value = default(T);
            _lastValue = Value;
        }

        /// <summary>
        /// method returns the value of the actual text in the Textbox, returns min/max if underflow/ overflow occures
        /// </summary>
        protected T GetValue(string text)
        {
            T val;
            TryParse(text, NumberFormat, out val);

            if (val.CompareTo(_min) < 0)
                return _min;
            else if (val.CompareTo(_max) > 0)
                return _max;
            else
                return val;
        }

        public override string Text 
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// checks the state of the textbox again, if the textbox is enabled
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (Enabled)
                CheckState();

            base.OnEnabledChanged(e);
        }


        /// <summary>
        /// method to check the range: checks if the value of the control is valid/between the corresponding min/max,
        /// shows a warning and returns false if that is not the case
        /// </summary>
        /// <returns>true/false</returns>
        public bool ValidatingRange()
        {

            if (Enabled)
            {
                if (!_validationBool)
                {
                    string message = string.Format(Strings.WARN_NOT_VALID_VALUE, ActualName);
                    MessageBox.Show(message, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    return false;
                }
                if (_outOfBoundsMax)
                {
                    String max = ToStringDigitGrouping(_max, NumberFormat);
                    String message = String.Format(Strings.MSG_OUT_OF_RANGE_GENERIC_MAX, ActualName, max);
                    MessageBox.Show(message, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    return false;
                }
                if (_outOfBoundsMin)
                {
                    String min = ToStringDigitGrouping(_min, NumberFormat);
                    String message = String.Format(Strings.MSG_OUT_OF_RANGE_GENERIC_MIN, ActualName, min);
                    MessageBox.Show(message, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    return false;
                }
                _lastValue = Value;
            }
            return true;
        }

        /// <summary>
        /// method is invoked after text in textbox was changed, controls the range, currently only reacts 
        /// on numerical input, for other input sets colour of control text to red
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            CheckState();
            // The boxes linked as bounds are checked again, because their validity depends on this
            // box's value.
            if (RangeLowerBound != null)
                RangeLowerBound.CheckState();
            if (RangeUpperBound != null)
                RangeUpperBound.CheckState();
           
            base.OnTextChanged(e);
        }

        public void CheckState()
        {
            if (!CheckValue())
                ForeColor = _errorColor;
            else
                ForeColor = _stdColor;
        }

        public bool CheckValue()
        {
            if (Enabled)
            {
                // validate the bound of this control
                if (!Validate(Text))
                    return false;

                // do validation for lower bound
                if (RangeLowerBound != null)
                {
                    // Both sides use the clamped Value, so a linked box with unparsable text is
                    // compared through its clamped parse result.
                    if (Value.CompareTo(RangeLowerBound.Value) < 0)
                        return false;
                }

                // do validation for upper bound
                if (RangeUpperBound != null)
                {
                    if (Value.CompareTo(RangeUpperBound.Value) > 0)
                        return false;
                }
            }

            return true;
        }

        protected bool Validate(string text)
        {
            T val;
            // _validationBool and the two bound flags are what ValidatingRange later reports, so
            // every call of CheckState changes them.
            _validationBool = TryParse(text, NumberFormat, out val);
            if (!_validationBool)
                return false;
            
            if (val.CompareTo(_min) < 0)
                _outOfBoundsMin = true;
            else
                _outOfBoundsMin = false;
            if (val.CompareTo(_max) > 0)
                _outOfBoundsMax = true;
            else
                _outOfBoundsMax = false;

            if (!_outOfBoundsMin && !_outOfBoundsMax)
            {
                // _value only changes when the text is in range, so Min and Max setters compare
                // against the last valid input.
                _value = val;
                return true;
            }
            
            return false;
        }


        /// <summary>
        /// Method to check if the actual value of the textbox is empty, if so, actual value will be replaced with the last
        /// valid value, event is triggered if textbox inversely focus, i.e. if focus lost
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            if (String.IsNullOrEmpty(this.Text))
                this.Text = _lastValue.ToString();

            base.OnLostFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyDown runs before KeyPress; this flag tells OnKeyPress whether the physical key
            // was a digit or Backspace.
            IsInputCharApproved = false;
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode == Keys.Back)
            {
                IsInputCharApproved = true;
            }
        }

        /// <summary>
        /// Method does only allow digits to be entered, and the input of the dot-character has to be done as it is
        /// customary in the corresponding culture, i.e. "," or "."
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            if (e.KeyChar == 8) // 8 == KeyCode of "Backspace"
                return;

            else if (!char.IsDigit(e.KeyChar))
            {
                bool capsLockDown = (Control.IsKeyLocked(Keys.CapsLock));

                // A digit key that gives a non-digit character while Caps Lock is on points to a
                // keyboard layout where the digit row needs Shift, so a hint is shown.
                if (capsLockDown && IsInputCharApproved)
                    MessageBox.Show(Strings.MSG_CAPSLOCK_ON, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                e.Handled = true;
            }
        }
        #endregion
    }

}
