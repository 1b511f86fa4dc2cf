/*
 * Edits a job's image preprocessing settings: colour conversion and its threshold, smoothing for
 * bitonal and colour images, colour inversion, and cropping. UpdateDialogFromJobData copies
 * JobProps into the controls, and UpdateJobDataFromDialog copies them back. Each control change
 * goes through ValueModifiedEvent, which reports the change and recomputes which controls are
 * enabled. Cropping details are edited in a separate dialog that is given the same JobProps, so
 * the page writes its values before opening it and reloads them after OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class ImagePreprocessingTabPage : PropertyTabPageBase
    {
        /// <summary>
        /// One cropping dialog instance lives as long as the page and is re-initialized from
        /// JobProps on every button click.
        /// </summary>
        private readonly CroppingOptionsDialog _croppingOptionsDialog = new CroppingOptionsDialog();


        public ImagePreprocessingTabPage()
        {
           InitializeComponent();
        }

        /// <summary>
        /// Leaving the page is refused only when threshold conversion (index 3) is selected and the
        /// threshold box fails its range check. With any other conversion the threshold box is
        /// disabled and not checked.
        /// </summary>
        public override bool ConsistencyCheckBeforeSwitch()
        {
            // check threshold range
            if ((comboBoxColorConversion.SelectedIndex == 3) && !numColorConversionThreshold.ValidatingRange())
            {
                return false;
            }
            return true;
        }

        protected override void UpdateDialogFromJobData()
        {
            comboBoxColorConversion.SelectedIndex = JobProps.preprocColorConversion;
            numColorConversionThreshold.Value = JobProps.preprocColorConvThreshold;
            comboBoxSmoothBitonal.SelectedIndex = JobProps.preprocSmoothBW;
            comboBoxSmoothColor.SelectedIndex = JobProps.preprocSmoothCG;
            // Any positive stored cropping value checks the box.
            checkBoxCropping.Checked = (JobProps.preprocCropping > 0);
            checkBoxColorInversion.Checked = (JobProps.preprocColorInversion > 0);
            // Inversion is stored as 0 for off, otherwise as the combo index plus one. For
            // example, stored 2 checks the box and selects index 1.
            comboBoxColorInversion.SelectedIndex = (checkBoxColorInversion.Checked ? JobProps.preprocColorInversion-1 : 0);
            // Runs last so the enabled states follow the values just loaded.
            EnableDisableControls();
        }

        protected override void UpdateJobDataFromDialog()
        {
            JobProps.preprocColorConversion = comboBoxColorConversion.SelectedIndex;
            JobProps.preprocColorConvThreshold = numColorConversionThreshold.Value;
            JobProps.preprocSmoothBW = comboBoxSmoothBitonal.SelectedIndex;
            JobProps.preprocSmoothCG = comboBoxSmoothColor.SelectedIndex;
            // When the box is checked, an existing positive cropping value is kept and 1 is used
            // only if none was set. Unchecking stores 0.
            JobProps.preprocCropping = checkBoxCropping.Checked ? ((JobProps.preprocCropping > 0) ? JobProps.preprocCropping : 1) : 0;
            JobProps.preprocColorInversion = checkBoxColorInversion.Checked ? comboBoxColorInversion.SelectedIndex + 1 : 0;
        }

        private void EnableDisableControls()
        {
            comboBoxColorInversion.Enabled = checkBoxColorInversion.Checked;
            // The threshold matters only for the threshold-based bitonal conversion at index 3.
            numColorConversionThreshold.Enabled = (comboBoxColorConversion.SelectedIndex == 3);
            buttonCroppingOptions.Enabled = checkBoxCropping.Checked;
        }

        /// <summary>
        /// Shared handler for every editable control on the page.
        /// </summary>
        private void ValueModifiedEvent(object sender, EventArgs e)
        {
            OnValueModified();
            EnableDisableControls();
        }

        private void buttonCroppingOptions_Click(object sender, EventArgs e)
        {
            // Writes the controls into JobProps first, so the cropping dialog starts from what the
            // user currently sees.
            UpdateJobDataFromDialog();
            _croppingOptionsDialog.Initialize(JobProps, Engine);
            if (_croppingOptionsDialog.ShowDialog() == DialogResult.OK)
            {
                _croppingOptionsDialog.ApplyChanges(JobProps);
                // Reloads the controls so they show JobProps as it is after ApplyChanges.
                UpdateDialogFromJobData();
                OnValueModified();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxColor = new System.Windows.Forms.GroupBox();
            this.numColorConversionThreshold = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.comboBoxSmoothColor = new System.Windows.Forms.ComboBox();
            this.labelSmoothColor = new System.Windows.Forms.Label();
            this.labelThresholdValue = new System.Windows.Forms.Label();
            this.comboBoxColorConversion = new System.Windows.Forms.ComboBox();
            this.labelColorConv = new System.Windows.Forms.Label();
            this.groupBoxBitonal = new System.Windows.Forms.GroupBox();
            this.comboBoxSmoothBitonal = new System.Windows.Forms.ComboBox();
            this.labelSmoothBitonal = new System.Windows.Forms.Label();
            this.comboBoxColorInversion = new System.Windows.Forms.ComboBox();
            this.checkBoxColorInversion = new System.Windows.Forms.CheckBox();
            this.checkBoxCropping = new System.Windows.Forms.CheckBox();
            this.buttonCroppingOptions = new System.Windows.Forms.Button();
            this.groupBoxColor.SuspendLayout();
            this.groupBoxBitonal.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxColor
            // 
            this.groupBoxColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxColor.Controls.Add(this.numColorConversionThreshold);
            this.groupBoxColor.Controls.Add(this.comboBoxSmoothColor);
            this.groupBoxColor.Controls.Add(this.labelSmoothColor);
            this.groupBoxColor.Controls.Add(this.labelThresholdValue);
            this.groupBoxColor.Controls.Add(this.comboBoxColorConversion);
            this.groupBoxColor.Controls.Add(this.labelColorConv);
            this.groupBoxColor.Location = new System.Drawing.Point(7, 78);
            this.groupBoxColor.Name = "groupBoxColor";
            this.groupBoxColor.Size = new System.Drawing.Size(413, 118);
            this.groupBoxColor.TabIndex = 1;
            this.groupBoxColor.TabStop = false;
            this.groupBoxColor.Text = "CAP_GRP_IMGPREP_COLOR";
            // 
            // numColorConversionThreshold
            // 
            this.numColorConversionThreshold.Enabled = false;
            this.numColorConversionThreshold.ForeColor = System.Drawing.Color.Black;
            this.numColorConversionThreshold.ID = "CAP_CHK_IMGPREP_COLORCONV_THRESHOLD";
            this.numColorConversionThreshold.Location = new System.Drawing.Point(158, 49);
            this.numColorConversionThreshold.Max = 255;
            this.numColorConversionThreshold.Min = 0;
            this.numColorConversionThreshold.Name = "numColorConversionThreshold";
            this.numColorConversionThreshold.nonNegative = true;
            this.numColorConversionThreshold.RangeLowerBound = null;
            this.numColorConversionThreshold.RangeUpperBound = null;
            this.numColorConversionThreshold.Size = new System.Drawing.Size(74, 20);
            this.numColorConversionThreshold.TabIndex = 3;
            this.numColorConversionThreshold.Text = "0";
            this.numColorConversionThreshold.Value = 0;
            this.numColorConversionThreshold.TextChanged += new System.EventHandler(this.ValueModifiedEvent);
            // 
            // comboBoxSmoothColor
            // 
            this.comboBoxSmoothColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSmoothColor.FormattingEnabled = true;
            this.comboBoxSmoothColor.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_SMOOTHING_NONE",
            "CAP_ITEM_IMGPREP_SMOOTHING_AUTO",
            "CAP_ITEM_IMGPREP_SMOOTHING_LOW",
            "CAP_ITEM_IMGPREP_SMOOTHING_HIGH"});
            this.comboBoxSmoothColor.Location = new System.Drawing.Point(158, 83);
            this.comboBoxSmoothColor.Name = "comboBoxSmoothColor";
            this.comboBoxSmoothColor.Size = new System.Drawing.Size(249, 21);
            this.comboBoxSmoothColor.TabIndex = 5;
            this.comboBoxSmoothColor.SelectedIndexChanged += new System.EventHandler(this.ValueModifiedEvent);
            // 
            // labelSmoothColor
            // 
            this.labelSmoothColor.AutoSize = true;
            this.labelSmoothColor.Location = new System.Drawing.Point(6, 86);
            this.labelSmoothColor.Name = "labelSmoothColor";
            this.labelSmoothColor.Size = new System.Drawing.Size(155, 13);
            this.labelSmoothColor.TabIndex = 4;
            this.labelSmoothColor.Text = "CAP_IMGPREP_SMOOTHING";
            // 
            // labelThresholdValue
            // 
            this.labelThresholdValue.AutoSize = true;
            this.labelThresholdValue.Location = new System.Drawing.Point(6, 51);
            this.labelThresholdValue.Name = "labelThresholdValue";
            this.labelThresholdValue.Size = new System.Drawing.Size(257, 13);
            this.labelThresholdValue.TabIndex = 2;
            this.labelThresholdValue.Text = "CAP_CHK_IMGPREP_COLORCONV_THRESHOLD";
            // 
            // comboBoxColorConversion
            // 
            this.comboBoxColorConversion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColorConversion.FormattingEnabled = true;
            this.comboBoxColorConversion.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_COLORCONV_NONE",
            "CAP_ITEM_IMGPREP_COLORCONV_GRAY",
            "CAP_ITEM_IMGPREP_COLORCONV_BITONAL_DITHER",
            "CAP_ITEM_IMGPREP_COLORCONV_BITONAL_THRESHOLD"});
            this.comboBoxColorConversion.Location = new System.Drawing.Point(158, 22);
            this.comboBoxColorConversion.Name = "comboBoxColorConversion";
            this.comboBoxColorConversion.Size = new System.Drawing.Size(249, 21);
            this.comboBoxColorConversion.TabIndex = 1;
            this.comboBoxColorConversion.SelectedIndexChanged += new System.EventHandler(this.ValueModifiedEvent);
            // 
            // labelColorConv
            // 
            this.labelColorConv.AutoSize = true;
            this.labelColorConv.Location = new System.Drawing.Point(7, 26);
            this.labelColorConv.Name = "labelColorConv";
            this.labelColorConv.Size = new System.Drawing.Size(162, 13);
            this.labelColorConv.TabIndex = 0;
            this.labelColorConv.Text = "CAP_IMGPREP_COLOR_CONV";
            // 
            // groupBoxBitonal
            // 
            this.groupBoxBitonal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxBitonal.Controls.Add(this.comboBoxSmoothBitonal);
            this.groupBoxBitonal.Controls.Add(this.labelSmoothBitonal);
            this.groupBoxBitonal.Location = new System.Drawing.Point(7, 7);
            this.groupBoxBitonal.Name = "groupBoxBitonal";
            this.groupBoxBitonal.Size = new System.Drawing.Size(413, 65);
            this.groupBoxBitonal.TabIndex = 0;
            this.groupBoxBitonal.TabStop = false;
            this.groupBoxBitonal.Text = "CAP_GRP_IMGPREP_BITONAL";
            // 
            // comboBoxSmoothBitonal
            // 
            this.comboBoxSmoothBitonal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSmoothBitonal.FormattingEnabled = true;
            this.comboBoxSmoothBitonal.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_SMOOTHING_NONE",
            "CAP_ITEM_IMGPREP_SMOOTHING_AUTO",
            "CAP_ITEM_IMGPREP_SMOOTHING_LOW",
            "CAP_ITEM_IMGPREP_SMOOTHING_HIGH"});
            this.comboBoxSmoothBitonal.Location = new System.Drawing.Point(158, 25);
            this.comboBoxSmoothBitonal.Name = "comboBoxSmoothBitonal";
            this.comboBoxSmoothBitonal.Size = new System.Drawing.Size(249, 21);
            this.comboBoxSmoothBitonal.TabIndex = 1;
            this.comboBoxSmoothBitonal.SelectedIndexChanged += new System.EventHandler(this.ValueModifiedEvent);
            // 
            // labelSmoothBitonal
            // 
            this.labelSmoothBitonal.AutoSize = true;
            this.labelSmoothBitonal.Location = new System.Drawing.Point(6, 28);
            this.labelSmoothBitonal.Name = "labelSmoothBitonal";
            this.labelSmoothBitonal.Size = new System.Drawing.Size(155, 13);
            this.labelSmoothBitonal.TabIndex = 0;
            this.labelSmoothBitonal.Text = "CAP_IMGPREP_SMOOTHING";
            // 
            // comboBoxColorInversion
            // 
            this.comboBoxColorInversion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColorInversion.Enabled = false;
            this.comboBoxColorInversion.FormattingEnabled = true;
            this.comboBoxColorInversion.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CLR_INV_AUTO",
            "CAP_ITEM_IMGPREP_CLR_INV_ALL"});
            this.comboBoxColorInversion.Location = new System.Drawing.Point(165, 209);
            this.comboBoxColorInversion.Name = "comboBoxColorInversion";
            this.comboBoxColorInversion.Size = new System.Drawing.Size(249, 21);
            this.comboBoxColorInversion.TabIndex = 3;
            this.comboBoxColorInversion.SelectedIndexChanged += new System.EventHandler(this.ValueModifiedEvent);
            // 
            // checkBoxColorInversion
            // 
            this.checkBoxColorInversion.AutoSize = true;
            this.checkBoxColorInversion.Location = new System.Drawing.Point(7, 213);
            this.checkBoxColorInversion.Name = "checkBoxColorInversion";
            this.checkBoxColorInversion.Size = new System.Drawing.Size(153, 17);
            this.checkBoxColorInversion.TabIndex = 2;
            this.checkBoxColorInversion.Text = "CAP_IMGPREP_CLR_INV";
            this.checkBoxColorInversion.UseVisualStyleBackColor = true;
            this.checkBoxColorInversion.CheckedChanged += new System.EventHandler(this.ValueModifiedEvent);
            // 
            // checkBoxCropping
            // 
            this.checkBoxCropping.AutoSize = true;
            this.checkBoxCropping.Location = new System.Drawing.Point(7, 248);
            this.checkBoxCropping.Name = "checkBoxCropping";
            this.checkBoxCropping.Size = new System.Drawing.Size(164, 17);
            this.checkBoxCropping.TabIndex = 4;
            this.checkBoxCropping.Text = "CAP_IMGPREP_CROPPING";
            this.checkBoxCropping.UseVisualStyleBackColor = true;
            this.checkBoxCropping.CheckedChanged += new System.EventHandler(this.ValueModifiedEvent);
            // 
            // buttonCroppingOptions
            // 
            this.buttonCroppingOptions.Location = new System.Drawing.Point(165, 244);
            this.buttonCroppingOptions.Name = "buttonCroppingOptions";
            this.buttonCroppingOptions.Size = new System.Drawing.Size(249, 23);
            this.buttonCroppingOptions.TabIndex = 5;
            this.buttonCroppingOptions.Text = "CAP_CAP_IMGPREP_CROPPING_OPTIONS";
            this.buttonCroppingOptions.UseVisualStyleBackColor = true;
            this.buttonCroppingOptions.Click += new System.EventHandler(this.buttonCroppingOptions_Click);
            // 
            // ImagePreprocessingTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCroppingOptions);
            this.Controls.Add(this.checkBoxCropping);
            this.Controls.Add(this.comboBoxColorInversion);
            this.Controls.Add(this.checkBoxColorInversion);
            this.Controls.Add(this.groupBoxColor);
            this.Controls.Add(this.groupBoxBitonal);
            this.Name = "ImagePreprocessingTabPage";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(427, 395);
            this.groupBoxColor.ResumeLayout(false);
            this.groupBoxColor.PerformLayout();
            this.groupBoxBitonal.ResumeLayout(false);
            this.groupBoxBitonal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private GroupBox groupBoxColor;
        private GroupBox groupBoxBitonal;
        private Label labelColorConv;
        private ComboBox comboBoxColorConversion;
        private ComboBox comboBoxSmoothColor;
        private Label labelSmoothColor;
        private ComboBox comboBoxSmoothBitonal;
        private Label labelSmoothBitonal;
        private ComboBox comboBoxColorInversion;
        private CheckBox checkBoxColorInversion;
        private Controls.NumericTextBoxInt32 numColorConversionThreshold;
        private Label labelThresholdValue;
        private CheckBox checkBoxCropping;
        private Button buttonCroppingOptions;
        }
}
