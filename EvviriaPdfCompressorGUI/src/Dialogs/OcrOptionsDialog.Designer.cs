namespace Evviria.PdfCompressor.GUI.Dialogs
{
	partial class OcrOptionsDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OcrOptionsDialog));
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.checkBoxSuppressPages = new System.Windows.Forms.CheckBox();
			this.checkBoxOcrOutputFolder = new System.Windows.Forms.CheckBox();
			this.buttonOcrOutputBrowse = new System.Windows.Forms.Button();
			this.textBoxOcrOutputFolder = new System.Windows.Forms.TextBox();
			this.labelX = new System.Windows.Forms.Label();
			this.comboBoxSuppressUnit = new System.Windows.Forms.ComboBox();
			this.checkBoxDetectPictures = new System.Windows.Forms.CheckBox();
			this.checkBoxDetectTables = new System.Windows.Forms.CheckBox();
			this.checkBoxOcrError = new System.Windows.Forms.CheckBox();
			this.checkBoxThrowError = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBoxRangeTo = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
			this.comboBoxRangeFilter = new System.Windows.Forms.ComboBox();
			this.labelPageRange = new System.Windows.Forms.Label();
			this.textBoxRangeFrom = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
			this.checkBoxRange = new System.Windows.Forms.CheckBox();
			this.checkBoxFailureDeleteEmpty = new System.Windows.Forms.CheckBox();
			this.checkBoxFailureOverwrite = new System.Windows.Forms.CheckBox();
			this.buttonFailureMoveBrowse = new System.Windows.Forms.Button();
			this.textBoxOcrErrorMoveFolder = new System.Windows.Forms.TextBox();
			this.checkBoxMoveInputFileOnOCRFailure = new System.Windows.Forms.CheckBox();
			this.textBoxSuppressPageHeight = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
			this.textBoxSuppressPageWidth = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
			this.checkBoxSkipIfTextOnPage = new System.Windows.Forms.CheckBox();
			this.checkBoxSplitSep = new System.Windows.Forms.CheckBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageOcrCommon = new System.Windows.Forms.TabPage();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.checkBoxPreBinarize = new System.Windows.Forms.CheckBox();
			this.checkBoxAutoColumnMode = new System.Windows.Forms.CheckBox();
			this.tabPageOcrZonal = new System.Windows.Forms.TabPage();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.checkBoxZonalOcrRestrictToLargePages = new System.Windows.Forms.CheckBox();
			this.numericZonalOcrMinWidth = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
			this.labelX1 = new System.Windows.Forms.Label();
			this.numericZonalOcrMinHeight = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
			this.comboBoxZonalOcrPageSizeUnit = new System.Windows.Forms.ComboBox();
			this.buttonZoneDown = new System.Windows.Forms.Button();
			this.buttonZoneUp = new System.Windows.Forms.Button();
			this.groupBoxZoneProperties = new System.Windows.Forms.GroupBox();
			this.textBoxOcrZoneName = new System.Windows.Forms.TextBox();
			this.labelOcrZoneName = new System.Windows.Forms.Label();
			this.numericZoneP2Y = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
			this.numericZoneP2X = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
			this.numericZoneP1Y = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
			this.numericZoneP1X = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
			this.labelUnit4 = new System.Windows.Forms.Label();
			this.labelUnit3 = new System.Windows.Forms.Label();
			this.labelUnit2 = new System.Windows.Forms.Label();
			this.labelUnit1 = new System.Windows.Forms.Label();
			this.comboBoxZoneP2FromVertical = new System.Windows.Forms.ComboBox();
			this.comboBoxZoneP2FromHorizontal = new System.Windows.Forms.ComboBox();
			this.comboBoxZoneP1FromVertical = new System.Windows.Forms.ComboBox();
			this.comboBoxZoneP1FromHorizontal = new System.Windows.Forms.ComboBox();
			this.radioButtonZoneUnitInch = new System.Windows.Forms.RadioButton();
			this.radioButtonZoneUnitCentimeter = new System.Windows.Forms.RadioButton();
			this.labelUnit = new System.Windows.Forms.Label();
			this.labelDistance4 = new System.Windows.Forms.Label();
			this.labelPoint2 = new System.Windows.Forms.Label();
			this.labelDistance3 = new System.Windows.Forms.Label();
			this.labelDistance2 = new System.Windows.Forms.Label();
			this.labelDistance1 = new System.Windows.Forms.Label();
			this.labelPoint1 = new System.Windows.Forms.Label();
			this.buttonDeleteZone = new System.Windows.Forms.Button();
			this.buttonNewZone = new System.Windows.Forms.Button();
			this.listBoxOcrZones = new Evviria.PdfCompressor.GUI.Dialogs.OcrOptionsDialog.ExtListBox();
			this.labelOcrZonesHead = new System.Windows.Forms.Label();
			this.checkBoxZonalOcr = new System.Windows.Forms.CheckBox();
			this.tabPageOcrError = new System.Windows.Forms.TabPage();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageOcrCommon.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.tabPageOcrZonal.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.groupBoxZoneProperties.SuspendLayout();
			this.tabPageOcrError.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(287, 640);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(107, 28);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "CAP_BTN_CANCEL";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(172, 640);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(107, 28);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "CAP_BTN_OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 200;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 200;
			// 
			// checkBoxSuppressPages
			// 
			this.checkBoxSuppressPages.AutoSize = true;
			this.checkBoxSuppressPages.Location = new System.Drawing.Point(0, 6);
			this.checkBoxSuppressPages.Margin = new System.Windows.Forms.Padding(0, 6, 0, 4);
			this.checkBoxSuppressPages.Name = "checkBoxSuppressPages";
			this.checkBoxSuppressPages.Size = new System.Drawing.Size(268, 21);
			this.checkBoxSuppressPages.TabIndex = 0;
			this.checkBoxSuppressPages.Text = "CAP_CHK_OCR_SUPPRESS_PAGES";
			this.checkBoxSuppressPages.UseVisualStyleBackColor = true;
			this.checkBoxSuppressPages.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
			// 
			// checkBoxOcrOutputFolder
			// 
			this.checkBoxOcrOutputFolder.AutoSize = true;
			this.checkBoxOcrOutputFolder.Location = new System.Drawing.Point(8, 367);
			this.checkBoxOcrOutputFolder.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxOcrOutputFolder.Name = "checkBoxOcrOutputFolder";
			this.checkBoxOcrOutputFolder.Size = new System.Drawing.Size(261, 21);
			this.checkBoxOcrOutputFolder.TabIndex = 8;
			this.checkBoxOcrOutputFolder.Text = "CAP_CHK_OCR_OUTPUT_FOLDER";
			this.checkBoxOcrOutputFolder.UseVisualStyleBackColor = true;
			this.checkBoxOcrOutputFolder.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
			// 
			// buttonOcrOutputBrowse
			// 
			this.buttonOcrOutputBrowse.Image = Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
			this.buttonOcrOutputBrowse.Location = new System.Drawing.Point(411, 390);
			this.buttonOcrOutputBrowse.Margin = new System.Windows.Forms.Padding(4);
			this.buttonOcrOutputBrowse.Name = "buttonOcrOutputBrowse";
			this.buttonOcrOutputBrowse.Size = new System.Drawing.Size(48, 30);
			this.buttonOcrOutputBrowse.TabIndex = 10;
			this.buttonOcrOutputBrowse.UseVisualStyleBackColor = true;
			this.buttonOcrOutputBrowse.Click += new System.EventHandler(this.buttonOcrOutputBrowse_Click);
			// 
			// textBoxOcrOutputFolder
			// 
			this.textBoxOcrOutputFolder.AllowDrop = true;
			this.textBoxOcrOutputFolder.Location = new System.Drawing.Point(8, 393);
			this.textBoxOcrOutputFolder.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxOcrOutputFolder.Name = "textBoxOcrOutputFolder";
			this.textBoxOcrOutputFolder.Size = new System.Drawing.Size(401, 22);
			this.textBoxOcrOutputFolder.TabIndex = 9;
			this.textBoxOcrOutputFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOcrOutputFolder_Validating);
			// 
			// labelX
			// 
			this.labelX.AutoSize = true;
			this.labelX.Location = new System.Drawing.Point(323, 7);
			this.labelX.Margin = new System.Windows.Forms.Padding(4, 7, 0, 0);
			this.labelX.Name = "labelX";
			this.labelX.Size = new System.Drawing.Size(14, 17);
			this.labelX.TabIndex = 2;
			this.labelX.Text = "x";
			// 
			// comboBoxSuppressUnit
			// 
			this.comboBoxSuppressUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSuppressUnit.FormattingEnabled = true;
			this.comboBoxSuppressUnit.Items.AddRange(new object[] {
			"CAP_MILLIMETER",
			"CAP_INCH",
			"CAP_UNIT_PIXEL"});
			this.comboBoxSuppressUnit.Location = new System.Drawing.Point(396, 4);
			this.comboBoxSuppressUnit.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxSuppressUnit.Name = "comboBoxSuppressUnit";
			this.comboBoxSuppressUnit.Size = new System.Drawing.Size(59, 24);
			this.comboBoxSuppressUnit.TabIndex = 4;
			// 
			// checkBoxDetectPictures
			// 
			this.checkBoxDetectPictures.AutoSize = true;
			this.checkBoxDetectPictures.Location = new System.Drawing.Point(8, 7);
			this.checkBoxDetectPictures.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxDetectPictures.Name = "checkBoxDetectPictures";
			this.checkBoxDetectPictures.Size = new System.Drawing.Size(232, 21);
			this.checkBoxDetectPictures.TabIndex = 0;
			this.checkBoxDetectPictures.Text = "CAP_CHK_OCR_DETECT_PICT";
			this.checkBoxDetectPictures.UseVisualStyleBackColor = true;
			// 
			// checkBoxDetectTables
			// 
			this.checkBoxDetectTables.AutoSize = true;
			this.checkBoxDetectTables.Location = new System.Drawing.Point(8, 36);
			this.checkBoxDetectTables.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxDetectTables.Name = "checkBoxDetectTables";
			this.checkBoxDetectTables.Size = new System.Drawing.Size(255, 21);
			this.checkBoxDetectTables.TabIndex = 1;
			this.checkBoxDetectTables.Text = "CAP_CHK_OCR_DETECT_TABLES";
			this.checkBoxDetectTables.UseVisualStyleBackColor = true;
			this.checkBoxDetectTables.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
			// 
			// checkBoxOcrError
			// 
			this.checkBoxOcrError.AutoSize = true;
			this.checkBoxOcrError.Location = new System.Drawing.Point(15, 42);
			this.checkBoxOcrError.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxOcrError.Name = "checkBoxOcrError";
			this.checkBoxOcrError.Size = new System.Drawing.Size(189, 21);
			this.checkBoxOcrError.TabIndex = 1;
			this.checkBoxOcrError.Text = "CAP_CHK_OCR_ERROR";
			this.checkBoxOcrError.UseVisualStyleBackColor = true;
			// 
			// checkBoxThrowError
			// 
			this.checkBoxThrowError.AutoSize = true;
			this.checkBoxThrowError.Location = new System.Drawing.Point(15, 14);
			this.checkBoxThrowError.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxThrowError.Name = "checkBoxThrowError";
			this.checkBoxThrowError.Size = new System.Drawing.Size(212, 21);
			this.checkBoxThrowError.TabIndex = 0;
			this.checkBoxThrowError.Text = "CAP_CHK_THROW_ERROR";
			this.checkBoxThrowError.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBoxRangeTo);
			this.groupBox1.Controls.Add(this.comboBoxRangeFilter);
			this.groupBox1.Controls.Add(this.labelPageRange);
			this.groupBox1.Controls.Add(this.textBoxRangeFrom);
			this.groupBox1.Controls.Add(this.checkBoxRange);
			this.groupBox1.Location = new System.Drawing.Point(8, 160);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox1.Size = new System.Drawing.Size(448, 106);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "CAP_OCR_PAGE_RANGE";
			// 
			// textBoxRangeTo
			// 
			this.textBoxRangeTo.ForeColor = System.Drawing.Color.Black;
			this.textBoxRangeTo.ID = "CAP_CHK_OCR_PAGE_RANGE";
			this.textBoxRangeTo.Location = new System.Drawing.Point(383, 21);
			this.textBoxRangeTo.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxRangeTo.Max = int.MaxValue;
			this.textBoxRangeTo.Min = 0;
			this.textBoxRangeTo.Name = "textBoxRangeTo";
			this.textBoxRangeTo.nonNegative = true;
			this.textBoxRangeTo.RangeLowerBound = null;
			this.textBoxRangeTo.RangeUpperBound = null;
			this.textBoxRangeTo.Size = new System.Drawing.Size(52, 22);
			this.textBoxRangeTo.TabIndex = 3;
			this.textBoxRangeTo.Text = "0";
			this.textBoxRangeTo.Value = 0;
			// 
			// comboBoxRangeFilter
			// 
			this.comboBoxRangeFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRangeFilter.FormattingEnabled = true;
			this.comboBoxRangeFilter.Items.AddRange(new object[] {
			"STR_OCR_PAGE_RANGE_ALL",
			"STR_OCR_PAGE_RANGE_ODD",
			"STR_OCR_PAGE_RANGE_EVEN"});
			this.comboBoxRangeFilter.Location = new System.Drawing.Point(225, 53);
			this.comboBoxRangeFilter.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxRangeFilter.Name = "comboBoxRangeFilter";
			this.comboBoxRangeFilter.Size = new System.Drawing.Size(209, 24);
			this.comboBoxRangeFilter.TabIndex = 4;
			// 
			// labelPageRange
			// 
			this.labelPageRange.Location = new System.Drawing.Point(348, 25);
			this.labelPageRange.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelPageRange.Name = "labelPageRange";
			this.labelPageRange.Size = new System.Drawing.Size(27, 16);
			this.labelPageRange.TabIndex = 2;
			this.labelPageRange.Text = "STR_OCR_PAGE_RANGE_TO";
			// 
			// textBoxRangeFrom
			// 
			this.textBoxRangeFrom.ForeColor = System.Drawing.Color.Black;
			this.textBoxRangeFrom.ID = "CAP_CHK_OCR_PAGE_RANGE";
			this.textBoxRangeFrom.Location = new System.Drawing.Point(287, 21);
			this.textBoxRangeFrom.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxRangeFrom.Max = int.MaxValue;
			this.textBoxRangeFrom.Min = 0;
			this.textBoxRangeFrom.Name = "textBoxRangeFrom";
			this.textBoxRangeFrom.nonNegative = true;
			this.textBoxRangeFrom.RangeLowerBound = null;
			this.textBoxRangeFrom.RangeUpperBound = null;
			this.textBoxRangeFrom.Size = new System.Drawing.Size(52, 22);
			this.textBoxRangeFrom.TabIndex = 1;
			this.textBoxRangeFrom.Text = "0";
			this.textBoxRangeFrom.Value = 0;
			// 
			// checkBoxRange
			// 
			this.checkBoxRange.AutoSize = true;
			this.checkBoxRange.Location = new System.Drawing.Point(8, 23);
			this.checkBoxRange.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxRange.Name = "checkBoxRange";
			this.checkBoxRange.Size = new System.Drawing.Size(234, 21);
			this.checkBoxRange.TabIndex = 0;
			this.checkBoxRange.Text = "CAP_CHK_OCR_PAGE_RANGE";
			this.checkBoxRange.UseVisualStyleBackColor = true;
			this.checkBoxRange.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
			// 
			// checkBoxFailureDeleteEmpty
			// 
			this.checkBoxFailureDeleteEmpty.AutoSize = true;
			this.checkBoxFailureDeleteEmpty.Location = new System.Drawing.Point(273, 133);
			this.checkBoxFailureDeleteEmpty.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxFailureDeleteEmpty.Name = "checkBoxFailureDeleteEmpty";
			this.checkBoxFailureDeleteEmpty.Size = new System.Drawing.Size(283, 21);
			this.checkBoxFailureDeleteEmpty.TabIndex = 6;
			this.checkBoxFailureDeleteEmpty.Text = "CAP_CHK_DELETE_EMPTY_FOLDERS";
			this.checkBoxFailureDeleteEmpty.UseVisualStyleBackColor = true;
			// 
			// checkBoxFailureOverwrite
			// 
			this.checkBoxFailureOverwrite.AutoSize = true;
			this.checkBoxFailureOverwrite.Location = new System.Drawing.Point(15, 133);
			this.checkBoxFailureOverwrite.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxFailureOverwrite.Name = "checkBoxFailureOverwrite";
			this.checkBoxFailureOverwrite.Size = new System.Drawing.Size(255, 21);
			this.checkBoxFailureOverwrite.TabIndex = 5;
			this.checkBoxFailureOverwrite.Text = "CAP_CHK_OVERWRITE_EXISTING";
			this.checkBoxFailureOverwrite.UseVisualStyleBackColor = true;
			// 
			// buttonFailureMoveBrowse
			// 
			this.buttonFailureMoveBrowse.Image = Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
			this.buttonFailureMoveBrowse.Location = new System.Drawing.Point(403, 97);
			this.buttonFailureMoveBrowse.Margin = new System.Windows.Forms.Padding(4);
			this.buttonFailureMoveBrowse.Name = "buttonFailureMoveBrowse";
			this.buttonFailureMoveBrowse.Size = new System.Drawing.Size(48, 30);
			this.buttonFailureMoveBrowse.TabIndex = 4;
			this.buttonFailureMoveBrowse.UseVisualStyleBackColor = true;
			this.buttonFailureMoveBrowse.Click += new System.EventHandler(this.buttonFailureMoveBrowse_Click);
			// 
			// textBoxOcrErrorMoveFolder
			// 
			this.textBoxOcrErrorMoveFolder.AllowDrop = true;
			this.textBoxOcrErrorMoveFolder.Location = new System.Drawing.Point(15, 101);
			this.textBoxOcrErrorMoveFolder.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxOcrErrorMoveFolder.Name = "textBoxOcrErrorMoveFolder";
			this.textBoxOcrErrorMoveFolder.Size = new System.Drawing.Size(379, 22);
			this.textBoxOcrErrorMoveFolder.TabIndex = 3;
			this.textBoxOcrErrorMoveFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOcrErrorMoveFolder_Validating);
			// 
			// checkBoxMoveInputFileOnOCRFailure
			// 
			this.checkBoxMoveInputFileOnOCRFailure.AutoSize = true;
			this.checkBoxMoveInputFileOnOCRFailure.Location = new System.Drawing.Point(15, 73);
			this.checkBoxMoveInputFileOnOCRFailure.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxMoveInputFileOnOCRFailure.Name = "checkBoxMoveInputFileOnOCRFailure";
			this.checkBoxMoveInputFileOnOCRFailure.Size = new System.Drawing.Size(190, 21);
			this.checkBoxMoveInputFileOnOCRFailure.TabIndex = 2;
			this.checkBoxMoveInputFileOnOCRFailure.Text = "CAP_MOVE_INPUT_FILE";
			this.checkBoxMoveInputFileOnOCRFailure.UseVisualStyleBackColor = true;
			this.checkBoxMoveInputFileOnOCRFailure.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
			// 
			// textBoxSuppressPageHeight
			// 
			this.textBoxSuppressPageHeight.ForeColor = System.Drawing.Color.Black;
			this.textBoxSuppressPageHeight.ID = "CAP_CHK_OCR_SUPPRESS_PAGES";
			this.textBoxSuppressPageHeight.Location = new System.Drawing.Point(341, 5);
			this.textBoxSuppressPageHeight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 4);
			this.textBoxSuppressPageHeight.Max = 21474836D;
			this.textBoxSuppressPageHeight.Min = 1D;
			this.textBoxSuppressPageHeight.Name = "textBoxSuppressPageHeight";
			this.textBoxSuppressPageHeight.nonNegative = true;
			this.textBoxSuppressPageHeight.RangeLowerBound = null;
			this.textBoxSuppressPageHeight.RangeUpperBound = null;
			this.textBoxSuppressPageHeight.Size = new System.Drawing.Size(47, 22);
			this.textBoxSuppressPageHeight.TabIndex = 3;
			this.textBoxSuppressPageHeight.Text = "1";
			this.textBoxSuppressPageHeight.Value = 1D;
			// 
			// textBoxSuppressPageWidth
			// 
			this.textBoxSuppressPageWidth.ForeColor = System.Drawing.Color.Black;
			this.textBoxSuppressPageWidth.ID = "CAP_CHK_OCR_SUPPRESS_PAGES";
			this.textBoxSuppressPageWidth.Location = new System.Drawing.Point(272, 5);
			this.textBoxSuppressPageWidth.Margin = new System.Windows.Forms.Padding(4, 5, 0, 4);
			this.textBoxSuppressPageWidth.Max = 21474836D;
			this.textBoxSuppressPageWidth.Min = 1D;
			this.textBoxSuppressPageWidth.Name = "textBoxSuppressPageWidth";
			this.textBoxSuppressPageWidth.nonNegative = true;
			this.textBoxSuppressPageWidth.RangeLowerBound = null;
			this.textBoxSuppressPageWidth.RangeUpperBound = null;
			this.textBoxSuppressPageWidth.Size = new System.Drawing.Size(47, 22);
			this.textBoxSuppressPageWidth.TabIndex = 1;
			this.textBoxSuppressPageWidth.Text = "1";
			this.textBoxSuppressPageWidth.Value = 1D;
			// 
			// checkBoxSkipIfTextOnPage
			// 
			this.checkBoxSkipIfTextOnPage.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.checkBoxSkipIfTextOnPage.Location = new System.Drawing.Point(8, 310);
			this.checkBoxSkipIfTextOnPage.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxSkipIfTextOnPage.Name = "checkBoxSkipIfTextOnPage";
			this.checkBoxSkipIfTextOnPage.Size = new System.Drawing.Size(520, 49);
			this.checkBoxSkipIfTextOnPage.TabIndex = 7;
			this.checkBoxSkipIfTextOnPage.Text = "CAP_CHK_OCR_SKIP_IF_TEXT_ON_PAGE";
			this.checkBoxSkipIfTextOnPage.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.checkBoxSkipIfTextOnPage.UseVisualStyleBackColor = true;
			// 
			// checkBoxSplitSep
			// 
			this.checkBoxSplitSep.AutoSize = true;
			this.checkBoxSplitSep.Location = new System.Drawing.Point(32, 64);
			this.checkBoxSplitSep.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxSplitSep.Name = "checkBoxSplitSep";
			this.checkBoxSplitSep.Size = new System.Drawing.Size(264, 21);
			this.checkBoxSplitSep.TabIndex = 2;
			this.checkBoxSplitSep.Text = "CAP_CHK_OCR_TABLE_SPLIT_SEP";
			this.checkBoxSplitSep.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageOcrCommon);
			this.tabControl1.Controls.Add(this.tabPageOcrZonal);
			this.tabControl1.Controls.Add(this.tabPageOcrError);
			this.tabControl1.Location = new System.Drawing.Point(16, 15);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(544, 615);
			this.tabControl1.TabIndex = 2;
			this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
			// 
			// tabPageOcrCommon
			// 
			this.tabPageOcrCommon.Controls.Add(this.flowLayoutPanel1);
			this.tabPageOcrCommon.Controls.Add(this.checkBoxPreBinarize);
			this.tabPageOcrCommon.Controls.Add(this.checkBoxAutoColumnMode);
			this.tabPageOcrCommon.Controls.Add(this.checkBoxDetectPictures);
			this.tabPageOcrCommon.Controls.Add(this.checkBoxSplitSep);
			this.tabPageOcrCommon.Controls.Add(this.checkBoxDetectTables);
			this.tabPageOcrCommon.Controls.Add(this.checkBoxOcrOutputFolder);
			this.tabPageOcrCommon.Controls.Add(this.checkBoxSkipIfTextOnPage);
			this.tabPageOcrCommon.Controls.Add(this.textBoxOcrOutputFolder);
			this.tabPageOcrCommon.Controls.Add(this.buttonOcrOutputBrowse);
			this.tabPageOcrCommon.Controls.Add(this.groupBox1);
			this.tabPageOcrCommon.Location = new System.Drawing.Point(4, 25);
			this.tabPageOcrCommon.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageOcrCommon.Name = "tabPageOcrCommon";
			this.tabPageOcrCommon.Padding = new System.Windows.Forms.Padding(4);
			this.tabPageOcrCommon.Size = new System.Drawing.Size(536, 586);
			this.tabPageOcrCommon.TabIndex = 0;
			this.tabPageOcrCommon.Text = "CAP_TAB_ADVOCR_COMMON";
			this.tabPageOcrCommon.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.checkBoxSuppressPages);
			this.flowLayoutPanel1.Controls.Add(this.textBoxSuppressPageWidth);
			this.flowLayoutPanel1.Controls.Add(this.labelX);
			this.flowLayoutPanel1.Controls.Add(this.textBoxSuppressPageHeight);
			this.flowLayoutPanel1.Controls.Add(this.comboBoxSuppressUnit);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 273);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(521, 32);
			this.flowLayoutPanel1.TabIndex = 6;
			// 
			// checkBoxPreBinarize
			// 
			this.checkBoxPreBinarize.AutoSize = true;
			this.checkBoxPreBinarize.Location = new System.Drawing.Point(8, 121);
			this.checkBoxPreBinarize.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxPreBinarize.Name = "checkBoxPreBinarize";
			this.checkBoxPreBinarize.Size = new System.Drawing.Size(237, 21);
			this.checkBoxPreBinarize.TabIndex = 4;
			this.checkBoxPreBinarize.Text = "CAP_CHK_OCR_PRE_BINARIZE";
			this.checkBoxPreBinarize.UseVisualStyleBackColor = false;
			// 
			// checkBoxAutoColumnMode
			// 
			this.checkBoxAutoColumnMode.AutoSize = true;
			this.checkBoxAutoColumnMode.Location = new System.Drawing.Point(8, 92);
			this.checkBoxAutoColumnMode.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxAutoColumnMode.Name = "checkBoxAutoColumnMode";
			this.checkBoxAutoColumnMode.Size = new System.Drawing.Size(294, 21);
			this.checkBoxAutoColumnMode.TabIndex = 3;
			this.checkBoxAutoColumnMode.Text = "CAP_CHK_OCR_AUTO_COLUMN_MODE";
			this.checkBoxAutoColumnMode.UseVisualStyleBackColor = false;
			// 
			// tabPageOcrZonal
			// 
			this.tabPageOcrZonal.Controls.Add(this.flowLayoutPanel2);
			this.tabPageOcrZonal.Controls.Add(this.buttonZoneDown);
			this.tabPageOcrZonal.Controls.Add(this.buttonZoneUp);
			this.tabPageOcrZonal.Controls.Add(this.groupBoxZoneProperties);
			this.tabPageOcrZonal.Controls.Add(this.buttonDeleteZone);
			this.tabPageOcrZonal.Controls.Add(this.buttonNewZone);
			this.tabPageOcrZonal.Controls.Add(this.listBoxOcrZones);
			this.tabPageOcrZonal.Controls.Add(this.labelOcrZonesHead);
			this.tabPageOcrZonal.Controls.Add(this.checkBoxZonalOcr);
			this.tabPageOcrZonal.Location = new System.Drawing.Point(4, 25);
			this.tabPageOcrZonal.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageOcrZonal.Name = "tabPageOcrZonal";
			this.tabPageOcrZonal.Padding = new System.Windows.Forms.Padding(11, 10, 11, 10);
			this.tabPageOcrZonal.Size = new System.Drawing.Size(536, 586);
			this.tabPageOcrZonal.TabIndex = 1;
			this.tabPageOcrZonal.Text = "CAP_TAB_ADVOCR_ZONAL";
			this.tabPageOcrZonal.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Controls.Add(this.checkBoxZonalOcrRestrictToLargePages);
			this.flowLayoutPanel2.Controls.Add(this.numericZonalOcrMinWidth);
			this.flowLayoutPanel2.Controls.Add(this.labelX1);
			this.flowLayoutPanel2.Controls.Add(this.numericZonalOcrMinHeight);
			this.flowLayoutPanel2.Controls.Add(this.comboBoxZonalOcrPageSizeUnit);
			this.flowLayoutPanel2.Location = new System.Drawing.Point(15, 42);
			this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(504, 32);
			this.flowLayoutPanel2.TabIndex = 1;
			// 
			// checkBoxZonalOcrRestrictToLargePages
			// 
			this.checkBoxZonalOcrRestrictToLargePages.AutoSize = true;
			this.checkBoxZonalOcrRestrictToLargePages.Location = new System.Drawing.Point(0, 6);
			this.checkBoxZonalOcrRestrictToLargePages.Margin = new System.Windows.Forms.Padding(0, 6, 0, 4);
			this.checkBoxZonalOcrRestrictToLargePages.Name = "checkBoxZonalOcrRestrictToLargePages";
			this.checkBoxZonalOcrRestrictToLargePages.Size = new System.Drawing.Size(186, 21);
			this.checkBoxZonalOcrRestrictToLargePages.TabIndex = 1;
			this.checkBoxZonalOcrRestrictToLargePages.Text = "CAP_CHK_ZONAL_SIZE";
			this.checkBoxZonalOcrRestrictToLargePages.UseVisualStyleBackColor = true;
			this.checkBoxZonalOcrRestrictToLargePages.CheckedChanged += new System.EventHandler(this.checkBoxRestrictOcrOnlyOnLargePages_CheckedChanged);
			// 
			// numericZonalOcrMinWidth
			// 
			this.numericZonalOcrMinWidth.ForeColor = System.Drawing.Color.Black;
			this.numericZonalOcrMinWidth.ID = "CAP_CHK_ZONAL_SIZE";
			this.numericZonalOcrMinWidth.Location = new System.Drawing.Point(190, 4);
			this.numericZonalOcrMinWidth.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
			this.numericZonalOcrMinWidth.Max = 2147483D;
			this.numericZonalOcrMinWidth.Min = 0D;
			this.numericZonalOcrMinWidth.Name = "numericZonalOcrMinWidth";
			this.numericZonalOcrMinWidth.nonNegative = true;
			this.numericZonalOcrMinWidth.RangeLowerBound = null;
			this.numericZonalOcrMinWidth.RangeUpperBound = null;
			this.numericZonalOcrMinWidth.Size = new System.Drawing.Size(65, 22);
			this.numericZonalOcrMinWidth.TabIndex = 2;
			this.numericZonalOcrMinWidth.Text = "0";
			this.numericZonalOcrMinWidth.Value = 0D;
			// 
			// labelX1
			// 
			this.labelX1.AutoSize = true;
			this.labelX1.Location = new System.Drawing.Point(259, 7);
			this.labelX1.Margin = new System.Windows.Forms.Padding(4, 7, 0, 0);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(14, 17);
			this.labelX1.TabIndex = 3;
			this.labelX1.Text = "x";
			// 
			// numericZonalOcrMinHeight
			// 
			this.numericZonalOcrMinHeight.ForeColor = System.Drawing.Color.Black;
			this.numericZonalOcrMinHeight.ID = "CAP_CHK_ZONAL_SIZE";
			this.numericZonalOcrMinHeight.Location = new System.Drawing.Point(277, 4);
			this.numericZonalOcrMinHeight.Margin = new System.Windows.Forms.Padding(4);
			this.numericZonalOcrMinHeight.Max = 2147483D;
			this.numericZonalOcrMinHeight.Min = 0D;
			this.numericZonalOcrMinHeight.Name = "numericZonalOcrMinHeight";
			this.numericZonalOcrMinHeight.nonNegative = true;
			this.numericZonalOcrMinHeight.RangeLowerBound = null;
			this.numericZonalOcrMinHeight.RangeUpperBound = null;
			this.numericZonalOcrMinHeight.Size = new System.Drawing.Size(65, 22);
			this.numericZonalOcrMinHeight.TabIndex = 4;
			this.numericZonalOcrMinHeight.Text = "0";
			this.numericZonalOcrMinHeight.Value = 0D;
			// 
			// comboBoxZonalOcrPageSizeUnit
			// 
			this.comboBoxZonalOcrPageSizeUnit.FormattingEnabled = true;
			this.comboBoxZonalOcrPageSizeUnit.Location = new System.Drawing.Point(350, 4);
			this.comboBoxZonalOcrPageSizeUnit.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxZonalOcrPageSizeUnit.Name = "comboBoxZonalOcrPageSizeUnit";
			this.comboBoxZonalOcrPageSizeUnit.Size = new System.Drawing.Size(59, 24);
			this.comboBoxZonalOcrPageSizeUnit.TabIndex = 5;
			// 
			// buttonZoneDown
			// 
			this.buttonZoneDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonZoneDown.Image = Evviria.PdfCompressor.GUI.Properties.Resources.ArrowDown_16x16;
			this.buttonZoneDown.Location = new System.Drawing.Point(419, 284);
			this.buttonZoneDown.Margin = new System.Windows.Forms.Padding(4);
			this.buttonZoneDown.Name = "buttonZoneDown";
			this.buttonZoneDown.Size = new System.Drawing.Size(100, 28);
			this.buttonZoneDown.TabIndex = 7;
			this.buttonZoneDown.UseVisualStyleBackColor = true;
			// 
			// buttonZoneUp
			// 
			this.buttonZoneUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonZoneUp.Image = Evviria.PdfCompressor.GUI.Properties.Resources.ArrowUp_16x16;
			this.buttonZoneUp.Location = new System.Drawing.Point(311, 284);
			this.buttonZoneUp.Margin = new System.Windows.Forms.Padding(4);
			this.buttonZoneUp.Name = "buttonZoneUp";
			this.buttonZoneUp.Size = new System.Drawing.Size(100, 28);
			this.buttonZoneUp.TabIndex = 6;
			this.buttonZoneUp.UseVisualStyleBackColor = true;
			// 
			// groupBoxZoneProperties
			// 
			this.groupBoxZoneProperties.Controls.Add(this.textBoxOcrZoneName);
			this.groupBoxZoneProperties.Controls.Add(this.labelOcrZoneName);
			this.groupBoxZoneProperties.Controls.Add(this.numericZoneP2Y);
			this.groupBoxZoneProperties.Controls.Add(this.numericZoneP2X);
			this.groupBoxZoneProperties.Controls.Add(this.numericZoneP1Y);
			this.groupBoxZoneProperties.Controls.Add(this.numericZoneP1X);
			this.groupBoxZoneProperties.Controls.Add(this.labelUnit4);
			this.groupBoxZoneProperties.Controls.Add(this.labelUnit3);
			this.groupBoxZoneProperties.Controls.Add(this.labelUnit2);
			this.groupBoxZoneProperties.Controls.Add(this.labelUnit1);
			this.groupBoxZoneProperties.Controls.Add(this.comboBoxZoneP2FromVertical);
			this.groupBoxZoneProperties.Controls.Add(this.comboBoxZoneP2FromHorizontal);
			this.groupBoxZoneProperties.Controls.Add(this.comboBoxZoneP1FromVertical);
			this.groupBoxZoneProperties.Controls.Add(this.comboBoxZoneP1FromHorizontal);
			this.groupBoxZoneProperties.Controls.Add(this.radioButtonZoneUnitInch);
			this.groupBoxZoneProperties.Controls.Add(this.radioButtonZoneUnitCentimeter);
			this.groupBoxZoneProperties.Controls.Add(this.labelUnit);
			this.groupBoxZoneProperties.Controls.Add(this.labelDistance4);
			this.groupBoxZoneProperties.Controls.Add(this.labelPoint2);
			this.groupBoxZoneProperties.Controls.Add(this.labelDistance3);
			this.groupBoxZoneProperties.Controls.Add(this.labelDistance2);
			this.groupBoxZoneProperties.Controls.Add(this.labelDistance1);
			this.groupBoxZoneProperties.Controls.Add(this.labelPoint1);
			this.groupBoxZoneProperties.Location = new System.Drawing.Point(15, 324);
			this.groupBoxZoneProperties.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxZoneProperties.Name = "groupBoxZoneProperties";
			this.groupBoxZoneProperties.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxZoneProperties.Size = new System.Drawing.Size(504, 246);
			this.groupBoxZoneProperties.TabIndex = 8;
			this.groupBoxZoneProperties.TabStop = false;
			this.groupBoxZoneProperties.Text = "CAP_GRP_ZONE_PROP";
			// 
			// textBoxOcrZoneName
			// 
			this.textBoxOcrZoneName.Location = new System.Drawing.Point(124, 25);
			this.textBoxOcrZoneName.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxOcrZoneName.Name = "textBoxOcrZoneName";
			this.textBoxOcrZoneName.Size = new System.Drawing.Size(273, 22);
			this.textBoxOcrZoneName.TabIndex = 1;
			// 
			// labelOcrZoneName
			// 
			this.labelOcrZoneName.AutoSize = true;
			this.labelOcrZoneName.Location = new System.Drawing.Point(12, 28);
			this.labelOcrZoneName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelOcrZoneName.Name = "labelOcrZoneName";
			this.labelOcrZoneName.Size = new System.Drawing.Size(129, 17);
			this.labelOcrZoneName.TabIndex = 0;
			this.labelOcrZoneName.Text = "CAP_ZONE_NAME";
			// 
			// numericZoneP2Y
			// 
			this.numericZoneP2Y.ForeColor = System.Drawing.Color.Black;
			this.numericZoneP2Y.ID = "CAP_POINT2";
			this.numericZoneP2Y.Location = new System.Drawing.Point(332, 167);
			this.numericZoneP2Y.Margin = new System.Windows.Forms.Padding(4);
			this.numericZoneP2Y.Max = 2147483D;
			this.numericZoneP2Y.Min = 0D;
			this.numericZoneP2Y.Name = "numericZoneP2Y";
			this.numericZoneP2Y.nonNegative = true;
			this.numericZoneP2Y.RangeLowerBound = null;
			this.numericZoneP2Y.RangeUpperBound = null;
			this.numericZoneP2Y.Size = new System.Drawing.Size(65, 22);
			this.numericZoneP2Y.TabIndex = 18;
			this.numericZoneP2Y.Text = "0";
			this.numericZoneP2Y.Value = 0D;
			this.numericZoneP2Y.Validating += new System.ComponentModel.CancelEventHandler(this.numericZone_OnLostFocus);
			// 
			// numericZoneP2X
			// 
			this.numericZoneP2X.ForeColor = System.Drawing.Color.Black;
			this.numericZoneP2X.ID = "CAP_POINT2";
			this.numericZoneP2X.Location = new System.Drawing.Point(332, 134);
			this.numericZoneP2X.Margin = new System.Windows.Forms.Padding(4);
			this.numericZoneP2X.Max = 2147483D;
			this.numericZoneP2X.Min = 0D;
			this.numericZoneP2X.Name = "numericZoneP2X";
			this.numericZoneP2X.nonNegative = true;
			this.numericZoneP2X.RangeLowerBound = null;
			this.numericZoneP2X.RangeUpperBound = null;
			this.numericZoneP2X.Size = new System.Drawing.Size(65, 22);
			this.numericZoneP2X.TabIndex = 14;
			this.numericZoneP2X.Text = "0";
			this.numericZoneP2X.Value = 0D;
			this.numericZoneP2X.Validating += new System.ComponentModel.CancelEventHandler(this.numericZone_OnLostFocus);
			// 
			// numericZoneP1Y
			// 
			this.numericZoneP1Y.ForeColor = System.Drawing.Color.Black;
			this.numericZoneP1Y.ID = "CAP_POINT1";
			this.numericZoneP1Y.Location = new System.Drawing.Point(332, 101);
			this.numericZoneP1Y.Margin = new System.Windows.Forms.Padding(4);
			this.numericZoneP1Y.Max = 2147483D;
			this.numericZoneP1Y.Min = 0D;
			this.numericZoneP1Y.Name = "numericZoneP1Y";
			this.numericZoneP1Y.nonNegative = true;
			this.numericZoneP1Y.RangeLowerBound = null;
			this.numericZoneP1Y.RangeUpperBound = null;
			this.numericZoneP1Y.Size = new System.Drawing.Size(65, 22);
			this.numericZoneP1Y.TabIndex = 9;
			this.numericZoneP1Y.Text = "0";
			this.numericZoneP1Y.Value = 0D;
			this.numericZoneP1Y.Validating += new System.ComponentModel.CancelEventHandler(this.numericZone_OnLostFocus);
			// 
			// numericZoneP1X
			// 
			this.numericZoneP1X.ForeColor = System.Drawing.Color.Black;
			this.numericZoneP1X.ID = "CAP_POINT1";
			this.numericZoneP1X.Location = new System.Drawing.Point(332, 68);
			this.numericZoneP1X.Margin = new System.Windows.Forms.Padding(4);
			this.numericZoneP1X.Max = 2147483D;
			this.numericZoneP1X.Min = 0D;
			this.numericZoneP1X.Name = "numericZoneP1X";
			this.numericZoneP1X.nonNegative = true;
			this.numericZoneP1X.RangeLowerBound = null;
			this.numericZoneP1X.RangeUpperBound = null;
			this.numericZoneP1X.Size = new System.Drawing.Size(65, 22);
			this.numericZoneP1X.TabIndex = 5;
			this.numericZoneP1X.Text = "0";
			this.numericZoneP1X.Value = 0D;
			this.numericZoneP1X.Validating += new System.ComponentModel.CancelEventHandler(this.numericZone_OnLostFocus);
			// 
			// labelUnit4
			// 
			this.labelUnit4.AutoSize = true;
			this.labelUnit4.Location = new System.Drawing.Point(403, 171);
			this.labelUnit4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelUnit4.Name = "labelUnit4";
			this.labelUnit4.Size = new System.Drawing.Size(0, 17);
			this.labelUnit4.TabIndex = 19;
			// 
			// labelUnit3
			// 
			this.labelUnit3.AutoSize = true;
			this.labelUnit3.Location = new System.Drawing.Point(403, 138);
			this.labelUnit3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelUnit3.Name = "labelUnit3";
			this.labelUnit3.Size = new System.Drawing.Size(0, 17);
			this.labelUnit3.TabIndex = 15;
			// 
			// labelUnit2
			// 
			this.labelUnit2.AutoSize = true;
			this.labelUnit2.Location = new System.Drawing.Point(403, 105);
			this.labelUnit2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelUnit2.Name = "labelUnit2";
			this.labelUnit2.Size = new System.Drawing.Size(0, 17);
			this.labelUnit2.TabIndex = 10;
			// 
			// labelUnit1
			// 
			this.labelUnit1.AutoSize = true;
			this.labelUnit1.Location = new System.Drawing.Point(403, 71);
			this.labelUnit1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelUnit1.Name = "labelUnit1";
			this.labelUnit1.Size = new System.Drawing.Size(0, 17);
			this.labelUnit1.TabIndex = 6;
			// 
			// comboBoxZoneP2FromVertical
			// 
			this.comboBoxZoneP2FromVertical.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZoneP2FromVertical.FormattingEnabled = true;
			this.comboBoxZoneP2FromVertical.Location = new System.Drawing.Point(233, 167);
			this.comboBoxZoneP2FromVertical.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxZoneP2FromVertical.Name = "comboBoxZoneP2FromVertical";
			this.comboBoxZoneP2FromVertical.Size = new System.Drawing.Size(89, 24);
			this.comboBoxZoneP2FromVertical.TabIndex = 17;
			// 
			// comboBoxZoneP2FromHorizontal
			// 
			this.comboBoxZoneP2FromHorizontal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZoneP2FromHorizontal.FormattingEnabled = true;
			this.comboBoxZoneP2FromHorizontal.Location = new System.Drawing.Point(233, 134);
			this.comboBoxZoneP2FromHorizontal.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxZoneP2FromHorizontal.Name = "comboBoxZoneP2FromHorizontal";
			this.comboBoxZoneP2FromHorizontal.Size = new System.Drawing.Size(89, 24);
			this.comboBoxZoneP2FromHorizontal.TabIndex = 13;
			// 
			// comboBoxZoneP1FromVertical
			// 
			this.comboBoxZoneP1FromVertical.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZoneP1FromVertical.FormattingEnabled = true;
			this.comboBoxZoneP1FromVertical.Location = new System.Drawing.Point(233, 101);
			this.comboBoxZoneP1FromVertical.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxZoneP1FromVertical.Name = "comboBoxZoneP1FromVertical";
			this.comboBoxZoneP1FromVertical.Size = new System.Drawing.Size(89, 24);
			this.comboBoxZoneP1FromVertical.TabIndex = 8;
			// 
			// comboBoxZoneP1FromHorizontal
			// 
			this.comboBoxZoneP1FromHorizontal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZoneP1FromHorizontal.FormattingEnabled = true;
			this.comboBoxZoneP1FromHorizontal.Location = new System.Drawing.Point(233, 68);
			this.comboBoxZoneP1FromHorizontal.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxZoneP1FromHorizontal.Name = "comboBoxZoneP1FromHorizontal";
			this.comboBoxZoneP1FromHorizontal.Size = new System.Drawing.Size(89, 24);
			this.comboBoxZoneP1FromHorizontal.TabIndex = 4;
			// 
			// radioButtonZoneUnitInch
			// 
			this.radioButtonZoneUnitInch.AutoSize = true;
			this.radioButtonZoneUnitInch.Location = new System.Drawing.Point(233, 208);
			this.radioButtonZoneUnitInch.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonZoneUnitInch.Name = "radioButtonZoneUnitInch";
			this.radioButtonZoneUnitInch.Size = new System.Drawing.Size(144, 21);
			this.radioButtonZoneUnitInch.TabIndex = 22;
			this.radioButtonZoneUnitInch.TabStop = true;
			this.radioButtonZoneUnitInch.Text = "CAP_INCH_LONG";
			this.radioButtonZoneUnitInch.UseVisualStyleBackColor = true;
			// 
			// radioButtonZoneUnitCentimeter
			// 
			this.radioButtonZoneUnitCentimeter.AutoSize = true;
			this.radioButtonZoneUnitCentimeter.Location = new System.Drawing.Point(124, 208);
			this.radioButtonZoneUnitCentimeter.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonZoneUnitCentimeter.Name = "radioButtonZoneUnitCentimeter";
			this.radioButtonZoneUnitCentimeter.Size = new System.Drawing.Size(152, 21);
			this.radioButtonZoneUnitCentimeter.TabIndex = 21;
			this.radioButtonZoneUnitCentimeter.TabStop = true;
			this.radioButtonZoneUnitCentimeter.Text = "CAP_CENTIMETER";
			this.radioButtonZoneUnitCentimeter.UseVisualStyleBackColor = true;
			// 
			// labelUnit
			// 
			this.labelUnit.AutoSize = true;
			this.labelUnit.Location = new System.Drawing.Point(12, 210);
			this.labelUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelUnit.Name = "labelUnit";
			this.labelUnit.Size = new System.Drawing.Size(75, 17);
			this.labelUnit.TabIndex = 20;
			this.labelUnit.Text = "CAP_UNIT";
			// 
			// labelDistance4
			// 
			this.labelDistance4.AutoSize = true;
			this.labelDistance4.Location = new System.Drawing.Point(120, 171);
			this.labelDistance4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelDistance4.Name = "labelDistance4";
			this.labelDistance4.Size = new System.Drawing.Size(159, 17);
			this.labelDistance4.TabIndex = 16;
			this.labelDistance4.Text = "CAP_DISTANCE_FROM";
			// 
			// labelPoint2
			// 
			this.labelPoint2.AutoSize = true;
			this.labelPoint2.Location = new System.Drawing.Point(8, 138);
			this.labelPoint2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelPoint2.Name = "labelPoint2";
			this.labelPoint2.Size = new System.Drawing.Size(93, 17);
			this.labelPoint2.TabIndex = 11;
			this.labelPoint2.Text = "CAP_POINT2";
			// 
			// labelDistance3
			// 
			this.labelDistance3.AutoSize = true;
			this.labelDistance3.Location = new System.Drawing.Point(120, 138);
			this.labelDistance3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelDistance3.Name = "labelDistance3";
			this.labelDistance3.Size = new System.Drawing.Size(159, 17);
			this.labelDistance3.TabIndex = 12;
			this.labelDistance3.Text = "CAP_DISTANCE_FROM";
			// 
			// labelDistance2
			// 
			this.labelDistance2.AutoSize = true;
			this.labelDistance2.Location = new System.Drawing.Point(120, 105);
			this.labelDistance2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelDistance2.Name = "labelDistance2";
			this.labelDistance2.Size = new System.Drawing.Size(159, 17);
			this.labelDistance2.TabIndex = 7;
			this.labelDistance2.Text = "CAP_DISTANCE_FROM";
			// 
			// labelDistance1
			// 
			this.labelDistance1.AutoSize = true;
			this.labelDistance1.Location = new System.Drawing.Point(120, 71);
			this.labelDistance1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelDistance1.Name = "labelDistance1";
			this.labelDistance1.Size = new System.Drawing.Size(159, 17);
			this.labelDistance1.TabIndex = 3;
			this.labelDistance1.Text = "CAP_DISTANCE_FROM";
			// 
			// labelPoint1
			// 
			this.labelPoint1.AutoSize = true;
			this.labelPoint1.Location = new System.Drawing.Point(8, 71);
			this.labelPoint1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelPoint1.Name = "labelPoint1";
			this.labelPoint1.Size = new System.Drawing.Size(93, 17);
			this.labelPoint1.TabIndex = 2;
			this.labelPoint1.Text = "CAP_POINT1";
			// 
			// buttonDeleteZone
			// 
			this.buttonDeleteZone.Location = new System.Drawing.Point(140, 284);
			this.buttonDeleteZone.Margin = new System.Windows.Forms.Padding(4);
			this.buttonDeleteZone.Name = "buttonDeleteZone";
			this.buttonDeleteZone.Size = new System.Drawing.Size(117, 28);
			this.buttonDeleteZone.TabIndex = 5;
			this.buttonDeleteZone.Text = "CAP_DELETE";
			this.buttonDeleteZone.UseVisualStyleBackColor = true;
			this.buttonDeleteZone.Click += new System.EventHandler(this.buttonDeleteZone_Click);
			// 
			// buttonNewZone
			// 
			this.buttonNewZone.Location = new System.Drawing.Point(15, 284);
			this.buttonNewZone.Margin = new System.Windows.Forms.Padding(4);
			this.buttonNewZone.Name = "buttonNewZone";
			this.buttonNewZone.Size = new System.Drawing.Size(117, 28);
			this.buttonNewZone.TabIndex = 4;
			this.buttonNewZone.Text = "CAP_NEW";
			this.buttonNewZone.UseVisualStyleBackColor = true;
			this.buttonNewZone.Click += new System.EventHandler(this.buttonNewZone_Click);
			// 
			// listBoxOcrZones
			// 
			this.listBoxOcrZones.FormattingEnabled = true;
			this.listBoxOcrZones.ItemHeight = 16;
			this.listBoxOcrZones.Location = new System.Drawing.Point(15, 112);
			this.listBoxOcrZones.Margin = new System.Windows.Forms.Padding(4);
			this.listBoxOcrZones.Name = "listBoxOcrZones";
			this.listBoxOcrZones.Size = new System.Drawing.Size(503, 164);
			this.listBoxOcrZones.TabIndex = 3;
			this.listBoxOcrZones.SelectedIndexChanged += new System.EventHandler(this.listBoxOcrZones_SelectedIndexChanged);
			// 
			// labelOcrZonesHead
			// 
			this.labelOcrZonesHead.AutoSize = true;
			this.labelOcrZonesHead.Location = new System.Drawing.Point(11, 92);
			this.labelOcrZonesHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelOcrZonesHead.Name = "labelOcrZonesHead";
			this.labelOcrZonesHead.Size = new System.Drawing.Size(195, 17);
			this.labelOcrZonesHead.TabIndex = 2;
			this.labelOcrZonesHead.Text = "CAP_ADVOCR_OCR_ZONES";
			// 
			// checkBoxZonalOcr
			// 
			this.checkBoxZonalOcr.AutoSize = true;
			this.checkBoxZonalOcr.Location = new System.Drawing.Point(15, 14);
			this.checkBoxZonalOcr.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxZonalOcr.Name = "checkBoxZonalOcr";
			this.checkBoxZonalOcr.Size = new System.Drawing.Size(186, 21);
			this.checkBoxZonalOcr.TabIndex = 0;
			this.checkBoxZonalOcr.Text = "CAP_CHK_ZONAL_OCR";
			this.checkBoxZonalOcr.UseVisualStyleBackColor = true;
			this.checkBoxZonalOcr.CheckedChanged += new System.EventHandler(this.checkBoxRestrictOcrToZones_CheckedChanged);
			// 
			// tabPageOcrError
			// 
			this.tabPageOcrError.Controls.Add(this.checkBoxFailureDeleteEmpty);
			this.tabPageOcrError.Controls.Add(this.checkBoxThrowError);
			this.tabPageOcrError.Controls.Add(this.checkBoxFailureOverwrite);
			this.tabPageOcrError.Controls.Add(this.checkBoxMoveInputFileOnOCRFailure);
			this.tabPageOcrError.Controls.Add(this.buttonFailureMoveBrowse);
			this.tabPageOcrError.Controls.Add(this.checkBoxOcrError);
			this.tabPageOcrError.Controls.Add(this.textBoxOcrErrorMoveFolder);
			this.tabPageOcrError.Location = new System.Drawing.Point(4, 25);
			this.tabPageOcrError.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageOcrError.Name = "tabPageOcrError";
			this.tabPageOcrError.Padding = new System.Windows.Forms.Padding(11, 10, 11, 10);
			this.tabPageOcrError.Size = new System.Drawing.Size(536, 586);
			this.tabPageOcrError.TabIndex = 2;
			this.tabPageOcrError.Text = "CAP_TAB_ADVOCR_ERROR";
			this.tabPageOcrError.UseVisualStyleBackColor = true;
			// 
			// OcrOptionsDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(567, 683);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OcrOptionsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "CAP_OCR_OPTIONS";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OcrOptionsDialog_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPageOcrCommon.ResumeLayout(false);
			this.tabPageOcrCommon.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.tabPageOcrZonal.ResumeLayout(false);
			this.tabPageOcrZonal.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.groupBoxZoneProperties.ResumeLayout(false);
			this.groupBoxZoneProperties.PerformLayout();
			this.tabPageOcrError.ResumeLayout(false);
			this.tabPageOcrError.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.CheckBox checkBoxSuppressPages;
		private System.Windows.Forms.CheckBox checkBoxOcrOutputFolder;
		private System.Windows.Forms.Button buttonOcrOutputBrowse;
		private System.Windows.Forms.TextBox textBoxOcrOutputFolder;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxSuppressPageWidth;
		private System.Windows.Forms.Label labelX;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble textBoxSuppressPageHeight;
		private System.Windows.Forms.ComboBox comboBoxSuppressUnit;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.CheckBox checkBoxDetectPictures;
		private System.Windows.Forms.CheckBox checkBoxDetectTables;
		private System.Windows.Forms.CheckBox checkBoxOcrError;
		private System.Windows.Forms.CheckBox checkBoxThrowError;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBoxFailureDeleteEmpty;
		private System.Windows.Forms.CheckBox checkBoxFailureOverwrite;
		private System.Windows.Forms.Button buttonFailureMoveBrowse;
		private System.Windows.Forms.TextBox textBoxOcrErrorMoveFolder;
		private System.Windows.Forms.CheckBox checkBoxMoveInputFileOnOCRFailure;
		private System.Windows.Forms.CheckBox checkBoxSkipIfTextOnPage;
		private System.Windows.Forms.Label labelPageRange;
		private System.Windows.Forms.CheckBox checkBoxRange;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxRangeFrom;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxRangeTo;
		private System.Windows.Forms.ComboBox comboBoxRangeFilter;
		private System.Windows.Forms.CheckBox checkBoxSplitSep;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageOcrCommon;
		private System.Windows.Forms.TabPage tabPageOcrZonal;
		private System.Windows.Forms.Label labelOcrZonesHead;
		private System.Windows.Forms.ComboBox comboBoxZonalOcrPageSizeUnit;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numericZonalOcrMinHeight;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numericZonalOcrMinWidth;
		private System.Windows.Forms.Label labelX1;
		private System.Windows.Forms.CheckBox checkBoxZonalOcrRestrictToLargePages;
		private System.Windows.Forms.CheckBox checkBoxZonalOcr;
		private System.Windows.Forms.TabPage tabPageOcrError;
		private System.Windows.Forms.GroupBox groupBoxZoneProperties;
		private System.Windows.Forms.Label labelDistance4;
		private System.Windows.Forms.Label labelPoint2;
		private System.Windows.Forms.Label labelDistance3;
		private System.Windows.Forms.Label labelDistance2;
		private System.Windows.Forms.Label labelDistance1;
		private System.Windows.Forms.Label labelPoint1;
		private System.Windows.Forms.Button buttonDeleteZone;
		private System.Windows.Forms.Button buttonNewZone;
		private Evviria.PdfCompressor.GUI.Dialogs.OcrOptionsDialog.ExtListBox listBoxOcrZones;
		private System.Windows.Forms.Label labelUnit4;
		private System.Windows.Forms.Label labelUnit3;
		private System.Windows.Forms.Label labelUnit2;
		private System.Windows.Forms.Label labelUnit1;
		private System.Windows.Forms.ComboBox comboBoxZoneP2FromVertical;
		private System.Windows.Forms.ComboBox comboBoxZoneP2FromHorizontal;
		private System.Windows.Forms.ComboBox comboBoxZoneP1FromVertical;
		private System.Windows.Forms.ComboBox comboBoxZoneP1FromHorizontal;
		private System.Windows.Forms.RadioButton radioButtonZoneUnitInch;
		private System.Windows.Forms.RadioButton radioButtonZoneUnitCentimeter;
		private System.Windows.Forms.Label labelUnit;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numericZoneP1X;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numericZoneP2Y;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numericZoneP2X;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numericZoneP1Y;
		private System.Windows.Forms.TextBox textBoxOcrZoneName;
		private System.Windows.Forms.Label labelOcrZoneName;
		private System.Windows.Forms.Button buttonZoneDown;
		private System.Windows.Forms.Button buttonZoneUp;
		private System.Windows.Forms.CheckBox checkBoxAutoColumnMode;
		private System.Windows.Forms.CheckBox checkBoxPreBinarize;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
	}
}
