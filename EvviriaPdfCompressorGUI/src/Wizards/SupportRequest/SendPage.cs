/*
 * Implements the last page of the support-request wizard, which hands the collected data over in
 * one of three ways: upload over HTTP, a MAPI mail draft, or a zip saved where the user chooses.
 * Each button handler creates the temp folder, subscribes one completion handler to the shared
 * license worker and starts it. The worker writes a license request file off the UI thread. The
 * completion handler then runs on the UI thread, builds the zip through createPackage and delivers
 * it. The HTTP path starts a second worker for the upload, and its token source lets OnFormClose
 * cancel the upload.
 */
using System;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Resources;
using System.IO.Compression;
using System.IO;
using System.Threading;
using System.Linq;
using Evviria.Common.Utilities.Communication;
using LicensingService.Models;
using LicensingAPI.Client;
using System.ComponentModel;
using System.Threading.Tasks;
using Evviria.PdfCompressor.GUI.Dialogs;


namespace Evviria.PdfCompressor.GUI.Wizards.SupportRequest
{
    public class SendPage : BaseWizardPage
    {
        /// <summary>
        /// Shared wizard data: it supplies description, contact details, attachments, jobs and log
        /// paths, and receives the built archive's path in Package.
        /// </summary>
        private SupportRequestWizardData _data;
        /// <summary>
        /// Only non-null from LicenseRequestCompletedSendHttp until sendHttp_finished, so
        /// OnFormClose uses it to tell whether an upload is in progress.
        /// </summary>
        CancellationTokenSource _cancelTokenSource;

        // license request blocks this application, too. So create the license file in a background thread.
        private AutoResetEvent requestFileWritten;
        /// <summary>
        /// Set by createTempFolder before any worker starts; createPackage writes the zip into this
        /// folder.
        /// </summary>
        private string tempPath;
        /// <summary>
        /// Set by requestLicense on the worker thread and read later by createPackage, which adds
        /// the file and deletes it if it exists by then.
        /// </summary>
        private string requestFile;
        /// <summary>
        /// Outcome of the last createPackage call; the mail path closes the form only when this is
        /// true.
        /// </summary>
        private bool success = true;

        /// <summary>
        /// Relative to the user's temp folder; the request file and the zip share it, so
        /// createPackage finds both in one place.
        /// </summary>
        private const string TEMP_SUBDIR = @"Evviria\Maestro_SupportRequests";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button sendByHttpButton;
        private System.Windows.Forms.Button sendByMailButton;
        private System.Windows.Forms.Label labelGdpr;
        private System.Windows.Forms.Label labelSummary;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.ComponentModel.BackgroundWorker backgroundWorkerHttp;
        private System.Windows.Forms.Button buttonSaveZip;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLicense;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        public SendPage(SupportRequestWizardData data)
        {
            InitializeComponent();
            
            this.Title = Strings.CAP_SUPPORT_REQUEST_WIZARD_PAGE_SEND;
            _data = data;
            PageEnabled = false;
        }

