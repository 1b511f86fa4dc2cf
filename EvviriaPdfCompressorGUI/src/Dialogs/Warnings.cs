/*
 * Static helpers that test a combination of job settings and, when the combination conflicts, show
 * a modal warning and return true so the caller can reject or adjust the change. Most take plain
 * flags or a JobProperties, change nothing and only show a message box. A few report extra answers
 * through out parameters. The JBIG2 migration check can rewrite JobProperties fields, and it keeps
 * a static remembered choice so that an "apply to all jobs" answer is reused on later calls
 * without asking again.
 */
using Evviria.PdfCompressor.GUI.Resources;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    #region Static Methods for Warnings

    public class Warnings
    {
        /// <summary>
        /// Holds the command link chosen in the JBIG2 migration dialog when its footer checkbox was
        /// ticked; null means the dialog is shown again. Being static, it persists across all jobs
        /// for the life of the process, and nothing here resets it.
        /// </summary>
        private static TaskDialogCommandLink jb2PattMatchLink = null;

        /// <summary>
        /// Returns true only when the user answers No, which tells the caller to stop. Any
        /// exception, such as a null jobData or Properties, is swallowed and yields false, so a
        /// failure never blocks the caller.
        /// </summary>
        public static bool WarnHotFolderInfiniteLoop(JobData jobData)
        {
            try
            {
                JobProperties entries = jobData.Properties;

                if (entries.isHot)
                {
                    // The warning is needed when input mode is 0 or files are not moved on error;
                    // either one alone triggers it.
                    if (entries.modeIn == 0 || !entries.moveOnErr)
                    {
                        string msg = string.Format(Strings.FMT_HOTFOLDER_INFINITE_LOOP, jobData.Name);
                        DialogResult result = MessageBox.Show(msg, Res.PRODUCTNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            return true;
                        }
                    }
                }
            }
            catch { }

            return false;
        }

        public static bool WarnNoPdfNoOcrOutput(bool applyOCR, bool noPdf, bool anyOcrFormats)
        {
            // For example, noPdf true, applyOCR true and anyOcrFormats false warns, because OCR is
            // on but produces no output format.
            if (noPdf && (!applyOCR || !anyOcrFormats))
            {
                MessageBox.Show(Strings.MSG_NO_PDF_NOR_OCR_OUTPUT, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            return false;
        }

        public static bool WarnPdfaVsPdfSecurity(bool pdfA, JobProperties jobProperties)
        {

            // Warns only when switching to PDF/A while the job does not already have PDF/A output,
            // so an existing PDF/A job is not warned again, and only if secMode is not 0.
            if (pdfA && !jobProperties.HasPdfaOutput && jobProperties.secMode != 0)
            {
                MessageBox.Show(Strings.MSG_PDFA_VS_PDF_SECURITY, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }

        public static bool WarnPdfa1NotLossless(int outputFormat, JobProperties jobProperties)
        {

            // Fires only on a change to PDF/A-1 output from a non-PDF/A-1 format while quality is
            // 11.
            if (JobProperties.IsPdfa1Output(outputFormat) && !jobProperties.HasPdfa1Output && jobProperties.quality == 11)
            {
                MessageBox.Show(Strings.MSG_PDFA1_NOT_LOSSLESS, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }


        public static bool WarnNoPdfa3VsZugferd(bool switchedAwayFromPdfA3, JobProperties jobProperties, out DialogResult result)
        {

            // result stays None when no dialog is shown. Otherwise it carries OK or Cancel, and
            // the caller decides whether to go on; returning true means only that the dialog
            // appeared.
            result = DialogResult.None;

            if (switchedAwayFromPdfA3 && jobProperties.embedZUGFeRDxml)
            {
                result = MessageBox.Show(Strings.MSG_WARN_ZUGFERD_PDF_VERSION, Res.PRODUCTNAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }


        public static bool WarnMergeZugferd(bool merge, bool zugferd)
        {
            // The non-short-circuit & gives the same result as && here because both operands are
            // plain bools.
            if (merge & zugferd)
            {
                DialogResult result = MessageBox.Show(Strings.MSG_WARN_ZUGFERD_MERGE, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }

    

        public static bool WarnBypassForPdfaOutput(bool inputSkipFileSize, int outputFormat, bool extraHint)
        {
            if (inputSkipFileSize && JobProperties.IsPdfaOutput(outputFormat))
            {
                string outFormatStr = JobProperties.GetOutputFormatString(outputFormat);
                // extraHint selects between two message templates, and both receive the output
                // format name as their argument.
                string inFormatStr = extraHint ? Strings.MSG_WARN_BYPASS_VS_PDF_A_OUTPUT_2 : Strings.MSG_WARN_BYPASS_VS_PDF_A_OUTPUT;
                string msg = string.Format(inFormatStr, outFormatStr);
                MessageBox.Show(msg, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }

        public static bool WarnPdfaVsOcr(int outputFormat, JobProperties entries, out bool enableOcr)
        {
            // enableOcr becomes true whenever the warning is shown, telling the caller to switch
            // OCR on; it is false otherwise.
            enableOcr = false;

            if (JobProperties.IsPdfaConfLevelAOutput(outputFormat) && !entries.optOcr)
            {
                string outFormatStr = JobProperties.GetOutputFormatString(outputFormat);
                string msg = string.Format(Strings.MSG_WARN_PDF_A_CONF_A_NO_OCR, outFormatStr);
                MessageBox.Show(msg, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                enableOcr = true;
                return true;
            }
            return false;
        }

        public static bool WarnPdfaDisableOCR(bool optOcr, JobProperties jobProps)
        {
            // Reads the output format already stored in the job, for the case where OCR is being
            // switched off. It only informs and changes no setting.
            if (JobProperties.IsPdfaConfLevelAOutput(jobProps.outputFormat) && !optOcr)
            {
                string outFormatStr = jobProps.GetOutputFormatString();
                string msg = string.Format(Strings.MSG_WARN_PDF_A_CONF_A_DISABLE_OCR, outFormatStr);
                MessageBox.Show(msg, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }


        public static bool WarnPdfaVsTagging(int outputFormat, bool removeTagging)
        {
            // Warns when a conformance level A PDF/A format is combined with removing tagging.
            if (JobProperties.IsPdfaConfLevelAOutput(outputFormat) & removeTagging)
            {
                string outFormatStr = JobProperties.GetOutputFormatString(outputFormat);
                string msg = string.Format(Strings.MSG_WARN_PDF_A_CONF_A_NO_TAGS, outFormatStr);
                MessageBox.Show(msg, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }

        public static bool WarnInvalidPathChars(string path)
        {
            // IndexOfAny gives the position of the first invalid character, and that character is
            // shown in the message. path must not be null, or this line throws.
            int found = path.IndexOfAny(Path.GetInvalidPathChars());

            if (found != -1)
            {
                MessageBox.Show(string.Format(Strings.MSG_INVALID_CHAR_IN_PATH, path, path[found]), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            return false;
        }

        public static bool WarningForAdditionalOcrOutputInDemo(bool applyOCR, bool isDemo, GroupBox groupBox)
        {
            // Only direct children of the group box are checked. The first ticked CheckBox
            // triggers the warning and ends the loop, and other control types are ignored.
            if (isDemo && applyOCR)
            {
                foreach (var control in groupBox.Controls)
                {
                    CheckBox checkBox = control as CheckBox;
                    if (null != checkBox && checkBox.Checked)
                    {
                        MessageBox.Show(string.Format(Strings.MSG_WARN_OCR_ADDITIONAL, Res.SUPPORT_EMAIL),
                                             Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool WarningForExportBitonalMask(bool exportMask, bool isDemo)
        {
            if (isDemo && exportMask)
            {
                MessageBox.Show(string.Format(Strings.MSG_WARN_EXPORT_MASK, Res.SUPPORT_EMAIL),
                                     Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            return false;
        }

        public static bool WarningForSinglePageOutputFormat(int outputFormat, bool outputSplitting, int chunkPages)
        {
            if (JobProperties.IsSinglePageOutputFormat(outputFormat))
            {
                // Single-page formats need splitting into one-page chunks. Splitting on with
                // chunkPages 3 warns; chunkPages 1 passes, and so does 0.
                if (!outputSplitting || chunkPages > 1)
                {
                    MessageBox.Show(string.Format(Strings.MSG_WARN_SINGLE_PAGE_OUTPUT_FORMAT, JobProperties.GetOutputFormatString(outputFormat)),
                                         Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
            }

            return false;
        }

        public static bool WarningRasterOutputNotInDemo(int outputFormat, bool isDemo)
        {
            // Applies only in demo mode with a raster image output format.
            if (isDemo && JobProperties.IsRasterImageOutput(outputFormat))
            {
                MessageBox.Show(string.Format(Strings.MSG_WARN_RASTER_OUTPUT_NOT_IN_DEMO, Res.SUPPORT_EMAIL),
                                     Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            return false;
        }

        public static bool WarningRasterOutputRequiresPdfRasterize(int outputFormat, bool rasterizeNever)
        {
            // Raster image output conflicts with a setting that never rasterizes, so this
            // combination warns.
            if (rasterizeNever && JobProperties.IsRasterImageOutput(outputFormat))
            {
                MessageBox.Show(Strings.MSG_WARN_RASTER_OUTPUT_PDF_RASTERIZE,
                                     Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            return false;
        }

        public static bool WarnFTPDifferentConfig(JobProperties jobProps, bool isInput, bool ssh)
        {
            bool warn = false;

            // When isInput is true, ssh belongs to the input side and is compared with the output
            // side's setting, and only if output FTP is activated. For example, editing input with
            // ssh true while output FTP is on without SSH warns.
            if (isInput)
            {
                if (jobProps.ftpOutputActivated && ssh != jobProps.ftpOutUseSSHFtp)
                    warn = true;
            }
            else
            {
                if (jobProps.ftpInputActivated && ssh != jobProps.ftpInUseSSHFtp)
                    warn = true;
            }

            if (warn)
                MessageBox.Show(Strings.MSG_WARN_FTP_INPUT_OUTPUT_CONSISTENCY, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return warn;
        }

        public static bool WarnInvalidSuffixChars(string suffix, bool showMessege = true)
        {
            if (!string.IsNullOrEmpty(suffix))
            {
                // A valid suffix has exactly one run of one or more # characters, optionally
                // surrounded by letters, digits, spaces and -_.(); "_part##" passes, while "a#b#"
                // (two runs) and "name" (no #) fail.
                Match m = Regex.Match(suffix, "^([-_.() a-zA-Z0-9]*)(#+)([-_.() a-zA-Z0-9]*)$");
                if (!m.Success)
                {
                    // With showMessege false the check is silent, and true still means invalid.
                    if(showMessege)
                        MessageBox.Show(string.Format(Strings.MSG_INVALID_OR_EMPTY_SUFFIX, suffix), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
                else
                    return false;
            }
            else
            {
                // A null or empty suffix always counts as invalid.
                if (showMessege)
                    MessageBox.Show(string.Format(Strings.MSG_INVALID_OR_EMPTY_SUFFIX, suffix), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
        }


        /// <summary>
        /// Warning de-/upgrade settings from version PDFC7 to version PDFC8 with changed features:
        ///   - JBIG2 pattern matching -> JBIG2 pattern matching must be disabled when JBIG2Fast is used
        /// </summary>
        /// <returns>True if settings were upgraded</returns>
        public static bool WarnPdfC8SettingsCompatibility(Form parentWindow, JobProperties entries)
        {
            bool changedSettings = false;
            string applyTo = string.Empty;
            string[] buttons = new string[] { Strings.CAP_BTN_UPDATE, Strings.CAP_PDFC7_MIGRATION_BTN_IGNORE };

            // The JBIG2 check's change flag is OR-ed into the result, so true means at least one
            // setting was rewritten.
            changedSettings |= CheckJBig2PatternMatching(parentWindow, entries);

            return changedSettings;
        }

        private static bool CheckJBig2PatternMatching(Form parentWindow, JobProperties jobProperties)
        {
            bool changedSettings = false;

            // The migration applies only to jobs with JBIG2 pattern matching turned off; other
            // jobs return false without a dialog.
            if (jobProperties.jb2PattMatch == false)
            {
                TaskDialogCommandLink btnSwitchToFaxG4 = new TaskDialogCommandLink("buttonSwitchToFaxG4",
                    Strings.CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_FAXG4, Strings.CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_FAXG4_DESC);
                TaskDialogCommandLink btnSwitchToJb2Lealess = new TaskDialogCommandLink("buttonSwitchToJBIG2lossless",
                    Strings.CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_JBIG_LOSSLESS, Strings.CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_JBIG_LOSSLESS_DESC);
                TaskDialogCommandLink btnIgnore = new TaskDialogCommandLink("buttonIgnore",
                    Strings.CAP_PDFC7_MIGRATION_BTN_IGNORE, Strings.CAP_PDFC7_MIGRATION_BTN_IGNORE_DESC);

                // A remembered choice skips the dialog entirely, and that earlier answer is
                // applied to this job.
                TaskDialogCommandLink selectedCommand = jb2PattMatchLink;
                if(jb2PattMatchLink == null)
                { 
                    TaskDialog dialog = new TaskDialog();
                    dialog.OwnerWindowHandle = parentWindow.Handle;
                    dialog.Caption = Res.PRODUCTNAME;
                    dialog.Icon = TaskDialogStandardIcon.Warning;
                    dialog.Text = string.Format(Strings.MSG_WARN_JB2_FAST_NOT_SUPPORTED, Res.PRODUCTNAME)
                        + "\r\n\r\n" + string.Format(Strings.MSG_UPDATE_SETTING_TO_PDFC8_EXTENDED, jobProperties.name);

                    // Every link shares this handler, which records the clicked link and closes
                    // the dialog so that Show returns.
                    EventHandler dialogOnClick = (sender, e) => {
                        selectedCommand = (TaskDialogCommandLink)sender;
                        dialog.Close(TaskDialogResult.Close);
                    };

                    // The Fax G4 link is the preselected default of the three.
                    btnSwitchToFaxG4.Default = true;

                    btnSwitchToFaxG4.Click += dialogOnClick;
                    dialog.Controls.Add(btnSwitchToFaxG4);

                    btnSwitchToJb2Lealess.Click += dialogOnClick;
                    dialog.Controls.Add(btnSwitchToJb2Lealess);

                    btnIgnore.Click += dialogOnClick;
                    dialog.Controls.Add(btnIgnore);
                
                    dialog.FooterCheckBoxChecked = false;
                    dialog.FooterCheckBoxText = Strings.CAP_CHK_APPLY_TO_ALL_JOBS;

                    dialog.Show();
                    // Read after Show returns, so it reflects the checkbox state the user left
                    // when closing.
                    bool? applyToAll = dialog.FooterCheckBoxChecked;

                    // Remember setting of footer checkbox for next time
                    if(applyToAll == true)
                    { 
                        jb2PattMatchLink = selectedCommand;
                    }
                }

                // The links are created anew on each call, so a remembered link from an earlier
                // call never equals these instances; matching is done by Text instead of by
                // reference.
                if (selectedCommand.Text == btnIgnore.Text)
                {
                    // Ignore
                    return false;
                }
                else if (selectedCommand.Text == btnSwitchToJb2Lealess.Text)
                {
                    // The lossless JBIG2 choice turns pattern matching and lossless mode on
                    // together.
                    jobProperties.jb2PattMatch = true;
                    jobProperties.jb2Lossless = true;
                }
                else if (selectedCommand.Text == btnSwitchToFaxG4.Text)
                {
                    // The Fax G4 choice sets bilevel to 1 and also sets both JBIG2 flags, like the
                    // lossless choice.
                    jobProperties.bilevel = 1;
                    jobProperties.jb2PattMatch = true;
                    jobProperties.jb2Lossless = true;
                }

                // Reached for both switch choices, while Ignore has already returned false.
                changedSettings = true;
            }

            return changedSettings;
        }

    }
    #endregion
}
