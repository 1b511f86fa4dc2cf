/*
 * Lets the user choose which job definition, log files and extra files go with the support
 * request. The constructor builds the choices from the shared data: a job list shifted one place
 * by a leading all-jobs entry, log-file check boxes that are enabled only when their file exists,
 * and an attachment list. The user adds attachments through a file dialog and removes them with
 * Delete. LeavePage maps every choice back into the same data object.
 */
using System.IO;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Wizards.SupportRequest
{
    /// <summary>
    /// Second page of the support request: which job definition goes along (one or all), whether
    /// the log file and its backup are included, and further files to attach.
    /// </summary>
    public class FilesPage : BaseWizardPage
    {
        private readonly SupportRequestWizardData _data;
        private readonly ComboBox comboBoxJobs;
        private readonly CheckBox checkBoxLogFile;
        private readonly CheckBox checkBoxBackupLogFile;
        private readonly ListBox listBoxAttachments;

        public FilesPage(SupportRequestWizardData data)
        {
            _data = data;
            Title = Strings.CAP_SUPPORT_REQUEST_WIZARD_PAGE_FILES;

            // The first entry stands for all jobs.
            comboBoxJobs = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
            // Index 0 is the all-jobs entry, so job i of JobList appears at index i + 1 in the
            // box, and LeavePage undoes that shift.
            comboBoxJobs.Items.Add("*");
            if (data.JobList != null)
            {
                foreach (JobData job in data.JobList)
                {
                    comboBoxJobs.Items.Add(job.Name);
                }
            }
            // IndexOf gives -1 for a job that is not in the list, and a missing job or list also
            // gives -1, so adding 1 selects the all-jobs entry. For example, the third job (index
            // 2) selects item 3.
            int current = data.CurrentJob != null && data.JobList != null ? data.JobList.IndexOf(data.CurrentJob) : -1;
            comboBoxJobs.SelectedIndex = current + 1;

            checkBoxLogFile = new CheckBox { Text = CaptionManager.GetCaption("CAP_CHECK_LOGFILE"), AutoSize = true };
            // The log file box starts ticked only when the file exists. A missing or unnamed file
            // leaves it unticked and disabled, so the log cannot be included.
            checkBoxLogFile.Enabled = checkBoxLogFile.Checked = !string.IsNullOrEmpty(data.LogFile) && File.Exists(data.LogFile);
            checkBoxBackupLogFile = new CheckBox { Text = CaptionManager.GetCaption("CAP_CHK_BACKUP_LOGFILE"), AutoSize = true };
            // Unlike the log file, the backup starts unticked even when it exists, so the user
            // must tick it.
            checkBoxBackupLogFile.Enabled = !string.IsNullOrEmpty(data.LogFileBackup) && File.Exists(data.LogFileBackup);

            listBoxAttachments = new ListBox { Width = 400, Height = 120, HorizontalScrollbar = true };
            // Attachments must not be null here. The list starts with whatever the data already
            // holds.
            listBoxAttachments.Items.AddRange(data.Attachments.ToArray());
            Button buttonAdd = new Button { Text = CaptionManager.GetCaption("CAP_BTN_SUPPORT_ATTACHMENTS"), AutoSize = true };
            buttonAdd.Click += (sender, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        foreach (string file in dialog.FileNames)
                        {
                            // Files already in the list are skipped, so choosing the same file
                            // twice adds it only once.
                            if (!listBoxAttachments.Items.Contains(file))
                            {
                                listBoxAttachments.Items.Add(file);
                            }
                        }
                    }
                }
            };
            listBoxAttachments.KeyDown += (sender, e) =>
            {
                // Only the selected entry is removed. With nothing selected (index -1), Delete
                // does nothing.
                if (e.KeyCode == Keys.Delete && listBoxAttachments.SelectedIndex >= 0)
                {
                    listBoxAttachments.Items.RemoveAt(listBoxAttachments.SelectedIndex);
                }
            };

            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            panel.Controls.Add(new Label { Text = CaptionManager.GetCaption("CAP_SUPPORT_REQUEST_JOBS"), AutoSize = true });
            panel.Controls.Add(comboBoxJobs);
            panel.Controls.Add(checkBoxLogFile);
            panel.Controls.Add(checkBoxBackupLogFile);
            panel.Controls.Add(new Label { Text = CaptionManager.GetCaption("CAP_SUPPORT_ATTACHMENTS"), AutoSize = true });
            panel.Controls.Add(listBoxAttachments);
            panel.Controls.Add(buttonAdd);
            Controls.Add(panel);
            panel.BringToFront();
        }

        public override void LeavePage()
        {
            // Index 0 (all jobs) gives null, and any other index maps back to JobList[index - 1].
            _data.SelectedJob = comboBoxJobs.SelectedIndex > 0 ? _data.JobList[comboBoxJobs.SelectedIndex - 1] : null;
            _data.IncludeLogFile = checkBoxLogFile.Checked;
            _data.IncludeBackupLogFile = checkBoxBackupLogFile.Checked;
            // Clearing and refilling the list makes the data hold exactly the entries shown, in
            // list order, so removals made with Delete carry over too.
            _data.Attachments.Clear();
            foreach (string file in listBoxAttachments.Items)
            {
                _data.Attachments.Add(file);
            }
        }
    }
}