        /// <summary>
        /// Create a .zip archive in the temp folder for all files that should be attached.
        /// Also adds the license request file from the same temp folder, if it was written.
        /// </summary>
        private void createPackage()
        {           
            // The archive name is built only from the local time, to the second, in the form
            // yyyyMMdd-hhmmss.zip.
            DateTime localDate = DateTime.Now;
            var suffix = localDate.ToString(@"yyyyMMdd-hhmmss") + ".zip";
            var archivename = suffix;
            try
            {
                archivename = Path.Combine(tempPath, archivename);
                using (var archive = ZipFile.Open(archivename, ZipArchiveMode.Create))
                {
                    // Package is recorded as soon as the file is created, before any entry is
                    // written, so it is set even when a later entry throws.
                    _data.Package = archivename;

                    // Entries are added in this order: description, log files, job definition,
                    // user attachments, and finally the license request.
                    AddDescriptionToPackage(archive);
                    AddLogfileToPackage(archive);
                    AddJobDefinitionToPackage(archive);

                    foreach (var file in _data.Attachments)
                    {
                        // Only the file name is used as the entry name, so two attachments with
                        // the same name from different folders give two entries with the same
                        // name.
                        archive.CreateEntryFromFile(file, Path.GetFileName(file));
                    }

                    // add request file for licensing agent
                    if (!string.IsNullOrEmpty(requestFile) && File.Exists(requestFile))
                    {
                        archive.CreateEntryFromFile(requestFile, Path.GetFileName(requestFile));
                        // The request file is deleted once it is copied into the archive, so only
                        // the zip is left in the temp folder.
                        File.Delete(requestFile);
                    }
                }
                success = true;
            }
            catch (Exception e)
            {
                // Any exception while building the zip shows an error and clears success, but the
                // calling handler still goes on to deliver whatever Package points to.
                success = false;
                MessageBoxController.Show(e.Message, Strings.MSG_ERR_CREATE_ATTACHMENT, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores the description in a file "description.txt" in the package.
        /// </summary>
        /// <param name="zip"></param>
        private void AddDescriptionToPackage(ZipArchive zip)
        {
            var entry = zip.CreateEntry("description.txt");
            using (var stream = entry.Open())
            {
                // The writer is not disposed, so Flush is what pushes its buffered text into the
                // entry stream before the stream closes; without it the entry would be empty.
                var writer = new StreamWriter(stream);
                writer.Write(_data.FullDescription);
                writer.Flush();
            }
        }

        /// <summary>
        /// Stores the logfile in the package if it exists.
        /// </summary>
        /// <param name="zip"></param>
        private void AddLogfileToPackage(ZipArchive zip)
        {
            // normal log file
            if (_data.IncludeLogFile)
            {
                // A missing log file that was requested only produces a warning, and the package
                // is still built without it.
                if (File.Exists(_data.LogFile))
                {
                    var entry = zip.CreateEntry(Path.GetFileName(_data.LogFile));
                    // FileShare.ReadWrite allows reading a log file that another writer still has
                    // open.
                    using (var fileStream = new FileStream(_data.LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (var stream = entry.Open())
                    {
                        fileStream.CopyTo(stream);
                    }
                }
                else
                {
                    MessageBoxController.Show(string.Format(Strings.MSG_WARN_LOGFILE_NOT_FOUND, _data.LogFile), Strings.CAP_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // logfile backup (e.g. from a crash)
            var backup = _data.LogFileBackup;
            // The backup log is skipped silently when absent, unlike the main log file.
            if (_data.IncludeBackupLogFile && File.Exists(backup))
            {
                var entry = zip.CreateEntry(Path.GetFileName(backup));
                using (var fileStream = new FileStream(backup, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var stream = entry.Open())
                {
                    fileStream.CopyTo(stream);
                }
            }
        }

        /// <summary>
        /// Stores the job definition in the package, either as selected Job or 
        /// as a file "jobs.dat" with all available jobs.
        /// </summary>
        /// <param name="zip"></param>
        private void AddJobDefinitionToPackage(ZipArchive zip)
        {
            // With a selected job the entry is named after that job, for example a job named
            // "Scan" gives Scan.dat; with none, jobs.dat holds every job from ExportJobs.
            var filename = (_data.SelectedJob != null ? _data.SelectedJob.Name : "jobs") + ".dat";
            var entry = zip.CreateEntry(filename);
            using (var stream = entry.Open())
            {
                if (_data.SelectedJob != null)
                {
                    _data.SelectedJob.Properties.Save(stream, _data.SelectedJob.Index);
                }
                else
                {
                    _data.ExportJobs(stream);
                }
            }
        }

        /// <summary>
        /// DoWork of the license worker, so it runs off the UI thread. The name contains the local
        /// time to the minute and the machine name.
        /// </summary>
        private void requestLicense(object sender, DoWorkEventArgs e)
        {
            // request license file
            var name = string.Format("request_{0}_{1}.txt", DateTime.Now.ToString(@"yyyy-MM-dd_HH'h'mm"), Environment.MachineName);
            requestFile = Path.Combine(Path.GetTempPath(), TEMP_SUBDIR, name);
            requestFileWritten = new AutoResetEvent(false);

            // The engine signals requestFileWritten once the file is written.
            _data.Engine.RequestLicense(requestFile, requestFileWritten);
            // license request may hang sometimes -> wait only up to 3 seconds
            requestFileWritten.WaitOne(3000);
        }

        /// <summary>
        /// Event is called when the license request process has completed.
        /// Build the ZIP archive and move it to the file selected by the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LicenseRequestCompletedSaveZip(object sender, RunWorkerCompletedEventArgs e)
        {
            // The zip is built first in the temp folder and then moved to the path chosen in the
            // save dialog.
            createPackage();
            this.Wizard.FinishedProcessing();
            backgroundWorkerLicense.RunWorkerCompleted -= LicenseRequestCompletedSaveZip;

            try
            {
                // File.Move throws if the target exists, so an existing target is deleted first,
                // and only when a package exists, so a failed build keeps the user's old file.
                if (File.Exists(_data.Package) && File.Exists(saveFileDialog1.FileName))
                {
                    File.Delete(saveFileDialog1.FileName);
                }
                File.Move(_data.Package, saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                string message = string.Format(Strings.MSG_ERR_READ_ATTACHMENT, ex.GetType().Name, ex.Message);
                MessageBoxController.Show(message, buttonSaveZip.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event is called when the license request process has completed.
        /// Create MAPI mail and close the application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LicenseRequestCompletedSendMail(object sender, RunWorkerCompletedEventArgs e)
        {
            // create the temp zip file.
            createPackage();

            // A return value above zero from SendMailPopup is a MAPI error code, shown in the
            // message and keeping the form open.
            int rSend = 0;
            string message = _data.Description;
            MAPI mapi = new MAPI();
            // A failed createPackage can leave no file, so the mail opens without an attachment
            // rather than failing.
            if (File.Exists(_data.Package))
            {
                mapi.AddAttachment(_data.Package);
            }

            mapi.AddRecipientTo(Res.SUPPORT_EMAIL);
            rSend = mapi.SendMailPopup(string.Format(Strings.STR_SUPPORT_SUBJECT, Res.PRODUCTNAME), message);

            if (File.Exists(_data.Package))
            {
                // The temporary zip is deleted once SendMailPopup returns.
                File.Delete(_data.Package);
            }

            this.Wizard.FinishedProcessing();
            backgroundWorkerLicense.RunWorkerCompleted -= LicenseRequestCompletedSendMail;

            if (rSend > 0)
            {
                MessageBoxController.Show(Strings.MSG_MAPI_ERROR + " (" + rSend + ")", sendByMailButton.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (success)
            {
                // The form closes only when the mail call returned zero and the package was built.
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// Event is called when the license request process has completed.
        /// Send the request via HTTP.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LicenseRequestCompletedSendHttp(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the package cannot be read, this block restores the UI and unsubscribes here,
            // because no upload starts and sendHttp_finished will not run.
            createPackage();

            byte[] attachment;
            try
            {
                attachment = File.ReadAllBytes(_data.Package);
            }
            catch (Exception ex)
            {
                string message = string.Format(Strings.MSG_ERR_READ_ATTACHMENT, ex.GetType().Name, ex.Message);
                MessageBox.Show(this, message, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                progressBar.Hide();
                sendByHttpButton.Enabled = true;
                this.Wizard.FinishedProcessing();
                backgroundWorkerLicense.RunWorkerCompleted -= LicenseRequestCompletedSendHttp;
                return;
            }

            // prepare data for POST
            var request = new LicensingService.Models.SupportRequest
            {
                Name = _data.Name,
                Email = _data.Email,
                Company = _data.Company,
                Subject = Res.PRODUCTNAME + " " + Strings.CAP_SUPPORT_REQUEST,
                Message = _data.Description,
                Data = attachment,
                ProductNumber = Res.PRODUCTNUMBER,
            };
            // Created before RunWorkerAsync so that sendHttp finds the token, and so that
            // OnFormClose sees an upload as running from this point on.
            _cancelTokenSource = new CancellationTokenSource();
            _data.UpdateLastEmail();

            // send request to server
            backgroundWorkerHttp.RunWorkerAsync(request);
        }

        /// <summary>
        /// Runs on the HTTP worker thread and blocks on task.Result; any failure of the task
        /// arrives wrapped in an AggregateException.
        /// </summary>
        private void sendHttp(object sender, DoWorkEventArgs e)
        {
            var request = (LicensingService.Models.SupportRequest)e.Argument;
            using (var client = new RestApiClient())
            {
                var task = client.SendSupportRequestAsync(
                    request,
                    _cancelTokenSource.Token);

                try
                {
                    e.Result = task.Result;
                }
                catch (AggregateException ex)
                {
                    // Once OnFormClose has called CancelAsync, any failure is reported as a
                    // cancellation.
                    if (backgroundWorkerHttp.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    Exception tmp = ex;
                    while (tmp.InnerException != null)
                    {
                        // A TaskCanceledException in the chain counts as cancellation only when the
                        // token was cancelled, and ends the worker as Cancelled. Otherwise (e.g. a
                        // timeout) the innermost exception is rethrown, so e.Error shows the root cause.
                        if (tmp is TaskCanceledException && _cancelTokenSource.IsCancellationRequested)
                        {
                            e.Cancel = true;
                            return;
                        }
                        tmp = tmp.InnerException;
                    }

                    // The loop only tests links that have an inner exception, so a
                    // TaskCanceledException that is itself innermost is rethrown. For example,
                    // with AggregateException → HttpRequestException → WebException, the
                    // WebException is thrown and becomes e.Error.
                    throw tmp;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after every upload outcome. The cleanup below (token source, temp
        /// zip, button, processing state, handler) is done first so that cancel, error and success
        /// all leave the page reusable.
        /// </summary>
        private void sendHttp_finished(object sender, RunWorkerCompletedEventArgs e)
        {
            if(_cancelTokenSource != null)
            {
                _cancelTokenSource.Dispose();
                _cancelTokenSource = null;
            }

            if (File.Exists(_data.Package))
            {
                File.Delete(_data.Package);
            }

            progressBar.Hide();

            sendByHttpButton.Enabled = true;
            this.Wizard.FinishedProcessing();
            // The HTTP path's license handler stays subscribed until here, since the upload
            // outlives the license worker's completion.
            backgroundWorkerLicense.RunWorkerCompleted -= LicenseRequestCompletedSendHttp;

            if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (e.Error != null)
            {
                var message = string.Format(Strings.MSG_ERR_HTTP_SEND, e.Error.GetType().Name, e.Error.Message);
                MessageBox.Show(this, message, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Abort;
                return;
            }

            // On success, Result holds the boxed int returned by SendSupportRequestAsync, shown as
            // the ticket number.
            var ticketId = (int)e.Result;
            var ticketMessage = string.Format(Strings.MSG_SUPPORT_TICKET_CREATED, ticketId);
            MessageBox.Show(this, ticketMessage, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            this.ParentForm.Close();
        }

        /// <summary>
        /// Acts only while an upload is running. It asks both the worker and the HTTP call to stop
        /// and cancels this close. If cancelling throws before e.Cancel is set, the close goes
        /// ahead.
        /// </summary>
        public override void OnFormClose(object sender, FormClosingEventArgs e)
        {
			if (_cancelTokenSource != null)
			{
				try
                {
                    backgroundWorkerHttp.CancelAsync();
                    _cancelTokenSource.Cancel();
                    e.Cancel = true;
                }
                catch { }
			}
        }

        /// <summary>
        /// Creates the temp folder where all support request attachments will be stored.
        /// </summary>
        /// <returns>true if the folder was created, false on error</returns>
        private bool createTempFolder()
        {
            try
            {
                // Same folder requestLicense combines for the request file.
                tempPath = Path.Combine(Path.GetTempPath(), TEMP_SUBDIR);
                Directory.CreateDirectory(tempPath);
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxController.Show(ex.Message, Strings.MSG_ERR_CREATE_ATTACHMENT, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // No worker will run after this failure, so the UI state that the completion
                // handlers would restore is restored here.
                sendByHttpButton.Enabled = true;
                this.Wizard.FinishedProcessing();
                return false;
            }
        }

        private void sendByHttpButton_Click(object sender, EventArgs e)
        {
            // Only the HTTP path shows the progress bar and disables its button; the mail and save
            // paths rely on StartProcessing alone.
            progressBar.Show();
            sendByHttpButton.Enabled = false;
            this.Wizard.StartProcessing();

            if (!createTempFolder())
                return;

            // ask LicensingAPI for the license request
            backgroundWorkerLicense.RunWorkerCompleted += LicenseRequestCompletedSendHttp;
            // The license worker is shared, so the handler subscribed just before starting it
            // decides what happens with the package; each path unsubscribes its handler when it
            // ends.
            backgroundWorkerLicense.RunWorkerAsync();
        }

        private void sendByMailButton_Click(object sender, EventArgs e)
        {
            this.Wizard.StartProcessing();

            if (!createTempFolder())
                return;

            // ask LicensingAPI for the license request
            backgroundWorkerLicense.RunWorkerCompleted += LicenseRequestCompletedSendMail;
            backgroundWorkerLicense.RunWorkerAsync();
        }

        private void buttonSaveZip_Click(object sender, EventArgs e)
        {
            // Suggested file name to the minute; the user may change it, and the completion
            // handler later reads FileName for the move.
            saveFileDialog1.FileName = "SupportRequest_" + DateTime.Now.ToString(@"yyyyMMdd-hhmm") + ".zip";
            var result = saveFileDialog1.ShowDialog();
            // Cancelling the dialog does nothing and starts no worker.
            if (result == DialogResult.OK)
            {
                this.Wizard.StartProcessing();

                if (!createTempFolder())
                    return;

                // ask LicensingAPI for the license request
                backgroundWorkerLicense.RunWorkerCompleted += LicenseRequestCompletedSaveZip;
                backgroundWorkerLicense.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Disposes the designer components container, when present, before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The HTTP worker supports cancellation and has
        /// fixed handlers, while the license worker only has DoWork fixed here because its
        /// completion handler is attached per button.
        /// </summary>
        private void InitializeComponent()
        {
            this.sendByHttpButton = new System.Windows.Forms.Button();
            this.sendByMailButton = new System.Windows.Forms.Button();
            this.labelGdpr = new System.Windows.Forms.Label();
            this.labelSummary = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.backgroundWorkerHttp = new System.ComponentModel.BackgroundWorker();
            this.buttonSaveZip = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorkerLicense = new System.ComponentModel.BackgroundWorker();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(474, 35);
            // 
            // sendByHttpButton
            // 
            this.sendByHttpButton.AutoSize = true;
            this.sendByHttpButton.Location = new System.Drawing.Point(2, 2);
            this.sendByHttpButton.Margin = new System.Windows.Forms.Padding(2);
            this.sendByHttpButton.Name = "sendByHttpButton";
            this.sendByHttpButton.Size = new System.Drawing.Size(144, 23);
            this.sendByHttpButton.TabIndex = 7;
            this.sendByHttpButton.Text = "CAP_BTN_SEND_HTTP";
            this.sendByHttpButton.UseVisualStyleBackColor = true;
            this.sendByHttpButton.Click += new System.EventHandler(this.sendByHttpButton_Click);
            // 
            // sendByMailButton
            // 
            this.sendByMailButton.AutoSize = true;
            this.sendByMailButton.Location = new System.Drawing.Point(150, 2);
            this.sendByMailButton.Margin = new System.Windows.Forms.Padding(2);
            this.sendByMailButton.Name = "sendByMailButton";
            this.sendByMailButton.Size = new System.Drawing.Size(165, 23);
            this.sendByMailButton.TabIndex = 0;
            this.sendByMailButton.Text = "CAP_BTN_TO_MAILCLIENT";
            this.sendByMailButton.UseVisualStyleBackColor = true;
            this.sendByMailButton.Click += new System.EventHandler(this.sendByMailButton_Click);
            // 
            // labelGdpr
            // 
            this.labelGdpr.AutoSize = true;
            this.labelGdpr.Location = new System.Drawing.Point(12, 112);
            this.labelGdpr.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelGdpr.Name = "labelGdpr";
            this.labelGdpr.Size = new System.Drawing.Size(184, 13);
            this.labelGdpr.TabIndex = 8;
            this.labelGdpr.Text = "MSG_SUPPORT_REQUEST_GDPR";
            // 
            // labelSummary
            // 
            this.labelSummary.AutoSize = true;
            this.labelSummary.Location = new System.Drawing.Point(12, 49);
            this.labelSummary.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelSummary.Name = "labelSummary";
            this.labelSummary.Size = new System.Drawing.Size(183, 13);
            this.labelSummary.TabIndex = 9;
            this.labelSummary.Text = "MSG_SUPPORT_REQUEST_SEND";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(3, 57);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(451, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 10;
            this.progressBar.Visible = false;
            // 
            // backgroundWorkerHttp
            // 
            this.backgroundWorkerHttp.WorkerSupportsCancellation = true;
            this.backgroundWorkerHttp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendHttp);
            this.backgroundWorkerHttp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendHttp_finished);
            // 
            // buttonSaveZip
            // 
            this.buttonSaveZip.Location = new System.Drawing.Point(2, 29);
            this.buttonSaveZip.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSaveZip.Name = "buttonSaveZip";
            this.buttonSaveZip.Size = new System.Drawing.Size(144, 23);
            this.buttonSaveZip.TabIndex = 11;
            this.buttonSaveZip.Text = "CAP_BTN_SAVEASZIP";
            this.buttonSaveZip.UseVisualStyleBackColor = true;
            this.buttonSaveZip.Click += new System.EventHandler(this.buttonSaveZip_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "zip";
            this.saveFileDialog1.Filter = "*.zip|*.zip";
            // 
            // backgroundWorkerLicense
            // 
            this.backgroundWorkerLicense.DoWork += new System.ComponentModel.DoWorkEventHandler(this.requestLicense);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sendByHttpButton);
            this.flowLayoutPanel1.Controls.Add(this.sendByMailButton);
            this.flowLayoutPanel1.Controls.Add(this.buttonSaveZip);
            this.flowLayoutPanel1.Controls.Add(this.progressBar);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 255);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(461, 100);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // SendPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 366);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.labelSummary);
            this.Controls.Add(this.labelGdpr);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SendPage";
            this.Controls.SetChildIndex(this.labelGdpr, 0);
            this.Controls.SetChildIndex(this.labelSummary, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
