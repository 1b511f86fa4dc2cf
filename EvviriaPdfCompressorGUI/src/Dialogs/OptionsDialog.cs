using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.ServiceProcess;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Evviria.Common.Utilities.UI;
using Evviria.Common.Utilities.Controls;
using System.ComponentModel;
using System.Drawing;
using Evviria.PdfCompressor.GUI.Controls;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfCompressor.GUI.Services;
using Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation;
using Evviria.OfficeConfig;
using Evviria.PdfcUtils;
using System.Reflection;
using System.Linq;
using LicensingAPI.Client;
using LicensingAPI.Models;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Options dialog that edits the engine's settings object in place. Values are loaded when the
    /// dialog is shown and written back on OK, on Cancel after a licence update, or before a
    /// service start.
    /// </summary>
    public class OptionsDialog : LocalizedDialog, IPdfCompressorSettings
    {
        #region Constants & Properties
        /// <summary>
        /// Positions of the log level entries in the designer's item list.
        /// UpdateDialogFromParameters and UpdateParametersFromDialog translate them to the stored
        /// levels -1 to 3, so the two switches and this list must stay in the same order.
        /// </summary>
        private const int IDX_LOG_LEVEL_INFOEX  = 0;
        private const int IDX_LOG_LEVEL_INFO    = 1;
        private const int IDX_LOG_LEVEL_WARNING = 2;
        private const int IDX_LOG_LEVEL_ERROR   = 3;
        private const int IDX_LOG_LEVEL_DEBUGGING = 4;

        /// <summary>
        /// Positions of the log size entries. The order differs from the stored codes: index 1 (500
        /// MB) is stored as 5, index 2 (100 MB) as 1 and index 3 (10 MB) as 2.
        /// </summary>
        private const int IDX_LOG_SIZE_UNLIMITED = 0;
        private const int IDX_LOG_SIZE_500MB     = 1;
        private const int IDX_LOG_SIZE_100MB     = 2;
        private const int IDX_LOG_SIZE_10MB      = 3;

        /// <summary>
        /// Positions of the language entries. French sits before Korean here, matching the designer
        /// item list, while the load code tests the Korean prefix before the French one; both only
        /// depend on these indices.
        /// </summary>
        private const int IDX_LANG_AUTO     = 0;
        private const int IDX_LANG_ENGLISH  = 1;
        private const int IDX_LANG_GERMAN   = 2;
        private const int IDX_LANG_FRENCH   = 3;
        private const int IDX_LANG_KOREAN   = 4;

        private const int LIC_PAGE            = 0;
        private const int LIC_VOL_MONTH       = 1;
        private const int LIC_VOL_SEC         = 2;
        private const int LIC_CLEAR_PAGES     = 3;
        private const int LIC_REPAIR          = 4;

        /// <summary>
        /// File name of the configuration tool. RunDcomConfig looks for it in the folder of the
        /// executing assembly.
        /// </summary>
        private const string DCOM_CONFIG_TOOL = "MaestroConfig.exe";
        /// <summary>
        /// Suggested file name in the log browser when the text box yields no file name.
        /// </summary>
        private const string DEFAULT_LOGFILE_NAME = "Maestro.log";


        /// <summary>
        /// Reads the engine's settings object on every access, so all writes through Parameters
        /// land in the engine's own settings.
        /// </summary>
        private PdfCompressorParameters        Parameters { get { return _engine.Settings; } }
        /// <summary>
        /// Licence core limit used to size the core list, to clamp the stored core count and to
        /// decide restarts. It starts at 1 and is set in UpdateLicenseDisplay, which
        /// UpdateGUIElements runs on load.
        /// </summary>
        private int NumLicensedCores = 1;
        /// <summary>
        /// Local licence proxy. It is initialised in the constructor and initialised again on every
        /// licence display update, so its data can be out of date between updates.
        /// </summary>
        private LocalProxy           LicenseProxy { get; set; }
        private IPdfCeJobEngine  _engine;

        /// <summary>
        /// Tray icon assigned from outside. While it is null the taskbar check box is neither
        /// loaded from nor applied to an icon; the showInTaskbar setting still changes.
        /// </summary>
        internal System.Windows.Forms.NotifyIcon notifyIcon;
        /// <summary>
        /// Read on a thread pool thread in RunDcomConfig and set only in OnFormClosed.
        /// </summary>
        public bool IsClosed { get; private set; }


        /// <summary>
        /// True while entry 0, the max-cores entry, is chosen. It is loaded from useCpuMax, kept in
        /// step by the core combo's SelectedIndexChanged and saved back as 1 or 0.
        /// </summary>
        private bool IsUseCpuMaxEnabled { get; set; }
        /// <summary>
        /// Account name last read from the service. UpdateServiceEntries, ServiceAccountChanged and
        /// a successful tool run all refresh it.
        /// </summary>
        private string CurrentServiceUser { get; set; }
        /// <summary>
        /// Baseline text for UseCpuTextChanged. An empty string means no baseline, so the next read
        /// of the property takes one instead of reporting a change.
        /// </summary>
        private string _useCpuText = "";
        /// <summary>
        /// Drives the service progress bar. StartTimer creates it on first use and StopTimer
        /// disposes it, so it is null whenever no tool run is in progress.
        /// </summary>
        private System.Windows.Forms.Timer _timer;
        /// <summary>
        /// Set once a start or restart has been launched, so OnClosing lets the next OK close
        /// without asking again. ServiceChangeCompletedCallback clears it when the tool has
        /// finished.
        /// </summary>
        private bool _userTriggeredRestart;
        /// <summary>
        /// Main form used for the online permission prompts, the alerts dialog and as the UI
        /// service of the deactivation wizard.
        /// </summary>
        private MainForm _parentForm;
        /// <summary>
        /// Set after a licence file from the online request has been registered.
        /// ConfirmOnlineLicenseImported acts only while it is set, and engine_LicenseActivated
        /// clears it.
        /// </summary>
        private bool LicenseReceivedOnline;
        /// <summary>
        /// One client per dialog, used for the licence post and later for the activation
        /// confirmation.
        /// </summary>
        private RestApiClient licenseApiClient = new RestApiClient();
        /// <summary>
        /// Shared request model. The online request fills the product number, the serial and the
        /// request bytes, and the confirmation later reuses the same object with new bytes.
        /// </summary>
        private LicenseRequestModel licenseRequestModel = new LicenseRequestModel();
        /// <summary>
        /// Result of the last text check on the core combo. It starts true, so a combo the user
        /// never typed into passes OK and tab switches.
        /// </summary>
        private bool UseCpuValidationSucceed { get; set; } = true;
        /// <summary>
        /// This getter has a side effect. The first read with no baseline stores the current combo
        /// text and reports false. Setting false moves the baseline to the current text. Setting
        /// true keeps the old baseline.
        /// </summary>
        private bool UseCpuTextChanged
        {
            get {
                if (string.IsNullOrEmpty(_useCpuText))
                {
                    // No baseline yet: the current text becomes the baseline and the getter falls
                    // through to report no change.
                    _useCpuText = comboBoxUseProcessorCores.Text;
                } 
                else if(_useCpuText != comboBoxUseProcessorCores.Text)
                {
                    // Example: baseline "4" and combo text "6" give true here. After the setter
                    // receives false the baseline becomes "6", and the next read gives false.
                    return true;
                }
                return false;
            }
            set {
                // Setting true leaves the baseline alone, so the next read still reports a change.
                _useCpuText = !value ? comboBoxUseProcessorCores.Text : _useCpuText;
            }
        }

        /// <summary>
        /// Set by the first licence update while the dialog is open. From then on Cancel saves the
        /// dialog values just like OK.
        /// </summary>
        private bool IsLicenseUpdated { get; set; }
        #endregion

        #region Method to assign the main form (set, get)
        /// <summary>
        /// The permission prompts and the alerts dialog dereference this form, so the owner must
        /// set it before those can be used.
        /// </summary>
        public void SetMainForm(MainForm p)
        {
            _parentForm = p;
        }

        public MainForm GetMainForm()
        {
            return _parentForm;
        }
		#endregion
		
        #region Constructor
        /// <summary>
        /// The engine is used at once to attach handlers, so it must not be null.
        /// </summary>
        public OptionsDialog(IPdfCeJobEngine engine)
        {
            _engine = engine;
            // These handlers are removed again in Dispose. Keep both lists in step so the engine
            // does not keep a closed dialog alive.
            _engine.LicenseActivated += engine_LicenseActivated;
            _engine.LicenseUpdated   += engine_LicenseUpdated;
            // UpdatingJobStatus refreshes the service account fields through UpdateServiceState
            // whenever the engine reports job status.
            _engine.UpdatingJobStatus += UpdateServiceState;
            // InitializeComponent must run first, because every line below uses controls it
            // creates.
            InitializeComponent();
            
            // Runs before any value is loaded, so the hidden tool option is off before
            // UpdateDialogFromParameters copies the stored flag into it.
            RearrangeComponent();

            // The drag handlers are shared statics on MainForm, so the job-list box behaves the
            // same as the main form's path boxes.
            textBoxJoblistFolder.DragEnter += MainForm.textBoxFileFolder_DragEnter;
            textBoxJoblistFolder.DragDrop += MainForm.textBoxFileFolder_DragDrop;

            // Runs after InitializeComponent so that the controls whose captions are set already
            // exist.
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);

            // CenterParent centres the dialog over the owner passed to ShowDialog.
            StartPosition = FormStartPosition.CenterParent;

            // Switching tabs is refused while the poll seconds or the core count text is invalid.
            tabControl.Selecting += new TabControlCancelEventHandler(tabControl_Selecting);

            //Initialize handle to pdf ce utility
            LicenseProxy = new LocalProxy();
            // Must run before CpuLimit is read below, because the drop-down style depends on it.
            LicenseProxy.Initialize();
            // The core view is bound to the engine here; UpdateViewFromConfig and
            // UpdateConfigFromView later move data between the view and the engine's
            // configuration.
            coreView.Initialize(engine);
            // With 32 or more licensed cores the box is editable, so a count beyond the listed
            // entries can be typed. Below that only listed entries can be picked.
            if (LicenseProxy.CpuLimit >= 32)
            {
                comboBoxUseProcessorCores.DropDownStyle = ComboBoxStyle.DropDown;
            } else
            {
                comboBoxUseProcessorCores.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            // Takes the first baseline for UseCpuTextChanged, before any user edit.
            _useCpuText = comboBoxUseProcessorCores.Text;
        }

        /// <summary>
        /// Runs before each tab change. Cancelling the event keeps the current tab selected so the
        /// invalid field stays visible.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!ConsistencyCheckBeforeSwitch())
            {
                e.Cancel = true;
                return;
            }
        }
        #endregion

        #region Dialog data transfer

        /// <summary>
        /// Settings are loaded on Shown rather than in the constructor, so changes made between
        /// construction and display are picked up.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // The controls are filled before base.OnShown raises the Shown event, so Shown
            // handlers already see the loaded values.
            this.UpdateDialogFromParameters();
            base.OnShown(e);
        }

        /// <summary>
        /// Copies every stored setting into its control. Plain fields come first, the service
        /// account and the core flag follow, and the derived views are built last.
        /// </summary>
        private void UpdateDialogFromParameters()
        {
            // The log path is shown as stored; UNC conversion and the path warning only happen
            // when the text box is validated.
            textBoxLogFile.Text = this.Parameters.logfile;
            // The stored level runs from -1 to 3 and the combo index from 0 to 4. Any value
            // outside -1..2 shows as Debugging, which is saved back as 3.
            switch (Parameters.logLevel)
            {
                case -1:
                    comboBoxLogLevel.SelectedIndex = IDX_LOG_LEVEL_INFOEX;
                    break;
                case 0:
                    comboBoxLogLevel.SelectedIndex = IDX_LOG_LEVEL_INFO;
                    break;
                case 1:
                    comboBoxLogLevel.SelectedIndex = IDX_LOG_LEVEL_WARNING;
                    break;
                case 2:
                    comboBoxLogLevel.SelectedIndex = IDX_LOG_LEVEL_ERROR;
                    break;
                default:
                    comboBoxLogLevel.SelectedIndex = IDX_LOG_LEVEL_DEBUGGING;
                    break;
            }
            // Stored limits are 0 for unlimited, 1 for 100 MB, 2 for 10 MB and 5 for 500 MB.
            // Values 3 and 4 show as 10 MB and are saved back as 2. Any other value shows as 500
            // MB.
            switch (Parameters.logLimit)
            {
                case 0:
                    comboBoxLogFileLimit.SelectedIndex = IDX_LOG_SIZE_UNLIMITED;
                    break;
                case 1:
                    comboBoxLogFileLimit.SelectedIndex = IDX_LOG_SIZE_100MB;
                    break;
                case 2:
                case 3:
                case 4:
                    comboBoxLogFileLimit.SelectedIndex = IDX_LOG_SIZE_10MB;
                    break;
                case 5:
                default:
                    comboBoxLogFileLimit.SelectedIndex = IDX_LOG_SIZE_500MB;
                    break;
            }
            // Only the language prefix is matched, so "de-AT" selects German and is saved back as
            // "de-DE". An unknown or empty code selects Auto, which saves as "".
            if (Parameters.uiLanguage.Length > 0)
            {
                if (Parameters.uiLanguage.StartsWith("en"))
                {
                    comboBoxLanguage.SelectedIndex = IDX_LANG_ENGLISH;
                }
                else if (Parameters.uiLanguage.StartsWith("de")) 
                {
                    comboBoxLanguage.SelectedIndex = IDX_LANG_GERMAN;
                }
                else if (Parameters.uiLanguage.StartsWith("ko")) 
                {
                    comboBoxLanguage.SelectedIndex = IDX_LANG_KOREAN;
                }
                else if (Parameters.uiLanguage.StartsWith("fr")) 
                {
                    comboBoxLanguage.SelectedIndex = IDX_LANG_FRENCH;
                }
                else
                {
                    comboBoxLanguage.SelectedIndex = IDX_LANG_AUTO;
                }
            }
            else
            {
                comboBoxLanguage.SelectedIndex = IDX_LANG_AUTO;
            }

            // The box gets the raw stored flag. On save the stored flag is compared with the box
            // to detect an off-to-on change.
            checkBoxCheckUpdates.Checked = this.Parameters.updates;
            textBoxJoblistFolder.Text = this.Parameters.joblistFolder;
            // Polling is stored in milliseconds and shown in whole seconds. Integer division drops
            // the remainder: 2500 ms shows as 2 and is saved back as 2000.
            int polling_time = this.Parameters.polling / 1000;
            // Example: 30000 ms shows as "30".
            textBoxSeconds.Text = polling_time.ToString();
            checkBoxJobListLogging.Checked = this.Parameters.listLogging;
            // The priority processing flag is shown unchanged and saved back unchanged.
            checkBoxPriorityProcessing.Checked = this.Parameters.priorityProcessingAllowIdleCores;
            // ShellExecute = "runas" only possible in combination with UseShellExecute = true. CreateProcessWithLogonW requires UseShellExecute = false.
            // This combination means there will be two UAC prompts (once for the configuration tool, once for the service setting on commit).
            // This is not required, therefore runDCOMConfig is disabled in the UI.
            checkBoxRunDCOMConfig.Checked = this.Parameters.runDCOMConfig;

            // Reads the current service account and the running state of the service before the
            // priority and core fields are set, so the account fields show the installed state.
            UpdateServiceEntries();

            // A stored priority of 0 selects entry 1 (normal); any other value selects entry 0
            // (low), which is saved back as 2.
            this.comboBoxProcessPriority.SelectedIndex = this.Parameters.priority == 0 ? 1 : 0;
            if (notifyIcon != null)
            {
                // The check box follows the icon's actual visibility rather than the stored
                // showInTaskbar value. Because its CheckedChanged handler writes showInTaskbar,
                // this assignment can also change that setting.
                checkBoxShowTaskbarStatus.Checked = notifyIcon.Visible;
            }
            // Any nonzero memory limit counts as on. Saving writes the fixed 200000000 back.
            checkBoxCheckMemoryRestart.Checked = this.Parameters.restartProcMem != 0;
            // A limit of 0 or below shows the box unchecked; the seconds box still shows the
            // stored number, which a save then ignores while the box stays unchecked.
            checkBoxDetectBlockedConversion.Checked = this.Parameters.maxConversionTime > 0;
            textBoxMaxConversionSeconds.Text = this.Parameters.maxConversionTime.ToString();

            // Called directly because setting Checked to its current value raises no
            // CheckedChanged, and the seconds box must still follow the check state.
            checkBoxDetectBlockedConversion_CheckedChanged(null, null);

            // Any positive useCpuMax selects the max-cores entry when the core list is rebuilt.
            IsUseCpuMaxEnabled = this.Parameters.useCpuMax > 0;

            radioButtonName.Checked = this.Parameters.NameDragDropAfterFileOrDir;
            // Both radio buttons are set as a pair so the group always reflects the stored flag.
            radioButtonNumber.Checked = !this.Parameters.NameDragDropAfterFileOrDir;

            // Copies the shared settings interface values into this dialog's controls.
            AssignSettings(this.Parameters);

            // Must run after the fields above are set: it rebuilds the licence view and the core
            // list from them.
            UpdateGUIElements();
        }

        /// <summary>
        /// This is the inverse of UpdateDialogFromParameters. An unknown log level or size index
        /// throws, so the combos must only hold the designer entries.
        /// </summary>
        private void UpdateParametersFromDialog()
        {
            // The path is written as typed; its UNC conversion and warning happen earlier in
            // textBoxLogFile_Validating.
            Parameters.logfile = textBoxLogFile.Text;
            switch (comboBoxLogLevel.SelectedIndex)
            {
                case IDX_LOG_LEVEL_INFOEX:
                    // InfoEx is the lowest stored level, -1.
                    Parameters.logLevel = -1;
                    break;
                case IDX_LOG_LEVEL_INFO:
                    Parameters.logLevel = 0;
                    break;
                case IDX_LOG_LEVEL_WARNING:
                    Parameters.logLevel = 1;
                    break;
                case IDX_LOG_LEVEL_ERROR:
                    Parameters.logLevel = 2;
                    break;
                case IDX_LOG_LEVEL_DEBUGGING:
                    Parameters.logLevel = 3;
                    break;
                default:
                    throw new Exception(Strings.MSG_UNKNOWN_LOG_LEVEL);
            }
            switch (comboBoxLogFileLimit.SelectedIndex)
            {
                case IDX_LOG_SIZE_UNLIMITED:
                    // 0 means no size limit.
                    Parameters.logLimit = 0;
                    break;
                case IDX_LOG_SIZE_500MB:
                    // The 500 MB entry is stored as 5, not as its index 1.
                    Parameters.logLimit = 5;
                    break;
                case IDX_LOG_SIZE_100MB:
                    Parameters.logLimit = 1;
                    break;
                case IDX_LOG_SIZE_10MB:
                    Parameters.logLimit = 2;
                    break;
                default:
                    throw new Exception(Strings.MSG_UNKNOWN_LOG_SIZE_LIMIT);
            }
            switch (comboBoxLanguage.SelectedIndex)
            {
                case IDX_LANG_AUTO:
                    // Auto stores an empty string, which loads back as Auto.
                    this.Parameters.uiLanguage = ""; break;
                case IDX_LANG_ENGLISH:
                    this.Parameters.uiLanguage = "en-US"; break;
                case IDX_LANG_GERMAN:
                    this.Parameters.uiLanguage = "de-DE"; break;
                case IDX_LANG_KOREAN:
                    this.Parameters.uiLanguage = "ko-KR"; break;
                case IDX_LANG_FRENCH:
                    this.Parameters.uiLanguage = "fr-FR"; break;
                default:
                    // Unlike the log combos, an unexpected language index saves as Auto instead of
                    // throwing.
                    this.Parameters.uiLanguage = "";
                    break;
            }

            // firstCheck is set only on an off-to-on change of the update check, not on every save
            // with it on.
            if (!Parameters.updates && checkBoxCheckUpdates.Checked)
            {
                Parameters.firstCheck = true;
            }
            // Written after the firstCheck test, which needs the previous stored value.
            Parameters.updates = checkBoxCheckUpdates.Checked;

            Parameters.joblistFolder = textBoxJoblistFolder.Text;
            int polling_time;
            // Text that does not parse leaves the previous polling value in place.
            if (int.TryParse(textBoxSeconds.Text, out polling_time))
            {
                // Example: "5" is stored as 5000 ms. The seconds box allows at most int.MaxValue /
                // 1000, so the product stays inside the int range.
                Parameters.polling = polling_time * 1000;
            }
            Parameters.listLogging = checkBoxJobListLogging.Checked;
            Parameters.priorityProcessingAllowIdleCores = checkBoxPriorityProcessing.Checked;
            // The box is hidden and forced off in RearrangeComponent, so this writes that state
            // back.
            Parameters.runDCOMConfig = checkBoxRunDCOMConfig.Checked;

            // Applies the core choice before conversionCpu copies it.
            CheckAndApplyMaxCoreSetting(comboBoxUseProcessorCores, ref Parameters.useCpu, NumLicensedCores, IsUseCpuMaxEnabled);

            // The conversion count always gets the same value as the count just applied.
            Parameters.conversionCpu = Parameters.useCpu;
            // Parameter indices are reverse to entry indices, but possible values are swapped too
            Parameters.priority = comboBoxProcessPriority.SelectedIndex == 0 ? 2 : 0;
            if (checkBoxCheckMemoryRestart.Checked)
            {
                Parameters.restartProcMem = 200000000;
            }
            else
            {
                // 0 turns the memory restart check off; loading treats any nonzero value as on.
                Parameters.restartProcMem = 0;
            }
            // showInTaskbar has already been set by the checkbox handler, so the icon follows the
            // box even if the save happens elsewhere.
            if (notifyIcon != null)
            {
                notifyIcon.Visible = Parameters.showInTaskbar;
            }
            // Written from the same flag that CheckAndApplyMaxCoreSetting used above, so the flag
            // and the count are saved from one choice.
            Parameters.useCpuMax = IsUseCpuMaxEnabled ? 1 : 0;
            if(checkBoxDetectBlockedConversion.Checked)
            {
                // Unparsable text keeps the previous limit. Only an unchecked box writes 0, which
                // turns detection off.
                if (int.TryParse(textBoxMaxConversionSeconds.Text, out polling_time))
                {
                    Parameters.maxConversionTime = polling_time;
                }
            }
            else
            {
                // Example: the box unchecked with "120" in the seconds box stores 0, not 120.
                Parameters.maxConversionTime = 0;
            }
            Parameters.NameDragDropAfterFileOrDir = radioButtonName.Checked;
            // Settings from this dialog's interface view go back into the shared parameters, and
            // then the per-core view writes its own configuration.
            Parameters.AssignSettings(this);
            // The core view writes its configuration last, after the shared settings have been
            // copied back.
            coreView.UpdateConfigFromView();
        }

        /// <summary>
        /// Order matters: UpdateLicenseDisplay sets NumLicensedCores and rebuilds the core list,
        /// and UpdateServiceDisplay then passes that count to the core view.
        /// </summary>
        private void UpdateGUIElements()
        {
            // true clears and rebuilds the licence combo and selects its first entry.
            UpdateLicenseDisplay(true);
            UpdateServiceDisplay();
            // Runs after the licence combo has a selection, because the bar reads the selected
            // licence.
            UpdateLicenseProgressBar();
        }

        /// <summary>
        /// Keeps the core list and the stored count consistent with NumLicensedCores. Call it after
        /// NumLicensedCores is set.
        /// </summary>
        private void UpdateUsedProcessorCores()
        {
            // A stored count above the licence is clamped only when the licence is below 32 cores.
            // At 32 or more the count is treated as unlimited and left as is.
            if (Parameters.useCpu > NumLicensedCores && NumLicensedCores < 32)
            {
                // Example: a 4-core licence and a stored 8 give 4; a 32-core licence and a stored
                // 40 leave 40.
                Parameters.useCpu = NumLicensedCores;
            }
            // Entry 0 is the max-cores entry and entries 1..N are the counts, so for counts the
            // index equals the number. The list is rebuilt only when its size no longer matches.
            if (comboBoxUseProcessorCores.Items.Count != NumLicensedCores + 1)
            {
                // Example: 4 licensed cores give the entries max-cores, "1", "2", "3", "4", five
                // in all, so the size test above holds until the licence changes.
                comboBoxUseProcessorCores.Items.Clear();
                comboBoxUseProcessorCores.Items.Add(Strings.NAME_CPU_MAX_CORES);
                for (int i = 1; i <= NumLicensedCores; i++)
                {
                    comboBoxUseProcessorCores.Items.Add(i.ToString());
                }
            }
            if (IsUseCpuMaxEnabled)
            {
                // The max entry wins over any stored count.
                comboBoxUseProcessorCores.SelectedIndex = 0;
            }
            else if (comboBoxUseProcessorCores.SelectedIndex == -1 && string.IsNullOrEmpty(comboBoxUseProcessorCores.Text))
            {
                // Counts above 32 are not in the list, so they are put into the editable text and
                // marked valid.
                if (Parameters.useCpu > 32)
                {
                    // Index -1 first, so no list entry replaces the text set on the next line.
                    comboBoxUseProcessorCores.SelectedIndex = -1;
                    comboBoxUseProcessorCores.Text = Parameters.useCpu.ToString();
                    // A count above 32 is accepted without the text check that typing would run.
                    UseCpuValidationSucceed = true;
                }
                else if(Parameters.useCpu <= 32 && !UseCpuTextChanged)
                {
                    // FindString matches by prefix and returns the first hit, so a stored 1 finds
                    // "1" before "10". A count with no entry gives -1, leaving nothing selected.
                    // This branch is skipped once the text differs from the baseline, so a typed
                    // value is not replaced.
                    comboBoxUseProcessorCores.SelectedIndex = comboBoxUseProcessorCores.FindString(Parameters.useCpu.ToString());
                }
            }
        }

        private void UpdateServiceDisplay()
        {
            // Passes the licence limit so the per-core view can size itself to it.
            coreView.UpdateViewFromConfig(NumLicensedCores);
            // Locks or unlocks the service controls depending on whether jobs run.
            UpdateServiceTab();
        }

        /// <summary>
        /// Numeric text stores either the typed number or, when max is chosen, min(processor count,
        /// licensed). Example: 8 processors, 4 licensed, max chosen gives 4. The text "Auto"
        /// selects entry 0 and stores the processor count. Any other text leaves the field
        /// unchanged.
        /// </summary>
        private void CheckAndApplyMaxCoreSetting(ComboBox box, ref int field, int value, bool isMax)
        {
            // value is the licensed core count and isMax the max-cores flag, both passed in by
            // UpdateParametersFromDialog.
            int number;
            bool isNumber = int.TryParse(box.Text, out number);
            if (isNumber)
            {
                field = isMax ? Math.Min(Environment.ProcessorCount, value) : number;
            }
            else if (box.Text == "Auto")
            {
                // Selecting entry 0 also raises SelectedIndexChanged, which sets
                // IsUseCpuMaxEnabled to true.
                box.SelectedIndex = 0;
                field = Environment.ProcessorCount;
            }
        }

        /// <summary>
        /// A restart is needed when the effective core count or the service account would change.
        /// </summary>
        private bool RestartRequired
        {
            get
            {
                bool configChanged = false;
                // Example: 8 processors, 4 licensed cores and a stored count of 4 mean no restart;
                // a stored count of 2 means a restart.
                if (IsUseCpuMaxEnabled)
                {
                    // With max chosen, the stored count must equal min(processor count, licensed
                    // cores). Otherwise the service runs with a stale count.
                    configChanged = !(Parameters.useCpu == Math.Min(Environment.ProcessorCount, NumLicensedCores));
                }
                else
                {
                    // Without max, only a text change since the last baseline counts. Reading the
                    // property can itself take the baseline when none exists.
                    configChanged = UseCpuTextChanged;
                }
                // Either reason alone is enough to ask for a restart.
                return configChanged || ServiceAccountChanged();
            }
        }

        #endregion

        #region Dialog evaluation and closing

        /// <summary>
        /// Runs for every close, including Cancel and the window's close box.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The same check as a tab switch. A failed check keeps the dialog open.
            if (DialogResult == DialogResult.OK && !ConsistencyCheckBeforeSwitch())
            {
                // base.OnClosing still runs, so Closing handlers see the cancelled close.
                e.Cancel = true;
                base.OnClosing(e);
                return;
            }
            // Cancel still saves when a licence was updated meanwhile, because the core list may
            // have changed with the licence.
            if (DialogResult == DialogResult.OK || (DialogResult == DialogResult.Cancel && IsLicenseUpdated))
            {
                // Shows the warning and sets Cancel when the core count text failed its check.
                UseCpuValidation(e);

                // Closing is cancelled so the user can restart first. The start handler saves the
                // parameters itself, so nothing is saved on this path. _userTriggeredRestart lets
                // the next OK close once the restart has been requested.
                if (RestartRequired && !_userTriggeredRestart)
                {
                    // Service or job engine must be restarted with modified parameters.
                    e.Cancel = true;
                    // Running jobs block the restart; the close stays cancelled and the restart
                    // prompt is not shown.
                    if (_engine.AreJobsRunning())
                    {
                        MessageBox.Show(Strings.CAP_MSG_STOP_JOBS_BEFORE_SERVICE, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Switches to the service tab so the progress bar and the account fields are
                    // visible while the restart runs.
                    this.tabControl.SelectedTab = this.tabPageService;
                    // OK starts the restart; Cancel keeps the dialog open with the edits unsaved.
                    DialogResult result = MessageBox.Show(String.Format(Strings.CAP_MSG_QUERY_RESTART_SERVICE, Res.PRODUCTNAME), Res.PRODUCTNAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.OK)
                    {
                        // The start handler serves as start and as restart. The restart button is
                        // wired to it as well, and it picks its mode from whether the account
                        // changed.
                        if (OfficeConfiguration.IsServiceRunning("EvviriaMaestroService"))
                            this.buttonServiceStart_Click(null, null); // Restart
                        else
                            this.buttonServiceStart_Click(null, null);
                        // Resets the change baseline so the same edit does not ask for a restart
                        // again.
                        UseCpuTextChanged = false;
                        // The close stays cancelled. The user closes again after the tool has
                        // finished; _userTriggeredRestart then lets that OK through until the
                        // completion callback clears it.
                        return;
                    }
                    // leave open for modifications
                }
                else
                {
                    // Saves without a restart when neither the core count nor the account changed.
                    this.UpdateParametersFromDialog();
                    // The baseline moves to the saved text, so the same value does not count as a
                    // change the next time.
                    UseCpuTextChanged = false;
                }
            }

            if (Owner != null)
            {
                // Reached by every path except the failed consistency check and the early returns
                // in the restart branch.
                Owner.BringToFront();
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Acts only for OK and for None. None is the DialogResult during a tab switch through
        /// ConsistencyCheckBeforeSwitch. Other results pass without a check.
        /// </summary>
        private void UseCpuValidation(CancelEventArgs e) {

            if (DialogResult == DialogResult.OK || DialogResult == System.Windows.Forms.DialogResult.None)
            {
                if (UseCpuValidationSucceed || (DialogResult == System.Windows.Forms.DialogResult.Abort))
                {
                    // A passed check clears Cancel.
                    e.Cancel = false;
                }
                else if (!UseCpuValidationSucceed && (DialogResult == System.Windows.Forms.DialogResult.OK || DialogResult == System.Windows.Forms.DialogResult.None))
                {
                    // Cancel keeps the dialog open or, for a tab switch, keeps the current tab.
                    e.Cancel = true;

                    // The warning names the core field by its caption string.
                    string useProcessorCoresText = Strings.CAP_USE_PROCESSOR_CORES;
                    string text = String.Format(Strings.WARN_NOT_VALID_VALUE, useProcessorCoresText);
                    System.Windows.Forms.MessageBox.Show(text, Res.PRODUCTNAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// IsClosed tells the service-wait thread pool item not to touch the form any more.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // base runs first, then the flag is set.
            base.OnFormClosed(e);
            IsClosed = true;
        }
        #endregion

        #region Dialog handlers
        private void buttonBrowseLogFile_Click(object sender, EventArgs e)
        {
            // Preset from the current text. The title is set inside the try after the path calls,
            // so a path error also leaves the default title.
            SaveFileDialog svf = new SaveFileDialog();
            try
            {
                // The path methods throw on characters that are not valid in a path. The dialog
                // then opens with the defaults.
                svf.FileName = Path.GetFileName(textBoxLogFile.Text);
                // An empty text gives an empty or null directory, which leaves the dialog's own
                // start folder.
                svf.InitialDirectory = Path.GetDirectoryName(textBoxLogFile.Text);
                svf.Title = Strings.CAP_SELECT_LOGFILE;
            }
            catch
            {
                // fails if directory does not exist
            }
            // An empty or unparsable log path falls back to the default file name.
            if (string.IsNullOrEmpty(svf.FileName))
            {
                svf.FileName = DEFAULT_LOGFILE_NAME;
            }
            // Only OK replaces the text; cancelling leaves the path unchanged.
            if (svf.ShowDialog(this) == DialogResult.OK)
            {
                // Mapped drive paths are stored as UNC, because the service may not see the same
                // drive mappings.
                this.textBoxLogFile.Text = UncPath.ConvertToUnc(svf.FileName);
            }
        }

        private void buttonShowLog_Click(object sender, EventArgs e)
        {
            string path = textBoxLogFile.Text;
            // A relative log path is resolved against the directory of the GUI's entry assembly.
            if (!Path.IsPathRooted(path))
            {
                // Example: "logs\run.log" becomes the entry assembly's folder joined with
                // "logs\run.log".
                path = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), path);
            }
            try
            {
                // The file itself is passed, so whatever program is registered for its type opens
                // it.
                ProcessStartInfo psi = new ProcessStartInfo(path);
                // Shell execute opens the file with the program registered for its type.
                psi.UseShellExecute = true;
                Process.Start(psi);
            }
            catch
            {
                // The message shows the resolved path, not the raw text.
                System.Windows.Forms.MessageBox.Show(string.Format(Strings.MSG_FAILED_SHOW_LOGFILE, path), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonBrowseJoblistFolder_Click(object sender, EventArgs e)
        {
            // Starts the folder browser from the first usable path among the text box and the
            // saved folder.
            string start = OpenExplorerPath.Get(new string[] { this.textBoxJoblistFolder.Text, Parameters.joblistFolder});
            textBoxJoblistFolder.Text = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_JOBLIST_FOLDER, start);
        }

        /// <summary>
        /// Returns false when the seconds box is out of range or the core count text failed
        /// validation. In the second case a warning is shown.
        /// </summary>
        public bool ConsistencyCheckBeforeSwitch()
        {
            // The seconds box is declared with Min 0 and Max int.MaxValue / 1000 in the designer.
            if (!textBoxSeconds.ValidatingRange())
            {
                return false;
            }
            // A fresh args object collects the core check's result; no real closing event is
            // involved.
            CancelEventArgs e = new CancelEventArgs();
            UseCpuValidation(e);
            if (e.Cancel)
            {
                return false;
            }
            return true;
        }

        private void textBoxLogFile_Validating(object sender, CancelEventArgs e)
        {
            // The path is converted to UNC before the check, so the warning is about the path that
            // will be stored.
            textBoxLogFile.Text = UncPath.ConvertToUnc(textBoxLogFile.Text);
            MainForm.CheckPathAndShowWarnings(Strings.CAP_GRP_LOGFILE, textBoxLogFile.Text, true);
        }

        private void textBoxJoblistFolder_Validating(object sender, CancelEventArgs e)
        {
            // The path is converted before the check, like the log file path.
            textBoxJoblistFolder.Text = UncPath.ConvertToUnc(textBoxJoblistFolder.Text);
            // The warning is skipped while no folder has been saved yet.
            if (!string.IsNullOrEmpty(Parameters.joblistFolder))
            {
                // The log file check passes true and this one false.
                MainForm.CheckPathAndShowWarnings(Strings.CAP_GRP_JOBLIST_FOLDER, textBoxJoblistFolder.Text, false);
            }
        }
        #endregion

        #region Handler for license handling
        #region Handler for license request button and thread management

        /// <summary>
        /// This runs as a task continuation, off the UI thread. It makes the first step of the
        /// online chain: request bytes, post, save, register.
        /// </summary>
        private void OnLicenseRequestReady(Task<byte[]> task)
        {
            // A faulted request creation ends the chain with an error message; no post is made.
            if (task.IsFaulted)
            {
                // The exception here is the task's aggregate exception.
                OnLicenseRequestCreationFailed(task.Exception);
            }
            else
            {
                // The request bytes are kept in the model so a failed post can offer to save them
                // to a file.
                licenseRequestModel.File = task.Result;
                // The post starts from this pool thread; nothing on this path touches a control.
                StartPostLicenseAsync();
            }
        }
        
        private void StartPostLicenseAsync()
        {
            try
            {
                // Only errors thrown while starting the post are caught here. A failed post
                // arrives as a faulted task in OnLicenseResponseReady.
                licenseApiClient.RequestLicenseAsync(licenseRequestModel, CancellationToken.None).ContinueWith(OnLicenseResponseReady);

            }
            catch (Exception e)
            {
                // Shows the failure dialog, which can offer to save the request bytes stored
                // above.
                OnLicenseActivationFailed(e);
            }
        }

        /// <summary>
        /// Runs on a pool thread after the post. The finally block enables the request buttons
        /// again after both success and failure.
        /// </summary>
        private void OnLicenseResponseReady(Task<LicenseRequestResponseModel> task)
        {
            try
            {
                if (task.IsFaulted)
                {
                    OnLicenseActivationFailed(task.Exception);
                }
                else
                {
                    // Declared outside the inner try so the error message can name the file, or
                    // show nothing when the failure came before the name was built.
                    string file = String.Empty;
                    try {
                        // The response carries the licence file bytes in its File property.
                        var licenseContent = ((LicenseRequestModel)task.Result).File;

                        // Uses the folder configured for licence requests, or the temp folder when
                        // none is set.
                        var directory = RegistryNode.GetDirectoryFromRegistrySettings("licRequest");
                        if (string.IsNullOrEmpty(directory))
                        {
                            // GetTempPath returns a path that ends with a separator, which the
                            // test below handles.
                            directory = Path.GetTempPath();
                        }

                        // The name has minute resolution, so two downloads in the same minute on
                        // one machine overwrite each other because of FileMode.Create.
                        file = String.Format("savedLicense_{0}_{1}.txt", DateTime.Now.ToString("yyyy-MM-dd_HH'h'mm"), Environment.MachineName);
                        // Example: a folder with or without a trailing separator gives the same
                        // full file path, with exactly one separator before the name.
                        if (directory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        {
                            file = directory + file;
                        }
                        else
                        {
                            file = directory + Path.DirectorySeparatorChar + file;
                        }

                        // FileMode.Create replaces an existing file; FileShare.Read lets others
                        // read it meanwhile.
                        using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.Read))
                        {
                            stream.Write(licenseContent, 0, licenseContent.Length);
                        }
                        // The engine registers the licence file. Its LicenseUpdated event then
                        // leads to ConfirmOnlineLicenseImported.
                        this._engine.RegisterLicense(file);

                        // This flag marks the next LicenseUpdated as coming from an online
                        // request, so it gets confirmed.
                        LicenseReceivedOnline = true;
                    }
                    catch (Exception ex)
                    {
                        // Any failure while saving or registering is reported with the file path
                        // and the exception text.
                        MessageBox.Show(String.Format(Strings.MSG_LIC_IMPORT_FAIL, file, ex.Message), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                // Re-enables the buttons disabled when the request started, whatever the outcome,
                // on the UI thread.
                this.AutoInvoke(() =>
                {
                    UseWaitCursor = false;
                    // These are the three buttons disabled when the online request started.
                    buttonRequestLicense.Enabled = buttonImportLicense.Enabled = buttonDeactivateLicense.Enabled = true;
                });
            }
        }

        /// <summary>
        /// Called from a task continuation, so the message box is marshalled with AutoInvoke.
        /// </summary>
        private void OnLicenseRequestCreationFailed(Exception exception)
        {
            this.AutoInvoke(() =>
            {
                string errorMessages = exception.ExtractExceptionMessages();
                DialogResult dialogResult = MessageBox.Show(String.Format(Strings.MSG_LIC_REQUEST_FAIL, errorMessages, Res.PRODUCTNAME), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            });
        }

        private void OnLicenseActivationFailed(Exception exception)
        {
            this.AutoInvoke(() =>
            {
                // A task dialog is used so the exception details can sit in a collapsed section
                // under the message.
                TaskDialog taskDialog = new TaskDialog();
                
                string errorMessage = Strings.MSG_LIC_ERR_ONLINE_ACTIVATION_FAIL;
                // The offer to save the request offline is mentioned only when request bytes
                // exist.
                if (this.licenseRequestModel!=null && this.licenseRequestModel.File != null)
                {
                    errorMessage = errorMessage + "\r\n\r\n" + Strings.MSG_LIC_SAVE_FAILED_ONLINE_REQUEST;
                }
 
                // Owned by this dialog's window so it stays in front of it.
                taskDialog.OwnerWindowHandle = Handle;
                taskDialog.Caption = Res.PRODUCTNAME + " - " + Strings.CAP_LIC_ONLINE_ACTIVATION;
                taskDialog.Icon = TaskDialogStandardIcon.Warning;
                taskDialog.Text = errorMessage;
                taskDialog.DetailsExpandedLabel = Strings.CAP_BTN_ERR_DETAILS;
                taskDialog.DetailsExpandedText = exception.ExtractExceptionMessages();
                // The details start collapsed; the user expands them on demand.
                taskDialog.DetailsExpanded = false;
                // Cancel skips saving; only OK opens the save dialog.
                taskDialog.StandardButtons = TaskDialogStandardButtons.Ok | TaskDialogStandardButtons.Cancel;

                // OK lets the user save the request bytes to a file for an offline request.
                if (taskDialog.Show() == TaskDialogResult.Ok)
                {
                    // An empty name means the save dialog was cancelled and nothing is written.
                    var filename = ShowFileDialogForRequest();
                    if (!string.IsNullOrEmpty(filename))
                    {
                        using (FileStream stream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Read))
                        {
                            // Writes the request bytes exactly as received from the request
                            // creation.
                            stream.Write(licenseRequestModel.File, 0, licenseRequestModel.File.Length);
                        }
                    }
                }
            });
        }
        #endregion
        #region Other license functions
        /// <summary>
        /// Needs the running service. It collects all serial numbers, asks for a serial if needed,
        /// and goes online for a single OCR-only serial in a demo state. Otherwise it writes a
        /// request file.
        /// </summary>
        public void buttonRequestLicense_Click(object sender, EventArgs e)
        {
            // Without the running service the request cannot be built, so nothing else runs.
            if (!_engine.CheckServiceRunning())
            {
                MessageBox.Show(this, String.Format(Strings.MSG_LIC_REQUEST_NO_SERVICE, Res.PRODUCTNAME), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string licenseFile = null;
            try
            {
                // Stays true unless the OCR licence dialog returns OK, which skips the serial
                // dialog and the online path and goes straight to the request file.
                bool currentLicenseInvalid = true;
                string serialNumberAll = string.Empty;
                // Goes from 0 to NumSubLicenses inclusive, covering the main licence and every
                // sublicence. Blank serials are skipped and the rest are joined with commas.
                for (uint index = LicenseProxy.NumSubLicenses, i = 0; i <= index; i++)
                {
                    string number = LicenseProxy.GetSerialNumber(i);
                    if (!string.IsNullOrWhiteSpace(number))
                    {
                        if (serialNumberAll.Length > 0)
                        {
                            // Example: serials "A", blank and "B" give "A,B".
                            serialNumberAll += ",";
                        }
                        serialNumberAll += number;
                    }
                }
                // With no serial at all, the OCR licence dialog may be shown. Cancel there stops
                // the request, and OK skips the serial number dialog.
                if (string.IsNullOrEmpty(serialNumberAll))
                {
                    // The dialog is disposed at the end of the using block, whatever its result.
                    using (var dialog = new CvLicenseDialog(_engine))
                    {
                        var cvLicense = new Evviria.SolneLinUtils.SolneLin_Proxy();
                        cvLicense.ProductId = 16;
                        cvLicense.Initialize();

                        // The OCR licence dialog is offered only when it has a key or the OCR
                        // proxy reports a licence; otherwise the serial dialog follows.
                        if (dialog.HasKey || cvLicense.HasLicense)
                        {
                            // The engine gets the OCR licence handler before the dialog is shown.
                            _engine.CvLicense = new SolneLin.LicenseHandler(cvLicense);
                            DialogResult result = dialog.ShowDialog();
                            if (result == DialogResult.Cancel)
                            {
                                return;
                            }
                            else if (result == DialogResult.OK)
                            {
                                // OK here skips the serial dialog and the online path.
                                currentLicenseInvalid = false;
                            }
                        }
                    }
                }

                if (currentLicenseInvalid)
                {
                    // Tells the serial dialog whether a usable licence already exists.
                    bool has_license = LicenseProxy.IsLicenseValid() && !LicenseProxy.IsDemo(0u);
                    if (!has_license && _engine.CvLicense != null)
                    {
                        has_license = _engine.CvLicense.ProductKey != "000000000000000000000000";
                    }
                    using (var dialog = new SerialNumberDialog(has_license))
                    {
                        if (!String.IsNullOrEmpty(serialNumberAll))
                        {
                            // Prefilling the joined list lets the user confirm or edit the serials
                            // already found.
                            dialog.SetSerialNumber(serialNumberAll);
                        }
                        if (dialog.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                        // The dialog's serial replaces the collected list, so every later step
                        // uses only what the user confirmed.
                        serialNumberAll = dialog.SerialNumber.ToString();
                    }

                    // Refreshes the demo flags read below.
                    if (LicenseProxy != null) { LicenseProxy.UpdateLicenseData(); }
                    // OnlineServicesAllowed is three-state. Only an explicit true allows the
                    // online path; null and false fall through to the request file.
                    if ((OnlineServicesAllowed == true) && (LicenseProxy != null))
                    {
                        var sn = serialNumberAll;
                        // Only a single serial, with no comma, that starts with "CV" or "CS" can
                        // go online.
                        if ((sn.StartsWith("CV") || sn.StartsWith("CS")) && (!sn.Contains(",")))
                        {
                            // The online path is taken only while the main licence is in a demo or
                            // timed-out state.
                            var OCRonly = LicenseProxy.IsAllDemo || LicenseProxy.IsLimitedDemo || LicenseProxy.IsDemoTimedOut;

                            if (OCRonly)    // if (is valid OCR-only serial number)
                            {
                                this.UseWaitCursor = true;
                                // These stay disabled until OnLicenseResponseReady finishes, or
                                // until the request creation fails.
                                buttonRequestLicense.Enabled = buttonImportLicense.Enabled = buttonDeactivateLicense.Enabled = false;

                                licenseRequestModel.ProductNumber = Res.PRODUCTNUMBER;
                                // The model holds one serial. ConfirmOnlineLicenseImported later
                                // compares the activated serial with it.
                                licenseRequestModel.SerialNumber = new HashSet<string>();
                                // A single serial goes into the set; ConfirmOnlineLicenseImported
                                // reads its first element back.
                                licenseRequestModel.SerialNumber.Add(sn);

                                // The engine builds the request bytes asynchronously; the
                                // continuation then runs on a pool thread.
                                Task<byte[]> taskRequest = this._engine.HostLicenseApi.CreateLicenseRequestAsync(sn);
                                taskRequest.ContinueWith(OnLicenseRequestReady);

                                // Return at once. The chain goes on in task continuations on other
                                // threads.
                                return; // new license request goes online
                            }
                        }
                    }
                }

                // either no sn. already demo, or online request not allowed / not valid
                licenseFile = ShowFileDialogForRequest();
                // An empty name means the save dialog was cancelled, and no request is written.
                if (!string.IsNullOrEmpty(licenseFile))
                {
                    // The file path: the engine writes the request for the serials to the chosen
                    // file.
                    this._engine.RequestLicenseWithSerial(licenseFile, serialNumberAll);
                } 
            }
            catch (Exception ex)
            {
                // The message names the chosen request file, or shows nothing when the failure
                // came before one was chosen.
                System.Windows.Forms.MessageBox.Show(String.Format(Strings.MSG_LIC_REQUEST_FAIL, licenseFile, ex.Message), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns "" when the user cancels. The suggested name has the time and the machine name.
        /// </summary>
        private string ShowFileDialogForRequest()
        {
            string licenseFile = string.Empty;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = Strings.CAP_DLG_REQUEST_LIC;
                dialog.Filter = Strings.NAME_LIC_REQUEST_FILE_TYPE;
                // The quoted 'h' is literal text in the format, so the name reads request_, the
                // date, the hour, "h", the minutes, an underscore and the machine name, ending in
                // ".txt".
                dialog.FileName = String.Format("request_{0}_{1}.txt", DateTime.Now.ToString("yyyy-MM-dd_HH'h'mm"), Environment.MachineName);
                string initialDir = RegistryNode.GetDirectoryFromRegistrySettings("licRequest");
                if (!String.IsNullOrEmpty(initialDir))
                {
                    // A configured folder becomes the start folder; otherwise the dialog picks its
                    // own.
                    dialog.InitialDirectory = initialDir;
                }
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Converted with UncPath like the other chosen paths.
                    licenseFile = UncPath.ConvertToUnc(dialog.FileName);
                }
            }
            return licenseFile;
        }

        private void buttonImportLicense_Click(object sender, EventArgs e)
        {
            if (!_engine.CheckServiceRunning())
            {
                MessageBox.Show(this, String.Format(Strings.MSG_LIC_REQUEST_NO_SERVICE, Res.PRODUCTNAME), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Importing while jobs run is refused.
            if (_engine.AreJobsRunning())
            {
                MessageBox.Show(this, Strings.MSG_LIC_IMPORT_JOBS_RUNNING, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Declared outside the try so the error message can show it; it stays null when the
            // dialog is cancelled.
            string licenseFile = null;
            // Taken before the import, because registering changes the demo state.
            bool wasAllDemo = LicenseProxy.IsAllDemo;
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Title = Strings.CAP_DLG_IMPORT_LIC;
                    dialog.Filter = Strings.NAME_LIC_IMPORT_FILE_TYPE;
                    // Cancelling the open dialog registers nothing and leaves the buttons enabled.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        licenseFile = dialog.FileName;
                        // Registration starts here; the engine's LicenseUpdated event finishes the
                        // UI refresh and enables the buttons again.
                        _engine.RegisterLicense(licenseFile);
                        // These stay disabled until engine_LicenseUpdated enables them again.
                        buttonOK.Enabled = buttonCancel.Enabled = buttonImportLicense.Enabled = false;
                        UseWaitCursor = true;
                    }
                }
                // The index equals the core count because entry 0 is the max-cores entry. This
                // needs the list to hold at least that many entries.
                if (wasAllDemo)
                {
                    // Use all licensed cores after successful license registration.
                    comboBoxUseProcessorCores.SelectedIndex = Environment.ProcessorCount;
                }
            }
            catch (Exception ex)
            {
                // The caption is the product name, shown with the default buttons and no icon.
                System.Windows.Forms.MessageBox.Show(String.Format(Strings.MSG_LIC_IMPORT_FAIL, licenseFile, ex.Message), Res.PRODUCTNAME);
            }
        }

        private void buttonUpdateAppLicense_Click(object sender, EventArgs e)
        {
            try
            {
                using (UpdateLicenseKeyDialog uDialog = new UpdateLicenseKeyDialog())
                {
                    // The update is tried only when both values are nonzero.
                    if (uDialog.ShowDialog(this) == DialogResult.OK && uDialog.value1 != 0 && uDialog.value2 != 0)
                    {
                        // Both values go to the proxy as entered; the proxy decides whether they
                        // are valid and reports it as the result.
                        bool success = LicenseProxy.UpdateAppLicense(uDialog.value1, uDialog.value2);
                        if (success)
                        {
                            // A successful update hides the button; a failure keeps it visible for
                            // another try.
                            buttonUpdateAppLicense.Visible = false;
                            MessageBox.Show(this, Strings.MSG_LIC_UPDATED_SUCCESS, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            buttonUpdateAppLicense.Visible = true;
                            MessageBox.Show(this, Strings.MSG_LIC_ENTERED_INVALID, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            } catch (Exception exc)
            {
                // Exceptions from the key dialog or the proxy are reported with their message.
                System.Windows.Forms.MessageBox.Show(string.Format(Strings.MSG_LIC_ERR_UPDATE_FAILED, exc.Message), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void comboBoxLicense_SelectedIndexChanged(object sender, EventArgs e)
        {
            // false keeps the combo items, so the selection that raised this event stays.
            UpdateLicenseDisplay(false);
            UpdateLicenseProgressBar();
        }
        #endregion

        #endregion

        #region Handler for service related buttons
        /// <summary>
        /// Wired to CheckedChanged in the designer, so it also runs when code sets Checked while
        /// loading.
        /// </summary>
        private void checkBoxShowTaskbarStatus_Click(object sender, EventArgs e)
        {
            // The warning is shown only while the dialog is visible, so loading the state does not
            // bring it up.
            if (!checkBoxShowTaskbarStatus.Checked && this.Parameters.LicenseNotificationDisplayNSeconds && this.Visible)
            {
                string text = Strings.MSG_WARN_LICNOTIFY_TASKBAR_OPT2;
                // The warning does not undo the change; the box stays unchecked.
                System.Windows.Forms.MessageBox.Show(text, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The setting changes at once; the icon follows when UpdateParametersFromDialog runs.
            this.Parameters.showInTaskbar = checkBoxShowTaskbarStatus.Checked;
        }

        private void checkBoxDetectBlockedConversion_CheckedChanged(object sender, EventArgs e)
        {
            textBoxMaxConversionSeconds.Enabled = checkBoxDetectBlockedConversion.Checked;
        }

        /// <summary>
        /// Disabling the two combos and the core view stops edits that would need a restart while
        /// jobs run.
        /// </summary>
        public void UpdateServiceTab()
        {
            // Service settings are locked while jobs run. A warning label is shown instead.
            bool activate = !_engine.AreJobsRunning();

            comboBoxProcessPriority.Enabled = activate;
            comboBoxUseProcessorCores.Enabled = activate;
            coreView.Deactivate = activate;
            // The warning label and its icon appear only while the controls are locked.
            labelDisabledMessage.Visible = !activate;
            labelDisabledIcon.Visible = !activate;

            UpdateServiceControlButtons();
        }

        /// <summary>
        /// Handler for the engine's UpdatingJobStatus event, attached in the constructor and
        /// removed in Dispose.
        /// </summary>
        public void UpdateServiceState()
        {
            // The account fields are refreshed only while no restart is pending, so edits not yet
            // applied are not overwritten.
            if (!RestartRequired && tabPageService.Visible)
            {
                UpdateServiceEntries();
            }
        }
        
        public void UpdateServiceControlButtons()
        {
            bool activate = !_engine.AreJobsRunning();

            // With LocalSystem the account and password boxes stay disabled whatever the job
            // state.
            if (radioButtonServiceLocalSystem.Checked)
            {
                this.textBoxServiceAccount.Enabled = this.textBoxServiceAccountPassword.Enabled = false;
            }
            else
            {
                this.textBoxServiceAccount.Enabled = this.textBoxServiceAccountPassword.Enabled = activate;
            }
            // The radio buttons and the password label follow the job state only.
            this.radioButtonServiceLocalSystem.Enabled = this.radioButtonServiceAccount.Enabled = labelPassword.Enabled = activate;
            // activate sets all three buttons first. The two lines below then set them from the
            // service's running state.
            this.buttonServiceStart.Enabled = buttonServiceStop.Enabled = buttonServiceRestart.Enabled = activate;

            bool isRunning = OfficeConfiguration.IsServiceRunning("EvviriaMaestroService");
            // Start is enabled only while the service is stopped; stop and restart only while it
            // runs.
            buttonServiceStart.Enabled = !isRunning;
            buttonServiceStop.Enabled = buttonServiceRestart.Enabled = isRunning;
        }

        /// <summary>
        /// Refreshes the buttons first, then reloads the account from the service and resets the
        /// password state.
        /// </summary>
        public void UpdateServiceEntries()
        {
            UpdateServiceControlButtons();
            try
            {
                // Reads the account the installed service runs under; any error here locks the
                // account controls below.
                CurrentServiceUser = OfficeConfiguration.GetCurrentUser("EvviriaMaestroService");
                // For LocalSystem the account box shows the name that GetCurrentUser returns for
                // "" instead of the service account.
                if (OfficeConfiguration.IsLocalSystemAccount(CurrentServiceUser))
                {
                    // Selecting LocalSystem raises the radio handler, which marks the password
                    // unverified.
                    this.radioButtonServiceLocalSystem.Checked = true;
                    this.textBoxServiceAccount.Enabled = this.textBoxServiceAccountPassword.Enabled = false;
                    this.textBoxServiceAccount.Text = OfficeConfiguration.GetCurrentUser("");
                }
                else
                {
                    // The text is set before the radio button, so TextChanged clears an unverified
                    // password first and the radio handler then clears it again when the account
                    // kind switches.
                    this.textBoxServiceAccount.Text = CurrentServiceUser;
                    this.radioButtonServiceAccount.Checked = true;
                }
            } catch
            {
                // Without access to the service both account kinds are locked.
                this.textBoxServiceAccount.Enabled = this.textBoxServiceAccountPassword.Enabled = false;
                this.radioButtonServiceLocalSystem.Enabled = this.radioButtonServiceAccount.Enabled = false;
                System.Windows.Forms.MessageBox.Show(Strings.MSG_CANNOT_ACCESS_SERVICE, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // After a reload the real password is never known, so the box content counts as
            // unverified.
            textBoxServiceAccountPassword.PasswordUnknown = true;
            // The OK button shows the elevation shield only while ServiceAccountChanged reports a
            // change.
            UpdateOkButtonElevationShield();
        }

        /// <summary>
        /// True when the DCOM option changed, when a password was typed for a named account, or
        /// when the chosen account differs from the service's. Any exception, such as no service
        /// installed, gives false.
        /// </summary>
        public bool ServiceAccountChanged()
        {
            try
            {
                // A typed password for a named account counts as a change on its own, because it
                // cannot be compared with the stored one.
                if (checkBoxRunDCOMConfig.Checked != Parameters.runDCOMConfig || (!radioButtonServiceLocalSystem.Checked && !textBoxServiceAccountPassword.PasswordUnknown)) // Password could have been changed
                {
                    return true;
                }
                // Refreshed on each call, so the comparison uses the service's current account.
                CurrentServiceUser = OfficeConfiguration.GetCurrentUser("EvviriaMaestroService");

                // "system" is compared through AreEqual, which is left to decide whether it
                // matches the LocalSystem account name.
                string newUser = radioButtonServiceLocalSystem.Checked ? "system" : textBoxServiceAccount.Text;
                // Returns true when the accounts differ by AreEqual's rules.
                return !OfficeConfiguration.AreEqual(CurrentServiceUser, newUser);
            } catch
            {
                // No service installed
            }
            return false;
        }

        /// <summary>
        /// Parameterless delegate used with Invoke and BeginInvoke on this form; inside the class
        /// it hides System.Action.
        /// </summary>
        public delegate void Action();

        /// <summary>
        /// Can be called from any thread. It marshals itself to the UI thread and always resets the
        /// restart flag, the OK button and the progress timer.
        /// </summary>
        private void ServiceChangeCompletedCallback(Exception exception)
        {
            try
            {
                // From another thread the call re-enters itself through Invoke and waits for the
                // UI thread to run it.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() => {
                        this.ServiceChangeCompletedCallback(exception);
                        coreView.UpdateViewFromConfig(NumLicensedCores);

                    }));
                }
                else
                {
                    if (exception != null)
                    {
                        // FMT_EXCEPTION combines the fixed service message with the exception
                        // text.
                        System.Windows.Forms.MessageBox.Show(String.Format(Strings.FMT_EXCEPTION, Strings.MSG_CANNOT_ACCESS_SERVICE, exception.Message), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Clearing the flag makes OnClosing check RestartRequired again on the next
                    // OK.
                    _userTriggeredRestart = false;
                    // OK was disabled when the tool started.
                    buttonOK.Enabled = true;
                    StopTimer();
                    // 90 is the bar maximum. The sleep keeps the full bar visible for a second,
                    // and it blocks the UI thread for that time.
                    progressBarServiceStart.Value = 90;
                    Thread.Sleep(1000);
                    // After a failure only the buttons are refreshed, so the account the user
                    // entered stays for correction.
                    if (exception == null)
                    {
                        // After success the account fields are reloaded from the service.
                        UpdateServiceEntries();
                    } 
                    else
                    {
                        UpdateServiceControlButtons();
                    }
                    // The bar is emptied after the one-second full display.
                    progressBarServiceStart.Value = 0;

                    coreView.UpdateViewFromConfig(NumLicensedCores);

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stop uses the same tool as start, in Stop mode, with the account chosen in the radio
        /// buttons.
        /// </summary>
        private void buttonServiceStop_Click(object sender, EventArgs e)
        {
            if (_engine.AreJobsRunning())
            {
                System.Windows.Forms.MessageBox.Show(Strings.CAP_MSG_STOP_JOBS_BEFORE_SERVICE, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // LocalSystem is sent by name with an empty password.
                    string user = this.radioButtonServiceLocalSystem.Checked ? "LocalSystem" : this.textBoxServiceAccount.Text;
                    string password = this.radioButtonServiceLocalSystem.Checked ? "" : this.textBoxServiceAccountPassword.Text;
                    // The configurator runs on a background thread so the dialog can animate the
                    // progress bar meanwhile.
                    Thread thread = new Thread(new ThreadStart(() => RunDcomConfig( user, password, true, OfficeConfiguration.ExecutionMode.Stop)));
                    thread.IsBackground = true;
                    thread.Start();
                    // The bar advances every 500 ms until ServiceChangeCompletedCallback stops the
                    // timer.
                    StartTimer(500);
                    // All service buttons and OK stay disabled until the completion callback
                    // refreshes them.
                    this.buttonServiceStart.Enabled = this.buttonServiceStop.Enabled = this.buttonServiceRestart.Enabled = this.buttonOK.Enabled = false;
                }
                catch (Exception ex)
                {
                    // A failure while starting the thread goes through the same completion path as
                    // a failed tool run.
                    ServiceChangeCompletedCallback(ex);
                }
            }
        }


        /// <summary>
        /// Wired to both the start and the restart button, and called from OnClosing with null
        /// arguments.
        /// </summary>
        private void buttonServiceStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Start is the default; an account change switches to Reset below.
                OfficeConfiguration.ExecutionMode mode = OfficeConfiguration.ExecutionMode.Start;
                string user = this.radioButtonServiceLocalSystem.Checked ? "LocalSystem" : this.textBoxServiceAccount.Text;
                string password = this.radioButtonServiceLocalSystem.Checked ? "" : this.textBoxServiceAccountPassword.Text;
                // Credentials are checked only when the account changes. Any change runs the tool
                // in Reset mode instead of Start.
                if(ServiceAccountChanged())
                {
                    // LocalSystem needs no credentials, so its change goes straight to Reset mode.
                    if (!this.radioButtonServiceLocalSystem.Checked) // check user account, not needed for LocalSystem
                    {
                        string error = string.Empty;
                        // Checks run in this order: both fields filled, a known account, then a
                        // verified password. The first failure decides the message.
                        if (string.IsNullOrEmpty(this.textBoxServiceAccountPassword.Text) || string.IsNullOrEmpty(this.textBoxServiceAccount.Text))
                        {
                            error = Strings.ERR_SERVICE_USERPASSWORD_BLANK;
                        }
                        else if (!OfficeConfiguration.IsUserAccountWellKnown(user))
                        {
                            error = String.Format(Strings.ERR_SERVICE_USERNAME_UNKNOWN, user);
                        }

                        else if (textBoxServiceAccountPassword.PasswordUnknown || !OfficeConfiguration.CheckCredentials(user, "", password, null))
                        {
                            // A password still marked unknown is refused, because it has not been
                            // typed since the last reload.
                            error = Strings.ERR_SERVICE_PASSWORDS_INCORRECT;
                        }
                        if (!string.IsNullOrEmpty(error))
                        {
                            System.Windows.Forms.MessageBox.Show(error, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The password box is cleared after any credential error.
                            this.textBoxServiceAccountPassword.Text = "";
                            return;
                        }
                    }
                    // Reset is used for every account change, including a switch to LocalSystem.
                    mode = OfficeConfiguration.ExecutionMode.Reset;
                }

                // Save config; the service needs it
                UpdateParametersFromDialog();
                // Saved under JobProperties.REG_NAME_KEY after the dialog values have been copied
                // into the settings.
                this._engine.Settings.SaveToRegistry(JobProperties.REG_NAME_KEY);

                // Lets the OK that follows close the dialog without asking for a restart again.
                _userTriggeredRestart = true;
                Thread thread = new Thread(new ThreadStart(() => RunDcomConfig( user, password, !checkBoxRunDCOMConfig.Checked, mode)));
                thread.IsBackground = true;
                thread.Start();
                StartTimer(500);
                this.buttonServiceStart.Enabled = this.buttonServiceStop.Enabled = this.buttonServiceRestart.Enabled = this.buttonOK.Enabled = false;
            }
            catch (Exception ex)
            {
                ServiceChangeCompletedCallback(ex);
            }
        }

        /// <summary>
        /// Wired to both radio buttons, so it runs twice per switch, once for the button turning
        /// off and once for the one turning on.
        /// </summary>
        private void radioButtonServiceLocalSystem_CheckedChanged(object sender, EventArgs e)
        {
            // Any switch between the account kinds makes the typed password unverified again.
            this.textBoxServiceAccount.Enabled = this.textBoxServiceAccountPassword.Enabled = this.radioButtonServiceAccount.Checked;
            // Any switch makes the password unverified, so ServiceAccountChanged falls back to
            // comparing account names.
            this.textBoxServiceAccountPassword.PasswordUnknown = true;
            if (!this.radioButtonServiceLocalSystem.Checked)
            {
                // Switching to a named account clears the password box; switching to LocalSystem
                // keeps its text but disables it.
                this.textBoxServiceAccountPassword.Text = "";
            }
            UpdateOkButtonElevationShield();
        }

        private void textBoxServiceAccountName_TextChanged(object sender, EventArgs e)
        {
            // Changing the account name clears a password that was never verified, so it cannot be
            // sent with the new name.
            if (this.textBoxServiceAccountPassword.PasswordUnknown)
            {
                this.textBoxServiceAccountPassword.Text = "";
            }
            UpdateOkButtonElevationShield();
        }

        private void textBoxServiceAccountPassword_TextChanged(object sender, EventArgs e)
        {
            if (!this.textBoxServiceAccountPassword.PasswordUnknown) // avoid unnecessary UpdateOkButtonElevationShield()
            {
                UpdateOkButtonElevationShield();
            }
        }

        /// <summary>
        /// Runs on the thread started by the start or stop handler. It launches the tool and
        /// returns as soon as a pool item has been queued to wait for it.
        /// </summary>
        private void RunDcomConfig(string user, string password, bool serviceOnly, OfficeConfiguration.ExecutionMode mode)
        {
            serviceOnly = true;
            try
            {
                // Start the DCOM configurator
                string lang = Thread.CurrentThread.CurrentUICulture.Name;
                // The tool must sit in the folder of the executing assembly.
                string prog = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), DCOM_CONFIG_TOOL);

                string service = serviceOnly ? "service" : "";
                // The mode goes to the tool as its numeric enum value.
                string modeFlag = " mode=" + (int)mode;

                // Each value is quoted separately, so spaces or quotes in the user name or
                // password do not split the arguments.
                Process proc = Process.Start(prog, service + " " + modeFlag + " name=EvviriaMaestroService hidden noConsole -lang " + QuoteArgument(lang) + " " + QuoteArgument("user=" + user) + " " + QuoteArgument("password=" + password));
                
                // wait for completion in another thread and update GUI when finished
                BeginInvoke(new Action(() => {
                    // BeginInvoke queues this on the UI thread, since this method runs on a
                    // background thread.
                    UseWaitCursor = true;
                    EnableDialog(false);
                }));

                // Waiting on a pool thread keeps the UI responsive. Every UI call from here goes
                // through BeginInvoke or the callback, which marshals itself.
                ThreadPool.QueueUserWorkItem(o =>
                {
                    try
                    {
                        // Blocks only the pool thread until the tool exits.
                        proc.WaitForExit();
                        // Once the dialog is closed its handle may be gone, so no further UI
                        // updates are made.
                        if (this.IsClosed)
                        {
                            return; // Dialog already closed.
                        }
                        // Exit code 0 means success; any other code builds a message.
                        if (proc.ExitCode != 0)
                        {
                            string error = string.Empty;
                            switch (proc.ExitCode)
                            {
                                // Exit codes 1 to 4 come from the configurator. Any other nonzero
                                // code is reported with its number.
                                case 1: error = String.Format(Strings.ERR_SERVICE_START, user); break;
                                case 2: error = Strings.ERR_SERVICE_REGISTRY; break;
                                case 3: error = Strings.ERR_SERVICE_LOGIN_FAILED; break;
                                case 4: error = Strings.ERR_SERVICE_START; break;
                                default: error = String.Format(Strings.MSG_DCOM_TOOL_RETURNED_ERRORCODE, proc.ExitCode); break;
                            }
                            // Every failure message ends with the user rights hint.
                            error = error + "\n" + Strings.ERR_SERVICE_USER_RIGHTS;
                            // The callback marshals itself to the UI thread and shows the message
                            // there.
                            this.ServiceChangeCompletedCallback(new Exception(error));
                        }
                        else
                        {
                            // Success: the callback reloads the account fields on the UI thread
                            // before the stored account name is refreshed here.
                            this.ServiceChangeCompletedCallback(null);
                            this.CurrentServiceUser = OfficeConfiguration.GetCurrentUser("EvviriaMaestroService");
                        }
                    }
                    finally { if(!IsClosed) BeginInvoke(new Action(() => {
                            // Re-enables the tabs and the dialog buttons disabled when the tool
                            // started.
                            EnableDialog(true);
                            UseWaitCursor = false;
                    })); }
                }, null);
            }
            catch (Exception ex)
            {
                ServiceChangeCompletedCallback(ex);
            }
        }

        /// <summary>
        /// Quotes one argument by the Windows command-line rules. Backslashes before a quote are
        /// doubled and one more is added. Trailing backslashes are doubled because the closing
        /// quote follows them. Examples: a\"b becomes "a\\\"b", C:\dir\ becomes "C:\dir\\", null
        /// becomes "".
        /// </summary>
        private static string QuoteArgument(string argument)
        {
            // Starts with the opening quote. Backslashes are counted and written only once the
            // next character shows whether they precede a quote.
            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char ch in argument ?? string.Empty)
            {
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (ch == '"')
                {
                    // Example: two backslashes before a quote give five backslashes and then the
                    // quote.
                    quoted.Append('\\', backslashes * 2 + 1);
                    quoted.Append('"');
                }
                else
                {
                    // Backslashes not followed by a quote are copied as they are: a\b stays a\b
                    // inside the quotes.
                    quoted.Append('\\', backslashes);
                    quoted.Append(ch);
                }
                // The count restarts after every non-backslash character.
                backslashes = 0;
            }
            // Example: one trailing backslash becomes two before the closing quote; an empty
            // argument gives "".
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        //handler for timer 1 tick
        public delegate void timer_TickFunc(object sender, EventArgs e);
        /// <summary>
        /// Steps by 3 and wraps to 0 at the bar maximum of 90, so the bar keeps moving for as long
        /// as the wait lasts.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Example: 87 + 3 = 90 reaches the maximum and wraps to 0.
            int value = this.progressBarServiceStart.Value + 3;
            this.progressBarServiceStart.Value = (value >= this.progressBarServiceStart.Maximum) ? 0 : value;
        }

        public void StartTimer(int interval)
        {
            // The tick handler is attached only when the timer is created, so repeated starts do
            // not add handlers.
            if (_timer == null)
            {
                _timer = new System.Windows.Forms.Timer();
                _timer.Tick += timer_Tick;
            }
            // Calling again while running only changes the interval.
            _timer.Interval = interval;
            _timer.Start();
        }
        /// <summary>
        /// The timer is disposed rather than stopped. StartTimer creates a new one when needed.
        /// </summary>
        public void StopTimer()
        {
            if (_timer != null)
            {
                _timer.Tick -= timer_Tick;
                _timer.Dispose();
                // The next StartTimer creates a fresh timer.
                _timer = null;
            }
        }

        /// <summary>
        /// Locks or unlocks the tabs and both dialog buttons around a tool run.
        /// </summary>
        private void EnableDialog(bool enabled)
        {
            this.tabControl.Enabled = enabled;
            this.buttonOK.Enabled = this.buttonCancel.Enabled = enabled;
        }
        #endregion

        /// <summary>
        /// Runs for user picks and for code that sets SelectedIndex, such as
        /// UpdateUsedProcessorCores and the import handler.
        /// </summary>
        private void comboBoxUseProcessorCores_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entry 0 is the max-cores entry.
            IsUseCpuMaxEnabled = comboBoxUseProcessorCores.SelectedIndex == 0;
        }
        
        private void UpdateOkButtonElevationShield()
        {
            // Refreshed on account, password and radio changes and after each reload of the
            // service entries.
            buttonOK.ElevationShield = ServiceAccountChanged();
        }

        private void buttonCpuConfigHelp_Click(object sender, EventArgs e)
        {
            using (RtfHelpDialog dialog = new RtfHelpDialog(Strings.CAP_CPUConfiguration, RtfFiles.cpu_config_help))
            {
                dialog.Width = 540;
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Show if language has been changed
        /// </summary>
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only user-driven changes warn. Setting the index while loading happens without
            // focus.
            if (comboBoxLanguage.Focused)
            {
                string text = String.Format(Strings.CAP_MSG_NEED_GUI_RESTART, Res.PRODUCTNAME);
                // The warning only informs; the new language is saved with the other settings.
                System.Windows.Forms.MessageBox.Show(text, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Handle online request
        /// <summary>
        /// Handler for the engine's LicenseActivated event. Clearing the flag here stops a
        /// following LicenseUpdated from sending a confirmation.
        /// </summary>
        private void engine_LicenseActivated()
        {
            LicenseReceivedOnline = false;
            System.Windows.Forms.MessageBox.Show(Strings.MSG_LIC_IMPORT_SUCCEEDED, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The buttons disabled by a file import are enabled again here. The max flag is read again
        /// because the core list may have been rebuilt.
        /// </summary>
        private void engine_LicenseUpdated()
        {
            ConfirmOnlineLicenseImported();

            buttonOK.Enabled = buttonCancel.Enabled = buttonImportLicense.Enabled = true;
            // Read from the combo because the licence update may have rebuilt or reselected the
            // core list.
            IsUseCpuMaxEnabled = comboBoxUseProcessorCores.SelectedIndex == 0;
            // Lets Cancel save from now on.
            IsLicenseUpdated = true;
            // Rebuilds the licence view, the core list and the service view for the new licence.
            UpdateGUIElements();
        }

        /// <summary>
        /// Runs only after an online download. It clears the flag first, so a later LicenseUpdated
        /// does not confirm twice.
        /// </summary>
        private void ConfirmOnlineLicenseImported()
        {
            string licenseSerialRequested = string.Empty;
            string licenseSerialActivated = string.Empty;

            // The wait cursor from the online request is cleared on every licence update, online
            // or not.
            UseWaitCursor = false;

            try
            {
                if (LicenseReceivedOnline)
                {
                    // Cleared before any work, so an exception below cannot leave it set.
                    LicenseReceivedOnline = false;

                    int licSerialsCountRequested = licenseRequestModel.SerialNumber.Count;
                    if (licSerialsCountRequested > 0)
                    {
                        string[] licSerials = new string[licSerialsCountRequested];
                        licenseRequestModel.SerialNumber.CopyTo(licSerials);
                        // SerialNumber is a set, so its first element is taken through a copy; the
                        // online request puts exactly one serial in it.
                        licenseSerialRequested = licSerials[0];
                    }

                    if (LicenseProxy!=null)
                    {
                        // Reloads the data so the activated serial reflects the newly registered
                        // licence.
                        LicenseProxy.UpdateLicenseData();
                        // Without a proxy the activated serial stays empty and the changed-serial
                        // note is skipped.
                        licenseSerialActivated = LicenseProxy.GetSerialNumber();
                    }

                    // The confirmation is sent without waiting. Its result is only logged.
                    Task<byte[]> taskRequest = this._engine.HostLicenseApi.CreateLicenseRequestAsync(licenseSerialActivated);
                    taskRequest.ContinueWith(OnActivationConfirmationReady);

                    string info = Strings.MSG_LIC_ONLINE_ACTIVATION_SUCCEEDED; 
                    // The user is told when the server activated a different serial than the one
                    // requested.
                    if (!string.IsNullOrEmpty(licenseSerialRequested) && !string.IsNullOrEmpty(licenseSerialActivated)
                         && licenseSerialRequested != licenseSerialActivated)
                    {
                        // Example: requested "CV1", activated "CV2" adds a note naming "CV2".
                        info = info + "\r\n\r\n" + String.Format(Strings.MSG_LIC_SERIAL_NUMBER_CHANGED, licenseSerialActivated);
                    }

                    MessageBox.Show(info, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Program.WriteRawErrorToLogfile(ex, "Trying to confirm online activation.");
            }
        }

        /// <summary>
        /// async void, so every exception is caught inside. One that escaped would not reach a
        /// caller.
        /// </summary>
        private async void OnActivationConfirmationReady(Task<byte[]> task)
        {
            try
            {
                if (task.IsFaulted)
                {
                    // A faulted task is logged with a fixed message and no confirmation is sent.
                    Program.WriteRawErrorToLogfile(null, "License online activation confirmation task is faulted.");
                }
                else
                {
                    // The confirmation reuses the request model with new bytes; the serial from
                    // the original request stays in it.
                    licenseRequestModel.File = task.Result;

                    System.Net.HttpStatusCode licResult = await licenseApiClient.ConfirmLicenseActivationAsync(licenseRequestModel, CancellationToken.None);
                    switch (licResult)
                    {
                        // Only 200 OK counts as success; every other status is logged by name.
                        case System.Net.HttpStatusCode.OK:
                            break;
                        default:
                            Program.WriteRawErrorToLogfile(null, string.Format("License online activation confirmation failed with status '{0}'.", licResult.ToString()));
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                Program.WriteRawErrorToLogfile(exc, "License online activation confirmation.");
            }
        }

        /// <summary>
        /// The first fill adds rows. Later calls replace only the value, so the property text from
        /// the first fill stays.
        /// </summary>
        private void SetlistViewLicenses(int index, string Property, string Value)
        {
            // Rows are matched by position, so every fill must add them in the same order.
            if (index >= listViewLicenses.Items.Count)
            {
                listViewLicenses.Items.Add(new ListViewItem(new string[] { Property, Value }));
            }
            else
            {
                // Only the value column of an existing row is updated.
                ListViewItem lvi = listViewLicenses.Items[index];
                lvi.SubItems[1].Text = Value;
            }
        }

        /// <summary>
        /// Reloads the licence data and fills the rows in a fixed order. It also sets
        /// NumLicensedCores and the core list. updateNumLicenses rebuilds the licence combo.
        /// </summary>
        private void UpdateLicenseDisplay(bool updateNumLicenses)
        {
            try
            {
                // Clearing or selecting in the licence combo raises SelectedIndexChanged, which
                // calls this method again. The flag stops that nested call.
                if (_inUpdateLicenseDisplay)
                {
                    return;
                }
                // Set after the check, and cleared only in the finally block.
                _inUpdateLicenseDisplay = true;
                if (updateNumLicenses)
                {
                    // Runs after the guard is set, so the SelectedIndexChanged raised by clearing
                    // returns at once.
                    comboBoxLicense.Items.Clear();
                }
                if (LicenseProxy == null)
                {
                    // Returning here still runs the finally block, which clears the guard and
                    // updates the title.
                    return;
                }

                // Initialize and UpdateLicenseData run on every call, including the timer tick
                // every 10 seconds.
                LicenseProxy.Initialize();
                LicenseProxy.UpdateLicenseData();

                // Deactivation needs a real licence; a missing licence, the demo and the limited
                // demo all disable it.
                buttonDeactivateLicense.Enabled = LicenseProxy.HasLicense && !LicenseProxy.IsLimitedDemo && !LicenseProxy.IsDemo(0u);

                if (!LicenseProxy.HasLicense)
                {
                    //No license available -> exit here
                    return;
                }

                uint numLicenses;
                if (updateNumLicenses)
                {
                    // Example: two sublicences give three entries, licence 1 to licence 3.
                    numLicenses = LicenseProxy.NumSubLicenses + 1;
                    for (int license = 1; license <= numLicenses; license++)
                    {
                        comboBoxLicense.Items.Add(String.Format(Strings.FMT_LICENSE, license));
                    }
                    if (comboBoxLicense.Items.Count > 0)
                    {
                        comboBoxLicense.SelectedIndex = 0;
                    }
                }

                // Row counter; each SetlistViewLicenses call below takes the next row.
                int i = 0;
                string value = String.Empty;

                //remaining licensed operations (use licenses)
                int idx = comboBoxLicense.SelectedIndex;
                uint licIndex = 0;
                // An index of -1 or one beyond the sublicences falls back to the main licence, 0.
                if ((idx > 0) && (idx <= LicenseProxy.NumSubLicenses))
                {
                    // Example: with 2 sublicences index 2 maps to licIndex 2, while index 3 or -1
                    // maps to 0.
                    licIndex = (uint)idx;
                }

                bool isDemo = LicenseProxy.IsDemo(licIndex);
                // The limited-demo flag belongs to the proxy as a whole, not to the selected
                // licence.
                bool isLimitedDemo = LicenseProxy.IsLimitedDemo;
                if (isDemo)
                {
                    // A demo shows the demo caption instead of a copy count.
                    value = Strings.CAP_LIC_DEMO;
                }
                else
                {
                    uint licCopies = LicenseProxy.Copies(licIndex);
                    // 1024*1024*1024 = 1073741824 copies or more count as unlimited.
                    if (licCopies >= 1024 * 1024 * 1024)
                    {
                        value = Strings.CAP_LIC_UNLIMITED;
                    }
                    else
                    {
                        value = (string.Format("{0}", licCopies));
                    }
                }
                // Row 0 holds the remaining count; the catch block overwrites this row on error.
                SetlistViewLicenses(i++, Strings.CAP_LIC_REMAIN, value);
                DateTime? validFrom = null;
                if (isLimitedDemo)
                {
                    // A limited demo counts from its first start instead of a validity date.
                    validFrom = LicenseProxy.DateFirstStart();
                }
                else
                {
                    validFrom = LicenseProxy.DateValidFrom(licIndex);
                }
                if (!validFrom.HasValue)
                {
                    value = Strings.CAP_LIC_NO_RESTRICTION;
                }
                else
                {
                    // Nullable ToString uses the current culture's date and time format.
                    value = validFrom.ToString();
                }
                SetlistViewLicenses(i++, Strings.CAP_LIC_NOT_VALID_BEFORE, value);

                //not valid after date ... limited demo adds 30 days to the first start date
                bool IsExpired = false;
                DateTime? validUntil = null;
                if (isLimitedDemo)
                {
                    // A limited demo is valid for 30 days from the first start.
                    validUntil = LicenseProxy.DateFirstStart() + TimeSpan.FromDays(30);
                }
                else
                {
                    validUntil = LicenseProxy.DateValidUntil(licIndex);
                }
                // Read before the validity test so both the expiry check and the refill row can
                // use it.
                DateTime? dnr = LicenseProxy.DateNextRefill(licIndex);
                if (!validUntil.HasValue)
                {
                    value = Strings.CAP_LIC_NO_RESTRICTION;
                }
                else
                {
                    // A set end date shows that date; the expiry check below only affects the
                    // refill row.
                    value = validUntil.ToString();
                    // A next refill later than the end of validity means no refill will come, so
                    // the refill row shows expired.
                    if (dnr.HasValue && validUntil.HasValue && dnr.Value > validUntil.Value)
                    {
                        // next refill would be beyond validity
                        IsExpired = true;
                    }
                }
                SetlistViewLicenses(i++, Strings.CAP_LIC_NOT_VALID_AFTER, value);

                value = Strings.CAP_LIC_NA;
                // A missing interval is passed as 0 in the quota text.
                uint? refillInterval = LicenseProxy.RefillInterval(licIndex);
                int capacity = LicenseProxy.Capacity(licIndex);
                string dateNextRefill = dnr.HasValue ? dnr.ToString() : "";
                // An expired refill shows the expired caption instead of the date.
                if (IsExpired) {
                    dateNextRefill = Strings.CAP_LIC_EXPIRED;
                }
                UtilsProxy.LicenseType type = LicenseProxy.GetType(licIndex);
                switch (type)
                {
                    case UtilsProxy.LicenseType.PdfCeVolumeSec:
                        // The refill interval is in seconds and is shown in days: 604800 / 60 / 60
                        // / 24 = 7.
                        value = string.Format(Strings.FMT_PAGES_PER_DAYS, capacity, (uint)(refillInterval.HasValue ? (int)refillInterval.Value: 0) / 60.0 / 60.0 / 24);
                        // Example: capacity 500 and 604800 seconds pass 500 and 7 to
                        // FMT_PAGES_PER_DAYS.
                        SetlistViewLicenses(i++, Strings.CAP_LIC_QUOTA, value);
                        SetlistViewLicenses(i++, Strings.CAP_LIC_NEXT_REFILL, dateNextRefill);
                        break;
                    case UtilsProxy.LicenseType.PdfCeVolumeMonth:
                    case UtilsProxy.LicenseType.SolneLinProPerPageMonth:
                    case UtilsProxy.LicenseType.SolneLinOCROnlyMonth:
                        // Monthly types pass the interval unchanged.
                        value = string.Format(Strings.FMT_PAGES_PER_MONTH, capacity, (uint)(refillInterval.HasValue ? (int)refillInterval.Value : 0));
                        SetlistViewLicenses(i++, Strings.CAP_LIC_QUOTA, value);
                        SetlistViewLicenses(i++, Strings.CAP_LIC_NEXT_REFILL, dateNextRefill);
                        break;

                    default:
                        // Other types show the not-available caption in both rows, so the row
                        // count stays the same for every type.
                        SetlistViewLicenses(i++, Strings.CAP_LIC_QUOTA, value);
                        SetlistViewLicenses(i++, Strings.CAP_LIC_NEXT_REFILL, value);
                        break;
                }
                SetlistViewLicenses(i++, Strings.CAP_LIC_HAS_OCR, LicenseProxy.HasOCR(licIndex) ? Strings.CAP_LIC_ENABLED : Strings.CAP_LIC_DISABLED);

                DateTime DateInstallation = LicenseProxy.DateInstallation(licIndex);
                SetlistViewLicenses(i++, Strings.CAP_LIC_INSTALLATION_DATE, DateInstallation.ToString());
                // Uses the same 1073741824 threshold as the copy count; a demo always shows
                // unlimited.
                if (capacity >= 1024 * 1024 * 1024 || isDemo)
                {
                    value = Strings.CAP_LIC_UNLIMITED;
                }
                else
                {
                    value = (string.Format("{0}", capacity));
                }
                SetlistViewLicenses(i++, Strings.CAP_LIC_CAPACITY, value); //quota
                
                value = (isDemo ? Strings.CAP_LIC_DEMO : LicenseProxy.GetDisplayPriority(licIndex));
                // A demo shows the demo caption instead of the priority.
                SetlistViewLicenses(i++, Strings.CAP_LIC_PRIORITY, value);

                //Check if all demo...
                var IsAllDemoLicense = LicenseProxy.IsAllDemo;

                // handle automism values first
                if (IsAllDemoLicense)
                {
                    // A demo has no core limit, so the processor count serves as the upper bound.
                    this.NumLicensedCores = Environment.ProcessorCount;  //upper bound
                }
                else
                {
                    // A real licence gives its CPU limit directly.
                    this.NumLicensedCores = LicenseProxy.CpuLimit;
                }

                // Must come after NumLicensedCores is set, because the core list and the clamp
                // depend on it.
                UpdateUsedProcessorCores();

                // update licensed values
                if (IsAllDemoLicense)
                {
                    if(NumLicensedCores >= 32 && Environment.ProcessorCount > NumLicensedCores)
                    {
                        NumLicensedCores = Environment.ProcessorCount;
                    }
                    // Example: 8 processors in demo show "8 (" followed by the demo caption and
                    // ")".
                    labelCoreNumber.Text = string.Format("{0} ({1})", NumLicensedCores, Strings.CAP_LIC_DEMO);
                }
                else if (this.NumLicensedCores >= 32)
                {
                    labelCoreNumber.Text = Strings.CAP_LIC_UNLIMITED;
                }
                else
                {
                    // Below 32 the exact count is shown.
                    labelCoreNumber.Text = this.NumLicensedCores.ToString();
                }

                //Update app license button
                buttonUpdateAppLicense.Visible = (IsAllDemoLicense==false && LicenseProxy.IsLicenseValid()==false);

                // The serial row comes last, after all the other rows.
                SetlistViewLicenses(i++, Strings.CAP_SERIAL_NUMBER, LicenseProxy.GetSerialNumber(licIndex));
            }
            catch
            {
                // Any failure replaces the first row with an error message. The finally block
                // still clears the guard.
                SetlistViewLicenses(0, Strings.CAP_ERROR, Strings.MSG_FAILED_TO_GET_LICENSE);
            }
            finally
            {
                _inUpdateLicenseDisplay = false;
                // Also refreshes the main window title, since the licence state may have changed.
                _engine.UpdateTitle();
            }
        }

        /// <summary>
        /// Re-entry guard for UpdateLicenseDisplay; only that method sets and clears it.
        /// </summary>
        private bool _inUpdateLicenseDisplay = false;

        private void buttonDeactivateLicense_Click(object sender, EventArgs e)
        {
            // The wizard needs the running service, like the request and import buttons.
            if (!_engine.CheckServiceRunning())
            {
                MessageBox.Show(this, String.Format(Strings.MSG_LIC_REQUEST_NO_SERVICE, Res.PRODUCTNAME), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The wizard gets the engine's licence API, the proxy, the settings and the main form
            // through one data object.
            LicenseDeactivationWizardData dataObject = new LicenseDeactivationWizardData();
            dataObject.HostLicenseApi = this._engine.HostLicenseApi;
            dataObject.LicenseProxy = this.LicenseProxy;
            dataObject.PdfCompressorParameters = this.Parameters;
            dataObject.UIService = GetMainForm();
            using (LicenseDeactivationWizard wizard = new LicenseDeactivationWizard(dataObject))
            {
                // Shown modally; the licence view is refreshed later by the licence timer or by
                // LicenseUpdated.
                wizard.ShowDialog(this);
            }
        }

        private void btnLicenseAlerts_Click(object sender, EventArgs e)
        {
            // Needs the main form to be set, because its warning handler is passed in.
            LicenseAlertsDialog licAlertsDialog = new LicenseAlertsDialog(this._engine, GetMainForm().GetLicenseWarningHandler())
            {
                StartPosition = FormStartPosition.CenterParent
            };

            DialogResult result = licAlertsDialog.ShowDialog(this);
        }

        public string LicenseStatus
        {
            get {
                // The text starts with the current time, then the name of the selected licence.
                string info = string.Format(Strings.CAP_LICENSE_INFO_DATE, DateTime.Now) + Environment.NewLine;
                info = info + comboBoxLicense.Text + Environment.NewLine;
                foreach (ListViewItem lvi in listViewLicenses.Items)
                {
                    // One line per list row, property then value.
                    info += string.Format("{0}: {1}", lvi.SubItems[0].Text, lvi.SubItems[1].Text + Environment.NewLine);
                }
                // Ends with the licensed core count as it is currently held in NumLicensedCores.
                info += string.Format("{0}{1}", Strings.CAP_NUM_LICENSED_CORES, NumLicensedCores + Environment.NewLine);

                return info;
            }
        }

        public bool? OnlineServicesAllowed
        {
            get
            {
                return this.onlineServicesAllowedCheckBox.CheckState.ToNullableBool();
            }
            set
            {
                // null shows the box as indeterminate. A set value turns three-state off, so a
                // click can no longer return to the undecided state.
                this.onlineServicesAllowedCheckBox.ThreeState = !value.HasValue;
                // The check state is set after ThreeState, so a null value can show as
                // indeterminate.
                this.onlineServicesAllowedCheckBox.CheckState = value.FromNullableBool();
            }
        }

        private void btnCopyLicenseInfo_Click(object sender, EventArgs e)
        {
            // Replaces the clipboard text with the status built by LicenseStatus.
            Clipboard.SetText(LicenseStatus);
            MessageBox.Show(this, Strings.CAP_PRESS_CTRL_V, Strings.CAP_INFO_COPIED, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void UpdateLicenseProgressBar()
        {
            // SelectedIndex -1 wraps to uint.MaxValue. Any exception from the proxy ends in the
            // reset code below.
            uint licenseIndex = (uint)comboBoxLicense.SelectedIndex;
            try
            {
                // The proxy gets the index as given, including the wrapped value.
                uint num = LicenseProxy.Copies(licenseIndex); //remaining
                int capacity = LicenseProxy.Capacity(licenseIndex);

                //Check if license has timing options and is no demo
                bool licActive = LicenseProxy.GetLicenseEntry(licenseIndex).Active;
                // The remaining share as a percentage: 250 of 1000 gives "25.0".
                string percent = ((float)num / capacity * 100f).ToString("F1");
                float step = 10f;
                bool isDemo = LicenseProxy.IsDemo(licenseIndex);
                // The bar is used only for an active, non-demo licence below the unlimited
                // threshold.
                if (licActive && !isDemo && capacity < 1024 * 1024 * 1024)
                {
                    // Bar and label are enabled only on this path; every other path ends in the
                    // reset below.
                    progressBarTimed.Enabled = true;
                    labelTimedRemaining.Enabled = true;
                    // When more remain than the capacity, only the count is shown, without a
                    // percentage.
                    if (capacity >= num)
                    {
                        labelTimedRemaining.Text = string.Format(Strings.MSG_REMAINING_M_OF_N, num, capacity, percent);
                    }
                    else
                    {
                        labelTimedRemaining.Text = Strings.CAP_REMAINING + string.Format(" {0}", num);
                    }
                    
                    // Scaled by 10 so that large capacities fit the bar: capacity 1000 and 250
                    // remaining give 25 of 100. The value is capped because the remaining count
                    // can exceed the capacity.
                    int maxValue = (int)Math.Round((capacity / step));
                    // Example: 250 remaining give 25 on a bar of 100.
                    int currentValue = (int)Math.Round((float)num / step);
                    progressBarTimed.Maximum = maxValue;
                    progressBarTimed.Value = (currentValue < maxValue) ? currentValue : maxValue;
                    // Returning here skips the reset below.
                    return;
                }

            }
           catch
            {
            }
             
            //else or exception caught, uninitialize 
            progressBarTimed.Enabled = false;
            labelTimedRemaining.Enabled = false;
            labelTimedRemaining.Text = Strings.CAP_REMAINING;
            progressBarTimed.Value = 0;
        }

        /// <summary>
        /// Runs every 10 seconds while the dialog exists, because the designer enables the timer
        /// with an interval of 10000.
        /// </summary>
        private void timerLicense_Tick(object sender, EventArgs e)
        {
            UpdateLicenseDisplay(false);
            UpdateLicenseProgressBar();
        }

        #endregion

        /// <summary>
        /// Turning the update check on needs online services. When they are not yet allowed, the
        /// permission prompt decides.
        /// </summary>
        private void CheckForUpdatesCheckedChangeRequestedByClick(object sender, CheckStateChangeRequestedEventArgs e)
        {
            if (e.RequestedCheckState == CheckState.Checked && OnlineServicesAllowed != true)
            {
                // Blocks the UI thread until the permission prompt finishes. A refusal cancels the
                // check.
                bool isOnlineServicesAllowed = _parentForm.RequestOnlineServicePermissionAsync(this, this).Result;
                if (!isOnlineServicesAllowed)
                {
                    // Cancelling keeps the box unchecked.
                    e.Cancel = true;
                }
            }
        }

        private void OnlineServicesAllowedCheckStateChangeRequestedByClick(object sender, CheckStateChangeRequestedEventArgs e)
        {
            if (e.RequestedCheckState == CheckState.Checked)
            {
                // Blocks the UI thread until the prompt completes.
                bool isOnlineServicesAllowed = _parentForm.RequestOnlineServicePermissionAsync(this, this).Result;
                // Allowing online services needs the same permission prompt. Clearing or leaving
                // it undecided does not.
                if (!isOnlineServicesAllowed)
                {
                    e.Cancel = true;
                }
            }
        }

        private void OnlineServicesAllowedCheckStateChanged(object sender, EventArgs e)
        {
            // Update checks need online services, so forbidding them turns the update check off
            // and says why.
            if (OnlineServicesAllowed == false)
            {
                // Only a checked update box is changed and explained; an unchecked one is left
                // alone.
                if (checkBoxCheckUpdates.CheckState == CheckState.Checked)
                {
                    checkBoxCheckUpdates.CheckState = CheckState.Unchecked;
                    // The explanation is shown only when the box was actually turned off.
                    _parentForm.ShowAutoCheckDisabledDueDisallowedOnlineServicesMsg(this);
                }
            }
        }

        private void RearrangeComponent()
        {
            // Both the option and the stored value are forced off and the box is hidden, so the
            // service start never runs the configuration tool.
            checkBoxRunDCOMConfig.Checked = Parameters.runDCOMConfig = false; //Set to false temporarily. Use config.exe is no more supportted
            checkBoxRunDCOMConfig.Visible = false;
        }

        /// <summary>
        /// Delegates to PdfCompressorSettingsAssigner with this dialog as the target and source as
        /// the values.
        /// </summary>
        public void AssignSettings(IPdfCompressorSettings source)
        {
            PdfCompressorSettingsAssigner.AssignSettings(this, source);
        }

        /// <summary>
        /// Any integer is accepted. Other text of up to 4 characters must be a prefix of "Auto":
        /// "", "Au" and "Auto" pass, "Ax" and "Autos" fail.
        /// </summary>
        private bool comboBoxUseProcessorCores_ValidateTextInput()
        {
            bool isValidated = true;
            string useProcessorCoresText = comboBoxUseProcessorCores.Text;
            int number;
            // Any integer passes here, including 0 and negative numbers.
            bool isNumber = int.TryParse(useProcessorCoresText, out number);
            if (!isNumber)
            {
                // Text longer than "Auto" cannot be a prefix of it.
                if (useProcessorCoresText.Length > 4)
                {
                    isValidated = false;
                }
                else
                {
                    bool isAutoString = true;
                    string autoText = "Auto";
                    for (int i = 0; i < useProcessorCoresText.Length; ++i)
                    {
                        // Example: "Ax" fails at index 1. The comparison is case-sensitive, so
                        // "auto" fails too.
                        isAutoString &= autoText[i] == useProcessorCoresText[i];
                    }
                    if (!isAutoString)
                    {
                        isValidated = false;
                    }
                }
            }
            // An empty text passes, since the loop does not run.
            return isValidated;
        }

        private void comboBoxUseProcessorCores_ChangeForeColor()
        {
            bool isValidated = comboBoxUseProcessorCores_ValidateTextInput();
            if (isValidated)
            {
                comboBoxUseProcessorCores.ForeColor = Color.Black;
                // A valid value unblocks OK and tab switches at once.
                UseCpuValidationSucceed = true;
            }
            else
            {
                comboBoxUseProcessorCores.ForeColor = Color.Red;
                // A failed value blocks OK and tab switches through UseCpuValidation until it is
                // corrected.
                UseCpuValidationSucceed = false;
            }
        }

        /// <summary>
        /// TextUpdate is raised by typing, so values set from code are not rechecked or recoloured.
        /// </summary>
        private void comboBoxUseProcessorCores_TextUpdate(object sender, EventArgs e)
        {
            comboBoxUseProcessorCores_ChangeForeColor();
        }

        /// <summary>
        /// The engine handlers are removed only when disposing is true, matching the three added in
        /// the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_engine != null)
                {
                    _engine.LicenseActivated -= engine_LicenseActivated;
                    _engine.LicenseUpdated -= engine_LicenseUpdated;
                    _engine.UpdatingJobStatus -= UpdateServiceState;
                }
                if (components != null)
                {
                    // Disposing the container also disposes the licence timer created with it.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer container that owns the licence timer; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// OK button that can show the elevation shield while a service account change is pending.
        /// </summary>
        private UacShieldButton buttonOK;
        private System.Windows.Forms.GroupBox logfileGroupBox;
        private System.Windows.Forms.GroupBox updatesGroupBox;
        private System.Windows.Forms.GroupBox joblistFolderGroupBox;
        private System.Windows.Forms.Button buttonBrowseLogFile;
        private System.Windows.Forms.TextBox textBoxLogFile;
        private System.Windows.Forms.Button buttonBrowseJoblistFolder;
        private System.Windows.Forms.TextBox textBoxJoblistFolder;
        private System.Windows.Forms.Button buttonShowLog;
        private System.Windows.Forms.ComboBox comboBoxLogFileLimit;
        private System.Windows.Forms.ComboBox comboBoxLogLevel;
        private System.Windows.Forms.CheckBox checkBoxJobListLogging;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageConfiguration;
        private System.Windows.Forms.TabPage tabPageLicense;
        private System.Windows.Forms.Button buttonImportLicense;
        private System.Windows.Forms.Button buttonRequestLicense;
        private System.Windows.Forms.Button buttonUpdateAppLicense;
        private System.Windows.Forms.ListView listViewLicenses;
        private System.Windows.Forms.ColumnHeader columnHeaderProperty;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.TabPage tabPageService;
        private CheckBoxEx checkBoxCheckUpdates;
        private System.Windows.Forms.Label labelSeconds;
        /// <summary>
        /// Seconds box for job list polling; its range is set in InitializeComponent.
        /// </summary>
        private NumericTextBoxUnsignedInt32 textBoxSeconds;
        private System.Windows.Forms.GroupBox groupBoxPriorityProcessing;
        private System.Windows.Forms.CheckBox checkBoxPriorityProcessing;
        private System.Windows.Forms.ComboBox comboBoxLicense;
        private System.Windows.Forms.Label labelDisplay;
        private System.Windows.Forms.RadioButton radioButtonServiceLocalSystem;
        private System.Windows.Forms.RadioButton radioButtonServiceAccount;
        private System.Windows.Forms.Button buttonServiceRestart;
        private System.Windows.Forms.Button buttonServiceStart;
        private System.Windows.Forms.Button buttonServiceStop;
        private System.Windows.Forms.Label labelUseProcessorCores;
        private System.Windows.Forms.Label labelProcessPriority;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.ComboBox comboBoxUseProcessorCores;
        private System.Windows.Forms.ComboBox comboBoxProcessPriority;
        /// <summary>
        /// Password box with a PasswordUnknown flag that tells a password typed since the last
        /// reload from one that was not.
        /// </summary>
        private TextBoxPassword textBoxServiceAccountPassword;
        private System.Windows.Forms.TextBox textBoxServiceAccount;
        private System.Windows.Forms.ProgressBar progressBarServiceStart;
        private System.Windows.Forms.CheckBox checkBoxCheckMemoryRestart;
        /// <summary>
        /// Per-core configuration view, filled from and written back to the engine's configuration.
        /// </summary>
        private CoreView coreView;
        private System.Windows.Forms.GroupBox groupBoxCpuConfig;
        private System.Windows.Forms.Button buttonCpuConfigHelp;
        private System.Windows.Forms.Label labelDisabledMessage;
        private System.Windows.Forms.Label labelDisabledIcon;
        private System.Windows.Forms.GroupBox groupBoxLanguage;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Button buttonDeactivateLicense;
        private System.Windows.Forms.TabPage tabPageMiscellaneous;
        private System.Windows.Forms.GroupBox groupBoxDragDrop;
        private System.Windows.Forms.RadioButton radioButtonName;
        private System.Windows.Forms.RadioButton radioButtonNumber;
        private System.Windows.Forms.Button btnCopyLicenseInfo;
        private System.Windows.Forms.Button btnLicenseAlerts;
        private System.Windows.Forms.GroupBox groupBoxRenewable;
        private System.Windows.Forms.ProgressBar progressBarTimed;
        private System.Windows.Forms.Label labelTimedRemaining;
        /// <summary>
        /// Licence refresh timer, started by the designer.
        /// </summary>
        private System.Windows.Forms.Timer timerLicense;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Three-state box behind the OnlineServicesAllowed property.
        /// </summary>
        private CheckBoxEx onlineServicesAllowedCheckBox;
        /// <summary>
        /// Hidden and forced off by RearrangeComponent.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxRunDCOMConfig;
        private System.Windows.Forms.CheckBox checkBoxShowTaskbarStatus;
        private NumericTextBoxInt32 textBoxMaxConversionSeconds;
        private System.Windows.Forms.Label labelMaxConversionSeconds;
        private System.Windows.Forms.Label labelMaxConversionTime;
        private System.Windows.Forms.CheckBox checkBoxDetectBlockedConversion;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelJoblistWatch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label labelNumberOfLicensedCores;
        private System.Windows.Forms.Label labelCoreNumber;

        /// <summary>
        /// Designer layout: builds the four tabs and their controls, wires the event handlers and
        /// enables the licence timer with a 10000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new UacShieldButton();
            this.logfileGroupBox = new System.Windows.Forms.GroupBox();
            this.buttonShowLog = new System.Windows.Forms.Button();
            this.comboBoxLogFileLimit = new System.Windows.Forms.ComboBox();
            this.comboBoxLogLevel = new System.Windows.Forms.ComboBox();
            this.buttonBrowseLogFile = new System.Windows.Forms.Button();
            this.textBoxLogFile = new System.Windows.Forms.TextBox();
            this.updatesGroupBox = new System.Windows.Forms.GroupBox();
            this.checkBoxCheckUpdates = new CheckBoxEx();
            this.joblistFolderGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelJoblistWatch = new System.Windows.Forms.Label();
            this.textBoxSeconds = new NumericTextBoxUnsignedInt32();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.checkBoxJobListLogging = new System.Windows.Forms.CheckBox();
            this.buttonBrowseJoblistFolder = new System.Windows.Forms.Button();
            this.textBoxJoblistFolder = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageConfiguration = new System.Windows.Forms.TabPage();
            this.groupBoxLanguage = new System.Windows.Forms.GroupBox();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.groupBoxPriorityProcessing = new System.Windows.Forms.GroupBox();
            this.checkBoxPriorityProcessing = new System.Windows.Forms.CheckBox();
            this.tabPageLicense = new System.Windows.Forms.TabPage();
            this.groupBoxRenewable = new System.Windows.Forms.GroupBox();
            this.progressBarTimed = new System.Windows.Forms.ProgressBar();
            this.labelTimedRemaining = new System.Windows.Forms.Label();
            this.buttonDeactivateLicense = new System.Windows.Forms.Button();
            this.btnCopyLicenseInfo = new System.Windows.Forms.Button();
            this.btnLicenseAlerts = new System.Windows.Forms.Button();
            this.comboBoxLicense = new System.Windows.Forms.ComboBox();
            this.labelDisplay = new System.Windows.Forms.Label();
            this.buttonImportLicense = new System.Windows.Forms.Button();
            this.buttonRequestLicense = new System.Windows.Forms.Button();
            this.buttonUpdateAppLicense = new System.Windows.Forms.Button();
            this.listViewLicenses = new System.Windows.Forms.ListView();
            this.columnHeaderProperty = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelNumberOfLicensedCores = new System.Windows.Forms.Label();
            this.labelCoreNumber = new System.Windows.Forms.Label();
            this.tabPageService = new System.Windows.Forms.TabPage();
            this.textBoxMaxConversionSeconds = new NumericTextBoxInt32();
            this.labelMaxConversionSeconds = new System.Windows.Forms.Label();
            this.labelMaxConversionTime = new System.Windows.Forms.Label();
            this.checkBoxDetectBlockedConversion = new System.Windows.Forms.CheckBox();
            this.comboBoxUseProcessorCores = new System.Windows.Forms.ComboBox();
            this.checkBoxRunDCOMConfig = new System.Windows.Forms.CheckBox();
            this.labelDisabledMessage = new System.Windows.Forms.Label();
            this.labelDisabledIcon = new System.Windows.Forms.Label();
            this.groupBoxCpuConfig = new System.Windows.Forms.GroupBox();
            this.buttonCpuConfigHelp = new System.Windows.Forms.Button();
            this.coreView = new CoreView();
            this.comboBoxProcessPriority = new System.Windows.Forms.ComboBox();
            this.progressBarServiceStart = new System.Windows.Forms.ProgressBar();
            this.checkBoxCheckMemoryRestart = new System.Windows.Forms.CheckBox();
            this.labelUseProcessorCores = new System.Windows.Forms.Label();
            this.labelProcessPriority = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxServiceAccountPassword = new TextBoxPassword();
            this.textBoxServiceAccount = new System.Windows.Forms.TextBox();
            this.buttonServiceRestart = new System.Windows.Forms.Button();
            this.buttonServiceStart = new System.Windows.Forms.Button();
            this.buttonServiceStop = new System.Windows.Forms.Button();
            this.radioButtonServiceAccount = new System.Windows.Forms.RadioButton();
            this.radioButtonServiceLocalSystem = new System.Windows.Forms.RadioButton();
            this.tabPageMiscellaneous = new System.Windows.Forms.TabPage();
            this.checkBoxShowTaskbarStatus = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.onlineServicesAllowedCheckBox = new CheckBoxEx();
            this.groupBoxDragDrop = new System.Windows.Forms.GroupBox();
            this.radioButtonName = new System.Windows.Forms.RadioButton();
            this.radioButtonNumber = new System.Windows.Forms.RadioButton();
            this.timerLicense = new System.Windows.Forms.Timer(this.components);
            this.logfileGroupBox.SuspendLayout();
            this.updatesGroupBox.SuspendLayout();
            this.joblistFolderGroupBox.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageConfiguration.SuspendLayout();
            this.groupBoxLanguage.SuspendLayout();
            this.groupBoxPriorityProcessing.SuspendLayout();
            this.tabPageLicense.SuspendLayout();
            this.groupBoxRenewable.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabPageService.SuspendLayout();
            this.groupBoxCpuConfig.SuspendLayout();
            this.tabPageMiscellaneous.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxDragDrop.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(252, 414);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "CAP_BTN_CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ElevationShield = false;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonOK.Location = new System.Drawing.Point(171, 414);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "CAP_BTN_OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // logfileGroupBox
            // 
            this.logfileGroupBox.Controls.Add(this.buttonShowLog);
            this.logfileGroupBox.Controls.Add(this.comboBoxLogFileLimit);
            this.logfileGroupBox.Controls.Add(this.comboBoxLogLevel);
            this.logfileGroupBox.Controls.Add(this.buttonBrowseLogFile);
            this.logfileGroupBox.Controls.Add(this.textBoxLogFile);
            this.logfileGroupBox.Location = new System.Drawing.Point(6, 6);
            this.logfileGroupBox.Name = "logfileGroupBox";
            this.logfileGroupBox.Size = new System.Drawing.Size(461, 82);
            this.logfileGroupBox.TabIndex = 0;
            this.logfileGroupBox.TabStop = false;
            this.logfileGroupBox.Text = "CAP_GRP_LOGFILE";
            // 
            // buttonShowLog
            // 
            this.buttonShowLog.Location = new System.Drawing.Point(387, 46);
            this.buttonShowLog.Name = "buttonShowLog";
            this.buttonShowLog.Size = new System.Drawing.Size(68, 23);
            this.buttonShowLog.TabIndex = 4;
            this.buttonShowLog.Text = "CAP_SHOW_LOGFILE";
            this.buttonShowLog.UseVisualStyleBackColor = true;
            this.buttonShowLog.Click += new System.EventHandler(this.buttonShowLog_Click);
            // 
            // comboBoxLogFileLimit
            // 
            this.comboBoxLogFileLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLogFileLimit.FormattingEnabled = true;
            this.comboBoxLogFileLimit.Items.AddRange(new object[] {
            "CAP_LOG_LIMIT_UNLIMITED",
            "CAP_LOG_LIMIT_500MB",
            "CAP_LOG_LIMIT_100MB",
            "CAP_LOG_LIMIT_10MB"});
            this.comboBoxLogFileLimit.Location = new System.Drawing.Point(242, 48);
            this.comboBoxLogFileLimit.Name = "comboBoxLogFileLimit";
            this.comboBoxLogFileLimit.Size = new System.Drawing.Size(140, 21);
            this.comboBoxLogFileLimit.TabIndex = 3;
            // 
            // comboBoxLogLevel
            // 
            this.comboBoxLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLogLevel.FormattingEnabled = true;
            this.comboBoxLogLevel.Items.AddRange(new object[] {
            "CAP_LOG_LEVEL_EXINFO",
            "CAP_LOG_LEVEL_INFO",
            "CAP_LOG_LEVEL_WARNING",
            "CAP_LOG_LEVEL_ERROR",
            "CAP_LOG_LEVEL_DEBUGGING"});
            this.comboBoxLogLevel.Location = new System.Drawing.Point(6, 48);
            this.comboBoxLogLevel.Name = "comboBoxLogLevel";
            this.comboBoxLogLevel.Size = new System.Drawing.Size(230, 21);
            this.comboBoxLogLevel.TabIndex = 2;
            // 
            // buttonBrowseLogFile
            // 
            this.buttonBrowseLogFile.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
            this.buttonBrowseLogFile.Location = new System.Drawing.Point(416, 17);
            this.buttonBrowseLogFile.Name = "buttonBrowseLogFile";
            this.buttonBrowseLogFile.Size = new System.Drawing.Size(39, 24);
            this.buttonBrowseLogFile.TabIndex = 1;
            this.buttonBrowseLogFile.UseVisualStyleBackColor = true;
            this.buttonBrowseLogFile.Click += new System.EventHandler(this.buttonBrowseLogFile_Click);
            // 
            // textBoxLogFile
            // 
            this.textBoxLogFile.Location = new System.Drawing.Point(6, 19);
            this.textBoxLogFile.Name = "textBoxLogFile";
            this.textBoxLogFile.Size = new System.Drawing.Size(414, 20);
            this.textBoxLogFile.TabIndex = 0;
            this.textBoxLogFile.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxLogFile_Validating);
            // 
            // updatesGroupBox
            // 
            this.updatesGroupBox.Controls.Add(this.checkBoxCheckUpdates);
            this.updatesGroupBox.Location = new System.Drawing.Point(6, 94);
            this.updatesGroupBox.Name = "updatesGroupBox";
            this.updatesGroupBox.Size = new System.Drawing.Size(461, 47);
            this.updatesGroupBox.TabIndex = 1;
            this.updatesGroupBox.TabStop = false;
            this.updatesGroupBox.Text = "CAP_GRP_UPDATES";
            // 
            // checkBoxCheckUpdates
            // 
            this.checkBoxCheckUpdates.AutoSize = true;
            this.checkBoxCheckUpdates.Location = new System.Drawing.Point(6, 21);
            this.checkBoxCheckUpdates.Name = "checkBoxCheckUpdates";
            this.checkBoxCheckUpdates.Size = new System.Drawing.Size(160, 17);
            this.checkBoxCheckUpdates.TabIndex = 0;
            this.checkBoxCheckUpdates.Text = "CAP_CHK_FOR_UPDATES";
            this.checkBoxCheckUpdates.UseVisualStyleBackColor = true;
            this.checkBoxCheckUpdates.CheckStateChangeRequestedByClick += new CheckBoxEx.CheckStateChangeRequestedEventHandler(this.CheckForUpdatesCheckedChangeRequestedByClick);
            // 
            // joblistFolderGroupBox
            // 
            this.joblistFolderGroupBox.Controls.Add(this.flowLayoutPanel1);
            this.joblistFolderGroupBox.Controls.Add(this.checkBoxJobListLogging);
            this.joblistFolderGroupBox.Controls.Add(this.buttonBrowseJoblistFolder);
            this.joblistFolderGroupBox.Controls.Add(this.textBoxJoblistFolder);
            this.joblistFolderGroupBox.Location = new System.Drawing.Point(6, 147);
            this.joblistFolderGroupBox.Name = "joblistFolderGroupBox";
            this.joblistFolderGroupBox.Size = new System.Drawing.Size(461, 88);
            this.joblistFolderGroupBox.TabIndex = 2;
            this.joblistFolderGroupBox.TabStop = false;
            this.joblistFolderGroupBox.Text = "CAP_GRP_JOBLIST_FOLDER";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelJoblistWatch);
            this.flowLayoutPanel1.Controls.Add(this.textBoxSeconds);
            this.flowLayoutPanel1.Controls.Add(this.labelSeconds);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 48);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(200, 42);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // labelJoblistWatch
            // 
            this.labelJoblistWatch.AutoSize = true;
            this.labelJoblistWatch.Location = new System.Drawing.Point(3, 0);
            this.labelJoblistWatch.Name = "labelJoblistWatch";
            this.labelJoblistWatch.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.labelJoblistWatch.Size = new System.Drawing.Size(123, 19);
            this.labelJoblistWatch.TabIndex = 0;
            this.labelJoblistWatch.Text = "CAP_JOBLIST_WATCH";
            // 
            // textBoxSeconds
            // 
            this.textBoxSeconds.ForeColor = System.Drawing.Color.Black;
            this.textBoxSeconds.ID = "CAP_SECONDS";
            this.textBoxSeconds.Location = new System.Drawing.Point(132, 3);
            this.textBoxSeconds.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.textBoxSeconds.Max = (uint)int.MaxValue / 1000;
            this.textBoxSeconds.Min = 0u;
            this.textBoxSeconds.Name = "textBoxSeconds";
            this.textBoxSeconds.nonNegative = true;
            this.textBoxSeconds.RangeLowerBound = null;
            this.textBoxSeconds.RangeUpperBound = null;
            this.textBoxSeconds.Size = new System.Drawing.Size(39, 20);
            this.textBoxSeconds.TabIndex = 1;
            this.textBoxSeconds.Text = "0";
            this.textBoxSeconds.Value = 0u;
            // 
            // labelSeconds
            // 
            this.labelSeconds.AutoSize = true;
            this.labelSeconds.Location = new System.Drawing.Point(3, 26);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.labelSeconds.Size = new System.Drawing.Size(86, 19);
            this.labelSeconds.TabIndex = 2;
            this.labelSeconds.Text = "CAP_SECONDS";
            // 
            // checkBoxJobListLogging
            // 
            this.checkBoxJobListLogging.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxJobListLogging.Location = new System.Drawing.Point(208, 53);
            this.checkBoxJobListLogging.Name = "checkBoxJobListLogging";
            this.checkBoxJobListLogging.Size = new System.Drawing.Size(247, 42);
            this.checkBoxJobListLogging.TabIndex = 3;
            this.checkBoxJobListLogging.Text = "CAP_CHK_JOBLIST_LOGGING";
            this.checkBoxJobListLogging.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxJobListLogging.UseVisualStyleBackColor = true;
            // 
            // buttonBrowseJoblistFolder
            // 
            this.buttonBrowseJoblistFolder.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.OpenFolder;
            this.buttonBrowseJoblistFolder.Location = new System.Drawing.Point(416, 19);
            this.buttonBrowseJoblistFolder.Name = "buttonBrowseJoblistFolder";
            this.buttonBrowseJoblistFolder.Size = new System.Drawing.Size(39, 24);
            this.buttonBrowseJoblistFolder.TabIndex = 1;
            this.buttonBrowseJoblistFolder.UseVisualStyleBackColor = true;
            this.buttonBrowseJoblistFolder.Click += new System.EventHandler(this.buttonBrowseJoblistFolder_Click);
            // 
            // textBoxJoblistFolder
            // 
            this.textBoxJoblistFolder.AllowDrop = true;
            this.textBoxJoblistFolder.Location = new System.Drawing.Point(6, 21);
            this.textBoxJoblistFolder.Name = "textBoxJoblistFolder";
            this.textBoxJoblistFolder.Size = new System.Drawing.Size(414, 20);
            this.textBoxJoblistFolder.TabIndex = 0;
            this.textBoxJoblistFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxJoblistFolder_Validating);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageConfiguration);
            this.tabControl.Controls.Add(this.tabPageLicense);
            this.tabControl.Controls.Add(this.tabPageService);
            this.tabControl.Controls.Add(this.tabPageMiscellaneous);
            this.tabControl.Location = new System.Drawing.Point(10, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(481, 392);
            this.tabControl.TabIndex = 2;
            // 
            // tabPageConfiguration
            // 
            this.tabPageConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.tabPageConfiguration.Controls.Add(this.groupBoxLanguage);
            this.tabPageConfiguration.Controls.Add(this.groupBoxPriorityProcessing);
            this.tabPageConfiguration.Controls.Add(this.logfileGroupBox);
            this.tabPageConfiguration.Controls.Add(this.updatesGroupBox);
            this.tabPageConfiguration.Controls.Add(this.joblistFolderGroupBox);
            this.tabPageConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguration.Name = "tabPageConfiguration";
            this.tabPageConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguration.Size = new System.Drawing.Size(473, 366);
            this.tabPageConfiguration.TabIndex = 1;
            this.tabPageConfiguration.Text = "CAP_TAB_CONFIGURATION";
            this.tabPageConfiguration.UseVisualStyleBackColor = true;
            // 
            // groupBoxLanguage
            // 
            this.groupBoxLanguage.Controls.Add(this.comboBoxLanguage);
            this.groupBoxLanguage.Location = new System.Drawing.Point(7, 294);
            this.groupBoxLanguage.Name = "groupBoxLanguage";
            this.groupBoxLanguage.Size = new System.Drawing.Size(460, 53);
            this.groupBoxLanguage.TabIndex = 4;
            this.groupBoxLanguage.TabStop = false;
            this.groupBoxLanguage.Text = "CAP_GRP_LANGUAGE";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Items.AddRange(new object[] {
            "CAP_LANG_AUTO",
            "CAP_LANG_ENGLISH",
            "CAP_LANG_GERMAN",
            "CAP_LANG_FRENCH",
            "CAP_LANG_KOREAN"});
            this.comboBoxLanguage.Location = new System.Drawing.Point(7, 20);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(208, 21);
            this.comboBoxLanguage.TabIndex = 0;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // groupBoxPriorityProcessing
            // 
            this.groupBoxPriorityProcessing.Controls.Add(this.checkBoxPriorityProcessing);
            this.groupBoxPriorityProcessing.Location = new System.Drawing.Point(7, 241);
            this.groupBoxPriorityProcessing.Name = "groupBoxPriorityProcessing";
            this.groupBoxPriorityProcessing.Size = new System.Drawing.Size(461, 47);
            this.groupBoxPriorityProcessing.TabIndex = 3;
            this.groupBoxPriorityProcessing.TabStop = false;
            this.groupBoxPriorityProcessing.Text = "CAP_GRP_PRIORITY_PROCESSING";
            // 
            // checkBoxPriorityProcessing
            // 
            this.checkBoxPriorityProcessing.AutoSize = true;
            this.checkBoxPriorityProcessing.Location = new System.Drawing.Point(6, 21);
            this.checkBoxPriorityProcessing.Name = "checkBoxPriorityProcessing";
            this.checkBoxPriorityProcessing.Size = new System.Drawing.Size(208, 17);
            this.checkBoxPriorityProcessing.TabIndex = 0;
            this.checkBoxPriorityProcessing.Text = "CAP_CHK_PRIORITY_PROCESSING";
            this.checkBoxPriorityProcessing.UseVisualStyleBackColor = true;
            // 
            // tabPageLicense
            // 
            this.tabPageLicense.BackColor = System.Drawing.Color.Transparent;
            this.tabPageLicense.Controls.Add(this.groupBoxRenewable);
            this.tabPageLicense.Controls.Add(this.buttonDeactivateLicense);
            this.tabPageLicense.Controls.Add(this.btnCopyLicenseInfo);
            this.tabPageLicense.Controls.Add(this.btnLicenseAlerts);
            this.tabPageLicense.Controls.Add(this.comboBoxLicense);
            this.tabPageLicense.Controls.Add(this.labelDisplay);
            this.tabPageLicense.Controls.Add(this.buttonImportLicense);
            this.tabPageLicense.Controls.Add(this.buttonRequestLicense);
            this.tabPageLicense.Controls.Add(this.buttonUpdateAppLicense);
            this.tabPageLicense.Controls.Add(this.listViewLicenses);
            this.tabPageLicense.Controls.Add(this.flowLayoutPanel2);
            this.tabPageLicense.Location = new System.Drawing.Point(4, 22);
            this.tabPageLicense.Name = "tabPageLicense";
            this.tabPageLicense.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLicense.Size = new System.Drawing.Size(473, 366);
            this.tabPageLicense.TabIndex = 0;
            this.tabPageLicense.Text = "CAP_TAB_LICENSE";
            this.tabPageLicense.UseVisualStyleBackColor = true;
            // 
            // groupBoxRenewable
            // 
            this.groupBoxRenewable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxRenewable.Controls.Add(this.progressBarTimed);
            this.groupBoxRenewable.Controls.Add(this.labelTimedRemaining);
            this.groupBoxRenewable.Location = new System.Drawing.Point(6, 197);
            this.groupBoxRenewable.Name = "groupBoxRenewable";
            this.groupBoxRenewable.Size = new System.Drawing.Size(461, 77);
            this.groupBoxRenewable.TabIndex = 5;
            this.groupBoxRenewable.TabStop = false;
            this.groupBoxRenewable.Text = "CAP_PAGE_COUNTER";
            // 
            // progressBarTimed
            // 
            this.progressBarTimed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBarTimed.Location = new System.Drawing.Point(11, 32);
            this.progressBarTimed.Name = "progressBarTimed";
            this.progressBarTimed.Size = new System.Drawing.Size(440, 23);
            this.progressBarTimed.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarTimed.TabIndex = 1;
            // 
            // labelTimedRemaining
            // 
            this.labelTimedRemaining.AutoSize = true;
            this.labelTimedRemaining.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTimedRemaining.Location = new System.Drawing.Point(8, 16);
            this.labelTimedRemaining.Name = "labelTimedRemaining";
            this.labelTimedRemaining.Size = new System.Drawing.Size(136, 13);
            this.labelTimedRemaining.TabIndex = 0;
            this.labelTimedRemaining.Text = "<# Renewable Remaining>";
            // 
            // buttonDeactivateLicense
            // 
            this.buttonDeactivateLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeactivateLicense.Location = new System.Drawing.Point(317, 309);
            this.buttonDeactivateLicense.Name = "buttonDeactivateLicense";
            this.buttonDeactivateLicense.Size = new System.Drawing.Size(152, 23);
            this.buttonDeactivateLicense.TabIndex = 9;
            this.buttonDeactivateLicense.Text = "CAP_DEACTIVATE_LIC";
            this.buttonDeactivateLicense.UseVisualStyleBackColor = true;
            this.buttonDeactivateLicense.Click += new System.EventHandler(this.buttonDeactivateLicense_Click);
            // 
            // btnCopyLicenseInfo
            // 
            this.btnCopyLicenseInfo.Location = new System.Drawing.Point(287, 6);
            this.btnCopyLicenseInfo.Margin = new System.Windows.Forms.Padding(2);
            this.btnCopyLicenseInfo.Name = "btnCopyLicenseInfo";
            this.btnCopyLicenseInfo.Size = new System.Drawing.Size(152, 23);
            this.btnCopyLicenseInfo.TabIndex = 2;
            this.btnCopyLicenseInfo.Text = "CAP_COPY_LICENSE_INFO";
            this.btnCopyLicenseInfo.UseVisualStyleBackColor = true;
            this.btnCopyLicenseInfo.Click += new System.EventHandler(this.btnCopyLicenseInfo_Click);
            // 
            // btnLicenseAlerts
            // 
            this.btnLicenseAlerts.Location = new System.Drawing.Point(5, 281);
            this.btnLicenseAlerts.Margin = new System.Windows.Forms.Padding(2);
            this.btnLicenseAlerts.Name = "btnLicenseAlerts";
            this.btnLicenseAlerts.Size = new System.Drawing.Size(152, 23);
            this.btnLicenseAlerts.TabIndex = 6;
            this.btnLicenseAlerts.Text = "CAP_LICENSE_ALERTS";
            this.btnLicenseAlerts.UseVisualStyleBackColor = true;
            this.btnLicenseAlerts.Click += new System.EventHandler(this.btnLicenseAlerts_Click);
            // 
            // comboBoxLicense
            // 
            this.comboBoxLicense.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLicense.FormattingEnabled = true;
            this.comboBoxLicense.Location = new System.Drawing.Point(58, 7);
            this.comboBoxLicense.Name = "comboBoxLicense";
            this.comboBoxLicense.Size = new System.Drawing.Size(192, 21);
            this.comboBoxLicense.TabIndex = 1;
            this.comboBoxLicense.SelectedIndexChanged += new System.EventHandler(this.comboBoxLicense_SelectedIndexChanged);
            // 
            // labelDisplay
            // 
            this.labelDisplay.AutoSize = true;
            this.labelDisplay.Location = new System.Drawing.Point(3, 10);
            this.labelDisplay.Name = "labelDisplay";
            this.labelDisplay.Size = new System.Drawing.Size(79, 13);
            this.labelDisplay.TabIndex = 0;
            this.labelDisplay.Text = "CAP_DISPLAY";
            // 
            // buttonImportLicense
            // 
            this.buttonImportLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImportLicense.Location = new System.Drawing.Point(161, 309);
            this.buttonImportLicense.Name = "buttonImportLicense";
            this.buttonImportLicense.Size = new System.Drawing.Size(152, 23);
            this.buttonImportLicense.TabIndex = 8;
            this.buttonImportLicense.Text = "CAP_IMPORT_LIC";
            this.buttonImportLicense.UseVisualStyleBackColor = true;
            this.buttonImportLicense.Click += new System.EventHandler(this.buttonImportLicense_Click);
            // 
            // buttonRequestLicense
            // 
            this.buttonRequestLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRequestLicense.Location = new System.Drawing.Point(5, 309);
            this.buttonRequestLicense.Name = "buttonRequestLicense";
            this.buttonRequestLicense.Size = new System.Drawing.Size(152, 23);
            this.buttonRequestLicense.TabIndex = 7;
            this.buttonRequestLicense.Text = "CAP_REQUEST_LIC";
            this.buttonRequestLicense.UseVisualStyleBackColor = true;
            this.buttonRequestLicense.Click += new System.EventHandler(this.buttonRequestLicense_Click);
            // 
            // buttonUpdateAppLicense
            // 
            this.buttonUpdateAppLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonUpdateAppLicense.Location = new System.Drawing.Point(161, 337);
            this.buttonUpdateAppLicense.Name = "buttonUpdateAppLicense";
            this.buttonUpdateAppLicense.Size = new System.Drawing.Size(152, 23);
            this.buttonUpdateAppLicense.TabIndex = 10;
            this.buttonUpdateAppLicense.Text = "CAP_UPDATE_LIC";
            this.buttonUpdateAppLicense.UseVisualStyleBackColor = true;
            this.buttonUpdateAppLicense.Visible = false;
            this.buttonUpdateAppLicense.Click += new System.EventHandler(this.buttonUpdateAppLicense_Click);
            // 
            // listViewLicenses
            // 
            this.listViewLicenses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewLicenses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderProperty,
            this.columnHeaderValue});
            this.listViewLicenses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewLicenses.HideSelection = false;
            this.listViewLicenses.Location = new System.Drawing.Point(6, 34);
            this.listViewLicenses.Name = "listViewLicenses";
            this.listViewLicenses.Size = new System.Drawing.Size(461, 136);
            this.listViewLicenses.TabIndex = 3;
            this.listViewLicenses.UseCompatibleStateImageBehavior = false;
            this.listViewLicenses.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderProperty
            // 
            this.columnHeaderProperty.Text = "CAP_LIC_PROPERTY";
            this.columnHeaderProperty.Width = 122;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "CAP_LIC_VALUE";
            this.columnHeaderValue.Width = 271;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.labelNumberOfLicensedCores);
            this.flowLayoutPanel2.Controls.Add(this.labelCoreNumber);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 172);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(473, 22);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // labelNumberOfLicensedCores
            // 
            this.labelNumberOfLicensedCores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelNumberOfLicensedCores.AutoSize = true;
            this.labelNumberOfLicensedCores.Location = new System.Drawing.Point(3, 4);
            this.labelNumberOfLicensedCores.Name = "labelNumberOfLicensedCores";
            this.labelNumberOfLicensedCores.Size = new System.Drawing.Size(161, 13);
            this.labelNumberOfLicensedCores.TabIndex = 1;
            this.labelNumberOfLicensedCores.Text = "CAP_NUM_LICENSED_CORES";
            // 
            // labelCoreNumber
            // 
            this.labelCoreNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCoreNumber.AutoSize = true;
            this.labelCoreNumber.Location = new System.Drawing.Point(170, 4);
            this.labelCoreNumber.Name = "labelCoreNumber";
            this.labelCoreNumber.Size = new System.Drawing.Size(134, 13);
            this.labelCoreNumber.TabIndex = 0;
            this.labelCoreNumber.Text = "NUM_LICENSED_CORES";
            // 
            // tabPageService
            // 
            this.tabPageService.BackColor = System.Drawing.Color.Transparent;
            this.tabPageService.Controls.Add(this.textBoxMaxConversionSeconds);
            this.tabPageService.Controls.Add(this.labelMaxConversionSeconds);
            this.tabPageService.Controls.Add(this.labelMaxConversionTime);
            this.tabPageService.Controls.Add(this.checkBoxDetectBlockedConversion);
            this.tabPageService.Controls.Add(this.comboBoxUseProcessorCores);
            this.tabPageService.Controls.Add(this.checkBoxRunDCOMConfig);
            this.tabPageService.Controls.Add(this.labelDisabledMessage);
            this.tabPageService.Controls.Add(this.labelDisabledIcon);
            this.tabPageService.Controls.Add(this.groupBoxCpuConfig);
            this.tabPageService.Controls.Add(this.comboBoxProcessPriority);
            this.tabPageService.Controls.Add(this.progressBarServiceStart);
            this.tabPageService.Controls.Add(this.checkBoxCheckMemoryRestart);
            this.tabPageService.Controls.Add(this.labelUseProcessorCores);
            this.tabPageService.Controls.Add(this.labelProcessPriority);
            this.tabPageService.Controls.Add(this.labelPassword);
            this.tabPageService.Controls.Add(this.textBoxServiceAccountPassword);
            this.tabPageService.Controls.Add(this.textBoxServiceAccount);
            this.tabPageService.Controls.Add(this.buttonServiceRestart);
            this.tabPageService.Controls.Add(this.buttonServiceStart);
            this.tabPageService.Controls.Add(this.buttonServiceStop);
            this.tabPageService.Controls.Add(this.radioButtonServiceAccount);
            this.tabPageService.Controls.Add(this.radioButtonServiceLocalSystem);
            this.tabPageService.Location = new System.Drawing.Point(4, 22);
            this.tabPageService.Name = "tabPageService";
            this.tabPageService.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageService.Size = new System.Drawing.Size(473, 366);
            this.tabPageService.TabIndex = 2;
            this.tabPageService.Text = "CAP_TAB_SERVICE";
            this.tabPageService.UseVisualStyleBackColor = true;
            // 
            // textBoxMaxConversionSeconds
            // 
            this.textBoxMaxConversionSeconds.ForeColor = System.Drawing.Color.Black;
            this.textBoxMaxConversionSeconds.ID = "CAP_MAX_CONVERSION_TIME";
            this.textBoxMaxConversionSeconds.Location = new System.Drawing.Point(133, 154);
            this.textBoxMaxConversionSeconds.Max = 9999999;
            this.textBoxMaxConversionSeconds.Min = 0;
            this.textBoxMaxConversionSeconds.Name = "textBoxMaxConversionSeconds";
            this.textBoxMaxConversionSeconds.nonNegative = true;
            this.textBoxMaxConversionSeconds.RangeLowerBound = null;
            this.textBoxMaxConversionSeconds.RangeUpperBound = null;
            this.textBoxMaxConversionSeconds.Size = new System.Drawing.Size(67, 20);
            this.textBoxMaxConversionSeconds.TabIndex = 12;
            this.textBoxMaxConversionSeconds.Text = "0";
            this.textBoxMaxConversionSeconds.Value = 0;
            // 
            // labelMaxConversionSeconds
            // 
            this.labelMaxConversionSeconds.AutoSize = true;
            this.labelMaxConversionSeconds.Location = new System.Drawing.Point(212, 157);
            this.labelMaxConversionSeconds.Name = "labelMaxConversionSeconds";
            this.labelMaxConversionSeconds.Size = new System.Drawing.Size(86, 13);
            this.labelMaxConversionSeconds.TabIndex = 13;
            this.labelMaxConversionSeconds.Text = "CAP_SECONDS";
            // 
            // labelMaxConversionTime
            // 
            this.labelMaxConversionTime.Location = new System.Drawing.Point(25, 157);
            this.labelMaxConversionTime.Name = "labelMaxConversionTime";
            this.labelMaxConversionTime.Size = new System.Drawing.Size(102, 17);
            this.labelMaxConversionTime.TabIndex = 11;
            this.labelMaxConversionTime.Text = "CAP_MAX_CONVERSION_TIME";
            // 
            // checkBoxDetectBlockedConversion
            // 
            this.checkBoxDetectBlockedConversion.Location = new System.Drawing.Point(8, 122);
            this.checkBoxDetectBlockedConversion.Name = "checkBoxDetectBlockedConversion";
            this.checkBoxDetectBlockedConversion.Size = new System.Drawing.Size(416, 30);
            this.checkBoxDetectBlockedConversion.TabIndex = 10;
            this.checkBoxDetectBlockedConversion.Text = "CAP_CHK_DETECT_BLOCKED_CONVERSION";
            this.checkBoxDetectBlockedConversion.UseVisualStyleBackColor = true;
            this.checkBoxDetectBlockedConversion.CheckedChanged += new System.EventHandler(this.checkBoxDetectBlockedConversion_CheckedChanged);
            // 
            // comboBoxUseProcessorCores
            // 
            this.comboBoxUseProcessorCores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUseProcessorCores.FormattingEnabled = true;
            this.comboBoxUseProcessorCores.Location = new System.Drawing.Point(133, 194);
            this.comboBoxUseProcessorCores.Name = "comboBoxUseProcessorCores";
            this.comboBoxUseProcessorCores.Size = new System.Drawing.Size(67, 21);
            this.comboBoxUseProcessorCores.TabIndex = 15;
            this.comboBoxUseProcessorCores.SelectedIndexChanged += new System.EventHandler(this.comboBoxUseProcessorCores_SelectedIndexChanged);
            this.comboBoxUseProcessorCores.TextUpdate += new System.EventHandler(this.comboBoxUseProcessorCores_TextUpdate);
            // 
            // checkBoxRunDCOMConfig
            // 
            this.checkBoxRunDCOMConfig.AutoSize = true;
            this.checkBoxRunDCOMConfig.Location = new System.Drawing.Point(8, 102);
            this.checkBoxRunDCOMConfig.Name = "checkBoxRunDCOMConfig";
            this.checkBoxRunDCOMConfig.Size = new System.Drawing.Size(161, 17);
            this.checkBoxRunDCOMConfig.TabIndex = 9;
            this.checkBoxRunDCOMConfig.Text = "CAP_RUN_DCOM_CONFIG";
            this.checkBoxRunDCOMConfig.UseVisualStyleBackColor = true;
            // 
            // labelDisabledMessage
            // 
            this.labelDisabledMessage.Location = new System.Drawing.Point(34, 289);
            this.labelDisabledMessage.Name = "labelDisabledMessage";
            this.labelDisabledMessage.Size = new System.Drawing.Size(166, 71);
            this.labelDisabledMessage.TabIndex = 20;
            this.labelDisabledMessage.Text = "CAP_MSG_STOP_JOBS_BEFORE_SERVICE";
            this.labelDisabledMessage.Visible = false;
            // 
            // labelDisabledIcon
            // 
            this.labelDisabledIcon.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.WarningTriangle_16x16;
            this.labelDisabledIcon.Location = new System.Drawing.Point(10, 289);
            this.labelDisabledIcon.Name = "labelDisabledIcon";
            this.labelDisabledIcon.Size = new System.Drawing.Size(16, 16);
            this.labelDisabledIcon.TabIndex = 19;
            this.labelDisabledIcon.Visible = false;
            // 
            // groupBoxCpuConfig
            // 
            this.groupBoxCpuConfig.Controls.Add(this.buttonCpuConfigHelp);
            this.groupBoxCpuConfig.Controls.Add(this.coreView);
            this.groupBoxCpuConfig.Location = new System.Drawing.Point(206, 186);
            this.groupBoxCpuConfig.Name = "groupBoxCpuConfig";
            this.groupBoxCpuConfig.Size = new System.Drawing.Size(255, 174);
            this.groupBoxCpuConfig.TabIndex = 21;
            this.groupBoxCpuConfig.TabStop = false;
            this.groupBoxCpuConfig.Text = "CAP_CPUConfiguration";
            // 
            // buttonCpuConfigHelp
            // 
            this.buttonCpuConfigHelp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonCpuConfigHelp.Location = new System.Drawing.Point(213, 144);
            this.buttonCpuConfigHelp.Name = "buttonCpuConfigHelp";
            this.buttonCpuConfigHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonCpuConfigHelp.TabIndex = 1;
            this.buttonCpuConfigHelp.UseVisualStyleBackColor = true;
            this.buttonCpuConfigHelp.Click += new System.EventHandler(this.buttonCpuConfigHelp_Click);
            // 
            // coreView
            // 
            this.coreView.FullRowSelect = true;
            this.coreView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.coreView.HideSelection = false;
            this.coreView.Location = new System.Drawing.Point(9, 21);
            this.coreView.MultiSelect = false;
            this.coreView.Name = "coreView";
            this.coreView.NumLicensedCores = 0;
            this.coreView.Size = new System.Drawing.Size(240, 117);
            this.coreView.TabIndex = 0;
            this.coreView.UseCompatibleStateImageBehavior = false;
            this.coreView.View = System.Windows.Forms.View.Details;
            // 
            // comboBoxProcessPriority
            // 
            this.comboBoxProcessPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProcessPriority.FormattingEnabled = true;
            this.comboBoxProcessPriority.Items.AddRange(new object[] {
            "CAP_PRIORITY_LOW",
            "CAP_PRIORITY_NORMAL"});
            this.comboBoxProcessPriority.Location = new System.Drawing.Point(132, 223);
            this.comboBoxProcessPriority.Name = "comboBoxProcessPriority";
            this.comboBoxProcessPriority.Size = new System.Drawing.Size(68, 21);
            this.comboBoxProcessPriority.TabIndex = 17;
            // 
            // progressBarServiceStart
            // 
            this.progressBarServiceStart.Location = new System.Drawing.Point(358, 49);
            this.progressBarServiceStart.Maximum = 90;
            this.progressBarServiceStart.Name = "progressBarServiceStart";
            this.progressBarServiceStart.Size = new System.Drawing.Size(102, 12);
            this.progressBarServiceStart.Step = 5;
            this.progressBarServiceStart.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarServiceStart.TabIndex = 8;
            // 
            // checkBoxCheckMemoryRestart
            // 
            this.checkBoxCheckMemoryRestart.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxCheckMemoryRestart.Location = new System.Drawing.Point(9, 250);
            this.checkBoxCheckMemoryRestart.Name = "checkBoxCheckMemoryRestart";
            this.checkBoxCheckMemoryRestart.Size = new System.Drawing.Size(191, 32);
            this.checkBoxCheckMemoryRestart.TabIndex = 18;
            this.checkBoxCheckMemoryRestart.Text = "CAP_CHECK_MEMORY_RESTART";
            this.checkBoxCheckMemoryRestart.UseVisualStyleBackColor = true;
            // 
            // labelUseProcessorCores
            // 
            this.labelUseProcessorCores.Location = new System.Drawing.Point(6, 194);
            this.labelUseProcessorCores.Name = "labelUseProcessorCores";
            this.labelUseProcessorCores.Size = new System.Drawing.Size(121, 30);
            this.labelUseProcessorCores.TabIndex = 14;
            this.labelUseProcessorCores.Text = "CAP_USE_PROCESSOR_CORES";
            // 
            // labelProcessPriority
            // 
            this.labelProcessPriority.Location = new System.Drawing.Point(5, 226);
            this.labelProcessPriority.Name = "labelProcessPriority";
            this.labelProcessPriority.Size = new System.Drawing.Size(122, 18);
            this.labelProcessPriority.TabIndex = 16;
            this.labelProcessPriority.Text = "CAP_PROCESS_PRIORITY";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(26, 70);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(97, 13);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "CAP_PASSWORD";
            // 
            // textBoxServiceAccountPassword
            // 
            this.textBoxServiceAccountPassword.Location = new System.Drawing.Point(133, 67);
            this.textBoxServiceAccountPassword.Name = "textBoxServiceAccountPassword";
            this.textBoxServiceAccountPassword.PasswordUnknown = true;
            this.textBoxServiceAccountPassword.Size = new System.Drawing.Size(186, 20);
            this.textBoxServiceAccountPassword.TabIndex = 4;
            this.textBoxServiceAccountPassword.Text = "10943A8B-3B34D4DFF126";
            this.textBoxServiceAccountPassword.UseSystemPasswordChar = true;
            this.textBoxServiceAccountPassword.TextChanged += new System.EventHandler(this.textBoxServiceAccountPassword_TextChanged);
            // 
            // textBoxServiceAccount
            // 
            this.textBoxServiceAccount.Location = new System.Drawing.Point(133, 41);
            this.textBoxServiceAccount.Name = "textBoxServiceAccount";
            this.textBoxServiceAccount.Size = new System.Drawing.Size(186, 20);
            this.textBoxServiceAccount.TabIndex = 2;
            this.textBoxServiceAccount.TextChanged += new System.EventHandler(this.textBoxServiceAccountName_TextChanged);
            // 
            // buttonServiceRestart
            // 
            this.buttonServiceRestart.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.restart_icon_16;
            this.buttonServiceRestart.Location = new System.Drawing.Point(430, 11);
            this.buttonServiceRestart.Name = "buttonServiceRestart";
            this.buttonServiceRestart.Size = new System.Drawing.Size(30, 24);
            this.buttonServiceRestart.TabIndex = 7;
            this.buttonServiceRestart.UseVisualStyleBackColor = true;
            this.buttonServiceRestart.Click += new System.EventHandler(this.buttonServiceStart_Click);
            // 
            // buttonServiceStart
            // 
            this.buttonServiceStart.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.playback_play_icon_16;
            this.buttonServiceStart.Location = new System.Drawing.Point(394, 11);
            this.buttonServiceStart.Name = "buttonServiceStart";
            this.buttonServiceStart.Size = new System.Drawing.Size(30, 24);
            this.buttonServiceStart.TabIndex = 6;
            this.buttonServiceStart.UseVisualStyleBackColor = true;
            this.buttonServiceStart.Click += new System.EventHandler(this.buttonServiceStart_Click);
            // 
            // buttonServiceStop
            // 
            this.buttonServiceStop.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.playback_stop_icon_16;
            this.buttonServiceStop.Location = new System.Drawing.Point(358, 11);
            this.buttonServiceStop.Name = "buttonServiceStop";
            this.buttonServiceStop.Size = new System.Drawing.Size(30, 24);
            this.buttonServiceStop.TabIndex = 5;
            this.buttonServiceStop.UseVisualStyleBackColor = true;
            this.buttonServiceStop.Click += new System.EventHandler(this.buttonServiceStop_Click);
            // 
            // radioButtonServiceAccount
            // 
            this.radioButtonServiceAccount.AutoSize = true;
            this.radioButtonServiceAccount.Location = new System.Drawing.Point(9, 43);
            this.radioButtonServiceAccount.Name = "radioButtonServiceAccount";
            this.radioButtonServiceAccount.Size = new System.Drawing.Size(133, 17);
            this.radioButtonServiceAccount.TabIndex = 1;
            this.radioButtonServiceAccount.TabStop = true;
            this.radioButtonServiceAccount.Text = "CAP_RAD_ACCOUNT";
            this.radioButtonServiceAccount.UseVisualStyleBackColor = true;
            this.radioButtonServiceAccount.CheckedChanged += new System.EventHandler(this.radioButtonServiceLocalSystem_CheckedChanged);
            // 
            // radioButtonServiceLocalSystem
            // 
            this.radioButtonServiceLocalSystem.AutoSize = true;
            this.radioButtonServiceLocalSystem.Checked = true;
            this.radioButtonServiceLocalSystem.Location = new System.Drawing.Point(9, 15);
            this.radioButtonServiceLocalSystem.Name = "radioButtonServiceLocalSystem";
            this.radioButtonServiceLocalSystem.Size = new System.Drawing.Size(165, 17);
            this.radioButtonServiceLocalSystem.TabIndex = 0;
            this.radioButtonServiceLocalSystem.TabStop = true;
            this.radioButtonServiceLocalSystem.Text = "CAP_RAD_LOCAL_SYSTEM";
            this.radioButtonServiceLocalSystem.UseVisualStyleBackColor = true;
            this.radioButtonServiceLocalSystem.CheckedChanged += new System.EventHandler(this.radioButtonServiceLocalSystem_CheckedChanged);
            // 
            // tabPageMiscellaneous
            // 
            this.tabPageMiscellaneous.Controls.Add(this.checkBoxShowTaskbarStatus);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox1);
            this.tabPageMiscellaneous.Controls.Add(this.groupBoxDragDrop);
            this.tabPageMiscellaneous.Location = new System.Drawing.Point(4, 22);
            this.tabPageMiscellaneous.Name = "tabPageMiscellaneous";
            this.tabPageMiscellaneous.Size = new System.Drawing.Size(473, 366);
            this.tabPageMiscellaneous.TabIndex = 3;
            this.tabPageMiscellaneous.Text = "CAP_TAB_MISC";
            this.tabPageMiscellaneous.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowTaskbarStatus
            // 
            this.checkBoxShowTaskbarStatus.AutoSize = true;
            this.checkBoxShowTaskbarStatus.Location = new System.Drawing.Point(9, 149);
            this.checkBoxShowTaskbarStatus.Name = "checkBoxShowTaskbarStatus";
            this.checkBoxShowTaskbarStatus.Size = new System.Drawing.Size(192, 17);
            this.checkBoxShowTaskbarStatus.TabIndex = 2;
            this.checkBoxShowTaskbarStatus.Text = "CAP_SHOW_TASKBAR_STATUS";
            this.checkBoxShowTaskbarStatus.UseVisualStyleBackColor = true;
            this.checkBoxShowTaskbarStatus.CheckedChanged += new System.EventHandler(this.checkBoxShowTaskbarStatus_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.onlineServicesAllowedCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(9, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(452, 48);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CAP_GRP_ONLINE_SERVICES";
            // 
            // onlineServicesAllowedCheckBox
            // 
            this.onlineServicesAllowedCheckBox.AutoSize = true;
            this.onlineServicesAllowedCheckBox.Checked = true;
            this.onlineServicesAllowedCheckBox.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.onlineServicesAllowedCheckBox.Location = new System.Drawing.Point(19, 20);
            this.onlineServicesAllowedCheckBox.Name = "onlineServicesAllowedCheckBox";
            this.onlineServicesAllowedCheckBox.Size = new System.Drawing.Size(240, 17);
            this.onlineServicesAllowedCheckBox.TabIndex = 0;
            this.onlineServicesAllowedCheckBox.Text = "CAP_RAD_ONLINE_SERVICES_ALLOWED";
            this.onlineServicesAllowedCheckBox.ThreeState = true;
            this.onlineServicesAllowedCheckBox.UseVisualStyleBackColor = true;
            this.onlineServicesAllowedCheckBox.CheckStateChangeRequestedByClick += new CheckBoxEx.CheckStateChangeRequestedEventHandler(this.OnlineServicesAllowedCheckStateChangeRequestedByClick);
            this.onlineServicesAllowedCheckBox.CheckStateChanged += new System.EventHandler(this.OnlineServicesAllowedCheckStateChanged);
            // 
            // groupBoxDragDrop
            // 
            this.groupBoxDragDrop.Controls.Add(this.radioButtonName);
            this.groupBoxDragDrop.Controls.Add(this.radioButtonNumber);
            this.groupBoxDragDrop.Location = new System.Drawing.Point(9, 9);
            this.groupBoxDragDrop.Name = "groupBoxDragDrop";
            this.groupBoxDragDrop.Size = new System.Drawing.Size(452, 70);
            this.groupBoxDragDrop.TabIndex = 0;
            this.groupBoxDragDrop.TabStop = false;
            this.groupBoxDragDrop.Text = "CAP_GRP_DRAGDROP";
            // 
            // radioButtonName
            // 
            this.radioButtonName.AutoSize = true;
            this.radioButtonName.Location = new System.Drawing.Point(19, 43);
            this.radioButtonName.Name = "radioButtonName";
            this.radioButtonName.Size = new System.Drawing.Size(180, 17);
            this.radioButtonName.TabIndex = 1;
            this.radioButtonName.TabStop = true;
            this.radioButtonName.Text = "CAP_RAD_DRAGDROP_NAME";
            this.radioButtonName.UseVisualStyleBackColor = true;
            // 
            // radioButtonNumber
            // 
            this.radioButtonNumber.AutoSize = true;
            this.radioButtonNumber.Location = new System.Drawing.Point(19, 20);
            this.radioButtonNumber.Name = "radioButtonNumber";
            this.radioButtonNumber.Size = new System.Drawing.Size(196, 17);
            this.radioButtonNumber.TabIndex = 0;
            this.radioButtonNumber.TabStop = true;
            this.radioButtonNumber.Text = "CAP_RAD_DRAGDROP_NUMBER";
            this.radioButtonNumber.UseVisualStyleBackColor = true;
            // 
            // timerLicense
            // 
            this.timerLicense.Enabled = true;
            this.timerLicense.Interval = 10000;
            this.timerLicense.Tick += new System.EventHandler(this.timerLicense_Tick);
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(499, 446);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(530, 485);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(491, 485);
            this.Name = "OptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "CAP_OPTIONS";
            this.logfileGroupBox.ResumeLayout(false);
            this.logfileGroupBox.PerformLayout();
            this.updatesGroupBox.ResumeLayout(false);
            this.updatesGroupBox.PerformLayout();
            this.joblistFolderGroupBox.ResumeLayout(false);
            this.joblistFolderGroupBox.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageConfiguration.ResumeLayout(false);
            this.groupBoxLanguage.ResumeLayout(false);
            this.groupBoxPriorityProcessing.ResumeLayout(false);
            this.groupBoxPriorityProcessing.PerformLayout();
            this.tabPageLicense.ResumeLayout(false);
            this.tabPageLicense.PerformLayout();
            this.groupBoxRenewable.ResumeLayout(false);
            this.groupBoxRenewable.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tabPageService.ResumeLayout(false);
            this.tabPageService.PerformLayout();
            this.groupBoxCpuConfig.ResumeLayout(false);
            this.tabPageMiscellaneous.ResumeLayout(false);
            this.tabPageMiscellaneous.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxDragDrop.ResumeLayout(false);
            this.groupBoxDragDrop.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
