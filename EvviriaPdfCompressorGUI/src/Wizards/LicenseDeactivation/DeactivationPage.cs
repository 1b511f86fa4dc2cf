/*
 * Shows a license deactivation wizard page with RTF text and a checkbox. SwitchAllowed follows the
 * checkbox, so the user must tick it before moving on. On Next, the page waits for the host
 * license service to deactivate. On success it marks the page successful and runs the base Next
 * handling. On any exception it shows the error and stays on the page.
 */
using Evviria.Common.Utilities.Controls;
using Evviria.PdfCompressor.GUI.Resources;
using System;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation
{
    public class DeactivationPage : BaseLicenseDeactivationPage
    {
        public DeactivationPage(LicenseDeactivationWizardData wizardData) : base (wizardData)
        {
            InitializeComponent();
            Title = Strings.CAP_LIC_DEACTIVATE_WIZARD_PAGE_DEACTIVATE;

            SetupLinkActionForSupportRequest(descriptionText);
            descriptionText.Rtf = RtfFiles.DeactivationPageText;

            // The designer leaves the checkbox unchecked, so this starts out false.
            SwitchAllowed = checkBoxAcceptLicenseDeactivation.Checked;

            // With no active license there is nothing to deactivate, so the page starts out
            // successful and disabled.
            if (!WizardData.LicenseProxy.Active)
            {
                ResultStatus = Status.Successful;
                PageEnabled = false;
            }
        }

        public override void OnNextPageButton()
        {
            try
            {
                // Wait blocks the UI thread until deactivation ends and wraps failures in
                // AggregateException, which is why the handler reports GetBaseException's message.
                WizardData.HostLicenseApi.DeactivateLicenseAsync().Wait();
                ResultStatus = Status.Successful;
                base.OnNextPageButton();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(Strings.MSG_LIC_DEACTIVATE_REQUEST_FAIL, ex.GetBaseException().Message), Res.PRODUCTNAME);
            }
        }

        private void checkBoxAcceptLicenseDeactivation_CheckedChanged(object sender, EventArgs e)
        {
            SwitchAllowed = checkBoxAcceptLicenseDeactivation.Checked;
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
            this.descriptionText = new Evviria.Common.Utilities.Controls.RichTextBoxEx();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxAcceptLicenseDeactivation = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(493, 35);
            // 
            // descriptionText
            // 
            this.descriptionText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.descriptionText.BackColor = System.Drawing.SystemColors.Control;
            this.descriptionText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.descriptionText.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.descriptionText.Location = new System.Drawing.Point(3, 3);
            this.descriptionText.Name = "descriptionText";
            this.descriptionText.ReadOnly = true;
            this.descriptionText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.descriptionText.Size = new System.Drawing.Size(487, 126);
            this.descriptionText.TabIndex = 6;
            this.descriptionText.Text = "License deactivation description\n";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.checkBoxAcceptLicenseDeactivation, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.descriptionText, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 50);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(493, 249);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // checkBoxAcceptLicenseDeactivation
            // 
            this.checkBoxAcceptLicenseDeactivation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkBoxAcceptLicenseDeactivation.AutoSize = true;
            this.checkBoxAcceptLicenseDeactivation.Location = new System.Drawing.Point(101, 135);
            this.checkBoxAcceptLicenseDeactivation.Name = "checkBoxAcceptLicenseDeactivation";
            this.checkBoxAcceptLicenseDeactivation.Size = new System.Drawing.Size(291, 17);
            this.checkBoxAcceptLicenseDeactivation.TabIndex = 7;
            this.checkBoxAcceptLicenseDeactivation.Text = "CAP_LIC_DEACTIVATE_WIZARD_PAGE_CHECKBOX";
            this.checkBoxAcceptLicenseDeactivation.UseVisualStyleBackColor = true;
            this.checkBoxAcceptLicenseDeactivation.CheckedChanged += new System.EventHandler(this.checkBoxAcceptLicenseDeactivation_CheckedChanged);
            // 
            // DeactivationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(493, 300);
            this.Controls.Add(this.tableLayoutPanel2);
            this.MinimumSize = new System.Drawing.Size(493, 300);
            this.Name = "DeactivationPage";
            this.Text = "ImportBatchForm";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private Evviria.Common.Utilities.Controls.RichTextBoxEx descriptionText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBoxAcceptLicenseDeactivation;
    }
}
