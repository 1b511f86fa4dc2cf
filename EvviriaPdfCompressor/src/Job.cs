/*
 * Wraps one native job identified by JobId. A constructor creates the job, optionally from a
 * caller's JobConfig, and wraps the job's own configuration handle in a non-owning JobConfig. Run
 * and Begin start the job with an optional progress callback, the state and result methods query
 * it by id, and Dispose releases it and zeroes the id.
 */
using System;

namespace Evviria.PdfCompressor
{
    public class Job : ApiObject, IDisposable
    {
        ProgressCallBack _callback = null;
        bool _disposed = false;

        public JobConfig JobConfig { get; private set; }

        public UInt32 JobId { get; private set; }

        public Job()
        {
            JobId = ApiNative.CreateJobId();
            IntPtr handle = ApiNative.GetJobConfigHandle(JobId);
            JobConfig = new JobConfig(handle);
        }

        public Job(JobConfig config)
        {
            if (config.IsDisposed)
            {
                throw new ObjectDisposedException(config.ToString());
            }
            // The caller's config supplies the settings but stays owned by the caller; the
            // JobConfig property instead wraps the handle the job reports.
            JobId = ApiNative.CreateJobId(config.Handle);

            IntPtr handle = ApiNative.GetJobConfigHandle(JobId);
            JobConfig = new JobConfig(handle);
        }

        ~Job()
        {
            Dispose(false);
        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_disposed == false)
            {
                try
                {
                    // Failures are swallowed so that disposal, including disposal from the
                    // finalizer, always completes and marks the job disposed.
                    ApiNative.ReleaseJob(JobId);
                }
                catch
                {
                }
                // ReleaseJob freed the config's handle too; its JobConfig refuses later calls. It is
                // null when the constructor failed before creating it.
                JobConfig?.Dispose();
                JobId = 0;
                _disposed = true;
                SetDisposed();
            }
        }

        public bool IsDisposed
        {
            get { return _disposed; }
        }

        public void Run(ProgressCallBack callBack = null)
        {
            _callback = callBack;
            try
            {
                ApiNative.RunJob(JobId, callBack);
            }
            finally
            {
                // Once RunJob returns or throws, the callback is no longer stored.
                _callback = null;
            }
        }

        public void Begin(ProgressCallBack callBack = null)
        {
            // The delegate stays referenced from this Job after BeginJob returns; a delegate used
            // as a native callback must stay reachable for as long as native code can call it.
            _callback = callBack;
            ApiNative.BeginJob(JobId, callBack);
        }

        public void Abort()
        {
            ApiNative.AbortJob(JobId);
        }

        public bool IsFinished()
        {
            JobState state = GetJobState();

            // Finished, Aborted and Failed count as terminal; any other state, including Unknown,
            // means the job is not finished.
            return (state == JobState.Finished
                || state == JobState.Aborted
                || state == JobState.Failed);
        }

        public JobState GetJobState()
        {
            JobState jobState = JobState.Unknown;
            int jobStateVal = ApiNative.GetJobState(JobId);
            // An int with no matching JobState member falls back to Unknown rather than being cast
            // into an unnamed enum value.
            if (Enum.IsDefined(typeof(JobState), jobStateVal))
            {
                jobState = (JobState)jobStateVal;
            }

            return jobState;
        }

        public static string JobStateToString(JobState jobstate)
        {
            return ApiNative.GetJobStateString((int)jobstate);
        }

        public string GetErrorMessage()
        {
            return ApiNative.GetJobErrorMessage(JobId);
        }

        public string[] GetOutputFiles()
        {
            return ApiNative.GetJobOutputFiles(JobId);
        }
    }
}
