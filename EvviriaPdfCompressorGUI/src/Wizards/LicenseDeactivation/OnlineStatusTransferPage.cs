/*
 * Collects confirmation e-mail addresses and submits a deactivation record online in two
 * asynchronous steps. On Next, the page fills the shared model with the product number, all serial
 * numbers and the addresses, and saves the first address. It then asks the host license service
 * for a request file. When that file arrives, it is stored in the model and the model is posted
 * through RestApiClient. Each step is wrapped in Wizard.StartProcessing and FinishedProcessing. If
 * either step fails, Retry restarts that step. Cancel records a warning, the error text and
 * OnlineTransferSuccessful = false, then moves on. Success disables the page and moves on.
 */
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.Controls;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using LicensingAPI.Client;
using LicensingAPI.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation
{
    public class OnlineStatusTransferPage : BaseLicenseDeactivationPage
    {
        RestApiClient licenseApiClient = new RestApiClient();

        public OnlineStatusTransferPage(LicenseDeactivationWizardData wizardData) : base (wizardData)
        {
            InitializeComponent();

            Title = Strings.CAP_LIC_DEACTIVATE_WIZARD_PAGE_ONLINE_STATUS_TRANSFER;

            SetupLinkActionForSupportRequest(descriptionText);
            descriptionText.Rtf = RtfFiles.OnlineStatusTransferText;

            // Next stays blocked until the address box reports valid content, and
            // EMailAddressValidationChanged keeps the two in step.
            SwitchAllowed = EMailAddressTextBox.ValidContent;

            // PdfCompressorParameters must be set before this page is built. The box is prefilled
            // with the address that OnNextPageButton saved last time.
            if (!string.IsNullOrEmpty(WizardData.PdfCompressorParameters.lastUserMailAddress))
                EMailAddressTextBox.Text = WizardData.PdfCompressorParameters.lastUserMailAddress;
        }

        void OnOnlineServiceError(Exception exception)
        {
            // This can be reached from a task continuation on a pool thread, so the message box
            // and control changes are routed through AutoInvoke.
            this.AutoInvoke(() =>
            {
                var exMessage = exception.ExtractExceptionMessages();
                var result = MessageBox.Show(
                    string.Format(Strings.MSG_CAP_LIC_DEACTIVATE_WIZARD_ONLINE_REQUEST_FAILED, exMessage, Res.PRODUCTNAME),
                    Res.PRODUCTNAME, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                if (result == DialogResult.Cancel)
                {
                    ResultStatus = Status.Warning;
                    WizardData.OnlineTransferSuccessful = false;
                    WizardData.ErrorReason = exMessage;

                    // Turns the address box back on after OnNextPageButton locked it, so the
                    // addresses can be edited if the user returns.
                    EMailAddressTextBox.Enabled = true;

                    Wizard.SwitchToNextPage();
                    return;
                }
                // Retry posts the same model again. The request file is not created again.
                StartPostLicenseAsync();
            });
        }

        void OnPostLicenseAsyncCompleted(Task task)
        {
            // Processing ends before the result is checked, so a retry's StartProcessing pairs
            // with a fresh FinishedProcessing.
            Wizard.FinishedProcessing();

            if (task.IsFaulted)
            {
                OnOnlineServiceError(task.Exception);
                return;
            }

            ResultStatus = Status.Successful;
            WizardData.OnlineTransferSuccessful = true;

            PageEnabled = false;
            Wizard.SwitchToNextPage();
        }

        void StartPostLicenseAsync()
        {
            Wizard.StartProcessing();
            // The try only catches exceptions thrown before a task is returned. Faults inside the
            // task arrive in OnPostLicenseAsyncCompleted instead.
            try
            {
                licenseApiClient.SubmitDeactivatedLicense(WizardData.LicenseDeactivationModel)
                    .ContinueWith(OnPostLicenseAsyncCompleted);
            }
            catch (Exception ex)
            {
                // Ends processing before the prompt, so a retry's StartProcessing keeps the calls
                // paired.
                Wizard.FinishedProcessing();
                OnOnlineServiceError(ex);
            }
        }

        private void OnLicenseRequestCreationFailed(Exception exception)
        {
            this.AutoInvoke(() =>
            {
                var exMessage = exception.ExtractExceptionMessages();
                var result = MessageBox.Show(
                    string.Format(Strings.MSG_CAP_LIC_DEACTIVATE_WIZARD_ONLINE_REQUEST_FAILED, exMessage, Res.PRODUCTNAME),
                    Res.PRODUCTNAME, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                if (result == DialogResult.Cancel)
                {
                    ResultStatus = Status.Warning;
                    WizardData.OnlineTransferSuccessful = false;
                    WizardData.ErrorReason = exMessage;
                    Wizard.SwitchToNextPage();
                    return;
                }
                // Retry builds a new request file. If that succeeds, the model is posted again.
                StartLicenseRequestCreation();
            });
        }

        void OnLicenseRequestReady(Task<byte[]> task)
        {
            Wizard.FinishedProcessing();

            if (task.IsFaulted)
            {
                OnLicenseRequestCreationFailed(task.Exception);
                return;
            }

            // The request bytes become the model's File, so the post carries them together with
            // the fields set in OnNextPageButton.
            WizardData.LicenseDeactivationModel.File = task.Result;

            StartPostLicenseAsync();
        }

        void StartLicenseRequestCreation()
        {
            Wizard.StartProcessing();

            Task<byte[]> task = WizardData.HostLicenseApi.CreateLicenseRequestAsync(null);

            // ContinueWith is given no scheduler, so OnLicenseRequestReady can run off the UI
            // thread.
            task.ContinueWith(OnLicenseRequestReady);
        }

        public override void OnNextPageButton()
        {
            WizardData.LicenseDeactivationModel.ProductNumber = Res.PRODUCTNUMBER;
            // Serial numbers are placed in a HashSet, so repeats from the proxy collapse to one
            // entry.
            WizardData.LicenseDeactivationModel.SerialNumber = new HashSet<string>(WizardData.LicenseProxy.GetAllSerialNumbers());

            // Only the address strings are kept, and repeated addresses collapse into one.
            WizardData.LicenseDeactivationModel.ConfirmationEMailAddresses =
                new HashSet<string>(EMailAddressTextBox.MailAddresses.Select(ma => ma.Address));
            // The box stays locked while the requests run. Only the Cancel path after a failed
            // post turns it back on.
            EMailAddressTextBox.Enabled = false;

            var mailAddresses = EMailAddressTextBox.MailAddresses;
            // Only the first address is remembered and written to the registry. With two addresses
            // entered, only the first is prefilled next time.
            if (mailAddresses.Any())
            {
                WizardData.PdfCompressorParameters.lastUserMailAddress = mailAddresses.First().Address;
                WizardData.PdfCompressorParameters.SaveToRegistry();
            }

            StartLicenseRequestCreation();
        }

        private void EMailAddressValidationChanged(object sender, EventArgs e)
        {
            // Runs on each ValidContentChanged event, so Next follows the box whenever its
            // contents become valid or invalid.
            SwitchAllowed = EMailAddressTextBox.ValidContent;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EMailAddressesLabel = new System.Windows.Forms.Label();
            this.mailAddressLayout = new System.Windows.Forms.TableLayoutPanel();
            this.EMailAddressTextBox = new Evviria.Common.Utilities.Controls.EMailAddressTextBox();
            this.pageContentLayout = new System.Windows.Forms.TableLayoutPanel();
            this.descriptionText = new Evviria.Common.Utilities.Controls.RichTextBoxEx();
            this.mailAddressLayout.SuspendLayout();
            this.pageContentLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(400, 35);
            // 
            // EMailAddressesLabel
            // 
            this.EMailAddressesLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EMailAddressesLabel.AutoSize = true;
            this.EMailAddressesLabel.Location = new System.Drawing.Point(3, 6);
            this.EMailAddressesLabel.Name = "EMailAddressesLabel";
            this.EMailAddressesLabel.Size = new System.Drawing.Size(131, 13);
            this.EMailAddressesLabel.TabIndex = 8;
            this.EMailAddressesLabel.Text = "CAP_MAIL_ADDRESSES";
            this.EMailAddressesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mailAddressLayout
            // 
            this.mailAddressLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mailAddressLayout.AutoSize = true;
            this.mailAddressLayout.ColumnCount = 2;
            this.mailAddressLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mailAddressLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mailAddressLayout.Controls.Add(this.EMailAddressTextBox, 1, 0);
            this.mailAddressLayout.Controls.Add(this.EMailAddressesLabel, 0, 0);
            this.mailAddressLayout.Location = new System.Drawing.Point(3, 41);
            this.mailAddressLayout.Name = "mailAddressLayout";
            this.mailAddressLayout.RowCount = 1;
            this.mailAddressLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mailAddressLayout.Size = new System.Drawing.Size(394, 26);
            this.mailAddressLayout.TabIndex = 10;
            // 
            // EMailAddressTextBox
            // 
            this.EMailAddressTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EMailAddressTextBox.Location = new System.Drawing.Point(140, 3);
            this.EMailAddressTextBox.MaxCount = null;
            this.EMailAddressTextBox.MinCount = 1;
            this.EMailAddressTextBox.Name = "EMailAddressTextBox";
            this.EMailAddressTextBox.Size = new System.Drawing.Size(251, 20);
            this.EMailAddressTextBox.TabIndex = 7;
            this.EMailAddressTextBox.ValidContentChanged += new System.EventHandler(this.EMailAddressValidationChanged);
            // 
            // pageContentLayout
            // 
            this.pageContentLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pageContentLayout.ColumnCount = 1;
            this.pageContentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pageContentLayout.Controls.Add(this.mailAddressLayout, 0, 1);
            this.pageContentLayout.Controls.Add(this.descriptionText, 0, 0);
            this.pageContentLayout.Location = new System.Drawing.Point(0, 50);
            this.pageContentLayout.Name = "pageContentLayout";
            this.pageContentLayout.RowCount = 2;
            this.pageContentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pageContentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pageContentLayout.Size = new System.Drawing.Size(400, 238);
            this.pageContentLayout.TabIndex = 11;
            // 
            // descriptionText
            // 
            this.descriptionText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.descriptionText.BackColor = System.Drawing.SystemColors.Control;
            this.descriptionText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.descriptionText.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.descriptionText.Location = new System.Drawing.Point(3, 3);
            this.descriptionText.Name = "descriptionText";
            this.descriptionText.ReadOnly = true;
            this.descriptionText.ResizeToContent = true;
            this.descriptionText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.descriptionText.Size = new System.Drawing.Size(394, 32);
            this.descriptionText.TabIndex = 6;
            this.descriptionText.Text = "Import batch description\n";
            // 
            // OnlineStatusTransferPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.pageContentLayout);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "OnlineStatusTransferPage";
            this.Text = "ImportBatchForm";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.pageContentLayout, 0);
            this.mailAddressLayout.ResumeLayout(false);
            this.mailAddressLayout.PerformLayout();
            this.pageContentLayout.ResumeLayout(false);
            this.pageContentLayout.PerformLayout();
            this.ResumeLayout(false);
        }

        private Evviria.Common.Utilities.Controls.RichTextBoxEx descriptionText;
        private System.Windows.Forms.Label EMailAddressesLabel;
        private System.Windows.Forms.TableLayoutPanel mailAddressLayout;
        private Evviria.Common.Utilities.Controls.EMailAddressTextBox EMailAddressTextBox;
        private System.Windows.Forms.TableLayoutPanel pageContentLayout;
    }
}
