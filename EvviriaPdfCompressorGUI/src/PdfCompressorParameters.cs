/*
 * Holds the compressor GUI's application-wide settings as public fields, loads and saves them as a
 * whole through JobPropertyHelper under JobProperties.REG_NAME_KEY, and exposes many of them again
 * as properties for IPdfCompressorSettings. The constructor captures the license CPU limits from
 * the engine before Initialize loads the registry, because MigrateProperties compares those limits
 * when it derives useCpuMax and conversionCpuMax. Separate methods read and write only the
 * license-alert values and the alert e-mail values, each under an explicit registry name. The
 * license status logging options are packed into one bit field, and the setters for the
 * sub-options also set its master bit.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Services;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfcUtils;

namespace Evviria.PdfCompressor.GUI
{
	public class PdfCompressorParameters : IPropertyContainer, System.ComponentModel.INotifyPropertyChanged, IPdfCompressorSettings
	{
		/// <summary>
		/// The handler is copied to a local first, so the null check and the call use the same
		/// delegate even if subscribers change in between.
		/// </summary>
		private void OnPropertyChanged(string info)
		{
			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}

		#region Constructors and Destructors

		/// <summary>
		/// The license limits are read before Initialize because LoadFromRegistry ends in
		/// MigrateProperties, which compares useCpuLimit and conversionCpuLimit with the processor
		/// count. In all-demo mode useCpuLimit keeps its default, the processor count.
		/// </summary>
		public PdfCompressorParameters(IPdfCeJobEngine engine)
		{
			if (!engine.LicenseProxy.IsAllDemo)
			{
				useCpuLimit = engine.LicenseProxy.CpuLimit;
			}
			conversionCpuLimit = engine.LicenseProxy.ConversionsCoreLimit;

			Initialize();
		}

		/// <summary>
		/// CpuConfig gets a default instance first, so it is set even when the registry key cannot
		/// be opened and LoadFromRegistry returns early. The paths are converted to UNC form after
		/// loading, so values read from the registry are converted as well.
		/// </summary>
		private void Initialize()
		{
			CpuConfig = new CpuConfig();
			LoadFromRegistry();
			logfile = UncPath.ConvertToUnc(logfile);
			joblistFolder = UncPath.ConvertToUnc(joblistFolder);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Contains a progress information of the current PDF conversions
		/// </summary>
		public string progress = "";

		/// <summary>
		/// if contains a file path, the GUI and the background processor logging events into it
		/// </summary>
		public string logfile = "";

		/// <summary>
		/// When this is non-empty after loading, MigrateProperties copies it into logfile and
		/// replaces the stored logfile value.
		/// </summary>
		public string logpath = "";

		public int logLimit = 3;

		/// <summary>
		/// Contrains the GUI language (not important for the BP)
		/// </summary>
		public string uiLanguage = "";

		public int maxConversionTime = 43200;

		public int conversionRestartHour = -1;

		[IgnoreField]
		public int restartHourMin = 2;

		[IgnoreField]
		public int restartHourMax = 5;

		[IgnoreField]
		public int restartSec;

		[IgnoreField]
		public int restartSecForce = 172800;

		public int restartProcSec = 3600;

		[IgnoreField]
		public const int SERVICE_RPC_MEM_CONTR_INTERVAL = 3600;

		[IgnoreField]
		public const int SERVICE_RPC_MAX_MEM_DIFF = 200000000;

		public int restartProcMem = 200000000;
	
		public uint conversionForceRestart = 1;

		public int conversionRestartMinute;

		public int conversionCpu = Environment.ProcessorCount;

		public int conversionCpuMax = -1;

		public bool runDCOMConfig = true;

		#region Windows Activity Logging

		public bool listLogging;

		/// <summary>
		/// Bit field of WindowsEventLogFlags. The License...Enabled properties read it, and
		/// SaveLicenseAlertProperties and LoadLicenseAlertProperties store it as a single value
		/// named licStatusLoggingEnabled.
		/// </summary>
		private uint licStatusLoggingEnabled;

		/// <summary>
		/// The N in N:MM, the hour of day when daily logging occurs
		/// </summary>
		public int licStatusLoggingHour;

		/// <summary>
		/// The MM in N:MM, the minute of the day when daily logging occurs
		/// </summary>
		public int licStatusLoggingMinute;

		public int licStatusLoggingDecrements = 500;

		/// <summary>
		/// Order of flags:
		///		Bit 0		Event logging enabled
		///		Bit 1		Daily logging enabled
		///		Bit 2		Decrement logging enabled
		///		Bit 3		Alert if numeric threshold exceeded
		///		Bit 4		Alert if percent threshold exceeded
		///		Bit 5		Alert if inactivity timespan exceeded
		///		Bit 6		Alert if expiration is nearing
		/// </summary>
		[IgnoreField]
		public uint logStatus = 0xED85189D;

		[IgnoreField]
		public uint service = 0xB7094282;

		/// <summary>
		/// One bit per option. EVENT_LOG_ENABLED is the master bit, and every getter for the other
		/// options also requires it.
		/// </summary>
		private enum WindowsEventLogFlags { EVENT_LOG_ENABLED = 0x00000001, DAILY_LOGGING = 0x00000002, DECREMENT_LOGGING = 0x00000004, NUMERIC_THRESHOLD = 0x00000008, PERCENT_THRESHOLD = 0x00000010, INACTIVITY_TIMESPAN = 0x00000020, EXPIRATION_NEARING = 0x00000040 };

		#endregion

		public int updateID;

		public uint updateNext;

		public bool updates = true;

		public bool firstCheck = true;

		public bool priorityProcessingAllowIdleCores;

		/// <summary>
		/// 1 selects priority order. IsPriorityOrder treats any nonzero value as true and writes
		/// back only 1 or 0.
		/// </summary>
		public int processOrder = 1;

		public int polling = 10000;

		/// <summary>
		/// contains the path to the joblist folder
		/// </summary>
		public string joblistFolder = "";

		public int priority = 2;

		/// <summary>
		/// Defaults to all processors. LoadFromRegistry replaces a negative stored value with the
		/// processor count.
		/// </summary>
		public int useCpu = Environment.ProcessorCount;

		/// <summary>
		/// -1 means the value is not yet known. LoadFromRegistry resets it to -1 before reading,
		/// and MigrateProperties replaces a negative value that remains with 1 or 0.
		/// </summary>
		public int useCpuMax = -1;

		/// <summary>
		/// Set only in the constructor from the engine's license, and compared with the processor
		/// count in MigrateProperties; conversionCpuLimit below works the same way.
		/// </summary>
		private int useCpuLimit = Environment.ProcessorCount;

		private int conversionCpuLimit = Environment.ProcessorCount;

		/// <summary>
		/// Serialized form of CpuConfig. SaveToRegistry refreshes it from CpuConfig before writing,
		/// and LoadFromRegistry rebuilds CpuConfig from it after reading.
		/// </summary>
		public byte[] cpuConfig = new byte[0];

		public int listHeight = 300;

		public int listHeight2 = 160;

		public int winHeight = 500;

		public int winWidth = 750;

		public string exportDir = string.Empty;

		public string lic = string.Empty;

		public string licRequest = string.Empty;

		public bool showIntro = true;

		public bool showInTaskbar = true;

		public bool dontShowImportWizard;

		public bool NameDragDropAfterFileOrDir;

		public string serialNumber = string.Empty;

		public string lastUserMailAddress = string.Empty;

		/// <summary>
		/// This property is used to know if auto-mode status is stopped/starting/working/stopping.
		/// </summary>
		[ReadOnlyField]
		public int autoModeStatus;

		/// <summary>
		/// This property may be PDF_AUTO_MODE_TYPE_JOBLIST</br>
		/// or PDF_AUTO_MODE_TYPE_API</br>
		/// or in the future could support some another types.</br>
		/// </summary>
		public int autoModeType;

		/// <summary>
		/// Values for autoModeStatus.
		/// </summary>
		public const int PDF_AUTO_MODE_STAT_STOPPED = 0;
		public const int PDF_AUTO_MODE_STAT_STARTING = 1;
		public const int PDF_AUTO_MODE_STAT_WORKING = 2;
		public const int PDF_AUTO_MODE_STAT_STOPPING = 3;

		/// <summary>
		/// Values for autoModeType.
		/// </summary>
		public const int PDF_AUTO_MODE_TYPE_JOBLIST = 0;
		public const int PDF_AUTO_MODE_TYPE_API = 1;

		public int licPollingInterval = 4;

		/// <summary>
		/// Flag for alerting on number of days remaining on the license.
		/// </summary>
		public bool licAlertNumDaysToLicenseExpiration = true;

		/// <summary>
		/// Alert threshold for number of days remaining on the license.
		/// </summary>
		public int licAlertNumDaysToLicenseExpirationN = 7;

		/// <summary>
		/// Flag for alerting when remaining percentage falls below N, depending also on the list contents.
		/// </summary>
		public bool licAlertRemainingPercent = true;

		/// <summary>
		/// Alert threshold for N percent remaining, if 0, alert when the feature wears out,
		/// if 100, alert immediately.
		/// </summary>
		public string licAlertRemainingPercentList = "";

		public bool licAlertTimeSinceLast;

		public int licAlertTimeSinceLastN = 1;

		public int licAlertTimeSinceLastComboBoxIdx;

		public bool licAlertNumPagesBelow = false;

		public int licAlertNumPagesBelowN = 1;

		public bool licNotifyDisplayNSeconds = true;

		public int licNotifyDisplayNSecondsN = 3;

		/// <summary>
		/// These eight values are pairs of a value and its TS field.
		/// ReadLicenseAlertStatusFromRegistry refreshes all eight from the registry, and
		/// ResetLicenseAlertStatusInRegistry sets them all to zero.
		/// </summary>
		public int licAlertedNumDaysBelow;

		public long licAlertedNumDaysBelowTS;

		public long licAlertedNumPagesBelow;

		public long licAlertedNumPagesBelowTS;

		public int licAlertedRemainingPercent;

		public long licAlertedRemainingPercentTS;

		public long licAlertedTimeSinceLast;

		public long licAlertedTimeSinceLastTS;

		public bool licNotifyEmailSend;

		public string licNotifyEmailSmtp = "";

		public string licNotifyEmailFrom = "";

		public string licNotifyEmailTo = "";

		public string licNotifyEmailBody = "";

		public string licNotifyEmailUserName = "";

		public string licNotifyEmailPassword = "";

		public string licNotifyEmailPassword2 = "";

		/// <summary>
		/// Kept as text; the default is the standard SMTP port, 25.
		/// </summary>
		public string licNotifySMTPPortNumber = "25";
		
		/// <summary>
		/// Each instance builds its default by formatting Strings.CAP_MSG_LIC_ALERT_BODY with
		/// Res.PRODUCTNAME.
		/// </summary>
		public string licNotifyEmailSubject = string.Format(Strings.CAP_MSG_LIC_ALERT_BODY, Res.PRODUCTNAME);

		public string licNotifyEmailSender = Strings.CAP_MSG_LIC_ALERT_SENDER;

		public bool licNotifyEventLogging;

		public bool licNotifyUseTLS;

		/// <summary>
		/// These three fields hold the outcome of the last notification e-mail.
		/// ReadLicenseAlertEmailResultFromRegistry refreshes them.
		/// </summary>
		public int licNotifyEmailConnectionResult;

		public string licNotifyEmailSmtpResult = "";

		public long licNotifyEmailResultTS;

		/// <summary>
		/// The License... properties from here on wrap a lic... field one to one. None of them
		/// raises PropertyChanged.
		/// </summary>
		public bool LicenseNotificationDisplayNSeconds { get { return licNotifyDisplayNSeconds; } set { licNotifyDisplayNSeconds = value; } }

		public int LicenseNotificationDisplayNSecondsN { get { return licNotifyDisplayNSecondsN; } set { licNotifyDisplayNSecondsN = value; } }

		public bool LicenseNotificationEmailSend { get { return licNotifyEmailSend; } set { licNotifyEmailSend = value; } }
		
		public string LicenseNotificationEmailSmtp { get { return licNotifyEmailSmtp; } set { licNotifyEmailSmtp = value; } }
		
		public string LicenseNotificationEmailFrom { get { return licNotifyEmailFrom; } set { licNotifyEmailFrom = value; } }
		
		public string LicenseNotificationEmailTo { get { return licNotifyEmailTo; } set { licNotifyEmailTo = value; } }

		public string LicenseNotificationEmailBody { get { return licNotifyEmailBody; } set { licNotifyEmailBody = value; } }

		public string LicenseNotificationEmailUserName { get { return licNotifyEmailUserName; } set { licNotifyEmailUserName = value; } }

		public string LicenseNotificationEmailPassword { get { return licNotifyEmailPassword; } set { licNotifyEmailPassword = value; } }

		public string LicenseNotificationEmailPassword2 { get { return licNotifyEmailPassword2; } set { licNotifyEmailPassword2 = value; } }

		public string LicenseNotificationSMTPPortNumber { get { return licNotifySMTPPortNumber; } set { licNotifySMTPPortNumber = value; } }

		public bool LicenseNotificationUseTLS { get { return licNotifyUseTLS; } set { licNotifyUseTLS = value; } }

		public string LicenseNotificationEmailSubject { get { return licNotifyEmailSubject; } set { licNotifyEmailSubject = value; } }

		public string LicenseNotificationEmailSender { get { return licNotifyEmailSender; } set { licNotifyEmailSender = value; } }

		public bool LicenseNotificationEventLogging { get { return licNotifyEventLogging; } set { licNotifyEventLogging = value; } }

	  public bool LicenseAlertNumPagesBelow { get { return licAlertNumPagesBelow; } set { licAlertNumPagesBelow = value; } }

	  public int  LicenseAlertNumPagesBelowN { get { return licAlertNumPagesBelowN; } set { licAlertNumPagesBelowN = value; } }

		public bool LicenseAlertRemainingPercent { get { return licAlertRemainingPercent; } set { licAlertRemainingPercent = value; } }

		public string LicenseAlertRemainingPercentList { get { return licAlertRemainingPercentList; } set { licAlertRemainingPercentList = value; } }

		public bool LicenseAlertTimeSinceLast { get { return licAlertTimeSinceLast; } set { licAlertTimeSinceLast = value; } }

		public int LicenseAlertTimeSinceLastN { get { return licAlertTimeSinceLastN; } set { licAlertTimeSinceLastN = value; } }

		public int LicenseAlertTimeSinceLastComboBoxIdx { get { return licAlertTimeSinceLastComboBoxIdx; } set { licAlertTimeSinceLastComboBoxIdx = value; } }

		public bool LicenseAlertNumDaysToLicenseExpiration { get { return licAlertNumDaysToLicenseExpiration; } set { licAlertNumDaysToLicenseExpiration = value; } }

		public int LicenseAlertNumDaysToLicenseExpirationN { get { return licAlertNumDaysToLicenseExpirationN; } set { licAlertNumDaysToLicenseExpirationN = value; } }

		/// <summary>
		/// This is the master bit. Clearing it leaves the other bits in place, so the sub-options
		/// come back when it is set again, but every sub-option getter returns false in between.
		/// </summary>
		public bool LicenseStatusLoggingEnabled
		{
			get { return 0 != (licStatusLoggingEnabled & (uint) WindowsEventLogFlags.EVENT_LOG_ENABLED); }
			set
			{
				if (value)
					licStatusLoggingEnabled |= (uint) WindowsEventLogFlags.EVENT_LOG_ENABLED;
				else
					licStatusLoggingEnabled &= ~(uint) WindowsEventLogFlags.EVENT_LOG_ENABLED;
			}
		}

		/// <summary>
		/// Setting this to true also sets the master bit: starting from 0 the field becomes 0x3 and
		/// the getter returns true. Setting it to false clears only the daily bit.
		/// </summary>
		public bool LicenseDailyLoggingEnabled
		{
			get { return LicenseStatusLoggingEnabled && 0 != (licStatusLoggingEnabled & (uint)WindowsEventLogFlags.DAILY_LOGGING); }
			set
			{
				if (value)
					licStatusLoggingEnabled |= (uint) WindowsEventLogFlags.DAILY_LOGGING  | (uint) WindowsEventLogFlags.EVENT_LOG_ENABLED;
				else
					licStatusLoggingEnabled &= ~(uint) WindowsEventLogFlags.DAILY_LOGGING;
			}
		}

		/// <summary>
		/// As with daily logging, setting this to true also sets the master bit: starting from 0
		/// the field becomes 0x5. Setting it to false clears only the decrement bit.
		/// </summary>
		public bool LicenseDecrementLoggingEnabled
		{
			get { return LicenseStatusLoggingEnabled && 0 != (licStatusLoggingEnabled & (uint)WindowsEventLogFlags.DECREMENT_LOGGING); }
			set
			{
				if (value)
					licStatusLoggingEnabled |= (uint) WindowsEventLogFlags.DECREMENT_LOGGING | (uint) WindowsEventLogFlags.EVENT_LOG_ENABLED;
				else
					licStatusLoggingEnabled &= ~(uint) WindowsEventLogFlags.DECREMENT_LOGGING;
			}
		}

		/// <summary>
		/// The four threshold and expiration bits have getters only. LoadLicenseAlertProperties
		/// uses them as defaults when the matching licAlert... value is absent from the registry.
		/// </summary>
		public bool LicenseLoggingPagesBelowEnabled
		{
			get { return LicenseStatusLoggingEnabled && 0 != (licStatusLoggingEnabled & (uint)WindowsEventLogFlags.NUMERIC_THRESHOLD); }
		}

		public bool LicenseLoggingPercentBelowEnabled
		{
			get { return LicenseStatusLoggingEnabled && 0 != (licStatusLoggingEnabled & (uint)WindowsEventLogFlags.PERCENT_THRESHOLD); }
		}

		public bool LicenseLoggingInactivityEnabled
		{
			get { return LicenseStatusLoggingEnabled && 0 != (licStatusLoggingEnabled & (uint)WindowsEventLogFlags.INACTIVITY_TIMESPAN); }
		}

		public bool LicenseLoggingExpirationEnabled
		{
			get { return LicenseStatusLoggingEnabled && 0 != (licStatusLoggingEnabled & (uint)WindowsEventLogFlags.EXPIRATION_NEARING); }
		}

		public int LicensePollingInterval
		{
			get { return licPollingInterval; }
			set { licPollingInterval = value; }
		}

		public int LicenseAlertedNumDaysBelow
		{
			get { return licAlertedNumDaysBelow; }
			set { licAlertedNumDaysBelow = value; }
		}

		public long LicenseAlertedNumDaysBelowTS
		{
			get { return licAlertedNumDaysBelowTS; }
			set { licAlertedNumDaysBelowTS = value; }
		}

		public long LicenseAlertedNumPagesBelow
		{
			get { return licAlertedNumPagesBelow; }
			set { licAlertedNumPagesBelow = value; }
		}

		public long LicenseAlertedNumPagesBelowTS
		{
			get { return licAlertedNumPagesBelowTS; }
			set { licAlertedNumPagesBelowTS = value; }
		}

		public int LicenseAlertedRemainingPercent
		{
			get { return licAlertedRemainingPercent; }
			set { licAlertedRemainingPercent = value; }
		}

		public long LicenseAlertedRemainingPercentTS
		{
			get { return licAlertedRemainingPercentTS; }
			set { licAlertedRemainingPercentTS = value; }
		}

		public long LicenseAlertedTimeSinceLast
		{
			get { return licAlertedTimeSinceLast; }
			set { licAlertedTimeSinceLast = value; }
		}

		public long LicenseAlertedTimeSinceLastTS
		{
			get { return licAlertedTimeSinceLastTS; }
			set { licAlertedTimeSinceLastTS = value; }
		}
		
		public int LicenseNotifyEmailConnectionResult
		{
			get { return licNotifyEmailConnectionResult; }
			set { licNotifyEmailConnectionResult = value; }
		}

		public string LicenseNotifyEmailSmtpResult
		{
			get { return licNotifyEmailSmtpResult; }
			set { licNotifyEmailSmtpResult = value; }
		}

		public long LicenseNotifyEmailResultTS
		{
			get { return licNotifyEmailResultTS; }
			set { licNotifyEmailResultTS = value; }
		}

		public bool IsPriorityOrder
		{
			get
			{
				return 0 != processOrder;
			}
			set
			{
				processOrder = value ? 1 : 0;
			}
		}

		public CpuConfig CpuConfig
		{
			get;
			private set;
		}

		/// <summary>
		/// Setting this calls SaveToRegistry, which writes every persisted setting at once, not
		/// just this value.
		/// </summary>
		public bool? OnlineServicesAllowed { get { return onlineServicesAllowed; } set { onlineServicesAllowed = value; SaveToRegistry(); } }

		public Boolean? onlineServicesAllowed;

		#endregion

		#region Public methods

		/// <summary>
		/// Returns ocrLang0 to ocrLang7, in that order, in a new array. The elements are uint
		/// values, so changes to the array do not reach the fields.
		/// </summary>
		public uint[] GetAvailableOcrLangBits()
		{
			return new uint[] {ocrLang0, ocrLang1, ocrLang2, ocrLang3, ocrLang4, ocrLang5, ocrLang6, ocrLang7};
		}

		[ReadOnlyField]
		public uint ocrLang0;

		[ReadOnlyField]
		public uint ocrLang1;

		[ReadOnlyField]
		public uint ocrLang2;

		[ReadOnlyField]
		public uint ocrLang3;		

		[ReadOnlyField]
		public uint ocrLang4;

		[ReadOnlyField]
		public uint ocrLang5;

		[ReadOnlyField]
		public uint ocrLang6;

		[ReadOnlyField]
		public uint ocrLang7;

		public bool reloadOcrPages;

		public uint cmd; // This Maestro command is performed after starting the application

		public uint cmd2; // This Maestro 2nd level command is performed after starting the application

		public int logLevel;

		#endregion

		#region IPropertyContainer Members

		/// <summary>
		/// Loads from the default key, JobProperties.REG_NAME_KEY.
		/// </summary>
		public bool LoadFromRegistry()
		{
			return LoadFromRegistry(JobProperties.REG_NAME_KEY);
		}

		/// <summary>
		/// Both max fields are reset to -1 first, so that MigrateProperties can derive them when
		/// the registry holds no values for them. Returns false when the key cannot be opened, and
		/// in that case skips the later steps.
		/// </summary>
		public bool LoadFromRegistry(string parentKey)
		{
			useCpuMax = -1;
			conversionCpuMax = -1;
			RegistryNode node = RegistryNode.OpenRegistryNode(parentKey, false);
			if (node == null)
			{
				return false;
			}
			JobPropertyHelper.LoadProperties(this, node);
			// A negative useCpu read from the registry falls back to the processor count.
			if (useCpu < 0)
			{
				useCpu = Environment.ProcessorCount;
			}
			// CpuConfig must be rebuilt from the loaded bytes before MigrateProperties runs, as
			// that method's doc comment requires.
			CpuConfig = new CpuConfig(cpuConfig);
			MigrateProperties();
			return true;
		}

		public bool SaveToRegistry()
		{
			return SaveToRegistry(JobProperties.REG_NAME_KEY);
		}

		/// <summary>
		/// Returns false when the key cannot be opened for writing; cpuConfig is then not refreshed
		/// either. Otherwise CpuConfig is serialized into cpuConfig before the write, so the stored
		/// bytes match the live object.
		/// </summary>
		public bool SaveToRegistry(string parentKey)
		{
      RegistryNode node = RegistryNode.OpenRegistryNode(parentKey, true);
      if (node == null)
			{
				return false;
			}
			cpuConfig = CpuConfig.Serialize();

      JobPropertyHelper.SaveProperties(this, node);
      return true;
		}

		/// <summary>
		/// Reads only the eight licAlerted values, by name. Does nothing when the key cannot be
		/// opened.
		/// </summary>
		public void ReadLicenseAlertStatusFromRegistry()
		{
			RegistryNode node = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, false);
			if (node == null)
			{
				return;
			}
			node.GetValue("licAlertedNumDaysBelow",        ref licAlertedNumDaysBelow);
			node.GetValue("licAlertedNumDaysBelowTS",      ref licAlertedNumDaysBelowTS);
			node.GetValue("licAlertedNumPagesBelow",       ref licAlertedNumPagesBelow);
			node.GetValue("licAlertedNumPagesBelowTS",     ref licAlertedNumPagesBelowTS);
			node.GetValue("licAlertedRemainingPercent",    ref licAlertedRemainingPercent);
			node.GetValue("licAlertedRemainingPercentTS",  ref licAlertedRemainingPercentTS);
			node.GetValue("licAlertedTimeSinceLast",       ref licAlertedTimeSinceLast);
			node.GetValue("licAlertedTimeSinceLastTS",     ref licAlertedTimeSinceLastTS);
		}

		public void ReadLicenseAlertEmailResultFromRegistry()
		{
			RegistryNode node = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, false);
			if (node == null)
			{
				return;
			}
			node.GetValue("licNotifyEmailConnectionResult", ref licNotifyEmailConnectionResult);
			node.GetValue("licNotifyEmailSmtpResult",       ref licNotifyEmailSmtpResult);
			node.GetValue("licNotifyEmailResultTS",         ref licNotifyEmailResultTS);
		}

		/// <summary>
		/// The fields are set to zero before the key is opened, so they are reset in memory even
		/// when the key cannot be opened and nothing is written.
		/// </summary>
		public void ResetLicenseAlertStatusInRegistry()
		{
			licAlertedNumDaysBelow        = 0;
			licAlertedNumDaysBelowTS      = 0L;
			licAlertedNumPagesBelow       = 0L;
			licAlertedNumPagesBelowTS     = 0L;
			licAlertedRemainingPercent    = 0;
			licAlertedRemainingPercentTS  = 0L;
			licAlertedTimeSinceLast       = 0L;
			licAlertedTimeSinceLastTS     = 0L;
			RegistryNode node = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, true);
			if (node == null)
			{
				return;
			}
			node.SetValue("licAlertedNumDaysBelow",        licAlertedNumDaysBelow);
			node.SetValue("licAlertedNumDaysBelowTS",      licAlertedNumDaysBelowTS);
			node.SetValue("licAlertedNumPagesBelow",       licAlertedNumPagesBelow);
			node.SetValue("licAlertedNumPagesBelowTS",     licAlertedNumPagesBelowTS);
			node.SetValue("licAlertedRemainingPercent",    licAlertedRemainingPercent);
			node.SetValue("licAlertedRemainingPercentTS",  licAlertedRemainingPercentTS);
			node.SetValue("licAlertedTimeSinceLast",       licAlertedTimeSinceLast);
			node.SetValue("licAlertedTimeSinceLastTS",     licAlertedTimeSinceLastTS);
		}

		/// <summary>
		/// Writes the alert and logging options, including the whole licStatusLoggingEnabled bit
		/// field. The e-mail server settings are left to SaveLicenseAlertEmailOptions.
		/// </summary>
		public void SaveLicenseAlertProperties()
		{
			RegistryNode node = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, true);
			if (node == null)
			{
				return;
			}
			node.SetValue("licAlertNumDaysToLicenseExpiration",  licAlertNumDaysToLicenseExpiration);
			node.SetValue("licAlertNumDaysToLicenseExpirationN", licAlertNumDaysToLicenseExpirationN);
			node.SetValue("licAlertNumPagesBelow",               licAlertNumPagesBelow);
			node.SetValue("licAlertNumPagesBelowN",              licAlertNumPagesBelowN);
			node.SetValue("licAlertRemainingPercent",            licAlertRemainingPercent);
			node.SetValue("licAlertRemainingPercentList",        licAlertRemainingPercentList);
			node.SetValue("licAlertTimeSinceLast",               licAlertTimeSinceLast);
			node.SetValue("licAlertTimeSinceLastN",              licAlertTimeSinceLastN);
			node.SetValue("licAlertTimeSinceLastComboBoxIdx",    licAlertTimeSinceLastComboBoxIdx);
			node.SetValue("licStatusLoggingDecrements",          licStatusLoggingDecrements);
			node.SetValue("licStatusLoggingEnabled",             licStatusLoggingEnabled);
			node.SetValue("licStatusLoggingHour",                licStatusLoggingHour);
			node.SetValue("licStatusLoggingMinute",              licStatusLoggingMinute);
			node.SetValue("licPollingInterval",                  licPollingInterval);
			node.SetValue("licNotifyDisplayNSeconds",            licNotifyDisplayNSeconds);
			node.SetValue("licNotifyDisplayNSecondsN",           licNotifyDisplayNSecondsN);
			node.SetValue("licNotifyEmailSend",                  licNotifyEmailSend);
			node.SetValue("licNotifyEventLogging",               licNotifyEventLogging);
		}

		/// <summary>
		/// licStatusLoggingEnabled is read first because the fallbacks below use getters that
		/// depend on it. For example, with stored flags 0x9 and no licAlertNumPagesBelow value,
		/// licAlertNumPagesBelow becomes true; with 0x8 it becomes false, because the master bit is
		/// clear.
		/// </summary>
		public void LoadLicenseAlertProperties()
		{
			RegistryNode node = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, false);
			if (node == null)
			{
				return;
			}
			node.GetValue("licStatusLoggingEnabled",              ref licStatusLoggingEnabled);
			node.GetValue("licStatusLoggingDecrements",           ref licStatusLoggingDecrements);
			node.GetValue("licStatusLoggingHour",                 ref licStatusLoggingHour);
			node.GetValue("licStatusLoggingMinute",               ref licStatusLoggingMinute);
			if (!node.GetValue("licAlertNumPagesBelow",           ref licAlertNumPagesBelow))
			{
				licAlertNumPagesBelow = LicenseLoggingPagesBelowEnabled;
			}
			node.GetValue("licAlertNumPagesBelowN",               ref licAlertNumPagesBelowN);
			if (!node.GetValue("licAlertNumDaysToLicenseExpiration", ref licAlertNumDaysToLicenseExpiration))
			{
				licAlertNumDaysToLicenseExpiration = LicenseLoggingExpirationEnabled;
			}
			node.GetValue("licAlertNumDaysToLicenseExpirationN",  ref licAlertNumDaysToLicenseExpirationN);
			if (!node.GetValue("licAlertRemainingPercent",        ref licAlertRemainingPercent))
			{
				licAlertRemainingPercent = LicenseLoggingPercentBelowEnabled;
			}
			node.GetValue("licAlertRemainingPercentList",         ref licAlertRemainingPercentList);
			if (!node.GetValue("licAlertTimeSinceLast",           ref licAlertTimeSinceLast))
			{
				licAlertTimeSinceLast = LicenseLoggingInactivityEnabled;
			}
			node.GetValue("licAlertTimeSinceLastN",               ref licAlertTimeSinceLastN);
			node.GetValue("licAlertTimeSinceLastComboBoxIdx",     ref licAlertTimeSinceLastComboBoxIdx);
			node.GetValue("licPollingInterval",                   ref licPollingInterval);
			node.GetValue("licNotifyDisplayNSeconds",             ref licNotifyDisplayNSeconds);
			node.GetValue("licNotifyDisplayNSecondsN",            ref licNotifyDisplayNSecondsN);
			node.GetValue("licNotifyEmailSend",                   ref licNotifyEmailSend);
			node.GetValue("licNotifyEventLogging",                ref licNotifyEventLogging);
		}

		/// <summary>
		/// Writes the eleven e-mail values that LoadLicenseAlertEmailOptions reads back, under the
		/// same names.
		/// </summary>
		public void SaveLicenseAlertEmailOptions()
		{
			RegistryNode node = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, true);
			if (node == null)
			{
				return;
			}
			node.SetValue("licNotifyEmailBody",           licNotifyEmailBody);
			node.SetValue("licNotifyEmailFrom",           licNotifyEmailFrom);
			node.SetValue("licNotifyEmailPassword",       licNotifyEmailPassword);
			node.SetValue("licNotifyEmailPassword2",      licNotifyEmailPassword2);
			node.SetValue("licNotifyEmailSender",         licNotifyEmailSender);
			node.SetValue("licNotifyEmailSmtp",           licNotifyEmailSmtp);
			node.SetValue("licNotifyEmailSubject",        licNotifyEmailSubject);
			node.SetValue("licNotifyEmailTo",             licNotifyEmailTo);
			node.SetValue("licNotifyEmailUserName",       licNotifyEmailUserName);
			node.SetValue("licNotifySMTPPortNumber",      licNotifySMTPPortNumber);
			node.SetValue("licNotifyUseTLS",              licNotifyUseTLS);
		}

		/// <summary>
		/// Reads the same eleven values that SaveLicenseAlertEmailOptions writes.
		/// </summary>
		public void LoadLicenseAlertEmailOptions()
		{
			RegistryNode node = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, true);
			if (node == null)
			{
				return;
			}
			node.GetValue("licNotifyEmailBody",            ref licNotifyEmailBody);
			node.GetValue("licNotifyEmailFrom",            ref licNotifyEmailFrom);
			node.GetValue("licNotifyEmailPassword",        ref licNotifyEmailPassword);
			node.GetValue("licNotifyEmailPassword2",       ref licNotifyEmailPassword2);
			node.GetValue("licNotifyEmailSender",          ref licNotifyEmailSender);
			node.GetValue("licNotifyEmailSmtp",            ref licNotifyEmailSmtp);
			node.GetValue("licNotifyEmailSubject",         ref licNotifyEmailSubject);
			node.GetValue("licNotifyEmailTo",              ref licNotifyEmailTo);
			node.GetValue("licNotifyEmailUserName",        ref licNotifyEmailUserName);
			node.GetValue("licNotifySMTPPortNumber",       ref licNotifySMTPPortNumber);
			node.GetValue("licNotifyUseTLS",               ref licNotifyUseTLS);
		}

		#endregion


		#region IPropertyNullContainer Members

		/// <summary>
		/// Called when <see cref="useCpuMax"/> or <see cref="conversionCpuMax"/> are missing
		/// immediately after deserialization of the registry values,
		/// before MigrateProperties()
		/// </summary>
		/// <param name="field"></param>
		/// <param name="missing"></param>
		public void SetMissing(string field, bool missing)
		{
			// Only these two field names have an effect, and both set the field to -1 whatever the
			// missing argument says, leaving it for MigrateProperties to derive.
			if (0 == field.CompareTo("useCpuMax"))
			{
				useCpuMax = -1;
			}
			else if (0 == field.CompareTo("conversionCpuMax"))
			{
				conversionCpuMax = -1;
			}
		}

		/**
		 * Called with missing set true if <see cref="useCpuMax"/> or <see cref="conversionCpuMax"/>
		 * are missing in registry.
		 * <param name="missing">true if <see cref="useCpuMax"/> and <see cref="conversionCpuMax"/>
		 *                       are missing in registry.</param>
		 */
		public void SetAllMissing(bool missing)
		{
			// Both fields are set to -1 regardless of the argument.
			useCpuMax = -1;
			conversionCpuMax = -1;
		}

		/**
		 * Called to determine if a field was found in registry
		 * <param name="field">IN field name</param>
		 */
		public bool IsMissing(string field)
		{
			// Returns false for every field name.
			return false;
		}

		/**
		 * Called at the end of <see cref="LoadFromRegistry"/>
		 * after the <see cref="CpuConfig"/> member is constructed.
		 * Sets registry members to suitable defaults, particularly for the
		 * limits <see cref="useCpuMax"/> and <see cref="conversionCpuMax"/>.
		 * @pre        the fields <see cref="useCpuMax"/> and <see cref="conversionCpuMax"/>
		 * are initialized by -1
		 */
		public bool MigrateProperties()
		{
			// useCpuMax becomes 1 only when useCpu and the license limit both equal the processor
			// count. For example, with 8 cores, useCpu 8 and limit 8 give 1, while useCpu 4 or
			// limit 4 gives 0.
			if (useCpuMax < 0)
			{
				useCpuMax = ((useCpu == Environment.ProcessorCount) && (useCpuLimit == Environment.ProcessorCount)) ? 1 : 0;
			}
			// Same rule for conversions, using conversionCpu and conversionCpuLimit.
			if (conversionCpuMax < 0)
			{
				conversionCpuMax = (conversionCpu == Environment.ProcessorCount) && (conversionCpuLimit == Environment.ProcessorCount) ? 1 : 0;
			}
			// A non-empty logpath takes precedence over the stored logfile.
			if (!string.IsNullOrEmpty(logpath))
      {
        logfile = logpath;
      }
			return true;
    }

		#endregion

		/// <summary>
		/// The copy is delegated to PdfCompressorSettingsAssigner, which decides which values are
		/// taken from source.
		/// </summary>
		public void AssignSettings(IPdfCompressorSettings source)
		{
			PdfCompressorSettingsAssigner.AssignSettings(this, source);
		}
		/// <summary>
		/// Returns true when the name of the current thread's UI culture starts with "ko", for
		/// example "ko-KR", or, failing that, when the installed UI culture's name does.
		/// </summary>
		public static bool IsKorean()
		{
			string lang = "ko";

			if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith(lang))
				return true;

			if (System.Globalization.CultureInfo.InstalledUICulture.Name.StartsWith(lang))
				return true;

			return false;
		}

		/// <summary>
		/// Declared for INotifyPropertyChanged. In this class it is raised only through
		/// OnPropertyChanged.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	}
}
