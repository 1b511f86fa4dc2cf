/*
 * Edits a job's cropping and padding settings through a fixed-size WinForms dialog.
 * UpdateDialogFromJobData loads the integers stored in JobProps into the controls, and
 * UpdateJobDataFromDialog writes them back. Each coordinate is stored in thousandths of the chosen
 * unit, and its sign picks the edge it is measured from. The cropping-mode combo decides which
 * groups EnableDisableControls enables or shows and which boxes CheckDataConsistency validates.
 * The cm/inch radio buttons only relabel fields and never rescale the stored numbers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Controls;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class CroppingOptionsDialog : AdvancedOptionsDialogBase
    {
        //############################################################################
        // Data Members

        private IContainer components;

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        
        //project cropping group
        private GroupBox groupBoxCroppingZone2;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxCrop2Y2;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxCrop2X2;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxCrop2Y1;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxCrop2X1;
        private Label labelPaddingPoint1;
        private Label labelPaddingPoint2;
        private Label labelCrop2Unit4;
        private Label labelCrop2Unit3;
        private Label labelCrop2Unit2;
        private Label labelCrop2Unit1;
        private ComboBox comboBoxCrop2Y2;
        private ComboBox comboBoxCrop2X2;
        private ComboBox comboBoxCrop2X1;
        private ComboBox comboBoxCrop2Y1;
        private Label labelPaddingPoint2DistanceY;
        private Label labelPaddingPoint1DistanceX;
        private Label labelPaddingPoint1DistanceY;
        private Label labelPaddingPoint2DistanceX;
        private GroupBox groupBoxCroppingZone1;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxCrop1Y2;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxCrop1X2;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxCrop1Y1;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxCrop1X1;
        private Label labelCropPoint1;
        private Label labelCropPoint2;
        private Label labelCrop1Unit4;
        private Label labelCrop1Unit3;
        private Label labelCrop1Unit2;
        private Label labelCrop1Unit1;
        private ComboBox comboBoxCrop1Y2;
        private ComboBox comboBoxCrop1X2;
        private ComboBox comboBoxCrop1X1;
        private ComboBox comboBoxCrop1Y1;
        private Label labelCropPoint2DistanceY;
        private Label labelCropPoint1DistanceX;
        private Label labelCropPoint1DistanceY;
        private Label labelCropPoint2DistanceX;

        private ComboBox comboBoxPaddingFillColor;
        private CheckBox checkBoxPaddingFillColor;

        private ComboBox comboBoxCroppingMode;
        private Label labelCropMode;

        private RadioButton radioButtonCroppingUnitInch;
        private RadioButton radioButtonCroppingUnitCm;
        private Label labelUnit;

        private GroupBox groupBoxPadding;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numTextBoxPaddingLeft;
        private Label labelUnitPaddingLeft;
        private Label labelPaddingBottom;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numTextBoxPaddingBottom;
        private Label labelUnitPaddingBottom;
        private Label labelPaddingTop;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numTextBoxPaddingTop;
        private Label labelUnitPaddingTop;
        private Label labelPaddingRight;
        private PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numTextBoxPaddingRight;
        private Label labelUnitPaddingRight;
        private Label labelPaddingLeft;
        private Label labelInfoMode;

        //############################################################################
        // Construction
        #region Construction

        public CroppingOptionsDialog()
        {
            // Must run first: the caption steps that follow work on the controls created here.
            InitializeComponent();
            // custom initialization
            InitializeCaptions();
            // LNG translations
            CaptionManager.UpdateCaptions(this);
        }

        #endregion

        //############################################################################
        // Implementation of inherited abstract methods
        #region AdvancedOptionsDialogBase implementation
        protected override void UpdateDialogFromJobData()
        {
            // Group: Cropping
            comboBoxCroppingMode.SelectedIndex = (JobProps.preprocCropping > 0) ? JobProps.preprocCropping - 1 : 0;
            // Unit 0 checks cm and unit 1 checks inch. Any other value sets both buttons to false,
            // and UpdateJobDataFromDialog then writes 1 because cm is not checked.
            radioButtonCroppingUnitCm.Checked = (JobProps.preprocCroppingUnit == 0) ? true : false;
            radioButtonCroppingUnitInch.Checked = (JobProps.preprocCroppingUnit == 1) ? true : false;
            // The sign of each stored coordinate selects the side combo item. Zero or positive
            // gives index 0 (left or top), and negative gives index 1 (right or bottom). Zero
            // therefore always reloads as index 0.
            comboBoxCrop1X1.SelectedIndex = (JobProps.preprocCropBox1X1 >= 0) ? 0 : 1;
            comboBoxCrop1Y1.SelectedIndex = (JobProps.preprocCropBox1Y1 >= 0) ? 0 : 1;
            comboBoxCrop1X2.SelectedIndex = (JobProps.preprocCropBox1X2 >= 0) ? 0 : 1;
            comboBoxCrop1Y2.SelectedIndex = (JobProps.preprocCropBox1Y2 >= 0) ? 0 : 1;
            // Divides by 1000 and drops the sign, which the combo above already carries. For
            // example, -2500 shows as 2.5 with the combo on index 1.
            textBoxCrop1X1.Value = Math.Abs(JobProps.preprocCropBox1X1 / 1000.0);
            textBoxCrop1Y1.Value = Math.Abs(JobProps.preprocCropBox1Y1 / 1000.0);
            textBoxCrop1X2.Value = Math.Abs(JobProps.preprocCropBox1X2 / 1000.0);
            textBoxCrop1Y2.Value = Math.Abs(JobProps.preprocCropBox1Y2 / 1000.0);

            // The second zone uses the same sign-and-thousandths encoding as the first.
            comboBoxCrop2X1.SelectedIndex = (JobProps.preprocCropBox2X1 >= 0) ? 0 : 1;
            comboBoxCrop2Y1.SelectedIndex = (JobProps.preprocCropBox2Y1 >= 0) ? 0 : 1;
            comboBoxCrop2X2.SelectedIndex = (JobProps.preprocCropBox2X2 >= 0) ? 0 : 1;
            comboBoxCrop2Y2.SelectedIndex = (JobProps.preprocCropBox2Y2 >= 0) ? 0 : 1;
            textBoxCrop2X1.Value = Math.Abs(JobProps.preprocCropBox2X1 / 1000.0);
            textBoxCrop2Y1.Value = Math.Abs(JobProps.preprocCropBox2Y1 / 1000.0);
            textBoxCrop2X2.Value = Math.Abs(JobProps.preprocCropBox2X2 / 1000.0);
            textBoxCrop2Y2.Value = Math.Abs(JobProps.preprocCropBox2Y2 / 1000.0);

            // Group: Padding
            numTextBoxPaddingLeft.Value = JobProps.preprocPaddingLeft / 1000.0;
            // Padding has no side selector, so the stored value is only divided by 1000. For
            // example, 1500 shows as 1.5.
            numTextBoxPaddingTop.Value = JobProps.preprocPaddingTop / 1000.0;
            numTextBoxPaddingRight.Value = JobProps.preprocPaddingRight / 1000.0;
            numTextBoxPaddingBottom.Value = JobProps.preprocPaddingBottom / 1000.0;
            // Colour 0 means no fill: the box is unchecked and the combo falls back to index 0.
            // Stored values 1 and 2 map to combo indexes 0 and 1.
            checkBoxPaddingFillColor.Checked = JobProps.preprocPaddingColor > 0;
            comboBoxPaddingFillColor.SelectedIndex = JobProps.preprocPaddingColor > 0 ? JobProps.preprocPaddingColor - 1 : 0;
                        
            // Called explicitly because the change events above fire only when a value actually
            // changes. Without these calls, loading values equal to the current ones would leave
            // the labels and enabled states stale.
            UpdateUnitLabels();
            EnableDisableControls();
        }

        /// <summary>
        /// Reverses UpdateDialogFromJobData. The mode index 0..2 is stored as 1..3, and a combo
        /// with no selection (-1) would store 0.
        /// </summary>
        protected override void UpdateJobDataFromDialog()
        {
            // Group: Cropping
            JobProps.preprocCropping = comboBoxCroppingMode.SelectedIndex + 1;
            JobProps.preprocCroppingUnit = (radioButtonCroppingUnitCm.Checked) ? 0 : 1;
            // Index 1 negates the scaled magnitude, and the int cast truncates toward zero. For
            // example, 2.5 on the right side gives -2500, and 1.2345 gives 1234. A magnitude of 0
            // stores 0 whatever side is selected. The designer Max of 2147483 times 1000 gives
            // 2147483000, which stays below int.MaxValue.
            JobProps.preprocCropBox1X1 = (comboBoxCrop1X1.SelectedIndex == 0) ? (int)(textBoxCrop1X1.Value * 1000) : -(int)(textBoxCrop1X1.Value * 1000);
            JobProps.preprocCropBox1Y1 = (comboBoxCrop1Y1.SelectedIndex == 0) ? (int)(textBoxCrop1Y1.Value * 1000) : -(int)(textBoxCrop1Y1.Value * 1000);
            JobProps.preprocCropBox1X2 = (comboBoxCrop1X2.SelectedIndex == 0) ? (int)(textBoxCrop1X2.Value * 1000) : -(int)(textBoxCrop1X2.Value * 1000);
            JobProps.preprocCropBox1Y2 = (comboBoxCrop1Y2.SelectedIndex == 0) ? (int)(textBoxCrop1Y2.Value * 1000) : -(int)(textBoxCrop1Y2.Value * 1000);

            // Same conversion for the second zone.
            JobProps.preprocCropBox2X1 = (comboBoxCrop2X1.SelectedIndex == 0) ? (int)(textBoxCrop2X1.Value * 1000) : -(int)(textBoxCrop2X1.Value * 1000);
            JobProps.preprocCropBox2Y1 = (comboBoxCrop2Y1.SelectedIndex == 0) ? (int)(textBoxCrop2Y1.Value * 1000) : -(int)(textBoxCrop2Y1.Value * 1000);
            JobProps.preprocCropBox2X2 = (comboBoxCrop2X2.SelectedIndex == 0) ? (int)(textBoxCrop2X2.Value * 1000) : -(int)(textBoxCrop2X2.Value * 1000);
            JobProps.preprocCropBox2Y2 = (comboBoxCrop2Y2.SelectedIndex == 0) ? (int)(textBoxCrop2Y2.Value * 1000) : -(int)(textBoxCrop2Y2.Value * 1000);

            // Group: Padding
            JobProps.preprocPaddingLeft = (int)(numTextBoxPaddingLeft.Value * 1000);
            // Padding is stored unsigned, using the same truncating scale by 1000.
            JobProps.preprocPaddingTop = (int)(numTextBoxPaddingTop.Value * 1000);
            JobProps.preprocPaddingRight = (int)(numTextBoxPaddingRight.Value * 1000);
            JobProps.preprocPaddingBottom = (int)(numTextBoxPaddingBottom.Value * 1000);
            // Unchecked stores 0. Otherwise the combo index is shifted by one, so white becomes 1
            // and black becomes 2.
            JobProps.preprocPaddingColor = (checkBoxPaddingFillColor.Checked) ? comboBoxPaddingFillColor.SelectedIndex + 1 : 0;
        }

        /// <summary>
        /// Mode index 0 enables only the first zone and hides the info text. Index 1 enables only
        /// padding and shows the info text. Index 2 enables both, shows the second zone and renames
        /// the first zone as the outer box. An index of -1 matches no flag, so everything is
        /// disabled and the second zone is hidden.
        /// </summary>
        private void EnableDisableControls()
        {
            bool baseScaling = comboBoxCroppingMode.SelectedIndex == 0;
            bool advancedScaling = comboBoxCroppingMode.SelectedIndex == 1;
            bool geometricScaling = comboBoxCroppingMode.SelectedIndex == 2;

            labelInfoMode.Visible = advancedScaling | geometricScaling;

            groupBoxCroppingZone1.Enabled = baseScaling | geometricScaling;
            groupBoxCroppingZone1.Text = geometricScaling ? Strings.CAP_GRP_IMGPREP_CROPBOX_OUTER : Strings.CAP_GRP_IMGPREP_CROPBOX;
            groupBoxCroppingZone2.Visible = geometricScaling;
            groupBoxPadding.Enabled = advancedScaling | geometricScaling;

            // The colour combo follows its checkbox. Because it sits inside groupBoxPadding, a
            // disabled group still disables it even when the box is checked.
            comboBoxPaddingFillColor.Enabled = checkBoxPaddingFillColor.Checked;
        }

        /// <summary>
        /// One caption string is assigned to all twelve unit labels across both zones and the
        /// padding group. The values in the text boxes are left untouched.
        /// </summary>
        private void UpdateUnitLabels()
        {
            string unit = radioButtonCroppingUnitCm.Checked ? Strings.CAP_CENTIMETER : Strings.CAP_INCH;
            labelCrop1Unit1.Text = labelCrop1Unit2.Text = labelCrop1Unit3.Text = labelCrop1Unit4.Text =
            labelCrop2Unit1.Text = labelCrop2Unit2.Text = labelCrop2Unit3.Text = labelCrop2Unit4.Text =
            labelUnitPaddingLeft.Text = labelUnitPaddingTop.Text = labelUnitPaddingRight.Text = labelUnitPaddingBottom.Text = unit;

        }

        /// <summary>
        /// Wired to both the mode combo's SelectedIndexChanged and the fill checkbox's
        /// CheckedChanged event.
        /// </summary>
        private void UpdateEnabledStatesEvent(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// Both radio buttons raise CheckedChanged, so one switch calls this twice. The second call
        /// recomputes the same labels.
        /// </summary>
        private void UnitChangedEvent(object sender, EventArgs e)
        {
            UpdateUnitLabels();
        }

        /// <summary>
        /// Validates only the boxes that the current mode enables. Mode 0 checks the first zone,
        /// mode 1 checks padding, and mode 2 checks the first zone, the second zone and then
        /// padding. The || chains stop at the first box that fails, and any other index passes
        /// without checks.
        /// </summary>
        protected override bool CheckDataConsistency()
        {
    
            // Validate the given input data
            if (comboBoxCroppingMode.SelectedIndex == 0)
            {
                if (!textBoxCrop1X1.ValidatingRange() ||
                    !textBoxCrop1Y1.ValidatingRange() ||
                    !textBoxCrop1X2.ValidatingRange() ||
                    !textBoxCrop1Y2.ValidatingRange())
                {
                    return false;
                }
            }
            else if (comboBoxCroppingMode.SelectedIndex == 1)
            {
                if (!numTextBoxPaddingLeft.ValidatingRange() ||
                    !numTextBoxPaddingRight.ValidatingRange() ||
                    !numTextBoxPaddingTop.ValidatingRange() ||
                    !numTextBoxPaddingBottom.ValidatingRange())
                {
                    return false;
                }

            }
            else if (comboBoxCroppingMode.SelectedIndex == 2)
            {
                if (!textBoxCrop1X1.ValidatingRange() ||
                    !textBoxCrop1Y1.ValidatingRange() ||
                    !textBoxCrop1X2.ValidatingRange() ||
                   !textBoxCrop1Y2.ValidatingRange())
                {
                    return false;
                }

                if (!textBoxCrop2X1.ValidatingRange() ||
                   !textBoxCrop2Y1.ValidatingRange() ||
                   !textBoxCrop2X2.ValidatingRange() ||
                   !textBoxCrop2Y2.ValidatingRange())
                {
                    return false;
                }

                if (!numTextBoxPaddingLeft.ValidatingRange() ||
                    !numTextBoxPaddingRight.ValidatingRange() ||
                    !numTextBoxPaddingTop.ValidatingRange() ||
                    !numTextBoxPaddingBottom.ValidatingRange())
                {
                    return false;
                }

            }

            return true;
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Disposes the component container when one exists, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Texts such as CAP_BTN_OK are caption keys rather than display text. All
        /// crop and padding boxes allow 0 to 2147483, except the right padding box, whose Max is
        /// 2100000. The three event handlers are wired here, and OK and Cancel close the dialog
        /// through their DialogResult values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CroppingOptionsDialog));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxCroppingZone2 = new System.Windows.Forms.GroupBox();
            this.textBoxCrop2Y2 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.textBoxCrop2X2 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.textBoxCrop2Y1 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.textBoxCrop2X1 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.labelPaddingPoint1 = new System.Windows.Forms.Label();
            this.labelPaddingPoint2 = new System.Windows.Forms.Label();
            this.labelCrop2Unit4 = new System.Windows.Forms.Label();
            this.labelCrop2Unit3 = new System.Windows.Forms.Label();
            this.labelCrop2Unit2 = new System.Windows.Forms.Label();
            this.labelCrop2Unit1 = new System.Windows.Forms.Label();
            this.comboBoxCrop2Y2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCrop2X2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCrop2X1 = new System.Windows.Forms.ComboBox();
            this.comboBoxCrop2Y1 = new System.Windows.Forms.ComboBox();
            this.labelPaddingPoint2DistanceY = new System.Windows.Forms.Label();
            this.labelPaddingPoint1DistanceX = new System.Windows.Forms.Label();
            this.labelPaddingPoint1DistanceY = new System.Windows.Forms.Label();
            this.labelPaddingPoint2DistanceX = new System.Windows.Forms.Label();
            this.groupBoxCroppingZone1 = new System.Windows.Forms.GroupBox();
            this.textBoxCrop1Y2 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.textBoxCrop1X2 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.textBoxCrop1Y1 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.textBoxCrop1X1 = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.labelCropPoint1 = new System.Windows.Forms.Label();
            this.labelCropPoint2 = new System.Windows.Forms.Label();
            this.labelCrop1Unit4 = new System.Windows.Forms.Label();
            this.labelCrop1Unit3 = new System.Windows.Forms.Label();
            this.labelCrop1Unit2 = new System.Windows.Forms.Label();
            this.labelCrop1Unit1 = new System.Windows.Forms.Label();
            this.comboBoxCrop1Y2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCrop1X2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCrop1X1 = new System.Windows.Forms.ComboBox();
            this.comboBoxCrop1Y1 = new System.Windows.Forms.ComboBox();
            this.labelCropPoint2DistanceY = new System.Windows.Forms.Label();
            this.labelCropPoint1DistanceX = new System.Windows.Forms.Label();
            this.labelCropPoint1DistanceY = new System.Windows.Forms.Label();
            this.labelCropPoint2DistanceX = new System.Windows.Forms.Label();
            this.comboBoxPaddingFillColor = new System.Windows.Forms.ComboBox();
            this.checkBoxPaddingFillColor = new System.Windows.Forms.CheckBox();
            this.comboBoxCroppingMode = new System.Windows.Forms.ComboBox();
            this.labelCropMode = new System.Windows.Forms.Label();
            this.radioButtonCroppingUnitInch = new System.Windows.Forms.RadioButton();
            this.radioButtonCroppingUnitCm = new System.Windows.Forms.RadioButton();
            this.labelUnit = new System.Windows.Forms.Label();
            this.groupBoxPadding = new System.Windows.Forms.GroupBox();
            this.numTextBoxPaddingBottom = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.labelPaddingBottom = new System.Windows.Forms.Label();
            this.labelUnitPaddingBottom = new System.Windows.Forms.Label();
            this.labelPaddingTop = new System.Windows.Forms.Label();
            this.numTextBoxPaddingTop = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.labelUnitPaddingTop = new System.Windows.Forms.Label();
            this.labelPaddingRight = new System.Windows.Forms.Label();
            this.numTextBoxPaddingRight = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.labelUnitPaddingRight = new System.Windows.Forms.Label();
            this.labelPaddingLeft = new System.Windows.Forms.Label();
            this.numTextBoxPaddingLeft = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.labelUnitPaddingLeft = new System.Windows.Forms.Label();
            this.labelInfoMode = new System.Windows.Forms.Label();
            this.groupBoxCroppingZone2.SuspendLayout();
            this.groupBoxCroppingZone1.SuspendLayout();
            this.groupBoxPadding.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(211, 403);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "CAP_BTN_CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(125, 403);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "CAP_BTN_OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // groupBoxCroppingZone2
            // 
            this.groupBoxCroppingZone2.Controls.Add(this.textBoxCrop2Y2);
            this.groupBoxCroppingZone2.Controls.Add(this.textBoxCrop2X2);
            this.groupBoxCroppingZone2.Controls.Add(this.textBoxCrop2Y1);
            this.groupBoxCroppingZone2.Controls.Add(this.textBoxCrop2X1);
            this.groupBoxCroppingZone2.Controls.Add(this.labelPaddingPoint1);
            this.groupBoxCroppingZone2.Controls.Add(this.labelPaddingPoint2);
            this.groupBoxCroppingZone2.Controls.Add(this.labelCrop2Unit4);
            this.groupBoxCroppingZone2.Controls.Add(this.labelCrop2Unit3);
            this.groupBoxCroppingZone2.Controls.Add(this.labelCrop2Unit2);
            this.groupBoxCroppingZone2.Controls.Add(this.labelCrop2Unit1);
            this.groupBoxCroppingZone2.Controls.Add(this.comboBoxCrop2Y2);
            this.groupBoxCroppingZone2.Controls.Add(this.comboBoxCrop2X2);
            this.groupBoxCroppingZone2.Controls.Add(this.comboBoxCrop2X1);
            this.groupBoxCroppingZone2.Controls.Add(this.comboBoxCrop2Y1);
            this.groupBoxCroppingZone2.Controls.Add(this.labelPaddingPoint2DistanceY);
            this.groupBoxCroppingZone2.Controls.Add(this.labelPaddingPoint1DistanceX);
            this.groupBoxCroppingZone2.Controls.Add(this.labelPaddingPoint1DistanceY);
            this.groupBoxCroppingZone2.Controls.Add(this.labelPaddingPoint2DistanceX);
            this.groupBoxCroppingZone2.Location = new System.Drawing.Point(215, 79);
            this.groupBoxCroppingZone2.Name = "groupBoxCroppingZone2";
            this.groupBoxCroppingZone2.Size = new System.Drawing.Size(192, 165);
            this.groupBoxCroppingZone2.TabIndex = 47;
            this.groupBoxCroppingZone2.TabStop = false;
            this.groupBoxCroppingZone2.Text = "CAP_GRP_IMGPREP_CROPBOX_INNER";
            // 
            // textBoxCrop2Y2
            // 
            this.textBoxCrop2Y2.ForeColor = System.Drawing.Color.Black;
            this.textBoxCrop2Y2.ID = "CAP_GRP_IMGPREP_CROPBOX_INNER";
            this.textBoxCrop2Y2.Location = new System.Drawing.Point(138, 135);
            this.textBoxCrop2Y2.Max = 2147483D;
            this.textBoxCrop2Y2.Min = 0D;
            this.textBoxCrop2Y2.Name = "textBoxCrop2Y2";
            this.textBoxCrop2Y2.nonNegative = true;
            this.textBoxCrop2Y2.RangeLowerBound = null;
            this.textBoxCrop2Y2.RangeUpperBound = null;
            this.textBoxCrop2Y2.Size = new System.Drawing.Size(30, 20);
            this.textBoxCrop2Y2.TabIndex = 55;
            this.textBoxCrop2Y2.Text = "0";
            this.textBoxCrop2Y2.Value = 0D;
            // 
            // textBoxCrop2X2
            // 
            this.textBoxCrop2X2.ForeColor = System.Drawing.Color.Black;
            this.textBoxCrop2X2.ID = "CAP_GRP_IMGPREP_CROPBOX_INNER";
            this.textBoxCrop2X2.Location = new System.Drawing.Point(138, 110);
            this.textBoxCrop2X2.Max = 2147483D;
            this.textBoxCrop2X2.Min = 0D;
            this.textBoxCrop2X2.Name = "textBoxCrop2X2";
            this.textBoxCrop2X2.nonNegative = true;
            this.textBoxCrop2X2.RangeLowerBound = null;
            this.textBoxCrop2X2.RangeUpperBound = null;
            this.textBoxCrop2X2.Size = new System.Drawing.Size(30, 20);
            this.textBoxCrop2X2.TabIndex = 54;
            this.textBoxCrop2X2.Text = "0";
            this.textBoxCrop2X2.Value = 0D;
            // 
            // textBoxCrop2Y1
            // 
            this.textBoxCrop2Y1.ForeColor = System.Drawing.Color.Black;
            this.textBoxCrop2Y1.ID = "CAP_GRP_IMGPREP_CROPBOX_INNER";
            this.textBoxCrop2Y1.Location = new System.Drawing.Point(138, 65);
            this.textBoxCrop2Y1.Max = 2147483D;
            this.textBoxCrop2Y1.Min = 0D;
            this.textBoxCrop2Y1.Name = "textBoxCrop2Y1";
            this.textBoxCrop2Y1.nonNegative = true;
            this.textBoxCrop2Y1.RangeLowerBound = null;
            this.textBoxCrop2Y1.RangeUpperBound = null;
            this.textBoxCrop2Y1.Size = new System.Drawing.Size(30, 20);
            this.textBoxCrop2Y1.TabIndex = 53;
            this.textBoxCrop2Y1.Text = "0";
            this.textBoxCrop2Y1.Value = 0D;
            // 
            // textBoxCrop2X1
            // 
            this.textBoxCrop2X1.ForeColor = System.Drawing.Color.Black;
            this.textBoxCrop2X1.ID = "CAP_GRP_IMGPREP_CROPBOX_INNER";
            this.textBoxCrop2X1.Location = new System.Drawing.Point(138, 40);
            this.textBoxCrop2X1.Max = 2147483D;
            this.textBoxCrop2X1.Min = 0D;
            this.textBoxCrop2X1.Name = "textBoxCrop2X1";
            this.textBoxCrop2X1.nonNegative = true;
            this.textBoxCrop2X1.RangeLowerBound = null;
            this.textBoxCrop2X1.RangeUpperBound = null;
            this.textBoxCrop2X1.Size = new System.Drawing.Size(30, 20);
            this.textBoxCrop2X1.TabIndex = 52;
            this.textBoxCrop2X1.Text = "0";
            this.textBoxCrop2X1.Value = 0D;
            // 
            // labelPaddingPoint1
            // 
            this.labelPaddingPoint1.AutoSize = true;
            this.labelPaddingPoint1.Location = new System.Drawing.Point(6, 22);
            this.labelPaddingPoint1.Name = "labelPaddingPoint1";
            this.labelPaddingPoint1.Size = new System.Drawing.Size(128, 13);
            this.labelPaddingPoint1.TabIndex = 48;
            this.labelPaddingPoint1.Text = "CAP_IMGPREP_POINT1";
            // 
            // labelPaddingPoint2
            // 
            this.labelPaddingPoint2.AutoSize = true;
            this.labelPaddingPoint2.Location = new System.Drawing.Point(6, 92);
            this.labelPaddingPoint2.Name = "labelPaddingPoint2";
            this.labelPaddingPoint2.Size = new System.Drawing.Size(128, 13);
            this.labelPaddingPoint2.TabIndex = 47;
            this.labelPaddingPoint2.Text = "CAP_IMGPREP_POINT2";
            // 
            // labelCrop2Unit4
            // 
            this.labelCrop2Unit4.AutoSize = true;
            this.labelCrop2Unit4.Location = new System.Drawing.Point(169, 138);
            this.labelCrop2Unit4.Name = "labelCrop2Unit4";
            this.labelCrop2Unit4.Size = new System.Drawing.Size(21, 13);
            this.labelCrop2Unit4.TabIndex = 33;
            this.labelCrop2Unit4.Text = "cm";
            // 
            // labelCrop2Unit3
            // 
            this.labelCrop2Unit3.AutoSize = true;
            this.labelCrop2Unit3.Location = new System.Drawing.Point(169, 113);
            this.labelCrop2Unit3.Name = "labelCrop2Unit3";
            this.labelCrop2Unit3.Size = new System.Drawing.Size(21, 13);
            this.labelCrop2Unit3.TabIndex = 32;
            this.labelCrop2Unit3.Text = "cm";
            // 
            // labelCrop2Unit2
            // 
            this.labelCrop2Unit2.AutoSize = true;
            this.labelCrop2Unit2.Location = new System.Drawing.Point(169, 68);
            this.labelCrop2Unit2.Name = "labelCrop2Unit2";
            this.labelCrop2Unit2.Size = new System.Drawing.Size(21, 13);
            this.labelCrop2Unit2.TabIndex = 31;
            this.labelCrop2Unit2.Text = "cm";
            // 
            // labelCrop2Unit1
            // 
            this.labelCrop2Unit1.AutoSize = true;
            this.labelCrop2Unit1.Location = new System.Drawing.Point(169, 43);
            this.labelCrop2Unit1.Name = "labelCrop2Unit1";
            this.labelCrop2Unit1.Size = new System.Drawing.Size(21, 13);
            this.labelCrop2Unit1.TabIndex = 25;
            this.labelCrop2Unit1.Text = "cm";
            // 
            // comboBoxCrop2Y2
            // 
            this.comboBoxCrop2Y2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCrop2Y2.FormattingEnabled = true;
            this.comboBoxCrop2Y2.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CROP_TOP",
            "CAP_ITEM_IMGPREP_CROP_BOTTOM"});
            this.comboBoxCrop2Y2.Location = new System.Drawing.Point(80, 135);
            this.comboBoxCrop2Y2.Name = "comboBoxCrop2Y2";
            this.comboBoxCrop2Y2.Size = new System.Drawing.Size(56, 21);
            this.comboBoxCrop2Y2.TabIndex = 44;
            // 
            // comboBoxCrop2X2
            // 
            this.comboBoxCrop2X2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCrop2X2.FormattingEnabled = true;
            this.comboBoxCrop2X2.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CROP_LEFT",
            "CAP_ITEM_IMGPREP_CROP_RIGHT"});
            this.comboBoxCrop2X2.Location = new System.Drawing.Point(80, 110);
            this.comboBoxCrop2X2.Name = "comboBoxCrop2X2";
            this.comboBoxCrop2X2.Size = new System.Drawing.Size(56, 21);
            this.comboBoxCrop2X2.TabIndex = 41;
            // 
            // comboBoxCrop2X1
            // 
            this.comboBoxCrop2X1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCrop2X1.FormattingEnabled = true;
            this.comboBoxCrop2X1.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CROP_LEFT",
            "CAP_ITEM_IMGPREP_CROP_RIGHT"});
            this.comboBoxCrop2X1.Location = new System.Drawing.Point(80, 40);
            this.comboBoxCrop2X1.Name = "comboBoxCrop2X1";
            this.comboBoxCrop2X1.Size = new System.Drawing.Size(56, 21);
            this.comboBoxCrop2X1.TabIndex = 35;
            // 
            // comboBoxCrop2Y1
            // 
            this.comboBoxCrop2Y1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCrop2Y1.FormattingEnabled = true;
            this.comboBoxCrop2Y1.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CROP_TOP",
            "CAP_ITEM_IMGPREP_CROP_BOTTOM"});
            this.comboBoxCrop2Y1.Location = new System.Drawing.Point(80, 65);
            this.comboBoxCrop2Y1.Name = "comboBoxCrop2Y1";
            this.comboBoxCrop2Y1.Size = new System.Drawing.Size(56, 21);
            this.comboBoxCrop2Y1.TabIndex = 38;
            // 
            // labelPaddingPoint2DistanceY
            // 
            this.labelPaddingPoint2DistanceY.AutoSize = true;
            this.labelPaddingPoint2DistanceY.Location = new System.Drawing.Point(10, 138);
            this.labelPaddingPoint2DistanceY.Name = "labelPaddingPoint2DistanceY";
            this.labelPaddingPoint2DistanceY.Size = new System.Drawing.Size(143, 13);
            this.labelPaddingPoint2DistanceY.TabIndex = 43;
            this.labelPaddingPoint2DistanceY.Text = "CAP_IMGPREP_DISTANCE";
            // 
            // labelPaddingPoint1DistanceX
            // 
            this.labelPaddingPoint1DistanceX.AutoSize = true;
            this.labelPaddingPoint1DistanceX.Location = new System.Drawing.Point(10, 43);
            this.labelPaddingPoint1DistanceX.Name = "labelPaddingPoint1DistanceX";
            this.labelPaddingPoint1DistanceX.Size = new System.Drawing.Size(143, 13);
            this.labelPaddingPoint1DistanceX.TabIndex = 34;
            this.labelPaddingPoint1DistanceX.Text = "CAP_IMGPREP_DISTANCE";
            // 
            // labelPaddingPoint1DistanceY
            // 
            this.labelPaddingPoint1DistanceY.AutoSize = true;
            this.labelPaddingPoint1DistanceY.Location = new System.Drawing.Point(10, 68);
            this.labelPaddingPoint1DistanceY.Name = "labelPaddingPoint1DistanceY";
            this.labelPaddingPoint1DistanceY.Size = new System.Drawing.Size(143, 13);
            this.labelPaddingPoint1DistanceY.TabIndex = 37;
            this.labelPaddingPoint1DistanceY.Text = "CAP_IMGPREP_DISTANCE";
            // 
            // labelPaddingPoint2DistanceX
            // 
            this.labelPaddingPoint2DistanceX.AutoSize = true;
            this.labelPaddingPoint2DistanceX.Location = new System.Drawing.Point(10, 113);
            this.labelPaddingPoint2DistanceX.Name = "labelPaddingPoint2DistanceX";
            this.labelPaddingPoint2DistanceX.Size = new System.Drawing.Size(143, 13);
            this.labelPaddingPoint2DistanceX.TabIndex = 40;
            this.labelPaddingPoint2DistanceX.Text = "CAP_IMGPREP_DISTANCE";
            // 
            // groupBoxCroppingZone1
            // 
            this.groupBoxCroppingZone1.Controls.Add(this.textBoxCrop1Y2);
            this.groupBoxCroppingZone1.Controls.Add(this.textBoxCrop1X2);
            this.groupBoxCroppingZone1.Controls.Add(this.textBoxCrop1Y1);
            this.groupBoxCroppingZone1.Controls.Add(this.textBoxCrop1X1);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCropPoint1);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCropPoint2);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCrop1Unit4);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCrop1Unit3);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCrop1Unit2);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCrop1Unit1);
            this.groupBoxCroppingZone1.Controls.Add(this.comboBoxCrop1Y2);
            this.groupBoxCroppingZone1.Controls.Add(this.comboBoxCrop1X2);
            this.groupBoxCroppingZone1.Controls.Add(this.comboBoxCrop1X1);
            this.groupBoxCroppingZone1.Controls.Add(this.comboBoxCrop1Y1);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCropPoint2DistanceY);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCropPoint1DistanceX);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCropPoint1DistanceY);
            this.groupBoxCroppingZone1.Controls.Add(this.labelCropPoint2DistanceX);
            this.groupBoxCroppingZone1.Location = new System.Drawing.Point(15, 79);
            this.groupBoxCroppingZone1.Name = "groupBoxCroppingZone1";
            this.groupBoxCroppingZone1.Size = new System.Drawing.Size(192, 165);
            this.groupBoxCroppingZone1.TabIndex = 46;
            this.groupBoxCroppingZone1.TabStop = false;
            this.groupBoxCroppingZone1.Text = "CAP_GRP_IMGPREP_CROPBOX";
            // 
            // textBoxCrop1Y2
            // 
            this.textBoxCrop1Y2.ForeColor = System.Drawing.Color.Black;
            this.textBoxCrop1Y2.ID = "CAP_GRP_IMGPREP_CROPBOX";
            this.textBoxCrop1Y2.Location = new System.Drawing.Point(138, 135);
            this.textBoxCrop1Y2.Max = 2147483D;
            this.textBoxCrop1Y2.Min = 0D;
            this.textBoxCrop1Y2.Name = "textBoxCrop1Y2";
            this.textBoxCrop1Y2.nonNegative = true;
            this.textBoxCrop1Y2.RangeLowerBound = null;
            this.textBoxCrop1Y2.RangeUpperBound = null;
            this.textBoxCrop1Y2.Size = new System.Drawing.Size(30, 20);
            this.textBoxCrop1Y2.TabIndex = 51;
            this.textBoxCrop1Y2.Text = "0";
            this.textBoxCrop1Y2.Value = 0D;
            // 
            // textBoxCrop1X2
            // 
            this.textBoxCrop1X2.ForeColor = System.Drawing.Color.Black;
            this.textBoxCrop1X2.ID = "CAP_GRP_IMGPREP_CROPBOX";
            this.textBoxCrop1X2.Location = new System.Drawing.Point(138, 110);
            this.textBoxCrop1X2.Max = 2147483D;
            this.textBoxCrop1X2.Min = 0D;
            this.textBoxCrop1X2.Name = "textBoxCrop1X2";
            this.textBoxCrop1X2.nonNegative = true;
            this.textBoxCrop1X2.RangeLowerBound = null;
            this.textBoxCrop1X2.RangeUpperBound = null;
            this.textBoxCrop1X2.Size = new System.Drawing.Size(30, 20);
            this.textBoxCrop1X2.TabIndex = 50;
            this.textBoxCrop1X2.Text = "0";
            this.textBoxCrop1X2.Value = 0D;
            // 
            // textBoxCrop1Y1
            // 
            this.textBoxCrop1Y1.ForeColor = System.Drawing.Color.Black;
            this.textBoxCrop1Y1.ID = "CAP_GRP_IMGPREP_CROPBOX";
            this.textBoxCrop1Y1.Location = new System.Drawing.Point(138, 65);
            this.textBoxCrop1Y1.Max = 2147483D;
            this.textBoxCrop1Y1.Min = 0D;
            this.textBoxCrop1Y1.Name = "textBoxCrop1Y1";
            this.textBoxCrop1Y1.nonNegative = true;
            this.textBoxCrop1Y1.RangeLowerBound = null;
            this.textBoxCrop1Y1.RangeUpperBound = null;
            this.textBoxCrop1Y1.Size = new System.Drawing.Size(30, 20);
            this.textBoxCrop1Y1.TabIndex = 49;
            this.textBoxCrop1Y1.Text = "0";
            this.textBoxCrop1Y1.Value = 0D;
            // 
            // textBoxCrop1X1
            // 
            this.textBoxCrop1X1.ForeColor = System.Drawing.Color.Black;
            this.textBoxCrop1X1.ID = "CAP_GRP_IMGPREP_CROPBOX";
            this.textBoxCrop1X1.Location = new System.Drawing.Point(138, 40);
            this.textBoxCrop1X1.Max = 2147483D;
            this.textBoxCrop1X1.Min = 0D;
            this.textBoxCrop1X1.Name = "textBoxCrop1X1";
            this.textBoxCrop1X1.nonNegative = true;
            this.textBoxCrop1X1.RangeLowerBound = null;
            this.textBoxCrop1X1.RangeUpperBound = null;
            this.textBoxCrop1X1.Size = new System.Drawing.Size(30, 20);
            this.textBoxCrop1X1.TabIndex = 48;
            this.textBoxCrop1X1.Text = "0";
            this.textBoxCrop1X1.Value = 0D;
            // 
            // labelCropPoint1
            // 
            this.labelCropPoint1.AutoSize = true;
            this.labelCropPoint1.Location = new System.Drawing.Point(6, 22);
            this.labelCropPoint1.Name = "labelCropPoint1";
            this.labelCropPoint1.Size = new System.Drawing.Size(128, 13);
            this.labelCropPoint1.TabIndex = 47;
            this.labelCropPoint1.Text = "CAP_IMGPREP_POINT1";
            // 
            // labelCropPoint2
            // 
            this.labelCropPoint2.AutoSize = true;
            this.labelCropPoint2.Location = new System.Drawing.Point(6, 94);
            this.labelCropPoint2.Name = "labelCropPoint2";
            this.labelCropPoint2.Size = new System.Drawing.Size(128, 13);
            this.labelCropPoint2.TabIndex = 46;
            this.labelCropPoint2.Text = "CAP_IMGPREP_POINT2";
            // 
            // labelCrop1Unit4
            // 
            this.labelCrop1Unit4.AutoSize = true;
            this.labelCrop1Unit4.Location = new System.Drawing.Point(169, 138);
            this.labelCrop1Unit4.Name = "labelCrop1Unit4";
            this.labelCrop1Unit4.Size = new System.Drawing.Size(21, 13);
            this.labelCrop1Unit4.TabIndex = 33;
            this.labelCrop1Unit4.Text = "cm";
            // 
            // labelCrop1Unit3
            // 
            this.labelCrop1Unit3.AutoSize = true;
            this.labelCrop1Unit3.Location = new System.Drawing.Point(169, 113);
            this.labelCrop1Unit3.Name = "labelCrop1Unit3";
            this.labelCrop1Unit3.Size = new System.Drawing.Size(21, 13);
            this.labelCrop1Unit3.TabIndex = 32;
            this.labelCrop1Unit3.Text = "cm";
            // 
            // labelCrop1Unit2
            // 
            this.labelCrop1Unit2.AutoSize = true;
            this.labelCrop1Unit2.Location = new System.Drawing.Point(169, 68);
            this.labelCrop1Unit2.Name = "labelCrop1Unit2";
            this.labelCrop1Unit2.Size = new System.Drawing.Size(21, 13);
            this.labelCrop1Unit2.TabIndex = 31;
            this.labelCrop1Unit2.Text = "cm";
            // 
            // labelCrop1Unit1
            // 
            this.labelCrop1Unit1.AutoSize = true;
            this.labelCrop1Unit1.Location = new System.Drawing.Point(169, 43);
            this.labelCrop1Unit1.Name = "labelCrop1Unit1";
            this.labelCrop1Unit1.Size = new System.Drawing.Size(21, 13);
            this.labelCrop1Unit1.TabIndex = 25;
            this.labelCrop1Unit1.Text = "cm";
            // 
            // comboBoxCrop1Y2
            // 
            this.comboBoxCrop1Y2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCrop1Y2.FormattingEnabled = true;
            this.comboBoxCrop1Y2.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CROP_TOP",
            "CAP_ITEM_IMGPREP_CROP_BOTTOM"});
            this.comboBoxCrop1Y2.Location = new System.Drawing.Point(80, 135);
            this.comboBoxCrop1Y2.Name = "comboBoxCrop1Y2";
            this.comboBoxCrop1Y2.Size = new System.Drawing.Size(56, 21);
            this.comboBoxCrop1Y2.TabIndex = 44;
            // 
            // comboBoxCrop1X2
            // 
            this.comboBoxCrop1X2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCrop1X2.FormattingEnabled = true;
            this.comboBoxCrop1X2.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CROP_LEFT",
            "CAP_ITEM_IMGPREP_CROP_RIGHT"});
            this.comboBoxCrop1X2.Location = new System.Drawing.Point(80, 110);
            this.comboBoxCrop1X2.Name = "comboBoxCrop1X2";
            this.comboBoxCrop1X2.Size = new System.Drawing.Size(56, 21);
            this.comboBoxCrop1X2.TabIndex = 41;
            // 
            // comboBoxCrop1X1
            // 
            this.comboBoxCrop1X1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCrop1X1.FormattingEnabled = true;
            this.comboBoxCrop1X1.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CROP_LEFT",
            "CAP_ITEM_IMGPREP_CROP_RIGHT"});
            this.comboBoxCrop1X1.Location = new System.Drawing.Point(80, 40);
            this.comboBoxCrop1X1.Name = "comboBoxCrop1X1";
            this.comboBoxCrop1X1.Size = new System.Drawing.Size(56, 21);
            this.comboBoxCrop1X1.TabIndex = 35;
            // 
            // comboBoxCrop1Y1
            // 
            this.comboBoxCrop1Y1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCrop1Y1.FormattingEnabled = true;
            this.comboBoxCrop1Y1.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CROP_TOP",
            "CAP_ITEM_IMGPREP_CROP_BOTTOM"});
            this.comboBoxCrop1Y1.Location = new System.Drawing.Point(80, 65);
            this.comboBoxCrop1Y1.Name = "comboBoxCrop1Y1";
            this.comboBoxCrop1Y1.Size = new System.Drawing.Size(56, 21);
            this.comboBoxCrop1Y1.TabIndex = 38;
            // 
            // labelCropPoint2DistanceY
            // 
            this.labelCropPoint2DistanceY.AutoSize = true;
            this.labelCropPoint2DistanceY.Location = new System.Drawing.Point(10, 138);
            this.labelCropPoint2DistanceY.Name = "labelCropPoint2DistanceY";
            this.labelCropPoint2DistanceY.Size = new System.Drawing.Size(143, 13);
            this.labelCropPoint2DistanceY.TabIndex = 43;
            this.labelCropPoint2DistanceY.Text = "CAP_IMGPREP_DISTANCE";
            // 
            // labelCropPoint1DistanceX
            // 
            this.labelCropPoint1DistanceX.AutoSize = true;
            this.labelCropPoint1DistanceX.Location = new System.Drawing.Point(10, 43);
            this.labelCropPoint1DistanceX.Name = "labelCropPoint1DistanceX";
            this.labelCropPoint1DistanceX.Size = new System.Drawing.Size(143, 13);
            this.labelCropPoint1DistanceX.TabIndex = 34;
            this.labelCropPoint1DistanceX.Text = "CAP_IMGPREP_DISTANCE";
            // 
            // labelCropPoint1DistanceY
            // 
            this.labelCropPoint1DistanceY.AutoSize = true;
            this.labelCropPoint1DistanceY.Location = new System.Drawing.Point(10, 68);
            this.labelCropPoint1DistanceY.Name = "labelCropPoint1DistanceY";
            this.labelCropPoint1DistanceY.Size = new System.Drawing.Size(143, 13);
            this.labelCropPoint1DistanceY.TabIndex = 37;
            this.labelCropPoint1DistanceY.Text = "CAP_IMGPREP_DISTANCE";
            // 
            // labelCropPoint2DistanceX
            // 
            this.labelCropPoint2DistanceX.AutoSize = true;
            this.labelCropPoint2DistanceX.Location = new System.Drawing.Point(10, 113);
            this.labelCropPoint2DistanceX.Name = "labelCropPoint2DistanceX";
            this.labelCropPoint2DistanceX.Size = new System.Drawing.Size(143, 13);
            this.labelCropPoint2DistanceX.TabIndex = 40;
            this.labelCropPoint2DistanceX.Text = "CAP_IMGPREP_DISTANCE";
            // 
            // comboBoxPaddingFillColor
            // 
            this.comboBoxPaddingFillColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaddingFillColor.Enabled = false;
            this.comboBoxPaddingFillColor.FormattingEnabled = true;
            this.comboBoxPaddingFillColor.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_PADDING_WHITE",
            "CAP_ITEM_IMGPREP_PADDING_BLACK"});
            this.comboBoxPaddingFillColor.Location = new System.Drawing.Point(248, 48);
            this.comboBoxPaddingFillColor.Name = "comboBoxPaddingFillColor";
            this.comboBoxPaddingFillColor.Size = new System.Drawing.Size(138, 21);
            this.comboBoxPaddingFillColor.TabIndex = 30;
            // 
            // checkBoxPaddingFillColor
            // 
            this.checkBoxPaddingFillColor.AutoSize = true;
            this.checkBoxPaddingFillColor.Location = new System.Drawing.Point(248, 25);
            this.checkBoxPaddingFillColor.Name = "checkBoxPaddingFillColor";
            this.checkBoxPaddingFillColor.Size = new System.Drawing.Size(227, 17);
            this.checkBoxPaddingFillColor.TabIndex = 29;
            this.checkBoxPaddingFillColor.Text = "CAP_IMGPREP_PADDING_FILL_COLOR";
            this.checkBoxPaddingFillColor.UseVisualStyleBackColor = true;
            this.checkBoxPaddingFillColor.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // comboBoxCroppingMode
            // 
            this.comboBoxCroppingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCroppingMode.FormattingEnabled = true;
            this.comboBoxCroppingMode.Items.AddRange(new object[] {
            "CAP_ITEM_IMGPREP_CROP_FIXED",
            "CAP_ITEM_IMGPREP_CROP_AUTO",
            "CAP_ITEM_IMGPREP_CROP_CONSTRAINED"});
            this.comboBoxCroppingMode.Location = new System.Drawing.Point(74, 13);
            this.comboBoxCroppingMode.Name = "comboBoxCroppingMode";
            this.comboBoxCroppingMode.Size = new System.Drawing.Size(331, 21);
            this.comboBoxCroppingMode.TabIndex = 28;
            this.comboBoxCroppingMode.SelectedIndexChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // labelCropMode
            // 
            this.labelCropMode.AutoSize = true;
            this.labelCropMode.Location = new System.Drawing.Point(12, 16);
            this.labelCropMode.Name = "labelCropMode";
            this.labelCropMode.Size = new System.Drawing.Size(157, 13);
            this.labelCropMode.TabIndex = 27;
            this.labelCropMode.Text = "CAP_IMGPREP_CROP_MODE";
            // 
            // radioButtonCroppingUnitInch
            // 
            this.radioButtonCroppingUnitInch.AutoSize = true;
            this.radioButtonCroppingUnitInch.Location = new System.Drawing.Point(118, 47);
            this.radioButtonCroppingUnitInch.Name = "radioButtonCroppingUnitInch";
            this.radioButtonCroppingUnitInch.Size = new System.Drawing.Size(78, 17);
            this.radioButtonCroppingUnitInch.TabIndex = 12;
            this.radioButtonCroppingUnitInch.Text = "CAP_INCH";
            this.radioButtonCroppingUnitInch.UseVisualStyleBackColor = true;
            this.radioButtonCroppingUnitInch.CheckedChanged += new System.EventHandler(this.UnitChangedEvent);
            // 
            // radioButtonCroppingUnitCm
            // 
            this.radioButtonCroppingUnitCm.AutoSize = true;
            this.radioButtonCroppingUnitCm.Checked = true;
            this.radioButtonCroppingUnitCm.Location = new System.Drawing.Point(74, 47);
            this.radioButtonCroppingUnitCm.Name = "radioButtonCroppingUnitCm";
            this.radioButtonCroppingUnitCm.Size = new System.Drawing.Size(122, 17);
            this.radioButtonCroppingUnitCm.TabIndex = 11;
            this.radioButtonCroppingUnitCm.TabStop = true;
            this.radioButtonCroppingUnitCm.Text = "CAP_CENTIMETER";
            this.radioButtonCroppingUnitCm.UseVisualStyleBackColor = true;
            this.radioButtonCroppingUnitCm.CheckedChanged += new System.EventHandler(this.UnitChangedEvent);
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(12, 49);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(60, 13);
            this.labelUnit.TabIndex = 13;
            this.labelUnit.Text = "CAP_UNIT";
            // 
            // groupBoxPadding
            // 
            this.groupBoxPadding.Controls.Add(this.numTextBoxPaddingBottom);
            this.groupBoxPadding.Controls.Add(this.labelPaddingBottom);
            this.groupBoxPadding.Controls.Add(this.labelUnitPaddingBottom);
            this.groupBoxPadding.Controls.Add(this.labelPaddingTop);
            this.groupBoxPadding.Controls.Add(this.numTextBoxPaddingTop);
            this.groupBoxPadding.Controls.Add(this.labelUnitPaddingTop);
            this.groupBoxPadding.Controls.Add(this.labelPaddingRight);
            this.groupBoxPadding.Controls.Add(this.numTextBoxPaddingRight);
            this.groupBoxPadding.Controls.Add(this.labelUnitPaddingRight);
            this.groupBoxPadding.Controls.Add(this.labelPaddingLeft);
            this.groupBoxPadding.Controls.Add(this.numTextBoxPaddingLeft);
            this.groupBoxPadding.Controls.Add(this.labelUnitPaddingLeft);
            this.groupBoxPadding.Controls.Add(this.checkBoxPaddingFillColor);
            this.groupBoxPadding.Controls.Add(this.comboBoxPaddingFillColor);
            this.groupBoxPadding.Location = new System.Drawing.Point(15, 259);
            this.groupBoxPadding.Name = "groupBoxPadding";
            this.groupBoxPadding.Size = new System.Drawing.Size(392, 77);
            this.groupBoxPadding.TabIndex = 48;
            this.groupBoxPadding.TabStop = false;
            this.groupBoxPadding.Text = "CAP_GRP_IMGPREP_PADDING";
            // 
            // numTextBoxPaddingBottom
            // 
            this.numTextBoxPaddingBottom.ForeColor = System.Drawing.Color.Black;
            this.numTextBoxPaddingBottom.ID = "CAP_BOTTOM";
            this.numTextBoxPaddingBottom.Location = new System.Drawing.Point(176, 49);
            this.numTextBoxPaddingBottom.Max = 2147483D;
            this.numTextBoxPaddingBottom.Min = 0D;
            this.numTextBoxPaddingBottom.Name = "numTextBoxPaddingBottom";
            this.numTextBoxPaddingBottom.nonNegative = true;
            this.numTextBoxPaddingBottom.RangeLowerBound = null;
            this.numTextBoxPaddingBottom.RangeUpperBound = null;
            this.numTextBoxPaddingBottom.Size = new System.Drawing.Size(30, 20);
            this.numTextBoxPaddingBottom.TabIndex = 59;
            this.numTextBoxPaddingBottom.Text = "0";
            this.numTextBoxPaddingBottom.Value = 0D;
            // 
            // labelPaddingBottom
            // 
            this.labelPaddingBottom.AutoSize = true;
            this.labelPaddingBottom.Location = new System.Drawing.Point(119, 52);
            this.labelPaddingBottom.Name = "labelPaddingBottom";
            this.labelPaddingBottom.Size = new System.Drawing.Size(80, 13);
            this.labelPaddingBottom.TabIndex = 60;
            this.labelPaddingBottom.Text = "CAP_BOTTOM";
            // 
            // labelUnitPaddingBottom
            // 
            this.labelUnitPaddingBottom.AutoSize = true;
            this.labelUnitPaddingBottom.Location = new System.Drawing.Point(206, 52);
            this.labelUnitPaddingBottom.Name = "labelUnitPaddingBottom";
            this.labelUnitPaddingBottom.Size = new System.Drawing.Size(21, 13);
            this.labelUnitPaddingBottom.TabIndex = 58;
            this.labelUnitPaddingBottom.Text = "cm";
            // 
            // labelPaddingTop
            // 
            this.labelPaddingTop.AutoSize = true;
            this.labelPaddingTop.Location = new System.Drawing.Point(119, 26);
            this.labelPaddingTop.Name = "labelPaddingTop";
            this.labelPaddingTop.Size = new System.Drawing.Size(56, 13);
            this.labelPaddingTop.TabIndex = 57;
            this.labelPaddingTop.Text = "CAP_TOP";
            // 
            // numTextBoxPaddingTop
            // 
            this.numTextBoxPaddingTop.ForeColor = System.Drawing.Color.Black;
            this.numTextBoxPaddingTop.ID = "CAP_TOP";
            this.numTextBoxPaddingTop.Location = new System.Drawing.Point(176, 23);
            this.numTextBoxPaddingTop.Max = 2147483D;
            this.numTextBoxPaddingTop.Min = 0D;
            this.numTextBoxPaddingTop.Name = "numTextBoxPaddingTop";
            this.numTextBoxPaddingTop.nonNegative = true;
            this.numTextBoxPaddingTop.RangeLowerBound = null;
            this.numTextBoxPaddingTop.RangeUpperBound = null;
            this.numTextBoxPaddingTop.Size = new System.Drawing.Size(30, 20);
            this.numTextBoxPaddingTop.TabIndex = 56;
            this.numTextBoxPaddingTop.Text = "0";
            this.numTextBoxPaddingTop.Value = 0D;
            // 
            // labelUnitPaddingTop
            // 
            this.labelUnitPaddingTop.AutoSize = true;
            this.labelUnitPaddingTop.Location = new System.Drawing.Point(206, 26);
            this.labelUnitPaddingTop.Name = "labelUnitPaddingTop";
            this.labelUnitPaddingTop.Size = new System.Drawing.Size(21, 13);
            this.labelUnitPaddingTop.TabIndex = 55;
            this.labelUnitPaddingTop.Text = "cm";
            // 
            // labelPaddingRight
            // 
            this.labelPaddingRight.AutoSize = true;
            this.labelPaddingRight.Location = new System.Drawing.Point(6, 52);
            this.labelPaddingRight.Name = "labelPaddingRight";
            this.labelPaddingRight.Size = new System.Drawing.Size(68, 13);
            this.labelPaddingRight.TabIndex = 54;
            this.labelPaddingRight.Text = "CAP_RIGHT";
            // 
            // numTextBoxPaddingRight
            // 
            this.numTextBoxPaddingRight.ForeColor = System.Drawing.Color.Black;
            this.numTextBoxPaddingRight.ID = "CAP_RIGHT";
            this.numTextBoxPaddingRight.Location = new System.Drawing.Point(58, 49);
            this.numTextBoxPaddingRight.Max = 2100000D;
            this.numTextBoxPaddingRight.Min = 0D;
            this.numTextBoxPaddingRight.Name = "numTextBoxPaddingRight";
            this.numTextBoxPaddingRight.nonNegative = true;
            this.numTextBoxPaddingRight.RangeLowerBound = null;
            this.numTextBoxPaddingRight.RangeUpperBound = null;
            this.numTextBoxPaddingRight.Size = new System.Drawing.Size(30, 20);
            this.numTextBoxPaddingRight.TabIndex = 53;
            this.numTextBoxPaddingRight.Text = "0";
            this.numTextBoxPaddingRight.Value = 0D;
            // 
            // labelUnitPaddingRight
            // 
            this.labelUnitPaddingRight.AutoSize = true;
            this.labelUnitPaddingRight.Location = new System.Drawing.Point(88, 52);
            this.labelUnitPaddingRight.Name = "labelUnitPaddingRight";
            this.labelUnitPaddingRight.Size = new System.Drawing.Size(21, 13);
            this.labelUnitPaddingRight.TabIndex = 52;
            this.labelUnitPaddingRight.Text = "cm";
            // 
            // labelPaddingLeft
            // 
            this.labelPaddingLeft.AutoSize = true;
            this.labelPaddingLeft.Location = new System.Drawing.Point(6, 26);
            this.labelPaddingLeft.Name = "labelPaddingLeft";
            this.labelPaddingLeft.Size = new System.Drawing.Size(60, 13);
            this.labelPaddingLeft.TabIndex = 51;
            this.labelPaddingLeft.Text = "CAP_LEFT";
            // 
            // numTextBoxPaddingLeft
            // 
            this.numTextBoxPaddingLeft.ForeColor = System.Drawing.Color.Black;
            this.numTextBoxPaddingLeft.ID = "CAP_LEFT";
            this.numTextBoxPaddingLeft.Location = new System.Drawing.Point(58, 23);
            this.numTextBoxPaddingLeft.Max = 2147483D;
            this.numTextBoxPaddingLeft.Min = 0D;
            this.numTextBoxPaddingLeft.Name = "numTextBoxPaddingLeft";
            this.numTextBoxPaddingLeft.nonNegative = true;
            this.numTextBoxPaddingLeft.RangeLowerBound = null;
            this.numTextBoxPaddingLeft.RangeUpperBound = null;
            this.numTextBoxPaddingLeft.Size = new System.Drawing.Size(30, 20);
            this.numTextBoxPaddingLeft.TabIndex = 50;
            this.numTextBoxPaddingLeft.Text = "0";
            this.numTextBoxPaddingLeft.Value = 0D;
            // 
            // labelUnitPaddingLeft
            // 
            this.labelUnitPaddingLeft.AutoSize = true;
            this.labelUnitPaddingLeft.Location = new System.Drawing.Point(89, 26);
            this.labelUnitPaddingLeft.Name = "labelUnitPaddingLeft";
            this.labelUnitPaddingLeft.Size = new System.Drawing.Size(21, 13);
            this.labelUnitPaddingLeft.TabIndex = 49;
            this.labelUnitPaddingLeft.Text = "cm";
            //
            // labelInfoMode
            //
            this.labelInfoMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelInfoMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfoMode.Location = new System.Drawing.Point(12, 350);
            this.labelInfoMode.Name = "labelInfoMode";
            this.labelInfoMode.Size = new System.Drawing.Size(395, 48);
            this.labelInfoMode.TabIndex = 49;
            this.labelInfoMode.Text = "STR_IMGPREP_INFO_CROPPING_MODE";
            // 
            // CroppingOptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(422, 437);
            this.Controls.Add(this.groupBoxPadding);
            this.Controls.Add(this.groupBoxCroppingZone2);
            this.Controls.Add(this.radioButtonCroppingUnitInch);
            this.Controls.Add(this.groupBoxCroppingZone1);
            this.Controls.Add(this.radioButtonCroppingUnitCm);
            this.Controls.Add(this.labelUnit);
            this.Controls.Add(this.comboBoxCroppingMode);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelCropMode);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelInfoMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CroppingOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CAP_CAP_IMGPREP_CROPPING_OPTIONS";
            this.groupBoxCroppingZone2.ResumeLayout(false);
            this.groupBoxCroppingZone2.PerformLayout();
            this.groupBoxCroppingZone1.ResumeLayout(false);
            this.groupBoxCroppingZone1.PerformLayout();
            this.groupBoxPadding.ResumeLayout(false);
            this.groupBoxPadding.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
