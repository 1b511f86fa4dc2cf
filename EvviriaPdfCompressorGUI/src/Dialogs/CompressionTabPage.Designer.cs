namespace Evviria.PdfCompressor.GUI.Dialogs
{
    partial class CompressionTabPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.groupBoxPdfOptimization = new System.Windows.Forms.GroupBox();
            this.checkBoxOptColorImages = new System.Windows.Forms.CheckBox();
            this.checkBoxOptBitonalImages = new System.Windows.Forms.CheckBox();
            this.labelQualityValue = new System.Windows.Forms.Label();
            this.groupBoxMaskCodec = new System.Windows.Forms.GroupBox();
            this.radioButtonFaxG4 = new System.Windows.Forms.RadioButton();
            this.radioButtonJbig2 = new System.Windows.Forms.RadioButton();
            this.buttonEncoderOptions = new System.Windows.Forms.Button();
            this.groupBoxDocumentClass = new System.Windows.Forms.GroupBox();
            this.labelInfoMagazine = new System.Windows.Forms.Label();
            this.radioButtonMrcMagazine = new System.Windows.Forms.RadioButton();
            this.labelInfoBW = new System.Windows.Forms.Label();
            this.labelInfoPhoto = new System.Windows.Forms.Label();
            this.labelInfoCheck = new System.Windows.Forms.Label();
            this.radioButtonBW = new System.Windows.Forms.RadioButton();
            this.radioButtonPhoto = new System.Windows.Forms.RadioButton();
            this.radioButtonMrcCheck = new System.Windows.Forms.RadioButton();
            this.radioButtonMrcStandard = new System.Windows.Forms.RadioButton();
            this.labelInfoStandard = new System.Windows.Forms.Label();
            this.trackBarQuality = new System.Windows.Forms.TrackBar();
            this.labelHigh = new System.Windows.Forms.Label();
            this.labelLow = new System.Windows.Forms.Label();
            this.labelQuality = new System.Windows.Forms.Label();
            this.groupBoxPdfOptimization.SuspendLayout();
            this.groupBoxMaskCodec.SuspendLayout();
            this.groupBoxDocumentClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPdfOptimization
            // 
            this.groupBoxPdfOptimization.Controls.Add(this.checkBoxOptColorImages);
            this.groupBoxPdfOptimization.Controls.Add(this.checkBoxOptBitonalImages);
            this.groupBoxPdfOptimization.Location = new System.Drawing.Point(7, 241);
            this.groupBoxPdfOptimization.Name = "groupBoxPdfOptimization";
            this.groupBoxPdfOptimization.Size = new System.Drawing.Size(220, 88);
            this.groupBoxPdfOptimization.TabIndex = 6;
            this.groupBoxPdfOptimization.TabStop = false;
            this.groupBoxPdfOptimization.Text = "CAP_GRP_PDF_OPTIMIZATION";
            // 
            // checkBoxOptColorImages
            // 
            this.checkBoxOptColorImages.AutoSize = true;
            this.checkBoxOptColorImages.Location = new System.Drawing.Point(9, 52);
            this.checkBoxOptColorImages.Name = "checkBoxOptColorImages";
            this.checkBoxOptColorImages.Size = new System.Drawing.Size(146, 17);
            this.checkBoxOptColorImages.TabIndex = 1;
            this.checkBoxOptColorImages.Text = "CAP_CHK_COLOR_OPT";
            this.checkBoxOptColorImages.UseVisualStyleBackColor = true;
            this.checkBoxOptColorImages.CheckedChanged += new System.EventHandler(this.checkBoxOptColorImages_CheckedChanged);
            // 
            // checkBoxOptBitonalImages
            // 
            this.checkBoxOptBitonalImages.AutoSize = true;
            this.checkBoxOptBitonalImages.Location = new System.Drawing.Point(9, 29);
            this.checkBoxOptBitonalImages.Name = "checkBoxOptBitonalImages";
            this.checkBoxOptBitonalImages.Size = new System.Drawing.Size(155, 17);
            this.checkBoxOptBitonalImages.TabIndex = 0;
            this.checkBoxOptBitonalImages.Text = "CAP_CHK_BITONAL_OPT";
            this.checkBoxOptBitonalImages.UseVisualStyleBackColor = true;
            this.checkBoxOptBitonalImages.CheckedChanged += new System.EventHandler(this.checkBoxOptBitonalImages_CheckedChanged);
            // 
            // labelQualityValue
            // 
            this.labelQualityValue.AutoSize = true;
            this.labelQualityValue.Location = new System.Drawing.Point(50, 11);
            this.labelQualityValue.Name = "labelQualityValue";
            this.labelQualityValue.Size = new System.Drawing.Size(19, 13);
            this.labelQualityValue.TabIndex = 1;
            this.labelQualityValue.Text = "[6]";
            this.labelQualityValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxMaskCodec
            // 
            this.groupBoxMaskCodec.Controls.Add(this.radioButtonFaxG4);
            this.groupBoxMaskCodec.Controls.Add(this.radioButtonJbig2);
            this.groupBoxMaskCodec.Location = new System.Drawing.Point(239, 241);
            this.groupBoxMaskCodec.Name = "groupBoxMaskCodec";
            this.groupBoxMaskCodec.Size = new System.Drawing.Size(180, 88);
            this.groupBoxMaskCodec.TabIndex = 7;
            this.groupBoxMaskCodec.TabStop = false;
            this.groupBoxMaskCodec.Text = "CAP_GRP_MASK_CODEC";
            // 
            // radioButtonFaxG4
            // 
            this.radioButtonFaxG4.AutoSize = true;
            this.radioButtonFaxG4.Location = new System.Drawing.Point(10, 50);
            this.radioButtonFaxG4.Name = "radioButtonFaxG4";
            this.radioButtonFaxG4.Size = new System.Drawing.Size(121, 17);
            this.radioButtonFaxG4.TabIndex = 1;
            this.radioButtonFaxG4.TabStop = true;
            this.radioButtonFaxG4.Text = "CAP_RAD_FAX_G4";
            this.radioButtonFaxG4.UseVisualStyleBackColor = true;
            this.radioButtonFaxG4.CheckedChanged += new System.EventHandler(this.radioButtonMaskCodec_CheckedChanged);
            // 
            // radioButtonJbig2
            // 
            this.radioButtonJbig2.AutoSize = true;
            this.radioButtonJbig2.Location = new System.Drawing.Point(10, 28);
            this.radioButtonJbig2.Name = "radioButtonJbig2";
            this.radioButtonJbig2.Size = new System.Drawing.Size(110, 17);
            this.radioButtonJbig2.TabIndex = 0;
            this.radioButtonJbig2.TabStop = true;
            this.radioButtonJbig2.Text = "CAP_RAD_JBIG2";
            this.radioButtonJbig2.UseVisualStyleBackColor = true;
            this.radioButtonJbig2.CheckedChanged += new System.EventHandler(this.radioButtonMaskCodec_CheckedChanged);
            // 
            // buttonEncoderOptions
            // 
            this.buttonEncoderOptions.Location = new System.Drawing.Point(219, 344);
            this.buttonEncoderOptions.Name = "buttonEncoderOptions";
            this.buttonEncoderOptions.Size = new System.Drawing.Size(201, 23);
            this.buttonEncoderOptions.TabIndex = 8;
            this.buttonEncoderOptions.Text = "CAP_BTN_COMPRESSION_OPTIONS";
            this.buttonEncoderOptions.UseVisualStyleBackColor = true;
            this.buttonEncoderOptions.Click += new System.EventHandler(this.buttonEncoderOptions_Click);
            // 
            // groupBoxDocumentClass
            // 
            this.groupBoxDocumentClass.Controls.Add(this.labelInfoMagazine);
            this.groupBoxDocumentClass.Controls.Add(this.radioButtonMrcMagazine);
            this.groupBoxDocumentClass.Controls.Add(this.labelInfoBW);
            this.groupBoxDocumentClass.Controls.Add(this.labelInfoPhoto);
            this.groupBoxDocumentClass.Controls.Add(this.labelInfoCheck);
            this.groupBoxDocumentClass.Controls.Add(this.radioButtonBW);
            this.groupBoxDocumentClass.Controls.Add(this.radioButtonPhoto);
            this.groupBoxDocumentClass.Controls.Add(this.radioButtonMrcCheck);
            this.groupBoxDocumentClass.Controls.Add(this.radioButtonMrcStandard);
            this.groupBoxDocumentClass.Controls.Add(this.labelInfoStandard);
            this.groupBoxDocumentClass.Location = new System.Drawing.Point(7, 51);
            this.groupBoxDocumentClass.Name = "groupBoxDocumentClass";
            this.groupBoxDocumentClass.Size = new System.Drawing.Size(412, 184);
            this.groupBoxDocumentClass.TabIndex = 5;
            this.groupBoxDocumentClass.TabStop = false;
            this.groupBoxDocumentClass.Text = "CAP_GRP_DOCUMENT_CLASS";
            // 
            // labelInfoMagazine
            // 
            this.labelInfoMagazine.Location = new System.Drawing.Point(111, 51);
            this.labelInfoMagazine.Name = "labelInfoMagazine";
            this.labelInfoMagazine.Size = new System.Drawing.Size(295, 33);
            this.labelInfoMagazine.TabIndex = 9;
            this.labelInfoMagazine.Text = "CAP_INFO_DOC_CLASS_MAGAZINE";
            // 
            // radioButtonMrcMagazine
            // 
            this.radioButtonMrcMagazine.AutoSize = true;
            this.radioButtonMrcMagazine.Location = new System.Drawing.Point(9, 51);
            this.radioButtonMrcMagazine.Name = "radioButtonMrcMagazine";
            this.radioButtonMrcMagazine.Size = new System.Drawing.Size(108, 17);
            this.radioButtonMrcMagazine.TabIndex = 8;
            this.radioButtonMrcMagazine.TabStop = true;
            this.radioButtonMrcMagazine.Text = "CAP_MAGAZINE";
            this.radioButtonMrcMagazine.UseVisualStyleBackColor = true;
            this.radioButtonMrcMagazine.CheckedChanged += new System.EventHandler(this.radioButtonDocumentClass_CheckedChanged);
            // 
            // labelInfoBW
            // 
            this.labelInfoBW.Location = new System.Drawing.Point(111, 147);
            this.labelInfoBW.Name = "labelInfoBW";
            this.labelInfoBW.Size = new System.Drawing.Size(295, 33);
            this.labelInfoBW.TabIndex = 7;
            this.labelInfoBW.Text = "CAP_INFO_DOC_CLASS_BW";
            // 
            // labelInfoPhoto
            // 
            this.labelInfoPhoto.Location = new System.Drawing.Point(111, 115);
            this.labelInfoPhoto.Name = "labelInfoPhoto";
            this.labelInfoPhoto.Size = new System.Drawing.Size(295, 33);
            this.labelInfoPhoto.TabIndex = 5;
            this.labelInfoPhoto.Text = "CAP_INFO_DOC_CLASS_PHOTO";
            // 
            // labelInfoCheck
            // 
            this.labelInfoCheck.Location = new System.Drawing.Point(111, 83);
            this.labelInfoCheck.Name = "labelInfoCheck";
            this.labelInfoCheck.Size = new System.Drawing.Size(295, 33);
            this.labelInfoCheck.TabIndex = 3;
            this.labelInfoCheck.Text = "CAP_INFO_DOC_CLASS_CHECK";
            // 
            // radioButtonBW
            // 
            this.radioButtonBW.AutoSize = true;
            this.radioButtonBW.Location = new System.Drawing.Point(9, 147);
            this.radioButtonBW.Name = "radioButtonBW";
            this.radioButtonBW.Size = new System.Drawing.Size(157, 17);
            this.radioButtonBW.TabIndex = 6;
            this.radioButtonBW.TabStop = true;
            this.radioButtonBW.Text = "CAP_BLACK_AND_WHITE";
            this.radioButtonBW.UseVisualStyleBackColor = true;
            this.radioButtonBW.CheckedChanged += new System.EventHandler(this.radioButtonDocumentClass_CheckedChanged);
            // 
            // radioButtonPhoto
            // 
            this.radioButtonPhoto.AutoSize = true;
            this.radioButtonPhoto.Location = new System.Drawing.Point(9, 115);
            this.radioButtonPhoto.Name = "radioButtonPhoto";
            this.radioButtonPhoto.Size = new System.Drawing.Size(90, 17);
            this.radioButtonPhoto.TabIndex = 4;
            this.radioButtonPhoto.TabStop = true;
            this.radioButtonPhoto.Text = "CAP_PHOTO";
            this.radioButtonPhoto.UseVisualStyleBackColor = true;
            this.radioButtonPhoto.CheckedChanged += new System.EventHandler(this.radioButtonDocumentClass_CheckedChanged);
            // 
            // radioButtonMrcCheck
            // 
            this.radioButtonMrcCheck.AutoSize = true;
            this.radioButtonMrcCheck.Location = new System.Drawing.Point(9, 83);
            this.radioButtonMrcCheck.Name = "radioButtonMrcCheck";
            this.radioButtonMrcCheck.Size = new System.Drawing.Size(88, 17);
            this.radioButtonMrcCheck.TabIndex = 2;
            this.radioButtonMrcCheck.TabStop = true;
            this.radioButtonMrcCheck.Text = "CAP_CHECK";
            this.radioButtonMrcCheck.UseVisualStyleBackColor = true;
            this.radioButtonMrcCheck.CheckedChanged += new System.EventHandler(this.radioButtonDocumentClass_CheckedChanged);
            // 
            // radioButtonMrcStandard
            // 
            this.radioButtonMrcStandard.AutoSize = true;
            this.radioButtonMrcStandard.Location = new System.Drawing.Point(9, 19);
            this.radioButtonMrcStandard.Name = "radioButtonMrcStandard";
            this.radioButtonMrcStandard.Size = new System.Drawing.Size(112, 17);
            this.radioButtonMrcStandard.TabIndex = 0;
            this.radioButtonMrcStandard.TabStop = true;
            this.radioButtonMrcStandard.Text = "CAP_STANDARD";
            this.radioButtonMrcStandard.UseVisualStyleBackColor = true;
            this.radioButtonMrcStandard.CheckedChanged += new System.EventHandler(this.radioButtonDocumentClass_CheckedChanged);
            // 
            // labelInfoStandard
            // 
            this.labelInfoStandard.Location = new System.Drawing.Point(111, 19);
            this.labelInfoStandard.Name = "labelInfoStandard";
            this.labelInfoStandard.Size = new System.Drawing.Size(295, 33);
            this.labelInfoStandard.TabIndex = 1;
            this.labelInfoStandard.Text = "CAP_INFO_DOC_CLASS_STANDARD";
            // 
            // trackBarQuality
            // 
            this.trackBarQuality.BackColor = System.Drawing.SystemColors.Window;
            this.trackBarQuality.Location = new System.Drawing.Point(142, 6);
            this.trackBarQuality.Maximum = 11;
            this.trackBarQuality.Minimum = 1;
            this.trackBarQuality.Name = "trackBarQuality";
            this.trackBarQuality.Size = new System.Drawing.Size(240, 45);
            this.trackBarQuality.TabIndex = 3;
            this.trackBarQuality.Value = 6;
            this.trackBarQuality.Scroll += new System.EventHandler(this.trackBarQuality_Scroll);
            // 
            // labelHigh
            // 
            this.labelHigh.AutoSize = true;
            this.labelHigh.Location = new System.Drawing.Point(388, 25);
            this.labelHigh.Name = "labelHigh";
            this.labelHigh.Size = new System.Drawing.Size(61, 13);
            this.labelHigh.TabIndex = 4;
            this.labelHigh.Text = "CAP_HIGH";
            // 
            // labelLow
            // 
            this.labelLow.Location = new System.Drawing.Point(75, 25);
            this.labelLow.Name = "labelLow";
            this.labelLow.Size = new System.Drawing.Size(59, 13);
            this.labelLow.TabIndex = 2;
            this.labelLow.Text = "CAP_LOW";
            this.labelLow.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelQuality
            // 
            this.labelQuality.AutoSize = true;
            this.labelQuality.Location = new System.Drawing.Point(8, 11);
            this.labelQuality.Name = "labelQuality";
            this.labelQuality.Size = new System.Drawing.Size(80, 13);
            this.labelQuality.TabIndex = 0;
            this.labelQuality.Text = "CAP_QUALITY";
            // 
            // CompressionTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPdfOptimization);
            this.Controls.Add(this.labelQualityValue);
            this.Controls.Add(this.groupBoxMaskCodec);
            this.Controls.Add(this.buttonEncoderOptions);
            this.Controls.Add(this.groupBoxDocumentClass);
            this.Controls.Add(this.trackBarQuality);
            this.Controls.Add(this.labelHigh);
            this.Controls.Add(this.labelLow);
            this.Controls.Add(this.labelQuality);
            this.Name = "CompressionTabPage";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(427, 395);
            this.groupBoxPdfOptimization.ResumeLayout(false);
            this.groupBoxPdfOptimization.PerformLayout();
            this.groupBoxMaskCodec.ResumeLayout(false);
            this.groupBoxMaskCodec.PerformLayout();
            this.groupBoxDocumentClass.ResumeLayout(false);
            this.groupBoxDocumentClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TrackBar trackBarQuality;
        private System.Windows.Forms.Label labelQuality;
        private System.Windows.Forms.Label labelLow;
        private System.Windows.Forms.Label labelHigh;
        private System.Windows.Forms.GroupBox groupBoxDocumentClass;
        private System.Windows.Forms.Label labelInfoStandard;
        private System.Windows.Forms.Button buttonEncoderOptions;
        private System.Windows.Forms.GroupBox groupBoxMaskCodec;
        private System.Windows.Forms.RadioButton radioButtonFaxG4;
        private System.Windows.Forms.RadioButton radioButtonJbig2;
        private System.Windows.Forms.Label labelQualityValue;
        private System.Windows.Forms.GroupBox groupBoxPdfOptimization;
        private System.Windows.Forms.CheckBox checkBoxOptColorImages;
        private System.Windows.Forms.CheckBox checkBoxOptBitonalImages;
        private System.Windows.Forms.RadioButton radioButtonBW;
        private System.Windows.Forms.RadioButton radioButtonPhoto;
        private System.Windows.Forms.RadioButton radioButtonMrcCheck;
        private System.Windows.Forms.RadioButton radioButtonMrcStandard;
        private System.Windows.Forms.Label labelInfoBW;
        private System.Windows.Forms.Label labelInfoPhoto;
        private System.Windows.Forms.Label labelInfoCheck;
        private System.Windows.Forms.Label labelInfoMagazine;
        private System.Windows.Forms.RadioButton radioButtonMrcMagazine;
    }
}
