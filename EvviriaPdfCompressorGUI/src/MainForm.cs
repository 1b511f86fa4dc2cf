/*
 * Runs the main window of the PDF compressor GUI. The constructor builds the license proxy, the
 * shared job list, the engine and the two job list views, and then wires their events. Menu,
 * toolbar, context-menu and tray-icon commands lead into one shared set of handlers. Each job-list
 * event saves the job through the engine, refreshes the list views and then calls
 * EnableViewToolbarAndMenuItems, which works out which commands are enabled or visible from the
 * selected job and the state of the whole list. Settings are always read through the engine and
 * written back with SaveToRegistry. Imports run on a thread-pool thread and update controls
 * through Invoke, while update checks and permission prompts run as tasks that send their UI work
 * through AutoInvoke.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Runtime.Remoting;
using System.Text;
using System.ComponentModel;

using LicensingAPI.Client;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.UI;
using Evviria.Common.Utilities.Reporting;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfCompressor.GUI.Dialogs;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Wizards.IntroWizard;
using Evviria.PdfCompressor.GUI.Wizards.ImportWizard;
using Evviria.PdfCompressor.GUI.Wizards.SupportRequest;
using Evviria.PdfCompressor.GUI.Services;
using Res = Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI
{
    /// <summary>Main GUI window.</summary>
    public partial class MainForm : Form, IJobManager, IDialogServices
    {
        /// <summary>
        /// Static, so the born-digital and demo-age checks in OnShown get true only the first time
        /// any MainForm is shown in the process; OnShown clears it after that first call.
        /// </summary>
        private static bool _displayWarning = true;

        /// <summary>
        /// This same list instance is handed to the engine in the constructor. Its insert, remove,
        /// change, move and status events drive saving and list-view updates in the jobList_
        /// handlers.
        /// </summary>
        private JobEntryList _jobEntryList;
        /// <summary>
        /// Holds a value only while ShowOptionsDialog runs and is null otherwise;
        /// engine_JobListReloaded and the tray menu's Opening handler test it to tell whether the
        /// options dialog is open.
        /// </summary>
        private OptionsDialog _optionsDialog;
        /// <summary>
        /// A single modeless properties dialog is created in the constructor and reused for the
        /// life of the form; UpdatePropertiesDialog fills it again for each selected job.
        /// </summary>
        private PropertiesDialog _propertiesDialog;
        private LicenseWarningHandler _LicenseWarningHandler;
        /// <summary>
        /// Each wizard field is set only while its dialog is open and is reset to null in a finally
        /// block.
        /// </summary>
        private IntroductionWizard _introWizard;
        private ImportSettingsWizard _importWizard;
        /// <summary>
        /// True when the process started with -hidden, until the tray icon is double-clicked; while
        /// it is set, OnShown hides the window instead of showing it.
        /// </summary>
        private bool _hidden;
        /// <summary>
        /// Created in InitializeNotifyIcon inside the components container. ExitApplication
        /// disposes it and sets it to null, which is why the tray handlers check it for null.
        /// </summary>
        private NotifyIcon notifyIcon;

        private IPdfCeJobEngine Engine { get; set; }

        private PdfCompressorParameters Settings
        {
            // Reads through the engine on every access, so it must not be used before Engine is
            // assigned in the constructor.
            get { return Engine.Settings; }
        }

        private JobListViewsManager ListViewsManager { get; set; }

        private Evviria.PdfcUtils.LocalProxy LicenseProxy { get; set; }

        public bool IsInAutoMode
        {
            // Any nonzero autoModeStatus counts as auto mode, including the stopping value that
            // IsAutoModeStopping tests.
            get { return Settings.autoModeStatus != 0; }
        }

        public bool IsAutoModeStopping
        {
            // Only status value 3 counts as stopping; that value also makes IsInAutoMode true, so
            // a stopping auto mode still counts as active.
            get { return Settings.autoModeStatus == 3; }
        }

        private string _jobListFolder = string.Empty;
        /// <summary>
        /// The folder last used for a .dat import or export. It starts empty, so the first dialog
        /// opens at the system default; successful choices then update it.
        /// </summary>
        private string _jobFileDirectory = string.Empty;
        /// <summary>
        /// Used only by startAutoCheckForUpdate to ask for the newest published version number.
        /// </summary>
        private RestApiClient _restApiClient = new RestApiClient();

        #region GUI

        /// <summary>Creates main window of the PDF Compressor GUI.</summary>
        public MainForm(ReadOnlyCollection<string> commandLineArgs)
        {
            // Set before anything else, so that the caption lookups made later in the constructor
            // can turn the CAP_ keys left by the designer into localized text.
            CaptionManager.PrimaryLocalizationHandler = new LocalizationHandlerDelegate(Res.Res.GetString);

            InitializeComponent();

            // The license proxy is created and initialized before the engine and the license
            // warning handler, because both of them receive it.
            LicenseProxy = new Evviria.PdfcUtils.LocalProxy();
            LicenseProxy.Initialize();

            _jobEntryList = new JobEntryList();
            // The engine receives this form, the shared job list and the license proxy, so engine
            // work and GUI updates act on the same job list instance.
            Engine = new PdfCeJobEngine(this, _jobEntryList, LicenseProxy);
            _LicenseWarningHandler = new LicenseWarningHandler(this, LicenseProxy);
            Engine.UpdateLanguageFlag();

            // attach event handlers for service interface events
            Engine.JobListReloading += new JobListReloadHandler(engine_JobListReloading);
            // The two reload events bracket an engine reload of the job list: the list views enter
            // reload mode first and leave it after the toolbar state has been recomputed.
            Engine.JobListReloaded += new JobListReloadHandler(engine_JobListReloaded);
            Engine.LicenseUpdated += _LicenseWarningHandler.LicenseUpdated;
            // The license warning handler runs its check on each job status update, and the status
            // bar license counters are rebuilt on each license status update.
            Engine.UpdatingJobStatus += _LicenseWarningHandler.Check;
            Engine.UpdatingLicenseStatus += UpdateStatusBarLicenseInfo;

            // substitute the product name into the menu item
            aboutPDFCompressorToolStripMenuItem.Text = Res.Strings.CAP_ABOUT + " " + Res.Res.PRODUCTNAME + "...";
            Icon = Properties.Resources.Maestro;

            // Built only after Engine exists, because the dialog receives the engine.
            _propertiesDialog = new PropertiesDialog(Engine);

            // Both list views are given the engine, but only the default view gets DragEnter and
            // DragDrop handlers here, so dropped files are accepted only in the upper list.
            jobListViewDefault.Initialize(Engine);
            jobListViewAutoMode.Initialize(Engine);

            // needed, as we want to drag PDF files to the list
            jobListViewDefault.DragEnter += jobListView_DragEnter;
            jobListViewDefault.DragDrop += jobListView_DragDrop;

            // the manager class does some dispatching of job modified events
            ListViewsManager = new JobListViewsManager(Engine, jobListViewDefault, jobListViewAutoMode);
            // Selection changes and double-clicks from either list view reach this form through
            // the manager, not from the views directly.
            ListViewsManager.JobSelectionChanged += listViewsManager_JobSelectionChanged;
            ListViewsManager.JobDoubleClicked += listViewsManager_JobDoubleClicked;

            // Each change to the shared list is reflected in the registry and the views by the
            // handlers below, so code that edits the list directly gets saving and redrawing
            // without doing anything more.
            _jobEntryList.JobInserted += jobList_JobInserted;
            _jobEntryList.JobRemoving += jobList_JobRemoving;
            _jobEntryList.JobChanged += jobList_JobChanged;
            _jobEntryList.JobMoved += jobList_JobMoved;
            _jobEntryList.JobStatusChanged += jobList_JobStatusChanged;

            // Captions are registered under their designer texts before UpdateCaptions swaps in
            // localized strings. The engine already exists at this point and supplies the language
            // through its settings.
            InitializeCaptions();
            // ensure this happens after the initialization of the engine, as the settings tell in which language
            // the captions are to be expected
            CaptionManager.UpdateCaptions(this);

            InitDebugWriter();

            // load settings
            LoadParametersAndJobs();
            // Runs after LoadParametersAndJobs, so the views are filled from the loaded job list.
            ListViewsManager.InitializeView();

            // Contains compares whole arguments with case-sensitive string equality, so only an
            // exact "-hidden" matches; "-Hidden" or "--hidden" do not.
            _hidden = commandLineArgs.Contains("-hidden");
            if (_hidden && !Settings.showInTaskbar)
            {
                //avoid that the GUI doesn't show up at all
                Environment.Exit(0);
            }

            // -- Notify Icon folder action support begin --
            InitializeNotifyIcon();
            // -- Notify Icon folder action support end --

            int width = this.Settings.winWidth > MinimumSize.Width ? this.Settings.winWidth : MinimumSize.Width;
            // Like the width above, the stored height is used only if it is larger than the
            // minimum of 320; a stored 0 or 320 gives 320, while 700 stays 700.
            int height = this.Settings.winHeight > MinimumSize.Height ? this.Settings.winHeight : MinimumSize.Height;
            Size = new Size(width, height);
            ResizeEnd += MainForm_ResizeEnd;
            // The stored list height is kept between 200 and the form height minus 100. With a
            // height of 442, a stored 500 becomes 342 and a stored 50 becomes 200.
            mainSplitContainer.SplitterDistance = Math.Max(200, Math.Min(this.Height - 100, this.Settings.listHeight));
            // Both SplitterMoved handlers are attached after the initial distance is assigned, so
            // that assignment does not reach SplitContainer_SplitterMoved and is not saved back.
            mainSplitContainer.SplitterMoved += this.SplitContainer_SplitterMoved;
            this.splitContainerListView.SplitterMoved += this.SplitContainer_SplitterMoved;
            this.StatusOverview.Engine = this.Engine;

            UpdateStatusBar(Res.Strings.CAP_READY);

            // The engine timer starts last, after jobs are loaded and the views are filled, with
            // the same 1000 used after each import and each clear below.
            Engine.StartTimer(1000);
            _LicenseWarningHandler.StartTimer(Engine.Settings);
        }

        /// <summary>
        /// Registers each text-bearing item with CaptionManager under its current text, so that
        /// UpdateCaptions can localize it. It walks the menu bar, the toolbar, the column headers,
        /// both job context menus, the status bar and the tray menu.
        /// </summary>
        private void InitializeCaptions()
        {
            CaptionManager.AddCaption(this, this, Text);

            // The cast is valid because the designer puts only the four ToolStripMenuItem entries
            // on the menu bar.
            foreach (ToolStripMenuItem menuItem in mainMenuBar.Items)
                this.InitializeMenuItemCaption(menuItem);

            //
            // Add the non-menu items from the main menu bar
            //
            foreach (ToolStripItem item in mainMenuBar.Items)
            {
                if ((item is ToolStripButton) || (item is ToolStripSplitButton))
                    CaptionManager.AddCaption(this, item, item.Text);
                else if (item is ToolStripLabel)
                    CaptionManager.AddCaption(this, item, item.Text, ":");
            }

            foreach (ToolStripItem item in mainToolStrip.Items)
            {
                // The order of the type tests matters: ToolStripDropDownButton derives from
                // neither ToolStripButton nor ToolStripSplitButton, so the auto-mode drop-down
                // reaches the last branch, which also registers its two sub-items. Separators
                // match no branch and are skipped.
                if ((item is ToolStripButton) || (item is ToolStripSplitButton) || (item is ToolStripMenuItem))
                    CaptionManager.AddCaption(this, item, item.Text);
                else if (item is ToolStripLabel)
                    CaptionManager.AddCaption(this, item, item.Text, ":");
                else if (item is ToolStripDropDownButton)
                {
                    CaptionManager.AddCaption(this, item, item.Text);
                    ToolStripDropDownButton dropdownButton = (ToolStripDropDownButton)item;
                    foreach (ToolStripItem dropdownMenuItem in dropdownButton.DropDownItems)
                        CaptionManager.AddCaption(this, dropdownMenuItem, dropdownMenuItem.Text);
                }
            }

            // Column header captions for both list views are registered by the manager, because it
            // owns the column layout.
            ListViewsManager.InitializeHeaderCaptions(this);

            // Only menu items are registered; separators in the context menu are skipped by the
            // type test.
            foreach (object o in jobEntryContextMenuStrip.Items)
            {
                if (o is ToolStripMenuItem)
                    this.InitializeMenuItemCaption((ToolStripMenuItem)o);
            }

            foreach (object o in autoJobEntryContextMenuStrip.Items)
            {
                if (o is ToolStripMenuItem)
                    this.InitializeMenuItemCaption((ToolStripMenuItem)o);
            }

            // Every status label, including the separators and the mode and license labels that
            // start out empty, derives from ToolStripLabel and so gets registered.
            foreach (ToolStripItem item in mainStatusStrip.Items)
                if (item is ToolStripLabel)
                    CaptionManager.AddCaption(this, item, item.Text);

            foreach (object o in notifyIconContextMenuStrip.Items)
            {
                if (o is ToolStripMenuItem)
                    this.InitializeMenuItemCaption((ToolStripMenuItem)o);
            }
        }

        private void InitializeMenuItemCaption(ToolStripMenuItem menuItem)
        {
            // Submenus are walked recursively, and the shortcut text is kept so it survives
            // translation. The item is passed as object: as a Component it would bind to the
            // overload that takes a property name first.
            CaptionManager.AddCaption(this, (object)menuItem, menuItem.Text, null, menuItem.ShortcutKeyDisplayString);
            // Recurses one level per DropDownItems collection, so nested submenus such as the
            // start-auto-mode entries are localized too; separators are skipped at every level.
            foreach (ToolStripItem subMenuItem in menuItem.DropDownItems)
                if (subMenuItem is ToolStripMenuItem)
                    this.InitializeMenuItemCaption((ToolStripMenuItem)subMenuItem);
        }

        protected override void OnShown(EventArgs e)
        {
            // A hidden start skips the license checks and the wizards below. They do not run later
            // when the tray icon shows the window, because Shown fires only the first time a form
            // is displayed.
            if (this._hidden)
            {
                Hide();
                return;
            }
            else
            {
                base.OnShown(e);
                Activate(); // keep focus if application window is re-shown
            }
            // Both license checks display their warnings only on the first call in the process;
            // the static flag is cleared right after.
            _LicenseWarningHandler.CheckBornDigitalInstallation(_displayWarning);
            _LicenseWarningHandler.CheckDemoAge(_displayWarning);
            _displayWarning = false;

            // Don't show import wizard if cv settings are not found
            if (!Settings.dontShowImportWizard && !Settings.showIntro && AnySolneLinSettingsExisting())
            {
                // Passing true makes the wizard show its "don't ask again" choice, and
                // StartImportWizard saves the answer to dontShowImportWizard. The condition above
                // requires showIntro to be false, so on a first run only the intro wizard appears.
                StartImportWizard(true);
            }

            if (Settings.showIntro)
            {
                // The flag is cleared before the wizard opens, so the wizard is offered only once
                // even if it is cancelled; StartIntroductionWizard saves the settings after the
                // dialog closes.
                Settings.showIntro = false;
                StartIntroductionWizard();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            WriteDebugLine("OnClosing");
            // A visible properties dialog is closed before base.OnClosing raises the Closing
            // event.
            if (_propertiesDialog.Visible) _propertiesDialog.Close();
            base.OnClosing(e);
        }

        #endregion

        #region engine and joblist event handling

        private void engine_JobListReloading()
        {
            // The list views stay in reload mode until engine_JobListReloaded calls EndReload.
            ListViewsManager.BeginReload();
        }

        void engine_JobListReloaded()
        {
            // Command states are recomputed before the views leave reload mode. An open options
            // dialog also refreshes its service tab, which is detected by _optionsDialog not being
            // null.
            EnableViewToolbarAndMenuItems();
            ListViewsManager.EndReload();
            if (_optionsDialog != null)
            {
                _optionsDialog.UpdateServiceTab();
            }
        }
        #endregion


        #region loading of settings

        internal void LoadParametersAndJobs()
        {
            try
            {
                // Errors from engine initialization are shown in a message box and swallowed, so
                // the constructor goes on with whatever settings and jobs the engine has at that
                // point.
                Engine.Initialize(this);
            }
            catch (Exception exc)
            {
                string message =
                    string.Format(Res.Strings.FMT_EXCEPTION, Res.Strings.MSG_CONFIG_ERROR, exc.Message);
                MessageBox.Show(message, Res.Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region deleting/cleaning of entries
        private bool DeleteJob(JobData jobData)
        {
            try
            {
                // Removes only the job's stored settings; the in-memory list and the views are
                // handled by the caller. Any error is reported as false and passed to
                // WriteErrorLine.
                Engine.DeleteJobFromRegistry(jobData);
                return true;
            }
            catch (Exception exc)
            {
                WriteErrorLine("Error deleting workflow '{0}' from database: {1}", jobData.JobId, exc.Message);
                return false;
            }
        }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // delete current job entry from list
            if ((e.KeyCode == Keys.Delete) && (e.Modifiers == 0) && deleteToolStripMenuItem.Enabled)
            {
                // Reuses the menu handler, so the Delete key with no modifiers asks the same
                // confirmation and follows the same Enabled rule. KeyPreview is set in the
                // designer, so the form sees the key even when a list view has focus.
                deleteToolStripMenuItem_Click(null, null);
            }
        }
        #endregion


        #region window geometry
        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                // Runs once the user finishes a resize. Any error while storing the new size is
                // swallowed, so a registry failure never reaches the user.
                Settings.winWidth = Width;
                Settings.winHeight = Height;
                Settings.SaveToRegistry();
            }
            catch
            {
            }
        }

        private void SplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                // Both splitters share this handler: the outer one stores listHeight and the inner
                // one listHeight2, and both then save all settings.
                if (sender == this.mainSplitContainer)
                    Settings.listHeight = this.mainSplitContainer.SplitterDistance;
                else if (sender == this.splitContainerListView)
                    Settings.listHeight2 = this.splitContainerListView.SplitterDistance;
                Settings.SaveToRegistry();
            }
            catch
            {
            }
        }
        #endregion

        #region job properties GUI interaction
        // if showIfClosed is true, the dialog is opened, even if it's currently closed.  Otherwise, if it's
        // currently closed, it's not opened; but if it's currently opened, it's updated for the currently selected job.
        private void UpdatePropertiesDialog(bool showIfClosed)
        {
            // With showIfClosed false, a hidden dialog stays hidden and is not refilled; a visible
            // one is refilled for the current selection.
            if (!(_propertiesDialog.Visible) && !showIfClosed) return; // nothing to do here

            JobData jobData = ListViewsManager.SelectedJob;

            if (jobData != null)
            {
                // The selected job's properties are reloaded from its registry key before the copy
                // is built, so the dialog shows the stored values.
                if (jobData.RegistryKey != null)
                    jobData.Properties.LoadFromRegistry(jobData.RegistryKey);
                // always create a new job data object containing the settings of the current job, but with more information
                // this ensures no unwanted change to the selected job in here
                JobData jobData2 = new JobData(jobData, (JobIdentifier)jobData.JobId.Clone());
                // The copy takes the selected job's display status, so the dialog shows the live
                // state next to the copied settings.
                jobData2.DisplayStatus = jobData.DisplayStatus;
                _propertiesDialog.UpdateDialogFromJobData(jobData2, false);
            }
            else
            {
                // if no job is selected: create a temporary one, based on the settings
                JobData dat = new JobData(JobEntryList.DefaultJobData, (JobIdentifier)JobEntryList.DefaultJobData.JobId.Clone());
                // With no selection, the dialog edits a copy of the default job data, and true is
                // passed where the selected-job case passes false.
                dat.Engine = Engine;
                _propertiesDialog.UpdateDialogFromJobData(dat, true);
            }

            // If dialog is not visible - make it visible and select property info tab
            if (!(_propertiesDialog.Visible))
            {
                _propertiesDialog.ResetTabPage();
                ShowPropertiesDialog();
            }
        }

        /// <summary>
        /// Only the first showing places the dialog in the center; later showings keep the position
        /// the user left it at.
        /// </summary>
        bool _showPropertiesDialogFirstTime = true;

        void ShowPropertiesDialog()
        {
            _propertiesDialog.Show(this);
            if (_showPropertiesDialogFirstTime)
            {
                _showPropertiesDialogFirstTime = false;
                // The dialog is centered by subtracting half of its size from the main window's
                // center: with Left 100, Width 908 and a dialog 400 wide, X = 100 + 454 - 200 =
                // 354.
                _propertiesDialog.Location = new Point(
                    Left + Width / 2 - _propertiesDialog.Width / 2,
                    Top + Height / 2 - _propertiesDialog.Height / 2);
            }
            JobData jobData = ListViewsManager.SelectedJob;
            if (jobData != null)
            {
                // If the compatibility warning reports a change, the job is saved and the dialog
                // refilled. The dialog is already visible at that point, so
                // UpdatePropertiesDialog(true) does not call ShowPropertiesDialog again.
                if (Warnings.WarnPdfC8SettingsCompatibility(_propertiesDialog, jobData.Properties))
                {
                    Engine.SaveJobToRegistry(jobData);
                    UpdatePropertiesDialog(true);
                }
            }
        }
        #endregion

        #region update toolbar and menu items
        /// <summary>Ensure the toolbar always displays the correct buttons.</summary>
        
        private void UpdateAutoModeToolbarAndMenuItems()
        {
            // Outside auto mode only the mode text and its separator are cleared; the button
            // images and texts keep whatever the last auto-mode run set.
            if (!IsInAutoMode)
            {
                toolStripStatusLabelMode.Text = "";
                toolStripStatusLabelSep.Visible = false;
                return;
            }
            // Type 0 is what the job-list menu handler stores and type 1 what the API-mode handler
            // stores; any other value leaves the toolbar as it is.
            if (Settings.autoModeType == 0)
            {
                // The chained assignment gives the toolbar drop-down and the File menu's start
                // item the image of the job-list entry, and the drop-down takes that entry's text.
                toolStripDropDownButtonAutoMode.Image = startAutoModeToolStripMenuItem.Image = startJobListToolStripMenuItem.Image;
                toolStripDropDownButtonAutoMode.Text = startJobListToolStripMenuItem.Text;

                // The stop button and the stop menu item switch to the job-list stop image, and
                // the button's text switches to the job-list stop caption.
                toolStripStopAutoModeButton.Image = stopAutoModeToolStripMenuItem.Image = Properties.Resources.StopJoblist;
                toolStripStopAutoModeButton.Text = Res.Strings.CAP_STOP_JOB_LIST_PROCESSING;

                toolStripStatusLabelMode.Text = Res.Strings.CAP_JOBLIST_PROCESSING; //1383: adapt status line text
                toolStripStatusLabelSep.Visible = true;
                return;
            }
            // For API mode the same controls take the API-mode images and captions, and the status
            // bar shows the API processing text.
            if (Settings.autoModeType == 1)
            {
                toolStripDropDownButtonAutoMode.Image = startAutoModeToolStripMenuItem.Image = startApiModeToolStripMenuItem.Image;
                toolStripDropDownButtonAutoMode.Text = startApiModeToolStripMenuItem.Text;

                toolStripStopAutoModeButton.Image = stopAutoModeToolStripMenuItem.Image = Properties.Resources.StopApiMode;
                toolStripStopAutoModeButton.Text = Res.Strings.CAP_STOP_API_MODE_PROCESSING;

                toolStripStatusLabelMode.Text = Res.Strings.CAP_API_PROCESSING; //1383: adapt status line text
                toolStripStatusLabelSep.Visible = true;
            }
        }


        internal void EnableViewToolbarAndMenuItems()
        {
            // Works out each command's state from three inputs: the selected job, whether the list
            // contains any startable or stoppable job, and the number of manual jobs. It runs
            // after each job-list event handled in this form.
            JobData data = ListViewsManager.SelectedJob;
            // anySelection is true only when the selected job can be started, not merely when a
            // job is selected; anyRunning is true when the selected job can be stopped.
            bool anySelection = (data != null) && data.IsStartable;
            bool anyRunning = (data != null) && data.IsStopable;
            bool hasStartableJobs;
            bool hasStopableJobs;
            CheckJobListStatus(out hasStartableJobs, out hasStopableJobs);
            // Only manual jobs are counted, so exporting the list and deleting all entries ignore
            // auto-mode jobs.
            int jobCount = _jobEntryList.CountOfType(JobType.Manual);

            toolStripPriorityButton.Checked =
                priorityProcessingOrderToolStripMenuItem.Checked = Settings.IsPriorityOrder;

            // Priority order can be toggled only while the service runs and no job can be stopped;
            // an empty list always allows it.
            toolStripPriorityButton.Enabled = priorityProcessingOrderToolStripMenuItem.Enabled = Engine.IsServiceRunning
                && (_jobEntryList.Count == 0 || !hasStopableJobs);

            // Import and delete-all are blocked while any job can be stopped; delete-all is also
            // limited by the manual job count further down.
            importJobListToolStripMenuItem.Enabled = deleteAllJobEntriesToolStripMenuItem.Enabled = !hasStopableJobs;
            exportJobListToolStripMenuItem.Enabled = jobCount > 0;
            // The commands that add jobs are enabled again without conditions, undoing
            // DisableViewToolbarAndMenuItems.
            toolStripButtonWizard.Enabled = startWizardToolStripMenuItem.Enabled = addNewEntryContextMenuItem.Enabled = toolStripNewEntryButton.Enabled = addNewEntryToolStripMenuItem.Enabled = appendJobListToolStripMenuItem.Enabled = true;

            // Auto-mode jobs hide the context menu's add, start, stop, delete and clone entries
            // instead of only disabling them.
            addNewEntryContextMenuItem.Visible = (data != null) && !data.IsAutoModeJob;

            // The non-short-circuit & gives the same result as && on these bools; the only
            // difference is that both operands are evaluated.
            toolStripStartAllButton.Enabled = startAllJobEntriesToolStripMenuItem.Enabled = notifyIconMenuItemStartAll.Enabled = Engine.IsServiceRunning & hasStartableJobs;
            toolStripStopAllButton.Enabled = stopAllJobEntriesToolStripMenuItem.Enabled = notifyIconMenuItemStopAll.Enabled = Engine.IsServiceRunning & hasStopableJobs;
            deleteAllJobEntriesToolStripMenuItem.Enabled = !hasStopableJobs && jobCount > 0;
            // Starting one job needs a running service and a startable selected job; the toolbar
            // button, the menu item and the context item share the result.
            toolStripStartOneButton.Enabled = startToolStripMenuItem.Enabled = startJobContextMenuItem.Enabled = Engine.IsServiceRunning & anySelection;
            startJobContextMenuItem.Visible = (data != null) && !data.IsAutoModeJob;
            toolStripStopOneButton.Enabled = stopToolStripMenuItem.Enabled = stopJobContextMenuItem.Enabled = Engine.IsServiceRunning & anyRunning;
            stopJobContextMenuItem.Visible = data != null && !data.IsAutoModeJob;
            toolStripPropertiesButton.Enabled = propertiesToolStripMenuItem.Enabled = jobPropertiesContextMenuItem.Enabled = (data != null);
            jobPropertiesContextMenuItem.Visible = (data != null);
            // Deleting needs a selected job that can neither be stopped nor is an auto-mode job.
            toolStripDeleteButton.Enabled = deleteToolStripMenuItem.Enabled = deleteJobContextMenuItem.Enabled = (data != null) && !anyRunning && !data.IsAutoModeJob;
            deleteJobContextMenuItem.Visible = (data != null) && !data.IsAutoModeJob;
            cloneJobToolStripMenuItem.Enabled = cloneJobJobContextMenuItem.Enabled = (data != null) && !data.IsAutoModeJob;
            exportJobToolStripMenuItem.Enabled = exportJobContextMenuItem.Enabled = (data != null);
            cloneJobJobContextMenuItem.Visible = (data != null) && !data.IsAutoModeJob;
            {
                // The first and last manual jobs set the bounds for moving up and down; both are
                // null when there are no manual jobs, which disables both moves.
                JobData first = _jobEntryList.GetFirstJobOfType(JobType.Manual);
                JobData last = _jobEntryList.GetLastJobOfType(JobType.Manual);

                // For example, with manual jobs at indexes 0 to 4, selecting index 0 enables only
                // move down, selecting 4 enables only move up, and selecting 2 enables both.
                toolStripMoveUpButton.Enabled = moveUpToolStripMenuItem.Enabled = (data != null) && !data.IsAutoModeJob
                        && (first != null) && (data.Index > first.Index);
                toolStripMoveDownButton.Enabled = moveDownToolStripMenuItem.Enabled = (data != null) && !data.IsAutoModeJob
                        && (last != null) && (data.Index < last.Index);
                // Auto mode can be started only while the service runs, no job can be stopped and
                // auto mode is off. Stopping it needs auto mode on but not already in status 3.
                startAutoModeToolStripMenuItem.Enabled = toolStripDropDownButtonAutoMode.Enabled = !hasStopableJobs
                        && Engine.IsServiceRunning && !IsInAutoMode;
                toolStripStopAutoModeButton.Enabled = stopAutoModeToolStripMenuItem.Enabled = Engine.IsServiceRunning
                        && (IsInAutoMode && !IsAutoModeStopping);

                // The edit-defaults context item appears only when nothing is selected, the
                // opposite of the properties item.
                editDefaultPropertiesContextMenuItem.Visible = (data == null);
                jobEntryContextMenuSeparator1.Visible = jobEntryContextMenuSeparator2.Visible = (data != null) && !data.IsAutoModeJob;
            }

            // The tray icon, the visibility of the auto-mode list view and the auto-mode toolbar
            // texts are refreshed last, from the same state.
            UpdateNotifyIcon(hasStopableJobs);

            ListViewsManager.ShowAutoModeJobListView(IsInAutoMode);
            UpdateAutoModeToolbarAndMenuItems();
        }

        /// <summary>
        /// Disables the job commands while an import runs and hides both properties context items;
        /// EnableViewToolbarAndMenuItems restores them afterwards.
        /// </summary>
        internal void DisableViewToolbarAndMenuItems()
        {
            this.priorityProcessingOrderToolStripMenuItem.Enabled = this.toolStripPriorityButton.Enabled = false;
            this.importJobListToolStripMenuItem.Enabled = this.deleteAllJobEntriesToolStripMenuItem.Enabled = false;
            this.exportJobListToolStripMenuItem.Enabled = false;
            this.toolStripButtonWizard.Enabled = this.startWizardToolStripMenuItem.Enabled =
                this.addNewEntryContextMenuItem.Enabled = this.toolStripNewEntryButton.Enabled = this.addNewEntryToolStripMenuItem.Enabled =
                this.appendJobListToolStripMenuItem.Enabled = false;
            this.startAllJobEntriesToolStripMenuItem.Enabled = this.toolStripStartAllButton.Enabled = notifyIconMenuItemStartAll.Enabled = false;
            this.stopAllJobEntriesToolStripMenuItem.Enabled = this.toolStripStopAllButton.Enabled = notifyIconMenuItemStopAll.Enabled = false;
            this.deleteAllJobEntriesToolStripMenuItem.Enabled = false;
            this.startToolStripMenuItem.Enabled = this.toolStripStartOneButton.Enabled = this.startJobContextMenuItem.Enabled = false;
            this.stopToolStripMenuItem.Enabled = this.toolStripStopOneButton.Enabled = this.stopJobContextMenuItem.Enabled = false;
            this.propertiesToolStripMenuItem.Enabled = this.toolStripPropertiesButton.Enabled = this.jobPropertiesContextMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Enabled = this.toolStripDeleteButton.Enabled = this.deleteJobContextMenuItem.Enabled = false;
            this.cloneJobToolStripMenuItem.Enabled = this.exportJobToolStripMenuItem.Enabled = this.cloneJobJobContextMenuItem.Enabled = this.exportJobContextMenuItem.Enabled = false;
            this.toolStripMoveUpButton.Enabled = this.moveUpToolStripMenuItem.Enabled = false;
            this.toolStripMoveDownButton.Enabled = this.moveDownToolStripMenuItem.Enabled = false;
            this.startAutoModeToolStripMenuItem.Enabled = this.toolStripDropDownButtonAutoMode.Enabled = false;
            this.toolStripStopAutoModeButton.Enabled = this.stopAutoModeToolStripMenuItem.Enabled = false;

            jobPropertiesContextMenuItem.Visible = false;
            editDefaultPropertiesContextMenuItem.Visible = false;
        }

        private void CheckJobListStatus(out bool hasStartableJobs, out bool hasStopableJobs)
        {
            // Both flags start false, so an empty list reports nothing startable and nothing
            // stoppable. The scan stops early once both flags are true.
            hasStartableJobs = hasStopableJobs = false;
            foreach (JobData job in _jobEntryList)
            {
                hasStartableJobs |= job.IsStartable;
                hasStopableJobs |= job.IsStopable;
                if (hasStartableJobs && hasStopableJobs)
                    break;
            }
        }

        private bool AnySolneLinSettingsExisting()
        {
            return Evviria.Compatibility.SettingsConverter.IsSolneLinSettingsExisting(Evviria.Compatibility.SettingsConverter.SolneLinProductID.CVPROD_MAESTRO);
        }

        #endregion

        #region show dialogs

        /// <summary>
        /// An existing folder or file path is preselected. The result is the chosen folder
        /// converted to UNC form, or an empty string when the dialog is cancelled.
        /// </summary>
        public static string ShowFolderBrowserDialog(string description, string path)
        {
            using (var dlg = new FolderBrowserDialog())
            {
                dlg.Description = description;
                if (Directory.Exists(path) || File.Exists(path))
                {
                    dlg.SelectedPath = path;
                }

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // LongFilePath: convert local path to UNC
                    return UncPath.ConvertToUnc(dlg.SelectedPath);
                }
            }
            return string.Empty;
        }

        public static string ShowFileBrowserDialog(string title, string path, string filter)
        {
            // Returns the first chosen file. On cancel or error the list overload returns a single
            // empty entry, so First() gives an empty string.
            return ShowFileBrowserDialog(title, path, filter, false).First();
        }

        /// <summary>
        /// Captured when the class is first used; the dialog methods below set the working
        /// directory back to it in finally, because file dialogs can change it.
        /// </summary>
        static string _defaultWorkingDirectory = Environment.CurrentDirectory;

        public static List<string> ShowFileBrowserDialog(string title, string path, string filter, bool multiselect)
        {
            try
            {
                using (var dlg = new OpenFileDialog())
                {
                    dlg.Title = title;
                    // An empty or null filter falls back to the all-file-types filter from the
                    // resources.
                    dlg.Filter = string.IsNullOrEmpty(filter) ? Res.Strings.FMT_ALL_FILE_TYPES : filter;
                    dlg.Multiselect = multiselect;
                    if (!string.IsNullOrEmpty(path))
                    {
                        string initialDirectory = path;
                        // An existing file preselects its name and opens in its folder; any other
                        // non-empty path is used as the initial folder as given.
                        if (File.Exists(path))
                        {
                            dlg.FileName = Path.GetFileName(path);
                            initialDirectory = Path.GetDirectoryName(path);
                        }
                        if (!string.IsNullOrEmpty(initialDirectory))
                        {
                            dlg.InitialDirectory = initialDirectory;
                        }
                    }
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // LongFilePath: convert local paths to UNC
                        return UncPath.ConvertToUnc(dlg.FileNames).ToList();
                    }

                }
            }
            catch (Exception x)
            {
                string message = string.Format(Res.Strings.FMT_EXCEPTION, Res.Strings.MSG_IMPORT_ERROR, x.Message);
                MessageBox.Show(message, Res.Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Environment.CurrentDirectory = _defaultWorkingDirectory;
            }
            // Cancel and error both give a one-element list holding an empty string rather than an
            // empty list.
            return new[] { string.Empty }.ToList();
        }

        /// <summary>
        /// Returns the chosen .dat path, or null on cancel, and remembers the chosen folder for the
        /// next import or export.
        /// </summary>
        public string ShowExportJobDialog(string jobName)
        {
            try
            {
                using (var dlg = new SaveFileDialog())
                {
                    // Each character not allowed in file names is replaced with '_', so a job
                    // named "A/B" is offered as "A_B.dat".
                    foreach (char invalidFileNameChar in Path.GetInvalidFileNameChars())
                    {
                        jobName = jobName.Replace(invalidFileNameChar, '_');
                    }
                    dlg.Title = Res.Strings.CAP_EXPORT_JOB;
                    dlg.Filter = Res.Strings.FMT_JOB_ENTRY_FILE_TYPES;
                    // The suffix test is case-sensitive: "Jobs.dat" stays as it is, but "Jobs.DAT"
                    // becomes "Jobs.DAT.dat", and an empty name becomes ".dat".
                    dlg.FileName = jobName.EndsWith(".dat") ? jobName : (jobName + ".dat");

                    if (!string.IsNullOrEmpty(_jobFileDirectory))
                    {
                        dlg.InitialDirectory = _jobFileDirectory;
                    }

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        _jobFileDirectory = Path.GetDirectoryName(dlg.FileName);
                        return dlg.FileName;
                    }
                }
            }
            finally
            {
                Environment.CurrentDirectory = _defaultWorkingDirectory;
            }
            return null;
        }

        /// <summary>
        /// Shows at most one message, checking in this order: an empty value, an invalid path
        /// character (named in the message), then a missing folder.
        /// </summary>
        public static void CheckPathAndShowWarnings(string settingName, string pathValue, bool isFile)
        {
            if (string.IsNullOrEmpty(pathValue))
            {
                string message = string.Format(Res.Strings.MSG_EMPTY_PATH, settingName);
                MessageBox.Show(message, Res.Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int i = pathValue.IndexOfAny(Path.GetInvalidPathChars());
            if (i >= 0)
            {
                string message = string.Format(Res.Strings.MSG_INVALID_CHAR_IN_PATH, settingName, pathValue[i]);
                MessageBox.Show(message, Res.Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // if it's a file path: look at the path of the containing folder
            string folder = isFile
                                ? Path.GetDirectoryName(pathValue)
                                : pathValue;
            // For a file path the containing folder is checked, so "C:\data\in.pdf" only needs
            // C:\data to exist.
            if (!Directory.Exists(folder))
            {
                string message = string.Format(Res.Strings.MSG_NON_EXISTING_PATH, settingName);
                MessageBox.Show(message, Res.Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region drag & drop support
        private void jobListView_DragEnter(object sender, DragEventArgs e)
        {
            CheckDragData(e, true, true);
        }

        private void jobListView_DragDrop(object sender, DragEventArgs e)
        {
            // The same check as DragEnter runs again on drop, so only an existing rooted file or
            // folder is used.
            string fileOrDir = CheckDragData(e, true, true);
            if (!string.IsNullOrEmpty(fileOrDir))
            {
                // The extension test is case-sensitive, so only a lowercase ".dat" is imported as
                // a job file. Any other path becomes one new job at the selected index, with
                // NameDragDropAfterFileOrDir passed on.
                if (Path.GetExtension(fileOrDir) == ".dat")
                { //The .dat file might contain multiple entries, import all of them!
                    IList<JobData> jobList = LoadJobs(fileOrDir);
                    AppendJobs(jobList);
                }
                else
                    _jobEntryList.CreateNewJob(ListViewsManager.SelectedJobIndex, fileOrDir,
                                               Settings.NameDragDropAfterFileOrDir);
            }
        }

        /// <summary>
        /// These static handlers are for path text boxes in other dialogs; the pair of flags
        /// chooses whether files, folders or both are accepted.
        /// </summary>
        internal static void textBoxFile_DragEnter(object sender, DragEventArgs drgevent)
        {
            CheckDragData(drgevent, true, false);
        }

        internal static void textBoxFolder_DragEnter(object sender, DragEventArgs drgevent)
        {
            CheckDragData(drgevent, false, true);
        }

        internal static void textBoxFileFolder_DragEnter(object sender, DragEventArgs drgevent)
        {
            CheckDragData(drgevent, true, true);
        }

        internal static void textBoxFile_DragDrop(object sender, DragEventArgs drgevent)
        {
            DoDragDrop(sender as TextBoxBase, drgevent, true, false);
        }

        internal static void textBoxFolder_DragDrop(object sender, DragEventArgs drgevent)
        {
            DoDragDrop(sender as TextBoxBase, drgevent, false, true);
        }

        internal static void textBoxFileFolder_DragDrop(object sender, DragEventArgs drgevent)
        {
            DoDragDrop(sender as TextBoxBase, drgevent, true, true);
        }

        internal static string CheckDragData(DragEventArgs e, bool mayBeFile, bool mayBeDir)
        {
            // Drops that carry no file-drop data give null and leave the drag effect unchanged.
            string[] filenames = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (null == filenames) return null;
            // Only the first dropped item is used, with surrounding whitespace trimmed.
            string filename = filenames[0].Trim();
            // Folders are tested before files. Either one must exist and be rooted, which rules
            // out relative paths; on a match the effect becomes Copy and the UNC form is returned.
            if (mayBeDir && Directory.Exists(filename) && Path.IsPathRooted(filename))
            {
                e.Effect = (filename == null) ? DragDropEffects.None : DragDropEffects.Copy;
                // LongFilePath: convert local path to UNC
                return UncPath.ConvertToUnc(filename);
            }
            if (mayBeFile && File.Exists(filename) && Path.IsPathRooted(filename))
            {
                e.Effect = (filename == null) ? DragDropEffects.None : DragDropEffects.Copy;
                // LongFilePath: convert local path to UNC
                return UncPath.ConvertToUnc(filename);
            }
            return null;
        }

        /// <summary>
        /// The parameters are named in the opposite order to CheckDragData's but are passed on by
        /// position, so the first flag still means "file allowed": textBoxFile_DragDrop passes
        /// (true, false) and CheckDragData receives mayBeFile true.
        /// </summary>
        internal static void DoDragDrop(TextBoxBase textBox, DragEventArgs e, bool mayBeDir, bool mayBeFile)
        {
            // Senders that are not text boxes are ignored; a valid drop replaces the box's text
            // and gives it focus.
            if (textBox == null) return;
            string fileOrDir = CheckDragData(e, mayBeDir, mayBeFile);
            if (!string.IsNullOrEmpty(fileOrDir))
            {
                textBox.Text = fileOrDir;
                textBox.Focus();
            }
        }
        #endregion

        #region job list events
        private void jobList_JobInserted(object sender, JobData jobData)
        {
            // A null job throws. Otherwise the job is saved first, then shown in the views, and
            // the commands are refreshed last.
            if (jobData == null) throw new ArgumentNullException();
            Engine.SaveJobToRegistry(jobData);
            ListViewsManager.InsertIntoJobListView(jobData);
            EnableViewToolbarAndMenuItems();
        }

        public void AppendJobs(IList<JobData> jobs)
        {
            // Can be called from the import worker thread: the call is repeated on the UI thread,
            // and Invoke blocks the worker until the whole append has finished there.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => AppendJobs(jobs)));
                return;
            }
            try
            {
                // Each job is added to the list, saved and shown one at a time, inside one
                // BeginUpdate/EndUpdate bracket on the views.
                ListViewsManager.BeginUpdate();
                foreach (JobData jobData in jobs)
                {
                    _jobEntryList.InsertItem(jobData);
                    Engine.SaveJobToRegistry(jobData);
                    ListViewsManager.InsertIntoJobListView(jobData);
                    // DoEvents lets the window repaint between jobs, which also means other queued
                    // UI events can run partway through the import.
                    Application.DoEvents();
                }
                // A full view refresh follows the per-job inserts, then the commands are
                // recomputed and the engine timer is restarted.
                ListViewsManager.UpdateJobListView(_jobEntryList);
                EnableViewToolbarAndMenuItems();
                Engine.StartTimer(1000);
            }
            finally
            {
                // EndUpdate runs even on failure. Focus then returns to the properties dialog if
                // it is visible, otherwise to the list area.
                ListViewsManager.EndUpdate();
                if (_propertiesDialog.Visible) _propertiesDialog.Focus();
                else splitContainerListView.Focus();
            }
        }

        public JobData GetDefaultJobData()
        {
            return new JobData(JobEntryList.DefaultJobData);
        }

        public LicenseWarningHandler GetLicenseWarningHandler()
        {
            return _LicenseWarningHandler;
        }

        private void jobList_JobRemoving(object sender, JobData item)
        {
            if (item == null) return;
            DeleteJob(item);
            // The view is updated even when deleting the stored settings failed, because
            // DeleteJob's result is not checked.
            ListViewsManager.UpdateRemovedItem(item);
            EnableViewToolbarAndMenuItems();
        }

        private void jobList_JobChanged(object sender, JobData jobData)
        {
            // Content changes pass true to UpdateItem, while status changes below pass false.
            ListViewsManager.UpdateItem(jobData, true);
            EnableViewToolbarAndMenuItems();
        }

        private void jobList_JobMoved(object sender, JobEntryList.JobMovedEventArgs args)
        {
            Engine.MoveJobInRegistry(args.JobData, args.OldIndex);
            ListViewsManager.UpdateMovedItem(args.JobData, args.OldIndex);
            EnableViewToolbarAndMenuItems();
        }

        private void jobList_JobStatusChanged(object sender, JobEntryList.StatusChangedEventArgs args)
        {
            ListViewsManager.UpdateItem(args.JobData, false);
            // The open properties dialog hears about a status change only when it shows the same
            // job, matched by JobId.
            if ((_propertiesDialog.JobData != null) && (_propertiesDialog.JobData.JobId == args.JobData.JobId))
            {
                _propertiesDialog.JobStatusChanged(args.JobData.DisplayStatus);
            }
            EnableViewToolbarAndMenuItems();
        }
        #endregion

        #region gui events
        private void listViewsManager_JobSelectionChanged(JobData job)
        {
            // to avoid losing property changes, check whenever the selection is changed whether the job's name has changed. If this is the case,
            // ask the user whether or not the properties should be saved back into the selected job.
            if (_propertiesDialog.Visible && _propertiesDialog.ValuesModified)
            {
                JobData currentDialogData = _propertiesDialog.JobData;
                if (currentDialogData != null && !String.IsNullOrEmpty(currentDialogData.Name))
                {
                    string message = String.Format(CaptionManager.GetCaption("FMT_APPLY_PROPERTY_CHANGES"), currentDialogData.Name);
                    if (MessageBox.Show(this, message, Res.Res.PRODUCTNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        _propertiesDialog.ApplyPropertyChanges();
                    }
                }
            }
            // Commands follow the new selection, and the properties dialog is refilled only if it
            // is already visible.
            EnableViewToolbarAndMenuItems();
            UpdatePropertiesDialog(false);
        }

        private void listViewsManager_JobDoubleClicked(JobData job)
        {
            // A double-click selects the job and opens the properties dialog, even if it was
            // closed.
            ListViewsManager.SetSelectedJob(job);
            UpdatePropertiesDialog(true);
        }

        private void SwitchAutoMode(bool autoModeActive)
        {
            // When the service is not running the switch is skipped, but the commands are still
            // refreshed.
            if (Engine.CheckServiceRunning())
                Engine.SwitchAutoModeStatus(autoModeActive);
            EnableViewToolbarAndMenuItems();
        }
        #endregion


        #region .dat file import

        /// <summary>
        /// Reads a .dat job file. The first line decides the format: non-legacy files are rewound
        /// and read as UTF-8, and legacy files are reopened with the system default encoding. An
        /// empty file, an unrecognized header or any error gives an empty list.
        /// </summary>
        IList<JobData> LoadJobs(string fileName)
        {
            StreamReader reader = null;
            try
            {
                reader = new StreamReader(fileName, Encoding.UTF8);
                // An empty file throws into the catch below, which leads to the empty list at the
                // end.
                if (reader.EndOfStream) throw new Exception();
                string line = reader.ReadLine();

                bool legacy;
                // A header that is not recognized skips both branches and falls through to the
                // empty list.
                bool fileHasUnicode = JobPropertyHelper.CheckSerializedJobFileHeader(line, out legacy);
                if (fileHasUnicode)
                {
                    if (legacy)
                    {
                        // Starting with version 6.3, .dat files are written as UTF8
                        reader.Dispose();
                        reader = new StreamReader(fileName, Encoding.Default); // Some .dat files were created with version 1.0 (legacy)
                    }
                    else
                    {
                        // Both the stream and the reader's buffer are reset, so ReadSerializedJobs
                        // reads the header line again from the start; seeking alone would leave
                        // stale buffered text.
                        reader.BaseStream.Seek(0, SeekOrigin.Begin);
                        reader.DiscardBufferedData();
                    }
                    return JobPropertyHelper.ReadSerializedJobs(reader);
                }
            }
            catch (Exception)
            {
                // Ignore, returning Empty list
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
                reader = null;
            }
            // The finally block has already disposed the reader by the time any result is
            // returned.
            return new List<JobData>();
        }

        /// <summary>
        /// Asks for a .dat file, clears all jobs if replace is set, then reads the file on a
        /// thread-pool thread. The finally block restarts the timer and ends list loading as soon
        /// as the work item is queued, before the read has finished; AppendJobs restarts the timer
        /// again later.
        /// </summary>
        void LoadJobList(bool replace)
        {
            Cursor current = Cursor;
            try
            {
                Engine.StopTimer();
                ListViewsManager.BeginLoadList();
                string fileName = ShowFileBrowserDialog(Res.Strings.CAP_SELECT_INPUT_FILE, _jobFileDirectory, Res.Strings.FMT_JOB_ENTRY_FILE_TYPES);
                if (!string.IsNullOrEmpty(fileName))
                {
                    // The folder is remembered only if the chosen file exists.
                    if (File.Exists(fileName)) _jobFileDirectory = Path.GetDirectoryName(fileName);
                    // replace all entries: clear current configuration before the import
                    if (replace)
                    {
                        // With replace, the registry and the list are cleared before the file is
                        // read, so a file that yields no jobs leaves the list empty.
                        ClearAllJobs();
                        EnableViewToolbarAndMenuItems();
                    }
                    // The wait cursor and the disabled commands stay in place until the worker
                    // restores them, either through the empty-result Invoke or after AppendJobs.
                    Cursor = Cursors.WaitCursor;
                    DisableViewToolbarAndMenuItems();

                    // use a thread pool here, otherwise when importing many configurations or importing
                    // a big .dat file, the window is reported to be in a hanging state.
                    ThreadPool.QueueUserWorkItem((s) =>
                    {
                        // Runs on a pool thread; LoadJobs swallows its own errors and reports them
                        // as an empty list.
                        IList<JobData> jobList = LoadJobs(fileName);

                        // On an empty result, the cursor and the menus are restored only
                        // through the Invoke block.
                        if (jobList.Count == 0)
                        {
                            string message = string.Format(Res.Strings.FMT_NO_SETTINGS_READ, fileName);
                            if (InvokeRequired)
                            {
                                Invoke(new MethodInvoker(() =>
                                                            {
                                                                MessageBox.Show(this, message,
                                                                                Res.Res.PRODUCTNAME, MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Error);
                                                                Cursor = current;
                                                                EnableViewToolbarAndMenuItems();
                                                            }));
                            }
                            return;
                        }

                        // AppendJobs moves itself onto the UI thread; the cursor is restored
                        // afterwards with a second Invoke.
                        AppendJobs(jobList);
                        Invoke(new MethodInvoker(() => Cursor = current));
                    });
                }
                return;
            }
            catch (Exception x)
            {
                string message =
                    string.Format(Res.Strings.FMT_EXCEPTION, Res.Strings.MSG_IMPORT_ERROR, x.Message);
                MessageBox.Show(this, message, Res.Res.PRODUCTNAME, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                Cursor = current;
            }
            finally
            {
                ListViewsManager.EndLoadList();
                Engine.StartTimer(1000);
            }
        }

        private void importJobListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when jobs exist, because the import replaces them.
            if (_jobEntryList.Count == 0 ||
                MessageBox.Show(this, Res.Strings.MSG_WARN_IMPORT, Res.Res.PRODUCTNAME,
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                LoadJobList(true);
            }
        }

        private void importCvJobsMenuItem_Click(object sender, EventArgs e)
        {
            StartImportWizard(false);
        }

        private void StartImportWizard(bool isDontAskVisible = true)
        {
            try
            {
                using (_importWizard = new ImportSettingsWizard(Engine, isDontAskVisible, Settings.dontShowImportWizard))
                {
                    DialogResult result = _importWizard.ShowDialog(this);
                    // The wizard's "don't ask again" answer is stored and saved whatever the
                    // dialog result was.
                    Settings.dontShowImportWizard = _importWizard.DontAskAgain;
                    Settings.SaveToRegistry();
                }
            }
            finally
            {
                _importWizard = null;
            }
        }
        #endregion

        private void appendJobListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadJobList(false);
        }

        private void exportJobListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty job name makes the dialog offer ".dat" as the file name.
                string fileName = ShowExportJobDialog(string.Empty);
                if (!string.IsNullOrEmpty(fileName))
                {
                    // FileMode.Create overwrites an existing file. Auto-mode jobs are left out,
                    // and the indexes written run from 0 with no gaps.
                    using (var stream = new FileStream(fileName, FileMode.Create))
                    {
                        // Export all user (not Auto Mode) jobs with indexes 0 .. n-1
                        ExportJobs(stream);
                    }
                }
            }
            catch (Exception x)
            {
                PdfCompressor.GUI.Dialogs.MessageBoxController.Show(x.Message, exportJobListToolStripMenuItem.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowOptionsDialog();
        }

        /// <summary>
        /// Creates a new options dialog on each call; a nonzero tabIndex selects that tab in the
        /// first TabControl found among the dialog's direct controls. Settings are reloaded from
        /// the registry before showing, and on OK they are saved and service command 140 is sent.
        /// </summary>
        void ShowOptionsDialog(int tabIndex = 0)
        {
            try
            {
                _optionsDialog = new OptionsDialog(Engine);
                _optionsDialog.notifyIcon = notifyIcon; // Notify icon folder action support

                _optionsDialog.SetMainForm(this);
                // Tab 0 is the TabControl's default, so no search is needed for it.
                if (tabIndex != 0)
                {
                    foreach (Control c in _optionsDialog.Controls)
                    {
                        if (c is TabControl)
                        {
                            ((TabControl)c).SelectTab(tabIndex);
                            break;
                        }
                    }
                }

                Settings.LoadFromRegistry();
                if (_optionsDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Settings.SaveToRegistry();
                    Engine.SendServiceCommand(140);
                }
            }
            finally
            {
                // The dialog is disposed and the field cleared even on failure; the tray menu uses
                // the null field to enable itself again.
                _optionsDialog.Dispose();
                _optionsDialog = null;
            }
        }

        /// <summary>
        /// The menu item and the toolbar button both lead to SetPriorityOrder, which returns early
        /// when nothing changed, so syncing one from the other does not loop.
        /// </summary>
        private void priorityProcessingOrderToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            SetPriorityOrder(priorityProcessingOrderToolStripMenuItem.Checked);
        }

        private void startAllJobEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Confirmation is skipped when the list has zero or one entries.
            if (_jobEntryList.Count > 1 && MessageBox.Show(Res.Strings.MSG_CONFIRM_START_ALLJOB_ENTRIES, Res.Res.PRODUCTNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            // Unsaved edits in the properties dialog are offered for saving first, so a job
            // started below uses them.
            if (_propertiesDialog.Visible && _propertiesDialog.ValuesModified)
            {
                JobData currentDialogData = _propertiesDialog.JobData;
                if (currentDialogData != null && !String.IsNullOrEmpty(currentDialogData.Name))
                {
                    string message = String.Format(CaptionManager.GetCaption("FMT_APPLY_PROPERTY_CHANGES"), currentDialogData.Name);
                    if (MessageBox.Show(this, message, Res.Res.PRODUCTNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        _propertiesDialog.ApplyPropertyChanges();
                    }
                }
            }

            // start job entries that are not running
            List<JobIdentifier> jobIdentifiers = new List<JobIdentifier>();
            foreach (JobData job in _jobEntryList)
            {
                // Only jobs in the Unknown or a not-started state (Stopped, Ready, Waiting) are collected, so running or stopping
                // jobs are not started twice.
                if (job.DisplayStatus == JobDisplayStatus.Unknown || job.DisplayStatus == JobDisplayStatus.Stopped || job.DisplayStatus == JobDisplayStatus.Ready || job.DisplayStatus == JobDisplayStatus.Waiting)
                    jobIdentifiers.Add(job.JobId);
            }
            // The collected jobs are started in one StartJobs call, under the start lock.
            if (jobIdentifiers.Count > 0) StartJobs(jobIdentifiers);

            EnableViewToolbarAndMenuItems();
            UpdatePropertiesDialog(false);
        }

        private void stopAllJobEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like starting all, a confirmation is asked only with more than one entry;
            // StopAllJobs then stops each stoppable job.
            if (_jobEntryList.Count > 1 && MessageBox.Show(Res.Strings.MSG_CONFIRM_STOP_ALLJOB_ENTRIES, Res.Res.PRODUCTNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            StopAllJobs();
        }

        private void startJobListProcessingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Type 0 selects job-list processing; UpdateAutoModeToolbarAndMenuItems reads it to
            // pick images and texts.
            Settings.autoModeType = 0;
            SwitchAutoMode(true);
        }

        private void startApiModeProcessingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Type 1 selects API-mode processing, and the same switch routine is used as for the
            // job list.
            Settings.autoModeType = 1;
            SwitchAutoMode(true);
        }

        private void stopAutoModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchAutoMode(false);
        }

        private void deleteAllJobEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty list returns without a prompt. Otherwise a confirmed delete clears the
            // registry and the list, and the commands are refreshed either way.
            if (_jobEntryList.Count == 0)
            {
                return;
            }

            if (MessageBox.Show(string.Format(Res.Strings.MSG_CONFIRM_DELETE_ALL_JOBS), Res.Res.PRODUCTNAME,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                ClearAllJobs();
            }
            EnableViewToolbarAndMenuItems();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While the tray icon is shown, Exit only closes the properties dialog and hides the
            // window; the process keeps running and can be reached from the tray.
            if (notifyIcon.Visible)
            {
                if (_propertiesDialog.Visible) _propertiesDialog.Close();

                Hide();
                return;
            }

            // Without a tray icon the application exits, and MainForm_FormClosing sees
            // ApplicationExitCall and ends the process.
            Application.Exit();
        }

        #region individual job settings
        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pending edits in the properties dialog are applied first, so the job starts with
            // them.
            if (_propertiesDialog.Visible && _propertiesDialog.ValuesModified) //1232
            {
                _propertiesDialog.ApplyPropertyChanges();
            }
            // Depends on a selected job: the start commands are enabled only when
            // EnableViewToolbarAndMenuItems finds a startable selection.
            StartJob(ListViewsManager.SelectedJob.JobId);
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JobData data = ListViewsManager.SelectedJob;
            if (data == null) return;
            StopJob(data.JobId);
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdatePropertiesDialog(true);
        }


        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JobData jobData = ListViewsManager.SelectedJob;
            if (jobData == null) return;

            // A stoppable job is never deleted and no prompt is shown for it; otherwise the user
            // must confirm before the job leaves the list.
            if (!jobData.IsStopable && MessageBox.Show(string.Format(Res.Strings.MSG_CONFIRM_DELETE_JOB, jobData.Name), Res.Res.PRODUCTNAME,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                _jobEntryList.Remove(jobData);
            }
            EnableViewToolbarAndMenuItems();
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JobData jobData = ListViewsManager.SelectedJob;
            // Moves the job inside the shared list; jobList_JobMoved then saves the new position
            // and updates the view.
            if (jobData != null) _jobEntryList.MoveUp(jobData);
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JobData jobData = ListViewsManager.SelectedJob;
            if (jobData != null) _jobEntryList.MoveDown(jobData);
        }

        private void cloneJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JobData jobData = ListViewsManager.SelectedJob;
            // Cloning happens in the shared list, so the new entry is saved and shown by the
            // insert handling.
            if (jobData != null) _jobEntryList.CloneJob(jobData);
        }

        private void exportJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                JobData jobData = ListViewsManager.SelectedJob;
                if (jobData == null) return;

                string fileName = ShowExportJobDialog(jobData.Name);
                if (!string.IsNullOrEmpty(fileName))
                {
                    using (var stream = new FileStream(fileName, FileMode.Create))
                    {
                        // The exported index is the job's current position in the view, and it is
                        // written into the job before saving.
                        jobData.Index = ListViewsManager.SelectedJobIndex;
                        jobData.Properties.Save(stream, jobData.Index);
                    }
                }
            }
            catch (Exception x)
            {
                PdfCompressor.GUI.Dialogs.MessageBoxController.Show(x.Message, exportJobListToolStripMenuItem.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void addNewEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The engine receives the selected index and an empty input path for the new job.
            Engine.CreateNewJob(ListViewsManager.SelectedJobIndex, string.Empty);
        }

        private void startWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartIntroductionWizard();
        }

        private void editDefaultPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // when no job is selected, otherwise there's the mess that the dialog is opended with a job which later
            // becomes the default job data
            ListViewsManager.SetSelectedJob(null);
            // With nothing selected, the properties dialog opens on a copy of the default job
            // data.
            propertiesToolStripMenuItem_Click(sender, e);
        }

        private void StartIntroductionWizard()
        {
            try
            {
                // The wizard edits a new job built from the defaults, with a fresh Guid and the
                // wizard's default job name.
                JobData job = new JobData(JobEntryList.DefaultJobData, new JobIdentifier(Guid.NewGuid(), Res.Strings.CAP_WIZARD_JOBNAME));
                job.Engine = Engine;

                using (_introWizard = new IntroductionWizard(job))
                {
                    // activate the wizard
                    var wizardResult = _introWizard.ShowDialog(this);
                    // OK and Yes both insert the job at the selected index, and Yes also starts
                    // it; any other result discards the job.
                    if (wizardResult == DialogResult.OK || wizardResult == DialogResult.Yes)
                        Engine.InsertJob(ListViewsManager.SelectedJobIndex, job);

                    if (wizardResult == DialogResult.Yes)
                        StartJob(job.JobId);

                    // wizard has saved its settings
                    Settings.SaveToRegistry();
                }
            }
            finally
            {
                _introWizard = null;
            }
        }

        #endregion

        /// <summary>
        /// The menu item's checked state directly sets the toolbar's visibility; the item starts
        /// checked to match.
        /// </summary>
        private void showToolBarToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
                mainToolStrip.Visible = (sender as ToolStripMenuItem).Checked;
        }

        /// <summary>
        /// The status bar follows its menu item in the same way.
        /// </summary>
        private void showStatusBarToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
                mainStatusStrip.Visible = (sender as ToolStripMenuItem).Checked;
        }

        private void gettingStartedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when it closes because of the using block.
            using (var dialog = new RtfHelpDialog(string.Empty, RtfFiles.startup))
            {
                dialog.ShowDialog(this);
            }
        }

        private void showCopyrightsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new RtfHelpDialog(string.Empty, RtfFiles.copyright_en))
            {
                dialog.Text = Res.Strings.CAP_COPYRIGHT_INFORMATION;
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Blocks a second permission or update prompt while one is still pending.
        /// </summary>
        bool _requestOnlinePermissionDlgShowing = false;

        /// <summary>
        /// Runs the update check on a background task: it picks a parent window, asks for online
        /// permission, queries the newest version, and schedules the next check one month ahead.
        /// </summary>
        internal void startAutoCheckForUpdate(bool silentCheck)
        {
            if (_requestOnlinePermissionDlgShowing) return;

            _requestOnlinePermissionDlgShowing = true;
            Task.Run(async () =>
            {
                try
                {
                    Form parentWindow;
                    try
                    {
                        // The most recently opened form becomes the parent; Last() throws when no
                        // form is open, and the catch turns that into null.
                        parentWindow = Application.OpenForms.Cast<Form>().Last();
                    }
                    catch
                    {
                        parentWindow = null;
                    }

                    // The properties dialog is not used as a parent; this form is used instead.
                    if (parentWindow is PropertiesDialog) parentWindow = this;

                    bool permissionGranted = await RequestOnlineServicePermissionAsync(parentWindow ?? this);

                    if (permissionGranted)
                    {
                        this.AutoInvoke(() => UpdateStatusBar(Res.Strings.CAP_CHECKING_FOR_UPDATES));

                        Version mostRecentVersion = await _restApiClient.GetNewestVersionAsync(Res.Res.PRODUCTNUMBER, CancellationToken.None);

                        // The next check is stored as epoch seconds one month from now; AddMonths
                        // clamps to the end of the month, so a check on 31 January schedules the
                        // last day of February.
                        DateTime nextCheckForUpdatesOn = DateTime.Now.AddMonths(1);
                        Settings.updateNext = (uint)JobProperties.LocalDateTimeToEpochSeconds(nextCheckForUpdatesOn);
                        Settings.SaveToRegistry();
                        this.AutoInvoke(() => UpdateStatusBar(Res.Strings.CAP_READY));

                        // The flag is cleared first because OpenUpdateDialog returns at once while
                        // it is set.
                        if (mostRecentVersion > AssemblyUtils.EntryAssemblyFileVersion)
                        {
                            _requestOnlinePermissionDlgShowing = false;
                            OpenUpdateDialog(mostRecentVersion);
                        }
                    }
                    else
                    {
                        // Refusing permission turns automatic update checks off, saves that, and
                        // tells the user.
                        Settings.updates = false;
                        Settings.SaveToRegistry();
                        ShowAutoCheckDisabledDueDisallowedOnlineServicesMsg(this);
                    }
                }
                catch
                {
                    this.AutoInvoke(() => UpdateStatusBar(Res.Strings.CAP_READY));
                    // On failure the status text goes back to ready. Only a non-silent check also
                    // moves the next check to now and shows a warning.
                    if (!silentCheck)
                    {
                        Settings.updateNext = (uint)JobProperties.LocalDateTimeToEpochSeconds(DateTime.Now);
                        Settings.SaveToRegistry();

                        MessageBoxController.Show(string.Format(Res.Strings.MSG_UPDATE_CHECK_FAILED_TRY_DISABLE, Res.Res.PRODUCTNAME), Res.Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                finally
                {
                    _requestOnlinePermissionDlgShowing = false;
                }
            });
        }

        /// <summary>
        /// Sends a permission prompt and, if permission is granted, a modal update dialog to the UI
        /// thread; the Help menu passes null as mostRecentVersion.
        /// </summary>
        internal void OpenUpdateDialog(Version mostRecentVersion)
        {
            if (_requestOnlinePermissionDlgShowing) return;

            _requestOnlinePermissionDlgShowing = true;

            try
            {
                this.AutoInvoke(new Action(async () =>
                {
                    bool permissionGranted = await RequestOnlineServicePermissionAsync(this);
                    if (permissionGranted)
                    {
                        UpdateDialog updateDialog = new
                            UpdateDialog(Res.Res.PDFCE_BASE_URL, Res.Res.PRODUCTNUMBER, Engine.HostLicenseApi, this);
                        updateDialog.MostRecentVersion = mostRecentVersion;
                        updateDialog.ProductImage = Properties.Resources.MaestroLogoBanner;
                        updateDialog.ShowDialog(this);
                    }
                }));
            }
            finally
            {
                _requestOnlinePermissionDlgShowing = false;
            }
        }

        internal void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenUpdateDialog(null);
        }

        private void openManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenManual();
        }

        internal void OpenManual()
        {
            // The manual's file name from the resources is resolved against the folder of the
            // running assembly and opened with the shell's default handler; the error message
            // shows the path that was tried.
            string path = Res.Res.MANUAL_FILE_NAME;
            try
            {
                path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), path);
                Process.Start(path);
            }
            catch (Exception)
            {
                string message = string.Format(Res.Strings.MSG_FAILED_SHOW_MANUAL, path);
                MessageBox.Show(this, message, Res.Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void aboutPDFCompressorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutDialog2 aboutPDFCompressor = new AboutDialog2();
            aboutPDFCompressor.Text = Res.Strings.CAP_ABOUT + " " + Res.Res.PRODUCTNAME;
            aboutPDFCompressor.CopyrightInfo = Res.Res.COPYRIGHT;
            aboutPDFCompressor.Website = Res.Res.WEBSITE;
            aboutPDFCompressor.ProductImage = Properties.Resources.MaestroLogoBanner;
            aboutPDFCompressor.ShowDialog(this);
        }

        private void SendSupportRequesttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSupportRequestDialog(this, null, null);
        }

        #region Reaction of the toolbar Buttons
        /// <summary>
        /// Each toolbar button passes the click to the matching menu handler, so both share one
        /// code path and one set of checks.
        /// </summary>
        private void toolStripAddEntryButton_Click(object sender, EventArgs e)
        {
            addNewEntryToolStripMenuItem_Click(sender, e);
        }

        private void toolStripEditDefaultsButton_Click(object sender, EventArgs e)
        {
            editDefaultPropertiesToolStripMenuItem_Click(sender, e);
        }

        private void toolStripPropertiesButton_Click(object sender, EventArgs e)
        {
            propertiesToolStripMenuItem_Click(sender, e);
        }

        private void toolStripDeleteButton_Click(object sender, EventArgs e)
        {
            deleteToolStripMenuItem_Click(sender, e);
        }

        private void toolStripMoveUpButton_Click(object sender, EventArgs e)
        {
            moveUpToolStripMenuItem_Click(sender, e);
        }

        private void toolStripMoveDownButton_Click(object sender, EventArgs e)
        {
            moveDownToolStripMenuItem_Click(sender, e);
        }

        private void toolStripStartOneButton_Click(object sender, EventArgs e)
        {
            startToolStripMenuItem_Click(sender, e);
        }

        private void toolStripStopOneButton_Click(object sender, EventArgs e)
        {
            stopToolStripMenuItem_Click(sender, e);
        }

        private void toolStripStartAllButton_Click(object sender, EventArgs e)
        {
            startAllJobEntriesToolStripMenuItem_Click(sender, e);
        }

        private void toolStripStopAllButton_Click(object sender, EventArgs e)
        {
            stopAllJobEntriesToolStripMenuItem_Click(sender, e);
        }

        private void toolStripPriorityButton_CheckedChanged(object sender, EventArgs e)
        {
            SetPriorityOrder(toolStripPriorityButton.Checked);
        }

        private void toolStripManualButton_Click(object sender, EventArgs e)
        {
            openManualToolStripMenuItem_Click(sender, e);
        }

        private void toolStripAboutButton_Click(object sender, EventArgs e)
        {
            aboutPDFCompressorToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButtonWizard_Click(object sender, EventArgs e)
        {
            StartIntroductionWizard();
        }
        #endregion

        #region Reaction of the context menu items

        /// <summary>
        /// Context-menu items pass their clicks to the same menu handlers as the main menu.
        /// </summary>
        private void startJobContextMenuItem_Click(object sender, EventArgs e)
        {
            startToolStripMenuItem_Click(sender, e);
        }

        private void stopJobContextMenuItem_Click(object sender, EventArgs e)
        {
            stopToolStripMenuItem_Click(sender, e);
        }

        private void addJobContextMenuItem_Click(object sender, EventArgs e)
        {
            addNewEntryToolStripMenuItem_Click(sender, e);
        }

        private void cloneJobContextMenuItem_Click(object sender, EventArgs e)
        {
            cloneJobToolStripMenuItem_Click(sender, e);
        }

        private void deleteJobContextMenuItem_Click(object sender, EventArgs e)
        {
            deleteToolStripMenuItem_Click(sender, e);
        }

        private void jobPropertiesContextMenuItem_Click(object sender, EventArgs e)
        {
            propertiesToolStripMenuItem_Click(sender, e);
        }

        private void editDefaultPropertiesContextMenuItem_Click(object sender, EventArgs e)
        {
            editDefaultPropertiesToolStripMenuItem_Click(sender, e);
        }

        private void exportJobContextMenuItem_Click(object sender, EventArgs e)
        {
            exportJobToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #region Notify Icon folder action support

        void InitializeNotifyIcon()
        {
            // Placing the icon in components makes it part of what Dispose releases.
            notifyIcon = new NotifyIcon(components);
            notifyIcon.Icon = Properties.Resources.PdfCompressor_16x16;
            notifyIcon.ContextMenuStrip = notifyIconContextMenuStrip;
            notifyIcon.Text = Res.Res.PRODUCTNAME;
            // The icon is visible only if showInTaskbar is set; that visibility decides whether
            // closing or Exit hides the window or ends the process.
            notifyIcon.Visible = Settings.showInTaskbar;
            notifyIcon.DoubleClick += notifyIcon_DoubleClick;

            notifyIconContextMenuStrip.Opening += notifyIconContextMenuStrip_Opening;

            // FormClosing is hooked here, so closing the window can turn into hiding only when
            // this method has run.
            FormClosing += MainForm_FormClosing;

            bool hasStartableJobs, hasStopableJobs;
            // Only the stoppable flag is used to choose the starting icon.
            CheckJobListStatus(out hasStartableJobs, out hasStopableJobs);

            UpdateNotifyIcon(hasStopableJobs);
            // The license warning handler receives the icon by reference, so it can use the same
            // tray icon.
            _LicenseWarningHandler.SetNotifyIcon(ref notifyIcon);
        }

        void UpdateNotifyIcon(bool hasStopableJobs)
        {
            // Precedence: a stopped service shows grey, then any stoppable job shows green,
            // otherwise the idle icon is shown; the tooltip text follows the same choice.
            if (notifyIcon == null) return;

            if (!Engine.IsServiceRunning)
            {
                notifyIcon.Text = Res.Res.PRODUCTNAME + " - " + Res.Strings.CAP_NO_SERVICE;
                notifyIcon.Icon = Properties.Resources.MaestroGrey_16x16;
            }
            else if (hasStopableJobs)
            {
                notifyIcon.Text = Res.Res.PRODUCTNAME + " - " + Res.Strings.CAP_SOME_ENTRIES_RUNNING;
                notifyIcon.Icon = Properties.Resources.MaestroGreen_16x16;
            }
            else
            {
                notifyIcon.Text = Res.Res.PRODUCTNAME + " - " + Res.Strings.CAP_ALL_ENTRIES_STOPPED;
                notifyIcon.Icon = Properties.Resources.Maestro_16x16;
            }
        }

        void notifyIconContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            notifyIconMenuItemOpenMainWindow.Enabled = !Visible;
            notifyIconMenuItemCloseMainWindow.Enabled = Visible;

            // The whole tray menu is disabled while the options dialog or a visible properties
            // dialog is open.
            notifyIconContextMenuStrip.Enabled = _optionsDialog == null && (_propertiesDialog == null || !_propertiesDialog.Visible);
        }

        void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Reopening clears _hidden, restores a minimized window and brings it to the front.
            if (!base.Visible) base.Show();
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            _hidden = false;
            Activate();
        }

        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            WriteDebugLine("MainForm_FormClosing");
            // An Exit call or a Windows shutdown ends the process at once. Any other close, such
            // as the title-bar button, only hides the window and cancels the close while the tray
            // icon is visible.
            if (e.CloseReason == CloseReason.ApplicationExitCall ||
                e.CloseReason == CloseReason.WindowsShutDown)
            {
                WriteDebugLine("CloseReason == {0}", e.CloseReason.ToString());
                ExitApplication();
            }
            else if (notifyIcon != null && notifyIcon.Visible)
            {
                WriteDebugLine("notifyIcon.Visible == True");
                Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The tray icon is hidden and disposed before Environment.Exit, so it no longer shows in
        /// the tray after the process ends.
        /// </summary>
        void ExitApplication()
        {
            if (notifyIcon != null)
            {
                notifyIcon.Visible = false;
                notifyIcon.Dispose();
                notifyIcon = null;
            }
            WriteDebugLine("ExitApplication");

            Environment.Exit(0);
        }

        void notifyIconMenuItemOpenMainWindow_Click(object sender, EventArgs e)
        {
            notifyIcon_DoubleClick(sender, e);
        }

        void notifyIconMenuItemCloseMainWindow_Click(object sender, EventArgs e)
        {
            Hide();
        }

        void notifyIconMenuItemRemoveFromTaskbar_Click(object sender, EventArgs e)
        {
            // Hides the tray icon, and ends the process if the window is also hidden, since
            // nothing would be left to reopen it.
            if (notifyIcon.Visible) notifyIcon.Visible = false;
            if (!Visible) ExitApplication();
        }
        #endregion

        #region GUI utility functions that interact with the engine

        /// <summary>
        /// Unknown ids are ignored. A hot-folder loop warning cancels the start, and a
        /// compatibility change is saved first. The start itself runs under startJobsLock, and only
        /// while the service is running.
        /// </summary>
        public void StartJob(JobIdentifier jobId)
        {
            JobData data = _jobEntryList.FindJob(jobId);
            if (data == null) return;

            if (Warnings.WarnHotFolderInfiniteLoop(data))
                return;

            if (Warnings.WarnPdfC8SettingsCompatibility(this, data.Properties))
            {
                Engine.SaveJobToRegistry(data);
            }

            lock (startJobsLock)
                if (Engine.CheckServiceRunning())
                    Engine.StartJob(data);
        }

        /// <summary>
        /// Keeps StartJob and StartJobs calls from running at the same time.
        /// </summary>
        private object startJobsLock = new object();

        /// <summary>
        /// Checks the service once before the loop. Each job is looked up and skipped if unknown or
        /// if it triggers the loop warning; otherwise it is saved if needed and started.
        /// </summary>
        public void StartJobs(IList<JobIdentifier> jobIds)
        {
            if (jobIds == null) return;
            if (!Engine.CheckServiceRunning()) return;

            lock (startJobsLock)
            {
                foreach (JobIdentifier jobId in jobIds)
                {
                    JobData data = _jobEntryList.FindJob(jobId);
                    if (data == null) continue;

                    if (Warnings.WarnHotFolderInfiniteLoop(data))
                        continue;

                    if (Warnings.WarnPdfC8SettingsCompatibility(this, data.Properties))
                    {
                        Engine.SaveJobToRegistry(data);
                    }
                    Engine.StartJob(data);
                }
            }
        }

        public void StopJob(JobIdentifier jobId)
        {
            // Unknown ids are ignored, and stopping needs a running service; true is passed as the
            // engine's second argument.
            JobData data = _jobEntryList.FindJob(jobId);
            if (data == null) return;
            if (Engine.CheckServiceRunning())
                Engine.StopJob(data, true);
        }

        /// <summary>
        /// Stops each job that reports IsStopable, passing true, without the running-service check
        /// that StopJob makes.
        /// </summary>
        public void StopAllJobs()
        {
            bool confirmed = true;
            foreach (JobData data in _jobEntryList)
            {
                if (data.IsStopable) Engine.StopJob(data, confirmed);
            }
        }

        #endregion

        void SetPriorityOrder(bool priority)
        {
            // Returns early when the value is unchanged, which keeps the menu item and the toolbar
            // button from triggering each other when their Checked values are synced below.
            if (Engine.PriorityOrder == priority) return;
            Engine.PriorityOrder = priority;
            Settings.SaveToRegistry();
            // Both controls take the value the settings now report, and the view is redrawn to
            // match the new order.
            priorityProcessingOrderToolStripMenuItem.Checked = toolStripPriorityButton.Checked = Settings.IsPriorityOrder;
            ListViewsManager.UpdateJobListView(_jobEntryList);
        }

        /// <summary>
        /// The engine timer is stopped around the clear and restarted with 1000. Stored entries are
        /// removed before the in-memory list and the views.
        /// </summary>
        private void ClearAllJobs()
        {
            Engine.StopTimer();
            Engine.ClearAllJobsFromRegistry();
            _jobEntryList.RemoveAll();
            ListViewsManager.ClearJobListView();
            Engine.StartTimer(1000);
        }

        #region support request

        /// <summary>
        /// Both overloads build the wizard data from the engine, the whole job list, an optional
        /// job and an optional message; they differ only in the owner window.
        /// </summary>
        public void ShowSupportRequestDialog(JobData job, string message)
        {
            using (var dialog = new SupportRequestWizard(new SupportRequestWizardData(Engine, _jobEntryList, job, message)))
            {
                dialog.ShowDialog(this);
            }
        }

        public void ShowSupportRequestDialog(IWin32Window parentWindow, JobData job, string message)
        {
            using (var dialog = new SupportRequestWizard(new SupportRequestWizardData(Engine, _jobEntryList, job, message)))
            {
                dialog.ShowDialog(parentWindow);
            }
        }

        /// <summary>
        /// Runs the dialog on the UI thread through InvokeAsync, so background tasks can call it.
        /// </summary>
        public Task ShowSupportRequestDialogAsync(IWin32Window parentWindow, string message)
        {
            return this.InvokeAsync(() =>
            {
                ShowSupportRequestDialog(parentWindow, null, message);
            });
        }

        /// <summary>
        /// Turns an exception chain into text lines indented by depth, one space per level. For
        /// example, an IOException wrapping an ArgumentException gives "IOException: ..." and "
        /// ArgumentException: ...". A plain Exception shows only ": message".
        /// </summary>
        static List<string> ExtractExceptionMessages(Exception exception, int level)
        {
            List<string> exceptionMessages = new List<string>();

            Exception actualException = exception;

            while (actualException != null)
            {
                if (actualException is AggregateException)
                {
                    // Returns at once with the messages of all inner exceptions, each walked from
                    // the current level, so lines already collected for outer exceptions are
                    // dropped.
                    return ((AggregateException)actualException).InnerExceptions.SelectMany((e) => ExtractExceptionMessages(e, level)).ToList();
                }

                if (actualException is RestApiException)
                {
                    // A RestApiException replaces everything collected so far with its friendly
                    // error text and ends the walk.
                    exceptionMessages = new List<string>() { ((RestApiException)actualException).ErrorCode.ToFriendlyMessage() };
                    break;
                }

                exceptionMessages.Add(new String(' ', level) +
                    (actualException.GetType() == typeof(Exception) ? "" : actualException.GetType().Name) +
                    ": " + actualException.Message);
                actualException = actualException.InnerException;

                level++;
            }
            return exceptionMessages;
        }


        /// <summary>
        /// Shows a TaskDialog owned by parentWindow. The first extracted line is added to the
        /// message and the rest go into the collapsed details. The footer link opens the support
        /// request wizard with the dialog's text and details.
        /// </summary>
        public Task ShowExceptionMessageBoxDialogAsync(IWin32Window parentWindow, string message, Exception exception, MessageBoxIcon messageBoxIcon)
        {
            return this.InvokeAsync(() =>
            {
                var taskDialog = new Microsoft.WindowsAPICodePack.Dialogs.TaskDialog();

                taskDialog.OwnerWindowHandle = parentWindow.Handle;

                taskDialog.Caption = Res.Res.PRODUCTNAME;
                taskDialog.Icon = messageBoxIcon.ToTaskDialogStandardIcon();

                taskDialog.Text = message;

                if (exception != null)
                {
                    List<string> exceptionMessages = ExtractExceptionMessages(exception, 0);

                    if (exceptionMessages.Any())
                    {
                        // When the chain yields only one line, there are no details and the
                        // details section stays unset.
                        taskDialog.Text += Environment.NewLine + Environment.NewLine + exceptionMessages.First();
                        exceptionMessages.RemoveAt(0);
                        if (exceptionMessages.Any())
                        {
                            taskDialog.DetailsExpanded = false;
                            taskDialog.DetailsExpandedText = string.Join(Environment.NewLine, exceptionMessages);
                        }
                    }
                }

                taskDialog.HyperlinksEnabled = true;
                taskDialog.FooterText = "<a href=\"" + Res.Res.SUPPORT_EMAIL + "\">" + Res.Strings.CAP_BTN_CREATE_SUPPORT_REQUEST + "</a>";

                // Clicking the footer link opens the support request wizard, prefilled with the
                // dialog text and details.
                taskDialog.HyperlinkClick += (sender, taskDialogHyperlinkClickedEventArgs) =>
                {
                    ShowSupportRequestDialogAsync(this, taskDialog.Text + Environment.NewLine + taskDialog.DetailsExpandedText);
                };

                taskDialog.Show();
            });
        }

        public void ShowAutoCheckDisabledDueDisallowedOnlineServicesMsg(IWin32Window parentWindow)
        {
            MessageBoxController.Show(Res.Strings.MSG_ONLINE_SERVICE_UPDATE_CHECK_AUTO_DISABLED, Res.Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        public Task<bool> RequestOnlineServicePermissionAsync(IWin32Window parentWindow)
        {
            return RequestOnlineServicePermissionAsync(parentWindow, Settings);
        }

        public Task<bool> RequestOnlineServicePermissionAsync(IWin32Window parentWindow, IPdfCompressorSettings pdfCompressorParameters)
        {
            // Returns true without any UI when online services are already allowed. Otherwise a
            // Yes/No TaskDialog on the UI thread decides, and the answer is stored on the settings
            // object passed in but not saved here.
            if ((pdfCompressorParameters.OnlineServicesAllowed == true))
            {
                return Task.FromResult(true);
            }

            return this.AutoInvokeAsync(() =>
            {
                var taskDialog = new Microsoft.WindowsAPICodePack.Dialogs.TaskDialog();

                taskDialog.OwnerWindowHandle = parentWindow.Handle;

                taskDialog.Caption = Res.Res.PRODUCTNAME + " - " + Res.Strings.MSG_ONLINE_SERVICE_GDPR_ACCEPT_CAPTION;
                taskDialog.Icon = Microsoft.WindowsAPICodePack.Dialogs.TaskDialogStandardIcon.Shield;
                taskDialog.Text = Res.Strings.MSG_ONLINE_SERVICE_GDPR_ACCEPT_SHORT;
                taskDialog.DetailsExpandedLabel = Res.Strings.MSG_ONLINE_SERVICE_GDPR_ACCEPT_DETAILS_CAPTION;
                taskDialog.DetailsExpandedText = Res.Strings.MSG_ONLINE_SERVICE_GDPR_ACCEPT_DETAILS;
                taskDialog.DetailsExpanded = false;
                taskDialog.StandardButtons = Microsoft.WindowsAPICodePack.Dialogs.TaskDialogStandardButtons.Yes | Microsoft.WindowsAPICodePack.Dialogs.TaskDialogStandardButtons.No;

                bool onlineServicesAllowed = taskDialog.Show() == Microsoft.WindowsAPICodePack.Dialogs.TaskDialogResult.Yes;

                pdfCompressorParameters.OnlineServicesAllowed = onlineServicesAllowed;

                return onlineServicesAllowed;
            });
        }

        #endregion

        /// <summary> Exports all user (not Auto Mode) job properties as a unicode stream.</summary>
        public void ExportJobs(Stream stream)
        {
            // Indexes start at 0 and skip auto-mode jobs, so the exported indexes run on without
            // gaps even when auto-mode jobs lie between manual ones.
            int index = 0;

            foreach (JobData job in _jobEntryList.Where(j => !j.IsAutoModeJob))
            {
                job.Properties.Save(stream, index++);
            }
        }


        #region GUI update functions

        void UpdateStatusBar(string statusText)
        {
            toolStripStatusLabelInfo.Text = statusText;
        }

        void UpdateStatusBarLicenseInfo()
        {
            // Without a proxy, or when refreshing the license data fails, the status text is left
            // as it was.
            if (LicenseProxy == null) return;
            try
            {
                LicenseProxy.UpdateLicenseData();
            }
            catch { return; }

            string line = "";
            var length = LicenseProxy.LicenseEntries.Count;
            for (uint i = 0; i < length; i++)
            {
                uint copies = LicenseProxy.Copies(i);
                int capacity = LicenseProxy.Capacity(i);
                bool active = LicenseProxy.GetLicenseEntry(i).Active;
                bool isDemo = LicenseProxy.IsDemo(i);

                // Only active, non-demo entries with a capacity of at most Int32.MaxValue / 2 are
                // listed, numbered from 1 by their position.
                if (!isDemo && capacity < Int32.MaxValue / 2 + 1)
                    if (active)
                    {
                        // The usage percentage has one decimal: 250 copies of a capacity of 1000
                        // give "25.0".
                        string ratio = ((float)copies / capacity * 100).ToString("F1");
                        line += string.Format(Res.Strings.FMT_LICENSE, i + 1) + ": "
                            + string.Format(Res.Strings.FMT_LICENSECOUNTER, copies, ratio) + " | ";
                    }
            }
            // Removes the last two characters, "| ", of the final separator and leaves its space;
            // with no listed entries the line stays empty.
            if (line.Length >= 2)
                line = line.Remove(line.Length - 2);
            toolStripStatusLabelLicenseInfo.Text = line;
        }

        #endregion

        #region debug functions

        void WriteErrorLine(string format, params object[] pars) { }

        /// <summary>
        /// Double-clicking the license counter opens the options dialog on the tab at index 1.
        /// </summary>
        private void toolStripStatusLabelLicenseInfo_DoubleClick(object sender, EventArgs e)
        {
            ShowOptionsDialog(1);
        }
        #endregion


        #region CLI Debug Code

        /// <summary>Clears the contents of the window.</summary>
        public void Clear()
        {
        }
        /// <summary>Copies the contents of the window to the clipboard.</summary>
        public void CopyLogMessagesToClipboard()
        {
        }

        void InitDebugWriter()
        {
        }

        void WriteDebugLine(string line)
        {
        }

        void WriteDebugLine(string format, params object[] args)
        {
        }

        void WriteDebugExitCommand(int commandId)
        {
        }
        #endregion

        #region Move window on foreground

        /// <summary>Bring the window on the foreground.</summary>
        public void MoveToForeground()
        {
            // Minimizing before showing and then restoring brings the window to the front. It runs
            // through Invoke, so any thread can call it.
            Invoke((MethodInvoker)(() =>
            {
                WindowState = FormWindowState.Minimized;
                Show();
                WindowState = FormWindowState.Normal;
            }));
        }

        #endregion

        private void MainForm_Load(object sender, EventArgs e)
        {
        }
    }
}
