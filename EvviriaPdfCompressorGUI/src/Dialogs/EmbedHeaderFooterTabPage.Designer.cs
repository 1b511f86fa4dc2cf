namespace Evviria.PdfCompressor.GUI.Dialogs
{
    partial class EmbedHeaderFooterTabPage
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
            this.labelBoxFontColor = new System.Windows.Forms.Label();
            this.buttonColorPicker = new System.Windows.Forms.Button();
            this.comboBoxFontMode = new System.Windows.Forms.ComboBox();
            this.comboBoxFont = new System.Windows.Forms.ComboBox();
            this.labelFont = new System.Windows.Forms.Label();
            this.comboBoxFontSize = new System.Windows.Forms.ComboBox();
            this.labelFontSize = new System.Windows.Forms.Label();
            this.comboBoxVertPosition = new System.Windows.Forms.ComboBox();
            this.labelVertPosition = new System.Windows.Forms.Label();
            this.comboBoxHorizPositionEven = new System.Windows.Forms.ComboBox();
            this.labelHorizPositionEven = new System.Windows.Forms.Label();
            this.comboBoxHorizPositionOdd = new System.Windows.Forms.ComboBox();
            this.labelHorizPositionOdd = new System.Windows.Forms.Label();
            this.labelPercent = new System.Windows.Forms.Label();
            this.labelPage = new System.Windows.Forms.Label();
            this.labelFilename = new System.Windows.Forms.Label();
            this.labelDblPercent = new System.Windows.Forms.Label();
            this.labelP = new System.Windows.Forms.Label();
            this.labelF = new System.Windows.Forms.Label();
            this.labelYear = new System.Windows.Forms.Label();
            this.labelMonth = new System.Windows.Forms.Label();
            this.labelDay = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.labelMon = new System.Windows.Forms.Label();
            this.labelD = new System.Windows.Forms.Label();
            this.checkBoxEvenSameAsOdd = new System.Windows.Forms.CheckBox();
            this.labelSecond = new System.Windows.Forms.Label();
            this.labelMinute = new System.Windows.Forms.Label();
            this.labelHour = new System.Windows.Forms.Label();
            this.buttonModeHelp = new System.Windows.Forms.Button();
            this.labelS = new System.Windows.Forms.Label();
            this.labelMin = new System.Windows.Forms.Label();
            this.labelH = new System.Windows.Forms.Label();
            this.labelShortcuts = new System.Windows.Forms.Label();
            this.textBoxEvenPages = new System.Windows.Forms.TextBox();
            this.labelEvenPages = new System.Windows.Forms.Label();
            this.textBoxOddPages = new System.Windows.Forms.TextBox();
            this.labelOddPages = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelPageCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelBoxFontColor
            // 
            this.labelBoxFontColor.BackColor = System.Drawing.Color.Black;
            this.labelBoxFontColor.Location = new System.Drawing.Point(344, 260);
            this.labelBoxFontColor.Name = "labelBoxFontColor";
            this.labelBoxFontColor.Size = new System.Drawing.Size(58, 21);
            this.labelBoxFontColor.TabIndex = 39;
            // 
            // buttonColorPicker
            // 
            this.buttonColorPicker.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ColorPicker;
            this.buttonColorPicker.Location = new System.Drawing.Point(293, 258);
            this.buttonColorPicker.Name = "buttonColorPicker";
            this.buttonColorPicker.Size = new System.Drawing.Size(36, 23);
            this.buttonColorPicker.TabIndex = 38;
            this.buttonColorPicker.UseVisualStyleBackColor = true;
            this.buttonColorPicker.Click += new System.EventHandler(this.buttonColorPicker_Click);
            // 
            // comboBoxFontMode
            // 
            this.comboBoxFontMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFontMode.FormattingEnabled = true;
            this.comboBoxFontMode.Items.AddRange(new object[] {
            "CAP_FILLED",
            "CAP_OUTLINE",
            "CAP_INVISIBLE"});
            this.comboBoxFontMode.Location = new System.Drawing.Point(217, 260);
            this.comboBoxFontMode.Name = "comboBoxFontMode";
            this.comboBoxFontMode.Size = new System.Drawing.Size(68, 21);
            this.comboBoxFontMode.TabIndex = 37;
            this.comboBoxFontMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxFontMode_SelectedIndexChanged);
            // 
            // comboBoxFont
            // 
            this.comboBoxFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFont.FormattingEnabled = true;
            this.comboBoxFont.Items.AddRange(new object[] {
            "CAP_FONT_TIMES_ROMAN",
            "CAP_FONT_TIMES_ROMAN_BOLD",
            "CAP_FONT_TIMES_ROMAN_ITALIC",
            "CAP_FONT_TIMES_ROMAN_BOLD_ITALIC",
            "CAP_FONT_HELVETICA_ROMAN",
            "CAP_FONT_HELVETICA_ROMAN_BOLD",
            "CAP_FONT_HELVETICA_ROMAN_ITALIC",
            "CAP_FONT_HELVETICA_ROMAN_BOLD_ITALIC",
            "CAP_FONT_COURIER_ROMAN",
            "CAP_FONT_COURIER_ROMAN_BOLD",
            "CAP_FONT_COURIER_ROMAN_ITALIC",
            "CAP_FONT_COURIER_ROMAN_BOLD_ITALIC"});
            this.comboBoxFont.Location = new System.Drawing.Point(50, 260);
            this.comboBoxFont.MaxDropDownItems = 20;
            this.comboBoxFont.Name = "comboBoxFont";
            this.comboBoxFont.Size = new System.Drawing.Size(158, 21);
            this.comboBoxFont.TabIndex = 36;
            // 
            // labelFont
            // 
            this.labelFont.AutoSize = true;
            this.labelFont.Location = new System.Drawing.Point(8, 263);
            this.labelFont.Name = "labelFont";
            this.labelFont.Size = new System.Drawing.Size(63, 13);
            this.labelFont.TabIndex = 35;
            this.labelFont.Text = "CAP_FONT";
            // 
            // comboBoxFontSize
            // 
            this.comboBoxFontSize.FormattingEnabled = true;
            this.comboBoxFontSize.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "14",
            "18",
            "24",
            "28",
            "36",
            "48",
            "72"});
            this.comboBoxFontSize.Location = new System.Drawing.Point(344, 232);
            this.comboBoxFontSize.MaxDropDownItems = 12;
            this.comboBoxFontSize.Name = "comboBoxFontSize";
            this.comboBoxFontSize.Size = new System.Drawing.Size(58, 21);
            this.comboBoxFontSize.TabIndex = 34;
            this.comboBoxFontSize.Text = "12";
            // 
            // labelFontSize
            // 
            this.labelFontSize.AutoSize = true;
            this.labelFontSize.Location = new System.Drawing.Point(214, 235);
            this.labelFontSize.Name = "labelFontSize";
            this.labelFontSize.Size = new System.Drawing.Size(93, 13);
            this.labelFontSize.TabIndex = 33;
            this.labelFontSize.Text = "CAP_FONT_SIZE";
            // 
            // comboBoxVertPosition
            // 
            this.comboBoxVertPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVertPosition.FormattingEnabled = true;
            this.comboBoxVertPosition.Items.AddRange(new object[] {
            "STR_TOP",
            "CAP_MIDDLE",
            "STR_BOTTOM"});
            this.comboBoxVertPosition.Location = new System.Drawing.Point(150, 232);
            this.comboBoxVertPosition.Name = "comboBoxVertPosition";
            this.comboBoxVertPosition.Size = new System.Drawing.Size(58, 21);
            this.comboBoxVertPosition.TabIndex = 32;
            // 
            // labelVertPosition
            // 
            this.labelVertPosition.AutoSize = true;
            this.labelVertPosition.Location = new System.Drawing.Point(8, 235);
            this.labelVertPosition.Name = "labelVertPosition";
            this.labelVertPosition.Size = new System.Drawing.Size(155, 13);
            this.labelVertPosition.TabIndex = 31;
            this.labelVertPosition.Text = "CAP_VERTICAL_ALIGNMENT";
            // 
            // comboBoxHorizPositionEven
            // 
            this.comboBoxHorizPositionEven.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHorizPositionEven.FormattingEnabled = true;
            this.comboBoxHorizPositionEven.Items.AddRange(new object[] {
            "STR_LEFT",
            "STR_CENTER",
            "STR_RIGHT"});
            this.comboBoxHorizPositionEven.Location = new System.Drawing.Point(344, 201);
            this.comboBoxHorizPositionEven.Name = "comboBoxHorizPositionEven";
            this.comboBoxHorizPositionEven.Size = new System.Drawing.Size(58, 21);
            this.comboBoxHorizPositionEven.TabIndex = 30;
            // 
            // labelHorizPositionEven
            // 
            this.labelHorizPositionEven.AutoSize = true;
            this.labelHorizPositionEven.Location = new System.Drawing.Point(214, 204);
            this.labelHorizPositionEven.Name = "labelHorizPositionEven";
            this.labelHorizPositionEven.Size = new System.Drawing.Size(208, 13);
            this.labelHorizPositionEven.TabIndex = 29;
            this.labelHorizPositionEven.Text = "CAP_HORIZONTAL_ALIGNMENT_EVEN";
            // 
            // comboBoxHorizPositionOdd
            // 
            this.comboBoxHorizPositionOdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHorizPositionOdd.FormattingEnabled = true;
            this.comboBoxHorizPositionOdd.Items.AddRange(new object[] {
            "STR_LEFT",
            "STR_CENTER",
            "STR_RIGHT"});
            this.comboBoxHorizPositionOdd.Location = new System.Drawing.Point(150, 201);
            this.comboBoxHorizPositionOdd.Name = "comboBoxHorizPositionOdd";
            this.comboBoxHorizPositionOdd.Size = new System.Drawing.Size(58, 21);
            this.comboBoxHorizPositionOdd.TabIndex = 28;
            // 
            // labelHorizPositionOdd
            // 
            this.labelHorizPositionOdd.AutoSize = true;
            this.labelHorizPositionOdd.Location = new System.Drawing.Point(8, 204);
            this.labelHorizPositionOdd.Name = "labelHorizPositionOdd";
            this.labelHorizPositionOdd.Size = new System.Drawing.Size(203, 13);
            this.labelHorizPositionOdd.TabIndex = 27;
            this.labelHorizPositionOdd.Text = "CAP_HORIZONTAL_ALIGNMENT_ODD";
            // 
            // labelPercent
            // 
            this.labelPercent.AutoSize = true;
            this.labelPercent.Location = new System.Drawing.Point(109, 133);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new System.Drawing.Size(15, 13);
            this.labelPercent.TabIndex = 25;
            this.labelPercent.Text = "%";
            // 
            // labelPage
            // 
            this.labelPage.AutoSize = true;
            this.labelPage.Location = new System.Drawing.Point(319, 95);
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(63, 13);
            this.labelPage.TabIndex = 19;
            this.labelPage.Text = "CAP_PAGE";
            // 
            // labelFilename
            // 
            this.labelFilename.AutoSize = true;
            this.labelFilename.Location = new System.Drawing.Point(319, 77);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Size = new System.Drawing.Size(87, 13);
            this.labelFilename.TabIndex = 13;
            this.labelFilename.Text = "CAP_FILENAME";
            // 
            // labelDblPercent
            // 
            this.labelDblPercent.AutoSize = true;
            this.labelDblPercent.Location = new System.Drawing.Point(80, 133);
            this.labelDblPercent.Name = "labelDblPercent";
            this.labelDblPercent.Size = new System.Drawing.Size(23, 13);
            this.labelDblPercent.TabIndex = 24;
            this.labelDblPercent.Text = "%%";
            // 
            // labelP
            // 
            this.labelP.AutoSize = true;
            this.labelP.Location = new System.Drawing.Point(290, 95);
            this.labelP.Name = "labelP";
            this.labelP.Size = new System.Drawing.Size(22, 13);
            this.labelP.TabIndex = 18;
            this.labelP.Text = "%P";
            // 
            // labelF
            // 
            this.labelF.AutoSize = true;
            this.labelF.Location = new System.Drawing.Point(290, 77);
            this.labelF.Name = "labelF";
            this.labelF.Size = new System.Drawing.Size(21, 13);
            this.labelF.TabIndex = 12;
            this.labelF.Text = "%F";
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new System.Drawing.Point(214, 114);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(63, 13);
            this.labelYear.TabIndex = 23;
            this.labelYear.Text = "CAP_YEAR";
            // 
            // labelMonth
            // 
            this.labelMonth.AutoSize = true;
            this.labelMonth.Location = new System.Drawing.Point(214, 95);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Size = new System.Drawing.Size(74, 13);
            this.labelMonth.TabIndex = 17;
            this.labelMonth.Text = "CAP_MONTH";
            // 
            // labelDay
            // 
            this.labelDay.AutoSize = true;
            this.labelDay.Location = new System.Drawing.Point(214, 77);
            this.labelDay.Name = "labelDay";
            this.labelDay.Size = new System.Drawing.Size(56, 13);
            this.labelDay.TabIndex = 11;
            this.labelDay.Text = "CAP_DAY";
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(185, 114);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(22, 13);
            this.labelY.TabIndex = 22;
            this.labelY.Text = "%Y";
            // 
            // labelMon
            // 
            this.labelMon.AutoSize = true;
            this.labelMon.Location = new System.Drawing.Point(185, 95);
            this.labelMon.Name = "labelMon";
            this.labelMon.Size = new System.Drawing.Size(23, 13);
            this.labelMon.TabIndex = 16;
            this.labelMon.Text = "%m";
            // 
            // labelD
            // 
            this.labelD.AutoSize = true;
            this.labelD.Location = new System.Drawing.Point(185, 77);
            this.labelD.Name = "labelD";
            this.labelD.Size = new System.Drawing.Size(21, 13);
            this.labelD.TabIndex = 10;
            this.labelD.Text = "%d";
            // 
            // checkBoxEvenSameAsOdd
            // 
            this.checkBoxEvenSameAsOdd.AutoSize = true;
            this.checkBoxEvenSameAsOdd.Location = new System.Drawing.Point(11, 164);
            this.checkBoxEvenSameAsOdd.Name = "checkBoxEvenSameAsOdd";
            this.checkBoxEvenSameAsOdd.Size = new System.Drawing.Size(196, 17);
            this.checkBoxEvenSameAsOdd.TabIndex = 26;
            this.checkBoxEvenSameAsOdd.Text = "CAP_CHK_EVEN_SAME_AS_ODD";
            this.checkBoxEvenSameAsOdd.UseVisualStyleBackColor = true;
            this.checkBoxEvenSameAsOdd.CheckedChanged += new System.EventHandler(this.checkBoxEvenSameAsOdd_CheckedChanged);
            // 
            // labelSecond
            // 
            this.labelSecond.AutoSize = true;
            this.labelSecond.Location = new System.Drawing.Point(110, 114);
            this.labelSecond.Name = "labelSecond";
            this.labelSecond.Size = new System.Drawing.Size(79, 13);
            this.labelSecond.TabIndex = 21;
            this.labelSecond.Text = "CAP_SECOND";
            // 
            // labelMinute
            // 
            this.labelMinute.AutoSize = true;
            this.labelMinute.Location = new System.Drawing.Point(110, 95);
            this.labelMinute.Name = "labelMinute";
            this.labelMinute.Size = new System.Drawing.Size(76, 13);
            this.labelMinute.TabIndex = 15;
            this.labelMinute.Text = "CAP_MINUTE";
            // 
            // labelHour
            // 
            this.labelHour.AutoSize = true;
            this.labelHour.Location = new System.Drawing.Point(110, 77);
            this.labelHour.Name = "labelHour";
            this.labelHour.Size = new System.Drawing.Size(66, 13);
            this.labelHour.TabIndex = 9;
            this.labelHour.Text = "CAP_HOUR";
            // 
            // buttonModeHelp
            // 
            this.buttonModeHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonModeHelp.Location = new System.Drawing.Point(11, 103);
            this.buttonModeHelp.Name = "buttonModeHelp";
            this.buttonModeHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonModeHelp.TabIndex = 7;
            this.buttonModeHelp.UseVisualStyleBackColor = true;
            this.buttonModeHelp.Click += new System.EventHandler(this.buttonModeHelp_Click);
            // 
            // labelS
            // 
            this.labelS.AutoSize = true;
            this.labelS.Location = new System.Drawing.Point(80, 114);
            this.labelS.Name = "labelS";
            this.labelS.Size = new System.Drawing.Size(22, 13);
            this.labelS.TabIndex = 20;
            this.labelS.Text = "%S";
            // 
            // labelMin
            // 
            this.labelMin.AutoSize = true;
            this.labelMin.Location = new System.Drawing.Point(80, 95);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(24, 13);
            this.labelMin.TabIndex = 14;
            this.labelMin.Text = "%M";
            // 
            // labelH
            // 
            this.labelH.AutoSize = true;
            this.labelH.Location = new System.Drawing.Point(80, 77);
            this.labelH.Name = "labelH";
            this.labelH.Size = new System.Drawing.Size(23, 13);
            this.labelH.TabIndex = 8;
            this.labelH.Text = "%H";
            // 
            // labelShortcuts
            // 
            this.labelShortcuts.AutoSize = true;
            this.labelShortcuts.Location = new System.Drawing.Point(8, 77);
            this.labelShortcuts.Name = "labelShortcuts";
            this.labelShortcuts.Size = new System.Drawing.Size(101, 13);
            this.labelShortcuts.TabIndex = 6;
            this.labelShortcuts.Text = "CAP_SHORTCUTS";
            // 
            // textBoxEvenPages
            // 
            this.textBoxEvenPages.Location = new System.Drawing.Point(113, 42);
            this.textBoxEvenPages.Name = "textBoxEvenPages";
            this.textBoxEvenPages.Size = new System.Drawing.Size(289, 20);
            this.textBoxEvenPages.TabIndex = 5;
            // 
            // labelEvenPages
            // 
            this.labelEvenPages.AutoSize = true;
            this.labelEvenPages.Location = new System.Drawing.Point(8, 45);
            this.labelEvenPages.Name = "labelEvenPages";
            this.labelEvenPages.Size = new System.Drawing.Size(148, 13);
            this.labelEvenPages.TabIndex = 4;
            this.labelEvenPages.Text = "CAP_ENTRY_EVEN_PAGES";
            // 
            // textBoxOddPages
            // 
            this.textBoxOddPages.Location = new System.Drawing.Point(113, 12);
            this.textBoxOddPages.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.textBoxOddPages.Name = "textBoxOddPages";
            this.textBoxOddPages.Size = new System.Drawing.Size(289, 20);
            this.textBoxOddPages.TabIndex = 3;
            // 
            // labelOddPages
            // 
            this.labelOddPages.AutoSize = true;
            this.labelOddPages.Location = new System.Drawing.Point(8, 15);
            this.labelOddPages.Name = "labelOddPages";
            this.labelOddPages.Size = new System.Drawing.Size(143, 13);
            this.labelOddPages.TabIndex = 2;
            this.labelOddPages.Text = "CAP_ENTRY_ODD_PAGES";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(214, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "CAP_BATES_STAMP";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "%s";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "%N";
            // 
            // labelPageCount
            // 
            this.labelPageCount.Location = new System.Drawing.Point(319, 114);
            this.labelPageCount.Name = "labelPageCount";
            this.labelPageCount.Size = new System.Drawing.Size(83, 32);
            this.labelPageCount.TabIndex = 43;
            this.labelPageCount.Text = "CAP_PAGE_COUNT";
            // 
            // EmbedHeaderFooterTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelPageCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelBoxFontColor);
            this.Controls.Add(this.buttonColorPicker);
            this.Controls.Add(this.comboBoxFontMode);
            this.Controls.Add(this.comboBoxFont);
            this.Controls.Add(this.labelFont);
            this.Controls.Add(this.comboBoxFontSize);
            this.Controls.Add(this.labelFontSize);
            this.Controls.Add(this.comboBoxVertPosition);
            this.Controls.Add(this.labelVertPosition);
            this.Controls.Add(this.comboBoxHorizPositionEven);
            this.Controls.Add(this.labelHorizPositionEven);
            this.Controls.Add(this.comboBoxHorizPositionOdd);
            this.Controls.Add(this.labelHorizPositionOdd);
            this.Controls.Add(this.labelPercent);
            this.Controls.Add(this.labelPage);
            this.Controls.Add(this.labelFilename);
            this.Controls.Add(this.labelDblPercent);
            this.Controls.Add(this.labelP);
            this.Controls.Add(this.labelF);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.labelMonth);
            this.Controls.Add(this.labelDay);
            this.Controls.Add(this.labelY);
            this.Controls.Add(this.labelMon);
            this.Controls.Add(this.labelD);
            this.Controls.Add(this.checkBoxEvenSameAsOdd);
            this.Controls.Add(this.labelSecond);
            this.Controls.Add(this.labelMinute);
            this.Controls.Add(this.labelHour);
            this.Controls.Add(this.buttonModeHelp);
            this.Controls.Add(this.labelS);
            this.Controls.Add(this.labelMin);
            this.Controls.Add(this.labelH);
            this.Controls.Add(this.labelShortcuts);
            this.Controls.Add(this.textBoxEvenPages);
            this.Controls.Add(this.labelEvenPages);
            this.Controls.Add(this.textBoxOddPages);
            this.Controls.Add(this.labelOddPages);
            this.Name = "EmbedHeaderFooterTabPage";
            this.Size = new System.Drawing.Size(410, 331);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected System.Windows.Forms.Label labelBoxFontColor;
        protected System.Windows.Forms.Button buttonColorPicker;
        protected System.Windows.Forms.ComboBox comboBoxFontMode;
        protected System.Windows.Forms.ComboBox comboBoxFont;
        protected System.Windows.Forms.Label labelFont;
        protected System.Windows.Forms.ComboBox comboBoxFontSize;
        protected System.Windows.Forms.Label labelFontSize;
        protected System.Windows.Forms.ComboBox comboBoxVertPosition;
        protected System.Windows.Forms.Label labelVertPosition;
        protected System.Windows.Forms.Label labelHorizPositionEven;
        protected System.Windows.Forms.ComboBox comboBoxHorizPositionOdd;
        protected System.Windows.Forms.Label labelHorizPositionOdd;
        protected System.Windows.Forms.Label labelPercent;
        protected System.Windows.Forms.Label labelPage;
        protected System.Windows.Forms.Label labelFilename;
        protected System.Windows.Forms.Label labelDblPercent;
        protected System.Windows.Forms.Label labelP;
        protected System.Windows.Forms.Label labelF;
        protected System.Windows.Forms.Label labelYear;
        protected System.Windows.Forms.Label labelMonth;
        protected System.Windows.Forms.Label labelDay;
        protected System.Windows.Forms.Label labelY;
        protected System.Windows.Forms.Label labelMon;
        protected System.Windows.Forms.Label labelD;
        protected System.Windows.Forms.CheckBox checkBoxEvenSameAsOdd;
        protected System.Windows.Forms.Label labelSecond;
        protected System.Windows.Forms.Label labelMinute;
        protected System.Windows.Forms.Label labelHour;
        protected System.Windows.Forms.Button buttonModeHelp;
        protected System.Windows.Forms.Label labelS;
        protected System.Windows.Forms.Label labelMin;
        protected System.Windows.Forms.Label labelH;
        protected System.Windows.Forms.Label labelShortcuts;
        protected System.Windows.Forms.TextBox textBoxEvenPages;
        protected System.Windows.Forms.Label labelEvenPages;
        protected System.Windows.Forms.TextBox textBoxOddPages;
        protected System.Windows.Forms.Label labelOddPages;
        protected System.Windows.Forms.ComboBox comboBoxHorizPositionEven;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelPageCount;
    }
}
