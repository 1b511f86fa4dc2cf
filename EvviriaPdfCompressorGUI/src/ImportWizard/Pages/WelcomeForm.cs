/*
 * Shows the import wizard's welcome text and an optional don't-ask-again check box tied to the
 * shared dontAskAgain flag. SetPageData copies the flag into the box and CheckedChanged writes
 * edits back, so SetPageData must run before the box is toggled.
 */
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Wizards;
using Evviria.PdfCompressor.GUI.Wizards.ImportWizard;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.ImportWizard.Pages
{
    public class WelcomeForm : BaseWizardPage
    {
        ImportSettingsWizardData importSettingsWizardData;

        public WelcomeForm( bool isDontAskVisible )
        {
            InitializeComponent();
            Title = Strings.CAP_IMPORT_WIZARD_WELCOME;

            richTextBoxGeneralImportDescription.Rtf = RtfFiles.import_wizard_welcome;

            // A hidden box is also disabled, so the flag cannot change from this page.
            checkBoxDontAsk.Visible = isDontAskVisible;
            checkBoxDontAsk.Enabled = isDontAskVisible;
        }

        public override void SetPageData( Object pageData )
        {
            importSettingsWizardData = pageData as ImportSettingsWizardData;
            // Setting Checked raises CheckedChanged only when the value differs, and that handler
            // writes the same value back.
            checkBoxDontAsk.Checked = importSettingsWizardData.dontAskAgain;
        }

        private void checkBoxDontAsk_CheckedChanged( object sender, EventArgs e )
        {
            // The import page also sets this flag to true after an import.
            importSettingsWizardData.dontAskAgain = checkBoxDontAsk.Checked;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.richTextBoxGeneralImportDescription = new System.Windows.Forms.RichTextBox();
            this.checkBoxDontAsk = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size( 400, 35 );
            // 
            // richTextBoxGeneralImportDescription
            // 
            this.richTextBoxGeneralImportDescription.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.richTextBoxGeneralImportDescription.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxGeneralImportDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxGeneralImportDescription.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.richTextBoxGeneralImportDescription.Location = new System.Drawing.Point( 12, 38 );
            this.richTextBoxGeneralImportDescription.Name = "richTextBoxGeneralImportDescription";
            this.richTextBoxGeneralImportDescription.ReadOnly = true;
            this.richTextBoxGeneralImportDescription.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxGeneralImportDescription.Size = new System.Drawing.Size( 376, 227 );
            this.richTextBoxGeneralImportDescription.TabIndex = 0;
            this.richTextBoxGeneralImportDescription.Text = "General import description";
            // 
            // checkBoxDontAsk
            // 
            this.checkBoxDontAsk.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.checkBoxDontAsk.AutoSize = true;
            this.checkBoxDontAsk.Location = new System.Drawing.Point( 12, 271 );
            this.checkBoxDontAsk.Name = "checkBoxDontAsk";
            this.checkBoxDontAsk.Size = new System.Drawing.Size( 187, 17 );
            this.checkBoxDontAsk.TabIndex = 1;
            this.checkBoxDontAsk.Text = "CAP_CHK_IMPORT_DONT_ASK";
            this.checkBoxDontAsk.UseVisualStyleBackColor = true;
            this.checkBoxDontAsk.CheckedChanged += new System.EventHandler( this.checkBoxDontAsk_CheckedChanged );
            // 
            // WelcomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 400, 300 );
            this.Controls.Add( this.checkBoxDontAsk );
            this.Controls.Add( this.richTextBoxGeneralImportDescription );
            this.MinimumSize = new System.Drawing.Size( 400, 300 );
            this.Name = "WelcomeForm";
            this.Text = "WelcomeForm";
            this.Controls.SetChildIndex( this.richTextBoxGeneralImportDescription, 0 );
            this.Controls.SetChildIndex( this.checkBoxDontAsk, 0 );
            this.Controls.SetChildIndex( this.labelTitle, 0 );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #region Controls

        private System.Windows.Forms.RichTextBox richTextBoxGeneralImportDescription;
        private System.Windows.Forms.CheckBox checkBoxDontAsk;
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
