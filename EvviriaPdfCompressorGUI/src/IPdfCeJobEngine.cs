using System.Threading;

using Evviria.SolneLin;
using Evviria.PdfCompressor.GUI.Services;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfcUtils;

namespace Evviria.PdfCompressor.GUI
{
  /// <summary>
  /// Represents information about updates in job progress.
  /// </summary>
  /// <param name="progressEventArgs">Details of the update.</param>
  public delegate void JobProgressChangedHandler(JobProgressEventArgs progressEventArgs);

  /// <summary>
  /// Method declaration used for several events associated with job updating.
  /// </summary>
  public delegate void JobListReloadHandler();

  /// <summary>
  /// Method declaration used for several events associated with license handling.
  /// </summary>
  public delegate void LicenseUpdateHandler();

  /// <summary>
  /// Method declaration used for several events associated with priority order change.
  /// </summary>
  /// <param name="newPriorityOrder">New value for priority order.</param>
  public delegate void PriorityOrderChangedHandler(bool newPriorityOrder);

  /// <summary>
  /// Method declaration used for event associated with sending a test email.
  /// </summary>
  public delegate void TestEmailSentHandler();

  /// <summary>
  /// Method declaration used for event associated with update of job status.
  /// </summary>
  public delegate void UpdateJobStatusHandler();

  /// <summary>
  /// Method declaration used for event associated with update of license status.
  /// </summary>
  public delegate void UpdateLicenseStatusHandler();

  /// <summary>
  /// Contract between the console forms and the engine that owns the job list, license state and
  /// the link to the background service.
  /// </summary>
  public interface IPdfCeJobEngine
  {

    // Events declaration
    event JobProgressChangedHandler   JobProgressChanged;                                        // Fired when progress status changed
    /// <summary>
    /// Raised around a reload of the job list so listeners can suspend and then refresh views bound
    /// to the collection.
    /// </summary>
    event JobListReloadHandler        JobListReloading;
    event JobListReloadHandler        JobListReloaded;
    event LicenseUpdateHandler        LicenseActivated;                                          // Fired when a new license is activated
    event LicenseUpdateHandler        LicenseUpdated;                                            // Fired when the used license gets updated
    /// <summary>
    /// Carries the new value of PriorityOrder, so handlers need not read the property back.
    /// </summary>
    event PriorityOrderChangedHandler PriorityOrderChanged;
    /// <summary>
    /// Raised when job states are about to be refreshed, for example from the internal timer.
    /// </summary>
    event UpdateJobStatusHandler      UpdatingJobStatus;
    event UpdateLicenseStatusHandler  UpdatingLicenseStatus;
    event TestEmailSentHandler        TestEmailSent;


    /// <summary>
    /// Shared by all jobs, so a change here affects every job rather than one.
    /// </summary>
    PdfCompressorParameters Settings { get; set; }                                               // General settings that apply to all PDF compressor jobs
    InstallerParameters     InstallerInfo { get; }                                               // Versioning information about the installed PDF compressor
    bool PriorityOrder { get; set; }                                                             // Priority order of service stored in the registry
    LocalProxy LicenseProxy { get; }                                                             // Local proxy object for license request
    LicenseHandler CvLicense { get; set; }
    IJobManager JobManager { get; }
    IHostLicenseService HostLicenseApi { get; }                                                  // API for Web Offline External Activation

    /// <summary>
    /// Supplies the manager that the JobManager property returns, so it is expected to be called
    /// before job operations that rely on it.
    /// </summary>
    void Initialize(IJobManager jobManager);
    /// <summary>
    /// The interval is passed as an int, in the unit the timer implementation uses.
    /// </summary>
    void StartTimer(int interval);                                                               // Starts internal timer events which update job lists and license info
    void StopTimer();                                                                            // Stops internal timer events

    // License handling
    bool IsLicenseAlertModalOpen { get; set; }                                                   // Is license alert already open as a modal dialog?
    void EmailAlert();                                                                           // Sends license alert via email
    void RequestLicenseWithSerial(string fileName, string serial);                               // Requests a new license by providing a serial number
    /// <summary>
    /// When an event is passed, it serves as a signal that the license request file has been
    /// written; null means no caller waits on it.
    /// </summary>
    void RequestLicense(string fileName, AutoResetEvent writtenevent = null);                    // Requests a new license from license manager
    void RegisterLicense(string fileName);                                                       // Registers a new serial number in Maestro UI
    /// <summary>
    /// Takes the serial as well as the file name, like RequestLicenseWithSerial, and sends the
    /// request as a command.
    /// </summary>
    void SendRequestLicenseCommand(string fileName, string serialNumber);
    System.Threading.Tasks.Task DeactivateLicenseAsync();                                        // Deactivates the license

    // Job list operations with registry access
    void LoadJobsFromRegistry();                                                                 // Accesses the HKLM registry to read the job list that also includes results from Maestro Service
    /// <summary>
    /// With forceUpdate set, states are read even when the service is not running, for example to
    /// show a final state.
    /// </summary>
    void UpdateJobStatesFromRegistry(bool forceUpdate);                                          // Update job status from registry if Maestro Service is running or if forced
    /// <summary>
    /// The bool result tells the caller whether the job was stored.
    /// </summary>
    bool SaveJobToRegistry(JobData jobData);                                                     // Stores a specific job stored in the custom JobData object in the job list of the registry

    /// <summary>
    /// The job exists only in memory until it is saved to the registry.
    /// </summary>
    void CreateNewJob(int index, string inputPath);                                              // Just creates a new JobData object in the current jobs collection and invokes the job properties dialog for it
    /// <summary>
    /// Used to put a job back at its old index when editing is cancelled, without writing to the
    /// registry.
    /// </summary>
    void InsertJob(int index, JobData job);                                                      // Inserts an existing job in its currently collection. This is only used for the 'cancel' function in job properties.
    void UpdateJobData(JobData newJobData);                                                      // Updates JobData in the currently collection without involving the registry or any more information
    /// <summary>
    /// oldIndex is the position before the move, so the registry entry can be found and shifted.
    /// </summary>
    void MoveJobInRegistry(JobData jobData, int oldIndex);                                       // Sets a new position for a job in the job list of the registry
    void DeleteJobFromRegistry(JobData jobData);                                                 // Removes a specific job in the job list of the registry
    void ClearAllJobsFromRegistry();                                                             // Deletes all jobs in the job list of the registry

    // Timer control
    void SwitchAutoModeStatus(bool autoModeActive);

    // Direct job control
    void StartJob(JobData jobData);
    /// <summary>
    /// With forceInstantAbort set, the job is stopped at once rather than being allowed to finish
    /// its current work.
    /// </summary>
    void StopJob(JobData jobData, bool forceInstantAbort);

    // Language
    void UpdateLanguageFlag();
    /// <summary>
    /// LanguageUpdated reports the flag that UpdateLanguageFlag sets and ResetLanguageFlag clears,
    /// so reset it once the change is handled.
    /// </summary>
    void ResetLanguageFlag();
    bool LanguageUpdated();          // Check if app language is changed by user in Options form

    // Informational
    bool IsServiceRunning { get; }
    /// <summary>
    /// Refreshes IsServiceRunning as a side effect; reading the property alone does not re-check.
    /// </summary>
    bool CheckServiceRunning();                                                                  // Checks if the service is running and also sets the IsServiceRunning flag
    /// <summary>
    /// The command is a plain int, so sender and service must agree on its values.
    /// </summary>
    bool SendServiceCommand(int command);                                                        // Sends a custom command to MaestroService
    bool AreJobsRunning();
    void UpdateTitle(); // UpdateTitle from the current license state


  }
}
