/*
 * Collects a license key as two unsigned 32-bit numbers and enables OK only while both boxes
 * parse. Every text change in either box reruns the parse, which writes value1 and value2
 * directly. OK and Cancel close the dialog through their DialogResult values, and after OK the
 * caller reads the two public fields.
 */
using System;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Properties;
namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class UpdateLicenseKeyDialog : LocalizedDialog
	{
		public UpdateLicenseKeyDialog()
		{
			this.InitializeComponent();
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
		    // Set after InitializeComponent so it overrides whatever start position the designer
		    // code sets.
		    StartPosition = FormStartPosition.CenterParent;
		}

        /// <summary>
        /// Public so the caller can read the two key parts after OK; both are updated only by text
        /// edits.
        /// </summary>
        public uint value1;

        public uint value2;

        /// <summary>
        /// For example, the texts "123" and "abc" give value1 = 123 and value2 = 0 with OK
        /// disabled. "4294967296" is one past the uint maximum, and empty text also fails to parse,
        /// so either disables OK.
        /// </summary>
        private void CheckLicenseStrings()
        {
            // Because && short-circuits, a failed first box resets value1 to 0 and leaves value2
            // at its last parsed value.
            this.buttonLicenseOK.Enabled = (uint.TryParse(this.textBox1.Text, out this.value1) && uint.TryParse(this.textBox2.Text, out this.value2));
        }

        /// <summary>
        /// Each box's TextChanged event reaches CheckLicenseStrings through one of these two
        /// identical handlers, so it does not matter which handler a box is wired to.
        /// </summary>
        private void textBox2_TextChanged(object sender, System.EventArgs e)
        {
            this.CheckLicenseStrings();

        }

        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            this.CheckLicenseStrings();

        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateLicenseKeyDialog));
			this.OptionsTopLabel = new System.Windows.Forms.Label();
			this.groupBoxLicenseKey = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox2 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedInt32();
			this.textBox1 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedInt32();
			this.buttonLicenseOK = new System.Windows.Forms.Button();
			this.buttonLicenseCancel = new System.Windows.Forms.Button();
			this.groupBoxLicenseKey.SuspendLayout();
			base.SuspendLayout();
			this.OptionsTopLabel.BackColor = System.Drawing.Color.White;
			this.OptionsTopLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.OptionsTopLabel.Image = Evviria.PdfCompressor.GUI.Properties.Resources.PdfCompressorLogo;
			this.OptionsTopLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.OptionsTopLabel.Location = new System.Drawing.Point(0, 0);
			this.OptionsTopLabel.Name = "OptionsTopLabel";
			this.OptionsTopLabel.Size = new System.Drawing.Size(462, 71);
			this.OptionsTopLabel.TabIndex = 9;
			this.OptionsTopLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.groupBoxLicenseKey.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.groupBoxLicenseKey.Controls.Add(this.label1);
			this.groupBoxLicenseKey.Controls.Add(this.textBox2);
			this.groupBoxLicenseKey.Controls.Add(this.textBox1);
			this.groupBoxLicenseKey.Location = new System.Drawing.Point(25, 83);
			this.groupBoxLicenseKey.Name = "groupBoxLicenseKey";
			this.groupBoxLicenseKey.Size = new System.Drawing.Size(409, 70);
			this.groupBoxLicenseKey.TabIndex = 10;
			this.groupBoxLicenseKey.TabStop = false;
			this.groupBoxLicenseKey.Text = "CAP_ENTER_LICENSE_KEY";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(201, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(12, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "–";
			this.textBox2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox2.Location = new System.Drawing.Point(219, 29);
			this.textBox2.Max = 4294967295U;
			this.textBox2.Min = 0U;
			this.textBox2.Name = "textBox2";
			this.textBox2.RangeLowerBound = null;
			this.textBox2.RangeUpperBound = null;
			this.textBox2.Size = new System.Drawing.Size(154, 20);
			this.textBox2.TabIndex = 9;
			this.textBox2.Text = "0";
			this.textBox2.Value = 0U;
			this.textBox2.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			this.textBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox1.Location = new System.Drawing.Point(38, 29);
			this.textBox1.Max = 4294967295U;
			this.textBox1.Min = 0U;
			this.textBox1.Name = "textBox1";
			this.textBox1.RangeLowerBound = null;
			this.textBox1.RangeUpperBound = null;
			this.textBox1.Size = new System.Drawing.Size(154, 20);
			this.textBox1.TabIndex = 8;
			this.textBox1.Text = "0";
			this.textBox1.Value = 0U;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
			this.buttonLicenseOK.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonLicenseOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonLicenseOK.Enabled = false;
			this.buttonLicenseOK.Location = new System.Drawing.Point(152, 168);
			this.buttonLicenseOK.Name = "buttonLicenseOK";
			this.buttonLicenseOK.Size = new System.Drawing.Size(75, 23);
			this.buttonLicenseOK.TabIndex = 12;
			this.buttonLicenseOK.Text = "CAP_BTN_OK";
			this.buttonLicenseOK.UseVisualStyleBackColor = true;
			this.buttonLicenseCancel.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonLicenseCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonLicenseCancel.Location = new System.Drawing.Point(233, 168);
			this.buttonLicenseCancel.Name = "buttonLicenseCancel";
			this.buttonLicenseCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonLicenseCancel.TabIndex = 11;
			this.buttonLicenseCancel.Text = "CAP_BTN_CANCEL";
			this.buttonLicenseCancel.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.buttonLicenseCancel;
			base.ClientSize = new System.Drawing.Size(462, 205);
			base.Controls.Add(this.buttonLicenseOK);
			base.Controls.Add(this.buttonLicenseCancel);
			base.Controls.Add(this.groupBoxLicenseKey);
			base.Controls.Add(this.OptionsTopLabel);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			base.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(468, 240);
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(468, 230);
			base.Name = "UpdateLicenseKeyDialog";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = "CAP_UPDATE_LIC_DIALOG";
			this.groupBoxLicenseKey.ResumeLayout(false);
			this.groupBoxLicenseKey.PerformLayout();
			base.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label OptionsTopLabel;

		private System.Windows.Forms.GroupBox groupBoxLicenseKey;

		private System.Windows.Forms.Label label1;

		private GUI.Controls.NumericTextBoxUnsignedInt32 textBox2;

		private GUI.Controls.NumericTextBoxUnsignedInt32 textBox1;

		/// <summary>
		/// The button starts disabled and only CheckLicenseStrings enables it; its DialogResult of
		/// OK closes the dialog.
		/// </summary>
		private System.Windows.Forms.Button buttonLicenseOK;

		/// <summary>
		/// This is also the CancelButton, so pressing Escape closes the dialog with a result of
		/// Cancel.
		/// </summary>
		private System.Windows.Forms.Button buttonLicenseCancel;
	}
}
