using System.Collections.Generic;
using System.IO;

namespace Evviria.PdfCompressor.GUI.Utils
{
  /// <summary>
  /// Describes components that manage a job list and internal job states.
  /// </summary>
  public interface IJobManager
  {
    /// <summary>
    /// Takes a list so that several jobs can be added in a single call.
    /// </summary>
    void AppendJobs(IList<JobData> jobs);
    void StartJob(JobIdentifier jobId);
    void StartJobs(IList<JobIdentifier> jobIDs);
    void StopJob(JobIdentifier jobId);
    void StopAllJobs();
    /// <summary>
    /// Writes to a stream the caller supplies; opening and closing it are left to the caller.
    /// </summary>
    void ExportJobs(Stream stream);
  }
}
