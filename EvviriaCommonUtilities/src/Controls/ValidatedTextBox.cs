using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace Evviria.Common.Utilities.Controls
{
    public class ValidatedTextBox : TextBox
    {
        private System.Windows.Forms.Label validationStateLabel;

        /// <summary>
        /// The constructor sets this before any text event. Subclasses must keep it in step with
        /// CalculateIsValid, or RevalidateContent's change check misfires.
        /// </summary>
        public bool ValidContent { get; protected set; }

        [Category("Property Changed")]
        [Description("Fires when the validation state is changed")]
        public event EventHandler ValidContentChanged;


        public ValidatedTextBox()
        {
            // create a Label control for indicating validity of the contents
            validationStateLabel = new System.Windows.Forms.Label();
            // The label is a child of the text box, so it is positioned in client coordinates.
            validationStateLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            validationStateLabel.TabIndex = 0;
            validationStateLabel.TabStop = false;
            validationStateLabel.AutoSize = true;
            validationStateLabel.Height = Height;
            validationStateLabel.BackColor = Color.Transparent;

            // this is to make sure the Unicode symbols for testing success/failure appear correctly across
            // variing OS installations
            validationStateLabel.Font = new System.Drawing.Font("Segoe UI Symbol", validationStateLabel.Font.Size, validationStateLabel.Font.Style);

            // add the Label control to the TextBox control
            this.Controls.Add(validationStateLabel);

            // The base constructor runs before subclass fields are initialised. An override of
            // CalculateIsValid called here sees default field values, which is why
            // EMailAddressTextBox repeats this step.
            ValidContent = CalculateIsValid();
            UpdateValidationStatePictureBox();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // change height and position of the Label to always be beautiful
            validationStateLabel.Height = this.ClientSize.Height;
            UpdateValidationStatePictureBox();
        }

        protected void UpdateValidationStatePictureBox()
        {
            // set the status symbol for valid- or invalidity
            if (ValidContent)
            {
                validationStateLabel.ForeColor = Color.Green;
                validationStateLabel.Text = "✓";
            }
            else
            {
                validationStateLabel.ForeColor = Color.Red;
                validationStateLabel.Text = "⚠";
            }
            // Pins the label 4 pixels inside the bottom-right corner. Its AutoSize size depends on
            // the glyph, so this runs after the text is set.
            validationStateLabel.Left = (this.ClientSize.Width - validationStateLabel.Size.Width) - 4;
            validationStateLabel.Top = (this.ClientSize.Height - validationStateLabel.Size.Height) - 4;
        }

        /// <summary>
        /// Calculates whether or not the textbox contents are valid based on some criteria.  This version
        /// merely validates that there is one character of input.  Override to provide custom validation.
        /// </summary>
        /// <returns><c>true</c> if the textbox contents are valid; otherwise, <c>false</c>.</returns>
        protected virtual bool CalculateIsValid()
        {
            return Text.Length > 0;
        }

        /// <summary>
        /// Updates the <see cref="ValidContent"/> bit, sets the graphic for the validation symbold to a check or
        /// an alert and invokes the <see cref="ValidContentChanged"/> event.
        /// </summary>
        protected void RevalidateContent()
        {
            bool oldValid = ValidContent;
            bool newValid = CalculateIsValid();

            // only generate events if validation state is changed
            if (oldValid != newValid)
            {
                ValidContent = newValid;
                UpdateValidationStatePictureBox();

                // raise event
                if (ValidContentChanged != null)
                    ValidContentChanged(this, new EventArgs());
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Revalidation runs before the base raises TextChanged, so TextChanged handlers
            // already see the updated ValidContent.
            RevalidateContent();
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!ValidContent)
            {
                // Cancelling keeps focus in the box while its content is invalid.
                e.Cancel = true;
            }
            base.OnValidating(e);
        }
    }
}
