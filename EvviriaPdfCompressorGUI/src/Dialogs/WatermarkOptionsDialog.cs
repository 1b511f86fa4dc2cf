/*
 * Edits a job's watermark settings through a modal form, working on the shared JobProps object.
 * UpdateDialogFromJobData copies stored values into the controls, and UpdateJobDataFromDialog
 * writes them back after parsing. CheckDataConsistency range-checks every numeric box before the
 * values are accepted. The unit combo box switches four size fields between millimetres and
 * percent, changing both their unit labels and their upper bound. The OK handler compares each
 * control with the stored value and only raises the shared ValuesModified flag. GetPercentage
 * handles parsing for both paths and returns -1 when the text is not an integer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Controls;
using Evviria.PdfCompressor.GUI.Properties;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class WatermarkOptionsDialog : AdvancedOptionsDialogBase
    {
        private System.ComponentModel.IContainer components;

        const uint _textBoxScaleDpiMax = 1600;
        const uint _textBoxScaleDpiMin = 1;
        /// <summary>
        /// Upper bounds given to the border and size boxes when the unit changes: 2000 in
        /// millimetre mode and 100 in percent mode.
        /// </summary>
        const uint _textBoxMillimeterMax = 2000;
        const uint _textBoxMillimeterMin = 0;
        const uint _textBoxPercentageMax = 100;
        const uint _textBoxPercentageMin = 0;

        protected bool SuspendModificationEvents { get; set; } = false;

        public WatermarkOptionsDialog()
        {
            InitializeComponent();

            // The controls exist only after InitializeComponent, so caption loading and the label
            // links below must follow it.
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);

            //control's member: LabelControl
            textBoxMaxWidth.LabelControl = labelMaxWidth;
            textBoxMaxHeight.LabelControl = labelMaxHeight;
            textBoxVerticalBorder.LabelControl = labelVerticalBorder;
            textBoxHorizontalBorder.LabelControl = labelHorizontalBorder;
            textBoxTransparency.LabelControl = labelTransparency;
            // The DPI box has no label of its own, so the scale checkbox that precedes it in the
            // flow panel serves as its label control.
            textBoxScaleDpi.LabelControl = checkBoxScaleImage;

            //drag and drop file
            textBoxWartermarkImage.DragEnter += new DragEventHandler(MainForm.textBoxFile_DragEnter);
            // The drag-and-drop handlers are static members of MainForm, so this box accepts
            // dropped files the same way the main form's file boxes do.
            textBoxWartermarkImage.DragDrop += new DragEventHandler(MainForm.textBoxFile_DragDrop);
        }

        /// <summary>
        /// Scans the form's direct children and the children of any FlowLayoutPanel one level down,
        /// and stops at the first numeric box whose ValidatingRange fails. Boxes nested deeper than
        /// one panel are not checked.
        /// </summary>
        protected override bool CheckDataConsistency()
        {
            //check all NumericTextBoxUnsignedInt32 controls
            foreach (Control matchControl in Controls)
            {
                if (matchControl is NumericTextBoxUnsignedInt32)
                {
                    NumericTextBoxUnsignedInt32 matchControlNew = (NumericTextBoxUnsignedInt32)matchControl;
                    if (!matchControlNew.ValidatingRange())
                    {
                        return false;
                    }
                }
                if (matchControl is FlowLayoutPanel)
                {
                    FlowLayoutPanel panel1 = (FlowLayoutPanel)matchControl;
                    foreach (Control matchControl1 in panel1.Controls)
                    {
                        if (matchControl1 is NumericTextBoxUnsignedInt32)
                        {
                            NumericTextBoxUnsignedInt32 matchControlNew = (NumericTextBoxUnsignedInt32)matchControl1;
                            if (!matchControlNew.ValidatingRange())
                            {
                                return false;
                            }
                        }
                    }
                }
            }
               
            return true;
        }

        protected override void UpdateDialogFromJobData()
        {
            textBoxWartermarkImage.Text = JobProps.pathWatermark;
            textBoxTransparency.Text = JobProps.transparency.ToString();
            // Setting SelectedIndex raises SelectedIndexChanged when the index actually changes,
            // which updates the unit labels and bounds. A stored index outside the combo's items
            // makes ComboBox throw.
            comboBoxMeasurementUnit.SelectedIndex = JobProps.unit;
            comboBoxHorizPosition.SelectedIndex = JobProps.posHor;
            comboBoxVertPosition.SelectedIndex = JobProps.posVert;
            textBoxHorizontalBorder.Text = JobProps.borderHor.ToString();
            textBoxVerticalBorder.Text = JobProps.borderVert.ToString();
            textBoxMaxHeight.Text = JobProps.maxHeight.ToString();
            textBoxMaxWidth.Text = JobProps.maxWidth.ToString();
            checkBoxScaleImage.Checked = JobProps.scale;
            textBoxScaleDpi.Text = JobProps.dpi.ToString();
            // Setting Checked above raises CheckedChanged only if the state changed, so the DPI
            // box's enabled state is synced explicitly here.
            EnableDisableControls();
        }

        protected override void UpdateJobDataFromDialog()
        {
            JobProps.pathWatermark = textBoxWartermarkImage.Text;
            JobProps.transparency = GetPercentage(textBoxTransparency, true);
            JobProps.unit = comboBoxMeasurementUnit.SelectedIndex;
            JobProps.posHor = comboBoxHorizPosition.SelectedIndex;
            JobProps.posVert = comboBoxVertPosition.SelectedIndex;

            // Index 1 is percent, so only in percent mode are the four size values clamped to
            // 0..100. For example, "150" becomes 100 in percent mode but stays 150 in millimetre
            // mode. This reads JobProps.unit after it was assigned just above, so it uses the unit
            // now chosen in the combo.
            bool enforceLimits = (JobProps.unit == 1);

            // A result of -1 means the text did not parse, and the stored field keeps its previous
            // value.
            int temp = GetPercentage(textBoxHorizontalBorder, enforceLimits);
            if (temp != -1)
            {
                JobProps.borderHor = temp;
            }

            temp = GetPercentage(textBoxVerticalBorder, enforceLimits);
            if (temp != -1)
            {
                JobProps.borderVert = temp;
            }

            temp = GetPercentage(textBoxMaxHeight, enforceLimits);
            if (temp != -1)
            {
                JobProps.maxHeight = temp;
            }

            temp = GetPercentage(textBoxMaxWidth, enforceLimits);
            if (temp != -1)
            {
                JobProps.maxWidth = temp;
            }
            JobProps.scale = checkBoxScaleImage.Checked;

            // DPI is never clamped here; its bounds come only from the box's own range check.
            temp = GetPercentage(textBoxScaleDpi, false);
            if (temp != -1)
            {
                JobProps.dpi = temp;
            }
        }

        //If the index is 0, the units of the input textbox is Millimeter. Otherwise, it is percentage. 
        private void comboBoxMeasurementUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Besides the labels, the Max of each size box changes. A border of 500 is within the
            // 2000 millimetre bound but exceeds 100 once percent is chosen.
            if (comboBoxMeasurementUnit.SelectedIndex == 0)
            {
                labelUnit1.Text = labelUnit2.Text = labelUnit3.Text = labelUnit4.Text =  Strings.CAP_MILLIMETER;
                textBoxHorizontalBorder.Max = textBoxVerticalBorder.Max = textBoxMaxWidth.Max = textBoxMaxHeight.Max = _textBoxMillimeterMax;
            }
            else
            {
                labelUnit1.Text = labelUnit2.Text = labelUnit3.Text = labelUnit4.Text = "%";
                textBoxHorizontalBorder.Max = textBoxVerticalBorder.Max = textBoxMaxWidth.Max = textBoxMaxHeight.Max  = _textBoxPercentageMax;
            }

            //update the ranges of NumericTextBoxUnsignedInt32 controls.  
            textBoxHorizontalBorder.CheckState();
            // Each box re-evaluates its state after its Max changes, so a value that was valid
            // under the old unit is flagged under the new one.
            textBoxVerticalBorder.CheckState();
            textBoxMaxWidth.CheckState();
            textBoxMaxHeight.CheckState();
        }

        /// <summary>
        /// Parses with int.TryParse and returns -1 on failure, including empty text. When
        /// enforceLimits is set, the value is clamped to 0..100, so "-5" gives 0 and "250" gives
        /// 100. Without limits, a typed "-1" cannot be told apart from a failed parse by callers.
        /// </summary>
        int GetPercentage(TextBox textBox, bool enforceLimits)
        {
            int value;
            if (int.TryParse(textBox.Text, out value))
            {
                if (enforceLimits)
                {
                    if (value < 0)
                    {
                        value = 0;
                    }
                    if (value > 100)
                    {
                        value = 100;
                    }
                    
                }
                return value;
            }

            return -1;
        }

        void EnableDisableControls()
        {
            // The DPI entry is editable only while scaling is checked.
            textBoxScaleDpi.Enabled = checkBoxScaleImage.Checked;
        }

        //enable the interface status
        private void UpdateEnabledStatesEvent(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void textBoxWartermarkImage_Validating(object sender, CancelEventArgs e)
        {
            // Runs when focus leaves the box, rewriting the typed or dropped path through
            // UncPath.ConvertToUnc so the stored path is in that form.
            textBoxWartermarkImage.Text = UncPath.ConvertToUnc(textBoxWartermarkImage.Text);
        }

        private void buttonWatermarkImageBrowse_Click(object sender, EventArgs e)
        {
            // The dialog's starting location comes from the current path text and the job's input
            // path.
            string pathIn = OpenExplorerPath.Get(textBoxWartermarkImage.Text, JobProps.pathIn);

            string selectedFilePath = MainForm.ShowFileBrowserDialog(Strings.CAP_SELECT_WATERMARK_FILE, pathIn, Strings.FMT_IMAGE_AND_PDF_TYPES);

            // An empty result, such as a cancelled dialog, leaves the current path untouched.
            if (!string.IsNullOrEmpty(selectedFilePath))
            {
                textBoxWartermarkImage.Text = selectedFilePath;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Each comparison is ORed into ValuesModified, so this handler can set the flag but
            // never clear it. The parsing mirrors UpdateJobDataFromDialog so the comparison
            // matches what would be written.
            ValuesModified |= (JobProps.pathWatermark != textBoxWartermarkImage.Text);
            ValuesModified |= (JobProps.transparency != GetPercentage(textBoxTransparency, true));
            ValuesModified |= (JobProps.unit != comboBoxMeasurementUnit.SelectedIndex);
            ValuesModified |= (JobProps.posHor != comboBoxHorizPosition.SelectedIndex);
            ValuesModified |= (JobProps.posVert != comboBoxVertPosition.SelectedIndex);

            // This handler does not write JobProps.unit, so here it still holds the stored unit
            // rather than the combo's current index.
            bool enforceLimits = (JobProps.unit == 1);
            int temp = GetPercentage(textBoxHorizontalBorder, enforceLimits);

            // An unparsable box is skipped and does not count as a change.
            if (temp != -1)
            {
                ValuesModified |= (JobProps.borderHor != temp);
            }

            temp = GetPercentage(textBoxVerticalBorder, enforceLimits);
            if (temp != -1)
            {
                ValuesModified |= (JobProps.borderVert != temp);
            }

            temp = GetPercentage(textBoxMaxHeight, enforceLimits);
            if (temp != -1)
            {
                ValuesModified |= (JobProps.maxHeight != temp);
            }

            temp = GetPercentage(textBoxMaxWidth, enforceLimits);
            if (temp != -1)
            {
                ValuesModified |= (JobProps.maxWidth != temp);
            }

            ValuesModified |= JobProps.scale != checkBoxScaleImage.Checked;

            // DPI is compared unclamped, matching how it is stored.
            temp = GetPercentage(textBoxScaleDpi, false);
            if (temp != -1)
            {
                ValuesModified |= (JobProps.dpi != temp);
            }
        }
        #region [Windows Form Designer generated code]

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when none were added.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelDpi = new System.Windows.Forms.Label();
            this.checkBoxScaleImage = new System.Windows.Forms.CheckBox();
            this.labelUnit4 = new System.Windows.Forms.Label();
            this.labelUnit3 = new System.Windows.Forms.Label();
            this.labelMaxHeight = new System.Windows.Forms.Label();
            this.labelMaxWidth = new System.Windows.Forms.Label();
            this.labelUnit2 = new System.Windows.Forms.Label();
            this.labelUnit1 = new System.Windows.Forms.Label();
            this.labelVerticalBorder = new System.Windows.Forms.Label();
            this.labelHorizontalBorder = new System.Windows.Forms.Label();
            this.comboBoxMeasurementUnit = new System.Windows.Forms.ComboBox();
            this.labelMeasurementUnit = new System.Windows.Forms.Label();
            this.comboBoxVertPosition = new System.Windows.Forms.ComboBox();
            this.comboBoxHorizPosition = new System.Windows.Forms.ComboBox();
            this.labelVertPosition = new System.Windows.Forms.Label();
            this.labelHorizPosition = new System.Windows.Forms.Label();
            this.labelPercent = new System.Windows.Forms.Label();
            this.labelTransparency = new System.Windows.Forms.Label();
            this.labelWatermarkImage = new System.Windows.Forms.Label();
            this.buttonWatermarkImageBrowse = new System.Windows.Forms.Button();
            this.textBoxWartermarkImage = new System.Windows.Forms.TextBox();
            this.textBoxScaleDpi = new GUI.Controls.NumericTextBoxUnsignedInt32();
            this.textBoxMaxHeight = new GUI.Controls.NumericTextBoxUnsignedInt32();
            this.textBoxMaxWidth = new GUI.Controls.NumericTextBoxUnsignedInt32();
            this.textBoxVerticalBorder = new GUI.Controls.NumericTextBoxUnsignedInt32();
            this.textBoxHorizontalBorder = new GUI.Controls.NumericTextBoxUnsignedInt32();
            this.textBoxTransparency = new GUI.Controls.NumericTextBoxUnsignedInt32();
            this.labelPosition1 = new System.Windows.Forms.Label();
            this.labelPosition2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(259, 383);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(107, 28);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "CAP_BTN_CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(144, 383);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(107, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "CAP_BTN_OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelDpi
            // 
            this.labelDpi.AutoSize = true;
            this.labelDpi.Location = new System.Drawing.Point(293, 7);
            this.labelDpi.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelDpi.Name = "labelDpi";
            this.labelDpi.Size = new System.Drawing.Size(65, 17);
            this.labelDpi.TabIndex = 28;
            this.labelDpi.Text = "CAP_DPI";
            // 
            // checkBoxScaleImage
            // 
            this.checkBoxScaleImage.AutoSize = true;
            this.checkBoxScaleImage.Location = new System.Drawing.Point(4, 6);
            this.checkBoxScaleImage.Margin = new System.Windows.Forms.Padding(4, 6, 0, 4);
            this.checkBoxScaleImage.Name = "checkBoxScaleImage";
            this.checkBoxScaleImage.Size = new System.Drawing.Size(224, 21);
            this.checkBoxScaleImage.TabIndex = 26;
            this.checkBoxScaleImage.Text = "CAP_CHK_SCALE_IMAGE_TO";
            this.checkBoxScaleImage.UseVisualStyleBackColor = true;
            this.checkBoxScaleImage.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // labelUnit4
            // 
            this.labelUnit4.AutoSize = true;
            this.labelUnit4.Location = new System.Drawing.Point(464, 266);
            this.labelUnit4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUnit4.Name = "labelUnit4";
            this.labelUnit4.Size = new System.Drawing.Size(30, 17);
            this.labelUnit4.TabIndex = 25;
            this.labelUnit4.Text = "mm";
            // 
            // labelUnit3
            // 
            this.labelUnit3.AutoSize = true;
            this.labelUnit3.Location = new System.Drawing.Point(204, 266);
            this.labelUnit3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUnit3.Name = "labelUnit3";
            this.labelUnit3.Size = new System.Drawing.Size(30, 17);
            this.labelUnit3.TabIndex = 22;
            this.labelUnit3.Text = "mm";
            // 
            // labelMaxHeight
            // 
            this.labelMaxHeight.Location = new System.Drawing.Point(220, 266);
            this.labelMaxHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaxHeight.Name = "labelMaxHeight";
            this.labelMaxHeight.Size = new System.Drawing.Size(177, 16);
            this.labelMaxHeight.TabIndex = 23;
            this.labelMaxHeight.Text = "CAP_MAXIMUM_HEIGHT";
            this.labelMaxHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMaxWidth
            // 
            this.labelMaxWidth.AutoSize = true;
            this.labelMaxWidth.Location = new System.Drawing.Point(12, 266);
            this.labelMaxWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaxWidth.Name = "labelMaxWidth";
            this.labelMaxWidth.Size = new System.Drawing.Size(160, 17);
            this.labelMaxWidth.TabIndex = 20;
            this.labelMaxWidth.Text = "CAP_MAXIMUM_WIDTH";
            // 
            // labelUnit2
            // 
            this.labelUnit2.AutoSize = true;
            this.labelUnit2.Location = new System.Drawing.Point(464, 218);
            this.labelUnit2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUnit2.Name = "labelUnit2";
            this.labelUnit2.Size = new System.Drawing.Size(30, 17);
            this.labelUnit2.TabIndex = 19;
            this.labelUnit2.Text = "mm";
            // 
            // labelUnit1
            // 
            this.labelUnit1.AutoSize = true;
            this.labelUnit1.Location = new System.Drawing.Point(464, 150);
            this.labelUnit1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUnit1.Name = "labelUnit1";
            this.labelUnit1.Size = new System.Drawing.Size(30, 17);
            this.labelUnit1.TabIndex = 14;
            this.labelUnit1.Text = "mm";
            // 
            // labelVerticalBorder
            // 
            this.labelVerticalBorder.Location = new System.Drawing.Point(188, 218);
            this.labelVerticalBorder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVerticalBorder.Name = "labelVerticalBorder";
            this.labelVerticalBorder.Size = new System.Drawing.Size(209, 16);
            this.labelVerticalBorder.TabIndex = 17;
            this.labelVerticalBorder.Text = "CAP_MARGIN_TOP_BOTTOM";
            this.labelVerticalBorder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelHorizontalBorder
            // 
            this.labelHorizontalBorder.Location = new System.Drawing.Point(199, 149);
            this.labelHorizontalBorder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHorizontalBorder.Name = "labelHorizontalBorder";
            this.labelHorizontalBorder.Size = new System.Drawing.Size(199, 16);
            this.labelHorizontalBorder.TabIndex = 12;
            this.labelHorizontalBorder.Text = "CAP_MARGIN_LEFT_RIGHT";
            this.labelHorizontalBorder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxMeasurementUnit
            // 
            this.comboBoxMeasurementUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMeasurementUnit.FormattingEnabled = true;
            this.comboBoxMeasurementUnit.Items.AddRange(new object[] {
            "CAP_MILLIMETER",
            "CAP_PERCENTAGE"});
            this.comboBoxMeasurementUnit.Location = new System.Drawing.Point(343, 79);
            this.comboBoxMeasurementUnit.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxMeasurementUnit.Name = "comboBoxMeasurementUnit";
            this.comboBoxMeasurementUnit.Size = new System.Drawing.Size(115, 24);
            this.comboBoxMeasurementUnit.TabIndex = 9;
            this.comboBoxMeasurementUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxMeasurementUnit_SelectedIndexChanged);
            // 
            // labelMeasurementUnit
            // 
            this.labelMeasurementUnit.Location = new System.Drawing.Point(228, 82);
            this.labelMeasurementUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMeasurementUnit.Name = "labelMeasurementUnit";
            this.labelMeasurementUnit.Size = new System.Drawing.Size(107, 16);
            this.labelMeasurementUnit.TabIndex = 8;
            this.labelMeasurementUnit.Text = "CAP_UNIT";
            this.labelMeasurementUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxVertPosition
            // 
            this.comboBoxVertPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVertPosition.FormattingEnabled = true;
            this.comboBoxVertPosition.Items.AddRange(new object[] {
            "STR_TOP",
            "CAP_MIDDLE",
            "STR_BOTTOM"});
            this.comboBoxVertPosition.Location = new System.Drawing.Point(95, 214);
            this.comboBoxVertPosition.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxVertPosition.Name = "comboBoxVertPosition";
            this.comboBoxVertPosition.Size = new System.Drawing.Size(85, 24);
            this.comboBoxVertPosition.TabIndex = 16;
            // 
            // comboBoxHorizPosition
            // 
            this.comboBoxHorizPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHorizPosition.FormattingEnabled = true;
            this.comboBoxHorizPosition.Items.AddRange(new object[] {
            "STR_LEFT",
            "STR_CENTER",
            "STR_RIGHT"});
            this.comboBoxHorizPosition.Location = new System.Drawing.Point(95, 146);
            this.comboBoxHorizPosition.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxHorizPosition.Name = "comboBoxHorizPosition";
            this.comboBoxHorizPosition.Size = new System.Drawing.Size(85, 24);
            this.comboBoxHorizPosition.TabIndex = 11;
            // 
            // labelVertPosition
            // 
            this.labelVertPosition.AutoSize = true;
            this.labelVertPosition.Location = new System.Drawing.Point(12, 191);
            this.labelVertPosition.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVertPosition.Name = "labelVertPosition";
            this.labelVertPosition.Size = new System.Drawing.Size(197, 17);
            this.labelVertPosition.TabIndex = 15;
            this.labelVertPosition.Text = "CAP_VERTICAL_ALIGNMENT";
            // 
            // labelHorizPosition
            // 
            this.labelHorizPosition.AutoSize = true;
            this.labelHorizPosition.Location = new System.Drawing.Point(12, 123);
            this.labelHorizPosition.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHorizPosition.Name = "labelHorizPosition";
            this.labelHorizPosition.Size = new System.Drawing.Size(221, 17);
            this.labelHorizPosition.TabIndex = 10;
            this.labelHorizPosition.Text = "CAP_HORIZONTAL_ALIGNMENT";
            // 
            // labelPercent
            // 
            this.labelPercent.AutoSize = true;
            this.labelPercent.Location = new System.Drawing.Point(204, 82);
            this.labelPercent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new System.Drawing.Size(20, 17);
            this.labelPercent.TabIndex = 7;
            this.labelPercent.Text = "%";
            // 
            // labelTransparency
            // 
            this.labelTransparency.AutoSize = true;
            this.labelTransparency.Location = new System.Drawing.Point(12, 82);
            this.labelTransparency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTransparency.Name = "labelTransparency";
            this.labelTransparency.Size = new System.Drawing.Size(155, 17);
            this.labelTransparency.TabIndex = 5;
            this.labelTransparency.Text = "CAP_TRANSPARENCY";
            // 
            // labelWatermarkImage
            // 
            this.labelWatermarkImage.AutoSize = true;
            this.labelWatermarkImage.Location = new System.Drawing.Point(12, 15);
            this.labelWatermarkImage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWatermarkImage.Name = "labelWatermarkImage";
            this.labelWatermarkImage.Size = new System.Drawing.Size(219, 17);
            this.labelWatermarkImage.TabIndex = 2;
            this.labelWatermarkImage.Text = "CAP_WATERMARK_IMAGE_FILE";
            // 
            // buttonWatermarkImageBrowse
            // 
            this.buttonWatermarkImageBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
            this.buttonWatermarkImageBrowse.Location = new System.Drawing.Point(447, 32);
            this.buttonWatermarkImageBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWatermarkImageBrowse.Name = "buttonWatermarkImageBrowse";
            this.buttonWatermarkImageBrowse.Size = new System.Drawing.Size(48, 30);
            this.buttonWatermarkImageBrowse.TabIndex = 4;
            this.buttonWatermarkImageBrowse.UseVisualStyleBackColor = true;
            this.buttonWatermarkImageBrowse.Click += new System.EventHandler(this.buttonWatermarkImageBrowse_Click);
            // 
            // textBoxWartermarkImage
            // 
            this.textBoxWartermarkImage.AllowDrop = true;
            this.textBoxWartermarkImage.Location = new System.Drawing.Point(16, 34);
            this.textBoxWartermarkImage.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWartermarkImage.Name = "textBoxWartermarkImage";
            this.textBoxWartermarkImage.Size = new System.Drawing.Size(421, 22);
            this.textBoxWartermarkImage.TabIndex = 3;
            this.textBoxWartermarkImage.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWartermarkImage_Validating);
            // 
            // textBoxScaleDpi
            // 
            this.textBoxScaleDpi.ForeColor = System.Drawing.Color.Black;
            this.textBoxScaleDpi.ID = "CAP_CHK_SCALE_IMAGE_TO";
            this.textBoxScaleDpi.Location = new System.Drawing.Point(232, 4);
            this.textBoxScaleDpi.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.textBoxScaleDpi.Max = ((uint)(4294967295u));
            this.textBoxScaleDpi.Min = ((uint)(0u));
            this.textBoxScaleDpi.Name = "textBoxScaleDpi";
            this.textBoxScaleDpi.nonNegative = true;
            this.textBoxScaleDpi.RangeLowerBound = null;
            this.textBoxScaleDpi.RangeUpperBound = null;
            this.textBoxScaleDpi.Size = new System.Drawing.Size(57, 22);
            this.textBoxScaleDpi.TabIndex = 27;
            this.textBoxScaleDpi.Text = "72";
            this.textBoxScaleDpi.Value = ((uint)(72u));
            // 
            // textBoxMaxHeight
            // 
            this.textBoxMaxHeight.ForeColor = System.Drawing.Color.Black;
            this.textBoxMaxHeight.ID = "CAP_MAXIMUM_HEIGHT";
            this.textBoxMaxHeight.Location = new System.Drawing.Point(405, 262);
            this.textBoxMaxHeight.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMaxHeight.Max = ((uint)(4294967295u));
            this.textBoxMaxHeight.Min = ((uint)(0u));
            this.textBoxMaxHeight.Name = "textBoxMaxHeight";
            this.textBoxMaxHeight.nonNegative = true;
            this.textBoxMaxHeight.RangeLowerBound = null;
            this.textBoxMaxHeight.RangeUpperBound = null;
            this.textBoxMaxHeight.Size = new System.Drawing.Size(52, 22);
            this.textBoxMaxHeight.TabIndex = 24;
            this.textBoxMaxHeight.Text = "20";
            this.textBoxMaxHeight.Value = ((uint)(20u));
            // 
            // textBoxMaxWidth
            // 
            this.textBoxMaxWidth.ForeColor = System.Drawing.Color.Black;
            this.textBoxMaxWidth.ID = "CAP_MAXIMUM_WIDTH";
            this.textBoxMaxWidth.Location = new System.Drawing.Point(145, 262);
            this.textBoxMaxWidth.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMaxWidth.Max = ((uint)(4294967295u));
            this.textBoxMaxWidth.Min = ((uint)(0u));
            this.textBoxMaxWidth.Name = "textBoxMaxWidth";
            this.textBoxMaxWidth.nonNegative = true;
            this.textBoxMaxWidth.RangeLowerBound = null;
            this.textBoxMaxWidth.RangeUpperBound = null;
            this.textBoxMaxWidth.Size = new System.Drawing.Size(52, 22);
            this.textBoxMaxWidth.TabIndex = 21;
            this.textBoxMaxWidth.Text = "20";
            this.textBoxMaxWidth.Value = ((uint)(20u));
            // 
            // textBoxVerticalBorder
            // 
            this.textBoxVerticalBorder.ForeColor = System.Drawing.Color.Black;
            this.textBoxVerticalBorder.ID = "CAP_MARGIN_TOP_BOTTOM";
            this.textBoxVerticalBorder.Location = new System.Drawing.Point(405, 214);
            this.textBoxVerticalBorder.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxVerticalBorder.Max = ((uint)(4294967295u));
            this.textBoxVerticalBorder.Min = ((uint)(0u));
            this.textBoxVerticalBorder.Name = "textBoxVerticalBorder";
            this.textBoxVerticalBorder.nonNegative = true;
            this.textBoxVerticalBorder.RangeLowerBound = null;
            this.textBoxVerticalBorder.RangeUpperBound = null;
            this.textBoxVerticalBorder.Size = new System.Drawing.Size(52, 22);
            this.textBoxVerticalBorder.TabIndex = 18;
            this.textBoxVerticalBorder.Text = "5";
            this.textBoxVerticalBorder.Value = ((uint)(5u));
            // 
            // textBoxHorizontalBorder
            // 
            this.textBoxHorizontalBorder.ForeColor = System.Drawing.Color.Black;
            this.textBoxHorizontalBorder.ID = "CAP_MARGIN_LEFT_RIGHT";
            this.textBoxHorizontalBorder.Location = new System.Drawing.Point(405, 145);
            this.textBoxHorizontalBorder.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHorizontalBorder.Max = ((uint)(4294967295u));
            this.textBoxHorizontalBorder.Min = ((uint)(0u));
            this.textBoxHorizontalBorder.Name = "textBoxHorizontalBorder";
            this.textBoxHorizontalBorder.nonNegative = true;
            this.textBoxHorizontalBorder.RangeLowerBound = null;
            this.textBoxHorizontalBorder.RangeUpperBound = null;
            this.textBoxHorizontalBorder.Size = new System.Drawing.Size(52, 22);
            this.textBoxHorizontalBorder.TabIndex = 13;
            this.textBoxHorizontalBorder.Text = "5";
            this.textBoxHorizontalBorder.Value = ((uint)(5u));
            // 
            // textBoxTransparency
            // 
            this.textBoxTransparency.ForeColor = System.Drawing.Color.Black;
            this.textBoxTransparency.ID = "CAP_TRANSPARENCY";
            this.textBoxTransparency.Location = new System.Drawing.Point(145, 79);
            this.textBoxTransparency.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTransparency.Max = ((uint)(100u));
            this.textBoxTransparency.Min = ((uint)(0u));
            this.textBoxTransparency.Name = "textBoxTransparency";
            this.textBoxTransparency.nonNegative = true;
            this.textBoxTransparency.RangeLowerBound = null;
            this.textBoxTransparency.RangeUpperBound = null;
            this.textBoxTransparency.Size = new System.Drawing.Size(52, 22);
            this.textBoxTransparency.TabIndex = 6;
            this.textBoxTransparency.Text = "30";
            this.textBoxTransparency.Value = ((uint)(30u));
            // 
            // labelPosition1
            // 
            this.labelPosition1.AutoSize = true;
            this.labelPosition1.Location = new System.Drawing.Point(12, 150);
            this.labelPosition1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPosition1.Name = "labelPosition1";
            this.labelPosition1.Size = new System.Drawing.Size(108, 17);
            this.labelPosition1.TabIndex = 29;
            this.labelPosition1.Text = "CAP_POSITION";
            // 
            // labelPosition2
            // 
            this.labelPosition2.AutoSize = true;
            this.labelPosition2.Location = new System.Drawing.Point(12, 218);
            this.labelPosition2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPosition2.Name = "labelPosition2";
            this.labelPosition2.Size = new System.Drawing.Size(108, 17);
            this.labelPosition2.TabIndex = 30;
            this.labelPosition2.Text = "CAP_POSITION";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkBoxScaleImage);
            this.flowLayoutPanel1.Controls.Add(this.textBoxScaleDpi);
            this.flowLayoutPanel1.Controls.Add(this.labelDpi);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 299);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(483, 31);
            this.flowLayoutPanel1.TabIndex = 31;
            // 
            // WatermarkOptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(512, 426);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.labelUnit4);
            this.Controls.Add(this.labelUnit3);
            this.Controls.Add(this.textBoxMaxHeight);
            this.Controls.Add(this.textBoxMaxWidth);
            this.Controls.Add(this.labelMaxHeight);
            this.Controls.Add(this.labelMaxWidth);
            this.Controls.Add(this.labelUnit2);
            this.Controls.Add(this.labelUnit1);
            this.Controls.Add(this.textBoxVerticalBorder);
            this.Controls.Add(this.textBoxHorizontalBorder);
            this.Controls.Add(this.labelVerticalBorder);
            this.Controls.Add(this.labelHorizontalBorder);
            this.Controls.Add(this.comboBoxMeasurementUnit);
            this.Controls.Add(this.labelMeasurementUnit);
            this.Controls.Add(this.comboBoxVertPosition);
            this.Controls.Add(this.comboBoxHorizPosition);
            this.Controls.Add(this.labelVertPosition);
            this.Controls.Add(this.labelHorizPosition);
            this.Controls.Add(this.labelPercent);
            this.Controls.Add(this.textBoxTransparency);
            this.Controls.Add(this.labelTransparency);
            this.Controls.Add(this.labelWatermarkImage);
            this.Controls.Add(this.buttonWatermarkImageBrowse);
            this.Controls.Add(this.textBoxWartermarkImage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelPosition1);
            this.Controls.Add(this.labelPosition2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WatermarkOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CAP_WATERMARK_OPTIONS";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelDpi;
        /// <summary>
        /// This box lives inside flowLayoutPanel1, not directly on the form, which is why
        /// CheckDataConsistency descends into FlowLayoutPanel children.
        /// </summary>
        private GUI.Controls.NumericTextBoxUnsignedInt32 textBoxScaleDpi;
        private System.Windows.Forms.CheckBox checkBoxScaleImage;
        private System.Windows.Forms.Label labelUnit4;
        private System.Windows.Forms.Label labelUnit3;
        private GUI.Controls.NumericTextBoxUnsignedInt32 textBoxMaxHeight;
        private GUI.Controls.NumericTextBoxUnsignedInt32 textBoxMaxWidth;
        private System.Windows.Forms.Label labelMaxHeight;
        private System.Windows.Forms.Label labelMaxWidth;
        private System.Windows.Forms.Label labelUnit2;
        private System.Windows.Forms.Label labelUnit1;
        private GUI.Controls.NumericTextBoxUnsignedInt32 textBoxVerticalBorder;
        private GUI.Controls.NumericTextBoxUnsignedInt32 textBoxHorizontalBorder;
        private System.Windows.Forms.Label labelVerticalBorder;
        private System.Windows.Forms.Label labelHorizontalBorder;
        private System.Windows.Forms.ComboBox comboBoxMeasurementUnit;
        private System.Windows.Forms.Label labelMeasurementUnit;
        private System.Windows.Forms.ComboBox comboBoxVertPosition;
        private System.Windows.Forms.ComboBox comboBoxHorizPosition;
        private System.Windows.Forms.Label labelVertPosition;
        private System.Windows.Forms.Label labelHorizPosition;
        private System.Windows.Forms.Label labelPercent;
        private GUI.Controls.NumericTextBoxUnsignedInt32 textBoxTransparency;
        private System.Windows.Forms.Label labelTransparency;
        private System.Windows.Forms.Label labelWatermarkImage;
        private System.Windows.Forms.Button buttonWatermarkImageBrowse;
        private System.Windows.Forms.TextBox textBoxWartermarkImage;
        private System.Windows.Forms.Label labelPosition1;
        private System.Windows.Forms.Label labelPosition2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        #endregion
    }
}
