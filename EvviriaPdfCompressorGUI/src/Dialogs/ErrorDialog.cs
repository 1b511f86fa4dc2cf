/*
 * Shows an error caption and message in a modal dialog with buttons to close, close with
 * OK-to-all, open the log file, stop all jobs, send a support request or open the manual. The
 * constructor stores the main form and log path, builds the controls, then runs the caption setup
 * on them. Callers call SetJob before ShowDialog so that a support request carries the job, and
 * read OkToAll once ShowDialog returns. The stop, support and manual buttons all hand off to the
 * main form and leave the dialog open.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.Common.Utilities.UI;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class ErrorDialog : LocalizedDialog
	{
		/// <summary>
		/// OkToAll is reset before the controls are built, and the caption setup runs only after
		/// InitializeComponent has created the controls.
		/// </summary>
		public ErrorDialog(MainForm mainForm, string logFilePath)
		{
			this._mainForm = mainForm;
			this._logFilePath = logFilePath;
			this.OkToAll = false;
			this.InitializeComponent();
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
		}

		/// <summary>
		/// Set only by the OK-to-all button, so every other way of closing leaves it false.
		/// </summary>
		public bool OkToAll { get; private set; }

		public void SetJob(JobData job)
		{
			this._job = job;
		}

		/// <summary>
		/// Returns no DialogResult; callers read OkToAll afterwards instead.
		/// </summary>
		public void ShowDialog(IWin32Window window, string caption, string message)
		{
			this.labelErrorCaption.Text = caption;
			this.textBoxErrorMessage.Text = message;
			// The dialog is centred on the screen rather than on the owner window that is passed
			// in.
			base.CenterToScreen();
			// Only a main form in the Normal state is activated.
			if (this._mainForm.WindowState == FormWindowState.Normal)
			{
				this._mainForm.Activate();
				this._mainForm.Focus();
			}
			// This blocks until the dialog closes, and its DialogResult is discarded.
			base.ShowDialog(window);
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void buttonOkToAll_Click(object sender, EventArgs e)
		{
			this.OkToAll = true;
			base.Close();
		}

		private void buttonShowLogfile_Click(object sender, EventArgs e)
		{
            string filename = this._logFilePath;
			// A relative log path is resolved against the entry assembly's folder, not the working
			// directory.
			if (!System.IO.Path.IsPathRooted(filename))
			{
				// For example, with the log path "errors.log" and the entry assembly at
				// C:\App\app.exe, the file opened is C:\App\errors.log.
				filename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), filename);
			}
			try
			{
				ProcessStartInfo startInfo = new ProcessStartInfo(filename);
				// Shell execute opens the log in the program associated with its file type.
				startInfo.UseShellExecute = true;
				Process.Start(startInfo);
				return;
            }
			catch
			{
				// Any failure to open the log shows the resolved path.
				MessageBox.Show(string.Format(Evviria.PdfCompressor.GUI.Resources.Strings.MSG_FAILED_SHOW_LOGFILE, filename), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void buttonStopAllJobs_Click(object sender, EventArgs e)
		{
			// Stopping jobs leaves this dialog open.
			this._mainForm.StopAllJobs();
		}

		private void buttonSendSupportRequest_Click(object sender, EventArgs e)
		{
			// The job is whatever SetJob last stored, or null if SetJob was never called.
			this._mainForm.ShowSupportRequestDialog(this._job, this.textBoxErrorMessage.Text);
		}

		private void ButtonOpenManual_Click(object sender, EventArgs e)
		{
			this._mainForm.OpenManual();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorDialog));
			this.labelErrorCaption = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonShowLogfile = new System.Windows.Forms.Button();
			this.buttonStopAllJobs = new System.Windows.Forms.Button();
			this.textBoxErrorMessage = new System.Windows.Forms.TextBox();
			this.labelCheck = new System.Windows.Forms.Label();
			this.labelIcon = new System.Windows.Forms.Label();
			this.buttonOkToAll = new System.Windows.Forms.Button();
			this.buttonSendSupportRequest = new System.Windows.Forms.Button();
			this.buttonOpenManual = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.labelErrorCaption.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.labelErrorCaption.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.labelErrorCaption.Location = new System.Drawing.Point(54, 13);
			this.labelErrorCaption.Name = "labelErrorCaption";
			this.labelErrorCaption.Size = new System.Drawing.Size(560, 39);
			this.labelErrorCaption.TabIndex = 0;
			this.labelErrorCaption.Text = "label1";
			this.buttonOk.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.Location = new System.Drawing.Point(539, 229);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "CAP_BTN_OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.buttonShowLogfile.Anchor = (System.Windows.Forms.AnchorStyles.Bottom);
			this.buttonShowLogfile.AutoSize = true;
			this.buttonShowLogfile.Location = new System.Drawing.Point(267, 190);
			this.buttonShowLogfile.Name = "buttonShowLogfile";
			this.buttonShowLogfile.Size = new System.Drawing.Size(156, 23);
			this.buttonShowLogfile.TabIndex = 2;
			this.buttonShowLogfile.Text = "CAP_BTN_SHOW_LOGFILE";
			this.buttonShowLogfile.UseVisualStyleBackColor = true;
			this.buttonShowLogfile.Click += new System.EventHandler(this.buttonShowLogfile_Click);
			this.buttonStopAllJobs.Anchor = (System.Windows.Forms.AnchorStyles.Bottom);
			this.buttonStopAllJobs.AutoSize = true;
			this.buttonStopAllJobs.Location = new System.Drawing.Point(267, 229);
			this.buttonStopAllJobs.Name = "buttonStopAllJobs";
			this.buttonStopAllJobs.Size = new System.Drawing.Size(159, 23);
			this.buttonStopAllJobs.TabIndex = 3;
			this.buttonStopAllJobs.Text = "CAP_BTN_STOP_ALL_JOBS";
			this.buttonStopAllJobs.UseVisualStyleBackColor = true;
			this.buttonStopAllJobs.Click += new System.EventHandler(this.buttonStopAllJobs_Click);
			this.textBoxErrorMessage.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.textBoxErrorMessage.Location = new System.Drawing.Point(16, 57);
			this.textBoxErrorMessage.Multiline = true;
			this.textBoxErrorMessage.Name = "textBoxErrorMessage";
			this.textBoxErrorMessage.ReadOnly = true;
			this.textBoxErrorMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxErrorMessage.Size = new System.Drawing.Size(598, 127);
			this.textBoxErrorMessage.TabIndex = 4;
			this.labelCheck.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right);
			this.labelCheck.Location = new System.Drawing.Point(14, 195);
			this.labelCheck.Name = "labelCheck";
			this.labelCheck.Size = new System.Drawing.Size(234, 31);
			this.labelCheck.TabIndex = 5;
			this.labelCheck.Text = "CAP_CHECK_LOGFILE";
			this.labelIcon.Image = Evviria.PdfCompressor.GUI.Properties.Resources.Error;
			this.labelIcon.Location = new System.Drawing.Point(16, 13);
			this.labelIcon.Name = "labelIcon";
			this.labelIcon.Size = new System.Drawing.Size(32, 32);
			this.labelIcon.TabIndex = 6;
			this.buttonOkToAll.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOkToAll.Location = new System.Drawing.Point(458, 229);
			this.buttonOkToAll.Name = "buttonOkToAll";
			this.buttonOkToAll.Size = new System.Drawing.Size(75, 23);
			this.buttonOkToAll.TabIndex = 7;
			this.buttonOkToAll.Text = "CAP_BTN_OKTOALL";
			this.buttonOkToAll.UseVisualStyleBackColor = true;
			this.buttonOkToAll.Click += new System.EventHandler(this.buttonOkToAll_Click);
			this.buttonSendSupportRequest.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonSendSupportRequest.AutoSize = true;
			this.buttonSendSupportRequest.Location = new System.Drawing.Point(16, 229);
			this.buttonSendSupportRequest.Name = "buttonSendSupportRequest";
			this.buttonSendSupportRequest.Size = new System.Drawing.Size(231, 23);
			this.buttonSendSupportRequest.TabIndex = 8;
			this.buttonSendSupportRequest.Text = "CAP_BTN_CREATE_SUPPORT_REQUEST";
			this.buttonSendSupportRequest.UseVisualStyleBackColor = true;
			this.buttonSendSupportRequest.Click += new System.EventHandler(this.buttonSendSupportRequest_Click);
			this.buttonOpenManual.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOpenManual.Location = new System.Drawing.Point(458, 190);
			this.buttonOpenManual.Name = "buttonOpenManual";
			this.buttonOpenManual.Size = new System.Drawing.Size(156, 23);
			this.buttonOpenManual.TabIndex = 9;
			this.buttonOpenManual.Text = "CAP_OPEN_MANUAL";
			this.buttonOpenManual.UseVisualStyleBackColor = true;
			this.buttonOpenManual.Click += new System.EventHandler(this.ButtonOpenManual_Click);
			base.AcceptButton = this.buttonOk;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(634, 271);
			base.Controls.Add(this.buttonOpenManual);
			base.Controls.Add(this.buttonSendSupportRequest);
			base.Controls.Add(this.buttonOkToAll);
			base.Controls.Add(this.labelIcon);
			base.Controls.Add(this.labelCheck);
			base.Controls.Add(this.textBoxErrorMessage);
			base.Controls.Add(this.buttonStopAllJobs);
			base.Controls.Add(this.buttonShowLogfile);
			base.Controls.Add(this.buttonOk);
			base.Controls.Add(this.labelErrorCaption);
			base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(650, 300);
			base.Name = "ErrorDialog";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = "CAP_ERROR";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// This is the target of the activation, stop, support and manual calls; it is never
		/// null-checked, so the caller must pass a form.
		/// </summary>
		private MainForm _mainForm;

		private JobData _job;

		private string _logFilePath = string.Empty;

		private System.Windows.Forms.Label labelErrorCaption;

		/// <summary>
		/// This is also the AcceptButton, so pressing Enter closes the dialog with OkToAll left
		/// false.
		/// </summary>
		private System.Windows.Forms.Button buttonOk;

		private System.Windows.Forms.Button buttonShowLogfile;

		private System.Windows.Forms.Button buttonStopAllJobs;

		private System.Windows.Forms.TextBox textBoxErrorMessage;

		private System.Windows.Forms.Label labelCheck;

		private System.Windows.Forms.Label labelIcon;

		private System.Windows.Forms.Button buttonOkToAll;

		private System.Windows.Forms.Button buttonSendSupportRequest;

		private System.Windows.Forms.Button buttonOpenManual;
	}
}
