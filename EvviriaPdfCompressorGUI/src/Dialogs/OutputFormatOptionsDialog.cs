/*
 * A fixed-size dialog that edits a job's JPEG quality, an integer its numeric box limits to 1–100,
 * defaulting to 85. The overrides move the value between JobProps.jpegQuality and the box.
 */
using Evviria.Common.Utilities.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class OutputFormatOptionsDialog : AdvancedOptionsDialogBase
	{
		private IContainer components;

		private Button buttonCancel;

		private Button buttonOK;

		private Label labelJpegQuality;

		private Controls.NumericTextBoxInt32 numJpegQuality;

		public OutputFormatOptionsDialog()
		{
			InitializeComponent();
			base.InitializeCaptions();
			CaptionManager.UpdateCaptions(this);
		}

		protected override void UpdateDialogFromJobData()
		{
			numJpegQuality.Value = JobProps.jpegQuality;
		}

		protected override void UpdateJobDataFromDialog()
		{
			JobProps.jpegQuality = numJpegQuality.Value;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Runs before the job data is written back, so it compares against the stored value;
			// an earlier true is kept. Example: stored 85, entered 70 gives true.
			ValuesModified = ValuesModified || JobProps.jpegQuality != numJpegQuality.Value;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(OutputFormatOptionsDialog));
			buttonCancel = new Button();
			buttonOK = new Button();
			labelJpegQuality = new Label();
			numJpegQuality = new Controls.NumericTextBoxInt32();
			SuspendLayout();
			buttonCancel.Anchor = AnchorStyles.Bottom;
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Location = new Point(191, 73);
			buttonCancel.Margin = new Padding(4, 4, 4, 4);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(107, 28);
			buttonCancel.TabIndex = 1;
			buttonCancel.Text = "CAP_BTN_CANCEL";
			buttonCancel.UseVisualStyleBackColor = true;
			buttonOK.Anchor = AnchorStyles.Bottom;
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.Location = new Point(76, 73);
			buttonOK.Margin = new Padding(4, 4, 4, 4);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new Size(107, 28);
			buttonOK.TabIndex = 0;
			buttonOK.Text = "CAP_BTN_OK";
			buttonOK.UseVisualStyleBackColor = true;
			buttonOK.Click += buttonOK_Click;
			labelJpegQuality.AutoSize = true;
			labelJpegQuality.Location = new Point(16, 16);
			labelJpegQuality.Margin = new Padding(4, 0, 4, 0);
			labelJpegQuality.Name = "labelJpegQuality";
			labelJpegQuality.Size = new Size(146, 17);
			labelJpegQuality.TabIndex = 2;
			labelJpegQuality.Text = "CAP_JPEG_QUALITY";
			numJpegQuality.ForeColor = Color.Black;
			numJpegQuality.ID = "CAP_JPEG_QUALITY";
			numJpegQuality.Location = new Point(203, 14);
			numJpegQuality.Margin = new Padding(4, 4, 4, 4);
			numJpegQuality.Max = 100;
			numJpegQuality.Min = 1;
			numJpegQuality.Name = "numJpegQuality";
			numJpegQuality.nonNegative = true;
			numJpegQuality.RangeLowerBound = null;
			numJpegQuality.RangeUpperBound = null;
			numJpegQuality.Size = new Size(159, 22);
			numJpegQuality.TabIndex = 3;
			numJpegQuality.Text = "85";
			numJpegQuality.Value = 85;
			base.AcceptButton = buttonOK;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = buttonCancel;
			base.ClientSize = new Size(381, 114);
			base.Controls.Add(numJpegQuality);
			base.Controls.Add(labelJpegQuality);
			base.Controls.Add(buttonCancel);
			base.Controls.Add(buttonOK);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(4, 4, 4, 4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "OutputFormatOptionsDialog";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			Text = "CAP_OUTPUT_FORMAT_OPTIONS";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
