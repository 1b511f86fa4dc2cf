/*
 * Edits a job's thumbnail settings on a property tab page. UpdateDialogFromJobData copies JobProps
 * fields into the controls, and UpdateJobDataFromDialog copies them back, mapping the three mode
 * radio buttons to pageThumbMode 1 (off), 2 (on) or 0 (auto). The create-files checkbox enables
 * the size, quality, template and first-page controls. ConsistencyCheckBeforeSwitch holds the user
 * on the tab while a numeric box fails its range.
 */
using System;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class ThumbnailsTabPage : PropertyTabPageBase
	{
		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private GroupBox groupBoxMrcModeOnly;
		private Label labelThumbnailNameTemplate;
		private TextBox textBoxThumbnailNameTemplate;
		private Label labelQuality;
		private Label labelPixels;
		private Label labelX;
		private Controls.NumericTextBoxInt32 textBoxThumbnailHeight;
		private Controls.NumericTextBoxInt32 textBoxThumbnailQuality;
		private Controls.NumericTextBoxInt32 textBoxThumbnailWidth;
		private Label labelMaximumSize;
		private CheckBox checkBoxCreateThumbnailFiles;
		private CheckBox checkBoxFirstPageOnly;
		private Button buttonThumbnailFileTeplateHelp;
		private GroupBox groupBoxThumbnailMode;
		private RadioButton radioButtonThumbOn;
		private RadioButton radioButtonThumbOff;
		private RadioButton radioButtonThumbAuto;

		#endregion

		#region Constructor

		public ThumbnailsTabPage()
		{
			InitializeComponent();
			// Attaches each numeric box to the label that captions it; the width and height boxes
			// share the single maximum-size label.
			textBoxThumbnailQuality.LabelControl = labelQuality;
			textBoxThumbnailHeight.LabelControl =
				textBoxThumbnailWidth.LabelControl = labelMaximumSize;
		}

		#endregion

		#region PropertyTabPageBase Overrides

		public override bool ConsistencyCheckBeforeSwitch()
		{
			// Only direct children of this group are scanned, which covers the width, height and
			// quality boxes; the first box whose range check fails ends the loop with false.
			foreach (Control control in groupBoxMrcModeOnly.Controls)
			{
				if (control is Controls.NumericTextBoxInt32)
				{
					Controls.NumericTextBoxInt32 ntb = (Controls.NumericTextBoxInt32)control;
					if (!ntb.ValidatingRange())
						return false;
				}
			}
			return true;
		}

		protected override void UpdateDialogFromJobData()
		{
			// The flag stays raised while the controls are filled and is lowered at the end, after
			// the enabled states are synced.
			SuspendModificationEvents = true;

			this.checkBoxCreateThumbnailFiles.Checked = JobProps.thumbOut;
			this.textBoxThumbnailWidth.Value = JobProps.thumbX;
			this.textBoxThumbnailHeight.Value = JobProps.thumbY;
			this.textBoxThumbnailQuality.Value = JobProps.thumbQ;
			this.textBoxThumbnailNameTemplate.Text = JobProps.thumbTpl;
			this.checkBoxFirstPageOnly.Checked = JobProps.thumbFirst;

			// For example, 2 checks On, while 0 or any unknown value such as 5 falls through to
			// Auto.
			switch (JobProps.pageThumbMode)
			{
				case 1: 
					this.radioButtonThumbOff.Checked = true;
					break;
				case 2: 
					this.radioButtonThumbOn.Checked = true;
					break;
				case 0: 
				default:
					this.radioButtonThumbAuto.Checked = true;
					break;
			}

			// Setting Checked raises CheckedChanged only when the value actually changes, so the
			// handler is called directly to sync the enabled states. The handler ignores both
			// arguments, so nulls are fine.
			checkBoxCreateThumbnailFiles_CheckedChanged(null, null);
			SuspendModificationEvents = false;
		}

		protected override void UpdateJobDataFromDialog()
		{
			JobProps.thumbOut = this.checkBoxCreateThumbnailFiles.Checked;
			JobProps.thumbX = this.textBoxThumbnailWidth.Value;
			JobProps.thumbY = this.textBoxThumbnailHeight.Value;
			JobProps.thumbQ = this.textBoxThumbnailQuality.Value;
			JobProps.thumbTpl = this.textBoxThumbnailNameTemplate.Text;
			JobProps.thumbFirst = this.checkBoxFirstPageOnly.Checked;

			JobProps.thumbnail = false;
			// This inverts the load switch; if no radio button is checked, the mode is saved as 0.
			if (this.radioButtonThumbOff.Checked) JobProps.pageThumbMode = 1;
			else if (this.radioButtonThumbOn.Checked) JobProps.pageThumbMode = 2;
			else JobProps.pageThumbMode = 0;
		}

		private void checkBoxCreateThumbnailFiles_CheckedChanged(object sender, EventArgs e)
		{
			// The chained assignment gives all five dependent controls the checkbox's state, while
			// the help button and labels stay enabled.
			this.textBoxThumbnailNameTemplate.Enabled =
				this.checkBoxFirstPageOnly.Enabled =
				this.textBoxThumbnailQuality.Enabled =
				this.textBoxThumbnailHeight.Enabled =
				this.textBoxThumbnailWidth.Enabled =
				this.checkBoxCreateThumbnailFiles.Checked;
		}

		#endregion PropertyTabPageBase Overrides

		#region Event handlers

		private void buttonThumbnailFileTeplateHelp_Click(object sender, EventArgs e)
		{
			RtfHelpDialog.ShowTemplateHelp(this);
		}

		#endregion Event handlers

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxMrcModeOnly = new System.Windows.Forms.GroupBox();
            this.textBoxThumbnailNameTemplate = new System.Windows.Forms.TextBox();
            this.textBoxThumbnailQuality = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.textBoxThumbnailHeight = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.checkBoxFirstPageOnly = new System.Windows.Forms.CheckBox();
            this.buttonThumbnailFileTeplateHelp = new System.Windows.Forms.Button();
            this.labelThumbnailNameTemplate = new System.Windows.Forms.Label();
            this.labelQuality = new System.Windows.Forms.Label();
            this.labelPixels = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.textBoxThumbnailWidth = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.labelMaximumSize = new System.Windows.Forms.Label();
            this.checkBoxCreateThumbnailFiles = new System.Windows.Forms.CheckBox();
            this.groupBoxThumbnailMode = new System.Windows.Forms.GroupBox();
            this.radioButtonThumbOn = new System.Windows.Forms.RadioButton();
            this.radioButtonThumbOff = new System.Windows.Forms.RadioButton();
            this.radioButtonThumbAuto = new System.Windows.Forms.RadioButton();
            this.groupBoxMrcModeOnly.SuspendLayout();
            this.groupBoxThumbnailMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMrcModeOnly
            // 
            this.groupBoxMrcModeOnly.Controls.Add(this.textBoxThumbnailNameTemplate);
            this.groupBoxMrcModeOnly.Controls.Add(this.textBoxThumbnailQuality);
            this.groupBoxMrcModeOnly.Controls.Add(this.textBoxThumbnailHeight);
            this.groupBoxMrcModeOnly.Controls.Add(this.checkBoxFirstPageOnly);
            this.groupBoxMrcModeOnly.Controls.Add(this.buttonThumbnailFileTeplateHelp);
            this.groupBoxMrcModeOnly.Controls.Add(this.labelThumbnailNameTemplate);
            this.groupBoxMrcModeOnly.Controls.Add(this.labelQuality);
            this.groupBoxMrcModeOnly.Controls.Add(this.labelPixels);
            this.groupBoxMrcModeOnly.Controls.Add(this.labelX);
            this.groupBoxMrcModeOnly.Controls.Add(this.textBoxThumbnailWidth);
            this.groupBoxMrcModeOnly.Controls.Add(this.labelMaximumSize);
            this.groupBoxMrcModeOnly.Controls.Add(this.checkBoxCreateThumbnailFiles);
            this.groupBoxMrcModeOnly.Location = new System.Drawing.Point(4, 4);
            this.groupBoxMrcModeOnly.Name = "groupBoxMrcModeOnly";
            this.groupBoxMrcModeOnly.Size = new System.Drawing.Size(472, 149);
            this.groupBoxMrcModeOnly.TabIndex = 0;
            this.groupBoxMrcModeOnly.TabStop = false;
            this.groupBoxMrcModeOnly.Text = "CAP_MRC_MODE_ONLY";
            // 
            // textBoxThumbnailNameTemplate
            // 
            this.textBoxThumbnailNameTemplate.Location = new System.Drawing.Point(132, 98);
            this.textBoxThumbnailNameTemplate.Name = "textBoxThumbnailNameTemplate";
            this.textBoxThumbnailNameTemplate.Size = new System.Drawing.Size(194, 20);
            this.textBoxThumbnailNameTemplate.TabIndex = 9;
            // 
            // textBoxThumbnailQuality
            // 
            this.textBoxThumbnailQuality.ForeColor = System.Drawing.Color.Black;
            this.textBoxThumbnailQuality.ID = "CAP_QUALITY";
            this.textBoxThumbnailQuality.Location = new System.Drawing.Point(132, 72);
            this.textBoxThumbnailQuality.Max = 100;
            this.textBoxThumbnailQuality.Min = 1;
            this.textBoxThumbnailQuality.Name = "textBoxThumbnailQuality";
            this.textBoxThumbnailQuality.RangeLowerBound = null;
            this.textBoxThumbnailQuality.RangeUpperBound = null;
            this.textBoxThumbnailQuality.Size = new System.Drawing.Size(60, 20);
            this.textBoxThumbnailQuality.TabIndex = 7;
            this.textBoxThumbnailQuality.Text = "1";
            this.textBoxThumbnailQuality.Value = 1;
            // 
            // textBoxThumbnailHeight
            // 
            this.textBoxThumbnailHeight.ForeColor = System.Drawing.Color.Black;
            this.textBoxThumbnailHeight.ID = "CAP_MAXIMUM_SIZE";
            this.textBoxThumbnailHeight.Location = new System.Drawing.Point(210, 46);
            this.textBoxThumbnailHeight.Max = 2147483647;
            this.textBoxThumbnailHeight.Min = 0;
            this.textBoxThumbnailHeight.Name = "textBoxThumbnailHeight";
            this.textBoxThumbnailHeight.RangeLowerBound = null;
            this.textBoxThumbnailHeight.RangeUpperBound = null;
            this.textBoxThumbnailHeight.Size = new System.Drawing.Size(60, 20);
            this.textBoxThumbnailHeight.TabIndex = 4;
            this.textBoxThumbnailHeight.Text = "0";
            this.textBoxThumbnailHeight.Value = 0;
            // 
            // checkBoxFirstPageOnly
            // 
            this.checkBoxFirstPageOnly.AutoSize = true;
            this.checkBoxFirstPageOnly.Location = new System.Drawing.Point(27, 124);
            this.checkBoxFirstPageOnly.Name = "checkBoxFirstPageOnly";
            this.checkBoxFirstPageOnly.Size = new System.Drawing.Size(182, 17);
            this.checkBoxFirstPageOnly.TabIndex = 11;
            this.checkBoxFirstPageOnly.Text = "CAP_CHK_FIRST_PAGE_ONLY";
            this.checkBoxFirstPageOnly.UseVisualStyleBackColor = true;
            // 
            // buttonThumbnailFileTeplateHelp
            // 
            this.buttonThumbnailFileTeplateHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonThumbnailFileTeplateHelp.Location = new System.Drawing.Point(332, 96);
            this.buttonThumbnailFileTeplateHelp.Name = "buttonThumbnailFileTeplateHelp";
            this.buttonThumbnailFileTeplateHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonThumbnailFileTeplateHelp.TabIndex = 10;
            this.buttonThumbnailFileTeplateHelp.UseVisualStyleBackColor = true;
            this.buttonThumbnailFileTeplateHelp.Click += new System.EventHandler(this.buttonThumbnailFileTeplateHelp_Click);
            // 
            // labelThumbnailNameTemplate
            // 
            this.labelThumbnailNameTemplate.AutoSize = true;
            this.labelThumbnailNameTemplate.Location = new System.Drawing.Point(24, 101);
            this.labelThumbnailNameTemplate.Name = "labelThumbnailNameTemplate";
            this.labelThumbnailNameTemplate.Size = new System.Drawing.Size(197, 13);
            this.labelThumbnailNameTemplate.TabIndex = 8;
            this.labelThumbnailNameTemplate.Text = "CAP_THUMBNAIL_NAME_TEMPLATE";
            // 
            // labelQuality
            // 
            this.labelQuality.AutoSize = true;
            this.labelQuality.Location = new System.Drawing.Point(24, 75);
            this.labelQuality.Name = "labelQuality";
            this.labelQuality.Size = new System.Drawing.Size(80, 13);
            this.labelQuality.TabIndex = 6;
            this.labelQuality.Text = "CAP_QUALITY";
            // 
            // labelPixels
            // 
            this.labelPixels.AutoSize = true;
            this.labelPixels.Location = new System.Drawing.Point(276, 49);
            this.labelPixels.Name = "labelPixels";
            this.labelPixels.Size = new System.Drawing.Size(71, 13);
            this.labelPixels.TabIndex = 5;
            this.labelPixels.Text = "CAP_PIXELS";
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(195, 49);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(12, 13);
            this.labelX.TabIndex = 3;
            this.labelX.Text = "x";
            // 
            // textBoxThumbnailWidth
            // 
            this.textBoxThumbnailWidth.ForeColor = System.Drawing.Color.Black;
            this.textBoxThumbnailWidth.ID = "CAP_MAXIMUM_SIZE";
            this.textBoxThumbnailWidth.Location = new System.Drawing.Point(132, 46);
            this.textBoxThumbnailWidth.Max = 2147483647;
            this.textBoxThumbnailWidth.Min = 0;
            this.textBoxThumbnailWidth.Name = "textBoxThumbnailWidth";
            this.textBoxThumbnailWidth.RangeLowerBound = null;
            this.textBoxThumbnailWidth.RangeUpperBound = null;
            this.textBoxThumbnailWidth.Size = new System.Drawing.Size(60, 20);
            this.textBoxThumbnailWidth.TabIndex = 2;
            this.textBoxThumbnailWidth.Text = "0";
            this.textBoxThumbnailWidth.Value = 0;
            // 
            // labelMaximumSize
            // 
            this.labelMaximumSize.AutoSize = true;
            this.labelMaximumSize.Location = new System.Drawing.Point(24, 49);
            this.labelMaximumSize.Name = "labelMaximumSize";
            this.labelMaximumSize.Size = new System.Drawing.Size(116, 13);
            this.labelMaximumSize.TabIndex = 1;
            this.labelMaximumSize.Text = "CAP_MAXIMUM_SIZE";
            // 
            // checkBoxCreateThumbnailFiles
            // 
            this.checkBoxCreateThumbnailFiles.AutoSize = true;
            this.checkBoxCreateThumbnailFiles.Location = new System.Drawing.Point(9, 20);
            this.checkBoxCreateThumbnailFiles.Name = "checkBoxCreateThumbnailFiles";
            this.checkBoxCreateThumbnailFiles.Size = new System.Drawing.Size(219, 17);
            this.checkBoxCreateThumbnailFiles.TabIndex = 0;
            this.checkBoxCreateThumbnailFiles.Text = "CAP_CHK_CREATE_THUBNAIL_FILES";
            this.checkBoxCreateThumbnailFiles.UseVisualStyleBackColor = true;
            this.checkBoxCreateThumbnailFiles.CheckedChanged += new System.EventHandler(this.checkBoxCreateThumbnailFiles_CheckedChanged);
            // 
            // groupBoxThumbnailMode
            // 
            this.groupBoxThumbnailMode.Controls.Add(this.radioButtonThumbOn);
            this.groupBoxThumbnailMode.Controls.Add(this.radioButtonThumbOff);
            this.groupBoxThumbnailMode.Controls.Add(this.radioButtonThumbAuto);
            this.groupBoxThumbnailMode.Location = new System.Drawing.Point(4, 159);
            this.groupBoxThumbnailMode.Name = "groupBoxThumbnailMode";
            this.groupBoxThumbnailMode.Size = new System.Drawing.Size(472, 94);
            this.groupBoxThumbnailMode.TabIndex = 12;
            this.groupBoxThumbnailMode.TabStop = false;
            this.groupBoxThumbnailMode.Text = "CAP_THUMBNAIL_MODE";
            // 
            // radioButtonThumbOn
            // 
            this.radioButtonThumbOn.AutoSize = true;
            this.radioButtonThumbOn.Location = new System.Drawing.Point(12, 70);
            this.radioButtonThumbOn.Name = "radioButtonThumbOn";
            this.radioButtonThumbOn.Size = new System.Drawing.Size(113, 17);
            this.radioButtonThumbOn.TabIndex = 2;
            this.radioButtonThumbOn.TabStop = true;
            this.radioButtonThumbOn.Text = "CAP_THUMB_ON";
            this.radioButtonThumbOn.UseVisualStyleBackColor = true;
            // 
            // radioButtonThumbOff
            // 
            this.radioButtonThumbOff.AutoSize = true;
            this.radioButtonThumbOff.Location = new System.Drawing.Point(12, 47);
            this.radioButtonThumbOff.Name = "radioButtonThumbOff";
            this.radioButtonThumbOff.Size = new System.Drawing.Size(117, 17);
            this.radioButtonThumbOff.TabIndex = 1;
            this.radioButtonThumbOff.TabStop = true;
            this.radioButtonThumbOff.Text = "CAP_THUMB_OFF";
            this.radioButtonThumbOff.UseVisualStyleBackColor = true;
            // 
            // radioButtonThumbAuto
            // 
            this.radioButtonThumbAuto.AutoSize = true;
            this.radioButtonThumbAuto.Location = new System.Drawing.Point(12, 24);
            this.radioButtonThumbAuto.Name = "radioButtonThumbAuto";
            this.radioButtonThumbAuto.Size = new System.Drawing.Size(127, 17);
            this.radioButtonThumbAuto.TabIndex = 0;
            this.radioButtonThumbAuto.TabStop = true;
            this.radioButtonThumbAuto.Text = "CAP_THUMB_AUTO";
            this.radioButtonThumbAuto.UseVisualStyleBackColor = true;
            // 
            // ThumbnailsTabPage
            // 
            this.Controls.Add(this.groupBoxThumbnailMode);
            this.Controls.Add(this.groupBoxMrcModeOnly);
            this.Location = new System.Drawing.Point(4, 22);
            this.Name = "ThumbnailsTabPage";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Size = new System.Drawing.Size(479, 345);
            this.groupBoxMrcModeOnly.ResumeLayout(false);
            this.groupBoxMrcModeOnly.PerformLayout();
            this.groupBoxThumbnailMode.ResumeLayout(false);
            this.groupBoxThumbnailMode.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
	}
}
