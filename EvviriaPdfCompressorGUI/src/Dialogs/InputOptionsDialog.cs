/*
 * Edits one job's input settings in a tabbed WinForms form built on AdvancedOptionsDialogBase,
 * whose JobProps holds the job and whose Engine reports installed features.
 * UpdateDialogFromJobData copies JobProps into the controls and sets which controls are enabled.
 * UpdateJobDataFromDialog copies the controls back. CheckDataConsistency enforces ranges and
 * cross-field rules, and a Selecting handler runs it on each tab change, so invalid input keeps
 * the user on the current page. The OK click handler compares the controls with the stored job
 * values, so it depends on running before the job is written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Evviria.PdfCompressor.GUI.Controls;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.Common;
using Microsoft.WindowsAPICodePack.Dialogs;
using Evviria.Common.Utilities.UI;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Dialog for the input options of one job. It loads job values into the controls, checks them,
    /// writes them back, and on OK records in ValuesModified whether any value differs from the
    /// job.
    /// </summary>
    public class InputOptionsDialog : AdvancedOptionsDialogBase
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose does not
        /// dispose it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private PropertyTabControl tabControlInputOptions;
        private System.Windows.Forms.TabPage tabPagePdfInputOptions;
        private System.Windows.Forms.GroupBox groupBoxInputRasterization;
        private System.Windows.Forms.CheckBox checkBoxInterpolateImages;
        private System.Windows.Forms.TextBox textBoxPermissionsPassword;
        private System.Windows.Forms.Label labelPermissionsPassword;
        private System.Windows.Forms.TextBox textBoxOpenPassword;
        private System.Windows.Forms.Label labelOpenPassword;
        private System.Windows.Forms.TabPage tabPageOfficeInput;
        private System.Windows.Forms.TabPage tabPageBPD;
        private System.Windows.Forms.GroupBox groupBoxBPDMargins;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxBPD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxBPDUnit;
        private System.Windows.Forms.Label label9;
        private Evviria.PdfCompressor.GUI.Controls.FxNumericUpDown nudBPDSensitivity;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBoxBPDDelete;
        private Evviria.PdfCompressor.GUI.Controls.FxNumericUpDown nudBPDThreshold;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelPt1;
        private System.Windows.Forms.Label labelPt2;
        private System.Windows.Forms.Label labelBpdExplain;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelPromille;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxBPDTileSize;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxBPDBlockSize;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxBPDBottomMargin;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxBPDRightMargin;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxBPDTopMargin;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxBPDLeftMargin;
        private System.Windows.Forms.CheckBox checkBoxDoNotHideOffice;
        private System.Windows.Forms.CheckBox checkBoxNoPUAMapping;
        private System.Windows.Forms.CheckBox checkBoxForceLibreOffice;
        private System.Windows.Forms.CheckBox checkBoxUseOfficeLayout;
        private System.Windows.Forms.CheckBox checkBoxNoTagging;
        private System.Windows.Forms.GroupBox groupBoxXFA_PDF;
        private System.Windows.Forms.RadioButton radioButtonErrorXFA;
        private System.Windows.Forms.RadioButton radioButtonRemoveXFA;
        private System.Windows.Forms.TabPage tabPageAdvancedInputOptions;
        private System.Windows.Forms.GroupBox groupBoxSorting;
        private System.Windows.Forms.RadioButton radioButtonDesc;
        private System.Windows.Forms.RadioButton radioButtonAsc;
        private System.Windows.Forms.CheckBox checkBoxReadLocalCopy;
        private System.Windows.Forms.CheckBox checkBoxCaseInsensitiveSorting;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBoxReadInputPages;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedInt32 textBoxReadInputPages;
        private System.Windows.Forms.Label labelInputPages;
        private System.Windows.Forms.CheckBox checkBoxUseInputOrientation;
        private System.Windows.Forms.CheckBox checkBoxWrapJpegWithoutValidation;
        private System.Windows.Forms.CheckBox checkBoxWrapJpegWithoutRecoding;
        private System.Windows.Forms.GroupBox groupBoxDefaultResolution;
        private System.Windows.Forms.CheckBox checkBoxOptimizedDpi;
        private System.Windows.Forms.Label labelInfoDefaultResolution;
        private System.Windows.Forms.ComboBox comboBoxDefaultResolution;
        private System.Windows.Forms.GroupBox groupBoxResampling;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedInt32 textBoxMaximalDpi;
        private System.Windows.Forms.Label labelMaximalDpi;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedInt32 textBoxMinimalDpi;
        private System.Windows.Forms.Label labelMinimalDpi;
        private System.Windows.Forms.GroupBox groupBoxCtrlCharMissingGlyphs;
        private System.Windows.Forms.CheckBox checkBoxCtrlCharMissingGlyphs;
        private System.Windows.Forms.GroupBox groupBoxRemoveHiddenText;
        private System.Windows.Forms.CheckBox checkBoxRemoveHiddenText;

        /// <summary>
        /// Set to true at the start of UpdateDialogFromJobData and back to false before the blank
        /// page detection values load. No other code here reads or writes it.
        /// </summary>
        protected bool SuspendModificationEvents { get; set; }

        /// <summary>
        /// InitializeComponent has to come first, because every later call works on controls it
        /// creates. The caption calls run after the office tab is removed.
        /// </summary>
        public InputOptionsDialog()
        {
            InitializeComponent();

            RemoveRedundandControls();

            base.InitializeCaptions();

            CaptionManager.UpdateCaptions(this);

            // Linking the two resolution boxes lets each one's range check take the other's value
            // as a bound, so the minimum can be checked against the maximum and the other way
            // round.
            textBoxMinimalDpi.RangeUpperBound = textBoxMaximalDpi;
            textBoxMaximalDpi.RangeLowerBound = textBoxMinimalDpi;

            // Select the first sheet.
            tabControlInputOptions.ResetTabPage(0);

            // This handler is attached on top of the designer's Selecting handler, so a tab change
            // has to pass both IsTabSelected and CheckDataConsistency.
            tabControlInputOptions.Selecting += tabControlInputOptions_Selecting;
        }

        /// <summary>
        /// The base handler runs first, so any Cancel it sets is already known when the tab reset
        /// is decided.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The first tab is reset only when the close goes ahead; a cancelled close leaves the
            // user on the page they were editing.
            if (!e.Cancel)
            {
                tabControlInputOptions.ResetTabPage(0);
            }
        }

        /// <summary>
        /// The designer attaches tabControlInputOptions_Selecting_1 in InitializeComponent, before
        /// the constructor adds this handler. The consistency check therefore runs first, and then
        /// this check. Neither handler ever sets Cancel back to false, so a veto from either one
        /// holds.
        /// </summary>
        private void tabControlInputOptions_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The dialog's Visible state is passed along, so the check can act differently while
            // the form is still hidden during setup.
            if (!tabControlInputOptions.IsTabSelected(e.TabPage, this.Visible))
            {
                // Cancelling leaves the tab control on the page that is currently shown.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Initialize receives the same JobProps and Engine that the load and save methods use.
        /// </summary>
        protected override void AfterInitialize()
        {
            // The tab control is reset before Initialize, so it starts from the first page
            // whatever tab was open when the dialog was last closed.
            tabControlInputOptions.ResetTabPage(0);
            tabControlInputOptions.Initialize(JobProps, Engine);
        }

        protected override void UpdateDialogFromJobData()
        {
            // The flag stays set while the general, PDF and office values load. It is cleared
            // before the BPD values, so changes to those controls are not suppressed.
            SuspendModificationEvents = true;

            // Advanced Input Options
            checkBoxReadInputPages.Checked = JobProps.inputLimit;
            // inputMaxPages is cast to uint. A negative stored value would not come out as a small
            // number here.
            textBoxReadInputPages.Value = (uint)JobProps.inputMaxPages;
            // Like the page limit flag, these two check boxes are loaded only from JobProps. No
            // handler reacts to them.
            checkBoxCaseInsensitiveSorting.Checked = JobProps.insensSort;
            checkBoxReadLocalCopy.Checked = JobProps.copyIn;
            // Setting Checked to the value it already has raises no CheckedChanged. The handler is
            // called directly so the page count box is always enabled to match.
            checkBoxReadInputPages_CheckedChanged(null, null);

            // The combo box can be edited, so a stored value such as 250, which is not in the
            // list, is still shown as typed text.
            comboBoxDefaultResolution.Text = JobProps.defDpi.ToString();
            checkBoxOptimizedDpi.Checked = JobProps.autoDpi;
            // The resolution boxes are filled through Text, not Value. The save and the OK
            // comparison parse this same Text back with int.TryParse.
            textBoxMinimalDpi.Text = JobProps.dpiMin.ToString();
            textBoxMaximalDpi.Text = JobProps.dpiMax.ToString();

            // Enabled is set before Checked, so that the handler raised by Checked enables the
            // validation box only when JPEG input is possible.
            checkBoxWrapJpegWithoutRecoding.Enabled = InputCanBeJpeg();
            checkBoxWrapJpegWithoutRecoding.Checked = JobProps.wrapJpegWithoutRecoding;
            checkBoxWrapJpegWithoutValidation.Checked = JobProps.wrapJpegWithoutValidation;
            // This repeats the handler's rule, because the handler is not raised when Checked does
            // not change.
            checkBoxWrapJpegWithoutValidation.Enabled = checkBoxWrapJpegWithoutRecoding.Enabled && checkBoxWrapJpegWithoutRecoding.Checked;

            // The check box is disabled unless the input can be TIFF, but its Checked value is
            // still loaded here and saved and compared later.
            checkBoxUseInputOrientation.Enabled = InputCanBeTiff();
            checkBoxUseInputOrientation.Checked = JobProps.useInputOrientation;

            // Sorting
            if (0 == JobProps.fileSortOrder)
            {
                // Only the values 0 and 1 are handled. For any other stored value, for example 2,
                // neither branch runs and the radio buttons keep their current state, which is
                // ascending on a fresh form. A later save then writes 0 or 1 instead of 2.
                radioButtonAsc.Checked = true;
                radioButtonDesc.Checked = false;
            }
            else if (1 == JobProps.fileSortOrder)
            {
                radioButtonAsc.Checked = false;
                radioButtonDesc.Checked = true;
            }
            // PDF Input Options
            textBoxOpenPassword.Text = JobProps.GetUncryptedPassword(JobProperties.PDF_PASS_INPUT_OPEN);
            textBoxPermissionsPassword.Text = JobProps.GetUncryptedPassword(JobProperties.PDF_PASS_INPUT_PERM);
            checkBoxInterpolateImages.Checked = JobProps.interpolate;
            // The "error" option means keepXFA is true.
            radioButtonErrorXFA.Checked = JobProps.keepXFA;
            radioButtonRemoveXFA.Checked = !JobProps.keepXFA;
            checkBoxCtrlCharMissingGlyphs.Checked = JobProps.removeControlChars;
            checkBoxRemoveHiddenText.Checked = JobProps.removeInvisibleText;

            // Interpolation is turned off only when rasterizePdfInput is 2. This is checked once,
            // at load time.
            checkBoxInterpolateImages.Enabled = (JobProps.rasterizePdfInput != 2);

            // Office Input
            if (Engine.InstallerInfo.IsBornDigitalInstalled)
            {
                // When the BornDigital feature is missing, the five office check boxes keep their
                // earlier state. The save and the OK comparison also skip them, so the stored
                // office values stay unchanged.
                checkBoxUseOfficeLayout.Checked = JobProps.borndigUseExcelPageLayout;
                checkBoxForceLibreOffice.Checked = JobProps.borndigForceOpenOffice;
                checkBoxNoTagging.Checked = JobProps.borndigNoTagging;
                checkBoxNoPUAMapping.Checked = JobProps.borndigNoPUAMapping;
                checkBoxDoNotHideOffice.Checked = JobProps.borndigDoNotHideOffice;
            }

            // One chained assignment sets all five Enabled properties from the same installer
            // flag.
            checkBoxNoPUAMapping.Enabled = checkBoxDoNotHideOffice.Enabled = checkBoxNoTagging.Enabled = checkBoxForceLibreOffice.Enabled = checkBoxUseOfficeLayout.Enabled =
                Engine.InstallerInfo.IsBornDigitalInstalled;

            SuspendModificationEvents = false;

            // BPD Input Options
            checkBoxBPD.Checked = JobProps.blankPageDtctn;
            // Called directly for the same reason as the page limit box: it keeps the BPD
            // controls' enabled state in line even when Checked did not change.
            checkBoxBPD_CheckedChanged(null, null);

            // BPD Unit
            if (0 == JobProps.bpdUnit)
            {
                // Only 0 selects the first unit. Every other value, negative ones included,
                // selects the second entry. For example, a stored 5 shows the second unit and is
                // saved back as 1.
                comboBoxBPDUnit.SelectedIndex = 0;
            }
            else
            {
                comboBoxBPDUnit.SelectedIndex = 1;
            }

            // BPD Margins
            textBoxBPDLeftMargin.Value = JobProps.bpdMarginLeft;
            // The margin boxes hold Int32 values, so the job's ints are assigned directly without
            // conversion.
            textBoxBPDTopMargin.Value = JobProps.bpdMarginUpper;
            textBoxBPDRightMargin.Value = JobProps.bpdMarginRight;
            textBoxBPDBottomMargin.Value = JobProps.bpdMarginLower;

            // BPD Tile- and Blocksize
            textBoxBPDTileSize.Value = JobProps.bpdTileSize;
            textBoxBPDBlockSize.Value = JobProps.bpdBlockSize;

            // BPD Sensitivity and Threshold
            nudBPDSensitivity.Value = JobProps.bpdSensitivity;
            // The designer gives both up-down controls a Maximum and Minimum that span the full
            // decimal range, so any stored int can be assigned here, even one outside their Min
            // and Max.
            nudBPDThreshold.Value = JobProps.bpdThreshold;

            // BPD Delete
            checkBoxBPDDelete.Checked = JobProps.deleteBlankPages;
        }

        /// <summary>
        /// Only the resolution fields are parsed from text. If the text is not a whole number, the
        /// old job value is kept and nothing is reported.
        /// </summary>
        protected override void UpdateJobDataFromDialog()
        {
            // Advanced Input Options
            JobProps.inputLimit = checkBoxReadInputPages.Checked;
            // The uint cast back to int wraps for values above int.MaxValue. For example,
            // 4294967295 is stored as -1. The box allows values up to 4294967295.
            JobProps.inputMaxPages = (int)textBoxReadInputPages.Value;
            // These two flags and the page limit are written whatever state the page count box is
            // in.
            JobProps.insensSort = checkBoxCaseInsensitiveSorting.Checked;
            JobProps.copyIn = checkBoxReadLocalCopy.Checked;

            int nDefDpi;
            // The combo box can be edited, so its text may be any value, not just one of the
            // listed ones.
            if (int.TryParse(comboBoxDefaultResolution.Text, out nDefDpi))
            {
                JobProps.defDpi = nDefDpi;
            }
            JobProps.autoDpi = checkBoxOptimizedDpi.Checked;

            int nMin;
            // A number outside the box's 0 to 9600 range still passes TryParse and is stored. This
            // method does not check the range.
            if (int.TryParse(textBoxMinimalDpi.Text, out nMin))
            {
                JobProps.dpiMin = nMin;
            }

            int nMax;
            if (int.TryParse(textBoxMaximalDpi.Text, out nMax))
            {
                JobProps.dpiMax = nMax;
            }

            JobProps.wrapJpegWithoutRecoding = checkBoxWrapJpegWithoutRecoding.Checked;
            JobProps.wrapJpegWithoutValidation = checkBoxWrapJpegWithoutValidation.Checked;

            JobProps.useInputOrientation = checkBoxUseInputOrientation.Checked;

            // Sorting
            if (radioButtonAsc.Checked)
            {
                // These are two separate tests, not if/else. If neither radio button is checked,
                // fileSortOrder keeps its old value. The buttons share one group box, so at most
                // one of them is checked.
                JobProps.fileSortOrder = 0;
            }
            if (radioButtonDesc.Checked)
            {
                JobProps.fileSortOrder = 1;
            }

            // PDF Input Options
            JobProps.SetEncryptedPassword(JobProperties.PDF_PASS_INPUT_OPEN, textBoxOpenPassword.Text);
            JobProps.SetEncryptedPassword(JobProperties.PDF_PASS_INPUT_PERM, textBoxPermissionsPassword.Text);
            JobProps.interpolate = checkBoxInterpolateImages.Checked;
            // Only the error radio button is read. The remove button counts only through being its
            // opposite.
            JobProps.keepXFA = radioButtonErrorXFA.Checked;
            JobProps.removeControlChars = checkBoxCtrlCharMissingGlyphs.Checked;
            JobProps.removeInvisibleText = checkBoxRemoveHiddenText.Checked;

            // Office Input
            if (Engine.InstallerInfo.IsBornDigitalInstalled)
            {
                // Without BornDigital the stored office flags are left as they were, which matches
                // the load and the OK comparison.
                JobProps.borndigUseExcelPageLayout = checkBoxUseOfficeLayout.Checked;
                JobProps.borndigForceOpenOffice = checkBoxForceLibreOffice.Checked;
                JobProps.borndigNoTagging = checkBoxNoTagging.Checked;
                JobProps.borndigNoPUAMapping = checkBoxNoPUAMapping.Checked;
                JobProps.borndigDoNotHideOffice = checkBoxDoNotHideOffice.Checked;
            }

            // BPD Input Options
            JobProps.blankPageDtctn = checkBoxBPD.Checked;

            // The unit index is taken as it is: 0 is the first list entry and 1 is the second.
            JobProps.bpdUnit = comboBoxBPDUnit.SelectedIndex;

            // BPD Margins
            JobProps.bpdMarginLeft = textBoxBPDLeftMargin.Value;
            // The four margins are written even when detection is off, and CheckDataConsistency
            // then checks none of them.
            JobProps.bpdMarginUpper = textBoxBPDTopMargin.Value;
            JobProps.bpdMarginRight = textBoxBPDRightMargin.Value;
            JobProps.bpdMarginLower = textBoxBPDBottomMargin.Value;

            // BPD Tile- and Blocksize
            JobProps.bpdTileSize = textBoxBPDTileSize.Value;
            JobProps.bpdBlockSize = textBoxBPDBlockSize.Value;

            // BPD Sensitivity and Threshold
            JobProps.bpdSensitivity = (int)nudBPDSensitivity.Value;
            // Casting a decimal to int truncates toward zero, so a value of 9.7 would be stored as
            // 9. The OK comparison uses the same cast.
            JobProps.bpdThreshold = (int)nudBPDThreshold.Value;

            // BPD Delete
            JobProps.deleteBlankPages = checkBoxBPDDelete.Checked;
        }

        /// <summary>
        /// This returns false at the first failing check. Only the min/max and tile/block checks
        /// show their own message here; the ValidatingRange calls decide for themselves what the
        /// user sees.
        /// </summary>
        protected override bool CheckDataConsistency()
        {
            // Because of the short-circuit, the maximum is validated only if the minimum passes.
            // Only the first failing box is reported.
            if (!(textBoxMinimalDpi.ValidatingRange() && textBoxMaximalDpi.ValidatingRange()))
            {
                return false;
            }

            // Equal values pass. Only minimum greater than maximum is rejected, for example
            // minimum 300 with maximum 200.
            if (textBoxMinimalDpi.Value > textBoxMaximalDpi.Value)
            {
                string StrMessage = String.Format(Strings.MSG_WARN_MINMAX_DPI);
                // Unlike the tile and block warning below, this message box is shown without an
                // owner window.
                MessageBox.Show(StrMessage, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The page count is checked only when the limit is on, so an out-of-range value is
            // accepted, and saved, while the box is disabled.
            if (checkBoxReadInputPages.Checked && !textBoxReadInputPages.ValidatingRange())
            {
                return false;
            }

            // The BPD fields are checked only when blank page detection is on. When it is off,
            // their values are still saved without any check.
            if (checkBoxBPD.Checked)
            {
                // The margins are checked in the order top, bottom, left, right, and checking
                // stops at the first one that fails.
                if (!(textBoxBPDTopMargin.ValidatingRange() && textBoxBPDBottomMargin.ValidatingRange() && textBoxBPDLeftMargin.ValidatingRange() && textBoxBPDRightMargin.ValidatingRange()))
                {
                    return false;
                }

                // Each size must pass its own range check, minimum 1 in the designer, before the
                // two sizes are compared.
                if (!(textBoxBPDTileSize.ValidatingRange() && textBoxBPDBlockSize.ValidatingRange()))
                {
                    return false;
                }

                // The tile size must be at least the block size. For example, tile 10 with block
                // 20 is rejected, and tile 20 with block 20 passes.
                if ((textBoxBPDTileSize.Value < textBoxBPDBlockSize.Value))
                {
                    MessageBox.Show(this, Strings.MSG_WARN_BPD_BLOCK_TILE, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }

                // Sensitivity is checked before threshold, and threshold is checked only if
                // sensitivity passes.
                if (!(nudBPDSensitivity.ValidatingRange() && nudBPDThreshold.ValidatingRange()))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The handler reads checkBoxBPD directly and ignores both arguments, so the direct call
        /// with null arguments during load works. The labels and checkBoxBPD itself are not
        /// toggled.
        /// </summary>
        private void checkBoxBPD_CheckedChanged(object sender, EventArgs e)
        {
            textBoxBPDBlockSize.Enabled = checkBoxBPD.Checked;
            textBoxBPDLeftMargin.Enabled = checkBoxBPD.Checked;
            textBoxBPDBottomMargin.Enabled = checkBoxBPD.Checked;
            textBoxBPDRightMargin.Enabled = checkBoxBPD.Checked;
            textBoxBPDTileSize.Enabled = checkBoxBPD.Checked;
            textBoxBPDTopMargin.Enabled = checkBoxBPD.Checked;
            nudBPDSensitivity.Enabled = checkBoxBPD.Checked;
            nudBPDThreshold.Enabled = checkBoxBPD.Checked;
            checkBoxBPDDelete.Enabled = checkBoxBPD.Checked;
            comboBoxBPDUnit.Enabled = checkBoxBPD.Checked;
        }

        private void radioButtonXFA_CheckedChanged(object sender, EventArgs e)
        {
            // keepXFA is written on OK (UpdateJobDataFromDialog), so buttonOK_Click sees the change.
        }

        /// <summary>
        /// After the removal, the tab order is advanced, PDF, then blank page detection. Index 0 in
        /// ResetTabPage is therefore the advanced tab.
        /// </summary>
        protected override void RemoveRedundandControls()
        {
            // The office tab is always taken out of the control. Its check boxes still exist, and
            // they are loaded and saved through the BornDigital checks.
            tabControlInputOptions.TabPages.Remove(tabPageOfficeInput);
        }

        private void tabControlInputOptions_Selecting_1(object sender, TabControlCancelEventArgs e)
        {
            // No checks run once Cancel has been chosen, so the user can leave the dialog without
            // being stopped by invalid fields.
            if (DialogResult != DialogResult.Cancel && !CheckDataConsistency())
            {
                // Cancelling keeps the user on the current page until CheckDataConsistency passes.
                e.Cancel = true;
            }
        }

        protected bool InputCanBeJpeg()
        {
            // For a folder the job's format flags decide. For a single file the path's ending
            // decides.
            if (JobProps.isDir)
            {
                // For a folder, the job's input format bit flags decide this. For a single file,
                // only the name's ending counts, so a file named "xjpg" also matches.
                return 0 != (JobProps.formatsIn & 4 /* fmt_image_jpeg */);
            }
            else
            {
                // The ending is compared under the current culture, ignoring case.
                return JobProps.pathIn.EndsWith("jpeg", StringComparison.CurrentCultureIgnoreCase) ||
                    JobProps.pathIn.EndsWith("jpg", StringComparison.CurrentCultureIgnoreCase);
            }
        }

        protected bool InputCanBeTiff()
        {
            if (JobProps.isDir)
            {
                // Bit 1 of formatsIn marks TIFF input for a folder. For a single file, for example
                // "scan.TIF" matches but "scan.tiff2" does not.
                return 0 != (JobProps.formatsIn & 1 /* fmt_image_tiff */);
            }
            else
            {
                return JobProps.pathIn.EndsWith("tiff", StringComparison.CurrentCultureIgnoreCase) ||
                    JobProps.pathIn.EndsWith("tif", StringComparison.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// The handler ignores sender and reads the field, so the direct call with null arguments
        /// during load is safe.
        /// </summary>
        private void checkBoxReadInputPages_CheckedChanged(object sender, EventArgs e)
        {
            textBoxReadInputPages.Enabled = checkBoxReadInputPages.Checked;
        }

        /// <summary>
        /// Setting Checked from code also raises CheckedChanged. Loading a job whose autoDpi is
        /// true into an unchecked box therefore shows this warning as well, and
        /// SuspendModificationEvents is not consulted.
        /// </summary>
        private void checkBoxOptimizedDpi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOptimizedDpi.Checked)
            {
                MessageBox.Show(this, Strings.MSG_WARN_OPTIMIZED_DPI, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void checkBoxWrapJpegWithoutRecoding_CheckedChanged(object sender, EventArgs e)
        {
            // This local variable hides the field that has the same name. The sender's state is
            // used, and a null sender is ignored.
            CheckBox checkBoxWrapJpegWithoutRecoding = sender as CheckBox;
            if (checkBoxWrapJpegWithoutRecoding != null)
            {
                // For example, if recoding is checked but disabled because the input cannot be
                // JPEG, the validation box is disabled too. It keeps its Checked value, which is
                // still saved.
                checkBoxWrapJpegWithoutValidation.Enabled = checkBoxWrapJpegWithoutRecoding.Checked && checkBoxWrapJpegWithoutRecoding.Enabled;
            }
        }

        /// <summary>
        /// This runs on the OK click before the job is updated, so each comparison is against the
        /// values from before the change. The flag is only ever set here, never cleared.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Advanced Input Options
            ValuesModified |= JobProps.inputLimit != checkBoxReadInputPages.Checked;
            // This uses the same uint-to-int cast as the save, so the comparison matches what will
            // be stored.
            ValuesModified |= JobProps.inputMaxPages != (int)textBoxReadInputPages.Value;
            // Each line ORs a difference into ValuesModified, so a true value set earlier, here or
            // before, is never lost.
            ValuesModified |= JobProps.insensSort != checkBoxCaseInsensitiveSorting.Checked;
            ValuesModified |= JobProps.copyIn != checkBoxReadLocalCopy.Checked;

            int nDefDpi;
            // Text that does not parse counts as unchanged, just as the save keeps the old value.
            if (int.TryParse(comboBoxDefaultResolution.Text, out nDefDpi))
            {
                // The text is parsed in the same way as UpdateJobDataFromDialog, so only a value
                // that would be stored can count as a change.
                if (JobProps.defDpi != nDefDpi)
                {
                    ValuesModified = true;
                }
            }
            ValuesModified |= JobProps.autoDpi != checkBoxOptimizedDpi.Checked;

            int nMin;
            if (int.TryParse(textBoxMinimalDpi.Text, out nMin))
            {
                if (JobProps.dpiMin != nMin)
                {
                    ValuesModified = true;
                }
            }

            int nMax;
            if (int.TryParse(textBoxMaximalDpi.Text, out nMax))
            {
                if (JobProps.dpiMax != nMax)
                {
                    ValuesModified = true;
                }
            }

            // Disabled check boxes are compared too, because the save writes them whatever their
            // Enabled state.
            ValuesModified |= JobProps.wrapJpegWithoutRecoding != checkBoxWrapJpegWithoutRecoding.Checked;
            ValuesModified |= JobProps.wrapJpegWithoutValidation != checkBoxWrapJpegWithoutValidation.Checked;

            ValuesModified |= JobProps.useInputOrientation != checkBoxUseInputOrientation.Checked;

            // Sorting
            if (radioButtonAsc.Checked)
            {
                // For example, a stored order of 2 with ascending checked gives 0 != 2, so the job
                // counts as changed, which matches the save writing 0.
                if (0 != JobProps.fileSortOrder)
                {
                    ValuesModified = true;
                }
            }
            if (radioButtonDesc.Checked)
            {
                if (1 != JobProps.fileSortOrder)
                {
                    ValuesModified = true;
                }
            }

            // PDF Input Options
            ValuesModified |= (JobProps.GetUncryptedPassword(JobProperties.PDF_PASS_INPUT_OPEN) != textBoxOpenPassword.Text);
            // String != compares the content ordinally, so even a change in case counts as a
            // change.
            ValuesModified |= (JobProps.GetUncryptedPassword(JobProperties.PDF_PASS_INPUT_PERM) != textBoxPermissionsPassword.Text);
            ValuesModified |= JobProps.interpolate != checkBoxInterpolateImages.Checked;
            // This mirrors the save, where keepXFA is taken from the error button alone.
            ValuesModified |= JobProps.keepXFA != radioButtonErrorXFA.Checked;
            ValuesModified |= JobProps.removeControlChars != checkBoxCtrlCharMissingGlyphs.Checked;
            ValuesModified |= JobProps.removeInvisibleText != checkBoxRemoveHiddenText.Checked;

            // Office Input
            if (Engine.InstallerInfo.IsBornDigitalInstalled)
            {
                // The same installer check as in the load and the save keeps the office flags out
                // of the comparison when they are not written.
                ValuesModified |= JobProps.borndigUseExcelPageLayout != checkBoxUseOfficeLayout.Checked;
                ValuesModified |= JobProps.borndigForceOpenOffice != checkBoxForceLibreOffice.Checked;
                ValuesModified |= JobProps.borndigNoTagging != checkBoxNoTagging.Checked;
                ValuesModified |= JobProps.borndigNoPUAMapping != checkBoxNoPUAMapping.Checked;
                ValuesModified |= JobProps.borndigDoNotHideOffice != checkBoxDoNotHideOffice.Checked;
            }

            // BPD Input Options
            ValuesModified |= JobProps.blankPageDtctn != checkBoxBPD.Checked;
            // For example, a stored unit of 5 with the second entry shown gives 5 != 1, so the job
            // counts as changed, because the save would write 1.
            ValuesModified |= JobProps.bpdUnit != comboBoxBPDUnit.SelectedIndex;

            // BPD Margins
            ValuesModified |= JobProps.bpdMarginLeft != textBoxBPDLeftMargin.Value;
            // The margins are compared even when detection is off, since the save writes them in
            // that case too.
            ValuesModified |= JobProps.bpdMarginUpper != textBoxBPDTopMargin.Value;
            ValuesModified |= JobProps.bpdMarginRight != textBoxBPDRightMargin.Value;
            ValuesModified |= JobProps.bpdMarginLower != textBoxBPDBottomMargin.Value;

            // BPD Tile- and Blocksize
            ValuesModified |= JobProps.bpdTileSize != textBoxBPDTileSize.Value;
            ValuesModified |= JobProps.bpdBlockSize != textBoxBPDBlockSize.Value;

            // BPD Sensitivity and Threshold
            ValuesModified |= JobProps.bpdSensitivity != (int)nudBPDSensitivity.Value;
            // The same truncating cast as the save, so a value is flagged only if the stored
            // number would differ.
            ValuesModified |= JobProps.bpdThreshold != (int)nudBPDThreshold.Value;

            // BPD Delete
            ValuesModified |= JobProps.deleteBlankPages != checkBoxBPDDelete.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null here, so only base.Dispose runs and disposes the controls on
            // the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls, their default values and the event wiring. The designer defaults
        /// are a page limit of 1, minimum resolution 200, maximum 300, tile and block size 1,
        /// sensitivity 80 and threshold 9. The Text values are caption keys such as CAP_BTN_OK. The
        /// OK and Cancel buttons set DialogResult and act as AcceptButton and CancelButton, so
        /// Enter and Escape trigger them. The Click handler on OK runs before the form closes with
        /// DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputOptionsDialog));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControlInputOptions = new PropertyTabControl();
            this.tabPageAdvancedInputOptions = new System.Windows.Forms.TabPage();
            this.groupBoxSorting = new System.Windows.Forms.GroupBox();
            this.radioButtonDesc = new System.Windows.Forms.RadioButton();
            this.radioButtonAsc = new System.Windows.Forms.RadioButton();
            this.checkBoxReadLocalCopy = new System.Windows.Forms.CheckBox();
            this.checkBoxCaseInsensitiveSorting = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxReadInputPages = new System.Windows.Forms.CheckBox();
            this.textBoxReadInputPages = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedInt32();
            this.labelInputPages = new System.Windows.Forms.Label();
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
            this.tabPagePdfInputOptions = new System.Windows.Forms.TabPage();
            this.groupBoxRemoveHiddenText = new System.Windows.Forms.GroupBox();
            this.checkBoxRemoveHiddenText = new System.Windows.Forms.CheckBox();
            this.groupBoxCtrlCharMissingGlyphs = new System.Windows.Forms.GroupBox();
            this.checkBoxCtrlCharMissingGlyphs = new System.Windows.Forms.CheckBox();
            this.groupBoxXFA_PDF = new System.Windows.Forms.GroupBox();
            this.radioButtonErrorXFA = new System.Windows.Forms.RadioButton();
            this.radioButtonRemoveXFA = new System.Windows.Forms.RadioButton();
            this.groupBoxInputRasterization = new System.Windows.Forms.GroupBox();
            this.checkBoxInterpolateImages = new System.Windows.Forms.CheckBox();
            this.textBoxPermissionsPassword = new System.Windows.Forms.TextBox();
            this.labelPermissionsPassword = new System.Windows.Forms.Label();
            this.textBoxOpenPassword = new System.Windows.Forms.TextBox();
            this.labelOpenPassword = new System.Windows.Forms.Label();
            this.tabPageOfficeInput = new System.Windows.Forms.TabPage();
            this.checkBoxDoNotHideOffice = new System.Windows.Forms.CheckBox();
            this.checkBoxNoPUAMapping = new System.Windows.Forms.CheckBox();
            this.checkBoxForceLibreOffice = new System.Windows.Forms.CheckBox();
            this.checkBoxUseOfficeLayout = new System.Windows.Forms.CheckBox();
            this.checkBoxNoTagging = new System.Windows.Forms.CheckBox();
            this.tabPageBPD = new System.Windows.Forms.TabPage();
            this.labelPromille = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelBpdExplain = new System.Windows.Forms.Label();
            this.labelPt2 = new System.Windows.Forms.Label();
            this.labelPt1 = new System.Windows.Forms.Label();
            this.textBoxBPDTileSize = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.textBoxBPDBlockSize = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBoxBPDDelete = new System.Windows.Forms.CheckBox();
            this.nudBPDThreshold = new Evviria.PdfCompressor.GUI.Controls.FxNumericUpDown();
            this.nudBPDSensitivity = new Evviria.PdfCompressor.GUI.Controls.FxNumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxBPDMargins = new System.Windows.Forms.GroupBox();
            this.textBoxBPDBottomMargin = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.textBoxBPDRightMargin = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.textBoxBPDTopMargin = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.textBoxBPDLeftMargin = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxBPDUnit = new System.Windows.Forms.ComboBox();
            this.checkBoxBPD = new System.Windows.Forms.CheckBox();
            this.tabControlInputOptions.SuspendLayout();
            this.tabPageAdvancedInputOptions.SuspendLayout();
            this.groupBoxSorting.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBoxDefaultResolution.SuspendLayout();
            this.groupBoxResampling.SuspendLayout();
            this.tabPagePdfInputOptions.SuspendLayout();
            this.groupBoxRemoveHiddenText.SuspendLayout();
            this.groupBoxCtrlCharMissingGlyphs.SuspendLayout();
            this.groupBoxXFA_PDF.SuspendLayout();
            this.groupBoxInputRasterization.SuspendLayout();
            this.tabPageOfficeInput.SuspendLayout();
            this.tabPageBPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBPDThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBPDSensitivity)).BeginInit();
            this.groupBoxBPDMargins.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(139, 418);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "CAP_BTN_OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 418);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "CAP_BTN_CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // tabControlInputOptions
            // 
            this.tabControlInputOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlInputOptions.Controls.Add(this.tabPageAdvancedInputOptions);
            this.tabControlInputOptions.Controls.Add(this.tabPagePdfInputOptions);
            this.tabControlInputOptions.Controls.Add(this.tabPageOfficeInput);
            this.tabControlInputOptions.Controls.Add(this.tabPageBPD);
            this.tabControlInputOptions.Location = new System.Drawing.Point(14, 12);
            this.tabControlInputOptions.Name = "tabControlInputOptions";
            this.tabControlInputOptions.SelectedIndex = 0;
            this.tabControlInputOptions.Size = new System.Drawing.Size(418, 394);
            this.tabControlInputOptions.TabIndex = 2;
            this.tabControlInputOptions.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlInputOptions_Selecting_1);
            // 
            // tabPageAdvancedInputOptions
            // 
            this.tabPageAdvancedInputOptions.Controls.Add(this.groupBoxSorting);
            this.tabPageAdvancedInputOptions.Controls.Add(this.checkBoxReadLocalCopy);
            this.tabPageAdvancedInputOptions.Controls.Add(this.checkBoxCaseInsensitiveSorting);
            this.tabPageAdvancedInputOptions.Controls.Add(this.flowLayoutPanel1);
            this.tabPageAdvancedInputOptions.Controls.Add(this.checkBoxUseInputOrientation);
            this.tabPageAdvancedInputOptions.Controls.Add(this.checkBoxWrapJpegWithoutValidation);
            this.tabPageAdvancedInputOptions.Controls.Add(this.checkBoxWrapJpegWithoutRecoding);
            this.tabPageAdvancedInputOptions.Controls.Add(this.groupBoxDefaultResolution);
            this.tabPageAdvancedInputOptions.Controls.Add(this.groupBoxResampling);
            this.tabPageAdvancedInputOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvancedInputOptions.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageAdvancedInputOptions.Name = "tabPageAdvancedInputOptions";
            this.tabPageAdvancedInputOptions.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageAdvancedInputOptions.Size = new System.Drawing.Size(410, 368);
            this.tabPageAdvancedInputOptions.TabIndex = 5;
            this.tabPageAdvancedInputOptions.Text = "CAP_TAB_ADVANCED_INPUT";
            this.tabPageAdvancedInputOptions.UseVisualStyleBackColor = true;
            // 
            // groupBoxSorting
            // 
            this.groupBoxSorting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSorting.Controls.Add(this.radioButtonDesc);
            this.groupBoxSorting.Controls.Add(this.radioButtonAsc);
            this.groupBoxSorting.Location = new System.Drawing.Point(306, 32);
            this.groupBoxSorting.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxSorting.Name = "groupBoxSorting";
            this.groupBoxSorting.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxSorting.Size = new System.Drawing.Size(93, 56);
            this.groupBoxSorting.TabIndex = 2;
            this.groupBoxSorting.TabStop = false;
            this.groupBoxSorting.Text = "CAP_GRP_SORT_ORDER";
            // 
            // radioButtonDesc
            // 
            this.radioButtonDesc.AutoSize = true;
            this.radioButtonDesc.Location = new System.Drawing.Point(4, 35);
            this.radioButtonDesc.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonDesc.Name = "radioButtonDesc";
            this.radioButtonDesc.Size = new System.Drawing.Size(175, 19);
            this.radioButtonDesc.TabIndex = 1;
            this.radioButtonDesc.Text = "CAP_RADIO_SORT_DESC";
            this.radioButtonDesc.UseVisualStyleBackColor = true;
            // 
            // radioButtonAsc
            // 
            this.radioButtonAsc.AutoSize = true;
            this.radioButtonAsc.Checked = true;
            this.radioButtonAsc.Location = new System.Drawing.Point(4, 17);
            this.radioButtonAsc.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonAsc.Name = "radioButtonAsc";
            this.radioButtonAsc.Size = new System.Drawing.Size(165, 19);
            this.radioButtonAsc.TabIndex = 0;
            this.radioButtonAsc.TabStop = true;
            this.radioButtonAsc.Text = "CAP_RADIO_SORT_ASC";
            this.radioButtonAsc.UseVisualStyleBackColor = true;
            // 
            // checkBoxReadLocalCopy
            // 
            this.checkBoxReadLocalCopy.AutoSize = true;
            this.checkBoxReadLocalCopy.Location = new System.Drawing.Point(9, 71);
            this.checkBoxReadLocalCopy.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxReadLocalCopy.Name = "checkBoxReadLocalCopy";
            this.checkBoxReadLocalCopy.Size = new System.Drawing.Size(176, 19);
            this.checkBoxReadLocalCopy.TabIndex = 3;
            this.checkBoxReadLocalCopy.Text = "CAP_READ_LOCAL_COPY";
            this.checkBoxReadLocalCopy.UseVisualStyleBackColor = true;
            // 
            // checkBoxCaseInsensitiveSorting
            // 
            this.checkBoxCaseInsensitiveSorting.Location = new System.Drawing.Point(9, 35);
            this.checkBoxCaseInsensitiveSorting.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxCaseInsensitiveSorting.Name = "checkBoxCaseInsensitiveSorting";
            this.checkBoxCaseInsensitiveSorting.Size = new System.Drawing.Size(292, 30);
            this.checkBoxCaseInsensitiveSorting.TabIndex = 1;
            this.checkBoxCaseInsensitiveSorting.Text = "CAP_CHK_CASE_INSENSITIVE_SORTING";
            this.checkBoxCaseInsensitiveSorting.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkBoxReadInputPages);
            this.flowLayoutPanel1.Controls.Add(this.textBoxReadInputPages);
            this.flowLayoutPanel1.Controls.Add(this.labelInputPages);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 7);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(289, 22);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // checkBoxReadInputPages
            // 
            this.checkBoxReadInputPages.AutoSize = true;
            this.checkBoxReadInputPages.Location = new System.Drawing.Point(2, 3);
            this.checkBoxReadInputPages.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
            this.checkBoxReadInputPages.Name = "checkBoxReadInputPages";
            this.checkBoxReadInputPages.Size = new System.Drawing.Size(214, 19);
            this.checkBoxReadInputPages.TabIndex = 0;
            this.checkBoxReadInputPages.Text = "CAP_CHK_READ_INPUT_PAGES";
            this.checkBoxReadInputPages.UseVisualStyleBackColor = true;
            this.checkBoxReadInputPages.CheckedChanged += new System.EventHandler(this.checkBoxReadInputPages_CheckedChanged);
            // 
            // textBoxReadInputPages
            // 
            this.textBoxReadInputPages.ForeColor = System.Drawing.Color.Black;
            this.textBoxReadInputPages.ID = "CAP_CHK_READ_INPUT_PAGES";
            this.textBoxReadInputPages.Location = new System.Drawing.Point(218, 2);
            this.textBoxReadInputPages.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.textBoxReadInputPages.Max = ((uint)(4294967295u));
            this.textBoxReadInputPages.Min = ((uint)(1u));
            this.textBoxReadInputPages.Name = "textBoxReadInputPages";
            this.textBoxReadInputPages.nonNegative = true;
            this.textBoxReadInputPages.RangeLowerBound = null;
            this.textBoxReadInputPages.RangeUpperBound = null;
            this.textBoxReadInputPages.Size = new System.Drawing.Size(46, 20);
            this.textBoxReadInputPages.TabIndex = 1;
            this.textBoxReadInputPages.Text = "1";
            this.textBoxReadInputPages.Value = ((uint)(1u));
            // 
            // labelInputPages
            // 
            this.labelInputPages.AutoSize = true;
            this.labelInputPages.Location = new System.Drawing.Point(2, 28);
            this.labelInputPages.Margin = new System.Windows.Forms.Padding(2, 4, 0, 0);
            this.labelInputPages.Name = "labelInputPages";
            this.labelInputPages.Size = new System.Drawing.Size(120, 15);
            this.labelInputPages.TabIndex = 2;
            this.labelInputPages.Text = "CAP_INPUT_PAGES";
            // 
            // checkBoxUseInputOrientation
            // 
            this.checkBoxUseInputOrientation.AutoSize = true;
            this.checkBoxUseInputOrientation.Location = new System.Drawing.Point(9, 246);
            this.checkBoxUseInputOrientation.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxUseInputOrientation.Name = "checkBoxUseInputOrientation";
            this.checkBoxUseInputOrientation.Size = new System.Drawing.Size(214, 19);
            this.checkBoxUseInputOrientation.TabIndex = 8;
            this.checkBoxUseInputOrientation.Text = "CAP_USE_INPUT_ORIENTATION";
            this.checkBoxUseInputOrientation.UseVisualStyleBackColor = true;
            // 
            // checkBoxWrapJpegWithoutValidation
            // 
            this.checkBoxWrapJpegWithoutValidation.AutoSize = true;
            this.checkBoxWrapJpegWithoutValidation.Enabled = false;
            this.checkBoxWrapJpegWithoutValidation.Location = new System.Drawing.Point(22, 227);
            this.checkBoxWrapJpegWithoutValidation.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxWrapJpegWithoutValidation.Name = "checkBoxWrapJpegWithoutValidation";
            this.checkBoxWrapJpegWithoutValidation.Size = new System.Drawing.Size(278, 19);
            this.checkBoxWrapJpegWithoutValidation.TabIndex = 7;
            this.checkBoxWrapJpegWithoutValidation.Text = "CAP_EMBED_JPEG_WITHOUT_VALIDATION";
            this.checkBoxWrapJpegWithoutValidation.UseVisualStyleBackColor = true;
            // 
            // checkBoxWrapJpegWithoutRecoding
            // 
            this.checkBoxWrapJpegWithoutRecoding.AutoSize = true;
            this.checkBoxWrapJpegWithoutRecoding.Location = new System.Drawing.Point(9, 209);
            this.checkBoxWrapJpegWithoutRecoding.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxWrapJpegWithoutRecoding.Name = "checkBoxWrapJpegWithoutRecoding";
            this.checkBoxWrapJpegWithoutRecoding.Size = new System.Drawing.Size(274, 19);
            this.checkBoxWrapJpegWithoutRecoding.TabIndex = 6;
            this.checkBoxWrapJpegWithoutRecoding.Text = "CAP_EMBED_JPEG_WITHOUT_RECODING";
            this.checkBoxWrapJpegWithoutRecoding.UseVisualStyleBackColor = true;
            this.checkBoxWrapJpegWithoutRecoding.CheckedChanged += new System.EventHandler(this.checkBoxWrapJpegWithoutRecoding_CheckedChanged);
            // 
            // groupBoxDefaultResolution
            // 
            this.groupBoxDefaultResolution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefaultResolution.Controls.Add(this.checkBoxOptimizedDpi);
            this.groupBoxDefaultResolution.Controls.Add(this.labelInfoDefaultResolution);
            this.groupBoxDefaultResolution.Controls.Add(this.comboBoxDefaultResolution);
            this.groupBoxDefaultResolution.Location = new System.Drawing.Point(9, 97);
            this.groupBoxDefaultResolution.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxDefaultResolution.Name = "groupBoxDefaultResolution";
            this.groupBoxDefaultResolution.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxDefaultResolution.Size = new System.Drawing.Size(390, 50);
            this.groupBoxDefaultResolution.TabIndex = 4;
            this.groupBoxDefaultResolution.TabStop = false;
            this.groupBoxDefaultResolution.Text = "CAP_GRP_DEFAULT_RESOLUTION";
            // 
            // checkBoxOptimizedDpi
            // 
            this.checkBoxOptimizedDpi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxOptimizedDpi.Location = new System.Drawing.Point(311, 13);
            this.checkBoxOptimizedDpi.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxOptimizedDpi.Name = "checkBoxOptimizedDpi";
            this.checkBoxOptimizedDpi.Size = new System.Drawing.Size(79, 30);
            this.checkBoxOptimizedDpi.TabIndex = 2;
            this.checkBoxOptimizedDpi.Text = "CAP_CHK_OPTIMIZED_DPI";
            this.checkBoxOptimizedDpi.UseVisualStyleBackColor = true;
            this.checkBoxOptimizedDpi.CheckedChanged += new System.EventHandler(this.checkBoxOptimizedDpi_CheckedChanged);
            // 
            // labelInfoDefaultResolution
            // 
            this.labelInfoDefaultResolution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfoDefaultResolution.Location = new System.Drawing.Point(54, 16);
            this.labelInfoDefaultResolution.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInfoDefaultResolution.Name = "labelInfoDefaultResolution";
            this.labelInfoDefaultResolution.Size = new System.Drawing.Size(254, 27);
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
            this.comboBoxDefaultResolution.Location = new System.Drawing.Point(8, 19);
            this.comboBoxDefaultResolution.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDefaultResolution.Name = "comboBoxDefaultResolution";
            this.comboBoxDefaultResolution.Size = new System.Drawing.Size(43, 21);
            this.comboBoxDefaultResolution.TabIndex = 0;
            // 
            // groupBoxResampling
            // 
            this.groupBoxResampling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxResampling.Controls.Add(this.textBoxMaximalDpi);
            this.groupBoxResampling.Controls.Add(this.labelMaximalDpi);
            this.groupBoxResampling.Controls.Add(this.textBoxMinimalDpi);
            this.groupBoxResampling.Controls.Add(this.labelMinimalDpi);
            this.groupBoxResampling.Location = new System.Drawing.Point(9, 155);
            this.groupBoxResampling.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxResampling.Name = "groupBoxResampling";
            this.groupBoxResampling.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxResampling.Size = new System.Drawing.Size(390, 44);
            this.groupBoxResampling.TabIndex = 5;
            this.groupBoxResampling.TabStop = false;
            this.groupBoxResampling.Text = "CAP_GRP_RESAMPLING";
            // 
            // textBoxMaximalDpi
            // 
            this.textBoxMaximalDpi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMaximalDpi.ForeColor = System.Drawing.Color.Black;
            this.textBoxMaximalDpi.ID = "CAP_MAXIMAL_DPI";
            this.textBoxMaximalDpi.Location = new System.Drawing.Point(328, 15);
            this.textBoxMaximalDpi.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMaximalDpi.Max = ((uint)(9600u));
            this.textBoxMaximalDpi.Min = ((uint)(100u));
            this.textBoxMaximalDpi.Name = "textBoxMaximalDpi";
            this.textBoxMaximalDpi.nonNegative = true;
            this.textBoxMaximalDpi.RangeLowerBound = null;
            this.textBoxMaximalDpi.RangeUpperBound = null;
            this.textBoxMaximalDpi.Size = new System.Drawing.Size(55, 20);
            this.textBoxMaximalDpi.TabIndex = 3;
            this.textBoxMaximalDpi.Text = "300";
            this.textBoxMaximalDpi.Value = ((uint)(300u));
            // 
            // labelMaximalDpi
            // 
            this.labelMaximalDpi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMaximalDpi.AutoSize = true;
            this.labelMaximalDpi.Location = new System.Drawing.Point(242, 17);
            this.labelMaximalDpi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMaximalDpi.Name = "labelMaximalDpi";
            this.labelMaximalDpi.Size = new System.Drawing.Size(118, 15);
            this.labelMaximalDpi.TabIndex = 2;
            this.labelMaximalDpi.Text = "CAP_MAXIMAL_DPI";
            // 
            // textBoxMinimalDpi
            // 
            this.textBoxMinimalDpi.ForeColor = System.Drawing.Color.Black;
            this.textBoxMinimalDpi.ID = "CAP_MINIMAL_DPI";
            this.textBoxMinimalDpi.Location = new System.Drawing.Point(92, 15);
            this.textBoxMinimalDpi.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMinimalDpi.Max = ((uint)(9600u));
            this.textBoxMinimalDpi.Min = ((uint)(0u));
            this.textBoxMinimalDpi.Name = "textBoxMinimalDpi";
            this.textBoxMinimalDpi.nonNegative = true;
            this.textBoxMinimalDpi.RangeLowerBound = null;
            this.textBoxMinimalDpi.RangeUpperBound = null;
            this.textBoxMinimalDpi.Size = new System.Drawing.Size(55, 20);
            this.textBoxMinimalDpi.TabIndex = 1;
            this.textBoxMinimalDpi.Text = "200";
            this.textBoxMinimalDpi.Value = ((uint)(200u));
            // 
            // labelMinimalDpi
            // 
            this.labelMinimalDpi.AutoSize = true;
            this.labelMinimalDpi.Location = new System.Drawing.Point(7, 17);
            this.labelMinimalDpi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMinimalDpi.Name = "labelMinimalDpi";
            this.labelMinimalDpi.Size = new System.Drawing.Size(115, 15);
            this.labelMinimalDpi.TabIndex = 0;
            this.labelMinimalDpi.Text = "CAP_MINIMAL_DPI";
            // 
            // tabPagePdfInputOptions
            // 
            this.tabPagePdfInputOptions.Controls.Add(this.groupBoxRemoveHiddenText);
            this.tabPagePdfInputOptions.Controls.Add(this.groupBoxCtrlCharMissingGlyphs);
            this.tabPagePdfInputOptions.Controls.Add(this.groupBoxXFA_PDF);
            this.tabPagePdfInputOptions.Controls.Add(this.groupBoxInputRasterization);
            this.tabPagePdfInputOptions.Controls.Add(this.textBoxPermissionsPassword);
            this.tabPagePdfInputOptions.Controls.Add(this.labelPermissionsPassword);
            this.tabPagePdfInputOptions.Controls.Add(this.textBoxOpenPassword);
            this.tabPagePdfInputOptions.Controls.Add(this.labelOpenPassword);
            this.tabPagePdfInputOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPagePdfInputOptions.Name = "tabPagePdfInputOptions";
            this.tabPagePdfInputOptions.Padding = new System.Windows.Forms.Padding(6);
            this.tabPagePdfInputOptions.Size = new System.Drawing.Size(410, 368);
            this.tabPagePdfInputOptions.TabIndex = 1;
            this.tabPagePdfInputOptions.Text = "CAP_TAB_PDF_INPUT";
            this.tabPagePdfInputOptions.UseVisualStyleBackColor = true;
            // 
            // groupBoxRemoveHiddenText
            // 
            this.groupBoxRemoveHiddenText.Controls.Add(this.checkBoxRemoveHiddenText);
            this.groupBoxRemoveHiddenText.Location = new System.Drawing.Point(12, 290);
            this.groupBoxRemoveHiddenText.Name = "groupBoxRemoveHiddenText";
            this.groupBoxRemoveHiddenText.Size = new System.Drawing.Size(386, 61);
            this.groupBoxRemoveHiddenText.TabIndex = 13;
            this.groupBoxRemoveHiddenText.TabStop = false;
            this.groupBoxRemoveHiddenText.Text = "CAP_GRP_PDF_INPUT_REMOVE_HIDDEN_TEXT";
            // 
            // checkBoxRemoveHiddenText
            // 
            this.checkBoxRemoveHiddenText.AutoSize = true;
            this.checkBoxRemoveHiddenText.Location = new System.Drawing.Point(11, 19);
            this.checkBoxRemoveHiddenText.Name = "checkBoxRemoveHiddenText";
            this.checkBoxRemoveHiddenText.Size = new System.Drawing.Size(234, 19);
            this.checkBoxRemoveHiddenText.TabIndex = 0;
            this.checkBoxRemoveHiddenText.Text = "CAP_CHK_REMOVE_HIDDEN_TEXT";
            this.checkBoxRemoveHiddenText.UseVisualStyleBackColor = true;
            // 
            // groupBoxCtrlCharMissingGlyphs
            // 
            this.groupBoxCtrlCharMissingGlyphs.Controls.Add(this.checkBoxCtrlCharMissingGlyphs);
            this.groupBoxCtrlCharMissingGlyphs.Location = new System.Drawing.Point(12, 214);
            this.groupBoxCtrlCharMissingGlyphs.Name = "groupBoxCtrlCharMissingGlyphs";
            this.groupBoxCtrlCharMissingGlyphs.Size = new System.Drawing.Size(386, 61);
            this.groupBoxCtrlCharMissingGlyphs.TabIndex = 12;
            this.groupBoxCtrlCharMissingGlyphs.TabStop = false;
            this.groupBoxCtrlCharMissingGlyphs.Text = "CAP_GRP_PDF_INPUT_CTRLCHAR_MISSING_GLYPHS";
            // 
            // checkBoxCtrlCharMissingGlyphs
            // 
            this.checkBoxCtrlCharMissingGlyphs.Location = new System.Drawing.Point(10, 19);
            this.checkBoxCtrlCharMissingGlyphs.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxCtrlCharMissingGlyphs.Name = "checkBoxCtrlCharMissingGlyphs";
            this.checkBoxCtrlCharMissingGlyphs.Size = new System.Drawing.Size(277, 30);
            this.checkBoxCtrlCharMissingGlyphs.TabIndex = 0;
            this.checkBoxCtrlCharMissingGlyphs.Text = "CAP_CHK_CTRLCHAR_MISSING_GLYPHS";
            this.checkBoxCtrlCharMissingGlyphs.UseVisualStyleBackColor = true;
            // 
            // groupBoxXFA_PDF
            // 
            this.groupBoxXFA_PDF.Controls.Add(this.radioButtonErrorXFA);
            this.groupBoxXFA_PDF.Controls.Add(this.radioButtonRemoveXFA);
            this.groupBoxXFA_PDF.Location = new System.Drawing.Point(11, 129);
            this.groupBoxXFA_PDF.Name = "groupBoxXFA_PDF";
            this.groupBoxXFA_PDF.Size = new System.Drawing.Size(385, 78);
            this.groupBoxXFA_PDF.TabIndex = 11;
            this.groupBoxXFA_PDF.TabStop = false;
            this.groupBoxXFA_PDF.Text = "CAP_GRP_XFA_PDF";
            // 
            // radioButtonErrorXFA
            // 
            this.radioButtonErrorXFA.AutoSize = true;
            this.radioButtonErrorXFA.Location = new System.Drawing.Point(12, 47);
            this.radioButtonErrorXFA.Name = "radioButtonErrorXFA";
            this.radioButtonErrorXFA.Size = new System.Drawing.Size(163, 19);
            this.radioButtonErrorXFA.TabIndex = 1;
            this.radioButtonErrorXFA.Text = "CAP_RAD_ERROR_XFA";
            this.radioButtonErrorXFA.UseVisualStyleBackColor = true;
            this.radioButtonErrorXFA.CheckedChanged += new System.EventHandler(this.radioButtonXFA_CheckedChanged);
            // 
            // radioButtonRemoveXFA
            // 
            this.radioButtonRemoveXFA.AutoSize = true;
            this.radioButtonRemoveXFA.Location = new System.Drawing.Point(12, 24);
            this.radioButtonRemoveXFA.Name = "radioButtonRemoveXFA";
            this.radioButtonRemoveXFA.Size = new System.Drawing.Size(171, 19);
            this.radioButtonRemoveXFA.TabIndex = 0;
            this.radioButtonRemoveXFA.TabStop = true;
            this.radioButtonRemoveXFA.Text = "CAP_RAD_REMOVE_XFA";
            this.radioButtonRemoveXFA.UseVisualStyleBackColor = true;
            this.radioButtonRemoveXFA.CheckedChanged += new System.EventHandler(this.radioButtonXFA_CheckedChanged);
            // 
            // groupBoxInputRasterization
            // 
            this.groupBoxInputRasterization.Controls.Add(this.checkBoxInterpolateImages);
            this.groupBoxInputRasterization.Location = new System.Drawing.Point(10, 77);
            this.groupBoxInputRasterization.Name = "groupBoxInputRasterization";
            this.groupBoxInputRasterization.Size = new System.Drawing.Size(386, 46);
            this.groupBoxInputRasterization.TabIndex = 4;
            this.groupBoxInputRasterization.TabStop = false;
            this.groupBoxInputRasterization.Text = "CAP_GRP_PDF_INPUT_RASTERIZATION";
            // 
            // checkBoxInterpolateImages
            // 
            this.checkBoxInterpolateImages.AutoSize = true;
            this.checkBoxInterpolateImages.Location = new System.Drawing.Point(13, 19);
            this.checkBoxInterpolateImages.Name = "checkBoxInterpolateImages";
            this.checkBoxInterpolateImages.Size = new System.Drawing.Size(226, 19);
            this.checkBoxInterpolateImages.TabIndex = 0;
            this.checkBoxInterpolateImages.Text = "CAP_CHK_INTERPOLATE_IMAGES";
            this.checkBoxInterpolateImages.UseVisualStyleBackColor = true;
            // 
            // textBoxPermissionsPassword
            // 
            this.textBoxPermissionsPassword.Location = new System.Drawing.Point(244, 41);
            this.textBoxPermissionsPassword.Name = "textBoxPermissionsPassword";
            this.textBoxPermissionsPassword.PasswordChar = '*';
            this.textBoxPermissionsPassword.Size = new System.Drawing.Size(152, 20);
            this.textBoxPermissionsPassword.TabIndex = 3;
            // 
            // labelPermissionsPassword
            // 
            this.labelPermissionsPassword.AutoSize = true;
            this.labelPermissionsPassword.Location = new System.Drawing.Point(8, 44);
            this.labelPermissionsPassword.Name = "labelPermissionsPassword";
            this.labelPermissionsPassword.Size = new System.Drawing.Size(197, 15);
            this.labelPermissionsPassword.TabIndex = 2;
            this.labelPermissionsPassword.Text = "CAP_PERMISSIONS_PASSWORD";
            // 
            // textBoxOpenPassword
            // 
            this.textBoxOpenPassword.Location = new System.Drawing.Point(244, 15);
            this.textBoxOpenPassword.Name = "textBoxOpenPassword";
            this.textBoxOpenPassword.PasswordChar = '*';
            this.textBoxOpenPassword.Size = new System.Drawing.Size(152, 20);
            this.textBoxOpenPassword.TabIndex = 1;
            // 
            // labelOpenPassword
            // 
            this.labelOpenPassword.AutoSize = true;
            this.labelOpenPassword.Location = new System.Drawing.Point(8, 18);
            this.labelOpenPassword.Name = "labelOpenPassword";
            this.labelOpenPassword.Size = new System.Drawing.Size(147, 15);
            this.labelOpenPassword.TabIndex = 0;
            this.labelOpenPassword.Text = "CAP_OPEN_PASSWORD";
            // 
            // tabPageOfficeInput
            // 
            this.tabPageOfficeInput.Controls.Add(this.checkBoxDoNotHideOffice);
            this.tabPageOfficeInput.Controls.Add(this.checkBoxNoPUAMapping);
            this.tabPageOfficeInput.Controls.Add(this.checkBoxForceLibreOffice);
            this.tabPageOfficeInput.Controls.Add(this.checkBoxUseOfficeLayout);
            this.tabPageOfficeInput.Controls.Add(this.checkBoxNoTagging);
            this.tabPageOfficeInput.Location = new System.Drawing.Point(4, 22);
            this.tabPageOfficeInput.Name = "tabPageOfficeInput";
            this.tabPageOfficeInput.Size = new System.Drawing.Size(410, 368);
            this.tabPageOfficeInput.TabIndex = 3;
            this.tabPageOfficeInput.Text = "CAP_TAB_OFFICE_INPUT";
            this.tabPageOfficeInput.UseVisualStyleBackColor = true;
            // 
            // checkBoxDoNotHideOffice
            // 
            this.checkBoxDoNotHideOffice.AutoSize = true;
            this.checkBoxDoNotHideOffice.Location = new System.Drawing.Point(9, 125);
            this.checkBoxDoNotHideOffice.Name = "checkBoxDoNotHideOffice";
            this.checkBoxDoNotHideOffice.Size = new System.Drawing.Size(226, 19);
            this.checkBoxDoNotHideOffice.TabIndex = 5;
            this.checkBoxDoNotHideOffice.Text = "CAP_CHK_DO_NOT_HIDE_OFFICE";
            this.checkBoxDoNotHideOffice.UseVisualStyleBackColor = true;
            // 
            // checkBoxNoPUAMapping
            // 
            this.checkBoxNoPUAMapping.Location = new System.Drawing.Point(9, 81);
            this.checkBoxNoPUAMapping.Name = "checkBoxNoPUAMapping";
            this.checkBoxNoPUAMapping.Size = new System.Drawing.Size(398, 40);
            this.checkBoxNoPUAMapping.TabIndex = 4;
            this.checkBoxNoPUAMapping.Text = "CAP_NO_PUA_MAPPING";
            this.checkBoxNoPUAMapping.UseVisualStyleBackColor = true;
            // 
            // checkBoxForceLibreOffice
            // 
            this.checkBoxForceLibreOffice.AutoSize = true;
            this.checkBoxForceLibreOffice.Location = new System.Drawing.Point(9, 35);
            this.checkBoxForceLibreOffice.Name = "checkBoxForceLibreOffice";
            this.checkBoxForceLibreOffice.Size = new System.Drawing.Size(184, 19);
            this.checkBoxForceLibreOffice.TabIndex = 2;
            this.checkBoxForceLibreOffice.Text = "CAP_FORCE_LIBREOFFICE";
            this.checkBoxForceLibreOffice.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseOfficeLayout
            // 
            this.checkBoxUseOfficeLayout.AutoSize = true;
            this.checkBoxUseOfficeLayout.Location = new System.Drawing.Point(9, 12);
            this.checkBoxUseOfficeLayout.Name = "checkBoxUseOfficeLayout";
            this.checkBoxUseOfficeLayout.Size = new System.Drawing.Size(176, 19);
            this.checkBoxUseOfficeLayout.TabIndex = 1;
            this.checkBoxUseOfficeLayout.Text = "CAP_USE_PAGE_LAYOUT";
            this.checkBoxUseOfficeLayout.UseVisualStyleBackColor = true;
            // 
            // checkBoxNoTagging
            // 
            this.checkBoxNoTagging.AutoSize = true;
            this.checkBoxNoTagging.Location = new System.Drawing.Point(9, 58);
            this.checkBoxNoTagging.Name = "checkBoxNoTagging";
            this.checkBoxNoTagging.Size = new System.Drawing.Size(137, 19);
            this.checkBoxNoTagging.TabIndex = 3;
            this.checkBoxNoTagging.Text = "CAP_NO_TAGGING";
            this.checkBoxNoTagging.UseVisualStyleBackColor = true;
            // 
            // tabPageBPD
            // 
            this.tabPageBPD.Controls.Add(this.labelPromille);
            this.tabPageBPD.Controls.Add(this.label12);
            this.tabPageBPD.Controls.Add(this.labelBpdExplain);
            this.tabPageBPD.Controls.Add(this.labelPt2);
            this.tabPageBPD.Controls.Add(this.labelPt1);
            this.tabPageBPD.Controls.Add(this.textBoxBPDTileSize);
            this.tabPageBPD.Controls.Add(this.textBoxBPDBlockSize);
            this.tabPageBPD.Controls.Add(this.label11);
            this.tabPageBPD.Controls.Add(this.label10);
            this.tabPageBPD.Controls.Add(this.checkBoxBPDDelete);
            this.tabPageBPD.Controls.Add(this.nudBPDThreshold);
            this.tabPageBPD.Controls.Add(this.nudBPDSensitivity);
            this.tabPageBPD.Controls.Add(this.label9);
            this.tabPageBPD.Controls.Add(this.label8);
            this.tabPageBPD.Controls.Add(this.groupBoxBPDMargins);
            this.tabPageBPD.Controls.Add(this.checkBoxBPD);
            this.tabPageBPD.Location = new System.Drawing.Point(4, 22);
            this.tabPageBPD.Name = "tabPageBPD";
            this.tabPageBPD.Size = new System.Drawing.Size(410, 368);
            this.tabPageBPD.TabIndex = 4;
            this.tabPageBPD.Text = "CAP_TAB_BPD";
            this.tabPageBPD.UseVisualStyleBackColor = true;
            // 
            // labelPromille
            // 
            this.labelPromille.Location = new System.Drawing.Point(178, 267);
            this.labelPromille.Name = "labelPromille";
            this.labelPromille.Size = new System.Drawing.Size(20, 13);
            this.labelPromille.TabIndex = 15;
            this.labelPromille.Text = "‰";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(248, 190);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 15);
            this.label12.TabIndex = 6;
            this.label12.Text = "CAP_EXPLAIN_PT";
            // 
            // labelBpdExplain
            // 
            this.labelBpdExplain.Location = new System.Drawing.Point(143, 8);
            this.labelBpdExplain.Name = "labelBpdExplain";
            this.labelBpdExplain.Size = new System.Drawing.Size(255, 45);
            this.labelBpdExplain.TabIndex = 1;
            this.labelBpdExplain.Text = "CAP_BPD_EXPLAIN";
            this.labelBpdExplain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPt2
            // 
            this.labelPt2.AutoSize = true;
            this.labelPt2.Location = new System.Drawing.Point(178, 216);
            this.labelPt2.Name = "labelPt2";
            this.labelPt2.Size = new System.Drawing.Size(87, 15);
            this.labelPt2.TabIndex = 9;
            this.labelPt2.Text = "CAP_UNIT_PT";
            // 
            // labelPt1
            // 
            this.labelPt1.AutoSize = true;
            this.labelPt1.Location = new System.Drawing.Point(178, 190);
            this.labelPt1.Name = "labelPt1";
            this.labelPt1.Size = new System.Drawing.Size(87, 15);
            this.labelPt1.TabIndex = 5;
            this.labelPt1.Text = "CAP_UNIT_PT";
            // 
            // textBoxBPDTileSize
            // 
            this.textBoxBPDTileSize.ForeColor = System.Drawing.Color.Black;
            this.textBoxBPDTileSize.ID = "CAP_BPD_TILESIZE";
            this.textBoxBPDTileSize.Location = new System.Drawing.Point(107, 187);
            this.textBoxBPDTileSize.Max = 2147483647;
            this.textBoxBPDTileSize.Min = 1;
            this.textBoxBPDTileSize.Name = "textBoxBPDTileSize";
            this.textBoxBPDTileSize.nonNegative = true;
            this.textBoxBPDTileSize.RangeLowerBound = null;
            this.textBoxBPDTileSize.RangeUpperBound = null;
            this.textBoxBPDTileSize.Size = new System.Drawing.Size(65, 20);
            this.textBoxBPDTileSize.TabIndex = 4;
            this.textBoxBPDTileSize.Text = "1";
            this.textBoxBPDTileSize.Value = 1;
            // 
            // textBoxBPDBlockSize
            // 
            this.textBoxBPDBlockSize.ForeColor = System.Drawing.Color.Black;
            this.textBoxBPDBlockSize.ID = "CAP_BPD_BLOCKSIZE";
            this.textBoxBPDBlockSize.Location = new System.Drawing.Point(107, 213);
            this.textBoxBPDBlockSize.Max = 2147483647;
            this.textBoxBPDBlockSize.Min = 1;
            this.textBoxBPDBlockSize.Name = "textBoxBPDBlockSize";
            this.textBoxBPDBlockSize.nonNegative = true;
            this.textBoxBPDBlockSize.RangeLowerBound = null;
            this.textBoxBPDBlockSize.RangeUpperBound = null;
            this.textBoxBPDBlockSize.Size = new System.Drawing.Size(65, 20);
            this.textBoxBPDBlockSize.TabIndex = 8;
            this.textBoxBPDBlockSize.Text = "1";
            this.textBoxBPDBlockSize.Value = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 267);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(144, 15);
            this.label11.TabIndex = 12;
            this.label11.Text = "CAP_BPD_THRESHOLD";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 241);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(139, 15);
            this.label10.TabIndex = 10;
            this.label10.Text = "CAP_BPD_SENSITIVITY";
            // 
            // checkBoxBPDDelete
            // 
            this.checkBoxBPDDelete.Location = new System.Drawing.Point(211, 255);
            this.checkBoxBPDDelete.Name = "checkBoxBPDDelete";
            this.checkBoxBPDDelete.Size = new System.Drawing.Size(190, 38);
            this.checkBoxBPDDelete.TabIndex = 14;
            this.checkBoxBPDDelete.Text = "CAP_BPD_DELETE_BLANK_PAGES";
            this.checkBoxBPDDelete.UseVisualStyleBackColor = true;
            // 
            // nudBPDThreshold
            // 
            this.nudBPDThreshold.DataType = System.TypeCode.Int32;
            this.nudBPDThreshold.Default = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudBPDThreshold.ForeColor = System.Drawing.Color.Black;
            this.nudBPDThreshold.ID = "CAP_BPD_THRESHOLD";
            this.nudBPDThreshold.Location = new System.Drawing.Point(107, 265);
            this.nudBPDThreshold.Max = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudBPDThreshold.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.nudBPDThreshold.Min = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBPDThreshold.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            this.nudBPDThreshold.Name = "nudBPDThreshold";
            this.nudBPDThreshold.Size = new System.Drawing.Size(65, 20);
            this.nudBPDThreshold.TabIndex = 13;
            this.nudBPDThreshold.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // nudBPDSensitivity
            // 
            this.nudBPDSensitivity.DataType = System.TypeCode.Int32;
            this.nudBPDSensitivity.Default = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudBPDSensitivity.ForeColor = System.Drawing.Color.Black;
            this.nudBPDSensitivity.ID = "CAP_BPD_SENSITIVITY";
            this.nudBPDSensitivity.Location = new System.Drawing.Point(107, 239);
            this.nudBPDSensitivity.Max = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudBPDSensitivity.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.nudBPDSensitivity.Min = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBPDSensitivity.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            this.nudBPDSensitivity.Name = "nudBPDSensitivity";
            this.nudBPDSensitivity.Size = new System.Drawing.Size(65, 20);
            this.nudBPDSensitivity.TabIndex = 11;
            this.nudBPDSensitivity.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 216);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 15);
            this.label9.TabIndex = 7;
            this.label9.Text = "CAP_BPD_BLOCKSIZE";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 15);
            this.label8.TabIndex = 3;
            this.label8.Text = "CAP_BPD_TILESIZE";
            // 
            // groupBoxBPDMargins
            // 
            this.groupBoxBPDMargins.Controls.Add(this.textBoxBPDBottomMargin);
            this.groupBoxBPDMargins.Controls.Add(this.textBoxBPDRightMargin);
            this.groupBoxBPDMargins.Controls.Add(this.textBoxBPDTopMargin);
            this.groupBoxBPDMargins.Controls.Add(this.textBoxBPDLeftMargin);
            this.groupBoxBPDMargins.Controls.Add(this.label7);
            this.groupBoxBPDMargins.Controls.Add(this.label6);
            this.groupBoxBPDMargins.Controls.Add(this.label5);
            this.groupBoxBPDMargins.Controls.Add(this.label4);
            this.groupBoxBPDMargins.Controls.Add(this.comboBoxBPDUnit);
            this.groupBoxBPDMargins.Location = new System.Drawing.Point(9, 56);
            this.groupBoxBPDMargins.Name = "groupBoxBPDMargins";
            this.groupBoxBPDMargins.Size = new System.Drawing.Size(389, 123);
            this.groupBoxBPDMargins.TabIndex = 2;
            this.groupBoxBPDMargins.TabStop = false;
            this.groupBoxBPDMargins.Text = "CAP_GRP_BPD_MARGINS";
            // 
            // textBoxBPDBottomMargin
            // 
            this.textBoxBPDBottomMargin.ForeColor = System.Drawing.Color.Black;
            this.textBoxBPDBottomMargin.ID = "CAP_BPD_LOWER_MARGIN";
            this.textBoxBPDBottomMargin.Location = new System.Drawing.Point(98, 97);
            this.textBoxBPDBottomMargin.Max = 2147483647;
            this.textBoxBPDBottomMargin.Min = 0;
            this.textBoxBPDBottomMargin.Name = "textBoxBPDBottomMargin";
            this.textBoxBPDBottomMargin.nonNegative = true;
            this.textBoxBPDBottomMargin.RangeLowerBound = null;
            this.textBoxBPDBottomMargin.RangeUpperBound = null;
            this.textBoxBPDBottomMargin.Size = new System.Drawing.Size(65, 20);
            this.textBoxBPDBottomMargin.TabIndex = 8;
            this.textBoxBPDBottomMargin.Text = "0";
            this.textBoxBPDBottomMargin.Value = 0;
            // 
            // textBoxBPDRightMargin
            // 
            this.textBoxBPDRightMargin.ForeColor = System.Drawing.Color.Black;
            this.textBoxBPDRightMargin.ID = "CAP_BPD_RIGHT_MARGIN";
            this.textBoxBPDRightMargin.Location = new System.Drawing.Point(98, 71);
            this.textBoxBPDRightMargin.Max = 2147483647;
            this.textBoxBPDRightMargin.Min = 0;
            this.textBoxBPDRightMargin.Name = "textBoxBPDRightMargin";
            this.textBoxBPDRightMargin.nonNegative = true;
            this.textBoxBPDRightMargin.RangeLowerBound = null;
            this.textBoxBPDRightMargin.RangeUpperBound = null;
            this.textBoxBPDRightMargin.Size = new System.Drawing.Size(65, 20);
            this.textBoxBPDRightMargin.TabIndex = 6;
            this.textBoxBPDRightMargin.Text = "0";
            this.textBoxBPDRightMargin.Value = 0;
            // 
            // textBoxBPDTopMargin
            // 
            this.textBoxBPDTopMargin.ForeColor = System.Drawing.Color.Black;
            this.textBoxBPDTopMargin.ID = "CAP_BPD_UPPER_MARGIN";
            this.textBoxBPDTopMargin.Location = new System.Drawing.Point(98, 19);
            this.textBoxBPDTopMargin.Max = 2147483647;
            this.textBoxBPDTopMargin.Min = 0;
            this.textBoxBPDTopMargin.Name = "textBoxBPDTopMargin";
            this.textBoxBPDTopMargin.nonNegative = true;
            this.textBoxBPDTopMargin.RangeLowerBound = null;
            this.textBoxBPDTopMargin.RangeUpperBound = null;
            this.textBoxBPDTopMargin.Size = new System.Drawing.Size(65, 20);
            this.textBoxBPDTopMargin.TabIndex = 1;
            this.textBoxBPDTopMargin.Text = "0";
            this.textBoxBPDTopMargin.Value = 0;
            // 
            // textBoxBPDLeftMargin
            // 
            this.textBoxBPDLeftMargin.ForeColor = System.Drawing.Color.Black;
            this.textBoxBPDLeftMargin.ID = "CAP_BPD_LEFT_MARGIN";
            this.textBoxBPDLeftMargin.Location = new System.Drawing.Point(98, 45);
            this.textBoxBPDLeftMargin.Max = 2147483647;
            this.textBoxBPDLeftMargin.Min = 0;
            this.textBoxBPDLeftMargin.Name = "textBoxBPDLeftMargin";
            this.textBoxBPDLeftMargin.nonNegative = true;
            this.textBoxBPDLeftMargin.RangeLowerBound = null;
            this.textBoxBPDLeftMargin.RangeUpperBound = null;
            this.textBoxBPDLeftMargin.Size = new System.Drawing.Size(65, 20);
            this.textBoxBPDLeftMargin.TabIndex = 4;
            this.textBoxBPDLeftMargin.Text = "0";
            this.textBoxBPDLeftMargin.Value = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(161, 15);
            this.label7.TabIndex = 5;
            this.label7.Text = "CAP_BPD_RIGHT_MARGIN";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(168, 15);
            this.label6.TabIndex = 7;
            this.label6.Text = "CAP_BPD_LOWER_MARGIN";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "CAP_BPD_UPPER_MARGIN";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(153, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "CAP_BPD_LEFT_MARGIN";
            // 
            // comboBoxBPDUnit
            // 
            this.comboBoxBPDUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBPDUnit.FormattingEnabled = true;
            this.comboBoxBPDUnit.Items.AddRange(new object[] {
            "CAP_MILLIMETER",
            "CAP_100TH_INCH"});
            this.comboBoxBPDUnit.Location = new System.Drawing.Point(169, 19);
            this.comboBoxBPDUnit.Name = "comboBoxBPDUnit";
            this.comboBoxBPDUnit.Size = new System.Drawing.Size(80, 21);
            this.comboBoxBPDUnit.TabIndex = 2;
            // 
            // checkBoxBPD
            // 
            this.checkBoxBPD.Location = new System.Drawing.Point(11, 16);
            this.checkBoxBPD.Name = "checkBoxBPD";
            this.checkBoxBPD.Size = new System.Drawing.Size(125, 34);
            this.checkBoxBPD.TabIndex = 0;
            this.checkBoxBPD.Text = "CAP_BPD";
            this.checkBoxBPD.UseVisualStyleBackColor = true;
            this.checkBoxBPD.CheckedChanged += new System.EventHandler(this.checkBoxBPD_CheckedChanged);
            // 
            // InputOptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(444, 453);
            this.Controls.Add(this.tabControlInputOptions);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CAP_INPUT_OPTIONS";
            this.tabControlInputOptions.ResumeLayout(false);
            this.tabPageAdvancedInputOptions.ResumeLayout(false);
            this.tabPageAdvancedInputOptions.PerformLayout();
            this.groupBoxSorting.ResumeLayout(false);
            this.groupBoxSorting.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBoxDefaultResolution.ResumeLayout(false);
            this.groupBoxResampling.ResumeLayout(false);
            this.groupBoxResampling.PerformLayout();
            this.tabPagePdfInputOptions.ResumeLayout(false);
            this.tabPagePdfInputOptions.PerformLayout();
            this.groupBoxRemoveHiddenText.ResumeLayout(false);
            this.groupBoxRemoveHiddenText.PerformLayout();
            this.groupBoxCtrlCharMissingGlyphs.ResumeLayout(false);
            this.groupBoxXFA_PDF.ResumeLayout(false);
            this.groupBoxXFA_PDF.PerformLayout();
            this.groupBoxInputRasterization.ResumeLayout(false);
            this.groupBoxInputRasterization.PerformLayout();
            this.tabPageOfficeInput.ResumeLayout(false);
            this.tabPageOfficeInput.PerformLayout();
            this.tabPageBPD.ResumeLayout(false);
            this.tabPageBPD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBPDThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBPDSensitivity)).EndInit();
            this.groupBoxBPDMargins.ResumeLayout(false);
            this.groupBoxBPDMargins.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
