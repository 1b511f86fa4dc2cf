namespace Evviria.PdfCompressor
{
    /// <summary>
    /// Status returned by every native call; the values are the engine's, so members must not be
    /// renumbered.
    /// </summary>
    public enum StatusCode
    {
        status_success = 0,
        status_unknown_error = 1,
        status_library_already_initialized = 2,
        status_library_not_initialized = 3,
        status_invalid_param = 4,
        status_invalid_handle = 5,
        status_internal_error = 6,
        status_invalid_operation = 10,
        status_busy = 11,
        status_not_found = 12,
        status_license_expired = 13,
        status_open_file_error = 14,
    }

    /// <summary>
    /// Processing step that the engine reports to the progress callback.
    /// </summary>
    public enum ProcessStep
    {
        step_unknown = 0,
        step_ocring = 1,
    }

    /// <summary>
    /// Job state as the engine reports it; the javastate_* names are the ones the command-line
    /// tool uses for the same values.
    /// </summary>
    public enum JobState
    {
        Unknown = 0,
        Finished = 2,
        Aborted = 3,
        Failed = 4,
        javastate_succeeded = Finished,
        javastate_failed = Failed,
    }

    /// <summary>
    /// License state of the engine.
    /// </summary>
    public enum LicenseState
    {
        trusted = 0,
        expired = 1,
        depleted = 2,
    }
}
