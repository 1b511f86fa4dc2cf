namespace Evviria.PdfCompressor.GUI
{
    partial class MainForm
    {

        #region Wind

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MenuStrip mainMenuBar;
        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem entryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;

        private System.Windows.Forms.ToolStrip mainToolStrip;
        private JobListView jobListViewAutoMode;

        private System.Windows.Forms.ToolStripButton toolStripMoveUpButton;
        private System.Windows.Forms.ToolStripButton toolStripMoveDownButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripStartOneButton;
        private System.Windows.Forms.ToolStripButton toolStripStopOneButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripStopAutoModeButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripPriorityButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripManualButton;
        private System.Windows.Forms.ToolStripButton toolStripAboutButton;
        private System.Windows.Forms.ToolStripButton toolStripNewEntryButton;
        private System.Windows.Forms.ToolStripButton toolStripEditDefaultsButton;
        private System.Windows.Forms.ToolStripButton toolStripPropertiesButton;
        private System.Windows.Forms.ToolStripButton toolStripDeleteButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripStartAllButton;
        private System.Windows.Forms.ToolStripButton toolStripStopAllButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem importJobListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appendJobListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportJobListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem priorityProcessingOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem startAllJobEntriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopAllJobEntriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem stopAutoModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem deleteAllJobEntriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem cloneJobToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportJobToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDefaultPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showToolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showStatusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gettingStartedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showCopyrightsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutPDFCompressorToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader cheadName;
        private System.Windows.Forms.ColumnHeader cheadStatus;
        private System.Windows.Forms.ColumnHeader cheadPriority;
        private System.Windows.Forms.ColumnHeader cheadInput;
        private System.Windows.Forms.ColumnHeader cheadOutput;
        private System.Windows.Forms.ColumnHeader cheadTimer;
        private System.Windows.Forms.ColumnHeader cheadOnSuccess;
        private System.Windows.Forms.ColumnHeader cheadOnFailure;
        private System.Windows.Forms.ColumnHeader cheadQuality;
        private System.Windows.Forms.ColumnHeader cheadCompatibility;
        private System.Windows.Forms.ColumnHeader cheadRecognition;
        private System.Windows.Forms.ColumnHeader cheadMinDpi;
        private System.Windows.Forms.ColumnHeader cheadMaxDpi;
        private System.Windows.Forms.ColumnHeader cheadMisc;

        private System.Windows.Forms.ColumnHeader cheadName2;
        private System.Windows.Forms.ColumnHeader cheadStatus2;
        private System.Windows.Forms.ColumnHeader cheadPriority2;
        private System.Windows.Forms.ColumnHeader cheadTimer2;
        private System.Windows.Forms.ColumnHeader cheadInput2;
        private System.Windows.Forms.ColumnHeader cheadOutput2;
        private System.Windows.Forms.ColumnHeader cheadCompatibility2;
        private System.Windows.Forms.ColumnHeader cheadOnSuccess2;
        private System.Windows.Forms.ColumnHeader cheadOnFailure2;
        private System.Windows.Forms.ColumnHeader cheadRecognition2;
        private System.Windows.Forms.ColumnHeader cheadQuality2;
        private System.Windows.Forms.ColumnHeader cheadMinDpi2;
        private System.Windows.Forms.ColumnHeader cheadMaxDpi2;
        private System.Windows.Forms.ColumnHeader cheadMisc2;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ContextMenuStrip jobEntryContextMenuStrip;
        private System.Windows.Forms.ContextMenuStrip autoJobEntryContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem startJobContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopJobContextMenuItem;
        private System.Windows.Forms.ToolStripSeparator jobEntryContextMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem deleteJobContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cloneJobJobContextMenuItem;
        private System.Windows.Forms.ToolStripSeparator jobEntryContextMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem jobPropertiesContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportJobContextMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInfo;

        // New columns
        private System.Windows.Forms.ColumnHeader cheadProgress;
        private System.Windows.Forms.ColumnHeader cheadPagesInWork;
        private System.Windows.Forms.ColumnHeader cheadPagesDone;
        private System.Windows.Forms.ColumnHeader cheadLastDocumentExported;

        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.ToolStripMenuItem addNewEntryContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDefaultPropertiesContextMenuItem;
        private System.Windows.Forms.ImageList imageListJobView;
        private System.Windows.Forms.ImageList imageListJobViewOce;
        private ProgressView StatusOverview;
        private System.Windows.Forms.ContextMenuStrip notifyIconContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem notifyIconMenuItemOpenMainWindow;
        private System.Windows.Forms.ToolStripMenuItem notifyIconMenuItemCloseMainWindow;
        private System.Windows.Forms.ToolStripMenuItem notifyIconMenuItemRemoveFromTaskbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem notifyIconMenuItemStartAll;
        private System.Windows.Forms.ToolStripMenuItem notifyIconMenuItemStopAll;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonAutoMode;
        private System.Windows.Forms.ToolStripMenuItem startJobListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startApiModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startAutoModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startJobListProcessingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startApiModeProcessingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SendSupportRequesttoolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonWizard;

        private System.Windows.Forms.ToolStripMenuItem startWizardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startCvImportWizardToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainerListView;
        private Evviria.PdfCompressor.GUI.JobListView jobListViewDefault;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSep;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMode;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSep2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLicenseInfo;

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenuBar = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importJobListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startCvImportWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appendJobListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportJobListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.priorityProcessingOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.startAllJobEntriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopAllJobEntriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.startAutoModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startJobListProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startApiModeProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopAutoModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteAllJobEntriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.entryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.cloneJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDefaultPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showToolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showStatusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gettingStartedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SendSupportRequesttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutPDFCompressorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showCopyrightsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSep = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSep2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelLicenseInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripNewEntryButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWizard = new System.Windows.Forms.ToolStripButton();
            this.toolStripEditDefaultsButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripPropertiesButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripDeleteButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMoveUpButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripMoveDownButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStartOneButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripStopOneButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStartAllButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripStopAllButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonAutoMode = new System.Windows.Forms.ToolStripDropDownButton();
            this.startJobListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startApiModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStopAutoModeButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripPriorityButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripManualButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripAboutButton = new System.Windows.Forms.ToolStripButton();
            this.jobEntryContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.startJobContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopJobContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobEntryContextMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewEntryContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cloneJobJobContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteJobContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobEntryContextMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.jobPropertiesContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDefaultPropertiesContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportJobContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoJobEntryContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageListJobView = new System.Windows.Forms.ImageList(this.components);
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.cheadProgress = new System.Windows.Forms.ColumnHeader();
            this.cheadPagesInWork = new System.Windows.Forms.ColumnHeader();
            this.cheadPagesDone = new System.Windows.Forms.ColumnHeader();
            this.cheadLastDocumentExported = new System.Windows.Forms.ColumnHeader();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.splitContainerListView = new System.Windows.Forms.SplitContainer();
            this.jobListViewDefault = new Evviria.PdfCompressor.GUI.JobListView();
            this.cheadName2 = new System.Windows.Forms.ColumnHeader();
            this.cheadStatus2 = new System.Windows.Forms.ColumnHeader();
            this.cheadPriority2 = new System.Windows.Forms.ColumnHeader();
            this.cheadTimer2 = new System.Windows.Forms.ColumnHeader();
            this.cheadInput2 = new System.Windows.Forms.ColumnHeader();
            this.cheadOutput2 = new System.Windows.Forms.ColumnHeader();
            this.cheadCompatibility2 = new System.Windows.Forms.ColumnHeader();
            this.cheadOnSuccess2 = new System.Windows.Forms.ColumnHeader();
            this.cheadOnFailure2 = new System.Windows.Forms.ColumnHeader();
            this.cheadRecognition2 = new System.Windows.Forms.ColumnHeader();
            this.cheadQuality2 = new System.Windows.Forms.ColumnHeader();
            this.cheadMinDpi2 = new System.Windows.Forms.ColumnHeader();
            this.cheadMaxDpi2 = new System.Windows.Forms.ColumnHeader();
            this.cheadMisc2 = new System.Windows.Forms.ColumnHeader();
            this.jobListViewAutoMode = new Evviria.PdfCompressor.GUI.JobListView();
            this.cheadName = new System.Windows.Forms.ColumnHeader();
            this.cheadStatus = new System.Windows.Forms.ColumnHeader();
            this.cheadPriority = new System.Windows.Forms.ColumnHeader();
            this.cheadTimer = new System.Windows.Forms.ColumnHeader();
            this.cheadInput = new System.Windows.Forms.ColumnHeader();
            this.cheadOutput = new System.Windows.Forms.ColumnHeader();
            this.cheadCompatibility = new System.Windows.Forms.ColumnHeader();
            this.cheadOnSuccess = new System.Windows.Forms.ColumnHeader();
            this.cheadOnFailure = new System.Windows.Forms.ColumnHeader();
            this.cheadRecognition = new System.Windows.Forms.ColumnHeader();
            this.cheadQuality = new System.Windows.Forms.ColumnHeader();
            this.cheadMinDpi = new System.Windows.Forms.ColumnHeader();
            this.cheadMaxDpi = new System.Windows.Forms.ColumnHeader();
            this.cheadMisc = new System.Windows.Forms.ColumnHeader();
            this.StatusOverview = new Evviria.PdfCompressor.GUI.ProgressView();
            this.imageListJobViewOce = new System.Windows.Forms.ImageList(this.components);
            this.notifyIconContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.notifyIconMenuItemOpenMainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIconMenuItemCloseMainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIconMenuItemRemoveFromTaskbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.notifyIconMenuItemStartAll = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIconMenuItemStopAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuBar.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.jobEntryContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerListView)).BeginInit();
            this.splitContainerListView.Panel1.SuspendLayout();
            this.splitContainerListView.Panel2.SuspendLayout();
            this.splitContainerListView.SuspendLayout();
            this.notifyIconContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuBar
            // 
            this.mainMenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.entryToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuBar.Location = new System.Drawing.Point(0, 0);
            this.mainMenuBar.Name = "mainMenuBar";
            this.mainMenuBar.Size = new System.Drawing.Size(908, 24);
            this.mainMenuBar.TabIndex = 2;
            this.mainMenuBar.TabStop = true;
            this.mainMenuBar.Text = "mainMenuBar";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importJobListToolStripMenuItem,
            this.startCvImportWizardToolStripMenuItem,
            this.appendJobListToolStripMenuItem,
            this.exportJobListToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.priorityProcessingOrderToolStripMenuItem,
            this.toolStripSeparator11,
            this.startAllJobEntriesToolStripMenuItem,
            this.stopAllJobEntriesToolStripMenuItem,
            this.toolStripSeparator7,
            this.startAutoModeToolStripMenuItem,
            this.stopAutoModeToolStripMenuItem,
            this.toolStripSeparator9,
            this.deleteAllJobEntriesToolStripMenuItem,
            this.toolStripSeparator10,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.fileToolStripMenuItem.Text = "CAP_FILE";
            // 
            // importJobListToolStripMenuItem
            // 
            this.importJobListToolStripMenuItem.Name = "importJobListToolStripMenuItem";
            this.importJobListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.importJobListToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.importJobListToolStripMenuItem.Text = "CAP_IMPORT_JOB_LIST";
            this.importJobListToolStripMenuItem.Click += new System.EventHandler(this.importJobListToolStripMenuItem_Click);
            // 
            // startCvImportWizardToolStripMenuItem
            // 
            this.startCvImportWizardToolStripMenuItem.Name = "startCvImportWizardToolStripMenuItem";
            this.startCvImportWizardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.startCvImportWizardToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.startCvImportWizardToolStripMenuItem.Text = "CAP_IMPORT_CV_JOBS";
            this.startCvImportWizardToolStripMenuItem.Click += new System.EventHandler(this.importCvJobsMenuItem_Click);
            // 
            // appendJobListToolStripMenuItem
            // 
            this.appendJobListToolStripMenuItem.Name = "appendJobListToolStripMenuItem";
            this.appendJobListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.appendJobListToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.appendJobListToolStripMenuItem.Text = "CAP_APPEND_JOB_LIST";
            this.appendJobListToolStripMenuItem.Click += new System.EventHandler(this.appendJobListToolStripMenuItem_Click);
            // 
            // exportJobListToolStripMenuItem
            // 
            this.exportJobListToolStripMenuItem.Name = "exportJobListToolStripMenuItem";
            this.exportJobListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.exportJobListToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.exportJobListToolStripMenuItem.Text = "CAP_EXPORT_JOB_LIST";
            this.exportJobListToolStripMenuItem.Click += new System.EventHandler(this.exportJobListToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.optionsToolStripMenuItem.Text = "CAP_OPTIONS_MENU";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // priorityProcessingOrderToolStripMenuItem
            // 
            this.priorityProcessingOrderToolStripMenuItem.CheckOnClick = true;
            this.priorityProcessingOrderToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.List_NumberedHS;
            this.priorityProcessingOrderToolStripMenuItem.Name = "priorityProcessingOrderToolStripMenuItem";
            this.priorityProcessingOrderToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.priorityProcessingOrderToolStripMenuItem.Text = "CAP_PRIORITY_PROCESSING_ORDER";
            this.priorityProcessingOrderToolStripMenuItem.CheckedChanged += new System.EventHandler(this.priorityProcessingOrderToolStripMenuItem_CheckedChanged);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(278, 6);
            // 
            // startAllJobEntriesToolStripMenuItem
            // 
            this.startAllJobEntriesToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStartAll_16x16;
            this.startAllJobEntriesToolStripMenuItem.Name = "startAllJobEntriesToolStripMenuItem";
            this.startAllJobEntriesToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.startAllJobEntriesToolStripMenuItem.Text = "CAP_START_ALL_JOB_ENTRIES";
            this.startAllJobEntriesToolStripMenuItem.Click += new System.EventHandler(this.startAllJobEntriesToolStripMenuItem_Click);
            // 
            // stopAllJobEntriesToolStripMenuItem
            // 
            this.stopAllJobEntriesToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStopAll_16x16;
            this.stopAllJobEntriesToolStripMenuItem.Name = "stopAllJobEntriesToolStripMenuItem";
            this.stopAllJobEntriesToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.stopAllJobEntriesToolStripMenuItem.Text = "CAP_STOP_ALL_JOB_ENTRIES";
            this.stopAllJobEntriesToolStripMenuItem.Click += new System.EventHandler(this.stopAllJobEntriesToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(278, 6);
            // 
            // startAutoModeToolStripMenuItem
            // 
            this.startAutoModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startJobListProcessingToolStripMenuItem,
            this.startApiModeProcessingToolStripMenuItem});
            this.startAutoModeToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.StartJoblist;
            this.startAutoModeToolStripMenuItem.Name = "startAutoModeToolStripMenuItem";
            this.startAutoModeToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.startAutoModeToolStripMenuItem.Text = "CAP_START_AUTOMATIC_PROCESSING";
            // 
            // startJobListProcessingToolStripMenuItem
            // 
            this.startJobListProcessingToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.StartJoblist;
            this.startJobListProcessingToolStripMenuItem.Name = "startJobListProcessingToolStripMenuItem";
            this.startJobListProcessingToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.startJobListProcessingToolStripMenuItem.Text = "CAP_START_JOB_LIST_PROCESSING";
            this.startJobListProcessingToolStripMenuItem.Click += new System.EventHandler(this.startJobListProcessingToolStripMenuItem_Click);
            // 
            // startApiModeProcessingToolStripMenuItem
            // 
            this.startApiModeProcessingToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.StartApiMode;
            this.startApiModeProcessingToolStripMenuItem.Name = "startApiModeProcessingToolStripMenuItem";
            this.startApiModeProcessingToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.startApiModeProcessingToolStripMenuItem.Text = "CAP_START_API_MODE_PROCESSING";
            this.startApiModeProcessingToolStripMenuItem.Click += new System.EventHandler(this.startApiModeProcessingToolStripMenuItem_Click);
            // 
            // stopAutoModeToolStripMenuItem
            // 
            this.stopAutoModeToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.StopJoblist;
            this.stopAutoModeToolStripMenuItem.Name = "stopAutoModeToolStripMenuItem";
            this.stopAutoModeToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.stopAutoModeToolStripMenuItem.Text = "CAP_STOP_AUTOMATIC_PROCESSING";
            this.stopAutoModeToolStripMenuItem.Click += new System.EventHandler(this.stopAutoModeToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(278, 6);
            // 
            // deleteAllJobEntriesToolStripMenuItem
            // 
            this.deleteAllJobEntriesToolStripMenuItem.Name = "deleteAllJobEntriesToolStripMenuItem";
            this.deleteAllJobEntriesToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.deleteAllJobEntriesToolStripMenuItem.Text = "CAP_DELETE_ALL_JOB_ENTRIES";
            this.deleteAllJobEntriesToolStripMenuItem.Click += new System.EventHandler(this.deleteAllJobEntriesToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(278, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.exitToolStripMenuItem.Text = "CAP_EXIT";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // entryToolStripMenuItem
            // 
            this.entryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.toolStripSeparator12,
            this.propertiesToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.toolStripSeparator13,
            this.cloneJobToolStripMenuItem,
            this.exportJobToolStripMenuItem,
            this.addNewEntryToolStripMenuItem,
            this.startWizardToolStripMenuItem,
            this.editDefaultPropertiesToolStripMenuItem});
            this.entryToolStripMenuItem.Name = "entryToolStripMenuItem";
            this.entryToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.entryToolStripMenuItem.Text = "CAP_ENTRY";
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStart_16x16;
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.startToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.startToolStripMenuItem.Text = "CAP_START";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStop_16x16;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.stopToolStripMenuItem.Text = "CAP_STOP";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(281, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.JobProperties_16x16;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.propertiesToolStripMenuItem.Text = "CAP_PROPERTIES";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Trashcan_16x16;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.deleteToolStripMenuItem.Text = "CAP_DELETE";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ArrowUp_16x16;
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.moveUpToolStripMenuItem.Text = "CAP_MOVE_UP";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ArrowDown_16x16;
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.moveDownToolStripMenuItem.Text = "CAP_MOVE_DOWN";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(281, 6);
            // 
            // cloneJobToolStripMenuItem
            // 
            this.cloneJobToolStripMenuItem.Name = "cloneJobToolStripMenuItem";
            this.cloneJobToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cloneJobToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.cloneJobToolStripMenuItem.Text = "CAP_CLONE_JOB";
            this.cloneJobToolStripMenuItem.Click += new System.EventHandler(this.cloneJobToolStripMenuItem_Click);
            // 
            // exportJobToolStripMenuItem
            // 
            this.exportJobToolStripMenuItem.Name = "exportJobToolStripMenuItem";
            this.exportJobToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.exportJobToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.exportJobToolStripMenuItem.Text = "CAP_EXPORT_JOB";
            this.exportJobToolStripMenuItem.Click += new System.EventHandler(this.exportJobToolStripMenuItem_Click);
            // 
            // addNewEntryToolStripMenuItem
            // 
            this.addNewEntryToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.CreateJob_16x16;
            this.addNewEntryToolStripMenuItem.Name = "addNewEntryToolStripMenuItem";
            this.addNewEntryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.addNewEntryToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.addNewEntryToolStripMenuItem.Text = "CAP_ADD_NEW_ENTRY";
            this.addNewEntryToolStripMenuItem.Click += new System.EventHandler(this.addNewEntryToolStripMenuItem_Click);
            // 
            // startWizardToolStripMenuItem
            // 
            this.startWizardToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.CreateJobWizard_16x16;
            this.startWizardToolStripMenuItem.Name = "startWizardToolStripMenuItem";
            this.startWizardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.startWizardToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.startWizardToolStripMenuItem.Text = "CAP_START_WIZARD";
            this.startWizardToolStripMenuItem.Click += new System.EventHandler(this.startWizardToolStripMenuItem_Click);
            // 
            // editDefaultPropertiesToolStripMenuItem
            // 
            this.editDefaultPropertiesToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.JobDefaultProperties_16x16;
            this.editDefaultPropertiesToolStripMenuItem.Name = "editDefaultPropertiesToolStripMenuItem";
            this.editDefaultPropertiesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.editDefaultPropertiesToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.editDefaultPropertiesToolStripMenuItem.Text = "CAP_EDIT_DEFAULT_PROPERTIES";
            this.editDefaultPropertiesToolStripMenuItem.Click += new System.EventHandler(this.editDefaultPropertiesToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolBarToolStripMenuItem,
            this.showStatusBarToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.viewToolStripMenuItem.Text = "CAP_VIEW";
            // 
            // showToolBarToolStripMenuItem
            // 
            this.showToolBarToolStripMenuItem.Checked = true;
            this.showToolBarToolStripMenuItem.CheckOnClick = true;
            this.showToolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showToolBarToolStripMenuItem.Name = "showToolBarToolStripMenuItem";
            this.showToolBarToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.showToolBarToolStripMenuItem.Text = "CAP_TOOLBAR";
            this.showToolBarToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showToolBarToolStripMenuItem_CheckedChanged);
            // 
            // showStatusBarToolStripMenuItem
            // 
            this.showStatusBarToolStripMenuItem.Checked = true;
            this.showStatusBarToolStripMenuItem.CheckOnClick = true;
            this.showStatusBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showStatusBarToolStripMenuItem.Name = "showStatusBarToolStripMenuItem";
            this.showStatusBarToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.showStatusBarToolStripMenuItem.Text = "CAP_STATUS_BAR";
            this.showStatusBarToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showStatusBarToolStripMenuItem_CheckedChanged);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gettingStartedToolStripMenuItem,
            this.openManualToolStripMenuItem,
            this.SendSupportRequesttoolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.aboutPDFCompressorToolStripMenuItem,
            this.showCopyrightsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.helpToolStripMenuItem.Text = "CAP_HELP";
            // 
            // gettingStartedToolStripMenuItem
            // 
            this.gettingStartedToolStripMenuItem.Name = "gettingStartedToolStripMenuItem";
            this.gettingStartedToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.gettingStartedToolStripMenuItem.Text = "CAP_GETTING_STARTED";
            this.gettingStartedToolStripMenuItem.Click += new System.EventHandler(this.gettingStartedToolStripMenuItem_Click);
            // 
            // openManualToolStripMenuItem
            // 
            this.openManualToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.openManualToolStripMenuItem.Name = "openManualToolStripMenuItem";
            this.openManualToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.openManualToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.openManualToolStripMenuItem.Text = "CAP_OPEN_MANUAL";
            this.openManualToolStripMenuItem.Click += new System.EventHandler(this.openManualToolStripMenuItem_Click);
            // 
            // SendSupportRequesttoolStripMenuItem
            // 
            this.SendSupportRequesttoolStripMenuItem.Name = "SendSupportRequesttoolStripMenuItem";
            this.SendSupportRequesttoolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.SendSupportRequesttoolStripMenuItem.Text = "CAP_BTN_CREATE_SUPPORT_REQUEST";
            this.SendSupportRequesttoolStripMenuItem.Click += new System.EventHandler(this.SendSupportRequesttoolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "CAP_CHECK_FOR_UPDATES";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // aboutPDFCompressorToolStripMenuItem
            // 
            this.aboutPDFCompressorToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.InfoButton_16x16;
            this.aboutPDFCompressorToolStripMenuItem.Name = "aboutPDFCompressorToolStripMenuItem";
            this.aboutPDFCompressorToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.aboutPDFCompressorToolStripMenuItem.Text = "CAP_ABOUT";
            this.aboutPDFCompressorToolStripMenuItem.Click += new System.EventHandler(this.aboutPDFCompressorToolStripMenuItem_Click);
            // 
            // showCopyrightsToolStripMenuItem
            // 
            this.showCopyrightsToolStripMenuItem.Name = "showCopyrightsToolStripMenuItem";
            this.showCopyrightsToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.showCopyrightsToolStripMenuItem.Text = "CAP_SHOW_COPYRIGHTS";
            this.showCopyrightsToolStripMenuItem.Click += new System.EventHandler(this.showCopyrightsToolStripMenuItem_Click);
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMode,
            this.toolStripStatusLabelSep,
            this.toolStripStatusLabelInfo,
            this.toolStripStatusLabelSep2,
            this.toolStripStatusLabelLicenseInfo});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 420);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Size = new System.Drawing.Size(908, 22);
            this.mainStatusStrip.TabIndex = 1;
            this.mainStatusStrip.Text = "mainStatusStrip";
            // 
            // toolStripStatusLabelMode
            // 
            this.toolStripStatusLabelMode.Name = "toolStripStatusLabelMode";
            this.toolStripStatusLabelMode.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelSep
            // 
            this.toolStripStatusLabelSep.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabelSep.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.toolStripStatusLabelSep.Name = "toolStripStatusLabelSep";
            this.toolStripStatusLabelSep.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            this.toolStripStatusLabelInfo.Size = new System.Drawing.Size(104, 17);
            this.toolStripStatusLabelInfo.Text = "CAP_INITIALIZING";
            // 
            // toolStripStatusLabelSep2
            // 
            this.toolStripStatusLabelSep2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabelSep2.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.toolStripStatusLabelSep2.Name = "toolStripStatusLabelSep2";
            this.toolStripStatusLabelSep2.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabelLicenseInfo
            // 
            this.toolStripStatusLabelLicenseInfo.DoubleClickEnabled = true;
            this.toolStripStatusLabelLicenseInfo.Name = "toolStripStatusLabelLicenseInfo";
            this.toolStripStatusLabelLicenseInfo.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabelLicenseInfo.DoubleClick += new System.EventHandler(this.toolStripStatusLabelLicenseInfo_DoubleClick);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripNewEntryButton,
            this.toolStripButtonWizard,
            this.toolStripEditDefaultsButton,
            this.toolStripPropertiesButton,
            this.toolStripDeleteButton,
            this.toolStripSeparator5,
            this.toolStripMoveUpButton,
            this.toolStripMoveDownButton,
            this.toolStripSeparator1,
            this.toolStripStartOneButton,
            this.toolStripStopOneButton,
            this.toolStripSeparator2,
            this.toolStripStartAllButton,
            this.toolStripStopAllButton,
            this.toolStripSeparator6,
            this.toolStripDropDownButtonAutoMode,
            this.toolStripStopAutoModeButton,
            this.toolStripSeparator3,
            this.toolStripPriorityButton,
            this.toolStripSeparator4,
            this.toolStripManualButton,
            this.toolStripAboutButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.ShowItemToolTips = true;
            this.mainToolStrip.Size = new System.Drawing.Size(908, 25);
            this.mainToolStrip.TabIndex = 3;
            this.mainToolStrip.TabStop = true;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // toolStripNewEntryButton
            // 
            this.toolStripNewEntryButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripNewEntryButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripNewEntryButton.Image")));
            this.toolStripNewEntryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripNewEntryButton.Name = "toolStripNewEntryButton";
            this.toolStripNewEntryButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripNewEntryButton.Text = "CAP_ADD_NEW_ENTRY";
            this.toolStripNewEntryButton.Click += new System.EventHandler(this.toolStripAddEntryButton_Click);
            // 
            // toolStripButtonWizard
            // 
            this.toolStripButtonWizard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWizard.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.CreateJobWizard_16x16;
            this.toolStripButtonWizard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWizard.Name = "toolStripButtonWizard";
            this.toolStripButtonWizard.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonWizard.Text = "CAP_START_WIZARD";
            this.toolStripButtonWizard.Click += new System.EventHandler(this.toolStripButtonWizard_Click);
            // 
            // toolStripEditDefaultsButton
            // 
            this.toolStripEditDefaultsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripEditDefaultsButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripEditDefaultsButton.Image")));
            this.toolStripEditDefaultsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripEditDefaultsButton.Name = "toolStripEditDefaultsButton";
            this.toolStripEditDefaultsButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripEditDefaultsButton.Text = "CAP_EDIT_DEFAULT_PROPERTIES";
            this.toolStripEditDefaultsButton.Click += new System.EventHandler(this.toolStripEditDefaultsButton_Click);
            // 
            // toolStripPropertiesButton
            // 
            this.toolStripPropertiesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPropertiesButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPropertiesButton.Image")));
            this.toolStripPropertiesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPropertiesButton.Name = "toolStripPropertiesButton";
            this.toolStripPropertiesButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripPropertiesButton.Text = "CAP_PROPERTIES";
            this.toolStripPropertiesButton.Click += new System.EventHandler(this.toolStripPropertiesButton_Click);
            // 
            // toolStripDeleteButton
            // 
            this.toolStripDeleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDeleteButton.Image")));
            this.toolStripDeleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDeleteButton.Name = "toolStripDeleteButton";
            this.toolStripDeleteButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripDeleteButton.Text = "CAP_DELETE";
            this.toolStripDeleteButton.Click += new System.EventHandler(this.toolStripDeleteButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripMoveUpButton
            // 
            this.toolStripMoveUpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMoveUpButton.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ArrowUp_16x16;
            this.toolStripMoveUpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMoveUpButton.Name = "toolStripMoveUpButton";
            this.toolStripMoveUpButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripMoveUpButton.Text = "CAP_MOVE_UP";
            this.toolStripMoveUpButton.Click += new System.EventHandler(this.toolStripMoveUpButton_Click);
            // 
            // toolStripMoveDownButton
            // 
            this.toolStripMoveDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMoveDownButton.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ArrowDown_16x16;
            this.toolStripMoveDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMoveDownButton.Name = "toolStripMoveDownButton";
            this.toolStripMoveDownButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripMoveDownButton.Text = "CAP_MOVE_DOWN";
            this.toolStripMoveDownButton.Click += new System.EventHandler(this.toolStripMoveDownButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripStartOneButton
            // 
            this.toolStripStartOneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStartOneButton.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStart_16x16;
            this.toolStripStartOneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStartOneButton.Name = "toolStripStartOneButton";
            this.toolStripStartOneButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripStartOneButton.Text = "CAP_START";
            this.toolStripStartOneButton.Click += new System.EventHandler(this.toolStripStartOneButton_Click);
            // 
            // toolStripStopOneButton
            // 
            this.toolStripStopOneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStopOneButton.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStop_16x16;
            this.toolStripStopOneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStopOneButton.Name = "toolStripStopOneButton";
            this.toolStripStopOneButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripStopOneButton.Text = "CAP_STOP";
            this.toolStripStopOneButton.Click += new System.EventHandler(this.toolStripStopOneButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripStartAllButton
            // 
            this.toolStripStartAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStartAllButton.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStartAll_16x16;
            this.toolStripStartAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStartAllButton.Name = "toolStripStartAllButton";
            this.toolStripStartAllButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripStartAllButton.Text = "CAP_START_ALL_JOB_ENTRIES";
            this.toolStripStartAllButton.Click += new System.EventHandler(this.toolStripStartAllButton_Click);
            // 
            // toolStripStopAllButton
            // 
            this.toolStripStopAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStopAllButton.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStopAll_16x16;
            this.toolStripStopAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStopAllButton.Name = "toolStripStopAllButton";
            this.toolStripStopAllButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripStopAllButton.Text = "CAP_STOP_ALL_JOB_ENTRIES";
            this.toolStripStopAllButton.Click += new System.EventHandler(this.toolStripStopAllButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButtonAutoMode
            // 
            this.toolStripDropDownButtonAutoMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonAutoMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startJobListToolStripMenuItem,
            this.startApiModeToolStripMenuItem});
            this.toolStripDropDownButtonAutoMode.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.StartJoblist;
            this.toolStripDropDownButtonAutoMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonAutoMode.Name = "toolStripDropDownButtonAutoMode";
            this.toolStripDropDownButtonAutoMode.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButtonAutoMode.Text = "CAP_START_JOB_LIST_PROCESSING";
            // 
            // startJobListToolStripMenuItem
            // 
            this.startJobListToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.StartJoblist;
            this.startJobListToolStripMenuItem.Name = "startJobListToolStripMenuItem";
            this.startJobListToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.startJobListToolStripMenuItem.Text = "CAP_START_JOB_LIST_PROCESSING";
            this.startJobListToolStripMenuItem.Click += new System.EventHandler(this.startJobListProcessingToolStripMenuItem_Click);
            // 
            // startApiModeToolStripMenuItem
            // 
            this.startApiModeToolStripMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.StartApiMode;
            this.startApiModeToolStripMenuItem.Name = "startApiModeToolStripMenuItem";
            this.startApiModeToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.startApiModeToolStripMenuItem.Text = "CAP_START_API_MODE_PROCESSING";
            this.startApiModeToolStripMenuItem.Click += new System.EventHandler(this.startApiModeProcessingToolStripMenuItem_Click);
            // 
            // toolStripStopAutoModeButton
            // 
            this.toolStripStopAutoModeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStopAutoModeButton.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.StopJoblist;
            this.toolStripStopAutoModeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStopAutoModeButton.Name = "toolStripStopAutoModeButton";
            this.toolStripStopAutoModeButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripStopAutoModeButton.Text = "CAP_STOP_JOB_LIST_PROCESSING";
            this.toolStripStopAutoModeButton.Click += new System.EventHandler(this.stopAutoModeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripPriorityButton
            // 
            this.toolStripPriorityButton.CheckOnClick = true;
            this.toolStripPriorityButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPriorityButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPriorityButton.Image")));
            this.toolStripPriorityButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPriorityButton.Name = "toolStripPriorityButton";
            this.toolStripPriorityButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripPriorityButton.Text = "CAP_PRIORITY_PROCESSING_ORDER";
            this.toolStripPriorityButton.CheckedChanged += new System.EventHandler(this.toolStripPriorityButton_CheckedChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripManualButton
            // 
            this.toolStripManualButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripManualButton.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.toolStripManualButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripManualButton.Name = "toolStripManualButton";
            this.toolStripManualButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripManualButton.Text = "CAP_OPEN_MANUAL";
            this.toolStripManualButton.Click += new System.EventHandler(this.toolStripManualButton_Click);
            // 
            // toolStripAboutButton
            // 
            this.toolStripAboutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAboutButton.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.InfoButton_16x16;
            this.toolStripAboutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAboutButton.Name = "toolStripAboutButton";
            this.toolStripAboutButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripAboutButton.Text = "CAP_ABOUT";
            this.toolStripAboutButton.Click += new System.EventHandler(this.toolStripAboutButton_Click);
            // 
            // jobEntryContextMenuStrip
            // 
            this.jobEntryContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startJobContextMenuItem,
            this.stopJobContextMenuItem,
            this.jobEntryContextMenuSeparator1,
            this.addNewEntryContextMenuItem,
            this.cloneJobJobContextMenuItem,
            this.deleteJobContextMenuItem,
            this.jobEntryContextMenuSeparator2,
            this.jobPropertiesContextMenuItem,
            this.editDefaultPropertiesContextMenuItem,
            this.exportJobContextMenuItem});
            this.jobEntryContextMenuStrip.Name = "jobEntryContextMenuStrip";
            this.jobEntryContextMenuStrip.Size = new System.Drawing.Size(248, 192);
            // 
            // startJobContextMenuItem
            // 
            this.startJobContextMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStart_16x16;
            this.startJobContextMenuItem.Name = "startJobContextMenuItem";
            this.startJobContextMenuItem.Size = new System.Drawing.Size(247, 22);
            this.startJobContextMenuItem.Text = "CAP_START";
            this.startJobContextMenuItem.Click += new System.EventHandler(this.startJobContextMenuItem_Click);
            // 
            // stopJobContextMenuItem
            // 
            this.stopJobContextMenuItem.Enabled = false;
            this.stopJobContextMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ButtonStop_16x16;
            this.stopJobContextMenuItem.Name = "stopJobContextMenuItem";
            this.stopJobContextMenuItem.Size = new System.Drawing.Size(247, 22);
            this.stopJobContextMenuItem.Text = "CAP_STOP";
            this.stopJobContextMenuItem.Click += new System.EventHandler(this.stopJobContextMenuItem_Click);
            // 
            // jobEntryContextMenuSeparator1
            // 
            this.jobEntryContextMenuSeparator1.Name = "jobEntryContextMenuSeparator1";
            this.jobEntryContextMenuSeparator1.Size = new System.Drawing.Size(244, 6);
            // 
            // addNewEntryContextMenuItem
            // 
            this.addNewEntryContextMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.CreateJob_16x16;
            this.addNewEntryContextMenuItem.Name = "addNewEntryContextMenuItem";
            this.addNewEntryContextMenuItem.Size = new System.Drawing.Size(247, 22);
            this.addNewEntryContextMenuItem.Text = "CAP_ADD_NEW_ENTRY";
            this.addNewEntryContextMenuItem.Click += new System.EventHandler(this.addJobContextMenuItem_Click);
            // 
            // cloneJobJobContextMenuItem
            // 
            this.cloneJobJobContextMenuItem.Name = "cloneJobJobContextMenuItem";
            this.cloneJobJobContextMenuItem.Size = new System.Drawing.Size(247, 22);
            this.cloneJobJobContextMenuItem.Text = "CAP_CLONE_JOB";
            this.cloneJobJobContextMenuItem.Click += new System.EventHandler(this.cloneJobContextMenuItem_Click);
            // 
            // deleteJobContextMenuItem
            // 
            this.deleteJobContextMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Trashcan_16x16;
            this.deleteJobContextMenuItem.Name = "deleteJobContextMenuItem";
            this.deleteJobContextMenuItem.Size = new System.Drawing.Size(247, 22);
            this.deleteJobContextMenuItem.Text = "CAP_DELETE";
            this.deleteJobContextMenuItem.Click += new System.EventHandler(this.deleteJobContextMenuItem_Click);
            // 
            // jobEntryContextMenuSeparator2
            // 
            this.jobEntryContextMenuSeparator2.Name = "jobEntryContextMenuSeparator2";
            this.jobEntryContextMenuSeparator2.Size = new System.Drawing.Size(244, 6);
            // 
            // jobPropertiesContextMenuItem
            // 
            this.jobPropertiesContextMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.JobProperties_16x16;
            this.jobPropertiesContextMenuItem.Name = "jobPropertiesContextMenuItem";
            this.jobPropertiesContextMenuItem.Size = new System.Drawing.Size(247, 22);
            this.jobPropertiesContextMenuItem.Text = "CAP_PROPERTIES";
            this.jobPropertiesContextMenuItem.Click += new System.EventHandler(this.jobPropertiesContextMenuItem_Click);
            // 
            // editDefaultPropertiesContextMenuItem
            // 
            this.editDefaultPropertiesContextMenuItem.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.JobDefaultProperties_16x16;
            this.editDefaultPropertiesContextMenuItem.Name = "editDefaultPropertiesContextMenuItem";
            this.editDefaultPropertiesContextMenuItem.Size = new System.Drawing.Size(247, 22);
            this.editDefaultPropertiesContextMenuItem.Text = "CAP_EDIT_DEFAULT_PROPERTIES";
            this.editDefaultPropertiesContextMenuItem.Click += new System.EventHandler(this.editDefaultPropertiesContextMenuItem_Click);
            // 
            // exportJobContextMenuItem
            // 
            this.exportJobContextMenuItem.Name = "exportJobContextMenuItem";
            this.exportJobContextMenuItem.Size = new System.Drawing.Size(247, 22);
            this.exportJobContextMenuItem.Text = "CAP_EXPORT_JOB";
            this.exportJobContextMenuItem.Click += new System.EventHandler(this.exportJobContextMenuItem_Click);
            // 
            // autoJobEntryContextMenuStrip
            // 
            this.autoJobEntryContextMenuStrip.Name = "autoJobEntryContextMenuStrip";
            this.autoJobEntryContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // imageListJobView
            // 
            this.imageListJobView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListJobView.ImageStream")));
            this.imageListJobView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListJobView.Images.SetKeyName(0, "Folder.ico");
            this.imageListJobView.Images.SetKeyName(1, "FolderTimer.ico");
            this.imageListJobView.Images.SetKeyName(2, "File.ico");
            this.imageListJobView.Images.SetKeyName(3, "FileTimer.ico");
            this.imageListJobView.Images.SetKeyName(4, "PdfCompressorStopped.ico");
            this.imageListJobView.Images.SetKeyName(5, "PdfCompressorIdle.ico");
            this.imageListJobView.Images.SetKeyName(6, "PdfCompressorNoService.ico");
            this.imageListJobView.Images.SetKeyName(7, "PdfCompressorOrange.ico");
            this.imageListJobView.Images.SetKeyName(8, "PdfCompressorPaused.ico");
            this.imageListJobView.Images.SetKeyName(9, "PdfCompressorWorking.ico");
            this.imageListJobView.Images.SetKeyName(10, "PdfCompressorStopping.ico");
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel.Text = "Connected";
            // 
            // cheadProgress
            // 
            this.cheadProgress.Text = "Progress";
            this.cheadProgress.Width = 118;
            // 
            // cheadPagesInWork
            // 
            this.cheadPagesInWork.Text = "Pages In Work";
            this.cheadPagesInWork.Width = 91;
            // 
            // cheadPagesDone
            // 
            this.cheadPagesDone.Text = "Pages Done";
            this.cheadPagesDone.Width = 80;
            // 
            // cheadLastDocumentExported
            // 
            this.cheadLastDocumentExported.Text = "Last Document Exported";
            this.cheadLastDocumentExported.Width = 600;
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 49);
            this.mainSplitContainer.Name = "mainSplitContainer";
            this.mainSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.splitContainerListView);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.StatusOverview);
            this.mainSplitContainer.Size = new System.Drawing.Size(908, 371);
            this.mainSplitContainer.SplitterDistance = 230;
            this.mainSplitContainer.TabIndex = 0;
            // 
            // splitContainerListView
            // 
            this.splitContainerListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerListView.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerListView.Location = new System.Drawing.Point(0, 0);
            this.splitContainerListView.Name = "splitContainerListView";
            this.splitContainerListView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerListView.Panel1
            // 
            this.splitContainerListView.Panel1.Controls.Add(this.jobListViewDefault);
            // 
            // splitContainerListView.Panel2
            // 
            this.splitContainerListView.Panel2.Controls.Add(this.jobListViewAutoMode);
            this.splitContainerListView.Size = new System.Drawing.Size(908, 230);
            this.splitContainerListView.SplitterDistance = 111;
            this.splitContainerListView.TabIndex = 1;
            // 
            // jobListViewDefault
            // 
            this.jobListViewDefault.AllowDrop = true;
            this.jobListViewDefault.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cheadName2,
            this.cheadStatus2,
            this.cheadPriority2,
            this.cheadTimer2,
            this.cheadInput2,
            this.cheadOutput2,
            this.cheadCompatibility2,
            this.cheadOnSuccess2,
            this.cheadOnFailure2,
            this.cheadRecognition2,
            this.cheadQuality2,
            this.cheadMinDpi2,
            this.cheadMaxDpi2,
            this.cheadMisc2});
            this.jobListViewDefault.ContextMenuStrip = this.jobEntryContextMenuStrip;
            this.jobListViewDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jobListViewDefault.FullRowSelect = true;
            this.jobListViewDefault.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.jobListViewDefault.HideSelection = false;
            this.jobListViewDefault.Location = new System.Drawing.Point(0, 0);
            this.jobListViewDefault.MultiSelect = false;
            this.jobListViewDefault.Name = "jobListViewDefault";
            this.jobListViewDefault.Size = new System.Drawing.Size(908, 111);
            this.jobListViewDefault.SmallImageList = this.imageListJobView;
            this.jobListViewDefault.TabIndex = 1;
            this.jobListViewDefault.UseCompatibleStateImageBehavior = false;
            this.jobListViewDefault.View = System.Windows.Forms.View.Details;
            // 
            // cheadName2
            // 
            this.cheadName2.Text = "CAP_NAME";
            this.cheadName2.Width = 148;
            // 
            // cheadStatus2
            // 
            this.cheadStatus2.Text = "CAP_STATUS";
            this.cheadStatus2.Width = 88;
            // 
            // cheadPriority2
            // 
            this.cheadPriority2.Text = "CAP_PRIORITY";
            this.cheadPriority2.Width = 46;
            // 
            // cheadTimer2
            // 
            this.cheadTimer2.Text = "CAP_TIMER";
            this.cheadTimer2.Width = 41;
            // 
            // cheadInput2
            // 
            this.cheadInput2.Text = "CAP_INPUT";
            this.cheadInput2.Width = 170;
            // 
            // cheadOutput2
            // 
            this.cheadOutput2.Text = "CAP_OUTPUT";
            this.cheadOutput2.Width = 164;
            // 
            // cheadCompatibility2
            // 
            this.cheadCompatibility2.Text = "CAP_HDR_COMPATIBILITY";
            this.cheadCompatibility2.Width = 100;
            // 
            // cheadOnSuccess2
            // 
            this.cheadOnSuccess2.Text = "CAP_ON_SUCCESS";
            this.cheadOnSuccess2.Width = 63;
            // 
            // cheadOnFailure2
            // 
            this.cheadOnFailure2.Text = "CAP_ON_FAILURE";
            // 
            // cheadRecognition2
            // 
            this.cheadRecognition2.Text = "CAP_HDR_RECOGNITION";
            // 
            // cheadQuality2
            // 
            this.cheadQuality2.Text = "CAP_HDR_QUALITY";
            this.cheadQuality2.Width = 48;
            // 
            // cheadMinDpi2
            // 
            this.cheadMinDpi2.Text = "CAP_MIN_DPI";
            // 
            // cheadMaxDpi2
            // 
            this.cheadMaxDpi2.Text = "CAP_MAX_DPI";
            // 
            // cheadMisc2
            // 
            this.cheadMisc2.Text = "CAP_MISC";
            // 
            // jobListViewAutoMode
            // 
            this.jobListViewAutoMode.AllowDrop = true;
            this.jobListViewAutoMode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cheadName,
            this.cheadStatus,
            this.cheadPriority,
            this.cheadTimer,
            this.cheadInput,
            this.cheadOutput,
            this.cheadCompatibility,
            this.cheadOnSuccess,
            this.cheadOnFailure,
            this.cheadRecognition,
            this.cheadQuality,
            this.cheadMinDpi,
            this.cheadMaxDpi,
            this.cheadMisc});
            this.jobListViewAutoMode.ContextMenuStrip = this.jobEntryContextMenuStrip;
            this.jobListViewAutoMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jobListViewAutoMode.FullRowSelect = true;
            this.jobListViewAutoMode.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.jobListViewAutoMode.HideSelection = false;
            this.jobListViewAutoMode.Location = new System.Drawing.Point(0, 0);
            this.jobListViewAutoMode.MultiSelect = false;
            this.jobListViewAutoMode.Name = "jobListViewAutoMode";
            this.jobListViewAutoMode.Size = new System.Drawing.Size(908, 115);
            this.jobListViewAutoMode.SmallImageList = this.imageListJobView;
            this.jobListViewAutoMode.TabIndex = 0;
            this.jobListViewAutoMode.UseCompatibleStateImageBehavior = false;
            this.jobListViewAutoMode.View = System.Windows.Forms.View.Details;
            // 
            // cheadName
            // 
            this.cheadName.Text = "CAP_NAME";
            this.cheadName.Width = 148;
            // 
            // cheadStatus
            // 
            this.cheadStatus.Text = "CAP_STATUS";
            this.cheadStatus.Width = 88;
            // 
            // cheadPriority
            // 
            this.cheadPriority.Text = "CAP_PRIORITY";
            this.cheadPriority.Width = 46;
            // 
            // cheadTimer
            // 
            this.cheadTimer.Text = "CAP_TIMER";
            this.cheadTimer.Width = 41;
            // 
            // cheadInput
            // 
            this.cheadInput.Text = "CAP_INPUT";
            this.cheadInput.Width = 170;
            // 
            // cheadOutput
            // 
            this.cheadOutput.Text = "CAP_OUTPUT";
            this.cheadOutput.Width = 164;
            // 
            // cheadCompatibility
            // 
            this.cheadCompatibility.Text = "CAP_HDR_COMPATIBILITY";
            this.cheadCompatibility.Width = 100;
            // 
            // cheadOnSuccess
            // 
            this.cheadOnSuccess.Text = "CAP_ON_SUCCESS";
            this.cheadOnSuccess.Width = 63;
            // 
            // cheadOnFailure
            // 
            this.cheadOnFailure.Text = "CAP_ON_FAILURE";
            // 
            // cheadRecognition
            // 
            this.cheadRecognition.Text = "CAP_HDR_RECOGNITION";
            // 
            // cheadQuality
            // 
            this.cheadQuality.Text = "CAP_HDR_QUALITY";
            this.cheadQuality.Width = 48;
            // 
            // cheadMinDpi
            // 
            this.cheadMinDpi.Text = "CAP_MIN_DPI";
            // 
            // cheadMaxDpi
            // 
            this.cheadMaxDpi.Text = "CAP_MAX_DPI";
            // 
            // cheadMisc
            // 
            this.cheadMisc.Text = "CAP_MISC";
            // 
            // StatusOverview
            // 
            this.StatusOverview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusOverview.FullRowSelect = true;
            this.StatusOverview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.StatusOverview.Location = new System.Drawing.Point(0, 0);
            this.StatusOverview.Name = "StatusOverview";
            this.StatusOverview.Size = new System.Drawing.Size(908, 137);
            this.StatusOverview.TabIndex = 0;
            this.StatusOverview.TabStop = false;
            this.StatusOverview.UseCompatibleStateImageBehavior = false;
            this.StatusOverview.View = System.Windows.Forms.View.Details;
            // 
            // imageListJobViewOce
            // 
            this.imageListJobViewOce.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListJobViewOce.ImageStream")));
            this.imageListJobViewOce.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListJobViewOce.Images.SetKeyName(0, "Folder.ico");
            this.imageListJobViewOce.Images.SetKeyName(1, "FolderTimer.ico");
            this.imageListJobViewOce.Images.SetKeyName(2, "File.ico");
            this.imageListJobViewOce.Images.SetKeyName(3, "FileTimer.ico");
            this.imageListJobViewOce.Images.SetKeyName(4, "OCE-16x16.ico");
            this.imageListJobViewOce.Images.SetKeyName(5, "OCE_green16x16.ico");
            this.imageListJobViewOce.Images.SetKeyName(6, "OCE_grey16x16.ico");
            this.imageListJobViewOce.Images.SetKeyName(7, "OCE_orange16x16.ico");
            this.imageListJobViewOce.Images.SetKeyName(8, "OCE_green_Paused16x16.ico");
            this.imageListJobViewOce.Images.SetKeyName(9, "OCE_green_working16x16.png");
            this.imageListJobViewOce.Images.SetKeyName(10, "OCE_orange_stopping16x16.png");
            // 
            // notifyIconContextMenuStrip
            // 
            this.notifyIconContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notifyIconMenuItemOpenMainWindow,
            this.notifyIconMenuItemCloseMainWindow,
            this.notifyIconMenuItemRemoveFromTaskbar,
            this.toolStripSeparator8,
            this.notifyIconMenuItemStartAll,
            this.notifyIconMenuItemStopAll});
            this.notifyIconContextMenuStrip.Name = "notifyIconContextMenuStrip";
            this.notifyIconContextMenuStrip.Size = new System.Drawing.Size(241, 120);
            // 
            // notifyIconMenuItemOpenMainWindow
            // 
            this.notifyIconMenuItemOpenMainWindow.Name = "notifyIconMenuItemOpenMainWindow";
            this.notifyIconMenuItemOpenMainWindow.Size = new System.Drawing.Size(240, 22);
            this.notifyIconMenuItemOpenMainWindow.Text = "CAP_OPEN_MAIN_WINDOW";
            this.notifyIconMenuItemOpenMainWindow.Click += new System.EventHandler(this.notifyIconMenuItemOpenMainWindow_Click);
            // 
            // notifyIconMenuItemCloseMainWindow
            // 
            this.notifyIconMenuItemCloseMainWindow.Name = "notifyIconMenuItemCloseMainWindow";
            this.notifyIconMenuItemCloseMainWindow.Size = new System.Drawing.Size(240, 22);
            this.notifyIconMenuItemCloseMainWindow.Text = "CAP_CLOSE_MAIN_WINDOW";
            this.notifyIconMenuItemCloseMainWindow.Click += new System.EventHandler(this.notifyIconMenuItemCloseMainWindow_Click);
            // 
            // notifyIconMenuItemRemoveFromTaskbar
            // 
            this.notifyIconMenuItemRemoveFromTaskbar.Name = "notifyIconMenuItemRemoveFromTaskbar";
            this.notifyIconMenuItemRemoveFromTaskbar.Size = new System.Drawing.Size(240, 22);
            this.notifyIconMenuItemRemoveFromTaskbar.Text = "CAP_REMOVE_FROM_TASKBAR";
            this.notifyIconMenuItemRemoveFromTaskbar.Click += new System.EventHandler(this.notifyIconMenuItemRemoveFromTaskbar_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(237, 6);
            // 
            // notifyIconMenuItemStartAll
            // 
            this.notifyIconMenuItemStartAll.Name = "notifyIconMenuItemStartAll";
            this.notifyIconMenuItemStartAll.Size = new System.Drawing.Size(240, 22);
            this.notifyIconMenuItemStartAll.Text = "CAP_START_ALL_JOB_ENTRIES";
            this.notifyIconMenuItemStartAll.Click += new System.EventHandler(this.startAllJobEntriesToolStripMenuItem_Click);
            // 
            // notifyIconMenuItemStopAll
            // 
            this.notifyIconMenuItemStopAll.Name = "notifyIconMenuItemStopAll";
            this.notifyIconMenuItemStopAll.Size = new System.Drawing.Size(240, 22);
            this.notifyIconMenuItemStopAll.Text = "CAP_STOP_ALL_JOB_ENTRIES";
            this.notifyIconMenuItemStopAll.Click += new System.EventHandler(this.stopAllJobEntriesToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 442);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.mainMenuBar);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(600, 320);
            this.Name = "MainForm";
            this.Text = "PRODUCTNAME";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.mainMenuBar.ResumeLayout(false);
            this.mainMenuBar.PerformLayout();
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.jobEntryContextMenuStrip.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            this.splitContainerListView.Panel1.ResumeLayout(false);
            this.splitContainerListView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerListView)).EndInit();
            this.splitContainerListView.ResumeLayout(false);
            this.notifyIconContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
