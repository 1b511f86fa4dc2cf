/*
 * Edits a job's advanced input settings: a page-count limit, file sorting, a local copy option,
 * default and optimized resolution, the resampling DPI range, JPEG wrapping and input orientation.
 * UpdateDialogFromJobData copies JobProps into the controls, and UpdateJobDataFromDialog writes
 * them back. ConsistencyCheckBeforeSwitch can refuse to let the page be left while the DPI range
 * or the page limit is invalid. The JPEG and TIFF options are enabled only when the input path, or
 * the directory format mask, allows that format.
 */
using Evviria.PdfCompressor.GUI.Resources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// This panel is related to the tab page Advanced.
    /// </summary>
    public class AdvancedInputTabPage : PropertyTabPageBase
    {
        public AdvancedInputTabPage()
        {
            this.InitializeComponent();

            // Cross-links the two DPI boxes so each one's range validation can see the other. This
            // must come after InitializeComponent, which sets both links to null.
            this.textBoxMinimalDpi.RangeUpperBound = textBoxMaximalDpi;
            this.textBoxMaximalDpi.RangeLowerBound = textBoxMinimalDpi;
        }

        public override bool ConsistencyCheckBeforeSwitch()
        {
            // Both boxes must pass their own range check before their Values are compared.
            if (!(this.textBoxMinimalDpi.ValidatingRange() && this.textBoxMaximalDpi.ValidatingRange()))
            {
                return false;
            }

            // For example, a minimum of 400 with a maximum of 300 shows the warning and keeps the
            // page open. Equal values pass.
            if (this.textBoxMinimalDpi.Value > this.textBoxMaximalDpi.Value)
            {
                string msg = String.Format(Strings.MSG_WARN_MINMAX_DPI);
                MessageBox.Show(msg, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The page count is validated only while the limit is on, so invalid text in the
            // disabled box does not block a switch.
            if (this.checkBoxReadInputPages.Checked && !this.textBoxReadInputPages.ValidatingRange())
            {
                return false;
            }

            return true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Load job settings to dialog
        /// </summary>
        protected override void UpdateDialogFromJobData()
        {
            // Stays true while the controls are filled and is reset only at the end of the method.
            SuspendModificationEvents = true;

            this.checkBoxReadInputPages.Checked = JobProps.inputLimit;
            this.textBoxReadInputPages.Value = (uint)JobProps.inputMaxPages;
            this.checkBoxCaseInsensitiveSorting.Checked = JobProps.insensSort;
            this.checkBoxReadLocalCopy.Checked = JobProps.copyIn;
            // Called directly because assigning Checked its current value raises no
            // CheckedChanged, so the page box's Enabled state would otherwise not be synced.
            this.checkBoxReadInputPages_CheckedChanged(null, null);

            this.comboBoxDefaultResolution.Text = JobProps.defDpi.ToString();
            this.checkBoxOptimizedDpi.Checked = JobProps.autoDpi;
            this.textBoxMinimalDpi.Text = JobProps.dpiMin.ToString();
            this.textBoxMaximalDpi.Text = JobProps.dpiMax.ToString();

            this.checkBoxWrapJpegWithoutRecoding.Enabled = InputCanBeJpeg();
            this.checkBoxWrapJpegWithoutRecoding.Checked = JobProps.wrapJpegWithoutRecoding;
            this.checkBoxWrapJpegWithoutValidation.Checked = JobProps.wrapJpegWithoutValidation;
            this.checkBoxWrapJpegWithoutValidation.Enabled = this.checkBoxWrapJpegWithoutRecoding.Enabled &&
                                                              this.checkBoxWrapJpegWithoutRecoding.Checked;

            this.checkBoxUseInputOrientation.Enabled = InputCanBeTiff();
            this.checkBoxUseInputOrientation.Checked = JobProps.useInputOrientation;

            // A fileSortOrder other than 0 or 1 leaves the radio buttons as they were.
            if (JobProps.fileSortOrder == 0) // default
            {
                this.radioButtonAsc.Checked = true;
                this.radioButtonDesc.Checked = false;
            }
            else if (JobProps.fileSortOrder == 1) // desc
            {
                this.radioButtonAsc.Checked = false;
                this.radioButtonDesc.Checked = true;
            }

            SuspendModificationEvents = false;
        }

        /// <summary>
        /// Save dialog settings to job;
        /// </summary>
        protected override void UpdateJobDataFromDialog()
        {
            JobProps.inputLimit = this.checkBoxReadInputPages.Checked;
            JobProps.inputMaxPages = (int)this.textBoxReadInputPages.Value;
            JobProps.insensSort = this.checkBoxCaseInsensitiveSorting.Checked;
            JobProps.copyIn = this.checkBoxReadLocalCopy.Checked;

            int tmp;
            // TryParse keeps the previous JobProps value when the text is not an integer; for
            // example, "abc" leaves defDpi unchanged. The same holds for the two DPI boxes.
            if (int.TryParse(this.comboBoxDefaultResolution.Text, out tmp))
            {
                JobProps.defDpi = tmp;
            }
            JobProps.autoDpi = this.checkBoxOptimizedDpi.Checked;
            if (int.TryParse(this.textBoxMinimalDpi.Text, out tmp))
            {
                JobProps.dpiMin = tmp;
            }
            if (int.TryParse(this.textBoxMaximalDpi.Text, out tmp))
            {
                JobProps.dpiMax = tmp;
            }

            JobProps.wrapJpegWithoutRecoding = this.checkBoxWrapJpegWithoutRecoding.Checked;
            JobProps.wrapJpegWithoutValidation = this.checkBoxWrapJpegWithoutValidation.Checked;

            JobProps.useInputOrientation = this.checkBoxUseInputOrientation.Checked;

            // If neither radio button is checked, fileSortOrder keeps its old value.
            if (this.radioButtonAsc.Checked == true)
            {
                JobProps.fileSortOrder = 0; // default
            }

            if (this.radioButtonDesc.Checked == true)
            {
                JobProps.fileSortOrder = 1; // desc
            }
        }

        /// <summary>
        /// Is input format jpeg.
        /// </summary>
        protected bool InputCanBeJpeg()
        {
            // For a directory, the result is the 4u bit of formatsIn. For a single file, it is the
            // path suffix compared case-insensitively, so "scan.JPG" yields true.
            if (JobProps.isDir)
            {
                return (JobProps.formatsIn & 4u) != 0;
            }
            else
            {
                return JobProps.pathIn.EndsWith("jpeg", StringComparison.CurrentCultureIgnoreCase) ||
                       JobProps.pathIn.EndsWith("jpg", StringComparison.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Is input format tiff.
        /// </summary>
        protected bool InputCanBeTiff()
        {
            if (JobProps.isDir)
            {
                // Same scheme as InputCanBeJpeg, but using the 1u bit and the "tiff"/"tif"
                // suffixes.
                return (JobProps.formatsIn & 1u) != 0;
            }
            else
            {
                return JobProps.pathIn.EndsWith("tiff", StringComparison.CurrentCultureIgnoreCase) ||
                       JobProps.pathIn.EndsWith("tif", StringComparison.CurrentCultureIgnoreCase);
            }
        }

        private void checkBoxReadInputPages_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxReadInputPages.Enabled = this.checkBoxReadInputPages.Checked;
        }

        /// <summary>
        /// Warns each time the box becomes checked; unchecking shows nothing.
        /// </summary>
        private void checkBoxOptimizedDpi_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxOptimizedDpi.Checked)
            {
                string msg = Strings.MSG_WARN_OPTIMIZED_DPI;
                MessageBox.Show(this, msg, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void checkBoxWrapJpegWithoutRecoding_CheckedChanged(object sender, EventArgs e)
        {
            // With a null or non-CheckBox sender the handler does nothing.
            CheckBox checkBox = sender as CheckBox;
            if (checkBox != null)
            {
                // Validation skipping is offered only while recoding-free wrapping is both enabled
                // and checked.
                this.checkBoxWrapJpegWithoutValidation.Enabled = checkBox.Checked && checkBox.Enabled;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxUseInputOrientation = new System.Windows.Forms.CheckBox();
            this.checkBoxWrapJpegWithoutValidation = new System.Windows.Forms.CheckBox();
            this.checkBoxWrapJpegWithoutRecoding = new System.Windows.Forms.CheckBox();
            this.groupBoxDefaultResolution = new System.Windows.Forms.GroupBox();
            this.checkBoxOptimizedDpi = new System.Windows.Forms.CheckBox();
            this.labelInfoDefaultResolution = new System.Windows.Forms.Label();
            this.comboBoxDefaultResolution = new System.Windows.Forms.ComboBox();
            this.groupBoxResampling = new System.Windows.Forms.GroupBox();
            this.textBoxMaximalDpi = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedInt32();
            this.labelMaximalDpi = new System.Windows.Forms.Label();
            this.textBoxMinimalDpi = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedInt32();
            this.labelMinimalDpi = new System.Windows.Forms.Label();
            this.checkBoxReadLocalCopy = new System.Windows.Forms.CheckBox();
            this.checkBoxCaseInsensitiveSorting = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxReadInputPages = new System.Windows.Forms.CheckBox();
            this.textBoxReadInputPages = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedInt32();
            this.labelInputPages = new System.Windows.Forms.Label();
            this.groupBoxSorting = new System.Windows.Forms.GroupBox();
            this.radioButtonDesc = new System.Windows.Forms.RadioButton();
            this.radioButtonAsc = new System.Windows.Forms.RadioButton();
            this.groupBoxDefaultResolution.SuspendLayout();
            this.groupBoxResampling.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBoxSorting.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxUseInputOrientation
            // 
            this.checkBoxUseInputOrientation.AutoSize = true;
            this.checkBoxUseInputOrientation.Location = new System.Drawing.Point(4, 268);
            this.checkBoxUseInputOrientation.Name = "checkBoxUseInputOrientation";
            this.checkBoxUseInputOrientation.Size = new System.Drawing.Size(244, 21);
            this.checkBoxUseInputOrientation.TabIndex = 9;
            this.checkBoxUseInputOrientation.Text = "CAP_USE_INPUT_ORIENTATION";
            this.checkBoxUseInputOrientation.UseVisualStyleBackColor = true;
            // 
            // checkBoxWrapJpegWithoutValidation
            // 
            this.checkBoxWrapJpegWithoutValidation.AutoSize = true;
            this.checkBoxWrapJpegWithoutValidation.Enabled = false;
            this.checkBoxWrapJpegWithoutValidation.Location = new System.Drawing.Point(22, 245);
            this.checkBoxWrapJpegWithoutValidation.Name = "checkBoxWrapJpegWithoutValidation";
            this.checkBoxWrapJpegWithoutValidation.Size = new System.Drawing.Size(319, 21);
            this.checkBoxWrapJpegWithoutValidation.TabIndex = 8;
            this.checkBoxWrapJpegWithoutValidation.Text = "CAP_EMBED_JPEG_WITHOUT_VALIDATION";
            this.checkBoxWrapJpegWithoutValidation.UseVisualStyleBackColor = true;
            // 
            // checkBoxWrapJpegWithoutRecoding
            // 
            this.checkBoxWrapJpegWithoutRecoding.AutoSize = true;
            this.checkBoxWrapJpegWithoutRecoding.Location = new System.Drawing.Point(4, 222);
            this.checkBoxWrapJpegWithoutRecoding.Name = "checkBoxWrapJpegWithoutRecoding";
            this.checkBoxWrapJpegWithoutRecoding.Size = new System.Drawing.Size(311, 21);
            this.checkBoxWrapJpegWithoutRecoding.TabIndex = 7;
            this.checkBoxWrapJpegWithoutRecoding.Text = "CAP_EMBED_JPEG_WITHOUT_RECODING";
            this.checkBoxWrapJpegWithoutRecoding.UseVisualStyleBackColor = true;
            this.checkBoxWrapJpegWithoutRecoding.CheckedChanged += new System.EventHandler(this.checkBoxWrapJpegWithoutRecoding_CheckedChanged);
            // 
            // groupBoxDefaultResolution
            // 
            this.groupBoxDefaultResolution.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxDefaultResolution.Controls.Add(this.checkBoxOptimizedDpi);
            this.groupBoxDefaultResolution.Controls.Add(this.labelInfoDefaultResolution);
            this.groupBoxDefaultResolution.Controls.Add(this.comboBoxDefaultResolution);
            this.groupBoxDefaultResolution.Location = new System.Drawing.Point(4, 95);
            this.groupBoxDefaultResolution.Name = "groupBoxDefaultResolution";
            this.groupBoxDefaultResolution.Size = new System.Drawing.Size(376, 56);
            this.groupBoxDefaultResolution.TabIndex = 5;
            this.groupBoxDefaultResolution.TabStop = false;
            this.groupBoxDefaultResolution.Text = "CAP_GRP_DEFAULT_RESOLUTION";
            // 
            // checkBoxOptimizedDpi
            // 
            this.checkBoxOptimizedDpi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxOptimizedDpi.Location = new System.Drawing.Point(290, 17);
            this.checkBoxOptimizedDpi.Name = "checkBoxOptimizedDpi";
            this.checkBoxOptimizedDpi.Size = new System.Drawing.Size(80, 33);
            this.checkBoxOptimizedDpi.TabIndex = 2;
            this.checkBoxOptimizedDpi.Text = "CAP_CHK_OPTIMIZED_DPI";
            this.checkBoxOptimizedDpi.UseVisualStyleBackColor = true;
            this.checkBoxOptimizedDpi.CheckedChanged += new System.EventHandler(this.checkBoxOptimizedDpi_CheckedChanged);
            // 
            // labelInfoDefaultResolution
            // 
            this.labelInfoDefaultResolution.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelInfoDefaultResolution.Location = new System.Drawing.Point(70, 20);
            this.labelInfoDefaultResolution.Name = "labelInfoDefaultResolution";
            this.labelInfoDefaultResolution.Size = new System.Drawing.Size(214, 33);
            this.labelInfoDefaultResolution.TabIndex = 1;
            this.labelInfoDefaultResolution.Text = "CAP_INFO_DEFAULT_RESOLUTION";
            // 
            // comboBoxDefaultResolution
            // 
            this.comboBoxDefaultResolution.FormattingEnabled = true;
            this.comboBoxDefaultResolution.Items.AddRange(new object[] {
            "100",
            "150",
            "200",
            "300",
            "400",
            "600"});
            this.comboBoxDefaultResolution.Location = new System.Drawing.Point(10, 23);
            this.comboBoxDefaultResolution.Name = "comboBoxDefaultResolution";
            this.comboBoxDefaultResolution.Size = new System.Drawing.Size(56, 24);
            this.comboBoxDefaultResolution.TabIndex = 0;
            // 
            // groupBoxResampling
            // 
            this.groupBoxResampling.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxResampling.Controls.Add(this.textBoxMaximalDpi);
            this.groupBoxResampling.Controls.Add(this.labelMaximalDpi);
            this.groupBoxResampling.Controls.Add(this.textBoxMinimalDpi);
            this.groupBoxResampling.Controls.Add(this.labelMinimalDpi);
            this.groupBoxResampling.Location = new System.Drawing.Point(4, 161);
            this.groupBoxResampling.Name = "groupBoxResampling";
            this.groupBoxResampling.Size = new System.Drawing.Size(376, 49);
            this.groupBoxResampling.TabIndex = 6;
            this.groupBoxResampling.TabStop = false;
            this.groupBoxResampling.Text = "CAP_GRP_RESAMPLING";
            // 
            // textBoxMaximalDpi
            // 
            this.textBoxMaximalDpi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxMaximalDpi.ForeColor = System.Drawing.Color.Black;
            this.textBoxMaximalDpi.ID = "CAP_MAXIMAL_DPI";
            this.textBoxMaximalDpi.Location = new System.Drawing.Point(293, 18);
            this.textBoxMaximalDpi.Max = ((uint)(9600u));
            this.textBoxMaximalDpi.Min = ((uint)(100u));
            this.textBoxMaximalDpi.Name = "textBoxMaximalDpi";
            this.textBoxMaximalDpi.nonNegative = true;
            this.textBoxMaximalDpi.RangeLowerBound = null;
            this.textBoxMaximalDpi.RangeUpperBound = null;
            this.textBoxMaximalDpi.Size = new System.Drawing.Size(72, 22);
            this.textBoxMaximalDpi.TabIndex = 3;
            this.textBoxMaximalDpi.Text = "300";
            this.textBoxMaximalDpi.Value = ((uint)(300u));
            // 
            // labelMaximalDpi
            // 
            this.labelMaximalDpi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelMaximalDpi.AutoSize = true;
            this.labelMaximalDpi.Location = new System.Drawing.Point(209, 21);
            this.labelMaximalDpi.Name = "labelMaximalDpi";
            this.labelMaximalDpi.Size = new System.Drawing.Size(133, 17);
            this.labelMaximalDpi.TabIndex = 2;
            this.labelMaximalDpi.Text = "CAP_MAXIMAL_DPI";
            // 
            // textBoxMinimalDpi
            // 
            this.textBoxMinimalDpi.ForeColor = System.Drawing.Color.Black;
            this.textBoxMinimalDpi.ID = "CAP_MINIMAL_DPI";
            this.textBoxMinimalDpi.Location = new System.Drawing.Point(91, 18);
            this.textBoxMinimalDpi.Max = ((uint)(9600u));
            this.textBoxMinimalDpi.Min = ((uint)(0u));
            this.textBoxMinimalDpi.Name = "textBoxMinimalDpi";
            this.textBoxMinimalDpi.nonNegative = true;
            this.textBoxMinimalDpi.RangeLowerBound = null;
            this.textBoxMinimalDpi.RangeUpperBound = null;
            this.textBoxMinimalDpi.Size = new System.Drawing.Size(72, 22);
            this.textBoxMinimalDpi.TabIndex = 1;
            this.textBoxMinimalDpi.Text = "200";
            this.textBoxMinimalDpi.Value = ((uint)(200u));
            // 
            // labelMinimalDpi
            // 
            this.labelMinimalDpi.AutoSize = true;
            this.labelMinimalDpi.Location = new System.Drawing.Point(7, 21);
            this.labelMinimalDpi.Name = "labelMinimalDpi";
            this.labelMinimalDpi.Size = new System.Drawing.Size(128, 17);
            this.labelMinimalDpi.TabIndex = 0;
            this.labelMinimalDpi.Text = "CAP_MINIMAL_DPI";
            // 
            // checkBoxReadLocalCopy
            // 
            this.checkBoxReadLocalCopy.AutoSize = true;
            this.checkBoxReadLocalCopy.Location = new System.Drawing.Point(4, 62);
            this.checkBoxReadLocalCopy.Name = "checkBoxReadLocalCopy";
            this.checkBoxReadLocalCopy.Size = new System.Drawing.Size(202, 21);
            this.checkBoxReadLocalCopy.TabIndex = 4;
            this.checkBoxReadLocalCopy.Text = "CAP_READ_LOCAL_COPY";
            this.checkBoxReadLocalCopy.UseVisualStyleBackColor = true;
            // 
            // checkBoxCaseInsensitiveSorting
            // 
            this.checkBoxCaseInsensitiveSorting.AutoSize = true;
            this.checkBoxCaseInsensitiveSorting.Location = new System.Drawing.Point(4, 35);
            this.checkBoxCaseInsensitiveSorting.Name = "checkBoxCaseInsensitiveSorting";
            this.checkBoxCaseInsensitiveSorting.Size = new System.Drawing.Size(299, 21);
            this.checkBoxCaseInsensitiveSorting.TabIndex = 3;
            this.checkBoxCaseInsensitiveSorting.Text = "CAP_CHK_CASE_INSENSITIVE_SORTING";
            this.checkBoxCaseInsensitiveSorting.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkBoxReadInputPages);
            this.flowLayoutPanel1.Controls.Add(this.textBoxReadInputPages);
            this.flowLayoutPanel1.Controls.Add(this.labelInputPages);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(385, 24);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // checkBoxReadInputPages
            // 
            this.checkBoxReadInputPages.AutoSize = true;
            this.checkBoxReadInputPages.Location = new System.Drawing.Point(3, 4);
            this.checkBoxReadInputPages.Margin = new System.Windows.Forms.Padding(3, 4, 0, 3);
            this.checkBoxReadInputPages.Name = "checkBoxReadInputPages";
            this.checkBoxReadInputPages.Size = new System.Drawing.Size(243, 21);
            this.checkBoxReadInputPages.TabIndex = 3;
            this.checkBoxReadInputPages.Text = "CAP_CHK_READ_INPUT_PAGES";
            this.checkBoxReadInputPages.UseVisualStyleBackColor = true;
            this.checkBoxReadInputPages.CheckedChanged += new System.EventHandler(this.checkBoxReadInputPages_CheckedChanged);
            // 
            // textBoxReadInputPages
            // 
            this.textBoxReadInputPages.ForeColor = System.Drawing.Color.Black;
            this.textBoxReadInputPages.ID = "CAP_CHK_READ_INPUT_PAGES";
            this.textBoxReadInputPages.Location = new System.Drawing.Point(249, 2);
            this.textBoxReadInputPages.Margin = new System.Windows.Forms.Padding(3, 2, 0, 3);
            this.textBoxReadInputPages.Max = ((uint)(4294967295u));
            this.textBoxReadInputPages.Min = ((uint)(1u));
            this.textBoxReadInputPages.Name = "textBoxReadInputPages";
            this.textBoxReadInputPages.nonNegative = true;
            this.textBoxReadInputPages.RangeLowerBound = null;
            this.textBoxReadInputPages.RangeUpperBound = null;
            this.textBoxReadInputPages.Size = new System.Drawing.Size(60, 22);
            this.textBoxReadInputPages.TabIndex = 4;
            this.textBoxReadInputPages.Text = "1";
            this.textBoxReadInputPages.Value = ((uint)(1u));
            // 
            // labelInputPages
            // 
            this.labelInputPages.AutoSize = true;
            this.labelInputPages.Location = new System.Drawing.Point(3, 33);
            this.labelInputPages.Margin = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.labelInputPages.Name = "labelInputPages";
            this.labelInputPages.Size = new System.Drawing.Size(139, 17);
            this.labelInputPages.TabIndex = 5;
            this.labelInputPages.Text = "CAP_INPUT_PAGES";
            // 
            // groupBoxSorting
            // 
            this.groupBoxSorting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSorting.Controls.Add(this.radioButtonDesc);
            this.groupBoxSorting.Controls.Add(this.radioButtonAsc);
            this.groupBoxSorting.Location = new System.Drawing.Point(269, 27);
            this.groupBoxSorting.Name = "groupBoxSorting";
            this.groupBoxSorting.Size = new System.Drawing.Size(111, 70);
            this.groupBoxSorting.TabIndex = 11;
            this.groupBoxSorting.TabStop = false;
            this.groupBoxSorting.Text = "CAP_GRP_SORT_ORDER";
            // 
            // radioButtonDesc
            // 
            this.radioButtonDesc.AutoSize = true;
            this.radioButtonDesc.Location = new System.Drawing.Point(6, 43);
            this.radioButtonDesc.Name = "radioButtonDesc";
            this.radioButtonDesc.Size = new System.Drawing.Size(199, 21);
            this.radioButtonDesc.TabIndex = 1;
            this.radioButtonDesc.Text = "CAP_RADIO_SORT_DESC";
            this.radioButtonDesc.UseVisualStyleBackColor = true;
            // 
            // radioButtonAsc
            // 
            this.radioButtonAsc.AutoSize = true;
            this.radioButtonAsc.Checked = true;
            this.radioButtonAsc.Location = new System.Drawing.Point(6, 21);
            this.radioButtonAsc.Name = "radioButtonAsc";
            this.radioButtonAsc.Size = new System.Drawing.Size(189, 21);
            this.radioButtonAsc.TabIndex = 0;
            this.radioButtonAsc.TabStop = true;
            this.radioButtonAsc.Text = "CAP_RADIO_SORT_ASC";
            this.radioButtonAsc.UseVisualStyleBackColor = true;
            // 
            // AdvancedInputTabPage
            // 
            this.Controls.Add(this.groupBoxSorting);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.checkBoxUseInputOrientation);
            this.Controls.Add(this.checkBoxWrapJpegWithoutValidation);
            this.Controls.Add(this.checkBoxWrapJpegWithoutRecoding);
            this.Controls.Add(this.groupBoxDefaultResolution);
            this.Controls.Add(this.groupBoxResampling);
            this.Controls.Add(this.checkBoxReadLocalCopy);
            this.Controls.Add(this.checkBoxCaseInsensitiveSorting);
            this.Name = "AdvancedInputTabPage";
            this.Size = new System.Drawing.Size(383, 309);
            this.groupBoxDefaultResolution.ResumeLayout(false);
            this.groupBoxResampling.ResumeLayout(false);
            this.groupBoxResampling.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBoxSorting.ResumeLayout(false);
            this.groupBoxSorting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components;
        private CheckBox checkBoxReadLocalCopy;
        private CheckBox checkBoxCaseInsensitiveSorting;
        private GroupBox groupBoxResampling;
        /// <summary>
        /// The designer bounds this box to 100–9600 with a default of 300. The minimal box allows
        /// 0–9600 with a default of 200.
        /// </summary>
        private Controls.NumericTextBoxUnsignedInt32 textBoxMaximalDpi;
        private Label labelMaximalDpi;
        private Controls.NumericTextBoxUnsignedInt32 textBoxMinimalDpi;
        private Label labelMinimalDpi;
        private GroupBox groupBoxDefaultResolution;
        private CheckBox checkBoxOptimizedDpi;
        private Label labelInfoDefaultResolution;
        private ComboBox comboBoxDefaultResolution;
        private CheckBox checkBoxWrapJpegWithoutRecoding;
        private CheckBox checkBoxWrapJpegWithoutValidation;
        private CheckBox checkBoxUseInputOrientation;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox checkBoxReadInputPages;
        /// <summary>
        /// Bounded by the designer to 1 through uint.MaxValue.
        /// </summary>
        private Controls.NumericTextBoxUnsignedInt32 textBoxReadInputPages;
        private Label labelInputPages;
        private GroupBox groupBoxSorting;
        private RadioButton radioButtonDesc;
        private RadioButton radioButtonAsc;
        #endregion
    }
}
