namespace Evviria.PdfCompressor.GUI
{
    /// <summary>
    /// Commands the service leaves for the GUI in the settings value "cmd" (with "cmdTimestamp").
    /// The values are the PDF_CMD_* constants of <see cref="JobProperties"/>.
    /// </summary>
    public enum HostControlCommand
    {
        None = JobProperties.PDF_CMD_NONE,
        /// <summary>The service (re)started or the GUI saw it down: reload the settings.</summary>
        Initialize = JobProperties.PDF_CMD_STAT_UPDATE,
        LicenseStatusChanged = JobProperties.PDF_CMD_LIC_INFO,
        ErrorCheck = JobProperties.PDF_CMD_ERROR_CHECK,
        Progress = JobProperties.PDF_CMD_PROGRESS,
        TestEmailSent = JobProperties.PDF_CMD_EMAIL_CHECK,
        /// <summary>The service found no valid licence.</summary>
        InvalidLicense = 7
    }

    /// <summary>Commands the service leaves in the settings value "cmd2" (with "cmd2Timestamp").</summary>
    public enum HostControlCommand2
    {
        None = JobProperties.PDF_CMD_NONE,
        ReloadJobList = JobProperties.PDF_CMD_RELOAD_LIST
    }
}
