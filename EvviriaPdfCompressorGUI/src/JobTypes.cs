namespace Evviria.PdfCompressor.GUI
{
    /// <summary>Kinds of job (job value jobType) that the service creates in automatic mode.</summary>
    public static class JobTypes
    {
        public const int autoModeJob = JobProperties.PDF_JOBTYPE_API;
        public const int joblistAutoModeJob = JobProperties.PDF_JOBTYPE_JOBLIST;
    }

    /// <summary>Kinds of job (job value jobType).</summary>
    public static class JobType
    {
        public const int Manual = JobProperties.PDF_JOBTYPE_STD;
        public const int Api = JobProperties.PDF_JOBTYPE_API;
        public const int JobList = JobProperties.PDF_JOBTYPE_JOBLIST;
    }
}
