/*
 * Collects everything a support request sends. The wizard pages fill in the contact fields, and
 * the constructor builds a diagnostic text block once from the product version, license proxy,
 * system info, engine settings, service state and job list. Description and FullDescription join
 * the fields with that block on every read. UpdateLastEmail stores the address in the engine
 * settings, so the next instance starts with it prefilled. LogFile and LogFileBackup give the
 * paths of the engine log and its .bak copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.Win32;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfcUtils;

namespace Evviria.PdfCompressor.GUI.Wizards.SupportRequest
{
    public class SupportRequestWizardData
    {
        #region Properties

        public IPdfCeJobEngine Engine { get; private set; }

        /// <summary>
        /// Initialized in the constructor and read only by CreateGeneralInfo, so the license state
        /// in the report is captured once.
        /// </summary>
        private LocalProxy _licproxy;
        public string Message { get; set; }
        public string Package { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Company { get; set; }
        public string Name { get; set; }
        public string Customer { get; set; }
        public bool IncludeLogFile { get; set; }
        public bool IncludeBackupLogFile { get; set; }
        public JobData SelectedJob { get; set; }

        /// <summary>
        /// Starts as an empty list; the reference cannot be replaced from outside, but callers can
        /// add entries.
        /// </summary>
        public List<String> Attachments { get; private set; }
        public string GeneralInfo { get; private set; }

        public JobData CurrentJob { get; private set; }
        public JobEntryList JobList { get; private set; }
        
        #endregion

        #region Methods

        public void ExportJobs(Stream dest)
        {
            Engine.JobManager.ExportJobs(dest);
        }

        /// <summary>
        /// Does nothing for a null or empty address, so an earlier stored address is kept.
        /// Otherwise the settings are saved to the registry at once.
        /// </summary>
        public void UpdateLastEmail()
        {
            if(!String.IsNullOrEmpty(Email))
            {
                Engine.Settings.lastUserMailAddress = Email;
                Engine.Settings.SaveToRegistry();
            }
        }
    
        #endregion

        #region Constructor

        /// <summary>
        /// Order matters: Engine and JobList must be set and the license proxy initialized before
        /// CreateGeneralInfo runs, because it reads all three. When no address was stored earlier,
        /// Email stays null until a page sets it.
        /// </summary>
        public SupportRequestWizardData(IPdfCeJobEngine engine, JobEntryList jobList, JobData currentJob, string message)
        {
            Engine = engine;
            JobList = jobList;
            CurrentJob = currentJob;
            Attachments = new List<String>();
            _licproxy = new LocalProxy();
            _licproxy.Initialize();
            CreateGeneralInfo(message);
            this.Message = message;

            //get previously used mail address
            if(!string.IsNullOrEmpty(engine.Settings.lastUserMailAddress))
            {
                this.Email = engine.Settings.lastUserMailAddress;
            }
        }

        #endregion

        #region Description Text

        /// <summary>
        /// Rebuilt on every read from optional customer and phone lines, then the message and the
        /// diagnostic block. With Customer 42 and no phone, it starts with "Customer #: 42" and a
        /// line break.
        /// </summary>
        public string Description
        {
            get
            {
                string text = "";

                if(!String.IsNullOrEmpty(Customer))
                {
                    text += "Customer #: " + Customer + Environment.NewLine;
                }
                if(!String.IsNullOrEmpty(Phone))
                {
                    text += "Phone #: " + Phone + Environment.NewLine;
                }

                text += Message + Environment.NewLine + GeneralInfo;

                return text;
            }
        }

        /// <summary>
        /// Builds GeneralInfo line by line. The message parameter only adds an error section near
        /// the end and is separate from the Message property.
        /// </summary>
        private void CreateGeneralInfo( string message)
        {
            string text;

            PdfCompressorParameters settings = Engine.Settings;
            text = Res.PRODUCTNAME + " " + AssemblyUtils.GetEntryAssemblyFileVersion() + Environment.NewLine;
            //license info
            var serialNumber = string.Join(", ", _licproxy.GetAllSerialNumbers().Distinct());
            text += Strings.CAP_SERIAL_NUMBER + ": " + serialNumber + Environment.NewLine;
            text += Strings.CAP_TAB_LICENSE + ": ";
            if (!_licproxy.HasLicense)
                text += Strings.CAP_NONE;
            else
            {
                text += _licproxy.CpuLimit + " " + Strings.CAP_CORE + " ";
                var nsub = _licproxy.NumSubLicenses;
                bool foundDemo = false;

                // Visits sub-license indexes 0 through NumSubLicenses inclusive. Each entry starts
                // with a comma, and a demo entry is reported as demo without any date or page
                // count.
                for(uint i_sub = 0; i_sub <= nsub; i_sub++)
                {
                    text += ", ";
                    if(_licproxy.IsDemo(i_sub))
                    {
                        text += Strings.CAP_LIC_DEMO;
                        foundDemo = true;
                    }
                    else
                    {
                        var validUntil = _licproxy.DateValidUntil(i_sub);
                        var validFrom = _licproxy.DateValidFrom(i_sub);
                        // An expiry date takes precedence: when it is present, the start date and
                        // page count are not examined. In that case nothing follows the comma
                        // unless the date has passed.
                        if(validUntil.HasValue)
                        {
                            if(validUntil.Value.CompareTo(DateTime.Now) < 0)
                            {
                                text += Strings.CAP_LIC_NOT_VALID_AFTER + validUntil.ToString();
                            }
                        }
                        else if(validFrom.HasValue)
                        {
                            if(validFrom.Value.CompareTo(DateTime.Now) < 0)
                            {
                                text += Strings.CAP_LIC_NOT_VALID_BEFORE + validFrom.ToString();
                            }
                        }
                        else
                        {
                            var copies = _licproxy.Copies(i_sub);
                            // Page counts are reported only when neither date is set. A value of
                            // 0x40000000 or more prints as unlimited; a smaller one goes through
                            // the page-count format.
                            if((copies >= 0x40000000U))
                            {
                                text += Strings.CAP_LIC_UNLIMITED;
                            }
                            else
                            {
                                text += string.Format(Strings.CAP_LIC_PAGES, copies);
                            }
                        }
                    }
                }

                // Validity is checked once after the loop, and only when no demo sub-license was
                // seen.
                if (!foundDemo && !(_licproxy.IsLicenseValid()))
                {
                    text += ", " + Strings.STR_INVALID;
                }
            }

            text += Environment.NewLine;

            SystemInfo sysinfo = new SystemInfo();
            text += Strings.STR_HOST_NAME + Environment.MachineName + Environment.NewLine;
            text += Strings.STR_OS_VERSION + sysinfo.os + (Environment.Is64BitOperatingSystem ? " 64Bit" : " 32Bit") + Environment.NewLine;
            text += Strings.STR_CORES + Environment.ProcessorCount + Environment.NewLine;
            text += "CPU: " + sysinfo.processor + Environment.NewLine;
            // The divisor is 1024 * 1024, so 8,589,934,592 gives 8192 MB.
            text += "RAM: " + (sysinfo.ram / (1024U * 1024U)) + " MB" + Environment.NewLine;

            text += Strings.CAP_USE_PROCESSOR_CORES + " " + settings.useCpu;
            // The conversion core count is added on the same line only when the installer reports
            // that component. Either way the line is then closed.
            if(Engine.InstallerInfo.IsBornDigitalInstalled)
            {
                text += " (BD " + settings.conversionCpu + ")" + Environment.NewLine;
            }
            else
            {
                text += Environment.NewLine;
            }


            // Mode is reported only when the auto mode status is non-zero. Type 1 prints API mode,
            // and any other value prints Joblist mode.
            if(settings.autoModeStatus != 0)
            {
                if(settings.autoModeType == 1)
                    text += "API mode" + Environment.NewLine;
                else
                    text += "Joblist mode" + Environment.NewLine;
            }
            if(!settings.IsPriorityOrder)
            {
                text += "List order" + Environment.NewLine;
            }
            string coreprio = "";

            // Lists only cores below useCpu that have an AtLeast or Exactly operator, each as
            // index, operator and priority with a trailing comma. For example, core 2 with AtLeast
            // and priority 5 adds "2 <=Prio 5, ".
            for(int i = 0; i < Engine.Settings.useCpu; i++)
            {
                CpuConfigRangeOperator op = settings.CpuConfig.GetOperator(i);
                int pval = settings.CpuConfig.GetPriorityValue(i);
                if(op == CpuConfigRangeOperator.AtLeast)
                {
                    coreprio += i + " <=Prio " + pval + ", ";
                }
                else if(op == CpuConfigRangeOperator.Exactly)
                {
                    coreprio += i + " =Prio " + pval + ", ";
                }
            }
            if(!string.IsNullOrEmpty(coreprio))
            {
                text += "Core-Config: " + coreprio;
            }
            // The idle-cores flag and the line break are added whether or not a core-config was
            // written. With an empty list, the flag starts its own line.
            if(settings.priorityProcessingAllowIdleCores)
            {
                text += " AllowIdleCores" + Environment.NewLine;
            }
            else
            {
                text += Environment.NewLine;
            }

            if(Engine.IsServiceRunning)
            {
                text += Strings.CAP_TAB_SERVICE + ": " + Strings.CAP_JOB_STATUS_RUNNING + Environment.NewLine;
            }
            else
            {
                text += Strings.CAP_TAB_SERVICE + ": " + Strings.CAP_JOB_STATUS_STOPPED + Environment.NewLine;
            }

            foreach(JobData job in JobList)
            {
                string status;
                // Several display states share one label: Idle and RunningPrio print as running,
                // IdlePrio and IdleList as watched, and any unlisted state as stopped.
                switch(job.DisplayStatus)
                {
                    case JobDisplayStatus.Starting:
                        status = Strings.CAP_JOB_STATUS_STARTING;
                        break;
                    case JobDisplayStatus.Running:
                        status = Strings.CAP_JOB_STATUS_RUNNING;
                        break;
                    case JobDisplayStatus.Working:
                        status = Strings.CAP_JOB_STATUS_WORKING;
                        break;
                    case JobDisplayStatus.Stopping:
                        status = Strings.CAP_JOB_STATUS_STOPPING;
                        break;
                    case JobDisplayStatus.NoService:
                        status = Strings.CAP_JOB_STATUS_NO_SERVICE;
                        break;
                    case JobDisplayStatus.Idle:
                        status = Strings.CAP_JOB_STATUS_RUNNING;
                        break;
                    case JobDisplayStatus.RunningPrio:
                        status = Strings.CAP_JOB_STATUS_RUNNING;
                        break;
                    case JobDisplayStatus.IdlePrio:
                        status = Strings.CAP_JOB_STATUS_WATCHED;
                        break;
                    case JobDisplayStatus.IdleList:
                        status = Strings.CAP_JOB_STATUS_WATCHED;
                        break;
                    default:
                        status = Strings.CAP_JOB_STATUS_STOPPED;
                        break;
                }

                if(job.IsAutoModeJob)
                {
                    status += " (" + Strings.NAME_AUTO_MODE + ")";
                }

                text += string.Format(Strings.CAP_JOB_STATUS, job.Name, status) + Environment.NewLine;
            }

            // The error text and the stored progress each get their own section, and only when
            // non-empty.
            if(!string.IsNullOrEmpty(message))
            {
                text += Environment.NewLine + Strings.CAP_ERROR + ":" + Environment.NewLine + message + Environment.NewLine;
            }
            if(!string.IsNullOrEmpty(settings.progress))
            {
                text += Environment.NewLine + Strings.CAP_PROGRESS + ":" + settings.progress;
            }


            GeneralInfo = text;
        }

        /// <summary>
        /// Unlike Description, this always includes name, e-mail, phone and company, even when they
        /// are empty. The customer number goes on the company line.
        /// </summary>
        public string FullDescription
        {
            get
            {
                return Name + " " + Email + " " + Phone + Environment.NewLine + Company + (!String.IsNullOrEmpty(Customer) ? " Customer#: " + Customer : "") + Environment.NewLine + Message + Environment.NewLine + Environment.NewLine + GeneralInfo;
            }
        }
        public PdfCompressorParameters Param { get { return Engine.Settings; } }

        /// <summary>
        /// Returns null when there is no engine, and LogFileBackup then also returns null instead
        /// of building a path.
        /// </summary>
        public string LogFile
        {
            get
            {
                if(Engine == null)
                { return null; }
                return Engine.Settings.logfile;
            }
        }

        public string LogFileBackup
        {
            get
            {
                if(LogFile == null)
                { return null; }

                return LogFile + ".bak";
            }
        }
    }

    #endregion
}
