namespace Evviria.PdfCompressor.GUI.IntroWizard.Pages
{
    partial class OCRForm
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
            this.radioButtonOcrAccurate = new System.Windows.Forms.RadioButton();
            this.groupBoxOcrMode = new System.Windows.Forms.GroupBox();
            this.radioButtonOcrFast = new System.Windows.Forms.RadioButton();
            this.radioButtonOcrBalanced = new System.Windows.Forms.RadioButton();
            this.checkBoxApplyOcr = new System.Windows.Forms.CheckBox();
            this.labelOcrLanguages = new System.Windows.Forms.Label();
            this.checkedListBoxOcrLanguages = new System.Windows.Forms.CheckedListBox();
            this.richTextBoxInstructions = new System.Windows.Forms.RichTextBox();
            this.labelSep = new System.Windows.Forms.Label();
            this.comboBoxOcrGroups = new System.Windows.Forms.ComboBox();
            this.groupBoxOcrMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(450, 35);
            // 
            // radioButtonOcrAccurate
            // 
            this.radioButtonOcrAccurate.AutoSize = true;
            this.radioButtonOcrAccurate.Location = new System.Drawing.Point(6, 25);
            this.radioButtonOcrAccurate.Name = "radioButtonOcrAccurate";
            this.radioButtonOcrAccurate.Size = new System.Drawing.Size(168, 17);
            this.radioButtonOcrAccurate.TabIndex = 0;
            this.radioButtonOcrAccurate.TabStop = true;
            this.radioButtonOcrAccurate.Text = "CAP_RAD_OCR_ACCURATE";
            this.radioButtonOcrAccurate.UseVisualStyleBackColor = true;
            // 
            // groupBoxOcrMode
            // 
            this.groupBoxOcrMode.Controls.Add(this.radioButtonOcrFast);
            this.groupBoxOcrMode.Controls.Add(this.radioButtonOcrBalanced);
            this.groupBoxOcrMode.Controls.Add(this.radioButtonOcrAccurate);
            this.groupBoxOcrMode.Location = new System.Drawing.Point(12, 70);
            this.groupBoxOcrMode.Name = "groupBoxOcrMode";
            this.groupBoxOcrMode.Size = new System.Drawing.Size(189, 104);
            this.groupBoxOcrMode.TabIndex = 5;
            this.groupBoxOcrMode.TabStop = false;
            this.groupBoxOcrMode.Text = "CAP_GRP_OCR_MODE";
            // 
            // radioButtonOcrFast
            // 
            this.radioButtonOcrFast.AutoSize = true;
            this.radioButtonOcrFast.Location = new System.Drawing.Point(6, 71);
            this.radioButtonOcrFast.Name = "radioButtonOcrFast";
            this.radioButtonOcrFast.Size = new System.Drawing.Size(137, 17);
            this.radioButtonOcrFast.TabIndex = 2;
            this.radioButtonOcrFast.TabStop = true;
            this.radioButtonOcrFast.Text = "CAP_RAD_OCR_FAST";
            this.radioButtonOcrFast.UseVisualStyleBackColor = true;
            // 
            // radioButtonOcrBalanced
            // 
            this.radioButtonOcrBalanced.AutoSize = true;
            this.radioButtonOcrBalanced.Location = new System.Drawing.Point(6, 48);
            this.radioButtonOcrBalanced.Name = "radioButtonOcrBalanced";
            this.radioButtonOcrBalanced.Size = new System.Drawing.Size(167, 17);
            this.radioButtonOcrBalanced.TabIndex = 1;
            this.radioButtonOcrBalanced.TabStop = true;
            this.radioButtonOcrBalanced.Text = "CAP_RAD_OCR_BALANCED";
            this.radioButtonOcrBalanced.UseVisualStyleBackColor = true;
            // 
            // checkBoxApplyOcr
            // 
            this.checkBoxApplyOcr.Location = new System.Drawing.Point(12, 38);
            this.checkBoxApplyOcr.Name = "checkBoxApplyOcr";
            this.checkBoxApplyOcr.Size = new System.Drawing.Size(189, 17);
            this.checkBoxApplyOcr.TabIndex = 4;
            this.checkBoxApplyOcr.Text = "CAP_WIZARD_ACTIVATE_OCR";
            this.checkBoxApplyOcr.UseVisualStyleBackColor = true;
            this.checkBoxApplyOcr.CheckedChanged += new System.EventHandler(this.checkBoxApplyOcr_CheckedChanged);
            // 
            // labelOcrLanguages
            // 
            this.labelOcrLanguages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOcrLanguages.AutoSize = true;
            this.labelOcrLanguages.Location = new System.Drawing.Point(224, 39);
            this.labelOcrLanguages.Name = "labelOcrLanguages";
            this.labelOcrLanguages.Size = new System.Drawing.Size(129, 13);
            this.labelOcrLanguages.TabIndex = 6;
            this.labelOcrLanguages.Text = "CAP_OCR_LANGUAGES";
            // 
            // checkedListBoxOcrLanguages
            // 
            this.checkedListBoxOcrLanguages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxOcrLanguages.CheckOnClick = true;
            this.checkedListBoxOcrLanguages.Location = new System.Drawing.Point(227, 91);
            this.checkedListBoxOcrLanguages.Name = "checkedListBoxOcrLanguages";
            this.checkedListBoxOcrLanguages.Size = new System.Drawing.Size(211, 154);
            this.checkedListBoxOcrLanguages.TabIndex = 7;
            this.checkedListBoxOcrLanguages.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxOcrLanguages_ItemCheck);
            // 
            // richTextBoxInstructions
            // 
            this.richTextBoxInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxInstructions.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxInstructions.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.richTextBoxInstructions.Location = new System.Drawing.Point(12, 266);
            this.richTextBoxInstructions.Name = "richTextBoxInstructions";
            this.richTextBoxInstructions.ReadOnly = true;
            this.richTextBoxInstructions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.richTextBoxInstructions.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxInstructions.Size = new System.Drawing.Size(426, 82);
            this.richTextBoxInstructions.TabIndex = 20;
            this.richTextBoxInstructions.Text = "Introduction Text";
            // 
            // labelSep
            // 
            this.labelSep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSep.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSep.Location = new System.Drawing.Point(2, 256);
            this.labelSep.Name = "labelSep";
            this.labelSep.Size = new System.Drawing.Size(448, 2);
            this.labelSep.TabIndex = 19;
            this.labelSep.Text = "label1";
            // 
            // comboBoxOcrGroups
            // 
            this.comboBoxOcrGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxOcrGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOcrGroups.FormattingEnabled = true;
            this.comboBoxOcrGroups.Location = new System.Drawing.Point(227, 55);
            this.comboBoxOcrGroups.Name = "comboBoxOcrGroups";
            this.comboBoxOcrGroups.Size = new System.Drawing.Size(164, 21);
            this.comboBoxOcrGroups.TabIndex = 21;
            this.comboBoxOcrGroups.SelectedIndexChanged += new System.EventHandler(this.comboBoxOcrGroups_SelectedIndexChanged);
            // 
            // OCRForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 360);
            this.Controls.Add(this.comboBoxOcrGroups);
            this.Controls.Add(this.richTextBoxInstructions);
            this.Controls.Add(this.labelSep);
            this.Controls.Add(this.labelOcrLanguages);
            this.Controls.Add(this.checkedListBoxOcrLanguages);
            this.Controls.Add(this.groupBoxOcrMode);
            this.Controls.Add(this.checkBoxApplyOcr);
            this.MinimumSize = new System.Drawing.Size(450, 360);
            this.Name = "OCRForm";
            this.ShowInTaskbar = false;
            this.Text = "Introduction";
            this.Load += new System.EventHandler(this.OcrForm_Load);
            this.Controls.SetChildIndex(this.labelTitle, 0);
            this.Controls.SetChildIndex(this.checkBoxApplyOcr, 0);
            this.Controls.SetChildIndex(this.groupBoxOcrMode, 0);
            this.Controls.SetChildIndex(this.checkedListBoxOcrLanguages, 0);
            this.Controls.SetChildIndex(this.labelOcrLanguages, 0);
            this.Controls.SetChildIndex(this.labelSep, 0);
            this.Controls.SetChildIndex(this.richTextBoxInstructions, 0);
            this.Controls.SetChildIndex(this.comboBoxOcrGroups, 0);
            this.groupBoxOcrMode.ResumeLayout(false);
            this.groupBoxOcrMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonOcrAccurate;
        private System.Windows.Forms.GroupBox groupBoxOcrMode;
        private System.Windows.Forms.RadioButton radioButtonOcrFast;
        private System.Windows.Forms.RadioButton radioButtonOcrBalanced;
        private System.Windows.Forms.CheckBox checkBoxApplyOcr;
        private System.Windows.Forms.Label labelOcrLanguages;
        private System.Windows.Forms.CheckedListBox checkedListBoxOcrLanguages;
        private System.Windows.Forms.RichTextBox richTextBoxInstructions;
        private System.Windows.Forms.Label labelSep;
        private System.Windows.Forms.ComboBox comboBoxOcrGroups;
    }
}
