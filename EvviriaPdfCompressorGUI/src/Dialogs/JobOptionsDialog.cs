/*
 * Edits a job's advanced options (continue on critical error, maintenance key, and audit-log
 * switch, client ID and path) on a form laid out by InitializeComponent. UpdateDialogFromJobData
 * copies JobProps into the controls and UpdateJobDataFromDialog copies them back. The OK click
 * handler compares each control with its JobProps value and records any difference in
 * ValuesModified. The audit-log checkbox enables or disables its dependent controls.
 */
using System;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public partial class JobOptionsDialog : AdvancedOptionsDialogBase
    {
        public JobOptionsDialog()
        {
            InitializeComponent();
            // Comes after InitializeComponent because the controls must exist before captions are
            // applied to them.
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
        }

        protected override void UpdateDialogFromJobData()
        {

            checkBoxContinueOnError.Checked = JobProps.continueOnCriticalError;

            // maintenance button
            this.textBoxMaintenanceKey.Text = JobProps.maintKey;

            // audit log
            this.checkBoxAuditLog.Checked = JobProps.writeAuditLog;
            this.textBoxAuditLogID.Text = JobProps.clientIdAuditLog;
            this.textBoxAuditLogPath.Text = JobProps.pathAuditLog;

            // Setting Checked raises CheckedChanged only when the value changes, so this explicit
            // call keeps the enabled states right even when the checkbox already held the loaded
            // value.
            EnableDisableControls();
        }

        protected override void UpdateJobDataFromDialog()
        {
            JobProps.continueOnCriticalError = this.checkBoxContinueOnError.Checked;
            JobProps.maintKey = this.textBoxMaintenanceKey.Text;

            //audit log
            JobProps.clientIdAuditLog = textBoxAuditLogID.Text;
            JobProps.writeAuditLog = checkBoxAuditLog.Checked;
            JobProps.pathAuditLog = this.textBoxAuditLogPath.Text;
        }


        #region Event Handlers 
        private void buttonInputBrowseAuditLog_Click(object sender, EventArgs e)
        {
            string deflt = JobProps.pathAuditLog;
            // The stored JobProps path is the default, not the textbox text; a null or empty
            // result leaves the textbox unchanged.
            string inputpath = MainForm.ShowFileBrowserDialog(Strings.CAP_SELECT_INPUT_FILE, deflt, null);
            if (!string.IsNullOrEmpty(inputpath))
            {
                this.textBoxAuditLogPath.Text = inputpath;
            }
        }

        private void EnableDisableControls()
        {
            bool enable = this.checkBoxAuditLog.Checked;
            // The chained assignment gives all five audit-log controls the checkbox's state; the
            // checkbox itself stays enabled.
            labelAuditLogID.Enabled = buttonInputBrowseAuditLog.Enabled = textBoxAuditLogID.Enabled = labelAuditlog.Enabled = textBoxAuditLogPath.Enabled = enable;
        }

        private void UpdateEnabledStatesEvent(object sender, EventArgs e)
        {
            EnableDisableControls();
        }


        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The |= operator only ever raises the flag, so a true value from earlier stays true
            // even if nothing differs here.
            this.ValuesModified |= this.JobProps.continueOnCriticalError != this.checkBoxContinueOnError.Checked;

            this.ValuesModified |= this.JobProps.maintKey != this.textBoxMaintenanceKey.Text;

            this.ValuesModified |= this.JobProps.clientIdAuditLog != textBoxAuditLogID.Text;
            this.ValuesModified |= this.JobProps.writeAuditLog != checkBoxAuditLog.Checked;
            this.ValuesModified |= this.JobProps.pathAuditLog != this.textBoxAuditLogPath.Text;
        }

        #endregion


    }
}
