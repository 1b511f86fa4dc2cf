namespace Evviria.PdfCompressor.GUI.Dialogs
{
    partial class OutputOptionsDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputOptionsDialog));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelAdvanced = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxFastWebView = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableLayerSwitches = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayTextLayerOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxWriteLocallyAndMove = new System.Windows.Forms.CheckBox();
            this.checkBoxUseObjectStreams = new System.Windows.Forms.CheckBox();
            this.groupBoxMrcCompressionOnly = new System.Windows.Forms.GroupBox();
            this.checkBoxExportSegmentationMask = new System.Windows.Forms.CheckBox();
            this.panelOutputIntent = new System.Windows.Forms.Panel();
            this.labelOutputIntent = new System.Windows.Forms.Label();
            this.comboBoxOutputIntent = new System.Windows.Forms.ComboBox();
            this.tabPageTransformation = new System.Windows.Forms.TabPage();
            this.groupBoxPadding = new System.Windows.Forms.GroupBox();
            this.groupBoxPaddingOptions = new System.Windows.Forms.GroupBox();
            this.labelPaddingStrokeColor = new System.Windows.Forms.Label();
            this.buttonPaddingStrokeColor = new System.Windows.Forms.Button();
            this.checkBoxPaddingStroke = new System.Windows.Forms.CheckBox();
            this.comboBoxPaddingUnit = new System.Windows.Forms.ComboBox();
            this.numericPaddingValue = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.labelPaddingVertical = new System.Windows.Forms.Label();
            this.checkBoxPaddingEnabled = new System.Windows.Forms.CheckBox();
            this.groupBoxScale = new System.Windows.Forms.GroupBox();
            this.numericScaleHeight = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.numericScaleWidth = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxScaleUnit = new System.Windows.Forms.ComboBox();
            this.comboBoxScaleFormat = new System.Windows.Forms.ComboBox();
            this.labelScalePageFormat = new System.Windows.Forms.Label();
            this.tabPageTagging = new System.Windows.Forms.TabPage();
            this.groupBoxStructTags = new System.Windows.Forms.GroupBox();
            this.radioButtonAdvancedReplaceExisting = new System.Windows.Forms.RadioButton();
            this.radioButtonImproveTagging = new System.Windows.Forms.RadioButton();
            this.radioButtonKeepExistingTags = new System.Windows.Forms.RadioButton();
            this.radioButtonSimpleTagging = new System.Windows.Forms.RadioButton();
            this.checkBoxAddStructTags = new System.Windows.Forms.CheckBox();
            this.tabPageMetadata = new System.Windows.Forms.TabPage();
            this.checkBoxCopyBookmarksAndMetadata = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnoreMetadataErr = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMetadataKeywords = new System.Windows.Forms.TextBox();
            this.textBoxMetadataTitle = new System.Windows.Forms.TextBox();
            this.textBoxMetadataAuthor = new System.Windows.Forms.TextBox();
            this.textBoxMetadataSubject = new System.Windows.Forms.TextBox();
            this.labelMetadataTitle = new System.Windows.Forms.Label();
            this.labelMetadataAuthor = new System.Windows.Forms.Label();
            this.labelMetadataSubject = new System.Windows.Forms.Label();
            this.labelMetadataKeywords = new System.Windows.Forms.Label();
            this.buttonPdfMetadataHelp = new System.Windows.Forms.Button();
            this.tabPagePdfInitialView = new System.Windows.Forms.TabPage();
            this.groupBoxUserInterfaceOptions = new System.Windows.Forms.GroupBox();
            this.checkBoxHideWindowControls = new System.Windows.Forms.CheckBox();
            this.checkBoxHideToolBars = new System.Windows.Forms.CheckBox();
            this.checkBoxHideMenuBar = new System.Windows.Forms.CheckBox();
            this.groupBoxWindowOptions = new System.Windows.Forms.GroupBox();
            this.checkBoxFullScreenMode = new System.Windows.Forms.CheckBox();
            this.checkBoxCenterWindow = new System.Windows.Forms.CheckBox();
            this.comboBoxShow = new System.Windows.Forms.ComboBox();
            this.labelShow = new System.Windows.Forms.Label();
            this.checkBoxResizeWindowInitialPage = new System.Windows.Forms.CheckBox();
            this.groupBoxLayoutMagnification = new System.Windows.Forms.GroupBox();
            this.comboBoxMagnification = new System.Windows.Forms.ComboBox();
            this.labelMagnification = new System.Windows.Forms.Label();
            this.comboBoxPageLayout = new System.Windows.Forms.ComboBox();
            this.labelPageLayout = new System.Windows.Forms.Label();
            this.comboBoxNavigationTab = new System.Windows.Forms.ComboBox();
            this.textBoxOpenToPage = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.labelOpenToPage = new System.Windows.Forms.Label();
            this.labelNavigationTab = new System.Windows.Forms.Label();
            this.tabPagePdfSecurity = new System.Windows.Forms.TabPage();
            this.labelLevelR9 = new System.Windows.Forms.Label();
            this.labelLevelR7 = new System.Windows.Forms.Label();
            this.radioButtonNoSecurity = new System.Windows.Forms.RadioButton();
            this.labelPdfaMessage = new System.Windows.Forms.Label();
            this.labelLevelR3 = new System.Windows.Forms.Label();
            this.checkBoxEnableContentCopyingImpaired = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableTextAccess = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableContentCopying = new System.Windows.Forms.CheckBox();
            this.textBoxPermissionsPassword = new System.Windows.Forms.TextBox();
            this.textBoxOpenPassword = new System.Windows.Forms.TextBox();
            this.checkBoxPermissionsPassword = new System.Windows.Forms.CheckBox();
            this.checkBoxOpenPassword = new System.Windows.Forms.CheckBox();
            this.comboBoxAllowChanges = new System.Windows.Forms.ComboBox();
            this.labelAllowChanges = new System.Windows.Forms.Label();
            this.comboBoxAllowPrinting = new System.Windows.Forms.ComboBox();
            this.labelAllowPrinting = new System.Windows.Forms.Label();
            this.labelLevelR5 = new System.Windows.Forms.Label();
            this.comboBoxCompatibility = new System.Windows.Forms.ComboBox();
            this.labelCompatibility = new System.Windows.Forms.Label();
            this.radioButtonSecuritySettings = new System.Windows.Forms.RadioButton();
            this.radioButtonCopySecuritySettings = new System.Windows.Forms.RadioButton();
            this.tabControlOutputOptions = new PropertyTabControl();
            this.tabPageThumbnails = new System.Windows.Forms.TabPage();
            this.groupBoxThumbnailMode = new System.Windows.Forms.GroupBox();
            this.radioButtonThumbOn = new System.Windows.Forms.RadioButton();
            this.radioButtonThumbOff = new System.Windows.Forms.RadioButton();
            this.radioButtonThumbAuto = new System.Windows.Forms.RadioButton();
            this.groupBoxMrcModeOnly = new System.Windows.Forms.GroupBox();
            this.textBoxThumbnailNameTemplate = new System.Windows.Forms.TextBox();
            this.textBoxThumbnailQuality = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.textBoxThumbnailHeight = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.checkBoxFirstPageOnly = new System.Windows.Forms.CheckBox();
            this.buttonThumbnailFileTemplateHelp = new System.Windows.Forms.Button();
            this.labelThumbnailNameTemplate = new System.Windows.Forms.Label();
            this.labelQuality = new System.Windows.Forms.Label();
            this.labelPixels = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxThumbnailWidth = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.labelMaximumSize = new System.Windows.Forms.Label();
            this.checkBoxCreateThumbnailFiles = new System.Windows.Forms.CheckBox();
            this.radioButtonRemoveTagging = new System.Windows.Forms.RadioButton();
            this.tabPageAdvanced.SuspendLayout();
            this.flowLayoutPanelAdvanced.SuspendLayout();
            this.groupBoxMrcCompressionOnly.SuspendLayout();
            this.panelOutputIntent.SuspendLayout();
            this.tabPageTransformation.SuspendLayout();
            this.groupBoxPadding.SuspendLayout();
            this.groupBoxPaddingOptions.SuspendLayout();
            this.groupBoxScale.SuspendLayout();
            this.tabPageTagging.SuspendLayout();
            this.groupBoxStructTags.SuspendLayout();
            this.tabPageMetadata.SuspendLayout();
            this.tabPagePdfInitialView.SuspendLayout();
            this.groupBoxUserInterfaceOptions.SuspendLayout();
            this.groupBoxWindowOptions.SuspendLayout();
            this.groupBoxLayoutMagnification.SuspendLayout();
            this.tabPagePdfSecurity.SuspendLayout();
            this.tabControlOutputOptions.SuspendLayout();
            this.tabPageThumbnails.SuspendLayout();
            this.groupBoxThumbnailMode.SuspendLayout();
            this.groupBoxMrcModeOnly.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(264, 390);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "CAP_BTN_CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(178, 389);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "CAP_BTN_OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.flowLayoutPanelAdvanced);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(6);
            this.tabPageAdvanced.Size = new System.Drawing.Size(491, 345);
            this.tabPageAdvanced.TabIndex = 3;
            this.tabPageAdvanced.Text = "CAP_TAB_ADVANCED";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelAdvanced
            // 
            this.flowLayoutPanelAdvanced.AutoSize = true;
            this.flowLayoutPanelAdvanced.Controls.Add(this.checkBoxFastWebView);
            this.flowLayoutPanelAdvanced.Controls.Add(this.checkBoxEnableLayerSwitches);
            this.flowLayoutPanelAdvanced.Controls.Add(this.checkBoxDisplayTextLayerOnly);
            this.flowLayoutPanelAdvanced.Controls.Add(this.checkBoxWriteLocallyAndMove);
            this.flowLayoutPanelAdvanced.Controls.Add(this.checkBoxUseObjectStreams);
            this.flowLayoutPanelAdvanced.Controls.Add(this.groupBoxMrcCompressionOnly);
            this.flowLayoutPanelAdvanced.Controls.Add(this.panelOutputIntent);
            this.flowLayoutPanelAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelAdvanced.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelAdvanced.Location = new System.Drawing.Point(6, 6);
            this.flowLayoutPanelAdvanced.Name = "flowLayoutPanelAdvanced";
            this.flowLayoutPanelAdvanced.Size = new System.Drawing.Size(479, 333);
            this.flowLayoutPanelAdvanced.TabIndex = 12;
            // 
            // checkBoxFastWebView
            // 
            this.checkBoxFastWebView.AutoSize = true;
            this.checkBoxFastWebView.Location = new System.Drawing.Point(3, 3);
            this.checkBoxFastWebView.Name = "checkBoxFastWebView";
            this.checkBoxFastWebView.Size = new System.Drawing.Size(173, 17);
            this.checkBoxFastWebView.TabIndex = 0;
            this.checkBoxFastWebView.Text = "CAP_CHK_FAST_WEB_VIEW";
            this.checkBoxFastWebView.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableLayerSwitches
            // 
            this.checkBoxEnableLayerSwitches.AutoSize = true;
            this.checkBoxEnableLayerSwitches.Location = new System.Drawing.Point(3, 26);
            this.checkBoxEnableLayerSwitches.Name = "checkBoxEnableLayerSwitches";
            this.checkBoxEnableLayerSwitches.Size = new System.Drawing.Size(227, 17);
            this.checkBoxEnableLayerSwitches.TabIndex = 1;
            this.checkBoxEnableLayerSwitches.Text = "CAP_CHK_ENABLE_LAYER_SWITCHES";
            this.checkBoxEnableLayerSwitches.UseVisualStyleBackColor = true;
            this.checkBoxEnableLayerSwitches.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // checkBoxDisplayTextLayerOnly
            // 
            this.checkBoxDisplayTextLayerOnly.AutoSize = true;
            this.checkBoxDisplayTextLayerOnly.Location = new System.Drawing.Point(25, 49);
            this.checkBoxDisplayTextLayerOnly.Margin = new System.Windows.Forms.Padding(25, 3, 3, 3);
            this.checkBoxDisplayTextLayerOnly.Name = "checkBoxDisplayTextLayerOnly";
            this.checkBoxDisplayTextLayerOnly.Size = new System.Drawing.Size(236, 17);
            this.checkBoxDisplayTextLayerOnly.TabIndex = 2;
            this.checkBoxDisplayTextLayerOnly.Text = "CAP_CHK_DISPLAY_TEXT_LAYER_ONLY";
            this.checkBoxDisplayTextLayerOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxWriteLocallyAndMove
            // 
            this.checkBoxWriteLocallyAndMove.AutoSize = true;
            this.checkBoxWriteLocallyAndMove.Location = new System.Drawing.Point(3, 72);
            this.checkBoxWriteLocallyAndMove.Name = "checkBoxWriteLocallyAndMove";
            this.checkBoxWriteLocallyAndMove.Size = new System.Drawing.Size(236, 17);
            this.checkBoxWriteLocallyAndMove.TabIndex = 3;
            this.checkBoxWriteLocallyAndMove.Text = "CAP_CHK_WRITE_LOCALLY_AND_MOVE";
            this.checkBoxWriteLocallyAndMove.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseObjectStreams
            // 
            this.checkBoxUseObjectStreams.AutoSize = true;
            this.checkBoxUseObjectStreams.Location = new System.Drawing.Point(3, 95);
            this.checkBoxUseObjectStreams.Name = "checkBoxUseObjectStreams";
            this.checkBoxUseObjectStreams.Size = new System.Drawing.Size(246, 17);
            this.checkBoxUseObjectStreams.TabIndex = 13;
            this.checkBoxUseObjectStreams.Text = "CAP_CHK_OBJECT_LEVEL_COMPRESSION";
            this.checkBoxUseObjectStreams.UseVisualStyleBackColor = true;
            // 
            // groupBoxMrcCompressionOnly
            // 
            this.groupBoxMrcCompressionOnly.Controls.Add(this.checkBoxExportSegmentationMask);
            this.groupBoxMrcCompressionOnly.Location = new System.Drawing.Point(3, 125);
            this.groupBoxMrcCompressionOnly.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBoxMrcCompressionOnly.Name = "groupBoxMrcCompressionOnly";
            this.groupBoxMrcCompressionOnly.Size = new System.Drawing.Size(473, 43);
            this.groupBoxMrcCompressionOnly.TabIndex = 5;
            this.groupBoxMrcCompressionOnly.TabStop = false;
            this.groupBoxMrcCompressionOnly.Text = "CAP_GRP_MRC_COMPRESSION_ONLY";
            // 
            // checkBoxExportSegmentationMask
            // 
            this.checkBoxExportSegmentationMask.AutoSize = true;
            this.checkBoxExportSegmentationMask.Location = new System.Drawing.Point(6, 19);
            this.checkBoxExportSegmentationMask.Name = "checkBoxExportSegmentationMask";
            this.checkBoxExportSegmentationMask.Size = new System.Drawing.Size(253, 17);
            this.checkBoxExportSegmentationMask.TabIndex = 0;
            this.checkBoxExportSegmentationMask.Text = "CAP_CHK_EXPORT_SEGMENTATION_MASK";
            this.checkBoxExportSegmentationMask.UseVisualStyleBackColor = true;
            // 
            // panelOutputIntent
            // 
            this.panelOutputIntent.Controls.Add(this.labelOutputIntent);
            this.panelOutputIntent.Controls.Add(this.comboBoxOutputIntent);
            this.panelOutputIntent.Location = new System.Drawing.Point(3, 181);
            this.panelOutputIntent.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panelOutputIntent.Name = "panelOutputIntent";
            this.panelOutputIntent.Size = new System.Drawing.Size(473, 35);
            this.panelOutputIntent.TabIndex = 12;
            // 
            // labelOutputIntent
            // 
            this.labelOutputIntent.AutoSize = true;
            this.labelOutputIntent.Location = new System.Drawing.Point(0, 11);
            this.labelOutputIntent.Name = "labelOutputIntent";
            this.labelOutputIntent.Size = new System.Drawing.Size(125, 13);
            this.labelOutputIntent.TabIndex = 12;
            this.labelOutputIntent.Text = "CAP_OUTPUT_INTENT";
            // 
            // comboBoxOutputIntent
            // 
            this.comboBoxOutputIntent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputIntent.FormattingEnabled = true;
            this.comboBoxOutputIntent.Items.AddRange(new object[] {
            "CAP_ICC_S_RGB",
            "CAP_ICC_ADOBE_RGB",
            "CAP_ICC_APPLE_RGB",
            "CAP_ICC_COLORMATCH_RGB"});
            this.comboBoxOutputIntent.Location = new System.Drawing.Point(208, 7);
            this.comboBoxOutputIntent.Name = "comboBoxOutputIntent";
            this.comboBoxOutputIntent.Size = new System.Drawing.Size(190, 21);
            this.comboBoxOutputIntent.TabIndex = 13;
            // 
            // tabPageTransformation
            // 
            this.tabPageTransformation.Controls.Add(this.groupBoxPadding);
            this.tabPageTransformation.Controls.Add(this.groupBoxScale);
            this.tabPageTransformation.Location = new System.Drawing.Point(4, 22);
            this.tabPageTransformation.Name = "tabPageTransformation";
            this.tabPageTransformation.Padding = new System.Windows.Forms.Padding(6);
            this.tabPageTransformation.Size = new System.Drawing.Size(491, 345);
            this.tabPageTransformation.TabIndex = 5;
            this.tabPageTransformation.Text = "CAP_TAB_TRANSFORMATION";
            this.tabPageTransformation.UseVisualStyleBackColor = true;
            // 
            // groupBoxPadding
            // 
            this.groupBoxPadding.Controls.Add(this.groupBoxPaddingOptions);
            this.groupBoxPadding.Controls.Add(this.checkBoxPaddingEnabled);
            this.groupBoxPadding.Location = new System.Drawing.Point(10, 67);
            this.groupBoxPadding.Name = "groupBoxPadding";
            this.groupBoxPadding.Size = new System.Drawing.Size(472, 128);
            this.groupBoxPadding.TabIndex = 1;
            this.groupBoxPadding.TabStop = false;
            this.groupBoxPadding.Text = "CAP_GRP_TRANS_PADDING";
            // 
            // groupBoxPaddingOptions
            // 
            this.groupBoxPaddingOptions.Controls.Add(this.labelPaddingStrokeColor);
            this.groupBoxPaddingOptions.Controls.Add(this.buttonPaddingStrokeColor);
            this.groupBoxPaddingOptions.Controls.Add(this.checkBoxPaddingStroke);
            this.groupBoxPaddingOptions.Controls.Add(this.comboBoxPaddingUnit);
            this.groupBoxPaddingOptions.Controls.Add(this.numericPaddingValue);
            this.groupBoxPaddingOptions.Controls.Add(this.labelPaddingVertical);
            this.groupBoxPaddingOptions.Enabled = false;
            this.groupBoxPaddingOptions.Location = new System.Drawing.Point(9, 43);
            this.groupBoxPaddingOptions.Name = "groupBoxPaddingOptions";
            this.groupBoxPaddingOptions.Size = new System.Drawing.Size(457, 76);
            this.groupBoxPaddingOptions.TabIndex = 2;
            this.groupBoxPaddingOptions.TabStop = false;
            this.groupBoxPaddingOptions.Text = "CAP_GRP_TRANS_PADDING_OPTIONS";
            // 
            // labelPaddingStrokeColor
            // 
            this.labelPaddingStrokeColor.BackColor = System.Drawing.Color.Black;
            this.labelPaddingStrokeColor.Enabled = false;
            this.labelPaddingStrokeColor.Location = new System.Drawing.Point(253, 43);
            this.labelPaddingStrokeColor.Name = "labelPaddingStrokeColor";
            this.labelPaddingStrokeColor.Size = new System.Drawing.Size(52, 23);
            this.labelPaddingStrokeColor.TabIndex = 7;
            // 
            // buttonPaddingStrokeColor
            // 
            this.buttonPaddingStrokeColor.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPaddingStrokeColor.Enabled = false;
            this.buttonPaddingStrokeColor.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ColorPicker;
            this.buttonPaddingStrokeColor.Location = new System.Drawing.Point(214, 43);
            this.buttonPaddingStrokeColor.Name = "buttonPaddingStrokeColor";
            this.buttonPaddingStrokeColor.Size = new System.Drawing.Size(36, 23);
            this.buttonPaddingStrokeColor.TabIndex = 6;
            this.buttonPaddingStrokeColor.UseVisualStyleBackColor = true;
            this.buttonPaddingStrokeColor.Click += new System.EventHandler(this.buttonPaddingStrokeColor_Click);
            // 
            // checkBoxPaddingStroke
            // 
            this.checkBoxPaddingStroke.AutoSize = true;
            this.checkBoxPaddingStroke.Location = new System.Drawing.Point(9, 47);
            this.checkBoxPaddingStroke.Name = "checkBoxPaddingStroke";
            this.checkBoxPaddingStroke.Size = new System.Drawing.Size(195, 17);
            this.checkBoxPaddingStroke.TabIndex = 5;
            this.checkBoxPaddingStroke.Text = "CAP_TRANS_PADDING_STROKE";
            this.checkBoxPaddingStroke.UseVisualStyleBackColor = true;
            this.checkBoxPaddingStroke.CheckedChanged += new System.EventHandler(this.checkBoxPaddingStroke_CheckedChanged);
            // 
            // comboBoxPaddingUnit
            // 
            this.comboBoxPaddingUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaddingUnit.DropDownWidth = 55;
            this.comboBoxPaddingUnit.FormattingEnabled = true;
            this.comboBoxPaddingUnit.Items.AddRange(new object[] {
            "CAP_MILLIMETER",
            "CAP_INCH"});
            this.comboBoxPaddingUnit.Location = new System.Drawing.Point(126, 18);
            this.comboBoxPaddingUnit.Name = "comboBoxPaddingUnit";
            this.comboBoxPaddingUnit.Size = new System.Drawing.Size(55, 21);
            this.comboBoxPaddingUnit.TabIndex = 2;
            // 
            // numericPaddingValue
            // 
            this.numericPaddingValue.ForeColor = System.Drawing.Color.Black;
            this.numericPaddingValue.ID = null;
            this.numericPaddingValue.Location = new System.Drawing.Point(60, 18);
            this.numericPaddingValue.Max = double.MaxValue;
            this.numericPaddingValue.Min = 0D;
            this.numericPaddingValue.Name = "numericPaddingValue";
            this.numericPaddingValue.nonNegative = true;
            this.numericPaddingValue.RangeLowerBound = null;
            this.numericPaddingValue.RangeUpperBound = null;
            this.numericPaddingValue.Size = new System.Drawing.Size(60, 20);
            this.numericPaddingValue.TabIndex = 0;
            this.numericPaddingValue.Text = "0";
            this.numericPaddingValue.Value = 0D;
            // 
            // labelPaddingVertical
            // 
            this.labelPaddingVertical.AutoSize = true;
            this.labelPaddingVertical.Location = new System.Drawing.Point(6, 21);
            this.labelPaddingVertical.Name = "labelPaddingVertical";
            this.labelPaddingVertical.Size = new System.Drawing.Size(167, 13);
            this.labelPaddingVertical.TabIndex = 4;
            this.labelPaddingVertical.Text = "CAP_TRANS_PADDING_VALUE";
            // 
            // checkBoxPaddingEnabled
            // 
            this.checkBoxPaddingEnabled.AutoSize = true;
            this.checkBoxPaddingEnabled.Location = new System.Drawing.Point(9, 19);
            this.checkBoxPaddingEnabled.Name = "checkBoxPaddingEnabled";
            this.checkBoxPaddingEnabled.Size = new System.Drawing.Size(201, 17);
            this.checkBoxPaddingEnabled.TabIndex = 1;
            this.checkBoxPaddingEnabled.Text = "CAP_TRANS_PADDING_ENABLED";
            this.checkBoxPaddingEnabled.UseVisualStyleBackColor = true;
            this.checkBoxPaddingEnabled.CheckedChanged += new System.EventHandler(this.checkBoxPaddingEnabled_CheckedChanged);
            // 
            // groupBoxScale
            // 
            this.groupBoxScale.Controls.Add(this.numericScaleHeight);
            this.groupBoxScale.Controls.Add(this.numericScaleWidth);
            this.groupBoxScale.Controls.Add(this.label4);
            this.groupBoxScale.Controls.Add(this.comboBoxScaleUnit);
            this.groupBoxScale.Controls.Add(this.comboBoxScaleFormat);
            this.groupBoxScale.Controls.Add(this.labelScalePageFormat);
            this.groupBoxScale.Location = new System.Drawing.Point(10, 10);
            this.groupBoxScale.Name = "groupBoxScale";
            this.groupBoxScale.Size = new System.Drawing.Size(472, 50);
            this.groupBoxScale.TabIndex = 0;
            this.groupBoxScale.TabStop = false;
            this.groupBoxScale.Text = "CAP_GRP_SCALE";
            // 
            // numericScaleHeight
            // 
            this.numericScaleHeight.ForeColor = System.Drawing.Color.Black;
            this.numericScaleHeight.ID = "CAP_SCALE_PAGE_FMT";
            this.numericScaleHeight.Location = new System.Drawing.Point(345, 19);
            this.numericScaleHeight.Max = 2.1474836E+07;
            this.numericScaleHeight.Min = 1D;
            this.numericScaleHeight.Name = "numericScaleHeight";
            this.numericScaleHeight.nonNegative = true;
            this.numericScaleHeight.RangeLowerBound = null;
            this.numericScaleHeight.RangeUpperBound = null;
            this.numericScaleHeight.Size = new System.Drawing.Size(60, 20);
            this.numericScaleHeight.TabIndex = 8;
            this.numericScaleHeight.Text = "1";
            this.numericScaleHeight.Value = 1D;
            // 
            // numericScaleWidth
            // 
            this.numericScaleWidth.ForeColor = System.Drawing.Color.Black;
            this.numericScaleWidth.ID = "CAP_SCALE_PAGE_FMT";
            this.numericScaleWidth.Location = new System.Drawing.Point(261, 19);
            this.numericScaleWidth.Max = 2.1474836E+07;
            this.numericScaleWidth.Min = 1D;
            this.numericScaleWidth.Name = "numericScaleWidth";
            this.numericScaleWidth.nonNegative = true;
            this.numericScaleWidth.RangeLowerBound = null;
            this.numericScaleWidth.RangeUpperBound = null;
            this.numericScaleWidth.Size = new System.Drawing.Size(60, 20);
            this.numericScaleWidth.TabIndex = 7;
            this.numericScaleWidth.Text = "1";
            this.numericScaleWidth.Value = 1D;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "x";
            // 
            // comboBoxScaleUnit
            // 
            this.comboBoxScaleUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScaleUnit.FormattingEnabled = true;
            this.comboBoxScaleUnit.Items.AddRange(new object[] {
            "CAP_MILLIMETER",
            "CAP_INCH"});
            this.comboBoxScaleUnit.Location = new System.Drawing.Point(411, 19);
            this.comboBoxScaleUnit.Name = "comboBoxScaleUnit";
            this.comboBoxScaleUnit.Size = new System.Drawing.Size(55, 21);
            this.comboBoxScaleUnit.TabIndex = 5;
            // 
            // comboBoxScaleFormat
            // 
            this.comboBoxScaleFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScaleFormat.FormattingEnabled = true;
            this.comboBoxScaleFormat.Items.AddRange(new object[] {
            "CAP_ITEM_SAME_AS_INPUT",
            "CAP_ITEM_A4",
            "CAP_ITEM_A5",
            "CAP_ITEM_A6",
            "CAP_ITEM_LETTER",
            "CAP_ITEM_LEGAL",
            "CAP_ITEM_CUSTOM"});
            this.comboBoxScaleFormat.Location = new System.Drawing.Point(145, 19);
            this.comboBoxScaleFormat.Name = "comboBoxScaleFormat";
            this.comboBoxScaleFormat.Size = new System.Drawing.Size(110, 21);
            this.comboBoxScaleFormat.TabIndex = 1;
            this.comboBoxScaleFormat.SelectedIndexChanged += new System.EventHandler(this.ComboBoxScaleDimensions_SelectedIndexChanged);
            // 
            // labelScalePageFormat
            // 
            this.labelScalePageFormat.AutoSize = true;
            this.labelScalePageFormat.Location = new System.Drawing.Point(6, 21);
            this.labelScalePageFormat.Name = "labelScalePageFormat";
            this.labelScalePageFormat.Size = new System.Drawing.Size(131, 13);
            this.labelScalePageFormat.TabIndex = 0;
            this.labelScalePageFormat.Text = "CAP_SCALE_PAGE_FMT";
            // 
            // tabPageTagging
            // 
            this.tabPageTagging.Controls.Add(this.groupBoxStructTags);
            this.tabPageTagging.Location = new System.Drawing.Point(4, 22);
            this.tabPageTagging.Name = "tabPageTagging";
            this.tabPageTagging.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTagging.Size = new System.Drawing.Size(491, 345);
            this.tabPageTagging.TabIndex = 6;
            this.tabPageTagging.Text = "CAP_TAB_TAGGING";
            this.tabPageTagging.UseVisualStyleBackColor = true;
            // 
            // groupBoxStructTags
            // 
            this.groupBoxStructTags.Controls.Add(this.radioButtonRemoveTagging);
            this.groupBoxStructTags.Controls.Add(this.radioButtonAdvancedReplaceExisting);
            this.groupBoxStructTags.Controls.Add(this.radioButtonImproveTagging);
            this.groupBoxStructTags.Controls.Add(this.radioButtonKeepExistingTags);
            this.groupBoxStructTags.Controls.Add(this.radioButtonSimpleTagging);
            this.groupBoxStructTags.Controls.Add(this.checkBoxAddStructTags);
            this.groupBoxStructTags.Location = new System.Drawing.Point(10, 10);
            this.groupBoxStructTags.Name = "groupBoxStructTags";
            this.groupBoxStructTags.Size = new System.Drawing.Size(472, 167);
            this.groupBoxStructTags.TabIndex = 10;
            this.groupBoxStructTags.TabStop = false;
            this.groupBoxStructTags.Text = "CAP_GRP_STRUCT_TAGS";
            // 
            // radioButtonAdvancedReplaceExisting
            // 
            this.radioButtonAdvancedReplaceExisting.AutoSize = true;
            this.radioButtonAdvancedReplaceExisting.Location = new System.Drawing.Point(43, 44);
            this.radioButtonAdvancedReplaceExisting.Name = "radioButtonAdvancedReplaceExisting";
            this.radioButtonAdvancedReplaceExisting.Size = new System.Drawing.Size(220, 17);
            this.radioButtonAdvancedReplaceExisting.TabIndex = 14;
            this.radioButtonAdvancedReplaceExisting.TabStop = true;
            this.radioButtonAdvancedReplaceExisting.Text = "CAP_CHK_TAGS_REPLACE_EXISTING";
            this.radioButtonAdvancedReplaceExisting.UseVisualStyleBackColor = true;
            // 
            // radioButtonImproveTagging
            // 
            this.radioButtonImproveTagging.AutoSize = true;
            this.radioButtonImproveTagging.Location = new System.Drawing.Point(43, 90);
            this.radioButtonImproveTagging.Name = "radioButtonImproveTagging";
            this.radioButtonImproveTagging.Size = new System.Drawing.Size(220, 17);
            this.radioButtonImproveTagging.TabIndex = 13;
            this.radioButtonImproveTagging.TabStop = true;
            this.radioButtonImproveTagging.Text = "CAP_CHK_TAGS_IMPROVE_EXISTING";
            this.radioButtonImproveTagging.UseVisualStyleBackColor = true;
            // 
            // radioButtonKeepExistingTags
            // 
            this.radioButtonKeepExistingTags.AutoSize = true;
            this.radioButtonKeepExistingTags.Location = new System.Drawing.Point(43, 67);
            this.radioButtonKeepExistingTags.Name = "radioButtonKeepExistingTags";
            this.radioButtonKeepExistingTags.Size = new System.Drawing.Size(199, 17);
            this.radioButtonKeepExistingTags.TabIndex = 12;
            this.radioButtonKeepExistingTags.TabStop = true;
            this.radioButtonKeepExistingTags.Text = "CAP_CHK_TAGS_KEEP_EXISTING";
            this.radioButtonKeepExistingTags.UseVisualStyleBackColor = true;
            // 
            // radioButtonSimpleTagging
            // 
            this.radioButtonSimpleTagging.AutoSize = true;
            this.radioButtonSimpleTagging.Location = new System.Drawing.Point(43, 113);
            this.radioButtonSimpleTagging.Name = "radioButtonSimpleTagging";
            this.radioButtonSimpleTagging.Size = new System.Drawing.Size(265, 17);
            this.radioButtonSimpleTagging.TabIndex = 11;
            this.radioButtonSimpleTagging.TabStop = true;
            this.radioButtonSimpleTagging.Text = "CAP_CHK_TAG_ENGINE_DISABLE_ADVANCED";
            this.radioButtonSimpleTagging.UseVisualStyleBackColor = true;
            // 
            // radioButtonRemoveTagging
            // 
            this.radioButtonRemoveTagging.AutoSize = true;
            this.radioButtonRemoveTagging.Location = new System.Drawing.Point(43, 136);
            this.radioButtonRemoveTagging.Name = "radioButtonRemoveTagging";
            this.radioButtonRemoveTagging.Size = new System.Drawing.Size(181, 17);
            this.radioButtonRemoveTagging.TabIndex = 15;
            this.radioButtonRemoveTagging.TabStop = true;
            this.radioButtonRemoveTagging.Text = "CAP_CHK_TAGS_REMOVE_EXISTING";
            this.radioButtonRemoveTagging.UseVisualStyleBackColor = true;
            // 
            // checkBoxAddStructTags
            // 
            this.checkBoxAddStructTags.AutoSize = true;
            this.checkBoxAddStructTags.Location = new System.Drawing.Point(8, 21);
            this.checkBoxAddStructTags.Name = "checkBoxAddStructTags";
            this.checkBoxAddStructTags.Size = new System.Drawing.Size(160, 17);
            this.checkBoxAddStructTags.TabIndex = 7;
            this.checkBoxAddStructTags.Text = "CAP_CHK_STRUCT_TAGS";
            this.checkBoxAddStructTags.UseVisualStyleBackColor = true;
            this.checkBoxAddStructTags.CheckedChanged += new System.EventHandler(this.checkBoxAddStructTags_CheckedChanged);
            // 
            // tabPageMetadata
            // 
            this.tabPageMetadata.Controls.Add(this.checkBoxCopyBookmarksAndMetadata);
            this.tabPageMetadata.Controls.Add(this.checkBoxIgnoreMetadataErr);
            this.tabPageMetadata.Controls.Add(this.label1);
            this.tabPageMetadata.Controls.Add(this.textBoxMetadataKeywords);
            this.tabPageMetadata.Controls.Add(this.textBoxMetadataTitle);
            this.tabPageMetadata.Controls.Add(this.textBoxMetadataAuthor);
            this.tabPageMetadata.Controls.Add(this.textBoxMetadataSubject);
            this.tabPageMetadata.Controls.Add(this.labelMetadataTitle);
            this.tabPageMetadata.Controls.Add(this.labelMetadataAuthor);
            this.tabPageMetadata.Controls.Add(this.labelMetadataSubject);
            this.tabPageMetadata.Controls.Add(this.labelMetadataKeywords);
            this.tabPageMetadata.Controls.Add(this.buttonPdfMetadataHelp);
            this.tabPageMetadata.Location = new System.Drawing.Point(4, 22);
            this.tabPageMetadata.Name = "tabPageMetadata";
            this.tabPageMetadata.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageMetadata.Size = new System.Drawing.Size(491, 345);
            this.tabPageMetadata.TabIndex = 4;
            this.tabPageMetadata.Text = "CAP_TAB_METADATA";
            this.tabPageMetadata.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyBookmarksAndMetadata
            // 
            this.checkBoxCopyBookmarksAndMetadata.AutoSize = true;
            this.checkBoxCopyBookmarksAndMetadata.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxCopyBookmarksAndMetadata.Location = new System.Drawing.Point(9, 258);
            this.checkBoxCopyBookmarksAndMetadata.Name = "checkBoxCopyBookmarksAndMetadata";
            this.checkBoxCopyBookmarksAndMetadata.Size = new System.Drawing.Size(278, 17);
            this.checkBoxCopyBookmarksAndMetadata.TabIndex = 10;
            this.checkBoxCopyBookmarksAndMetadata.Text = "CAP_CHK_COPY_BOOKMARKS_AND_METADATA";
            this.checkBoxCopyBookmarksAndMetadata.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxCopyBookmarksAndMetadata.UseVisualStyleBackColor = true;
            // 
            // checkBoxIgnoreMetadataErr
            // 
            this.checkBoxIgnoreMetadataErr.AutoSize = true;
            this.checkBoxIgnoreMetadataErr.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxIgnoreMetadataErr.Location = new System.Drawing.Point(9, 281);
            this.checkBoxIgnoreMetadataErr.Name = "checkBoxIgnoreMetadataErr";
            this.checkBoxIgnoreMetadataErr.Size = new System.Drawing.Size(233, 17);
            this.checkBoxIgnoreMetadataErr.TabIndex = 11;
            this.checkBoxIgnoreMetadataErr.Text = "CAP_CHK_IGNORE_METADATA_ERROR";
            this.checkBoxIgnoreMetadataErr.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxIgnoreMetadataErr.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(478, 37);
            this.label1.TabIndex = 0;
            this.label1.Text = "CAP_LAB_METADATA";
            // 
            // textBoxMetadataKeywords
            // 
            this.textBoxMetadataKeywords.Location = new System.Drawing.Point(92, 124);
            this.textBoxMetadataKeywords.Multiline = true;
            this.textBoxMetadataKeywords.Name = "textBoxMetadataKeywords";
            this.textBoxMetadataKeywords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMetadataKeywords.Size = new System.Drawing.Size(392, 108);
            this.textBoxMetadataKeywords.TabIndex = 8;
            // 
            // textBoxMetadataTitle
            // 
            this.textBoxMetadataTitle.Location = new System.Drawing.Point(92, 46);
            this.textBoxMetadataTitle.Name = "textBoxMetadataTitle";
            this.textBoxMetadataTitle.Size = new System.Drawing.Size(392, 20);
            this.textBoxMetadataTitle.TabIndex = 2;
            // 
            // textBoxMetadataAuthor
            // 
            this.textBoxMetadataAuthor.Location = new System.Drawing.Point(92, 72);
            this.textBoxMetadataAuthor.Name = "textBoxMetadataAuthor";
            this.textBoxMetadataAuthor.Size = new System.Drawing.Size(392, 20);
            this.textBoxMetadataAuthor.TabIndex = 4;
            // 
            // textBoxMetadataSubject
            // 
            this.textBoxMetadataSubject.Location = new System.Drawing.Point(92, 98);
            this.textBoxMetadataSubject.Name = "textBoxMetadataSubject";
            this.textBoxMetadataSubject.Size = new System.Drawing.Size(392, 20);
            this.textBoxMetadataSubject.TabIndex = 6;
            // 
            // labelMetadataTitle
            // 
            this.labelMetadataTitle.AutoSize = true;
            this.labelMetadataTitle.Location = new System.Drawing.Point(6, 49);
            this.labelMetadataTitle.Name = "labelMetadataTitle";
            this.labelMetadataTitle.Size = new System.Drawing.Size(129, 13);
            this.labelMetadataTitle.TabIndex = 1;
            this.labelMetadataTitle.Text = "CAP_METADATA_TITLE";
            // 
            // labelMetadataAuthor
            // 
            this.labelMetadataAuthor.AutoSize = true;
            this.labelMetadataAuthor.Location = new System.Drawing.Point(6, 75);
            this.labelMetadataAuthor.Name = "labelMetadataAuthor";
            this.labelMetadataAuthor.Size = new System.Drawing.Size(145, 13);
            this.labelMetadataAuthor.TabIndex = 3;
            this.labelMetadataAuthor.Text = "CAP_METADATA_AUTHOR";
            // 
            // labelMetadataSubject
            // 
            this.labelMetadataSubject.AutoSize = true;
            this.labelMetadataSubject.Location = new System.Drawing.Point(6, 101);
            this.labelMetadataSubject.Name = "labelMetadataSubject";
            this.labelMetadataSubject.Size = new System.Drawing.Size(147, 13);
            this.labelMetadataSubject.TabIndex = 5;
            this.labelMetadataSubject.Text = "CAP_METADATA_SUBJECT";
            // 
            // labelMetadataKeywords
            // 
            this.labelMetadataKeywords.AutoSize = true;
            this.labelMetadataKeywords.Location = new System.Drawing.Point(6, 127);
            this.labelMetadataKeywords.Name = "labelMetadataKeywords";
            this.labelMetadataKeywords.Size = new System.Drawing.Size(162, 13);
            this.labelMetadataKeywords.TabIndex = 7;
            this.labelMetadataKeywords.Text = "CAP_METADATA_KEYWORDS";
            // 
            // buttonPdfMetadataHelp
            // 
            this.buttonPdfMetadataHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonPdfMetadataHelp.Location = new System.Drawing.Point(9, 154);
            this.buttonPdfMetadataHelp.Name = "buttonPdfMetadataHelp";
            this.buttonPdfMetadataHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonPdfMetadataHelp.TabIndex = 9;
            this.buttonPdfMetadataHelp.UseVisualStyleBackColor = true;
            this.buttonPdfMetadataHelp.Click += new System.EventHandler(this.buttonPdfMetadataHelp_Click);
            // 
            // tabPagePdfInitialView
            // 
            this.tabPagePdfInitialView.Controls.Add(this.groupBoxUserInterfaceOptions);
            this.tabPagePdfInitialView.Controls.Add(this.groupBoxWindowOptions);
            this.tabPagePdfInitialView.Controls.Add(this.groupBoxLayoutMagnification);
            this.tabPagePdfInitialView.Location = new System.Drawing.Point(4, 22);
            this.tabPagePdfInitialView.Name = "tabPagePdfInitialView";
            this.tabPagePdfInitialView.Padding = new System.Windows.Forms.Padding(6);
            this.tabPagePdfInitialView.Size = new System.Drawing.Size(491, 345);
            this.tabPagePdfInitialView.TabIndex = 1;
            this.tabPagePdfInitialView.Text = "CAP_TAB_PDF_INITIAL_VIEW";
            this.tabPagePdfInitialView.UseVisualStyleBackColor = true;
            // 
            // groupBoxUserInterfaceOptions
            // 
            this.groupBoxUserInterfaceOptions.Controls.Add(this.checkBoxHideWindowControls);
            this.groupBoxUserInterfaceOptions.Controls.Add(this.checkBoxHideToolBars);
            this.groupBoxUserInterfaceOptions.Controls.Add(this.checkBoxHideMenuBar);
            this.groupBoxUserInterfaceOptions.Location = new System.Drawing.Point(9, 250);
            this.groupBoxUserInterfaceOptions.Name = "groupBoxUserInterfaceOptions";
            this.groupBoxUserInterfaceOptions.Size = new System.Drawing.Size(473, 86);
            this.groupBoxUserInterfaceOptions.TabIndex = 2;
            this.groupBoxUserInterfaceOptions.TabStop = false;
            this.groupBoxUserInterfaceOptions.Text = "CAP_GRP_USER_INTERFACE_OPTIONS";
            // 
            // checkBoxHideWindowControls
            // 
            this.checkBoxHideWindowControls.AutoSize = true;
            this.checkBoxHideWindowControls.Location = new System.Drawing.Point(11, 46);
            this.checkBoxHideWindowControls.Name = "checkBoxHideWindowControls";
            this.checkBoxHideWindowControls.Size = new System.Drawing.Size(227, 17);
            this.checkBoxHideWindowControls.TabIndex = 1;
            this.checkBoxHideWindowControls.Text = "CAP_CHK_HIDE_WINDOW_CONTROLS";
            this.checkBoxHideWindowControls.UseVisualStyleBackColor = true;
            // 
            // checkBoxHideToolBars
            // 
            this.checkBoxHideToolBars.AutoSize = true;
            this.checkBoxHideToolBars.Location = new System.Drawing.Point(219, 23);
            this.checkBoxHideToolBars.Name = "checkBoxHideToolBars";
            this.checkBoxHideToolBars.Size = new System.Drawing.Size(171, 17);
            this.checkBoxHideToolBars.TabIndex = 2;
            this.checkBoxHideToolBars.Text = "CAP_CHK_HIDE_TOOLBARS";
            this.checkBoxHideToolBars.UseVisualStyleBackColor = true;
            // 
            // checkBoxHideMenuBar
            // 
            this.checkBoxHideMenuBar.AutoSize = true;
            this.checkBoxHideMenuBar.Location = new System.Drawing.Point(11, 23);
            this.checkBoxHideMenuBar.Name = "checkBoxHideMenuBar";
            this.checkBoxHideMenuBar.Size = new System.Drawing.Size(173, 17);
            this.checkBoxHideMenuBar.TabIndex = 0;
            this.checkBoxHideMenuBar.Text = "CAP_CHK_HIDE_MENU_BAR";
            this.checkBoxHideMenuBar.UseVisualStyleBackColor = true;
            // 
            // groupBoxWindowOptions
            // 
            this.groupBoxWindowOptions.Controls.Add(this.checkBoxFullScreenMode);
            this.groupBoxWindowOptions.Controls.Add(this.checkBoxCenterWindow);
            this.groupBoxWindowOptions.Controls.Add(this.comboBoxShow);
            this.groupBoxWindowOptions.Controls.Add(this.labelShow);
            this.groupBoxWindowOptions.Controls.Add(this.checkBoxResizeWindowInitialPage);
            this.groupBoxWindowOptions.Location = new System.Drawing.Point(10, 145);
            this.groupBoxWindowOptions.Name = "groupBoxWindowOptions";
            this.groupBoxWindowOptions.Size = new System.Drawing.Size(472, 99);
            this.groupBoxWindowOptions.TabIndex = 1;
            this.groupBoxWindowOptions.TabStop = false;
            this.groupBoxWindowOptions.Text = "CAP_GRP_WINDOW_OPTIONS";
            // 
            // checkBoxFullScreenMode
            // 
            this.checkBoxFullScreenMode.AutoSize = true;
            this.checkBoxFullScreenMode.Location = new System.Drawing.Point(10, 71);
            this.checkBoxFullScreenMode.Name = "checkBoxFullScreenMode";
            this.checkBoxFullScreenMode.Size = new System.Drawing.Size(195, 17);
            this.checkBoxFullScreenMode.TabIndex = 4;
            this.checkBoxFullScreenMode.Text = "CAP_CHK_FULL_SCREEN_MODE";
            this.checkBoxFullScreenMode.UseVisualStyleBackColor = true;
            // 
            // checkBoxCenterWindow
            // 
            this.checkBoxCenterWindow.AutoSize = true;
            this.checkBoxCenterWindow.Location = new System.Drawing.Point(10, 48);
            this.checkBoxCenterWindow.Name = "checkBoxCenterWindow";
            this.checkBoxCenterWindow.Size = new System.Drawing.Size(252, 17);
            this.checkBoxCenterWindow.TabIndex = 3;
            this.checkBoxCenterWindow.Text = "CAP_CHK_CENTER_WINDOW_ON_SCREEN";
            this.checkBoxCenterWindow.UseVisualStyleBackColor = true;
            // 
            // comboBoxShow
            // 
            this.comboBoxShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShow.FormattingEnabled = true;
            this.comboBoxShow.Items.AddRange(new object[] {
            "CAP_FILE_NAME",
            "CAP_DOCUMENT_TITLE"});
            this.comboBoxShow.Location = new System.Drawing.Point(307, 69);
            this.comboBoxShow.Name = "comboBoxShow";
            this.comboBoxShow.Size = new System.Drawing.Size(111, 21);
            this.comboBoxShow.TabIndex = 2;
            // 
            // labelShow
            // 
            this.labelShow.AutoSize = true;
            this.labelShow.Location = new System.Drawing.Point(215, 72);
            this.labelShow.Name = "labelShow";
            this.labelShow.Size = new System.Drawing.Size(68, 13);
            this.labelShow.TabIndex = 1;
            this.labelShow.Text = "CAP_SHOW";
            // 
            // checkBoxResizeWindowInitialPage
            // 
            this.checkBoxResizeWindowInitialPage.AutoSize = true;
            this.checkBoxResizeWindowInitialPage.Location = new System.Drawing.Point(10, 25);
            this.checkBoxResizeWindowInitialPage.Name = "checkBoxResizeWindowInitialPage";
            this.checkBoxResizeWindowInitialPage.Size = new System.Drawing.Size(208, 17);
            this.checkBoxResizeWindowInitialPage.TabIndex = 0;
            this.checkBoxResizeWindowInitialPage.Text = "CAP_CHK_WINDOW_INITIAL_PAGE";
            this.checkBoxResizeWindowInitialPage.UseVisualStyleBackColor = true;
            // 
            // groupBoxLayoutMagnification
            // 
            this.groupBoxLayoutMagnification.Controls.Add(this.comboBoxMagnification);
            this.groupBoxLayoutMagnification.Controls.Add(this.labelMagnification);
            this.groupBoxLayoutMagnification.Controls.Add(this.comboBoxPageLayout);
            this.groupBoxLayoutMagnification.Controls.Add(this.labelPageLayout);
            this.groupBoxLayoutMagnification.Controls.Add(this.comboBoxNavigationTab);
            this.groupBoxLayoutMagnification.Controls.Add(this.textBoxOpenToPage);
            this.groupBoxLayoutMagnification.Controls.Add(this.labelOpenToPage);
            this.groupBoxLayoutMagnification.Controls.Add(this.labelNavigationTab);
            this.groupBoxLayoutMagnification.Location = new System.Drawing.Point(10, 10);
            this.groupBoxLayoutMagnification.Name = "groupBoxLayoutMagnification";
            this.groupBoxLayoutMagnification.Size = new System.Drawing.Size(472, 129);
            this.groupBoxLayoutMagnification.TabIndex = 0;
            this.groupBoxLayoutMagnification.TabStop = false;
            this.groupBoxLayoutMagnification.Text = "CAP_GRP_LAYOUT_AND_MAGNIFICATION";
            // 
            // comboBoxMagnification
            // 
            this.comboBoxMagnification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMagnification.FormattingEnabled = true;
            this.comboBoxMagnification.Items.AddRange(new object[] {
            "CAP_DEFAULT",
            "CAP_ACTUAL_SIZE",
            "CAP_FIT_PAGE",
            "CAP_FIT_WIDTH",
            "CAP_FIT_HEIGHT",
            "CAP_FIT_VISIBLE",
            "25%",
            "50%",
            "75%",
            "100%",
            "125%",
            "150%",
            "200%",
            "400%",
            "800%",
            "1600%",
            "2400%",
            "3200%",
            "6400%"});
            this.comboBoxMagnification.Location = new System.Drawing.Point(130, 74);
            this.comboBoxMagnification.MaxDropDownItems = 20;
            this.comboBoxMagnification.Name = "comboBoxMagnification";
            this.comboBoxMagnification.Size = new System.Drawing.Size(220, 21);
            this.comboBoxMagnification.TabIndex = 5;
            // 
            // labelMagnification
            // 
            this.labelMagnification.AutoSize = true;
            this.labelMagnification.Location = new System.Drawing.Point(7, 78);
            this.labelMagnification.Name = "labelMagnification";
            this.labelMagnification.Size = new System.Drawing.Size(118, 13);
            this.labelMagnification.TabIndex = 4;
            this.labelMagnification.Text = "CAP_MAGNIFICATION";
            // 
            // comboBoxPageLayout
            // 
            this.comboBoxPageLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPageLayout.FormattingEnabled = true;
            this.comboBoxPageLayout.Items.AddRange(new object[] {
            "CAP_DEFAULT",
            "CAP_SINGLE_PAGE",
            "CAP_SINGLE_PAGE_CONTINUOUS",
            "CAP_TWO_UP_FACING",
            "CAP_TWO_UP_CONTINOUOUS_FACING",
            "CAP_TWO_UP_COVER_PAGE",
            "CAP_TWO_UP_CONTINOUOUS_COVER_PAGE"});
            this.comboBoxPageLayout.Location = new System.Drawing.Point(130, 47);
            this.comboBoxPageLayout.Name = "comboBoxPageLayout";
            this.comboBoxPageLayout.Size = new System.Drawing.Size(220, 21);
            this.comboBoxPageLayout.TabIndex = 3;
            // 
            // labelPageLayout
            // 
            this.labelPageLayout.AutoSize = true;
            this.labelPageLayout.Location = new System.Drawing.Point(7, 51);
            this.labelPageLayout.Name = "labelPageLayout";
            this.labelPageLayout.Size = new System.Drawing.Size(112, 13);
            this.labelPageLayout.TabIndex = 2;
            this.labelPageLayout.Text = "CAP_PAGE_LAYOUT";
            // 
            // comboBoxNavigationTab
            // 
            this.comboBoxNavigationTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNavigationTab.FormattingEnabled = true;
            this.comboBoxNavigationTab.Items.AddRange(new object[] {
            "CAP_PAGE_ONLY",
            "CAP_BOOKMARKS_PANEL_AND_PAGE",
            "CAP_PAGES_PANEL_AND_PAGE",
            "CAP_LAYERS_PANEL_AND_PAGE"});
            this.comboBoxNavigationTab.Location = new System.Drawing.Point(130, 20);
            this.comboBoxNavigationTab.Name = "comboBoxNavigationTab";
            this.comboBoxNavigationTab.Size = new System.Drawing.Size(220, 21);
            this.comboBoxNavigationTab.TabIndex = 1;
            // 
            // textBoxOpenToPage
            // 
            this.textBoxOpenToPage.ForeColor = System.Drawing.Color.Black;
            this.textBoxOpenToPage.ID = "CAP_OPEN_TO_PAGE";
            this.textBoxOpenToPage.Location = new System.Drawing.Point(130, 101);
            this.textBoxOpenToPage.Max = int.MaxValue;
            this.textBoxOpenToPage.Min = 1;
            this.textBoxOpenToPage.Name = "textBoxOpenToPage";
            this.textBoxOpenToPage.nonNegative = true;
            this.textBoxOpenToPage.RangeLowerBound = null;
            this.textBoxOpenToPage.RangeUpperBound = null;
            this.textBoxOpenToPage.Size = new System.Drawing.Size(93, 20);
            this.textBoxOpenToPage.TabIndex = 7;
            this.textBoxOpenToPage.Text = "1";
            this.textBoxOpenToPage.Value = 1;
            // 
            // labelOpenToPage
            // 
            this.labelOpenToPage.AutoSize = true;
            this.labelOpenToPage.Location = new System.Drawing.Point(7, 105);
            this.labelOpenToPage.Name = "labelOpenToPage";
            this.labelOpenToPage.Size = new System.Drawing.Size(120, 13);
            this.labelOpenToPage.TabIndex = 6;
            this.labelOpenToPage.Text = "CAP_OPEN_TO_PAGE";
            // 
            // labelNavigationTab
            // 
            this.labelNavigationTab.AutoSize = true;
            this.labelNavigationTab.Location = new System.Drawing.Point(7, 24);
            this.labelNavigationTab.Name = "labelNavigationTab";
            this.labelNavigationTab.Size = new System.Drawing.Size(127, 13);
            this.labelNavigationTab.TabIndex = 0;
            this.labelNavigationTab.Text = "CAP_NAVIGATION_TAB";
            // 
            // tabPagePdfSecurity
            // 
            this.tabPagePdfSecurity.Controls.Add(this.labelLevelR9);
            this.tabPagePdfSecurity.Controls.Add(this.labelLevelR7);
            this.tabPagePdfSecurity.Controls.Add(this.radioButtonNoSecurity);
            this.tabPagePdfSecurity.Controls.Add(this.labelPdfaMessage);
            this.tabPagePdfSecurity.Controls.Add(this.labelLevelR3);
            this.tabPagePdfSecurity.Controls.Add(this.checkBoxEnableContentCopyingImpaired);
            this.tabPagePdfSecurity.Controls.Add(this.checkBoxEnableTextAccess);
            this.tabPagePdfSecurity.Controls.Add(this.checkBoxEnableContentCopying);
            this.tabPagePdfSecurity.Controls.Add(this.textBoxPermissionsPassword);
            this.tabPagePdfSecurity.Controls.Add(this.textBoxOpenPassword);
            this.tabPagePdfSecurity.Controls.Add(this.checkBoxPermissionsPassword);
            this.tabPagePdfSecurity.Controls.Add(this.checkBoxOpenPassword);
            this.tabPagePdfSecurity.Controls.Add(this.comboBoxAllowChanges);
            this.tabPagePdfSecurity.Controls.Add(this.labelAllowChanges);
            this.tabPagePdfSecurity.Controls.Add(this.comboBoxAllowPrinting);
            this.tabPagePdfSecurity.Controls.Add(this.labelAllowPrinting);
            this.tabPagePdfSecurity.Controls.Add(this.labelLevelR5);
            this.tabPagePdfSecurity.Controls.Add(this.comboBoxCompatibility);
            this.tabPagePdfSecurity.Controls.Add(this.labelCompatibility);
            this.tabPagePdfSecurity.Controls.Add(this.radioButtonSecuritySettings);
            this.tabPagePdfSecurity.Controls.Add(this.radioButtonCopySecuritySettings);
            this.tabPagePdfSecurity.Location = new System.Drawing.Point(4, 22);
            this.tabPagePdfSecurity.Name = "tabPagePdfSecurity";
            this.tabPagePdfSecurity.Padding = new System.Windows.Forms.Padding(6);
            this.tabPagePdfSecurity.Size = new System.Drawing.Size(491, 345);
            this.tabPagePdfSecurity.TabIndex = 0;
            this.tabPagePdfSecurity.Text = "CAP_TAB_PDF_SECURITY";
            this.tabPagePdfSecurity.UseVisualStyleBackColor = true;
            // 
            // labelLevelR9
            // 
            this.labelLevelR9.AutoSize = true;
            this.labelLevelR9.Location = new System.Drawing.Point(297, 91);
            this.labelLevelR9.Name = "labelLevelR9";
            this.labelLevelR9.Size = new System.Drawing.Size(141, 13);
            this.labelLevelR9.TabIndex = 18;
            this.labelLevelR9.Text = "CAP_LEVEL_256_BIT_AES";
            // 
            // labelLevelR7
            // 
            this.labelLevelR7.AutoSize = true;
            this.labelLevelR7.Location = new System.Drawing.Point(297, 91);
            this.labelLevelR7.Name = "labelLevelR7";
            this.labelLevelR7.Size = new System.Drawing.Size(141, 13);
            this.labelLevelR7.TabIndex = 17;
            this.labelLevelR7.Text = "CAP_LEVEL_128_BIT_AES";
            // 
            // radioButtonNoSecurity
            // 
            this.radioButtonNoSecurity.Checked = true;
            this.radioButtonNoSecurity.Location = new System.Drawing.Point(10, 8);
            this.radioButtonNoSecurity.Name = "radioButtonNoSecurity";
            this.radioButtonNoSecurity.Size = new System.Drawing.Size(175, 17);
            this.radioButtonNoSecurity.TabIndex = 0;
            this.radioButtonNoSecurity.TabStop = true;
            this.radioButtonNoSecurity.Text = "CAP_NO_SECURITY";
            this.radioButtonNoSecurity.UseVisualStyleBackColor = true;
            this.radioButtonNoSecurity.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // labelPdfaMessage
            // 
            this.labelPdfaMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPdfaMessage.Location = new System.Drawing.Point(191, 10);
            this.labelPdfaMessage.Name = "labelPdfaMessage";
            this.labelPdfaMessage.Size = new System.Drawing.Size(291, 28);
            this.labelPdfaMessage.TabIndex = 1;
            this.labelPdfaMessage.Text = "CAP_PDFA_PROHIBITS_PDF_SECURITY";
            this.labelPdfaMessage.Visible = false;
            // 
            // labelLevelR3
            // 
            this.labelLevelR3.AutoSize = true;
            this.labelLevelR3.Location = new System.Drawing.Point(297, 91);
            this.labelLevelR3.Name = "labelLevelR3";
            this.labelLevelR3.Size = new System.Drawing.Size(135, 13);
            this.labelLevelR3.TabIndex = 6;
            this.labelLevelR3.Text = "CAP_LEVEL_40_BIT_RC4";
            // 
            // checkBoxEnableContentCopyingImpaired
            // 
            this.checkBoxEnableContentCopyingImpaired.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxEnableContentCopyingImpaired.Location = new System.Drawing.Point(12, 263);
            this.checkBoxEnableContentCopyingImpaired.Name = "checkBoxEnableContentCopyingImpaired";
            this.checkBoxEnableContentCopyingImpaired.Size = new System.Drawing.Size(347, 34);
            this.checkBoxEnableContentCopyingImpaired.TabIndex = 16;
            this.checkBoxEnableContentCopyingImpaired.Text = "CAP_ENABLE_CONTENT_COPYING_IMPAIRED";
            this.checkBoxEnableContentCopyingImpaired.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxEnableContentCopyingImpaired.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableTextAccess
            // 
            this.checkBoxEnableTextAccess.AutoSize = true;
            this.checkBoxEnableTextAccess.Location = new System.Drawing.Point(12, 263);
            this.checkBoxEnableTextAccess.Name = "checkBoxEnableTextAccess";
            this.checkBoxEnableTextAccess.Size = new System.Drawing.Size(177, 17);
            this.checkBoxEnableTextAccess.TabIndex = 16;
            this.checkBoxEnableTextAccess.Text = "CAP_ENABLE_TEXT_ACCESS";
            this.checkBoxEnableTextAccess.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableContentCopying
            // 
            this.checkBoxEnableContentCopying.AutoSize = true;
            this.checkBoxEnableContentCopying.Location = new System.Drawing.Point(12, 240);
            this.checkBoxEnableContentCopying.Name = "checkBoxEnableContentCopying";
            this.checkBoxEnableContentCopying.Size = new System.Drawing.Size(207, 17);
            this.checkBoxEnableContentCopying.TabIndex = 15;
            this.checkBoxEnableContentCopying.Text = "CAP_ENABLE_CONTENT_COPYING";
            this.checkBoxEnableContentCopying.UseVisualStyleBackColor = true;
            this.checkBoxEnableContentCopying.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // textBoxPermissionsPassword
            // 
            this.textBoxPermissionsPassword.Location = new System.Drawing.Point(312, 143);
            this.textBoxPermissionsPassword.Name = "textBoxPermissionsPassword";
            this.textBoxPermissionsPassword.PasswordChar = '*';
            this.textBoxPermissionsPassword.Size = new System.Drawing.Size(170, 20);
            this.textBoxPermissionsPassword.TabIndex = 10;
            // 
            // textBoxOpenPassword
            // 
            this.textBoxOpenPassword.Location = new System.Drawing.Point(312, 117);
            this.textBoxOpenPassword.Name = "textBoxOpenPassword";
            this.textBoxOpenPassword.PasswordChar = '*';
            this.textBoxOpenPassword.Size = new System.Drawing.Size(170, 20);
            this.textBoxOpenPassword.TabIndex = 8;
            // 
            // checkBoxPermissionsPassword
            // 
            this.checkBoxPermissionsPassword.AutoSize = true;
            this.checkBoxPermissionsPassword.Location = new System.Drawing.Point(12, 145);
            this.checkBoxPermissionsPassword.Name = "checkBoxPermissionsPassword";
            this.checkBoxPermissionsPassword.Size = new System.Drawing.Size(279, 17);
            this.checkBoxPermissionsPassword.TabIndex = 9;
            this.checkBoxPermissionsPassword.Text = "CAP_CHK_REQUIRE_PERMISSIONS_PASSWORD";
            this.checkBoxPermissionsPassword.UseVisualStyleBackColor = true;
            this.checkBoxPermissionsPassword.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // checkBoxOpenPassword
            // 
            this.checkBoxOpenPassword.AutoSize = true;
            this.checkBoxOpenPassword.Location = new System.Drawing.Point(12, 119);
            this.checkBoxOpenPassword.Name = "checkBoxOpenPassword";
            this.checkBoxOpenPassword.Size = new System.Drawing.Size(235, 17);
            this.checkBoxOpenPassword.TabIndex = 7;
            this.checkBoxOpenPassword.Text = "CAP_CHK_REQUIRE_OPEN_PASSWORD";
            this.checkBoxOpenPassword.UseVisualStyleBackColor = true;
            this.checkBoxOpenPassword.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // comboBoxAllowChanges
            // 
            this.comboBoxAllowChanges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAllowChanges.FormattingEnabled = true;
            this.comboBoxAllowChanges.Items.AddRange(new object[] {
            "CAP_NONE",
            "CAP_INSERTING_DELETING_PAGES",
            "CAP_FILLING_SIGNING",
            "CAP_COMMENTING_FILLING_SIGNING",
            "CAP_ALL_EXCEPT_EXTRACTING"});
            this.comboBoxAllowChanges.Location = new System.Drawing.Point(135, 201);
            this.comboBoxAllowChanges.Name = "comboBoxAllowChanges";
            this.comboBoxAllowChanges.Size = new System.Drawing.Size(347, 21);
            this.comboBoxAllowChanges.TabIndex = 14;
            // 
            // labelAllowChanges
            // 
            this.labelAllowChanges.AutoSize = true;
            this.labelAllowChanges.Location = new System.Drawing.Point(7, 204);
            this.labelAllowChanges.Name = "labelAllowChanges";
            this.labelAllowChanges.Size = new System.Drawing.Size(130, 13);
            this.labelAllowChanges.TabIndex = 13;
            this.labelAllowChanges.Text = "CAP_ALLOW_CHANGES";
            // 
            // comboBoxAllowPrinting
            // 
            this.comboBoxAllowPrinting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAllowPrinting.FormattingEnabled = true;
            this.comboBoxAllowPrinting.Items.AddRange(new object[] {
            "CAP_PRINT_NONE",
            "CAP_LOW_RESOLUTION",
            "CAP_FULL_RESOLUTION"});
            this.comboBoxAllowPrinting.Location = new System.Drawing.Point(135, 174);
            this.comboBoxAllowPrinting.Name = "comboBoxAllowPrinting";
            this.comboBoxAllowPrinting.Size = new System.Drawing.Size(347, 21);
            this.comboBoxAllowPrinting.TabIndex = 12;
            // 
            // labelAllowPrinting
            // 
            this.labelAllowPrinting.AutoSize = true;
            this.labelAllowPrinting.Location = new System.Drawing.Point(7, 177);
            this.labelAllowPrinting.Name = "labelAllowPrinting";
            this.labelAllowPrinting.Size = new System.Drawing.Size(130, 13);
            this.labelAllowPrinting.TabIndex = 11;
            this.labelAllowPrinting.Text = "CAP_ALLOW_PRINTING";
            // 
            // labelLevelR5
            // 
            this.labelLevelR5.AutoSize = true;
            this.labelLevelR5.Location = new System.Drawing.Point(297, 91);
            this.labelLevelR5.Name = "labelLevelR5";
            this.labelLevelR5.Size = new System.Drawing.Size(141, 13);
            this.labelLevelR5.TabIndex = 5;
            this.labelLevelR5.Text = "CAP_LEVEL_128_BIT_RC4";
            // 
            // comboBoxCompatibility
            // 
            this.comboBoxCompatibility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCompatibility.FormattingEnabled = true;
            this.comboBoxCompatibility.Items.AddRange(new object[] {
            "CAP_READER_3_0_AND_LATER",
            "CAP_READER_5_0_AND_LATER",
            "CAP_READER_7_0_AND_LATER",
            "CAP_READER_9_0_AND_LATER"});
            this.comboBoxCompatibility.Location = new System.Drawing.Point(100, 88);
            this.comboBoxCompatibility.Name = "comboBoxCompatibility";
            this.comboBoxCompatibility.Size = new System.Drawing.Size(186, 21);
            this.comboBoxCompatibility.TabIndex = 5;
            this.comboBoxCompatibility.SelectedIndexChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // labelCompatibility
            // 
            this.labelCompatibility.AutoSize = true;
            this.labelCompatibility.Location = new System.Drawing.Point(9, 91);
            this.labelCompatibility.Name = "labelCompatibility";
            this.labelCompatibility.Size = new System.Drawing.Size(115, 13);
            this.labelCompatibility.TabIndex = 4;
            this.labelCompatibility.Text = "CAP_COMPATIBILITY";
            // 
            // radioButtonSecuritySettings
            // 
            this.radioButtonSecuritySettings.AutoSize = true;
            this.radioButtonSecuritySettings.Location = new System.Drawing.Point(10, 62);
            this.radioButtonSecuritySettings.Name = "radioButtonSecuritySettings";
            this.radioButtonSecuritySettings.Size = new System.Drawing.Size(236, 17);
            this.radioButtonSecuritySettings.TabIndex = 3;
            this.radioButtonSecuritySettings.Text = "CAP_FOLLOWING_SECURITY_SETTINGS";
            this.radioButtonSecuritySettings.UseVisualStyleBackColor = true;
            this.radioButtonSecuritySettings.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // radioButtonCopySecuritySettings
            // 
            this.radioButtonCopySecuritySettings.AutoSize = true;
            this.radioButtonCopySecuritySettings.Location = new System.Drawing.Point(10, 37);
            this.radioButtonCopySecuritySettings.Name = "radioButtonCopySecuritySettings";
            this.radioButtonCopySecuritySettings.Size = new System.Drawing.Size(201, 17);
            this.radioButtonCopySecuritySettings.TabIndex = 2;
            this.radioButtonCopySecuritySettings.Text = "CAP_COPY_SECURITY_SETTINGS";
            this.radioButtonCopySecuritySettings.UseVisualStyleBackColor = true;
            this.radioButtonCopySecuritySettings.CheckedChanged += new System.EventHandler(this.UpdateEnabledStatesEvent);
            // 
            // tabControlOutputOptions
            // 
            this.tabControlOutputOptions.Controls.Add(this.tabPagePdfSecurity);
            this.tabControlOutputOptions.Controls.Add(this.tabPagePdfInitialView);
            this.tabControlOutputOptions.Controls.Add(this.tabPageMetadata);
            this.tabControlOutputOptions.Controls.Add(this.tabPageTagging);
            this.tabControlOutputOptions.Controls.Add(this.tabPageThumbnails);
            this.tabControlOutputOptions.Controls.Add(this.tabPageTransformation);
            this.tabControlOutputOptions.Controls.Add(this.tabPageAdvanced);
            this.tabControlOutputOptions.Location = new System.Drawing.Point(13, 12);
            this.tabControlOutputOptions.Name = "tabControlOutputOptions";
            this.tabControlOutputOptions.SelectedIndex = 0;
            this.tabControlOutputOptions.Size = new System.Drawing.Size(499, 371);
            this.tabControlOutputOptions.TabIndex = 2;
            this.tabControlOutputOptions.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlOutputOptions_Selecting_1);
            // 
            // tabPageThumbnails
            // 
            this.tabPageThumbnails.Controls.Add(this.groupBoxThumbnailMode);
            this.tabPageThumbnails.Controls.Add(this.groupBoxMrcModeOnly);
            this.tabPageThumbnails.Location = new System.Drawing.Point(4, 22);
            this.tabPageThumbnails.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageThumbnails.Name = "tabPageThumbnails";
            this.tabPageThumbnails.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageThumbnails.Size = new System.Drawing.Size(491, 345);
            this.tabPageThumbnails.TabIndex = 7;
            this.tabPageThumbnails.Text = "CAP_TAB_THUMBNAILS";
            this.tabPageThumbnails.UseVisualStyleBackColor = true;
            // 
            // groupBoxThumbnailMode
            // 
            this.groupBoxThumbnailMode.Controls.Add(this.radioButtonThumbOn);
            this.groupBoxThumbnailMode.Controls.Add(this.radioButtonThumbOff);
            this.groupBoxThumbnailMode.Controls.Add(this.radioButtonThumbAuto);
            this.groupBoxThumbnailMode.Location = new System.Drawing.Point(9, 134);
            this.groupBoxThumbnailMode.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxThumbnailMode.Name = "groupBoxThumbnailMode";
            this.groupBoxThumbnailMode.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxThumbnailMode.Size = new System.Drawing.Size(472, 76);
            this.groupBoxThumbnailMode.TabIndex = 14;
            this.groupBoxThumbnailMode.TabStop = false;
            this.groupBoxThumbnailMode.Text = "CAP_THUMBNAIL_MODE";
            // 
            // radioButtonThumbOn
            // 
            this.radioButtonThumbOn.AutoSize = true;
            this.radioButtonThumbOn.Location = new System.Drawing.Point(9, 57);
            this.radioButtonThumbOn.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonThumbOn.Name = "radioButtonThumbOn";
            this.radioButtonThumbOn.Size = new System.Drawing.Size(113, 17);
            this.radioButtonThumbOn.TabIndex = 2;
            this.radioButtonThumbOn.TabStop = true;
            this.radioButtonThumbOn.Text = "CAP_THUMB_ON";
            this.radioButtonThumbOn.UseVisualStyleBackColor = true;
            // 
            // radioButtonThumbOff
            // 
            this.radioButtonThumbOff.AutoSize = true;
            this.radioButtonThumbOff.Location = new System.Drawing.Point(9, 38);
            this.radioButtonThumbOff.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonThumbOff.Name = "radioButtonThumbOff";
            this.radioButtonThumbOff.Size = new System.Drawing.Size(117, 17);
            this.radioButtonThumbOff.TabIndex = 1;
            this.radioButtonThumbOff.TabStop = true;
            this.radioButtonThumbOff.Text = "CAP_THUMB_OFF";
            this.radioButtonThumbOff.UseVisualStyleBackColor = true;
            // 
            // radioButtonThumbAuto
            // 
            this.radioButtonThumbAuto.AutoSize = true;
            this.radioButtonThumbAuto.Location = new System.Drawing.Point(9, 20);
            this.radioButtonThumbAuto.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonThumbAuto.Name = "radioButtonThumbAuto";
            this.radioButtonThumbAuto.Size = new System.Drawing.Size(127, 17);
            this.radioButtonThumbAuto.TabIndex = 0;
            this.radioButtonThumbAuto.TabStop = true;
            this.radioButtonThumbAuto.Text = "CAP_THUMB_AUTO";
            this.radioButtonThumbAuto.UseVisualStyleBackColor = true;
            // 
            // groupBoxMrcModeOnly
            // 
            this.groupBoxMrcModeOnly.Controls.Add(this.textBoxThumbnailNameTemplate);
            this.groupBoxMrcModeOnly.Controls.Add(this.textBoxThumbnailQuality);
            this.groupBoxMrcModeOnly.Controls.Add(this.textBoxThumbnailHeight);
            this.groupBoxMrcModeOnly.Controls.Add(this.checkBoxFirstPageOnly);
            this.groupBoxMrcModeOnly.Controls.Add(this.buttonThumbnailFileTemplateHelp);
            this.groupBoxMrcModeOnly.Controls.Add(this.labelThumbnailNameTemplate);
            this.groupBoxMrcModeOnly.Controls.Add(this.labelQuality);
            this.groupBoxMrcModeOnly.Controls.Add(this.labelPixels);
            this.groupBoxMrcModeOnly.Controls.Add(this.label6);
            this.groupBoxMrcModeOnly.Controls.Add(this.textBoxThumbnailWidth);
            this.groupBoxMrcModeOnly.Controls.Add(this.labelMaximumSize);
            this.groupBoxMrcModeOnly.Controls.Add(this.checkBoxCreateThumbnailFiles);
            this.groupBoxMrcModeOnly.Location = new System.Drawing.Point(9, 8);
            this.groupBoxMrcModeOnly.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxMrcModeOnly.Name = "groupBoxMrcModeOnly";
            this.groupBoxMrcModeOnly.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxMrcModeOnly.Size = new System.Drawing.Size(472, 121);
            this.groupBoxMrcModeOnly.TabIndex = 13;
            this.groupBoxMrcModeOnly.TabStop = false;
            this.groupBoxMrcModeOnly.Text = "CAP_MRC_MODE_ONLY";
            // 
            // textBoxThumbnailNameTemplate
            // 
            this.textBoxThumbnailNameTemplate.Location = new System.Drawing.Point(129, 80);
            this.textBoxThumbnailNameTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxThumbnailNameTemplate.Name = "textBoxThumbnailNameTemplate";
            this.textBoxThumbnailNameTemplate.Size = new System.Drawing.Size(146, 20);
            this.textBoxThumbnailNameTemplate.TabIndex = 9;
            // 
            // textBoxThumbnailQuality
            // 
            this.textBoxThumbnailQuality.ForeColor = System.Drawing.Color.Black;
            this.textBoxThumbnailQuality.ID = "CAP_QUALITY";
            this.textBoxThumbnailQuality.Location = new System.Drawing.Point(129, 58);
            this.textBoxThumbnailQuality.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxThumbnailQuality.Max = 100;
            this.textBoxThumbnailQuality.Min = 1;
            this.textBoxThumbnailQuality.Name = "textBoxThumbnailQuality";
            this.textBoxThumbnailQuality.nonNegative = true;
            this.textBoxThumbnailQuality.RangeLowerBound = null;
            this.textBoxThumbnailQuality.RangeUpperBound = null;
            this.textBoxThumbnailQuality.Size = new System.Drawing.Size(46, 20);
            this.textBoxThumbnailQuality.TabIndex = 7;
            this.textBoxThumbnailQuality.Text = "1";
            this.textBoxThumbnailQuality.Value = 1;
            // 
            // textBoxThumbnailHeight
            // 
            this.textBoxThumbnailHeight.ForeColor = System.Drawing.Color.Black;
            this.textBoxThumbnailHeight.ID = "CAP_MAXIMUM_SIZE";
            this.textBoxThumbnailHeight.Location = new System.Drawing.Point(188, 37);
            this.textBoxThumbnailHeight.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxThumbnailHeight.Max = int.MaxValue;
            this.textBoxThumbnailHeight.Min = 0;
            this.textBoxThumbnailHeight.Name = "textBoxThumbnailHeight";
            this.textBoxThumbnailHeight.nonNegative = true;
            this.textBoxThumbnailHeight.RangeLowerBound = null;
            this.textBoxThumbnailHeight.RangeUpperBound = null;
            this.textBoxThumbnailHeight.Size = new System.Drawing.Size(46, 20);
            this.textBoxThumbnailHeight.TabIndex = 4;
            this.textBoxThumbnailHeight.Text = "0";
            this.textBoxThumbnailHeight.Value = 0;
            // 
            // checkBoxFirstPageOnly
            // 
            this.checkBoxFirstPageOnly.AutoSize = true;
            this.checkBoxFirstPageOnly.Location = new System.Drawing.Point(20, 101);
            this.checkBoxFirstPageOnly.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxFirstPageOnly.Name = "checkBoxFirstPageOnly";
            this.checkBoxFirstPageOnly.Size = new System.Drawing.Size(182, 17);
            this.checkBoxFirstPageOnly.TabIndex = 11;
            this.checkBoxFirstPageOnly.Text = "CAP_CHK_FIRST_PAGE_ONLY";
            this.checkBoxFirstPageOnly.UseVisualStyleBackColor = true;
            // 
            // buttonThumbnailFileTemplateHelp
            // 
            this.buttonThumbnailFileTemplateHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonThumbnailFileTemplateHelp.Location = new System.Drawing.Point(279, 78);
            this.buttonThumbnailFileTemplateHelp.Margin = new System.Windows.Forms.Padding(2);
            this.buttonThumbnailFileTemplateHelp.Name = "buttonThumbnailFileTemplateHelp";
            this.buttonThumbnailFileTemplateHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonThumbnailFileTemplateHelp.TabIndex = 10;
            this.buttonThumbnailFileTemplateHelp.UseVisualStyleBackColor = true;
            this.buttonThumbnailFileTemplateHelp.Click += new System.EventHandler(this.buttonThumbnailFileTemplateHelp_Click);
            // 
            // labelThumbnailNameTemplate
            // 
            this.labelThumbnailNameTemplate.AutoSize = true;
            this.labelThumbnailNameTemplate.Location = new System.Drawing.Point(18, 82);
            this.labelThumbnailNameTemplate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelThumbnailNameTemplate.Name = "labelThumbnailNameTemplate";
            this.labelThumbnailNameTemplate.Size = new System.Drawing.Size(197, 13);
            this.labelThumbnailNameTemplate.TabIndex = 8;
            this.labelThumbnailNameTemplate.Text = "CAP_THUMBNAIL_NAME_TEMPLATE";
            // 
            // labelQuality
            // 
            this.labelQuality.AutoSize = true;
            this.labelQuality.Location = new System.Drawing.Point(18, 61);
            this.labelQuality.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelQuality.Name = "labelQuality";
            this.labelQuality.Size = new System.Drawing.Size(80, 13);
            this.labelQuality.TabIndex = 6;
            this.labelQuality.Text = "CAP_QUALITY";
            // 
            // labelPixels
            // 
            this.labelPixels.AutoSize = true;
            this.labelPixels.Location = new System.Drawing.Point(237, 40);
            this.labelPixels.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPixels.Name = "labelPixels";
            this.labelPixels.Size = new System.Drawing.Size(71, 13);
            this.labelPixels.TabIndex = 5;
            this.labelPixels.Text = "CAP_PIXELS";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 40);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "x";
            // 
            // textBoxThumbnailWidth
            // 
            this.textBoxThumbnailWidth.ForeColor = System.Drawing.Color.Black;
            this.textBoxThumbnailWidth.ID = "CAP_MAXIMUM_SIZE";
            this.textBoxThumbnailWidth.Location = new System.Drawing.Point(129, 37);
            this.textBoxThumbnailWidth.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxThumbnailWidth.Max = int.MaxValue;
            this.textBoxThumbnailWidth.Min = 0;
            this.textBoxThumbnailWidth.Name = "textBoxThumbnailWidth";
            this.textBoxThumbnailWidth.nonNegative = true;
            this.textBoxThumbnailWidth.RangeLowerBound = null;
            this.textBoxThumbnailWidth.RangeUpperBound = null;
            this.textBoxThumbnailWidth.Size = new System.Drawing.Size(46, 20);
            this.textBoxThumbnailWidth.TabIndex = 2;
            this.textBoxThumbnailWidth.Text = "0";
            this.textBoxThumbnailWidth.Value = 0;
            // 
            // labelMaximumSize
            // 
            this.labelMaximumSize.AutoSize = true;
            this.labelMaximumSize.Location = new System.Drawing.Point(18, 40);
            this.labelMaximumSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMaximumSize.Name = "labelMaximumSize";
            this.labelMaximumSize.Size = new System.Drawing.Size(116, 13);
            this.labelMaximumSize.TabIndex = 1;
            this.labelMaximumSize.Text = "CAP_MAXIMUM_SIZE";
            // 
            // checkBoxCreateThumbnailFiles
            // 
            this.checkBoxCreateThumbnailFiles.AutoSize = true;
            this.checkBoxCreateThumbnailFiles.Location = new System.Drawing.Point(7, 16);
            this.checkBoxCreateThumbnailFiles.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxCreateThumbnailFiles.Name = "checkBoxCreateThumbnailFiles";
            this.checkBoxCreateThumbnailFiles.Size = new System.Drawing.Size(219, 17);
            this.checkBoxCreateThumbnailFiles.TabIndex = 0;
            this.checkBoxCreateThumbnailFiles.Text = "CAP_CHK_CREATE_THUBNAIL_FILES";
            this.checkBoxCreateThumbnailFiles.UseVisualStyleBackColor = true;
            this.checkBoxCreateThumbnailFiles.Click += new System.EventHandler(this.checkBoxCreateThumbnailFiles_CheckedChanged);
            // 
            // OutputOptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(523, 425);
            this.Controls.Add(this.tabControlOutputOptions);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutputOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CAP_PDF_OUTPUT_OPTIONS";
            this.tabPageAdvanced.ResumeLayout(false);
            this.tabPageAdvanced.PerformLayout();
            this.flowLayoutPanelAdvanced.ResumeLayout(false);
            this.flowLayoutPanelAdvanced.PerformLayout();
            this.groupBoxMrcCompressionOnly.ResumeLayout(false);
            this.groupBoxMrcCompressionOnly.PerformLayout();
            this.panelOutputIntent.ResumeLayout(false);
            this.panelOutputIntent.PerformLayout();
            this.tabPageTransformation.ResumeLayout(false);
            this.groupBoxPadding.ResumeLayout(false);
            this.groupBoxPadding.PerformLayout();
            this.groupBoxPaddingOptions.ResumeLayout(false);
            this.groupBoxPaddingOptions.PerformLayout();
            this.groupBoxScale.ResumeLayout(false);
            this.groupBoxScale.PerformLayout();
            this.tabPageTagging.ResumeLayout(false);
            this.groupBoxStructTags.ResumeLayout(false);
            this.groupBoxStructTags.PerformLayout();
            this.tabPageMetadata.ResumeLayout(false);
            this.tabPageMetadata.PerformLayout();
            this.tabPagePdfInitialView.ResumeLayout(false);
            this.groupBoxUserInterfaceOptions.ResumeLayout(false);
            this.groupBoxUserInterfaceOptions.PerformLayout();
            this.groupBoxWindowOptions.ResumeLayout(false);
            this.groupBoxWindowOptions.PerformLayout();
            this.groupBoxLayoutMagnification.ResumeLayout(false);
            this.groupBoxLayoutMagnification.PerformLayout();
            this.tabPagePdfSecurity.ResumeLayout(false);
            this.tabPagePdfSecurity.PerformLayout();
            this.tabControlOutputOptions.ResumeLayout(false);
            this.tabPageThumbnails.ResumeLayout(false);
            this.groupBoxThumbnailMode.ResumeLayout(false);
            this.groupBoxThumbnailMode.PerformLayout();
            this.groupBoxMrcModeOnly.ResumeLayout(false);
            this.groupBoxMrcModeOnly.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelAdvanced;
        private System.Windows.Forms.CheckBox checkBoxFastWebView;
        private System.Windows.Forms.CheckBox checkBoxEnableLayerSwitches;
        private System.Windows.Forms.CheckBox checkBoxDisplayTextLayerOnly;
        private System.Windows.Forms.CheckBox checkBoxWriteLocallyAndMove;
        private System.Windows.Forms.CheckBox checkBoxUseObjectStreams;
        private System.Windows.Forms.GroupBox groupBoxMrcCompressionOnly;
        private System.Windows.Forms.CheckBox checkBoxExportSegmentationMask;
        private System.Windows.Forms.Panel panelOutputIntent;
        private System.Windows.Forms.Label labelOutputIntent;
        private System.Windows.Forms.ComboBox comboBoxOutputIntent;
        private System.Windows.Forms.TabPage tabPageTransformation;
        private System.Windows.Forms.GroupBox groupBoxPadding;
        private System.Windows.Forms.GroupBox groupBoxPaddingOptions;
        private System.Windows.Forms.Label labelPaddingStrokeColor;
        private System.Windows.Forms.Button buttonPaddingStrokeColor;
        private System.Windows.Forms.CheckBox checkBoxPaddingStroke;
        private System.Windows.Forms.ComboBox comboBoxPaddingUnit;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numericPaddingValue;
        private System.Windows.Forms.Label labelPaddingVertical;
        private System.Windows.Forms.CheckBox checkBoxPaddingEnabled;
        private System.Windows.Forms.GroupBox groupBoxScale;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numericScaleHeight;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxUnsignedDouble numericScaleWidth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxScaleUnit;
        private System.Windows.Forms.ComboBox comboBoxScaleFormat;
        private System.Windows.Forms.Label labelScalePageFormat;
        private System.Windows.Forms.TabPage tabPageTagging;
        private System.Windows.Forms.GroupBox groupBoxStructTags;
        private System.Windows.Forms.RadioButton radioButtonAdvancedReplaceExisting;
        private System.Windows.Forms.RadioButton radioButtonImproveTagging;
        private System.Windows.Forms.RadioButton radioButtonKeepExistingTags;
        private System.Windows.Forms.RadioButton radioButtonSimpleTagging;
        private System.Windows.Forms.CheckBox checkBoxAddStructTags;
        private System.Windows.Forms.TabPage tabPageMetadata;
        private System.Windows.Forms.CheckBox checkBoxCopyBookmarksAndMetadata;
        private System.Windows.Forms.CheckBox checkBoxIgnoreMetadataErr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxMetadataKeywords;
        private System.Windows.Forms.TextBox textBoxMetadataTitle;
        private System.Windows.Forms.TextBox textBoxMetadataAuthor;
        private System.Windows.Forms.TextBox textBoxMetadataSubject;
        private System.Windows.Forms.Label labelMetadataTitle;
        private System.Windows.Forms.Label labelMetadataAuthor;
        private System.Windows.Forms.Label labelMetadataSubject;
        private System.Windows.Forms.Label labelMetadataKeywords;
        private System.Windows.Forms.Button buttonPdfMetadataHelp;
        private System.Windows.Forms.TabPage tabPagePdfInitialView;
        private System.Windows.Forms.GroupBox groupBoxUserInterfaceOptions;
        private System.Windows.Forms.CheckBox checkBoxHideWindowControls;
        private System.Windows.Forms.CheckBox checkBoxHideToolBars;
        private System.Windows.Forms.CheckBox checkBoxHideMenuBar;
        private System.Windows.Forms.GroupBox groupBoxWindowOptions;
        private System.Windows.Forms.CheckBox checkBoxFullScreenMode;
        private System.Windows.Forms.CheckBox checkBoxCenterWindow;
        private System.Windows.Forms.ComboBox comboBoxShow;
        private System.Windows.Forms.Label labelShow;
        private System.Windows.Forms.CheckBox checkBoxResizeWindowInitialPage;
        private System.Windows.Forms.GroupBox groupBoxLayoutMagnification;
        private System.Windows.Forms.ComboBox comboBoxMagnification;
        private System.Windows.Forms.Label labelMagnification;
        private System.Windows.Forms.ComboBox comboBoxPageLayout;
        private System.Windows.Forms.Label labelPageLayout;
        private System.Windows.Forms.ComboBox comboBoxNavigationTab;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxOpenToPage;
        private System.Windows.Forms.Label labelOpenToPage;
        private System.Windows.Forms.Label labelNavigationTab;
        private System.Windows.Forms.TabPage tabPagePdfSecurity;
        private System.Windows.Forms.Label labelLevelR9;
        private System.Windows.Forms.Label labelLevelR7;
        private System.Windows.Forms.RadioButton radioButtonNoSecurity;
        private System.Windows.Forms.Label labelPdfaMessage;
        private System.Windows.Forms.Label labelLevelR3;
        private System.Windows.Forms.CheckBox checkBoxEnableContentCopyingImpaired;
        private System.Windows.Forms.CheckBox checkBoxEnableTextAccess;
        private System.Windows.Forms.CheckBox checkBoxEnableContentCopying;
        private System.Windows.Forms.TextBox textBoxPermissionsPassword;
        private System.Windows.Forms.TextBox textBoxOpenPassword;
        private System.Windows.Forms.CheckBox checkBoxPermissionsPassword;
        private System.Windows.Forms.CheckBox checkBoxOpenPassword;
        private System.Windows.Forms.ComboBox comboBoxAllowChanges;
        private System.Windows.Forms.Label labelAllowChanges;
        private System.Windows.Forms.ComboBox comboBoxAllowPrinting;
        private System.Windows.Forms.Label labelAllowPrinting;
        private System.Windows.Forms.Label labelLevelR5;
        private System.Windows.Forms.ComboBox comboBoxCompatibility;
        private System.Windows.Forms.Label labelCompatibility;
        private System.Windows.Forms.RadioButton radioButtonSecuritySettings;
        private System.Windows.Forms.RadioButton radioButtonCopySecuritySettings;
        private PropertyTabControl tabControlOutputOptions;
        private System.Windows.Forms.TabPage tabPageThumbnails;
        private System.Windows.Forms.GroupBox groupBoxThumbnailMode;
        private System.Windows.Forms.RadioButton radioButtonThumbOn;
        private System.Windows.Forms.RadioButton radioButtonThumbOff;
        private System.Windows.Forms.RadioButton radioButtonThumbAuto;
        private System.Windows.Forms.GroupBox groupBoxMrcModeOnly;
        private System.Windows.Forms.TextBox textBoxThumbnailNameTemplate;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxThumbnailQuality;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxThumbnailHeight;
        private System.Windows.Forms.CheckBox checkBoxFirstPageOnly;
        private System.Windows.Forms.Button buttonThumbnailFileTemplateHelp;
        private System.Windows.Forms.Label labelThumbnailNameTemplate;
        private System.Windows.Forms.Label labelQuality;
        private System.Windows.Forms.Label labelPixels;
        private System.Windows.Forms.Label label6;
        private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxThumbnailWidth;
        private System.Windows.Forms.Label labelMaximumSize;
        private System.Windows.Forms.CheckBox checkBoxCreateThumbnailFiles;
        private System.Windows.Forms.RadioButton radioButtonRemoveTagging;
    }
}
