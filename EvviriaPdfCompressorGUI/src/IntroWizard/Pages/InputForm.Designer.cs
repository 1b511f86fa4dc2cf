namespace Evviria.PdfCompressor.GUI.IntroWizard.Pages
{
    partial class InputForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.buttonInputBrowse = new System.Windows.Forms.Button();
            this.textBoxInputFolder = new System.Windows.Forms.TextBox();
            this.radioButtonInputFolder = new System.Windows.Forms.RadioButton();
            this.radioButtonInputFile = new System.Windows.Forms.RadioButton();
            this.groupBoxInputFormats = new System.Windows.Forms.GroupBox();
            this.checkBoxHwp = new System.Windows.Forms.CheckBox();
            this.labelInfoEmail = new System.Windows.Forms.Label();
            this.labelInfoOffice = new System.Windows.Forms.Label();
            this.labelInfoRasterImg = new System.Windows.Forms.Label();
            this.checkBoxEmails = new System.Windows.Forms.CheckBox();
            this.checkBoxOffice = new System.Windows.Forms.CheckBox();
            this.checkBoxPDF = new System.Windows.Forms.CheckBox();
            this.checkBoxRasterImg = new System.Windows.Forms.CheckBox();
            this.checkBoxInputMergePages = new System.Windows.Forms.CheckBox();
            this.labelSep = new System.Windows.Forms.Label();
            this.richTextBoxInstructions = new System.Windows.Forms.RichTextBox();
            this.groupBoxInputFormats.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Margin = new System.Windows.Forms.Padding( 5, 0, 5, 0 );
            this.labelTitle.Padding = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.labelTitle.Size = new System.Drawing.Size( 640, 43 );
            // 
            // buttonInputBrowse
            // 
            this.buttonInputBrowse.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonInputBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
            this.buttonInputBrowse.Location = new System.Drawing.Point( 576, 66 );
            this.buttonInputBrowse.Margin = new System.Windows.Forms.Padding( 4 );
            this.buttonInputBrowse.Name = "buttonInputBrowse";
            this.buttonInputBrowse.Size = new System.Drawing.Size( 48, 30 );
            this.buttonInputBrowse.TabIndex = 9;
            this.buttonInputBrowse.UseVisualStyleBackColor = true;
            this.buttonInputBrowse.Click += new System.EventHandler( this.buttonInputBrowse_Click );
            // 
            // textBoxInputFolder
            // 
            this.textBoxInputFolder.AllowDrop = true;
            this.textBoxInputFolder.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxInputFolder.Location = new System.Drawing.Point( 16, 70 );
            this.textBoxInputFolder.Margin = new System.Windows.Forms.Padding( 4 );
            this.textBoxInputFolder.Name = "textBoxInputFolder";
            this.textBoxInputFolder.Size = new System.Drawing.Size( 551, 22 );
            this.textBoxInputFolder.TabIndex = 8;
            // 
            // radioButtonInputFolder
            // 
            this.radioButtonInputFolder.AutoSize = true;
            this.radioButtonInputFolder.Location = new System.Drawing.Point( 127, 42 );
            this.radioButtonInputFolder.Margin = new System.Windows.Forms.Padding( 4 );
            this.radioButtonInputFolder.Name = "radioButtonInputFolder";
            this.radioButtonInputFolder.Size = new System.Drawing.Size( 200, 20 );
            this.radioButtonInputFolder.TabIndex = 7;
            this.radioButtonInputFolder.TabStop = true;
            this.radioButtonInputFolder.Text = "CAP_RAD_INPUT_FOLDER";
            this.radioButtonInputFolder.UseVisualStyleBackColor = true;
            this.radioButtonInputFolder.CheckedChanged += new System.EventHandler( this.radioButtonInput_CheckedChanged );
            // 
            // radioButtonInputFile
            // 
            this.radioButtonInputFile.AutoSize = true;
            this.radioButtonInputFile.Location = new System.Drawing.Point( 16, 42 );
            this.radioButtonInputFile.Margin = new System.Windows.Forms.Padding( 4 );
            this.radioButtonInputFile.Name = "radioButtonInputFile";
            this.radioButtonInputFile.Size = new System.Drawing.Size( 173, 20 );
            this.radioButtonInputFile.TabIndex = 6;
            this.radioButtonInputFile.TabStop = true;
            this.radioButtonInputFile.Text = "CAP_RAD_INPUT_FILE";
            this.radioButtonInputFile.UseVisualStyleBackColor = true;
            this.radioButtonInputFile.CheckedChanged += new System.EventHandler( this.radioButtonInput_CheckedChanged );
            // 
            // groupBoxInputFormats
            // 
            this.groupBoxInputFormats.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBoxInputFormats.Controls.Add( this.checkBoxHwp );
            this.groupBoxInputFormats.Controls.Add( this.labelInfoEmail );
            this.groupBoxInputFormats.Controls.Add( this.labelInfoOffice );
            this.groupBoxInputFormats.Controls.Add( this.labelInfoRasterImg );
            this.groupBoxInputFormats.Controls.Add( this.checkBoxEmails );
            this.groupBoxInputFormats.Controls.Add( this.checkBoxOffice );
            this.groupBoxInputFormats.Controls.Add( this.checkBoxPDF );
            this.groupBoxInputFormats.Controls.Add( this.checkBoxRasterImg );
            this.groupBoxInputFormats.Location = new System.Drawing.Point( 16, 137 );
            this.groupBoxInputFormats.Margin = new System.Windows.Forms.Padding( 4 );
            this.groupBoxInputFormats.Name = "groupBoxInputFormats";
            this.groupBoxInputFormats.Padding = new System.Windows.Forms.Padding( 4 );
            this.groupBoxInputFormats.Size = new System.Drawing.Size( 608, 174 );
            this.groupBoxInputFormats.TabIndex = 13;
            this.groupBoxInputFormats.TabStop = false;
            this.groupBoxInputFormats.Text = "CAP_GRP_INPUT_FORMATS";
            // 
            // checkBoxHwp
            // 
            this.checkBoxHwp.AutoSize = true;
            this.checkBoxHwp.Location = new System.Drawing.Point( 8, 144 );
            this.checkBoxHwp.Name = "checkBoxHwp";
            this.checkBoxHwp.Size = new System.Drawing.Size( 61, 20 );
            this.checkBoxHwp.TabIndex = 8;
            this.checkBoxHwp.Text = "HWP";
            this.checkBoxHwp.UseVisualStyleBackColor = true;
            // 
            // labelInfoEmail
            // 
            this.labelInfoEmail.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelInfoEmail.Location = new System.Drawing.Point( 208, 89 );
            this.labelInfoEmail.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelInfoEmail.Name = "labelInfoEmail";
            this.labelInfoEmail.Size = new System.Drawing.Size( 376, 21 );
            this.labelInfoEmail.TabIndex = 7;
            this.labelInfoEmail.Text = "CAP_WIZARD_INFO_EMAIL";
            // 
            // labelInfoOffice
            // 
            this.labelInfoOffice.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelInfoOffice.Location = new System.Drawing.Point( 208, 60 );
            this.labelInfoOffice.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelInfoOffice.Name = "labelInfoOffice";
            this.labelInfoOffice.Size = new System.Drawing.Size( 376, 21 );
            this.labelInfoOffice.TabIndex = 6;
            this.labelInfoOffice.Text = "CAP_WIZARD_INFO_OFFICE";
            // 
            // labelInfoRasterImg
            // 
            this.labelInfoRasterImg.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelInfoRasterImg.Location = new System.Drawing.Point( 208, 32 );
            this.labelInfoRasterImg.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelInfoRasterImg.Name = "labelInfoRasterImg";
            this.labelInfoRasterImg.Size = new System.Drawing.Size( 376, 21 );
            this.labelInfoRasterImg.TabIndex = 4;
            this.labelInfoRasterImg.Text = "CAP_WIZARD_INFO_RASTERIMG";
            // 
            // checkBoxEmails
            // 
            this.checkBoxEmails.AutoSize = true;
            this.checkBoxEmails.Location = new System.Drawing.Point( 8, 87 );
            this.checkBoxEmails.Margin = new System.Windows.Forms.Padding( 4 );
            this.checkBoxEmails.Name = "checkBoxEmails";
            this.checkBoxEmails.Size = new System.Drawing.Size( 210, 20 );
            this.checkBoxEmails.TabIndex = 3;
            this.checkBoxEmails.Text = "CAP_WIZARD_INPUT_EMAIL";
            this.checkBoxEmails.UseVisualStyleBackColor = true;
            this.checkBoxEmails.CheckedChanged += new System.EventHandler( this.checkBox_CheckedChanged );
            // 
            // checkBoxOffice
            // 
            this.checkBoxOffice.AutoSize = true;
            this.checkBoxOffice.Location = new System.Drawing.Point( 8, 59 );
            this.checkBoxOffice.Margin = new System.Windows.Forms.Padding( 4 );
            this.checkBoxOffice.Name = "checkBoxOffice";
            this.checkBoxOffice.Size = new System.Drawing.Size( 218, 20 );
            this.checkBoxOffice.TabIndex = 2;
            this.checkBoxOffice.Text = "CAP_WIZARD_INPUT_OFFICE";
            this.checkBoxOffice.UseVisualStyleBackColor = true;
            this.checkBoxOffice.CheckedChanged += new System.EventHandler( this.checkBox_CheckedChanged );
            // 
            // checkBoxPDF
            // 
            this.checkBoxPDF.AutoSize = true;
            this.checkBoxPDF.Location = new System.Drawing.Point( 8, 116 );
            this.checkBoxPDF.Margin = new System.Windows.Forms.Padding( 4 );
            this.checkBoxPDF.Name = "checkBoxPDF";
            this.checkBoxPDF.Size = new System.Drawing.Size( 56, 20 );
            this.checkBoxPDF.TabIndex = 1;
            this.checkBoxPDF.Text = "PDF";
            this.checkBoxPDF.UseVisualStyleBackColor = true;
            this.checkBoxPDF.CheckedChanged += new System.EventHandler( this.checkBox_CheckedChanged );
            // 
            // checkBoxRasterImg
            // 
            this.checkBoxRasterImg.AutoSize = true;
            this.checkBoxRasterImg.Location = new System.Drawing.Point( 8, 31 );
            this.checkBoxRasterImg.Margin = new System.Windows.Forms.Padding( 4 );
            this.checkBoxRasterImg.Name = "checkBoxRasterImg";
            this.checkBoxRasterImg.Size = new System.Drawing.Size( 177, 20 );
            this.checkBoxRasterImg.TabIndex = 0;
            this.checkBoxRasterImg.Text = "CAP_RASTER_IMAGES";
            this.checkBoxRasterImg.UseVisualStyleBackColor = true;
            this.checkBoxRasterImg.CheckedChanged += new System.EventHandler( this.checkBox_CheckedChanged );
            // 
            // checkBoxInputMergePages
            // 
            this.checkBoxInputMergePages.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.checkBoxInputMergePages.Location = new System.Drawing.Point( 16, 103 );
            this.checkBoxInputMergePages.Margin = new System.Windows.Forms.Padding( 4 );
            this.checkBoxInputMergePages.Name = "checkBoxInputMergePages";
            this.checkBoxInputMergePages.Size = new System.Drawing.Size( 608, 21 );
            this.checkBoxInputMergePages.TabIndex = 14;
            this.checkBoxInputMergePages.Text = "CAP_CHK_INPUT_MERGE_PAGES";
            this.checkBoxInputMergePages.UseVisualStyleBackColor = true;
            // 
            // labelSep
            // 
            this.labelSep.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.labelSep.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSep.Location = new System.Drawing.Point( 3, 315 );
            this.labelSep.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelSep.Name = "labelSep";
            this.labelSep.Size = new System.Drawing.Size( 637, 2 );
            this.labelSep.TabIndex = 17;
            this.labelSep.Text = "label1";
            // 
            // richTextBoxInstructions
            // 
            this.richTextBoxInstructions.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.richTextBoxInstructions.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxInstructions.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.richTextBoxInstructions.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.richTextBoxInstructions.Location = new System.Drawing.Point( 16, 327 );
            this.richTextBoxInstructions.Margin = new System.Windows.Forms.Padding( 4 );
            this.richTextBoxInstructions.Name = "richTextBoxInstructions";
            this.richTextBoxInstructions.ReadOnly = true;
            this.richTextBoxInstructions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.richTextBoxInstructions.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxInstructions.Size = new System.Drawing.Size( 608, 101 );
            this.richTextBoxInstructions.TabIndex = 18;
            this.richTextBoxInstructions.Text = "Introduction Text";
            // 
            // InputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 640, 443 );
            this.Controls.Add( this.richTextBoxInstructions );
            this.Controls.Add( this.labelSep );
            this.Controls.Add( this.checkBoxInputMergePages );
            this.Controls.Add( this.groupBoxInputFormats );
            this.Controls.Add( this.buttonInputBrowse );
            this.Controls.Add( this.textBoxInputFolder );
            this.Controls.Add( this.radioButtonInputFolder );
            this.Controls.Add( this.radioButtonInputFile );
            this.Margin = new System.Windows.Forms.Padding( 5 );
            this.MinimumSize = new System.Drawing.Size( 640, 443 );
            this.Name = "InputForm";
            this.Text = "InputOutputForm";
            this.Controls.SetChildIndex( this.labelTitle, 0 );
            this.Controls.SetChildIndex( this.radioButtonInputFile, 0 );
            this.Controls.SetChildIndex( this.radioButtonInputFolder, 0 );
            this.Controls.SetChildIndex( this.textBoxInputFolder, 0 );
            this.Controls.SetChildIndex( this.buttonInputBrowse, 0 );
            this.Controls.SetChildIndex( this.groupBoxInputFormats, 0 );
            this.Controls.SetChildIndex( this.checkBoxInputMergePages, 0 );
            this.Controls.SetChildIndex( this.labelSep, 0 );
            this.Controls.SetChildIndex( this.richTextBoxInstructions, 0 );
            this.groupBoxInputFormats.ResumeLayout( false );
            this.groupBoxInputFormats.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonInputBrowse;
        private System.Windows.Forms.TextBox textBoxInputFolder;
        private System.Windows.Forms.RadioButton radioButtonInputFolder;
        private System.Windows.Forms.RadioButton radioButtonInputFile;
        private System.Windows.Forms.GroupBox groupBoxInputFormats;
        private System.Windows.Forms.CheckBox checkBoxEmails;
        private System.Windows.Forms.CheckBox checkBoxOffice;
        private System.Windows.Forms.CheckBox checkBoxPDF;
        private System.Windows.Forms.CheckBox checkBoxRasterImg;
        private System.Windows.Forms.Label labelInfoOffice;
        private System.Windows.Forms.Label labelInfoRasterImg;
        private System.Windows.Forms.Label labelInfoEmail;
        private System.Windows.Forms.CheckBox checkBoxInputMergePages;
        private System.Windows.Forms.Label labelSep;
        private System.Windows.Forms.RichTextBox richTextBoxInstructions;
        private System.Windows.Forms.CheckBox checkBoxHwp;
    }
}
