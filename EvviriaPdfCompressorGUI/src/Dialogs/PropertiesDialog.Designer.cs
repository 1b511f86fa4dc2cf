using System;
using System.Windows.Forms;
using System.Drawing;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	/// <summary>
	/// Dialog class
	/// </summary>
	public class PropertiesDialog : LocalizedDialog
	{
		#region components
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonApply;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonStop;
		private PropertyTabControl tabControlProperties;
		private System.Windows.Forms.TabPage tabPageInput;
		private System.Windows.Forms.Label labelName;
		private TextBox textBoxEntryName;
		private TabPage tabPageOutput;
		private InputTabPage inputTabPage;
		private OutputTabPage outputTabPage;
		private TabPage tabPageOptions;
		private TabPage tabPageCompression;
		private PostProcessingTabPage postProcessingTabPage;
		private Label labelDefaultProperties;
		private Button buttonFactoryDefaults;
		private TabPage tabPageOcr;
		private OcrTabPage ocrTabPage;
		private TabPage tabPageEmbedding;
		private EmbeddingTabPage embeddingTabPage;
		private TabPage tabPageGeneral;
		private CompressionTabPage compressionTabPage;
		private GeneralTabPage generalTabPage;
        private TabPage tabPageBarcodes;
        private BarcodeTabPage barcodeTabPage1;
		private TabPage tabPageImgPrep;
		private ImagePreprocessingTabPage imgPrepTabPage;

		#endregion

		#region special members

		public JobData JobData { get; private set; }
		private IPdfCeJobEngine Engine { get; set; }

		internal bool ValuesModified
		{
			get { return buttonApply.Enabled; }
			set { buttonApply.Enabled = value; }
		}

		public PropertiesDialog(IPdfCeJobEngine engine)
		{
			Engine = engine;
			InstallerParameters installer = Engine.InstallerInfo;

			InitializeComponent();
			RemoveRedundandControls();
			base.InitializeCaptions();

			CaptionManager.UpdateCaptions(this);

			foreach (var item in tabControlProperties.TabPages)
			{
				var page = (TabPage)item;
				if (page != null && page.Controls != null && page.Controls.Count > 0 && (page.Controls[0] as IPropertyTabPage) != null)
				{
					(page.Controls[0] as IPropertyTabPage).ValueModified += tabPage_ValueModified;
				}
			}
			(tabPageOutput.Controls[0] as OutputTabPage).SetTabControl(tabControlProperties);
			tabControlProperties.Selecting += tabControlProperties_Selecting;
			this.tabControlProperties.DrawItem += tabControlProperties_DrawItem;
		}

		void tabControlProperties_DrawItem(Object sender, DrawItemEventArgs e)
		{
			//Get the graphics object
			System.Drawing.Graphics g = e.Graphics;

			//Create a font to use
			System.Drawing.Font font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			System.Drawing.Brush brush = new System.Drawing.SolidBrush(SystemColors.ControlText);

			TabPage TP = tabControlProperties.TabPages[e.Index];
			Rectangle tabbounds = tabControlProperties.GetTabRect(e.Index);
			if (e.State == DrawItemState.Selected)
			{
				g.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
			}

			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			sf.LineAlignment = StringAlignment.Center;

			g.DrawString(TP.Text, font, brush, tabbounds, new StringFormat(sf));
		}

		void tabPage_ValueModified(object sender, EventArgs e)
		{
			if (!JobData.IsAutoModeJob || JobEntryList.IsDefaultJob(JobData))
			{
				ValuesModified = true;
			}
		}

		#endregion

		/// <summary>
		/// Override in order to avoid closing before OK and Cancel are pressed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			Hide();
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
			}
		}

		internal void ResetTabPage()
		{
			int index = tabControlProperties.TabPages.IndexOf(tabPageInput);
			tabControlProperties.ResetTabPage(index);
		}

		public void UpdateDialogFromJobData(JobData jobData, bool isDefault)
		{
			if (jobData == null)
				throw new ArgumentException("item");

			JobData = jobData;

			// show or hide controls, depending on (non-)defaultness of job properties
			labelName.Visible = !isDefault;
			textBoxEntryName.Visible = !isDefault;
			buttonStart.Visible = !isDefault;
			buttonStop.Visible = !isDefault;
			labelDefaultProperties.Visible = isDefault;
			buttonFactoryDefaults.Visible = isDefault;

			// update properties title
			if (isDefault)
			{
				Text = Strings.CAP_DEFAULT_PROPERTIES;
			}
			else
			{
				Text = Strings.CAP_PROPERTIES_OF + " " + JobData.Name;
				textBoxEntryName.Text = JobData.Name;
			}

			// update tab pages from job data
			tabControlProperties.Initialize(JobData.Properties, Engine);

			ApplyJobStatus();

			// reset modified flag, at least for apply button
			ValuesModified = false;
		}

		public void UpdateJobDataFromDialog()
		{
			bool isDefault = labelDefaultProperties.Visible;

			// update job data name
			if (!isDefault)
			{
				JobData.Name = textBoxEntryName.Text;
			}

			// update job data properties from tab pages
			tabControlProperties.UpdateJobDataFromTabPages();
		}

		public bool ApplyPropertyChanges()
		{
			if (!tabControlProperties.ConsistencyCheckBeforeSwitch()) return false;

			// update job data from dialog GUI controls, if we have (hopefully valid!) input from user
			UpdateJobDataFromDialog();

			ValuesModified = false;

			// send back properties to call-back result
			Engine.UpdateJobData(JobData);
			return true;
		}

		private void ApplyJobStatus()
		{
			if (JobData.IsAutoModeJob)
			{
				textBoxEntryName.Enabled = buttonOK.Enabled = buttonStart.Enabled = buttonStop.Enabled = false;
				foreach (TabPage page in tabControlProperties.TabPages)
				{
					page.Enabled = false;
				}

			}
			else
			{
				textBoxEntryName.Enabled = buttonStart.Enabled = JobData.IsStartable;
				buttonStop.Enabled = JobData.IsStopable;
				buttonOK.Enabled = true;

				// block other update abilities than job name & properties transfer via drag-n-drop
				bool pagesEditable = !(JobData.IsStopable && (JobData.DisplayStatus != JobDisplayStatus.New));
				foreach (TabPage page in tabControlProperties.TabPages)
				{
					page.Enabled = pagesEditable;
				}
			}

			ValuesModified = false;
		}

		public void JobStatusChanged(JobDisplayStatus displayStatus)
		{
			JobData.DisplayStatus = displayStatus;
			tabControlProperties.UpdateTabPagesFromJobData();
			ApplyJobStatus();
		}

		private void textBoxEntryName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (JobData != null && JobData.Properties.name != textBoxEntryName.Text)
			{
				ValuesModified = true;
			}
		}

		private void tabControlProperties_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{
			if (!tabControlProperties.IsTabSelected(e.TabPage, Visible))
			{
				e.Cancel = true;
			}
		}

		private void buttonFactoryDefaults_Click(object sender, EventArgs e)
		{
			if (!tabControlProperties.ConsistencyCheckBeforeSwitch()) return;
			if (MessageBox.Show(Strings.CAP_MSG_FACTORYDEFAULTS, Res.PRODUCTNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				JobData jd = JobEntryList.CreateFactoryDefaults();
                jd.Engine = Engine;
				this.JobData = jd;

				UpdateDialogFromJobData(JobData, true);
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			if (!tabControlProperties.ConsistencyCheckBeforeSwitch()) return;

			if (!JobData.IsStopable)
			{
				// synchronize data and GUI
				UpdateJobDataFromDialog();
			    Engine.UpdateJobData(this.JobData);
			}

			JobData = null;

			Hide();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			JobData = null;
			Hide();
		}

		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			ApplyPropertyChanges();
		}

		private void buttonStart_Click(object sender, System.EventArgs e)
		{
			if (!ApplyPropertyChanges()) return;

            // start job via job engine
            Engine.JobManager.StartJob(JobData.JobId);
		}

		private void buttonStop_Click(object sender, System.EventArgs e)
		{
            Engine.JobManager.StopJob(JobData.JobId);
		}

		private void textBoxEntryName_TextChanged(object sender, EventArgs e)
		{
			ValuesModified = true;
		}

		protected void RemoveRedundandControls()
		{
			tabControlProperties.Controls.Remove(tabPageCompression);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{

				if (components != null)
				{
					components.Dispose();
				}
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
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxEntryName = new System.Windows.Forms.TextBox();
            this.labelDefaultProperties = new System.Windows.Forms.Label();
            this.buttonFactoryDefaults = new System.Windows.Forms.Button();
            this.tabControlProperties = new Evviria.PdfCompressor.GUI.Dialogs.PropertyTabControl();
            this.tabPageInput = new System.Windows.Forms.TabPage();
            this.inputTabPage = new Evviria.PdfCompressor.GUI.Dialogs.InputTabPage();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.outputTabPage = new Evviria.PdfCompressor.GUI.Dialogs.OutputTabPage();
            this.tabPageImgPrep = new System.Windows.Forms.TabPage();
            this.imgPrepTabPage = new Evviria.PdfCompressor.GUI.Dialogs.ImagePreprocessingTabPage();
            this.tabPageOcr = new System.Windows.Forms.TabPage();
            this.ocrTabPage = new Evviria.PdfCompressor.GUI.Dialogs.OcrTabPage();
            this.tabPageBarcodes = new System.Windows.Forms.TabPage();
            this.barcodeTabPage1 = new Evviria.PdfCompressor.GUI.Dialogs.BarcodeTabPage();
            this.tabPageCompression = new System.Windows.Forms.TabPage();
            this.compressionTabPage = new Evviria.PdfCompressor.GUI.Dialogs.CompressionTabPage();
            this.tabPageEmbedding = new System.Windows.Forms.TabPage();
            this.embeddingTabPage = new Evviria.PdfCompressor.GUI.Dialogs.EmbeddingTabPage();
            this.tabPageOptions = new System.Windows.Forms.TabPage();
            this.postProcessingTabPage = new Evviria.PdfCompressor.GUI.Dialogs.PostProcessingTabPage();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.generalTabPage = new Evviria.PdfCompressor.GUI.Dialogs.GeneralTabPage();
            this.tabControlProperties.SuspendLayout();
            this.tabPageInput.SuspendLayout();
            this.tabPageOutput.SuspendLayout();
            this.tabPageImgPrep.SuspendLayout();
            this.tabPageOcr.SuspendLayout();
            this.tabPageBarcodes.SuspendLayout();
            this.tabPageCompression.SuspendLayout();
            this.tabPageEmbedding.SuspendLayout();
            this.tabPageOptions.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(426, 436);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(70, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "CAP_BTN_CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(356, 436);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(64, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "CAP_BTN_OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Enabled = false;
            this.buttonApply.Location = new System.Drawing.Point(502, 436);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(78, 23);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "CAP_BTN_APPLY";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStart.Location = new System.Drawing.Point(12, 435);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(60, 23);
            this.buttonStart.TabIndex = 7;
            this.buttonStart.Text = "CAP_BTN_START";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStop.Enabled = false;
            this.buttonStop.Location = new System.Drawing.Point(78, 435);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(60, 23);
            this.buttonStop.TabIndex = 8;
            this.buttonStop.Text = "CAP_BTN_STOP";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(13, 13);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(108, 13);
            this.labelName.TabIndex = 10;
            this.labelName.Text = "CAP_ENTRY_NAME";
            // 
            // textBoxEntryName
            // 
            this.textBoxEntryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxEntryName.Location = new System.Drawing.Point(54, 10);
            this.textBoxEntryName.Name = "textBoxEntryName";
            this.textBoxEntryName.Size = new System.Drawing.Size(518, 20);
            this.textBoxEntryName.TabIndex = 3;
            this.textBoxEntryName.TextChanged += new System.EventHandler(this.textBoxEntryName_TextChanged);
            this.textBoxEntryName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxEntryName_Validating);
            // 
            // labelDefaultProperties
            // 
            this.labelDefaultProperties.AutoSize = true;
            this.labelDefaultProperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefaultProperties.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelDefaultProperties.Location = new System.Drawing.Point(10, 13);
            this.labelDefaultProperties.Name = "labelDefaultProperties";
            this.labelDefaultProperties.Size = new System.Drawing.Size(221, 13);
            this.labelDefaultProperties.TabIndex = 12;
            this.labelDefaultProperties.Text = "CAP_DEFAULT_PROPERTIES_NOTE";
            this.labelDefaultProperties.Visible = false;
            // 
            // buttonFactoryDefaults
            // 
            this.buttonFactoryDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonFactoryDefaults.AutoSize = true;
            this.buttonFactoryDefaults.Location = new System.Drawing.Point(12, 435);
            this.buttonFactoryDefaults.Name = "buttonFactoryDefaults";
            this.buttonFactoryDefaults.Size = new System.Drawing.Size(184, 23);
            this.buttonFactoryDefaults.TabIndex = 6;
            this.buttonFactoryDefaults.Text = "CAP_BTN_FACTORY_DEFAULTS";
            this.buttonFactoryDefaults.UseVisualStyleBackColor = true;
            this.buttonFactoryDefaults.Visible = false;
            this.buttonFactoryDefaults.Click += new System.EventHandler(this.buttonFactoryDefaults_Click);
            // 
            // tabControlProperties
            // 
            this.tabControlProperties.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControlProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlProperties.Controls.Add(this.tabPageInput);
            this.tabControlProperties.Controls.Add(this.tabPageOutput);
            this.tabControlProperties.Controls.Add(this.tabPageImgPrep);
            this.tabControlProperties.Controls.Add(this.tabPageOcr);
            this.tabControlProperties.Controls.Add(this.tabPageBarcodes);
            this.tabControlProperties.Controls.Add(this.tabPageCompression);
            this.tabControlProperties.Controls.Add(this.tabPageEmbedding);
            this.tabControlProperties.Controls.Add(this.tabPageOptions);
            this.tabControlProperties.Controls.Add(this.tabPageGeneral);
            this.tabControlProperties.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlProperties.ItemSize = new System.Drawing.Size(32, 132);
            this.tabControlProperties.Location = new System.Drawing.Point(13, 36);
            this.tabControlProperties.Multiline = true;
            this.tabControlProperties.Name = "tabControlProperties";
            this.tabControlProperties.SelectedIndex = 0;
            this.tabControlProperties.Size = new System.Drawing.Size(567, 385);
            this.tabControlProperties.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlProperties.TabIndex = 4;
            // 
            // tabPageInput
            // 
            this.tabPageInput.Controls.Add(this.inputTabPage);
            this.tabPageInput.ImageIndex = 0;
            this.tabPageInput.Location = new System.Drawing.Point(136, 4);
            this.tabPageInput.Name = "tabPageInput";
            this.tabPageInput.Size = new System.Drawing.Size(427, 377);
            this.tabPageInput.TabIndex = 2;
            this.tabPageInput.Text = "CAP_TAB_INPUT";
            this.tabPageInput.UseVisualStyleBackColor = true;
            // 
            // inputTabPage
            // 
            this.inputTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputTabPage.Location = new System.Drawing.Point(0, 0);
            this.inputTabPage.Name = "inputTabPage";
            this.inputTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.inputTabPage.Size = new System.Drawing.Size(427, 377);
            this.inputTabPage.TabIndex = 0;
            // 
            // tabPageOutput
            // 
            this.tabPageOutput.Controls.Add(this.outputTabPage);
            this.tabPageOutput.ImageIndex = 1;
            this.tabPageOutput.Location = new System.Drawing.Point(136, 4);
            this.tabPageOutput.Name = "tabPageOutput";
            this.tabPageOutput.Size = new System.Drawing.Size(427, 377);
            this.tabPageOutput.TabIndex = 3;
            this.tabPageOutput.Text = "CAP_TAB_OUTPUT";
            this.tabPageOutput.UseVisualStyleBackColor = true;
            // 
            // outputTabPage
            // 
            this.outputTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputTabPage.Location = new System.Drawing.Point(0, 0);
            this.outputTabPage.Name = "outputTabPage";
            this.outputTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.outputTabPage.Size = new System.Drawing.Size(427, 377);
            this.outputTabPage.TabIndex = 0;
            // 
            // tabPageImgPrep
            // 
            this.tabPageImgPrep.Controls.Add(this.imgPrepTabPage);
            this.tabPageImgPrep.Location = new System.Drawing.Point(136, 4);
            this.tabPageImgPrep.Name = "tabPageImgPrep";
            this.tabPageImgPrep.Size = new System.Drawing.Size(427, 377);
            this.tabPageImgPrep.TabIndex = 9;
            this.tabPageImgPrep.Text = "CAP_TAB_IMAGEPREP";
            this.tabPageImgPrep.UseVisualStyleBackColor = true;
            // 
            // imgPrepTabPage
            // 
            this.imgPrepTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgPrepTabPage.Location = new System.Drawing.Point(0, 0);
            this.imgPrepTabPage.Name = "imgPrepTabPage";
            this.imgPrepTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.imgPrepTabPage.Size = new System.Drawing.Size(427, 377);
            this.imgPrepTabPage.TabIndex = 0;
            // 
            // tabPageOcr
            // 
            this.tabPageOcr.Controls.Add(this.ocrTabPage);
            this.tabPageOcr.Location = new System.Drawing.Point(136, 4);
            this.tabPageOcr.Name = "tabPageOcr";
            this.tabPageOcr.Size = new System.Drawing.Size(427, 377);
            this.tabPageOcr.TabIndex = 5;
            this.tabPageOcr.Text = "CAP_TAB_OCR";
            this.tabPageOcr.UseVisualStyleBackColor = true;
            // 
            // ocrTabPage
            // 
            this.ocrTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ocrTabPage.Location = new System.Drawing.Point(0, 0);
            this.ocrTabPage.Name = "ocrTabPage";
            this.ocrTabPage.Size = new System.Drawing.Size(427, 377);
            this.ocrTabPage.TabIndex = 0;
            // 
            // tabPageBarcodes
            // 
            this.tabPageBarcodes.Controls.Add(this.barcodeTabPage1);
            this.tabPageBarcodes.Location = new System.Drawing.Point(136, 4);
            this.tabPageBarcodes.Name = "tabPageBarcodes";
            this.tabPageBarcodes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBarcodes.Size = new System.Drawing.Size(427, 377);
            this.tabPageBarcodes.TabIndex = 8;
            this.tabPageBarcodes.Text = "CAP_TAB_BARCODES";
            this.tabPageBarcodes.UseVisualStyleBackColor = true;
            // 
            // barcodeTabPage1
            // 
            this.barcodeTabPage1.Location = new System.Drawing.Point(1, 0);
            this.barcodeTabPage1.Name = "barcodeTabPage1";
            this.barcodeTabPage1.Size = new System.Drawing.Size(427, 395);
            this.barcodeTabPage1.TabIndex = 0;
            // 
            // tabPageCompression
            // 
            this.tabPageCompression.Controls.Add(this.compressionTabPage);
            this.tabPageCompression.Location = new System.Drawing.Point(136, 4);
            this.tabPageCompression.Name = "tabPageCompression";
            this.tabPageCompression.Size = new System.Drawing.Size(427, 377);
            this.tabPageCompression.TabIndex = 7;
            this.tabPageCompression.Text = "CAP_TAB_COMPRESSION";
            this.tabPageCompression.UseVisualStyleBackColor = true;
            // 
            // compressionTabPage
            // 
            this.compressionTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compressionTabPage.Location = new System.Drawing.Point(0, 0);
            this.compressionTabPage.Name = "compressionTabPage";
            this.compressionTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.compressionTabPage.Size = new System.Drawing.Size(427, 377);
            this.compressionTabPage.TabIndex = 3;
            // 
            // tabPageEmbedding
            // 
            this.tabPageEmbedding.Controls.Add(this.embeddingTabPage);
            this.tabPageEmbedding.Location = new System.Drawing.Point(136, 4);
            this.tabPageEmbedding.Name = "tabPageEmbedding";
            this.tabPageEmbedding.Size = new System.Drawing.Size(427, 377);
            this.tabPageEmbedding.TabIndex = 6;
            this.tabPageEmbedding.Text = "CAP_TAB_EMBEDDING";
            this.tabPageEmbedding.UseVisualStyleBackColor = true;
            // 
            // embeddingTabPage
            // 
            this.embeddingTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.embeddingTabPage.Location = new System.Drawing.Point(0, 0);
            this.embeddingTabPage.Name = "embeddingTabPage";
            this.embeddingTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.embeddingTabPage.Size = new System.Drawing.Size(427, 377);
            this.embeddingTabPage.TabIndex = 0;
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.postProcessingTabPage);
            this.tabPageOptions.Location = new System.Drawing.Point(136, 4);
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.Size = new System.Drawing.Size(427, 377);
            this.tabPageOptions.TabIndex = 4;
            this.tabPageOptions.Text = "CAP_TAB_POST_PROCESSING";
            this.tabPageOptions.UseVisualStyleBackColor = true;
            // 
            // postProcessingTabPage
            // 
            this.postProcessingTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.postProcessingTabPage.Location = new System.Drawing.Point(0, 0);
            this.postProcessingTabPage.Name = "postProcessingTabPage";
            this.postProcessingTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.postProcessingTabPage.Size = new System.Drawing.Size(427, 377);
            this.postProcessingTabPage.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.generalTabPage);
            this.tabPageGeneral.Location = new System.Drawing.Point(136, 4);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(427, 377);
            this.tabPageGeneral.TabIndex = 1;
            this.tabPageGeneral.Text = "CAP_TAB_GENERAL";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // generalTabPage
            // 
            this.generalTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalTabPage.Location = new System.Drawing.Point(0, 0);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.generalTabPage.Size = new System.Drawing.Size(427, 377);
            this.generalTabPage.TabIndex = 5;
            // 
            // PropertiesDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 471);
            this.Controls.Add(this.labelDefaultProperties);
            this.Controls.Add(this.textBoxEntryName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.tabControlProperties);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonFactoryDefaults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 520);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "PropertiesDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "CAP_PROPERTIES";
            this.tabControlProperties.ResumeLayout(false);
            this.tabPageInput.ResumeLayout(false);
            this.tabPageOutput.ResumeLayout(false);
            this.tabPageImgPrep.ResumeLayout(false);
            this.tabPageOcr.ResumeLayout(false);
            this.tabPageBarcodes.ResumeLayout(false);
            this.tabPageCompression.ResumeLayout(false);
            this.tabPageEmbedding.ResumeLayout(false);
            this.tabPageOptions.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
