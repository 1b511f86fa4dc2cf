/*
 * Shows a job's compression settings in a WinForms dialog and writes them back.
 * UpdateDialogFromJobData copies JobProps into the controls, and UpdateJobDataFromDialog copies
 * the controls back into JobProps. buttonOK_Click sets ValuesModified when any control differs
 * from JobProps. One CheckedChanged handler, shared by both JBIG2 radio buttons, enables or
 * disables the cleaning, despeckling and global dictionary check boxes. Each combo box index
 * matches the integer code stored in JobProps.
 */
using System;
namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class CompressionOptionsDialog : AdvancedOptionsDialogBase
	{
		/// <summary>
		/// Container passed to Dispose; only used there.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBoxTextSensitivity;
		private System.Windows.Forms.GroupBox groupBoxJbig2Options;
		private System.Windows.Forms.Label labelTextSensitivity;
		private System.Windows.Forms.TrackBar trackBarTextSensitivity;
		private System.Windows.Forms.Label labelHigh;
		private System.Windows.Forms.Label labelLow;
		private System.Windows.Forms.RadioButton radioButtonLosslessEncoding;
		private System.Windows.Forms.RadioButton radioButtonLossyEncoding;
		private System.Windows.Forms.ComboBox comboBoxImageEncoderOptions;
		private System.Windows.Forms.GroupBox groupBoxTextColorRes;
		private System.Windows.Forms.Label labelApple;
		private System.Windows.Forms.ComboBox comboBoxTextColorRes;
		/// <summary>
		/// Group box that holds the cleaning and despeckling check boxes inside the JBIG2 options
		/// group.
		/// </summary>
		private System.Windows.Forms.GroupBox bitonal_images;
		private System.Windows.Forms.CheckBox checkBoxDespeckling;
		private System.Windows.Forms.CheckBox checkBoxCleaning;
		private System.Windows.Forms.GroupBox groupBoxImageResolutionOptions;
		private System.Windows.Forms.ComboBox comboBoxImageResolutionOptions;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBoxGlobalDictionary;
		/// <summary>
		/// Controls must exist before captions are applied, so InitializeComponent runs first. The
		/// radio handlers are attached after the designer setup, so later Checked changes,
		/// including those in UpdateDialogFromJobData, run Jbig2Encoding_CheckedChanged.
		/// </summary>
		public CompressionOptionsDialog()
		{
			this.InitializeComponent();
			base.InitializeCaptions();
			Evviria.Common.Utilities.UI.CaptionManager.UpdateCaptions(this);
			this.radioButtonLosslessEncoding.CheckedChanged += new System.EventHandler(this.Jbig2Encoding_CheckedChanged);
			this.radioButtonLossyEncoding.CheckedChanged += new System.EventHandler(this.Jbig2Encoding_CheckedChanged);
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
		/// <summary>
		/// Loads every control from JobProps. The track bar range is 0 to 100, so a textSens
		/// outside that range makes the Value setter throw ArgumentOutOfRangeException. A code with
		/// no matching case leaves that combo box as it was.
		/// </summary>
		protected override void UpdateDialogFromJobData()
		{
			this.checkBoxCleaning.Checked = this.JobProps.preprocClean;
			this.checkBoxDespeckling.Checked = this.JobProps.preprocDespeckle;
			this.trackBarTextSensitivity.Value = this.JobProps.textSens;
			// Setting both radios makes the Checked changes fire Jbig2Encoding_CheckedChanged,
			// which also updates the global dictionary check box.
			this.radioButtonLosslessEncoding.Checked = this.JobProps.jb2Lossless;
			this.radioButtonLossyEncoding.Checked = !this.JobProps.jb2Lossless;
			this.checkBoxGlobalDictionary.Checked = this.JobProps.jb2GlobalDict;
			this.checkBoxCleaning.Enabled = (this.checkBoxDespeckling.Enabled = !this.radioButtonLosslessEncoding.Checked);
			switch (this.JobProps.fgEnhance)
			{
			case 0:
				// SelectedItem is given an enum value, then Text is given the caption string for
				// the same entry.
				this.comboBoxTextColorRes.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.JATextColorRes.Standard;
				this.comboBoxTextColorRes.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_STANDARD;
				break;
			case 1:
				this.comboBoxTextColorRes.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.JATextColorRes.Increased_Quality;
				this.comboBoxTextColorRes.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_INCREASED_QUALITY;
				break;
			case 2:
				this.comboBoxTextColorRes.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.JATextColorRes.High_Quality;
				this.comboBoxTextColorRes.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_HIGH_QUALITY;
				break;
			case 3:
				this.comboBoxTextColorRes.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.JATextColorRes.Max_Quality;
				this.comboBoxTextColorRes.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_MAX_QUALITY;
				break;
			}
			switch (this.JobProps.imgCoder)
			{
			case 0:
				this.comboBoxImageEncoderOptions.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.JaIMGEncoder.Automatic;
				this.comboBoxImageEncoderOptions.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_AUTOMATIC;
				break;
			case 1:
				this.comboBoxImageEncoderOptions.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.JaIMGEncoder.JPEG2000;
				this.comboBoxImageEncoderOptions.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_JPEG2000;
				break;
			case 2:
				this.comboBoxImageEncoderOptions.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.JaIMGEncoder.JPEG;
				this.comboBoxImageEncoderOptions.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_JPEG;
				break;
			}
			// The encoder choice is editable only when the quality is not lossless and the output
			// is not PDF/A-1.
			this.comboBoxImageEncoderOptions.Enabled = (!this.JobProps.IsQualityLossless && !this.JobProps.HasPdfa1Output);
			switch (this.JobProps.imgEnhMode)
			{
			case 0:
				this.comboBoxImageResolutionOptions.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.ResolutionEncoding.Low;
				this.comboBoxImageResolutionOptions.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_RESOLUTION_LOW;
				break;
			case 1:
				this.comboBoxImageResolutionOptions.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.ResolutionEncoding.Medium;
				this.comboBoxImageResolutionOptions.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_RESOLUTION_MEDIUM;
				break;
			case 2:
				this.comboBoxImageResolutionOptions.SelectedItem = Evviria.PdfCompressor.GUI.Dialogs.ResolutionEncoding.High;
				this.comboBoxImageResolutionOptions.Text = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_ENCODER_RESOLUTION_HIGH;
				break;
			}
			// The resolution choice is editable only when profile equals 5.
			this.comboBoxImageResolutionOptions.Enabled = (this.JobProps.profile == 5);
			// Called directly with null arguments so the group caption shows the loaded value, for
			// example "[60]"; the Scroll event does not fire on a programmatic Value change.
			this.trackBarTextSensitivity_Scroll(null, null);
		}
		/// <summary>
		/// Writes the controls back into JobProps. When a combo box has no selection (SelectedIndex
		/// -1), no case matches and the stored code stays unchanged.
		/// </summary>
		protected override void UpdateJobDataFromDialog()
		{
			this.JobProps.preprocClean = this.checkBoxCleaning.Checked;
			this.JobProps.preprocDespeckle = this.checkBoxDespeckling.Checked;
			this.JobProps.textSens = this.trackBarTextSensitivity.Value;
			this.JobProps.jb2Lossless = this.radioButtonLosslessEncoding.Checked;
			this.JobProps.jb2GlobalDict = this.checkBoxGlobalDictionary.Checked;
			switch (this.comboBoxTextColorRes.SelectedIndex)
			{
			case 0:
				this.JobProps.fgEnhance = 0;
				break;
			case 1:
				this.JobProps.fgEnhance = 1;
				break;
			case 2:
				this.JobProps.fgEnhance = 2;
				break;
			case 3:
				this.JobProps.fgEnhance = 3;
				break;
			}
			switch (this.comboBoxImageEncoderOptions.SelectedIndex)
			{
			case 0:
				this.JobProps.imgCoder = 0;
				break;
			case 1:
				this.JobProps.imgCoder = 1;
				break;
			case 2:
				this.JobProps.imgCoder = 2;
				break;
			}
			switch (this.comboBoxImageResolutionOptions.SelectedIndex)
			{
			case 0:
				this.JobProps.imgEnhMode = 0;
				break;
			case 1:
				this.JobProps.imgEnhMode = 1;
				break;
			case 2:
				this.JobProps.imgEnhMode = 2;
				break;
			}
		}
		/// <summary>
		/// Appends the current slider value in brackets to the group caption. It ignores both
		/// arguments, so it can be called with nulls.
		/// </summary>
		private void trackBarTextSensitivity_Scroll(object sender, System.EventArgs e)
		{
			this.groupBoxTextSensitivity.Text = System.String.Format("{0} [{1}]", Evviria.PdfCompressor.GUI.Resources.Strings.CAP_GRP_TEXT_SENSITIVITY, this.trackBarTextSensitivity.Value);
		}
		/// <summary>
		/// Both radios call this, one when unchecked and one when checked. The result depends only
		/// on radioButtonLosslessEncoding, so the double call is harmless. Lossless disables
		/// despeckling, cleaning and the global dictionary; lossy enables all three.
		/// </summary>
		private void Jbig2Encoding_CheckedChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox cleaningCheckBox = this.checkBoxCleaning;
			bool enabled;
			this.checkBoxDespeckling.Enabled = (enabled = (this.checkBoxGlobalDictionary.Enabled = !this.radioButtonLosslessEncoding.Checked));
			cleaningCheckBox.Enabled = enabled;
		}
		/// <summary>
		/// Compares each control with JobProps without writing anything back. The OR chain keeps
		/// ValuesModified true once any earlier comparison or caller has set it. For example,
		/// textSens 60 with the slider at 75 sets it to true. Because buttonOK has DialogResult.OK,
		/// the dialog closes after this runs.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			this.ValuesModified = (this.ValuesModified || this.JobProps.preprocClean != this.checkBoxCleaning.Checked);
			this.ValuesModified = (this.ValuesModified || this.JobProps.preprocDespeckle != this.checkBoxDespeckling.Checked);
			this.ValuesModified = (this.ValuesModified || this.JobProps.textSens != this.trackBarTextSensitivity.Value);
			this.ValuesModified = (this.ValuesModified || this.JobProps.jb2Lossless != this.radioButtonLosslessEncoding.Checked);
			this.ValuesModified = (this.ValuesModified || this.JobProps.jb2GlobalDict != this.checkBoxGlobalDictionary.Checked);
			// Unlike UpdateJobDataFromDialog, an index of -1 is counted here as code 0.
			int num = 0;
			switch (this.comboBoxTextColorRes.SelectedIndex)
			{
			case 0:
				num = 0;
				break;
			case 1:
				num = 1;
				break;
			case 2:
				num = 2;
				break;
			case 3:
				num = 3;
				break;
			}
			this.ValuesModified = (this.ValuesModified || this.JobProps.fgEnhance != num);
			int imgCoder = 0;
			switch (this.comboBoxImageEncoderOptions.SelectedIndex)
			{
			case 0:
				imgCoder = 0;
				break;
			case 1:
				imgCoder = 1;
				break;
			case 2:
				imgCoder = 2;
				break;
			}
			this.ValuesModified = (this.ValuesModified || imgCoder != this.JobProps.imgCoder);
			int imgEnhMode = 0;
			switch (this.comboBoxImageResolutionOptions.SelectedIndex)
			{
			case 0:
				imgEnhMode = 0;
				break;
			case 1:
				imgEnhMode = 1;
				break;
			case 2:
				imgEnhMode = 2;
				break;
			}
			this.ValuesModified = (this.ValuesModified || this.JobProps.imgEnhMode != imgEnhMode);
		}
		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base class
		/// release the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds all controls, sets their layout inside SuspendLayout/ResumeLayout, and
		/// initializes the track bar between BeginInit and EndInit. Texts are set to key names such
		/// as CAP_BTN_OK, and the constructor runs the caption routines afterwards. The track bar
		/// goes from 0 to 100, starts at 60 and has a tick every 10. The combo boxes are
		/// DropDownList, so only their fixed items can be chosen. Enter presses OK and Escape
		/// presses Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Evviria.PdfCompressor.GUI.Dialogs.CompressionOptionsDialog));
			this.comboBoxTextColorRes = new System.Windows.Forms.ComboBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBoxTextSensitivity = new System.Windows.Forms.GroupBox();
			this.labelTextSensitivity = new System.Windows.Forms.Label();
			this.trackBarTextSensitivity = new System.Windows.Forms.TrackBar();
			this.labelHigh = new System.Windows.Forms.Label();
			this.labelLow = new System.Windows.Forms.Label();
			this.groupBoxJbig2Options = new System.Windows.Forms.GroupBox();
			this.checkBoxGlobalDictionary = new System.Windows.Forms.CheckBox();
			this.bitonal_images = new System.Windows.Forms.GroupBox();
			this.checkBoxDespeckling = new System.Windows.Forms.CheckBox();
			this.checkBoxCleaning = new System.Windows.Forms.CheckBox();
			this.radioButtonLosslessEncoding = new System.Windows.Forms.RadioButton();
			this.radioButtonLossyEncoding = new System.Windows.Forms.RadioButton();
			this.comboBoxImageEncoderOptions = new System.Windows.Forms.ComboBox();
			this.groupBoxTextColorRes = new System.Windows.Forms.GroupBox();
			this.labelApple = new System.Windows.Forms.Label();
			this.groupBoxImageResolutionOptions = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxImageResolutionOptions = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBoxTextSensitivity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.trackBarTextSensitivity).BeginInit();
			this.groupBoxJbig2Options.SuspendLayout();
			this.bitonal_images.SuspendLayout();
			this.groupBoxTextColorRes.SuspendLayout();
			this.groupBoxImageResolutionOptions.SuspendLayout();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.comboBoxTextColorRes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTextColorRes.FormattingEnabled = true;
			this.comboBoxTextColorRes.Items.AddRange(new object[]
			{
				"CAP_ENCODER_STANDARD",
				"CAP_ENCODER_INCREASED_QUALITY",
				"CAP_ENCODER_HIGH_QUALITY",
				"CAP_ENCODER_MAX_QUALITY"
			});
			this.comboBoxTextColorRes.Location = new System.Drawing.Point(15, 23);
			this.comboBoxTextColorRes.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxTextColorRes.Name = "comboBoxTextColorRes";
			this.comboBoxTextColorRes.Size = new System.Drawing.Size(143, 24);
			this.comboBoxTextColorRes.TabIndex = 0;
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(335, 524);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(107, 28);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "CAP_BTN_CANCEL";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(220, 524);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(107, 28);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "CAP_BTN_OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.groupBoxTextSensitivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxTextSensitivity.Controls.Add(this.labelTextSensitivity);
			this.groupBoxTextSensitivity.Controls.Add(this.trackBarTextSensitivity);
			this.groupBoxTextSensitivity.Controls.Add(this.labelHigh);
			this.groupBoxTextSensitivity.Controls.Add(this.labelLow);
			this.groupBoxTextSensitivity.Location = new System.Drawing.Point(16, 15);
			this.groupBoxTextSensitivity.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxTextSensitivity.Name = "groupBoxTextSensitivity";
			this.groupBoxTextSensitivity.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxTextSensitivity.Size = new System.Drawing.Size(627, 118);
			this.groupBoxTextSensitivity.TabIndex = 2;
			this.groupBoxTextSensitivity.TabStop = false;
			this.groupBoxTextSensitivity.Text = "CAP_GRP_TEXT_SENSITIVITY";
			this.labelTextSensitivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelTextSensitivity.Location = new System.Drawing.Point(9, 66);
			this.labelTextSensitivity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTextSensitivity.Name = "labelTextSensitivity";
			this.labelTextSensitivity.Size = new System.Drawing.Size(609, 47);
			this.labelTextSensitivity.TabIndex = 3;
			this.labelTextSensitivity.Text = "CAP_INFO_TEXT_SENSITIVITY";
			this.trackBarTextSensitivity.BackColor = System.Drawing.SystemColors.Control;
			this.trackBarTextSensitivity.Location = new System.Drawing.Point(63, 23);
			this.trackBarTextSensitivity.Margin = new System.Windows.Forms.Padding(4);
			this.trackBarTextSensitivity.Maximum = 100;
			this.trackBarTextSensitivity.Name = "trackBarTextSensitivity";
			this.trackBarTextSensitivity.Size = new System.Drawing.Size(399, 56);
			this.trackBarTextSensitivity.TabIndex = 1;
			this.trackBarTextSensitivity.TickFrequency = 10;
			this.trackBarTextSensitivity.Value = 60;
			this.trackBarTextSensitivity.Scroll += new System.EventHandler(this.trackBarTextSensitivity_Scroll);
			this.labelHigh.AutoSize = true;
			this.labelHigh.Location = new System.Drawing.Point(469, 30);
			this.labelHigh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelHigh.Name = "labelHigh";
			this.labelHigh.Size = new System.Drawing.Size(77, 17);
			this.labelHigh.TabIndex = 2;
			this.labelHigh.Text = "CAP_HIGH";
			this.labelLow.AutoSize = true;
			this.labelLow.Location = new System.Drawing.Point(11, 30);
			this.labelLow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelLow.Name = "labelLow";
			this.labelLow.Size = new System.Drawing.Size(75, 17);
			this.labelLow.TabIndex = 0;
			this.labelLow.Text = "CAP_LOW";
			this.groupBoxJbig2Options.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxJbig2Options.Controls.Add(this.checkBoxGlobalDictionary);
			this.groupBoxJbig2Options.Controls.Add(this.bitonal_images);
			this.groupBoxJbig2Options.Controls.Add(this.radioButtonLosslessEncoding);
			this.groupBoxJbig2Options.Controls.Add(this.radioButtonLossyEncoding);
			this.groupBoxJbig2Options.Location = new System.Drawing.Point(17, 276);
			this.groupBoxJbig2Options.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxJbig2Options.Name = "groupBoxJbig2Options";
			this.groupBoxJbig2Options.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxJbig2Options.Size = new System.Drawing.Size(625, 171);
			this.groupBoxJbig2Options.TabIndex = 4;
			this.groupBoxJbig2Options.TabStop = false;
			this.groupBoxJbig2Options.Text = "CAP_GRP_JBIG2_OPTIONS";
			this.checkBoxGlobalDictionary.AutoSize = true;
			this.checkBoxGlobalDictionary.Location = new System.Drawing.Point(267, 30);
			this.checkBoxGlobalDictionary.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxGlobalDictionary.Name = "checkBoxGlobalDictionary";
			this.checkBoxGlobalDictionary.Size = new System.Drawing.Size(228, 21);
			this.checkBoxGlobalDictionary.TabIndex = 6;
			this.checkBoxGlobalDictionary.Text = "CAP_CHK_JB2_GLOBAL_DICT";
			this.checkBoxGlobalDictionary.UseVisualStyleBackColor = true;
			this.bitonal_images.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.bitonal_images.Controls.Add(this.checkBoxDespeckling);
			this.bitonal_images.Controls.Add(this.checkBoxCleaning);
			this.bitonal_images.Location = new System.Drawing.Point(8, 85);
			this.bitonal_images.Margin = new System.Windows.Forms.Padding(4);
			this.bitonal_images.Name = "bitonal_images";
			this.bitonal_images.Padding = new System.Windows.Forms.Padding(4);
			this.bitonal_images.Size = new System.Drawing.Size(609, 80);
			this.bitonal_images.TabIndex = 5;
			this.bitonal_images.TabStop = false;
			this.bitonal_images.Text = "CAP_TAB_IMAGEPREP";
			this.checkBoxDespeckling.AutoSize = true;
			this.checkBoxDespeckling.Location = new System.Drawing.Point(9, 53);
			this.checkBoxDespeckling.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxDespeckling.Name = "checkBoxDespeckling";
			this.checkBoxDespeckling.Size = new System.Drawing.Size(267, 21);
			this.checkBoxDespeckling.TabIndex = 1;
			this.checkBoxDespeckling.Text = "CAP_CHK_IMGPREP_DESPECKLING";
			this.checkBoxDespeckling.UseVisualStyleBackColor = true;
			this.checkBoxCleaning.AutoSize = true;
			this.checkBoxCleaning.Location = new System.Drawing.Point(9, 25);
			this.checkBoxCleaning.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxCleaning.Name = "checkBoxCleaning";
			this.checkBoxCleaning.Size = new System.Drawing.Size(240, 21);
			this.checkBoxCleaning.TabIndex = 0;
			this.checkBoxCleaning.Text = "CAP_CHK_IMGPREP_CLEANING";
			this.checkBoxCleaning.UseVisualStyleBackColor = true;
			this.radioButtonLosslessEncoding.AutoSize = true;
			this.radioButtonLosslessEncoding.Location = new System.Drawing.Point(17, 57);
			this.radioButtonLosslessEncoding.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonLosslessEncoding.Name = "radioButtonLosslessEncoding";
			this.radioButtonLosslessEncoding.Size = new System.Drawing.Size(254, 21);
			this.radioButtonLosslessEncoding.TabIndex = 4;
			this.radioButtonLosslessEncoding.TabStop = true;
			this.radioButtonLosslessEncoding.Text = "CAP_RAD_LOSSLESS_ENCODING";
			this.radioButtonLosslessEncoding.UseVisualStyleBackColor = true;
			this.radioButtonLossyEncoding.AutoSize = true;
			this.radioButtonLossyEncoding.Location = new System.Drawing.Point(17, 28);
			this.radioButtonLossyEncoding.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonLossyEncoding.Name = "radioButtonLossyEncoding";
			this.radioButtonLossyEncoding.Size = new System.Drawing.Size(228, 21);
			this.radioButtonLossyEncoding.TabIndex = 3;
			this.radioButtonLossyEncoding.TabStop = true;
			this.radioButtonLossyEncoding.Text = "CAP_RAD_LOSSY_ENCODING";
			this.radioButtonLossyEncoding.UseVisualStyleBackColor = true;
			this.comboBoxImageEncoderOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxImageEncoderOptions.FormattingEnabled = true;
			this.comboBoxImageEncoderOptions.Items.AddRange(new object[]
			{
				"CAP_ENCODER_AUTOMATIC",
				"CAP_ENCODER_JPEG2000",
				"CAP_ENCODER_JPEG"
			});
			this.comboBoxImageEncoderOptions.Location = new System.Drawing.Point(12, 23);
			this.comboBoxImageEncoderOptions.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxImageEncoderOptions.Name = "comboBoxImageEncoderOptions";
			this.comboBoxImageEncoderOptions.Size = new System.Drawing.Size(268, 24);
			this.comboBoxImageEncoderOptions.TabIndex = 0;
			this.groupBoxTextColorRes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxTextColorRes.Controls.Add(this.labelApple);
			this.groupBoxTextColorRes.Controls.Add(this.comboBoxTextColorRes);
			this.groupBoxTextColorRes.Location = new System.Drawing.Point(16, 140);
			this.groupBoxTextColorRes.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxTextColorRes.Name = "groupBoxTextColorRes";
			this.groupBoxTextColorRes.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxTextColorRes.Size = new System.Drawing.Size(627, 60);
			this.groupBoxTextColorRes.TabIndex = 3;
			this.groupBoxTextColorRes.TabStop = false;
			this.groupBoxTextColorRes.Text = "CAP_GRP_TEXT_COLOR_RES";
			this.labelApple.Location = new System.Drawing.Point(167, 27);
			this.labelApple.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelApple.Name = "labelApple";
			this.labelApple.Size = new System.Drawing.Size(271, 28);
			this.labelApple.TabIndex = 1;
			this.labelApple.Text = "CAP_INFO_APPLE_NOTE";
			this.groupBoxImageResolutionOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxImageResolutionOptions.Controls.Add(this.label2);
			this.groupBoxImageResolutionOptions.Controls.Add(this.comboBoxImageResolutionOptions);
			this.groupBoxImageResolutionOptions.Location = new System.Drawing.Point(16, 208);
			this.groupBoxImageResolutionOptions.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxImageResolutionOptions.Name = "groupBoxImageResolutionOptions";
			this.groupBoxImageResolutionOptions.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxImageResolutionOptions.Size = new System.Drawing.Size(627, 60);
			this.groupBoxImageResolutionOptions.TabIndex = 6;
			this.groupBoxImageResolutionOptions.TabStop = false;
			this.groupBoxImageResolutionOptions.Text = "CAP_GRP_IMAGE_RESOLUTION_OPTIONS";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(167, 27);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(271, 17);
			this.label2.TabIndex = 1;
			this.label2.Text = "CAP_INFO_IMAGE_RESOLUTION_NOTE";
			this.comboBoxImageResolutionOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxImageResolutionOptions.FormattingEnabled = true;
			this.comboBoxImageResolutionOptions.Items.AddRange(new object[]
			{
				"CAP_ENCODER_RESOLUTION_LOW",
				"CAP_ENCODER_RESOLUTION_MEDIUM",
				"CAP_ENCODER_RESOLUTION_HIGH"
			});
			this.comboBoxImageResolutionOptions.Location = new System.Drawing.Point(13, 23);
			this.comboBoxImageResolutionOptions.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxImageResolutionOptions.Name = "comboBoxImageResolutionOptions";
			this.comboBoxImageResolutionOptions.Size = new System.Drawing.Size(144, 24);
			this.comboBoxImageResolutionOptions.TabIndex = 0;
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.comboBoxImageEncoderOptions);
			this.groupBox1.Location = new System.Drawing.Point(17, 454);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox1.Size = new System.Drawing.Size(625, 60);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "CAP_GRP_IMAGE_ENCODER_OPTIONS";
			base.AcceptButton = this.buttonOK;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.buttonCancel;
			base.ClientSize = new System.Drawing.Size(659, 567);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.groupBoxImageResolutionOptions);
			base.Controls.Add(this.groupBoxTextColorRes);
			base.Controls.Add(this.groupBoxJbig2Options);
			base.Controls.Add(this.groupBoxTextSensitivity);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.buttonOK);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "CompressionOptionsDialog";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = "CAP_COMPRESSION_OPTIONS";
			this.groupBoxTextSensitivity.ResumeLayout(false);
			this.groupBoxTextSensitivity.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.trackBarTextSensitivity).EndInit();
			this.groupBoxJbig2Options.ResumeLayout(false);
			this.groupBoxJbig2Options.PerformLayout();
			this.bitonal_images.ResumeLayout(false);
			this.bitonal_images.PerformLayout();
			this.groupBoxTextColorRes.ResumeLayout(false);
			this.groupBoxImageResolutionOptions.ResumeLayout(false);
			this.groupBoxImageResolutionOptions.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
