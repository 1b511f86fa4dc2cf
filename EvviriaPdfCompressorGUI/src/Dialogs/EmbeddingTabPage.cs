/*
 * Provides the embedding tab of the job property pages, linking a few checkboxes to flags on
 * JobProps and opening seven option dialogs. UpdateDialogFromJobData copies the flags into the
 * controls and sets which controls are enabled, based on the output format, while
 * SuspendModificationEvents is raised. UpdateJobDataFromDialog writes the three checkbox values
 * back. Each options button first saves the page, then runs its dialog against JobProps and
 * Engine, and on a confirmed change reloads the page and reports a modification.
 */
using System;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class EmbeddingTabPage : PropertyTabPageBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonHeaderFooterOptions;
        private System.Windows.Forms.Button buttonWatermarkOptions;
        private System.Windows.Forms.GroupBox groupBoxDataEmbedding;
        private System.Windows.Forms.Label labelXmpEmbeddingInfo;
        private System.Windows.Forms.Button buttonEmbedXmpOptions;
        private System.Windows.Forms.GroupBox groupBoxFileEmbedding;
        private System.Windows.Forms.Label labelFileEmbeddingInfo;
        private System.Windows.Forms.Button buttonFileEmbeddingOptions;
        private System.Windows.Forms.CheckBox checkBoxEmbedInputFile;
        private System.Windows.Forms.Button buttonEmbedOcrOptions;
        private System.Windows.Forms.Button buttonEmbedBookmarkOptionss;
        private System.Windows.Forms.Label labelOcrEmbeddingInfo;
        private System.Windows.Forms.Label labelBookmarkEmbeddingInfo;
        private System.Windows.Forms.CheckBox checkBoxEmbedOtherFile;
        private System.Windows.Forms.Button buttonEmbedZugferdOptions;
        private System.Windows.Forms.CheckBox checkBoxZugferd;
        /// <summary>
        /// The dialog instances are created once with the page and reused on every click;
        /// Initialize is called before each ShowDialog, so each opening starts from the current
        /// JobProps rather than from the last session.
        /// </summary>
        private MetadataEmbeddingDialog     _xmpEmbeddingOptionsDialog = new MetadataEmbeddingDialog();
        private BookmarkEmbeddingDialog     _bookmarkEmbeddingDialog = new BookmarkEmbeddingDialog();
        private OcrResultEmbeddingDialog     _ocrEmbeddingDialog = new OcrResultEmbeddingDialog();
        private FileEmbeddingOptionsDialog  _fileEmbeddingOptionsDialog = new FileEmbeddingOptionsDialog();
        private ZugferdOptionsDialog _zugferdOptionsDialog = new ZugferdOptionsDialog();
        private WatermarkOptionsDialog      _watermarkOptionsDialog = new WatermarkOptionsDialog();
        private EmbedHeaderFooterOptionsDialog      _headerOptionsDialog = new EmbedHeaderFooterOptionsDialog();
        public EmbeddingTabPage()
        {
            InitializeComponent();
            // The culture name must match "fr-FR" exactly; in that case the XMP and OCR buttons
            // grow from the designer height of 23 to 37 pixels, and other cultures such as "fr-CA"
            // keep 23.
            if ( System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fr-FR" )
            {
                buttonEmbedOcrOptions.Height = buttonEmbedXmpOptions.Height = 37;
            }
        }

        protected override void UpdateDialogFromJobData()
        {
            // Setting Checked below raises the CheckedChanged handlers; the ZUGFeRD handler reads
            // this flag to skip its merge warning while the page is being loaded.
            SuspendModificationEvents = true;

            // values
            this.Enabled = JobProps.HasPdfOutput;
            // Embedding the input file needs arbitrary-file support and is also blocked for
            // PDF/A-2 output; embedding other files needs only arbitrary-file support.
            checkBoxEmbedInputFile.Enabled  = (!JobProps.HasPdfa2Output) && JobProps.CanEmbedArbitraryFiles;
            checkBoxEmbedOtherFile.Enabled  = JobProps.CanEmbedArbitraryFiles;
            checkBoxEmbedInputFile.Checked  = JobProps.embedSourceFile;
            checkBoxEmbedOtherFile.Checked  = JobProps.embedOtherFile;
            // Uses the same rule as checkBoxEmbedOtherFile_CheckedChanged, but reads JobProps:
            // embedOtherFile true with CanEmbedArbitraryFiles false leaves the button disabled.
            buttonFileEmbeddingOptions.Enabled = (JobProps.embedOtherFile && JobProps.CanEmbedArbitraryFiles);
            checkBoxZugferd.Checked = JobProps.embedZUGFeRDxml;
            // ZUGFeRD is offered only for PDF/A-3 output, and its options button needs the box
            // both checked and enabled; for example, checked with non-PDF/A-3 output gives a
            // disabled button.
            checkBoxZugferd.Enabled = JobProps.HasPdfa3Output;
            buttonEmbedZugferdOptions.Enabled = checkBoxZugferd.Checked && checkBoxZugferd.Enabled;
            
            SuspendModificationEvents = false;
        }

        /// <summary>
        /// Only the Checked states are stored, even for disabled checkboxes; enabled states are
        /// always recomputed from JobProps.
        /// </summary>
        protected override void UpdateJobDataFromDialog()
        {
            // values
            JobProps.embedSourceFile  = checkBoxEmbedInputFile.Checked;
            JobProps.embedOtherFile   = checkBoxEmbedOtherFile.Checked;
            JobProps.embedZUGFeRDxml  = checkBoxZugferd.Checked;
        }

        /// <summary>
        /// Every options handler follows this order: save the checkbox state so the dialog sees
        /// current values, then Initialize and show the dialog. Changes are applied only when the
        /// result is OK and ValuesModified is set, and the page is reloaded because ApplyChanges
        /// may change flags it displays. On Cancel or when nothing changed, JobProps and the page
        /// stay as they were.
        /// </summary>
        void buttonFileEmbeddingOptions_Click(object sender, System.EventArgs e)
        {
            UpdateJobDataFromDialog();
            
            _fileEmbeddingOptionsDialog.Initialize( JobProps, Engine );
            if ( _fileEmbeddingOptionsDialog.ShowDialog() == DialogResult.OK && _fileEmbeddingOptionsDialog.ValuesModified )
            {
                _fileEmbeddingOptionsDialog.ApplyChanges( JobProps );
                this.UpdateDialogFromJobData();
                this.OnValueModified();
            }
        }

        /// <summary>
        /// Same save, show, apply and reload sequence, for the XMP metadata dialog.
        /// </summary>
        void buttonEmbedXmpOptions_Click(object sender, System.EventArgs e)
        {
            UpdateJobDataFromDialog();
            
            _xmpEmbeddingOptionsDialog.Initialize( JobProps, Engine );
            if ( _xmpEmbeddingOptionsDialog.ShowDialog() == DialogResult.OK && _xmpEmbeddingOptionsDialog.ValuesModified )
            {
                _xmpEmbeddingOptionsDialog.ApplyChanges( JobProps );
                this.UpdateDialogFromJobData();
                this.OnValueModified();
            }
        }

        /// <summary>
        /// Same sequence, for the bookmark dialog.
        /// </summary>
        void buttonEmbedBookmarkOptionss_Click(object sender, System.EventArgs e)
        {
            UpdateJobDataFromDialog();
            
            _bookmarkEmbeddingDialog.Initialize( JobProps, Engine );
            if ( _bookmarkEmbeddingDialog.ShowDialog() == DialogResult.OK && _bookmarkEmbeddingDialog.ValuesModified )
            {
                _bookmarkEmbeddingDialog.ApplyChanges( JobProps );
                this.UpdateDialogFromJobData();
                this.OnValueModified();
            }
        }
        
        /// <summary>
        /// Same sequence, for the OCR result dialog.
        /// </summary>
        void buttonEmbedOcrOptions_Click(object sender, System.EventArgs e)
        {
            UpdateJobDataFromDialog();
            
            _ocrEmbeddingDialog.Initialize( JobProps, Engine );
            if ( _ocrEmbeddingDialog.ShowDialog() == DialogResult.OK && _ocrEmbeddingDialog.ValuesModified )
            {
                _ocrEmbeddingDialog.ApplyChanges( JobProps );
                this.UpdateDialogFromJobData();
                this.OnValueModified();
            }
        }

        /// <summary>
        /// Stores nothing itself; the value is read by UpdateJobDataFromDialog when the job data is
        /// next collected.
        /// </summary>
        void checkBoxEmbedInputFile_CheckedChanged(object sender, System.EventArgs e)
        {
            OnValueModified();
        }

        /// <summary>
        /// Same sequence, for the header and footer dialog.
        /// </summary>
        void buttonHeaderOptions_Click(object sender, System.EventArgs e)
        {
            UpdateJobDataFromDialog();
            
            this._headerOptionsDialog.Initialize( this.JobProps, this.Engine );
            if ( this._headerOptionsDialog.ShowDialog() == DialogResult.OK && this._headerOptionsDialog.ValuesModified )
            {
                this._headerOptionsDialog.ApplyChanges( this.JobProps );
                this.UpdateDialogFromJobData();
                this.OnValueModified();
            }
        }

        /// <summary>
        /// Same sequence, for the watermark dialog.
        /// </summary>
        void buttonWatermarkOptions_Click(object sender, System.EventArgs e)
        {
            UpdateJobDataFromDialog();
            
            this._watermarkOptionsDialog.Initialize( this.JobProps, this.Engine );
            if ( this._watermarkOptionsDialog.ShowDialog() == DialogResult.OK && this._watermarkOptionsDialog.ValuesModified )
            {
                this._watermarkOptionsDialog.ApplyChanges( this.JobProps );
                this.UpdateDialogFromJobData();
                this.OnValueModified();
            }
        }

        void checkBoxEmbedOtherFile_CheckedChanged(object sender, EventArgs e)
        {
            // Requiring Enabled keeps the options button off when the checkbox is checked but
            // disabled, which matches the rule in UpdateDialogFromJobData.
            buttonFileEmbeddingOptions.Enabled = checkBoxEmbedOtherFile.Checked && checkBoxEmbedOtherFile.Enabled;
            OnValueModified();
        }

        private void buttonEmbedZugferdOptions_Click(object sender, EventArgs e)
        {
            this.UpdateJobDataFromDialog();

            this._zugferdOptionsDialog.Initialize(this.JobProps, this.Engine);
            if (this._zugferdOptionsDialog.ShowDialog() == DialogResult.OK && this._zugferdOptionsDialog.ValuesModified)
            {
                this._zugferdOptionsDialog.ApplyChanges(this.JobProps);
                this.UpdateDialogFromJobData();
                this.OnValueModified();
            }
        }

        /// <summary>
        /// Runs both on user clicks and during UpdateDialogFromJobData; only the warning depends on
        /// SuspendModificationEvents.
        /// </summary>
        void checkBoxZugferd_CheckedChanged(object sender, EventArgs e)
        {
            buttonEmbedZugferdOptions.Enabled = checkBoxZugferd.Checked && checkBoxZugferd.Enabled;
            OnValueModified();

            // Passes the job's merge setting together with the new checkbox state, so the warning
            // reflects the combination the user just chose.
            if ( !this.SuspendModificationEvents )
                Warnings.WarnMergeZugferd( JobProps.merge, checkBoxZugferd.Checked );
        }

        /// <summary>
        /// Disposes only the designer component container and then the base page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxFileEmbedding = new System.Windows.Forms.GroupBox();
            this.buttonEmbedZugferdOptions = new System.Windows.Forms.Button();
            this.checkBoxZugferd = new System.Windows.Forms.CheckBox();
            this.checkBoxEmbedOtherFile = new System.Windows.Forms.CheckBox();
            this.labelFileEmbeddingInfo = new System.Windows.Forms.Label();
            this.buttonFileEmbeddingOptions = new System.Windows.Forms.Button();
            this.checkBoxEmbedInputFile = new System.Windows.Forms.CheckBox();
            this.groupBoxDataEmbedding = new System.Windows.Forms.GroupBox();
            this.labelOcrEmbeddingInfo = new System.Windows.Forms.Label();
            this.labelBookmarkEmbeddingInfo = new System.Windows.Forms.Label();
            this.buttonEmbedOcrOptions = new System.Windows.Forms.Button();
            this.buttonEmbedBookmarkOptionss = new System.Windows.Forms.Button();
            this.labelXmpEmbeddingInfo = new System.Windows.Forms.Label();
            this.buttonEmbedXmpOptions = new System.Windows.Forms.Button();
            this.buttonWatermarkOptions = new System.Windows.Forms.Button();
            this.buttonHeaderFooterOptions = new System.Windows.Forms.Button();
            this.groupBoxFileEmbedding.SuspendLayout();
            this.groupBoxDataEmbedding.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFileEmbedding
            // 
            this.groupBoxFileEmbedding.Controls.Add(this.buttonEmbedZugferdOptions);
            this.groupBoxFileEmbedding.Controls.Add(this.checkBoxZugferd);
            this.groupBoxFileEmbedding.Controls.Add(this.checkBoxEmbedOtherFile);
            this.groupBoxFileEmbedding.Controls.Add(this.labelFileEmbeddingInfo);
            this.groupBoxFileEmbedding.Controls.Add(this.buttonFileEmbeddingOptions);
            this.groupBoxFileEmbedding.Controls.Add(this.checkBoxEmbedInputFile);
            this.groupBoxFileEmbedding.Location = new System.Drawing.Point(7, 197);
            this.groupBoxFileEmbedding.Name = "groupBoxFileEmbedding";
            this.groupBoxFileEmbedding.Size = new System.Drawing.Size(412, 121);
            this.groupBoxFileEmbedding.TabIndex = 1;
            this.groupBoxFileEmbedding.TabStop = false;
            this.groupBoxFileEmbedding.Text = "CAP_GRP_FILE_EMBEDDING";
            // 
            // buttonEmbedZugferdOptions
            // 
            this.buttonEmbedZugferdOptions.Location = new System.Drawing.Point(199, 65);
            this.buttonEmbedZugferdOptions.Name = "buttonEmbedZugferdOptions";
            this.buttonEmbedZugferdOptions.Size = new System.Drawing.Size(206, 23);
            this.buttonEmbedZugferdOptions.TabIndex = 8;
            this.buttonEmbedZugferdOptions.Text = "CAP_BTN_EMBED_ZUGFERD_OPTIONS";
            this.buttonEmbedZugferdOptions.UseVisualStyleBackColor = true;
            this.buttonEmbedZugferdOptions.Click += new System.EventHandler(this.buttonEmbedZugferdOptions_Click);
            // 
            // checkBoxZugferd
            // 
            this.checkBoxZugferd.AutoSize = true;
            this.checkBoxZugferd.Location = new System.Drawing.Point(9, 69);
            this.checkBoxZugferd.Name = "checkBoxZugferd";
            this.checkBoxZugferd.Size = new System.Drawing.Size(133, 17);
            this.checkBoxZugferd.TabIndex = 7;
            this.checkBoxZugferd.Text = "CAP_CHK_ZUGFERD";
            this.checkBoxZugferd.UseVisualStyleBackColor = true;
            this.checkBoxZugferd.CheckedChanged += new System.EventHandler(this.checkBoxZugferd_CheckedChanged);
            // 
            // checkBoxEmbedOtherFile
            // 
            this.checkBoxEmbedOtherFile.AutoSize = true;
            this.checkBoxEmbedOtherFile.Location = new System.Drawing.Point(9, 95);
            this.checkBoxEmbedOtherFile.Name = "checkBoxEmbedOtherFile";
            this.checkBoxEmbedOtherFile.Size = new System.Drawing.Size(163, 17);
            this.checkBoxEmbedOtherFile.TabIndex = 6;
            this.checkBoxEmbedOtherFile.Text = "CAP_CHK_EMBED_OTHER";
            this.checkBoxEmbedOtherFile.UseVisualStyleBackColor = true;
            this.checkBoxEmbedOtherFile.CheckedChanged += new System.EventHandler(this.checkBoxEmbedOtherFile_CheckedChanged);
            // 
            // labelFileEmbeddingInfo
            // 
            this.labelFileEmbeddingInfo.Location = new System.Drawing.Point(6, 19);
            this.labelFileEmbeddingInfo.Name = "labelFileEmbeddingInfo";
            this.labelFileEmbeddingInfo.Size = new System.Drawing.Size(399, 17);
            this.labelFileEmbeddingInfo.TabIndex = 2;
            this.labelFileEmbeddingInfo.Text = "CAP_FILE_EMBEDDING_INFO";
            this.labelFileEmbeddingInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonFileEmbeddingOptions
            // 
            this.buttonFileEmbeddingOptions.Location = new System.Drawing.Point(199, 91);
            this.buttonFileEmbeddingOptions.Name = "buttonFileEmbeddingOptions";
            this.buttonFileEmbeddingOptions.Size = new System.Drawing.Size(206, 23);
            this.buttonFileEmbeddingOptions.TabIndex = 1;
            this.buttonFileEmbeddingOptions.Text = "CAP_BTN_FILE_EMBEDDING_OPTIONS";
            this.buttonFileEmbeddingOptions.UseVisualStyleBackColor = true;
            this.buttonFileEmbeddingOptions.Click += new System.EventHandler(this.buttonFileEmbeddingOptions_Click);
            // 
            // checkBoxEmbedInputFile
            // 
            this.checkBoxEmbedInputFile.AutoSize = true;
            this.checkBoxEmbedInputFile.Location = new System.Drawing.Point(9, 43);
            this.checkBoxEmbedInputFile.Name = "checkBoxEmbedInputFile";
            this.checkBoxEmbedInputFile.Size = new System.Drawing.Size(186, 17);
            this.checkBoxEmbedInputFile.TabIndex = 0;
            this.checkBoxEmbedInputFile.Text = "CAP_CHK_EMBED_INPUT_FILE";
            this.checkBoxEmbedInputFile.UseVisualStyleBackColor = true;
            this.checkBoxEmbedInputFile.CheckedChanged += new System.EventHandler(this.checkBoxEmbedInputFile_CheckedChanged);
            // 
            // groupBoxDataEmbedding
            // 
            this.groupBoxDataEmbedding.Controls.Add(this.labelOcrEmbeddingInfo);
            this.groupBoxDataEmbedding.Controls.Add(this.labelBookmarkEmbeddingInfo);
            this.groupBoxDataEmbedding.Controls.Add(this.buttonEmbedOcrOptions);
            this.groupBoxDataEmbedding.Controls.Add(this.buttonEmbedBookmarkOptionss);
            this.groupBoxDataEmbedding.Controls.Add(this.labelXmpEmbeddingInfo);
            this.groupBoxDataEmbedding.Controls.Add(this.buttonEmbedXmpOptions);
            this.groupBoxDataEmbedding.Location = new System.Drawing.Point(7, 7);
            this.groupBoxDataEmbedding.Name = "groupBoxDataEmbedding";
            this.groupBoxDataEmbedding.Size = new System.Drawing.Size(412, 184);
            this.groupBoxDataEmbedding.TabIndex = 0;
            this.groupBoxDataEmbedding.TabStop = false;
            this.groupBoxDataEmbedding.Text = "CAP_GRP_DATA_EMBEDDING";
            // 
            // labelOcrEmbeddingInfo
            // 
            this.labelOcrEmbeddingInfo.Location = new System.Drawing.Point(196, 128);
            this.labelOcrEmbeddingInfo.Name = "labelOcrEmbeddingInfo";
            this.labelOcrEmbeddingInfo.Size = new System.Drawing.Size(210, 50);
            this.labelOcrEmbeddingInfo.TabIndex = 5;
            this.labelOcrEmbeddingInfo.Text = "CAP_OCR_EMBEDDING_INFO";
            // 
            // labelBookmarkEmbeddingInfo
            // 
            this.labelBookmarkEmbeddingInfo.Location = new System.Drawing.Point(196, 75);
            this.labelBookmarkEmbeddingInfo.Name = "labelBookmarkEmbeddingInfo";
            this.labelBookmarkEmbeddingInfo.Size = new System.Drawing.Size(210, 53);
            this.labelBookmarkEmbeddingInfo.TabIndex = 3;
            this.labelBookmarkEmbeddingInfo.Text = "CAP_BOOKMARK_EMBEDDING_INFO";
            // 
            // buttonEmbedOcrOptions
            // 
            this.buttonEmbedOcrOptions.Location = new System.Drawing.Point(10, 128);
            this.buttonEmbedOcrOptions.MinimumSize = new System.Drawing.Size(176, 23);
            this.buttonEmbedOcrOptions.Name = "buttonEmbedOcrOptions";
            this.buttonEmbedOcrOptions.Size = new System.Drawing.Size(176, 23);
            this.buttonEmbedOcrOptions.TabIndex = 4;
            this.buttonEmbedOcrOptions.Text = "CAP_BTN_EMBED_OCR_OPTIONS";
            this.buttonEmbedOcrOptions.UseVisualStyleBackColor = true;
            this.buttonEmbedOcrOptions.Click += new System.EventHandler(this.buttonEmbedOcrOptions_Click);
            // 
            // buttonEmbedBookmarkOptionss
            // 
            this.buttonEmbedBookmarkOptionss.Location = new System.Drawing.Point(10, 75);
            this.buttonEmbedBookmarkOptionss.Name = "buttonEmbedBookmarkOptionss";
            this.buttonEmbedBookmarkOptionss.Size = new System.Drawing.Size(176, 23);
            this.buttonEmbedBookmarkOptionss.TabIndex = 2;
            this.buttonEmbedBookmarkOptionss.Text = "CAP_BTN_EMBED_BOOKMARKS_OPTIONS";
            this.buttonEmbedBookmarkOptionss.UseVisualStyleBackColor = true;
            this.buttonEmbedBookmarkOptionss.Click += new System.EventHandler(this.buttonEmbedBookmarkOptionss_Click);
            // 
            // labelXmpEmbeddingInfo
            // 
            this.labelXmpEmbeddingInfo.Location = new System.Drawing.Point(196, 23);
            this.labelXmpEmbeddingInfo.Name = "labelXmpEmbeddingInfo";
            this.labelXmpEmbeddingInfo.Size = new System.Drawing.Size(210, 52);
            this.labelXmpEmbeddingInfo.TabIndex = 1;
            this.labelXmpEmbeddingInfo.Text = "CAP_XMP_EMBEDDING_INFO";
            // 
            // buttonEmbedXmpOptions
            // 
            this.buttonEmbedXmpOptions.Location = new System.Drawing.Point(10, 23);
            this.buttonEmbedXmpOptions.Name = "buttonEmbedXmpOptions";
            this.buttonEmbedXmpOptions.Size = new System.Drawing.Size(176, 23);
            this.buttonEmbedXmpOptions.TabIndex = 0;
            this.buttonEmbedXmpOptions.Text = "CAP_BTN_EMBED_XMP_OPTIONS";
            this.buttonEmbedXmpOptions.UseVisualStyleBackColor = true;
            this.buttonEmbedXmpOptions.Click += new System.EventHandler(this.buttonEmbedXmpOptions_Click);
            // 
            // buttonWatermarkOptions
            // 
            this.buttonWatermarkOptions.Location = new System.Drawing.Point(253, 344);
            this.buttonWatermarkOptions.Name = "buttonWatermarkOptions";
            this.buttonWatermarkOptions.Size = new System.Drawing.Size(166, 23);
            this.buttonWatermarkOptions.TabIndex = 4;
            this.buttonWatermarkOptions.Text = "CAP_BTN_WATERMARK_OPTIONS";
            this.buttonWatermarkOptions.UseVisualStyleBackColor = true;
            this.buttonWatermarkOptions.Click += new System.EventHandler(this.buttonWatermarkOptions_Click);
            // 
            // buttonHeaderFooterOptions
            // 
            this.buttonHeaderFooterOptions.Location = new System.Drawing.Point(47, 344);
            this.buttonHeaderFooterOptions.Name = "buttonHeaderFooterOptions";
            this.buttonHeaderFooterOptions.Size = new System.Drawing.Size(200, 23);
            this.buttonHeaderFooterOptions.TabIndex = 2;
            this.buttonHeaderFooterOptions.Text = "CAP_BTN_HEADER_FOOTER_OPTIONS";
            this.buttonHeaderFooterOptions.UseVisualStyleBackColor = true;
            this.buttonHeaderFooterOptions.Click += new System.EventHandler(this.buttonHeaderOptions_Click);
            // 
            // EmbeddingTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFileEmbedding);
            this.Controls.Add(this.groupBoxDataEmbedding);
            this.Controls.Add(this.buttonWatermarkOptions);
            this.Controls.Add(this.buttonHeaderFooterOptions);
            this.Name = "EmbeddingTabPage";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(427, 395);
            this.groupBoxFileEmbedding.ResumeLayout(false);
            this.groupBoxFileEmbedding.PerformLayout();
            this.groupBoxDataEmbedding.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

}
