/*
 * Shows and edits a job's input settings on one property tab. The job properties are loaded into
 * the controls by UpdateDialogFromJobData and written back by UpdateJobDataFromDialog. The
 * input-format list keeps one bit per format in each item's Tag; on save the checked bits are ORed
 * into formatsIn. The Filter, Input Options and FTP buttons each save the page first, show their
 * dialog, and on OK with changes apply them to JobProps, reload the page and mark it modified.
 * Control handlers keep the enable states in step and report edits through OnValueModified.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Properties;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;


namespace Evviria.PdfCompressor.GUI.Dialogs
{
	/// <summary>
	/// Summary description for Tab_Input.
	/// </summary>
	public class InputTabPage : PropertyTabPageBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RadioButton radioButtonInputFile;
		private System.Windows.Forms.RadioButton radioButtonInputFolder;
		private System.Windows.Forms.CheckBox checkBoxIncludeSubfolders;
		private System.Windows.Forms.CheckBox checkBoxInputDeleteEmpty;
		private System.Windows.Forms.TextBox textBoxInputFolder;
		private System.Windows.Forms.Button buttonInputBrowse;
		private System.Windows.Forms.CheckBox checkBoxInputMergePages;
		private System.Windows.Forms.CheckBox checkBoxInputLockFiles;
		private System.Windows.Forms.Button buttonInputOptions;
		private System.Windows.Forms.GroupBox groupBoxInputFormats;
		private System.Windows.Forms.GroupBox groupBoxRasterizePdfInput;
		private System.Windows.Forms.RadioButton radioButtonRasterizeNever;
		private System.Windows.Forms.RadioButton radioButtonRasterizeAlways;
		private System.Windows.Forms.RadioButton radioButtonRasterizeAutomatic;
		private System.Windows.Forms.Button buttonModeHelp;
		private System.Windows.Forms.Button buttonInputFilter;
		private System.Windows.Forms.Button buttonFtpInputOptions;
		
		/// <summary>
		/// Set the first time the page becomes visible, so the ItemChecked handler is attached only
		/// once however often visibility changes.
		/// </summary>
		private bool _itemCheckedHandlerAssigned;

		/// <summary>
		/// These three dialogs are created once and reused on each button click; before each
		/// showing they are re-initialized from the current JobProps.
		/// </summary>
		private InputOptionsDialog _inputOptionsDialog = new InputOptionsDialog();
		private InputFilterDialog _inputFilterDialog = new InputFilterDialog();
		private FtpOptionsDialog _ftpOptionsDialog = new FtpOptionsDialog(Strings.CAP_BTN_FTP_INPUT_OPTIONS, FtpOptionsDialog.DialogType.Input);
		private System.Windows.Forms.ListView listViewInputFormats;
		private System.Windows.Forms.ColumnHeader columnHeader1;

		/// <summary>
		/// Held as fields so each item keeps its Tag bit while it is removed from the list and
		/// added again in UpdateListViewBornDigitalFormats.
		/// </summary>
		private ListViewItem listViewItemTiff = new ListViewItem("TIFF");
		private ListViewItem listViewItemJpeg = new ListViewItem("JPEG");
		private ListViewItem listViewItemJpeg2000 = new ListViewItem("JPEG 2000");
		private ListViewItem listViewItemPdf = new ListViewItem("PDF");
		private ListViewItem listViewItemBmp = new ListViewItem("BMP");
		private ListViewItem listViewItemPnm = new ListViewItem("PNM");
		private ListViewItem listViewItemMsWord = new ListViewItem("MS Word");
		private ListViewItem listViewItemMsExcel = new ListViewItem("MS Excel");
		private ListViewItem listViewItemMsPowerPoint = new ListViewItem("MS PowerPoint");
        private ListViewItem listViewItemEMail = new ListViewItem("E-Mail");
        private ListViewItem listViewItemMsProject = new ListViewItem("MS Project");
        private ListViewItem listViewItemMsVisio = new ListViewItem("MS Visio");
        private ListViewItem listViewItemLibreOfficeWriter = new ListViewItem("LibreOffice Writer");
        private ListViewItem listViewItemLibreOfficeCalc = new ListViewItem("LibreOffice Calc");
        private ListViewItem listViewItemLibreOfficeImpress = new ListViewItem("LibreOffice Impress");
        private ListViewItem listViewItemGif = new ListViewItem("GIF");
		private ListViewItem listViewItemPng = new ListViewItem("PNG");
		private ListViewItem listViewItemTextFiles = new ListViewItem("Text Files (.txt)");
		private ListViewItem listViewItemHtml = new ListViewItem("HTML");
        private ListViewItem listViewItemHwp = new ListViewItem("HWP");
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.CheckBox checkBoxInputWatch;
		private Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32 textBoxSeconds;
		private System.Windows.Forms.Label labelSeconds;

		/// <summary>
		/// The names given here are only construction values; the constructor replaces the raster
		/// and born-digital headers with localized captions.
		/// </summary>
		private System.Windows.Forms.ListViewGroup listViewGroupRaster = new ListViewGroup("Raster Images");
		private System.Windows.Forms.ListViewGroup listViewGroupPdf = new ListViewGroup("PDF");
		private System.Windows.Forms.ListViewGroup listViewGroupBornDigital = new ListViewGroup("Born Digital");

		public InputTabPage()
		{
			InitializeComponent();

			// add drag and drop handling
			textBoxInputFolder.DragEnter += new DragEventHandler(MainForm.textBoxFileFolder_DragEnter);
			textBoxInputFolder.DragDrop += new DragEventHandler(MainForm.textBoxFileFolder_DragDrop);

			// initialize the ListView of allowed input formats
			listViewGroupRaster.Header = Strings.CAP_RASTER_IMAGES;
			listViewGroupPdf.Header = "PDF";
			listViewGroupBornDigital.Header = Strings.CAP_INPUT_BORN_DIGITAL;
			listViewInputFormats.Groups.AddRange(new ListViewGroup[] { listViewGroupRaster, listViewGroupPdf, listViewGroupBornDigital });


			// Assign tags equal to new format ids
			listViewItemTiff.Tag = 0x1;
			listViewItemJpeg.Tag = 0x4;
			listViewItemJpeg2000.Tag = 0x10;
			listViewItemBmp.Tag = 0x2;
			listViewItemPnm.Tag = 0x8;
			listViewItemPdf.Tag = 0x20;
			listViewItemMsWord.Tag = 0x1000;
			listViewItemMsExcel.Tag = 0x2000;
			listViewItemMsPowerPoint.Tag = 0x4000;
			listViewItemEMail.Tag = 0x80;
			listViewItemMsProject.Tag = 0x100000;
			listViewItemMsVisio.Tag = 0x8000;
			listViewItemLibreOfficeWriter.Tag = 0x10000;
            listViewItemLibreOfficeCalc.Tag = 0x20000;
            listViewItemLibreOfficeImpress.Tag = 0x40000;
			listViewItemGif.Tag = 0x400;
			listViewItemPng.Tag = 0x200;
			listViewItemTextFiles.Tag = 0x200000;
			// Only the displayed caption is localized; the Tag bit set above stays the same.
			listViewItemTextFiles.Text = Strings.CAP_INPUT_TEXT;          
			listViewItemHtml.Tag = 0x400000;
			listViewItemHwp.Tag = 0x800000;

			// add the ListView items to their groups
			listViewItemTiff.Group = listViewInputFormats.Groups[0];
			// Groups[0] is the raster group and Groups[1] the PDF group, by the AddRange order
			// above. Born-digital items are not added here; they are added or removed on every
			// load.
			listViewInputFormats.Items.Add(listViewItemTiff);
			listViewItemJpeg.Group = listViewInputFormats.Groups[0];
			listViewInputFormats.Items.Add(listViewItemJpeg);
			listViewItemJpeg2000.Group = listViewInputFormats.Groups[0];
			listViewInputFormats.Items.Add(listViewItemJpeg2000);
			listViewItemBmp.Group = listViewInputFormats.Groups[0];
			listViewInputFormats.Items.Add(listViewItemBmp);
			listViewItemPnm.Group = listViewInputFormats.Groups[0];
			listViewInputFormats.Items.Add(listViewItemPnm);
            
			// Adding the item before setting its Group gives the same result as the opposite order
			// used for the items above.
			listViewInputFormats.Items.Add(listViewItemGif);
			listViewItemGif.Group = listViewInputFormats.Groups[0];

			listViewInputFormats.Items.Add(listViewItemPng);
			listViewItemPng.Group = listViewInputFormats.Groups[0];

			listViewInputFormats.Items.Add(listViewItemPdf);
			listViewItemPdf.Group = listViewInputFormats.Groups[1];


			// Enabled is switched by radioButtonInputFile_CheckedChanged. This handler greys the
			// item text whenever the list is disabled.
			listViewInputFormats.EnabledChanged += new EventHandler(listViewImageFormats_EnabledChanged);
		}
		
		#region Additional UI Element Handling

		private void UpdateListViewBornDigitalFormats()
		{
			// The born-digital formats are listed only while the born-digital component is
			// installed; the save rebuilds formatsIn from the listed items.
			ListViewItem[] items = { listViewItemMsWord, listViewItemMsExcel, listViewItemMsPowerPoint, listViewItemEMail,
				listViewItemMsProject, listViewItemMsVisio, listViewItemLibreOfficeWriter, listViewItemLibreOfficeCalc,
				listViewItemLibreOfficeImpress, listViewItemTextFiles, listViewItemHtml, listViewItemHwp };
			// When the component is installed, an item is added only if it is not already in a
			// list (ListView == null), so repeated loads never add it twice. The Group is set
			// after Add.
			foreach (ListViewItem item in items)
			{
				if (!Engine.InstallerInfo.IsBornDigitalInstalled)
					listViewInputFormats.Items.Remove(item);
				else if (item.ListView == null)
				{
					listViewInputFormats.Items.Add(item);
					item.Group = listViewGroupBornDigital;
				}
			}
		}

		private void listViewImageFormats_EnabledChanged(object sender, EventArgs e)
		{
			listViewInputFormats.ForeColor = listViewInputFormats.Enabled ?
				SystemColors.WindowText : SystemColors.GrayText;
		}
		#endregion

		#region Data Load And Store
		/// <summary>
		/// Runs on each load and again after any sub-dialog applies changes, so every step here
		/// must give the same result when repeated.
		/// </summary>
		protected override void UpdateDialogFromJobData()
		{	
			// Stays true for the whole load and is cleared at the end, so
			// checkBoxInputMergePages_CheckedChanged skips its warning for values set here.
			SuspendModificationEvents = true;

			UpdateListViewBornDigitalFormats();

			// Rasterize PDF
			switch (JobProps.modePdf)
			{
				// Values 0 and 2 select Always, 4 selects Never, and 5 or any other value selects
				// Automatic. The rasterizePdfInput switch below runs later and sets the final
				// radio. For example, modePdf 4 followed by rasterizePdfInput 1 ends with Always
				// checked.
				case 0:
				case 2:
					radioButtonRasterizeAlways.Checked = true;
					break;
				case 4:
					radioButtonRasterizeNever.Checked = true;
					break;
				case 5:
				default:
					radioButtonRasterizeAutomatic.Checked = true;
					break;
			}

			// input folder
			radioButtonInputFile.Checked = !JobProps.isDir;
			radioButtonInputFolder.Checked = JobProps.isDir;
			checkBoxIncludeSubfolders.Checked = JobProps.recurse;
			checkBoxInputDeleteEmpty.Checked = JobProps.cleanIn;
			textBoxInputFolder.Text = JobProps.pathIn.Trim();
			textBoxInputFolder.Select(0, 0);
			checkBoxInputWatch.Checked = JobProps.isHot;
			textBoxSeconds.Text = JobProps.seconds.ToString();
			checkBoxInputMergePages.Checked = JobProps.merge;
			checkBoxInputLockFiles.Checked = JobProps.inLock;
			// Inverse of the mapping in UpdateJobDataFromDialog: 1 is Always, 2 is Never, and any
			// other value is Automatic, which is saved as 0.
			switch (JobProps.rasterizePdfInput)
			{
				case 1:
					radioButtonRasterizeAlways.Checked = true;
					break;
				case 2:
					radioButtonRasterizeNever.Checked = true;
					break;
				default:
					radioButtonRasterizeAutomatic.Checked = true;
					break;
			}

			// if the combined office flag is set, check all MS Office and LibreOffice formats
			if ((JobProps.formatsIn & 0x40u) != 0)
			{
				// This changes JobProps itself, not only the display. For example, formatsIn 0x40
				// becomes 0x77040, which checks Word, Excel, PowerPoint, Writer, Calc and Impress.
				// Visio (0x8000) and Project (0x100000) are not part of it.
				JobProps.formatsIn |= 0x7000u;
				JobProps.formatsIn |= 0x70000u;
			}

			// update input format checklist
			foreach (ListViewItem item in listViewInputFormats.Items)
			{
				// Only items currently in the list are visited, so bits of born-digital formats
				// are not shown when that component is missing.
				item.Checked = ((int)JobProps.formatsIn & (int)item.Tag) != 0;
			}

			// Setting Checked to the value it already has raises no CheckedChanged, so the enable
			// states are recomputed here by calling the handlers directly.
			// checkBoxIncludeSubfolders_CheckedChanged runs second, so its setting of
			// checkBoxInputDeleteEmpty.Enabled is the one that stands.
			radioButtonInputFile_CheckedChanged(null, null);
			checkBoxIncludeSubfolders_CheckedChanged(null, null);
			checkBoxInputWatch_CheckedChanged(null, null);
			SuspendModificationEvents = false;
		}

		/// <summary>
		/// Called on save and also before each sub-dialog opens, so that dialog sees the edits not
		/// yet saved.
		/// </summary>
		protected override void UpdateJobDataFromDialog()
		{			
			JobProps.isDir = radioButtonInputFolder.Checked;
			JobProps.recurse = checkBoxIncludeSubfolders.Checked;
			JobProps.cleanIn = checkBoxInputDeleteEmpty.Checked;
			JobProps.pathIn = textBoxInputFolder.Text.Trim();
			textBoxInputFolder.Select(0, 0);
			JobProps.isHot = checkBoxInputWatch.Checked;
            int n;
            // If the seconds text does not parse as an int, JobProps.seconds keeps its previous
            // value.
            if(int.TryParse(textBoxSeconds.Text, out n))
                JobProps.seconds = n;
			JobProps.merge = checkBoxInputMergePages.Checked;
			JobProps.inLock = checkBoxInputLockFiles.Checked;
			// PDF rasterization
			if (radioButtonRasterizeAlways.Checked)
				JobProps.rasterizePdfInput = 1;
			else if (radioButtonRasterizeNever.Checked)
				JobProps.rasterizePdfInput = 2;
			else
				JobProps.rasterizePdfInput = 0;

			// input format mask
			int mask = 0;
			// Items unchecked in the list add nothing, so a list with no checks stores 0.
			foreach (ListViewItem item in listViewInputFormats.Items)
			{
				if (item.Checked)
					mask |= (int)item.Tag;
			}

			// The mask is rebuilt only from the items in the list. Any stored bit without a listed
			// item, including 0x40 (expanded into the listed office items on load), is dropped.
			JobProps.formatsIn = (uint)mask;
		}
		#endregion

		/// <summary>
		/// Input mode between input file and input folder changes.
		/// </summary>
		private void radioButtonInputFile_CheckedChanged(object sender, EventArgs e)
		{
			// update input controls enable state
			checkBoxIncludeSubfolders.Enabled = radioButtonInputFolder.Checked;
			// Subfolders, merge and the format list apply only in folder mode. Delete-empty also
			// needs subfolders to be enabled and checked. In file mode all four are disabled. Only
			// radioButtonInputFile is wired to this handler, but switching either radio changes
			// its Checked state, so the handler runs on every mode change.
			checkBoxInputMergePages.Enabled = radioButtonInputFolder.Checked;
			listViewInputFormats.Enabled = radioButtonInputFolder.Checked;
			checkBoxInputDeleteEmpty.Enabled = checkBoxIncludeSubfolders.Enabled && checkBoxIncludeSubfolders.Checked;
			
			OnValueModified();
		}

		/// <summary>
		/// Value of checkbox "Include subfolders" changes.
		/// </summary>
		private void checkBoxIncludeSubfolders_CheckedChanged(object sender, EventArgs e)
		{
			// update input controls enable state
			checkBoxInputDeleteEmpty.Enabled = checkBoxIncludeSubfolders.Checked;

			OnValueModified();
		}

		/// <summary>
		/// Value of checkbox "Delete empty folders" changes.
		/// </summary>
		private void checkBoxInputDeleteEmpty_CheckedChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		/// <summary>
		/// "Input" textbox "TextChanged" event handler.
		/// </summary>
		private void textBoxInputFolder_TextChanged(object sender, EventArgs e) 
		{
			// If the path has invalid characters the handler returns early, so OnValueModified is
			// not called for that edit. A file is tested before a folder. A path that is neither
			// leaves the mode as it was.
			if (Warnings.WarnInvalidPathChars(textBoxInputFolder.Text))
				return;

			if (System.IO.File.Exists(textBoxInputFolder.Text))
				radioButtonInputFile.Checked = true;
			else if (System.IO.Directory.Exists(textBoxInputFolder.Text))
				radioButtonInputFolder.Checked = true;

			OnValueModified();
		}

		/// <summary>
		/// "Input" textbox "Validating" event handler.
		/// </summary>
		private void textBoxInputFolder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Setting Text below raises TextChanged again. e.Cancel is never set, so focus can
			// always leave the box.
			if (Warnings.WarnInvalidPathChars(textBoxInputFolder.Text))
				return;

			// convert to UNC if necessary
			textBoxInputFolder.Text = UncPath.ConvertToUnc(textBoxInputFolder.Text.Trim());
			textBoxInputFolder.Select(0, 0);

			// The mode is switched only for rooted paths, and here a folder is tested before a
			// file.
			if (System.IO.Path.IsPathRooted(textBoxInputFolder.Text))
			{
				// switch to folder enter mode
				if (System.IO.Directory.Exists(textBoxInputFolder.Text))
				{
					radioButtonInputFolder.Checked = true;
				}
				// switch to file enter mode
				else if (System.IO.File.Exists(textBoxInputFolder.Text))
				{
					radioButtonInputFile.Checked = true;
				}
			}
		}

		/// <summary>
		/// "Input" "Browse" click event handler.
		/// </summary>
		private void buttonInputBrowse_Click(object sender, EventArgs e)
		{
			// The browse dialog starts at a path derived from the current text.
			string initPath = OpenExplorerPath.Get(new string[] {textBoxInputFolder.Text});

			// launch browse dialog
			string path = "";
			if (radioButtonInputFile.Checked)
				path = MainForm.ShowFileBrowserDialog(Strings.CAP_SELECT_INPUT_FILE, initPath, null);
			else
				path = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_INPUT_FOLDER, initPath);

			// update textbox with new path
			if (path != null && path != "")
				textBoxInputFolder.Text = path;
			textBoxInputFolder.Select(0, 0);
		}

		/// <summary>
		/// checkBoxInputWatch_CheckedChanged event handler.
		/// </summary>
		private void checkBoxInputWatch_CheckedChanged(object sender, EventArgs e)
		{
			// update input controls enable state
			textBoxSeconds.Enabled = checkBoxInputWatch.Checked;

			OnValueModified();
		}

		/// <summary>
		/// "Merge Pages" checkbox event handler.
		/// </summary>
		private void checkBoxInputMergePages_CheckedChanged(object sender, EventArgs e)
		{
			OnValueModified();

			// The warning is given only for user changes. It uses the ZUGFeRD embedding setting
			// held in JobProps.
			if (!SuspendModificationEvents)
				Warnings.WarnMergeZugferd(checkBoxInputMergePages.Checked, JobProps.embedZUGFeRDxml);
		}

	    /// <summary>
		/// checkBoxInputLockFiles_CheckedChanged event handler.
		/// </summary>
		private void checkBoxInputLockFiles_CheckedChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		/// <summary>
		/// listViewImageFormats_ItemChecked event handler.
		/// </summary>
		private void listViewImageFormats_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			OnValueModified();
		}


		/// <summary>
		/// Handles control visibility changes.
		/// </summary>
		/// <param name="e"> Event args </param>
		protected override void OnVisibleChanged(EventArgs e)
		{
			// the ItemChecked event is assigned only when this control is visible, 
			// because the call to ItemChecked.set causes
			// listViewInputFormats_ItemChecked event to be raised, 
			// which calls tab page's OnValueChanged()
			if (Visible && !_itemCheckedHandlerAssigned)
			{
				listViewInputFormats.ItemChecked += new ItemCheckedEventHandler(listViewImageFormats_ItemChecked);
				_itemCheckedHandlerAssigned = true;
			}

			// fix listview's coloring	
			listViewInputFormats.BackColor = System.Drawing.Color.FromArgb(BackColor.R, BackColor.G, BackColor.B);

			base.OnVisibleChanged(e);
		}

		#region Button Handling

		/// <summary>
		/// Opens FilterDialog.
		/// </summary>
		private void buttonInputFilter_Click(object sender, System.EventArgs e)
		{
			// Saving first puts the page's current edits into JobProps. On Cancel, or OK with no
			// changes, JobProps keeps those saved values and the page is not reloaded.
			this.UpdateJobDataFromDialog();
			_inputFilterDialog.Initialize(JobProps, Engine);
			if (_inputFilterDialog.ShowDialog() == DialogResult.OK && _inputFilterDialog.ValuesModified)
			{
				_inputFilterDialog.ApplyChanges(JobProps);
				UpdateDialogFromJobData();
				OnValueModified();
			}
		}

		/// <summary>
		/// "Input Options" button event handler.
		/// </summary>		
		private void buttonInputOptions_Click(object sender, EventArgs e)
		{
			UpdateJobDataFromDialog();
			// Same save, show, apply and reload sequence as the filter button.
			_inputOptionsDialog.Initialize(JobProps, Engine);
			if (_inputOptionsDialog.ShowDialog() == DialogResult.OK && _inputOptionsDialog.ValuesModified)
			{
				_inputOptionsDialog.ApplyChanges(JobProps);
				UpdateDialogFromJobData();
				OnValueModified();
			}
		}



		/// <summary>
		/// When the "Help" button next to the "Raster PDF Input pages" is pressed,
		/// the Raster PDF explanation dialog is popped up.
		/// </summary>
		private void buttonRasterizePdfHelp_Click(object sender, System.EventArgs e)
		{
			// Unlike the three dialog fields, this dialog is created on each click and disposed
			// when it closes.
			using (RtfHelpDialog rtfDialog = new RtfHelpDialog(Strings.CAP_HLP_PDF_INPUT_RASTERIZATION, RtfFiles.rasterize_pdf_help))
			{
				rtfDialog.Width = 540;
				rtfDialog.ShowDialog(this);
			}	
		}
		#endregion


		#region Rasterize PDF Handling
		private void radioButtonRasterizeAutomatic_CheckedChanged(object sender, System.EventArgs e)
		{
			OnValueModified();
		}

		private void radioButtonRasterizeAlways_CheckedChanged(object sender, System.EventArgs e)
		{
			OnValueModified();
		}

		private void radioButtonRasterizeNever_CheckedChanged(object sender, System.EventArgs e)
		{
			OnValueModified();
		}

		private void textBoxSeconds_Validating(object sender, CancelEventArgs e)
		{
			// Only marks the page modified. The number is parsed when the job data is saved.
			OnValueModified();
		}
		#endregion

		#region Tab switching

		/// <summary>
		/// Returning false keeps the user on this tab. Seconds are range-checked only while
		/// watching is on; the designer limits the value to 1 through 1000000.
		/// </summary>
		public override bool ConsistencyCheckBeforeSwitch()
		{
			// check folder watching data (number of seconds) is ok
			if (checkBoxInputWatch.Checked)
				if (!textBoxSeconds.ValidatingRange())
					return false;
		  
			// check if requested rasterization mode is supported by engine -- if not notify the user
			if (Warnings.WarningRasterOutputRequiresPdfRasterize(JobProps.outputFormat, radioButtonRasterizeNever.Checked))
			{
				// When the engine cannot use Never with the current output format, the choice is
				// changed to Automatic and this switch is refused, so the user sees the changed
				// setting before leaving.
				radioButtonRasterizeAutomatic.Checked = true;
				return false;
			}

			// all is ok if we've reached this point
			return true;
		}

		#endregion

		private void buttonFtpInputOptions_Click(object sender, EventArgs e)
		{
			// Same save, show, apply and reload sequence as the filter button, using the FTP
			// dialog.
			UpdateJobDataFromDialog();
			_ftpOptionsDialog.Initialize(JobProps, Engine);
			if (_ftpOptionsDialog.ShowDialog() == DialogResult.OK && _ftpOptionsDialog.ValuesModified)
			{
				_ftpOptionsDialog.ApplyChanges(JobProps);
				UpdateDialogFromJobData();
				OnValueModified();
			}
		}		
       
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the components container is disposed here; the base call handles the rest.
            if( disposing )
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }


        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.groupBoxRasterizePdfInput = new System.Windows.Forms.GroupBox();
			this.buttonModeHelp = new System.Windows.Forms.Button();
			this.radioButtonRasterizeNever = new System.Windows.Forms.RadioButton();
			this.radioButtonRasterizeAlways = new System.Windows.Forms.RadioButton();
			this.radioButtonRasterizeAutomatic = new System.Windows.Forms.RadioButton();
			this.buttonInputOptions = new System.Windows.Forms.Button();
			this.groupBoxInputFormats = new System.Windows.Forms.GroupBox();
			this.listViewInputFormats = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.checkBoxInputLockFiles = new System.Windows.Forms.CheckBox();
			this.checkBoxInputMergePages = new System.Windows.Forms.CheckBox();
			this.buttonInputBrowse = new System.Windows.Forms.Button();
			this.textBoxInputFolder = new System.Windows.Forms.TextBox();
			this.checkBoxInputDeleteEmpty = new System.Windows.Forms.CheckBox();
			this.checkBoxIncludeSubfolders = new System.Windows.Forms.CheckBox();
			this.radioButtonInputFolder = new System.Windows.Forms.RadioButton();
			this.radioButtonInputFile = new System.Windows.Forms.RadioButton();
			this.buttonInputFilter = new System.Windows.Forms.Button();
			this.buttonFtpInputOptions = new System.Windows.Forms.Button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.checkBoxInputWatch = new System.Windows.Forms.CheckBox();
			this.textBoxSeconds = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
			this.labelSeconds = new System.Windows.Forms.Label();
			this.groupBoxRasterizePdfInput.SuspendLayout();
			this.groupBoxInputFormats.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxRasterizePdfInput
			// 
			this.groupBoxRasterizePdfInput.Controls.Add(this.buttonModeHelp);
			this.groupBoxRasterizePdfInput.Controls.Add(this.radioButtonRasterizeNever);
			this.groupBoxRasterizePdfInput.Controls.Add(this.radioButtonRasterizeAlways);
			this.groupBoxRasterizePdfInput.Controls.Add(this.radioButtonRasterizeAutomatic);
			this.groupBoxRasterizePdfInput.Location = new System.Drawing.Point(7, 217);
			this.groupBoxRasterizePdfInput.Name = "groupBoxRasterizePdfInput";
			this.groupBoxRasterizePdfInput.Size = new System.Drawing.Size(212, 92);
			this.groupBoxRasterizePdfInput.TabIndex = 10;
			this.groupBoxRasterizePdfInput.TabStop = false;
			this.groupBoxRasterizePdfInput.Text = "CAP_GRP_RASTERIZE_PDF";
			// 
			// buttonModeHelp
			// 
			this.buttonModeHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonModeHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
			this.buttonModeHelp.Location = new System.Drawing.Point(170, 62);
			this.buttonModeHelp.Name = "buttonModeHelp";
			this.buttonModeHelp.Size = new System.Drawing.Size(36, 24);
			this.buttonModeHelp.TabIndex = 3;
			this.buttonModeHelp.UseVisualStyleBackColor = true;
			this.buttonModeHelp.Click += new System.EventHandler(this.buttonRasterizePdfHelp_Click);
			// 
			// radioButtonRasterizeNever
			// 
			this.radioButtonRasterizeNever.AutoSize = true;
			this.radioButtonRasterizeNever.Location = new System.Drawing.Point(12, 70);
			this.radioButtonRasterizeNever.Name = "radioButtonRasterizeNever";
			this.radioButtonRasterizeNever.Size = new System.Drawing.Size(118, 17);
			this.radioButtonRasterizeNever.TabIndex = 2;
			this.radioButtonRasterizeNever.TabStop = true;
			this.radioButtonRasterizeNever.Text = "CAP_RAD_NEVER";
			this.radioButtonRasterizeNever.UseVisualStyleBackColor = true;
			this.radioButtonRasterizeNever.CheckedChanged += new System.EventHandler(this.radioButtonRasterizeNever_CheckedChanged);
			// 
			// radioButtonRasterizeAlways
			// 
			this.radioButtonRasterizeAlways.AutoSize = true;
			this.radioButtonRasterizeAlways.Location = new System.Drawing.Point(12, 47);
			this.radioButtonRasterizeAlways.Name = "radioButtonRasterizeAlways";
			this.radioButtonRasterizeAlways.Size = new System.Drawing.Size(126, 17);
			this.radioButtonRasterizeAlways.TabIndex = 1;
			this.radioButtonRasterizeAlways.TabStop = true;
			this.radioButtonRasterizeAlways.Text = "CAP_RAD_ALWAYS";
			this.radioButtonRasterizeAlways.UseVisualStyleBackColor = true;
			this.radioButtonRasterizeAlways.CheckedChanged += new System.EventHandler(this.radioButtonRasterizeAlways_CheckedChanged);
			// 
			// radioButtonRasterizeAutomatic
			// 
			this.radioButtonRasterizeAutomatic.AutoSize = true;
			this.radioButtonRasterizeAutomatic.Location = new System.Drawing.Point(12, 24);
			this.radioButtonRasterizeAutomatic.Name = "radioButtonRasterizeAutomatic";
			this.radioButtonRasterizeAutomatic.Size = new System.Drawing.Size(111, 17);
			this.radioButtonRasterizeAutomatic.TabIndex = 0;
			this.radioButtonRasterizeAutomatic.TabStop = true;
			this.radioButtonRasterizeAutomatic.Text = "CAP_RAD_AUTO";
			this.radioButtonRasterizeAutomatic.UseVisualStyleBackColor = true;
			this.radioButtonRasterizeAutomatic.CheckedChanged += new System.EventHandler(this.radioButtonRasterizeAutomatic_CheckedChanged);
			// 
			// buttonInputOptions
			// 
			this.buttonInputOptions.Location = new System.Drawing.Point(7, 344);
			this.buttonInputOptions.Name = "buttonInputOptions";
			this.buttonInputOptions.Size = new System.Drawing.Size(166, 23);
			this.buttonInputOptions.TabIndex = 12;
			this.buttonInputOptions.Text = "CAP_BTN_INPUT_OPTIONS";
			this.buttonInputOptions.UseVisualStyleBackColor = true;
			this.buttonInputOptions.Click += new System.EventHandler(this.buttonInputOptions_Click);
			// 
			// groupBoxInputFormats
			// 
			this.groupBoxInputFormats.Controls.Add(this.listViewInputFormats);
			this.groupBoxInputFormats.Location = new System.Drawing.Point(229, 60);
			this.groupBoxInputFormats.Name = "groupBoxInputFormats";
			this.groupBoxInputFormats.Size = new System.Drawing.Size(188, 307);
			this.groupBoxInputFormats.TabIndex = 13;
			this.groupBoxInputFormats.TabStop = false;
			this.groupBoxInputFormats.Text = "CAP_GRP_INPUT_FORMATS";
			// 
			// listViewInputFormats
			// 
			this.listViewInputFormats.AutoArrange = false;
			this.listViewInputFormats.BackColor = System.Drawing.SystemColors.Window;
			this.listViewInputFormats.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewInputFormats.CheckBoxes = true;
			this.listViewInputFormats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.listViewInputFormats.Dock = System.Windows.Forms.DockStyle.Top;
			this.listViewInputFormats.HideSelection = false;
			this.listViewInputFormats.LabelWrap = false;
			this.listViewInputFormats.Location = new System.Drawing.Point(3, 16);
			this.listViewInputFormats.Name = "listViewInputFormats";
			this.listViewInputFormats.Size = new System.Drawing.Size(182, 285);
			this.listViewInputFormats.TabIndex = 0;
			this.listViewInputFormats.UseCompatibleStateImageBehavior = false;
			this.listViewInputFormats.View = System.Windows.Forms.View.SmallIcon;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 160;
			// 
			// checkBoxInputLockFiles
			// 
			this.checkBoxInputLockFiles.Location = new System.Drawing.Point(7, 119);
			this.checkBoxInputLockFiles.Name = "checkBoxInputLockFiles";
			this.checkBoxInputLockFiles.Size = new System.Drawing.Size(215, 45);
			this.checkBoxInputLockFiles.TabIndex = 8;
			this.checkBoxInputLockFiles.Text = "CAP_CHK_INPUT_LOCK_FILES";
			this.checkBoxInputLockFiles.UseVisualStyleBackColor = true;
			this.checkBoxInputLockFiles.CheckedChanged += new System.EventHandler(this.checkBoxInputLockFiles_CheckedChanged);
			// 
			// checkBoxInputMergePages
			// 
			this.checkBoxInputMergePages.Location = new System.Drawing.Point(7, 86);
			this.checkBoxInputMergePages.Name = "checkBoxInputMergePages";
			this.checkBoxInputMergePages.Size = new System.Drawing.Size(215, 40);
			this.checkBoxInputMergePages.TabIndex = 7;
			this.checkBoxInputMergePages.Text = "CAP_CHK_INPUT_MERGE_PAGES";
			this.checkBoxInputMergePages.UseVisualStyleBackColor = true;
			this.checkBoxInputMergePages.CheckedChanged += new System.EventHandler(this.checkBoxInputMergePages_CheckedChanged);
			// 
			// buttonInputBrowse
			// 
			this.buttonInputBrowse.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
			this.buttonInputBrowse.Location = new System.Drawing.Point(381, 29);
			this.buttonInputBrowse.Name = "buttonInputBrowse";
			this.buttonInputBrowse.Size = new System.Drawing.Size(36, 24);
			this.buttonInputBrowse.TabIndex = 5;
			this.buttonInputBrowse.UseVisualStyleBackColor = true;
			this.buttonInputBrowse.Click += new System.EventHandler(this.buttonInputBrowse_Click);
			// 
			// textBoxInputFolder
			// 
			this.textBoxInputFolder.AllowDrop = true;
			this.textBoxInputFolder.Location = new System.Drawing.Point(7, 31);
			this.textBoxInputFolder.Name = "textBoxInputFolder";
			this.textBoxInputFolder.Size = new System.Drawing.Size(368, 20);
			this.textBoxInputFolder.TabIndex = 4;
			this.textBoxInputFolder.TextChanged += new System.EventHandler(this.textBoxInputFolder_TextChanged);
			this.textBoxInputFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxInputFolder_Validating);
			// 
			// checkBoxInputDeleteEmpty
			// 
			this.checkBoxInputDeleteEmpty.AutoSize = true;
			this.checkBoxInputDeleteEmpty.Location = new System.Drawing.Point(273, 8);
			this.checkBoxInputDeleteEmpty.Name = "checkBoxInputDeleteEmpty";
			this.checkBoxInputDeleteEmpty.Size = new System.Drawing.Size(222, 17);
			this.checkBoxInputDeleteEmpty.TabIndex = 3;
			this.checkBoxInputDeleteEmpty.Text = "CAP_CHK_DELETE_EMPTY_FOLDERS";
			this.checkBoxInputDeleteEmpty.UseVisualStyleBackColor = true;
			this.checkBoxInputDeleteEmpty.CheckedChanged += new System.EventHandler(this.checkBoxInputDeleteEmpty_CheckedChanged);
			// 
			// checkBoxIncludeSubfolders
			// 
			this.checkBoxIncludeSubfolders.AutoSize = true;
			this.checkBoxIncludeSubfolders.Location = new System.Drawing.Point(150, 8);
			this.checkBoxIncludeSubfolders.Name = "checkBoxIncludeSubfolders";
			this.checkBoxIncludeSubfolders.Size = new System.Drawing.Size(192, 17);
			this.checkBoxIncludeSubfolders.TabIndex = 2;
			this.checkBoxIncludeSubfolders.Text = "CAP_CHK_INPUT_SUBFOLDERS";
			this.checkBoxIncludeSubfolders.UseVisualStyleBackColor = true;
			this.checkBoxIncludeSubfolders.CheckedChanged += new System.EventHandler(this.checkBoxIncludeSubfolders_CheckedChanged);
			// 
			// radioButtonInputFolder
			// 
			this.radioButtonInputFolder.AutoSize = true;
			this.radioButtonInputFolder.Location = new System.Drawing.Point(66, 7);
			this.radioButtonInputFolder.Name = "radioButtonInputFolder";
			this.radioButtonInputFolder.Size = new System.Drawing.Size(163, 17);
			this.radioButtonInputFolder.TabIndex = 1;
			this.radioButtonInputFolder.TabStop = true;
			this.radioButtonInputFolder.Text = "CAP_RAD_INPUT_FOLDER";
			this.radioButtonInputFolder.UseVisualStyleBackColor = true;
			// 
			// radioButtonInputFile
			// 
			this.radioButtonInputFile.AutoSize = true;
			this.radioButtonInputFile.Location = new System.Drawing.Point(8, 7);
			this.radioButtonInputFile.Name = "radioButtonInputFile";
			this.radioButtonInputFile.Size = new System.Drawing.Size(142, 17);
			this.radioButtonInputFile.TabIndex = 0;
			this.radioButtonInputFile.TabStop = true;
			this.radioButtonInputFile.Text = "CAP_RAD_INPUT_FILE";
			this.radioButtonInputFile.UseVisualStyleBackColor = true;
			this.radioButtonInputFile.CheckedChanged += new System.EventHandler(this.radioButtonInputFile_CheckedChanged);
			// 
			// buttonInputFilter
			// 
			this.buttonInputFilter.Location = new System.Drawing.Point(7, 315);
			this.buttonInputFilter.Name = "buttonInputFilter";
			this.buttonInputFilter.Size = new System.Drawing.Size(166, 23);
			this.buttonInputFilter.TabIndex = 11;
			this.buttonInputFilter.Text = "CAP_BTN_INPUT_FILTER";
			this.buttonInputFilter.UseVisualStyleBackColor = true;
			this.buttonInputFilter.Click += new System.EventHandler(this.buttonInputFilter_Click);
			// 
			// buttonFtpInputOptions
			// 
			this.buttonFtpInputOptions.Location = new System.Drawing.Point(7, 186);
			this.buttonFtpInputOptions.Name = "buttonFtpInputOptions";
			this.buttonFtpInputOptions.Size = new System.Drawing.Size(166, 23);
			this.buttonFtpInputOptions.TabIndex = 9;
			this.buttonFtpInputOptions.Text = "CAP_BTN_FTP_INPUT_OPTIONS";
			this.buttonFtpInputOptions.UseVisualStyleBackColor = true;
			this.buttonFtpInputOptions.Click += new System.EventHandler(this.buttonFtpInputOptions_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.checkBoxInputWatch);
			this.flowLayoutPanel1.Controls.Add(this.textBoxSeconds);
			this.flowLayoutPanel1.Controls.Add(this.labelSeconds);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 58);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(313, 28);
			this.flowLayoutPanel1.TabIndex = 6;
			// 
			// checkBoxInputWatch
			// 
			this.checkBoxInputWatch.AutoSize = true;
			this.checkBoxInputWatch.Location = new System.Drawing.Point(3, 5);
			this.checkBoxInputWatch.Margin = new System.Windows.Forms.Padding(3, 5, 0, 3);
			this.checkBoxInputWatch.Name = "checkBoxInputWatch";
			this.checkBoxInputWatch.Size = new System.Drawing.Size(160, 17);
			this.checkBoxInputWatch.TabIndex = 0;
			this.checkBoxInputWatch.Text = "CAP_CHK_INPUT_WATCH";
			this.checkBoxInputWatch.UseVisualStyleBackColor = true;
			this.checkBoxInputWatch.CheckedChanged += new System.EventHandler(this.checkBoxInputWatch_CheckedChanged);
			// 
			// textBoxSeconds
			// 
			this.textBoxSeconds.ForeColor = System.Drawing.Color.Black;
			this.textBoxSeconds.ID = "CAP_SECONDS";
			this.textBoxSeconds.Location = new System.Drawing.Point(166, 3);
			this.textBoxSeconds.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.textBoxSeconds.Max = 1000000;
			this.textBoxSeconds.Min = 1;
			this.textBoxSeconds.Name = "textBoxSeconds";
			this.textBoxSeconds.nonNegative = true;
			this.textBoxSeconds.RangeLowerBound = null;
			this.textBoxSeconds.RangeUpperBound = null;
			this.textBoxSeconds.Size = new System.Drawing.Size(39, 20);
			this.textBoxSeconds.TabIndex = 1;
			this.textBoxSeconds.Text = "1";
			this.textBoxSeconds.Value = 1;
			this.textBoxSeconds.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSeconds_Validating);
			// 
			// labelSeconds
			// 
			this.labelSeconds.AutoSize = true;
			this.labelSeconds.Location = new System.Drawing.Point(208, 6);
			this.labelSeconds.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
			this.labelSeconds.Name = "labelSeconds";
			this.labelSeconds.Size = new System.Drawing.Size(86, 13);
			this.labelSeconds.TabIndex = 2;
			this.labelSeconds.Text = "CAP_SECONDS";
			// 
			// InputTabPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxInputFormats);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.buttonFtpInputOptions);
			this.Controls.Add(this.buttonInputFilter);
			this.Controls.Add(this.groupBoxRasterizePdfInput);
			this.Controls.Add(this.buttonInputOptions);
			this.Controls.Add(this.checkBoxInputLockFiles);
			this.Controls.Add(this.checkBoxInputMergePages);
			this.Controls.Add(this.buttonInputBrowse);
			this.Controls.Add(this.textBoxInputFolder);
			this.Controls.Add(this.checkBoxInputDeleteEmpty);
			this.Controls.Add(this.checkBoxIncludeSubfolders);
			this.Controls.Add(this.radioButtonInputFolder);
			this.Controls.Add(this.radioButtonInputFile);
			this.Name = "InputTabPage";
			this.Padding = new System.Windows.Forms.Padding(4);
			this.Size = new System.Drawing.Size(427, 395);
			this.groupBoxRasterizePdfInput.ResumeLayout(false);
			this.groupBoxRasterizePdfInput.PerformLayout();
			this.groupBoxInputFormats.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

	}
}
