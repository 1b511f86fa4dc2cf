namespace Evviria.PdfCompressor.GUI.Dialogs
{
    partial class JobOptionsDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobOptionsDialog));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxErrorHandling = new System.Windows.Forms.GroupBox();
            this.checkBoxContinueOnError = new System.Windows.Forms.CheckBox();
            this.groupBoxMaintenance = new System.Windows.Forms.GroupBox();
            this.textBoxMaintenanceKey = new System.Windows.Forms.TextBox();
            this.labelMaintenanceKey = new System.Windows.Forms.Label();
            this.labelMaintenanceDecription = new System.Windows.Forms.Label();
            this.textBoxAuditLogPath = new System.Windows.Forms.TextBox();
            this.groupBoxAuditLog = new System.Windows.Forms.GroupBox();
            this.textBoxAuditLogID = new System.Windows.Forms.TextBox();
            this.labelAuditLogID = new System.Windows.Forms.Label();
            this.buttonInputBrowseAuditLog = new System.Windows.Forms.Button();
            this.checkBoxAuditLog = new System.Windows.Forms.CheckBox();
            this.labelAuditlog = new System.Windows.Forms.Label();
            this.groupBoxErrorHandling.SuspendLayout();
            this.groupBoxMaintenance.SuspendLayout();
            this.groupBoxAuditLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(256, 383);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.buttonOK.Location = new System.Drawing.Point(141, 383);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(107, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "CAP_BTN_OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBoxErrorHandling
            // 
            this.groupBoxErrorHandling.Controls.Add(this.checkBoxContinueOnError);
            this.groupBoxErrorHandling.Location = new System.Drawing.Point(16, 15);
            this.groupBoxErrorHandling.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxErrorHandling.Name = "groupBoxErrorHandling";
            this.groupBoxErrorHandling.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxErrorHandling.Size = new System.Drawing.Size(479, 59);
            this.groupBoxErrorHandling.TabIndex = 2;
            this.groupBoxErrorHandling.TabStop = false;
            this.groupBoxErrorHandling.Text = "CAP_GRP_ERROR_HANDLING";
            // 
            // checkBoxContinueOnError
            // 
            this.checkBoxContinueOnError.AutoSize = true;
            this.checkBoxContinueOnError.Location = new System.Drawing.Point(15, 26);
            this.checkBoxContinueOnError.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxContinueOnError.Name = "checkBoxContinueOnError";
            this.checkBoxContinueOnError.Size = new System.Drawing.Size(259, 21);
            this.checkBoxContinueOnError.TabIndex = 0;
            this.checkBoxContinueOnError.Text = "CAP_CHK_CONTINUE_ON_ERROR";
            this.checkBoxContinueOnError.UseVisualStyleBackColor = true;
            // 
            // groupBoxMaintenance
            // 
            this.groupBoxMaintenance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMaintenance.Controls.Add(this.textBoxMaintenanceKey);
            this.groupBoxMaintenance.Controls.Add(this.labelMaintenanceKey);
            this.groupBoxMaintenance.Controls.Add(this.labelMaintenanceDecription);
            this.groupBoxMaintenance.Location = new System.Drawing.Point(17, 255);
            this.groupBoxMaintenance.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxMaintenance.Name = "groupBoxMaintenance";
            this.groupBoxMaintenance.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxMaintenance.Size = new System.Drawing.Size(479, 113);
            this.groupBoxMaintenance.TabIndex = 4;
            this.groupBoxMaintenance.TabStop = false;
            this.groupBoxMaintenance.Text = "CAP_GRP_SOLBERIA_MAINTENANCE";
            // 
            // textBoxMaintenanceKey
            // 
            this.textBoxMaintenanceKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMaintenanceKey.Location = new System.Drawing.Point(83, 74);
            this.textBoxMaintenanceKey.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxMaintenanceKey.Name = "textBoxMaintenanceKey";
            this.textBoxMaintenanceKey.Size = new System.Drawing.Size(385, 22);
            this.textBoxMaintenanceKey.TabIndex = 2;
            // 
            // labelMaintenanceKey
            // 
            this.labelMaintenanceKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMaintenanceKey.AutoSize = true;
            this.labelMaintenanceKey.Location = new System.Drawing.Point(11, 76);
            this.labelMaintenanceKey.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaintenanceKey.Name = "labelMaintenanceKey";
            this.labelMaintenanceKey.Size = new System.Drawing.Size(176, 17);
            this.labelMaintenanceKey.TabIndex = 1;
            this.labelMaintenanceKey.Text = "CAP_MAINTENANCE_KEY";
            // 
            // labelMaintenanceDecription
            // 
            this.labelMaintenanceDecription.Location = new System.Drawing.Point(11, 28);
            this.labelMaintenanceDecription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaintenanceDecription.Name = "labelMaintenanceDecription";
            this.labelMaintenanceDecription.Size = new System.Drawing.Size(459, 37);
            this.labelMaintenanceDecription.TabIndex = 0;
            this.labelMaintenanceDecription.Text = "CAP_MAINTENANCE_DESCRIPTION";
            // 
            // textBoxAuditLogPath
            // 
            this.textBoxAuditLogPath.Location = new System.Drawing.Point(15, 108);
            this.textBoxAuditLogPath.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxAuditLogPath.Name = "textBoxAuditLogPath";
            this.textBoxAuditLogPath.Size = new System.Drawing.Size(412, 22);
            this.textBoxAuditLogPath.TabIndex = 4;
            // 
            // groupBoxAuditLog
            // 
            this.groupBoxAuditLog.Controls.Add(this.textBoxAuditLogID);
            this.groupBoxAuditLog.Controls.Add(this.labelAuditLogID);
            this.groupBoxAuditLog.Controls.Add(this.buttonInputBrowseAuditLog);
            this.groupBoxAuditLog.Controls.Add(this.checkBoxAuditLog);
            this.groupBoxAuditLog.Controls.Add(this.textBoxAuditLogPath);
            this.groupBoxAuditLog.Controls.Add(this.labelAuditlog);
            this.groupBoxAuditLog.Location = new System.Drawing.Point(17, 92);
            this.groupBoxAuditLog.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxAuditLog.Name = "groupBoxAuditLog";
            this.groupBoxAuditLog.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxAuditLog.Size = new System.Drawing.Size(479, 148);
            this.groupBoxAuditLog.TabIndex = 3;
            this.groupBoxAuditLog.TabStop = false;
            this.groupBoxAuditLog.Text = "CAP_GRP_AUDITLOG";
            // 
            // textBoxAuditLogID
            // 
            this.textBoxAuditLogID.Location = new System.Drawing.Point(124, 54);
            this.textBoxAuditLogID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxAuditLogID.Name = "textBoxAuditLogID";
            this.textBoxAuditLogID.Size = new System.Drawing.Size(344, 22);
            this.textBoxAuditLogID.TabIndex = 2;
            // 
            // labelAuditLogID
            // 
            this.labelAuditLogID.AutoSize = true;
            this.labelAuditLogID.Location = new System.Drawing.Point(11, 58);
            this.labelAuditLogID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAuditLogID.Name = "labelAuditLogID";
            this.labelAuditLogID.Size = new System.Drawing.Size(191, 17);
            this.labelAuditLogID.TabIndex = 1;
            this.labelAuditLogID.Text = "CAP_AUDITLOG_CLIENT_ID";
            this.labelAuditLogID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonInputBrowseAuditLog
            // 
            this.buttonInputBrowseAuditLog.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
            this.buttonInputBrowseAuditLog.Location = new System.Drawing.Point(421, 106);
            this.buttonInputBrowseAuditLog.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonInputBrowseAuditLog.Name = "buttonInputBrowseAuditLog";
            this.buttonInputBrowseAuditLog.Size = new System.Drawing.Size(48, 30);
            this.buttonInputBrowseAuditLog.TabIndex = 5;
            this.buttonInputBrowseAuditLog.UseVisualStyleBackColor = true;
            this.buttonInputBrowseAuditLog.Click += new System.EventHandler(this.buttonInputBrowseAuditLog_Click);
            // 
            // checkBoxAuditLog
            // 
            this.checkBoxAuditLog.AutoSize = true;
            this.checkBoxAuditLog.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAuditLog.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxAuditLog.Location = new System.Drawing.Point(15, 26);
            this.checkBoxAuditLog.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxAuditLog.Name = "checkBoxAuditLog";
            this.checkBoxAuditLog.Size = new System.Drawing.Size(201, 21);
            this.checkBoxAuditLog.TabIndex = 0;
            this.checkBoxAuditLog.Text = "CAP_CHK_AUDITLOG_ON";
            this.checkBoxAuditLog.UseVisualStyleBackColor = false;
            this.checkBoxAuditLog.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // labelAuditlog
            // 
            this.labelAuditlog.AutoSize = true;
            this.labelAuditlog.Location = new System.Drawing.Point(9, 89);
            this.labelAuditlog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAuditlog.Name = "labelAuditlog";
            this.labelAuditlog.Size = new System.Drawing.Size(195, 17);
            this.labelAuditlog.TabIndex = 3;
            this.labelAuditlog.Text = "CAP_AUDITLOG_FILE_PATH";
            // 
            // JobOptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(512, 425);
            this.Controls.Add(this.groupBoxAuditLog);
            this.Controls.Add(this.groupBoxMaintenance);
            this.Controls.Add(this.groupBoxErrorHandling);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JobOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CAP_ADVANCED_JOB_OPTIONS";
            this.groupBoxErrorHandling.ResumeLayout(false);
            this.groupBoxErrorHandling.PerformLayout();
            this.groupBoxMaintenance.ResumeLayout(false);
            this.groupBoxMaintenance.PerformLayout();
            this.groupBoxAuditLog.ResumeLayout(false);
            this.groupBoxAuditLog.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBoxErrorHandling;
        private System.Windows.Forms.GroupBox groupBoxMaintenance;
        private System.Windows.Forms.CheckBox checkBoxContinueOnError;
        private System.Windows.Forms.Label labelMaintenanceDecription;
        private System.Windows.Forms.TextBox textBoxMaintenanceKey;
        private System.Windows.Forms.Label labelMaintenanceKey;
        private System.Windows.Forms.TextBox textBoxAuditLogPath;
        private System.Windows.Forms.GroupBox groupBoxAuditLog;
        private System.Windows.Forms.CheckBox checkBoxAuditLog;
        private System.Windows.Forms.Label labelAuditlog;
        private System.Windows.Forms.Button buttonInputBrowseAuditLog;
        private System.Windows.Forms.TextBox textBoxAuditLogID;
        private System.Windows.Forms.Label labelAuditLogID;
    }
}
