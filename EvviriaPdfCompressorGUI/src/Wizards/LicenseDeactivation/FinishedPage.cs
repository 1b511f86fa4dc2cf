/*
 * Final page of the license deactivation wizard. It chooses one of three RTF texts, based on
 * whether a deactivation file was produced and whether the online transfer succeeded. It also lets
 * the user save that file to disk. EnterPage makes the choice from the shared wizard data, and the
 * save button writes the bytes that earlier pages left in the deactivation model.
 */
using Evviria.Common.Utilities.Controls;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation
{
    public class FinishedPage : BaseLicenseDeactivationPage
    {
        private System.ComponentModel.IContainer components = null;
        private RichTextBoxEx descriptionText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Button saveLicenseRequestButton;

        #region Constructor

        /// <summary>
        /// The support-request link action is registered before the RTF is assigned. The text set
        /// here is chosen again each time the page is entered.
        /// </summary>
        public FinishedPage(LicenseDeactivationWizardData wizardData)
            : base(wizardData)
        {
            InitializeComponent();
            Title = Strings.CAP_LIC_DEACTIVATE_WIZARD_PAGE_FINISHED;
            SetupLinkActionForSupportRequest(descriptionText);
            descriptionText.Rtf = Resources.RtfFiles.FinishedPageText;
        }

        #endregion

        public override void EnterPage()
        {
            base.EnterPage();

            // A null or empty file means no deactivation file exists, so the save button is hidden
            // and the local error text is shown. Otherwise the button stays visible, and anything
            // but a true online result shows the online error text.
            if (WizardData.LicenseDeactivationModel.File != null && WizardData.LicenseDeactivationModel.File.Any())
            {
                saveLicenseRequestButton.Visible = true;

                if(WizardData.OnlineTransferSuccessful == true)
                {
                    descriptionText.Rtf = Resources.RtfFiles.FinishedPageText;
                }
                else
                {
                    // The literal word ErrorReason inside the RTF is replaced by the stored
                    // reason, so that reason appears in the page text.
                    descriptionText.Rtf =
                        Resources.RtfFiles.FinishedPageOnlineErrorText.Replace("ErrorReason", WizardData.ErrorReason);
                    return;
                }
            }
            else
            {
                saveLicenseRequestButton.Visible = false;
                descriptionText.Rtf =
                    Resources.RtfFiles.FinishedPageLocalErrorText.Replace("ErrorReason", WizardData.ErrorReason);
                return;
            }
        }

        private void saveLicenseRequestButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = Strings.CAP_DLG_DEACTIVATE_LIC;
                dlg.Filter = Strings.NAME_LIC_REQUEST_FILE_TYPE;
                // At 14:05 on a host named PC1, the suggested name ends in _14h05_PC1.txt; the
                // quoted h is written as a literal letter.
                dlg.FileName = string.Format("deactivation_{0}_{1}.txt", DateTime.Now.ToString("yyyy-MM-dd_HH'h'mm"), Environment.MachineName);
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is converted before writing. A write failure shows a message
                    // box with that path and the exception text instead of propagating.
                    string dest = UncPath.ConvertToUnc(dlg.FileName);
                    try
                    {
                        System.IO.File.WriteAllBytes(dest, WizardData.LicenseDeactivationModel.File);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format(Strings.MSG_LIC_PROOF_FAIL, dest, ex.Message), Res.PRODUCTNAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
        }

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
            this.descriptionText = new RichTextBoxEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.saveLicenseRequestButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(400, 35);
            // 
            // descriptionText
            // 
            this.descriptionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionText.BackColor = System.Drawing.SystemColors.Control;
            this.descriptionText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.descriptionText.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.descriptionText.Location = new System.Drawing.Point(3, 3);
            this.descriptionText.Name = "richTextBoxImportBatchDescription";
            this.descriptionText.ReadOnly = true;
            this.descriptionText.ResizeToContent = true;
            this.descriptionText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.descriptionText.Size = new System.Drawing.Size(391, 32);
            this.descriptionText.TabIndex = 6;
            this.descriptionText.Text = "Finished Description\n";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.saveLicenseRequestButton, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.descriptionText, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 50);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(397, 238);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // saveLicenseRequestButton
            // 
            this.saveLicenseRequestButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.saveLicenseRequestButton.AutoSize = true;
            this.saveLicenseRequestButton.Location = new System.Drawing.Point(50, 41);
            this.saveLicenseRequestButton.Name = "saveLicenseRequestButton";
            this.saveLicenseRequestButton.Size = new System.Drawing.Size(297, 23);
            this.saveLicenseRequestButton.TabIndex = 7;
            this.saveLicenseRequestButton.Text = "CAP_LIC_DEACTIVATE_WIZARD_SAVE_LICENSE_REQ";
            this.saveLicenseRequestButton.UseVisualStyleBackColor = true;
            this.saveLicenseRequestButton.Click += new System.EventHandler(this.saveLicenseRequestButton_Click);
            // 
            // FinishedPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FinishedPage";
            this.Text = "ImportBatchForm";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
