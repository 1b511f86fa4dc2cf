/*
 * A wizard page on which the user picks the output PDF format for the default job properties, and
 * which stores that choice in the wizard data it shares with other pages. The wizard passes that
 * data in through SetPageData, which must happen before the page is entered. Entering the page,
 * leaving it and toggling either radio button all store the same format code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Wizards;
using Evviria.PdfCompressor.GUI.Wizards.ImportWizard;

namespace Evviria.PdfCompressor.GUI.ImportWizard.Pages
{
    public class DefaultJobPropertiesForm : Evviria.PdfCompressor.GUI.Wizards.BaseWizardPage
    {
        private ImportSettingsWizardData importSettingsWizardData;
        
        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton radioButtonFormatPdfa;
        private System.Windows.Forms.RichTextBox richTextBoxDefaultPropertiesDescription;
        private System.Windows.Forms.RadioButton radioButtonFormatStandardPdf;

        public DefaultJobPropertiesForm()
        {
            InitializeComponent();

            this.Title = Evviria.PdfCompressor.GUI.Resources.Strings.CAP_IMPORT_WIZARD_DEFAULT_PROPERTIES;

            this.richTextBoxDefaultPropertiesDescription.Rtf = Evviria.PdfCompressor.GUI.Resources.RtfFiles.import_wizard_default_properties;
        }

        public override void SetPageData(Object pageData)
        {
            // If pageData is not an ImportSettingsWizardData, the field becomes null and the next
            // format write throws.
            this.importSettingsWizardData = pageData as ImportSettingsWizardData;
        }

        public override void EnterPage()
        {
            // Writing on entry records the designer default (PDF/A checked, so 81) even if the
            // user never touches the buttons.
            SetSelectedPdfFormat();
        }

        public override void LeavePage()
        {
            SetSelectedPdfFormat();
        }

        private void radioButtonFormatPdfa_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedPdfFormat();
        }

        private void radioButtonFormatStandardPdf_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedPdfFormat();
        }

        private void SetSelectedPdfFormat()
        {
            // One click fires CheckedChanged on both radio buttons, so this runs twice. Each run
            // reads the PDF/A button's state, so the result is the same: 81 when PDF/A is checked,
            // otherwise 80.
            importSettingsWizardData.defaultJobProperties.PdfFormat = (radioButtonFormatPdfa.Checked ?
                81 : 80);
        }
        
        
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
            this.radioButtonFormatPdfa = new System.Windows.Forms.RadioButton();
            this.richTextBoxDefaultPropertiesDescription = new System.Windows.Forms.RichTextBox();
            this.radioButtonFormatStandardPdf = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(400, 35);
            // 
            // radioButtonFormatPdfa
            // 
            this.radioButtonFormatPdfa.AutoSize = true;
            this.radioButtonFormatPdfa.Checked = true;
            this.radioButtonFormatPdfa.Location = new System.Drawing.Point(12, 298);
            this.radioButtonFormatPdfa.Name = "radioButtonFormatPdfa";
            this.radioButtonFormatPdfa.Size = new System.Drawing.Size(212, 17);
            this.radioButtonFormatPdfa.TabIndex = 1;
            this.radioButtonFormatPdfa.TabStop = true;
            this.radioButtonFormatPdfa.Text = "CAP_RAD_IMPORT_DEFAULT_PDFA";
            this.radioButtonFormatPdfa.UseVisualStyleBackColor = true;
            this.radioButtonFormatPdfa.CheckedChanged += new System.EventHandler(this.radioButtonFormatPdfa_CheckedChanged);
            // 
            // richTextBoxDefaultPropertiesDescription
            // 
            this.richTextBoxDefaultPropertiesDescription.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.richTextBoxDefaultPropertiesDescription.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxDefaultPropertiesDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDefaultPropertiesDescription.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.richTextBoxDefaultPropertiesDescription.Location = new System.Drawing.Point(12, 38);
            this.richTextBoxDefaultPropertiesDescription.Name = "richTextBoxDefaultPropertiesDescription";
            this.richTextBoxDefaultPropertiesDescription.ReadOnly = true;
            this.richTextBoxDefaultPropertiesDescription.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxDefaultPropertiesDescription.Size = new System.Drawing.Size(376, 254);
            this.richTextBoxDefaultPropertiesDescription.TabIndex = 2;
            this.richTextBoxDefaultPropertiesDescription.Text = "Default job properties description";
            // 
            // radioButtonFormatStandardPdf
            // 
            this.radioButtonFormatStandardPdf.AutoSize = true;
            this.radioButtonFormatStandardPdf.Location = new System.Drawing.Point(12, 321);
            this.radioButtonFormatStandardPdf.Name = "radioButtonFormatStandardPdf";
            this.radioButtonFormatStandardPdf.Size = new System.Drawing.Size(205, 17);
            this.radioButtonFormatStandardPdf.TabIndex = 3;
            this.radioButtonFormatStandardPdf.Text = "CAP_RAD_IMPORT_DEFAULT_PDF";
            this.radioButtonFormatStandardPdf.UseVisualStyleBackColor = true;
            this.radioButtonFormatStandardPdf.CheckedChanged += new System.EventHandler(this.radioButtonFormatStandardPdf_CheckedChanged);
            // 
            // DefaultJobPropertiesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 350);
            this.Controls.Add(this.radioButtonFormatStandardPdf);
            this.Controls.Add(this.richTextBoxDefaultPropertiesDescription);
            this.Controls.Add(this.radioButtonFormatPdfa);
            this.MinimumSize = new System.Drawing.Size(400, 350);
            this.Name = "DefaultJobPropertiesForm";
            this.Text = "DefaultJobPropertiesForm";
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.radioButtonFormatPdfa, 0);
            this.Controls.SetChildIndex(this.richTextBoxDefaultPropertiesDescription, 0);
            this.Controls.SetChildIndex(this.radioButtonFormatStandardPdf, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
