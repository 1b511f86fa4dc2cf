/*
 * Keeps a list of PDF compression jobs ordered by each job's Index and raises events when jobs are
 * inserted, removed, edited, moved or change display status. Every creation path (CreateNewJob,
 * CloneJob, Add, InsertJob) sets the job's Index first and then goes through Insert, which places
 * the job by that Index and renumbers every entry to its list position. New jobs copy their
 * settings from the static DefaultJobData, which the static constructor fills with factory
 * defaults and callers can replace later. The status overloads turn either a given
 * JobDisplayStatus or numeric engine and service codes into a display status and report real
 * changes through JobStatusChanged.
 */
using Evviria.PdfCompressor.GUI.Resources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Evviria.PdfCompressor.GUI
{
    public class JobEntryList : List<JobData>
    {
        public delegate void JobInsertedHandler(object sender, JobData jobData);
        public delegate void JobChangedHandler(object sender, JobData jobData);
        public delegate void JobRemovingHandler(object sender, JobData jobData);

        public class JobMovedEventArgs
        {
            public JobData JobData { get; set; }
            public int OldIndex { get; set; }
        }

        public class StatusChangedEventArgs
        {
            public JobData JobData { get; set; }
            public JobDisplayStatus OldDisplayStatus { get; set; }
        }

        public delegate void JobMovedHandler(object sender, JobMovedEventArgs args);
        public delegate void JobStatusChangedHandler(object sender, StatusChangedEventArgs jobData);

        public event JobInsertedHandler JobInserted;
        public event JobChangedHandler JobChanged;
        public event JobRemovingHandler JobRemoving;
        public event JobMovedHandler JobMoved;
        public event JobStatusChangedHandler JobStatusChanged;

        public const int DEFAULT_JOB_INDEX = -1;

        /// <summary>
        /// Static and shared by every JobEntryList, so replacing it through SetDefaultJobData on
        /// any instance changes the template for all lists.
        /// </summary>
        public static JobData DefaultJobData { get; private set; }

        public static bool IsDefaultJob(JobData jobData)
        {
            // Both ids are cast to Identifier before comparing, so the check goes through
            // Identifier's equality rather than JobIdentifier's.
            return (Identifier)(jobData.JobId) == (Identifier)JobProperties.DEFAULT_ENTRY_ID;
        }

        public static JobData CreateFactoryDefaults()
        {
            JobProperties defaultProps = new JobProperties();
            JobData returnData = new JobData(JobProperties.DEFAULT_ENTRY_ID, DEFAULT_JOB_INDEX, defaultProps);
            returnData.Name = JobProperties.DEFAULT_ENTRY_NAME;
            return returnData;
        }

        public static void UpdateDefaultJobData(JobData newJobData)
        {
            // Only the Properties of the shared default object are replaced; its id, name and
            // index stay as set by CreateFactoryDefaults.
            DefaultJobData.Properties = newJobData.Properties;
        }

        static JobEntryList()
        {
            DefaultJobData = CreateFactoryDefaults();
        }

        public void SetDefaultJobData(JobData defaultData)
        {
            JobEntryList.DefaultJobData = defaultData;
        }

        public JobData GetFirstJobOfType(int jobType)
        {
            // Returns null when no job has that type; LastOrDefault below behaves the same way.
            return this.Where(j => j.Properties.jobType == jobType).FirstOrDefault();
        }

        public JobData GetLastJobOfType(int jobType)
        {
            return this.Where(j => j.Properties.jobType == jobType).LastOrDefault();
        }

        public int CountOfType(int jobType)
        {
            return this.Where(j => j.Properties.jobType == jobType).Count();
        }

        public JobData CreateNewJob(int selectedIndex, string inputPath, bool UsePathAsName = false)
        {
            int num = 1;
            string jobName;
            // Without UsePathAsName the name is FMT_NEW_JOB_NAME filled with 1, 2, 3… and the
            // first number not already used by a job name wins.
            if (!UsePathAsName)
            {
                do
                {
                    jobName = String.Format(Strings.FMT_NEW_JOB_NAME, num++);
                }
                while (FindJob(jobName) != null);
            }
            else
            {
                // Takes the text after the last backslash, so "C:\docs\scan.pdf" becomes
                // "scan.pdf" and a path ending in a backslash gives an empty name.
                string[] splitByLash = inputPath.Split('\\');
                jobName = splitByLash[splitByLash.Length - 1];
            }

            JobData newJob = new JobData(JobEntryList.DefaultJobData, new JobIdentifier(Guid.NewGuid(), jobName));
            newJob.Name = jobName;
            // With a selected position the job gets that Index, and Insert then puts it after the
            // job that currently holds the same Index.
            if (selectedIndex != JobEntryList.DEFAULT_JOB_INDEX)
                newJob.Index = selectedIndex; //insert at the same position as the currently selected job
            else
                newJob.Index = this.Count;

            if (!string.IsNullOrEmpty(inputPath))
            {
                newJob.Properties.pathIn = inputPath;
                // isDir is only set when a path is given, so an empty path leaves the directory
                // flag as copied from the default job.
                newJob.Properties.isDir = Directory.Exists(inputPath);
            }

            newJob.DisplayStatus = JobDisplayStatus.New;
            Insert(newJob);

            return newJob;
        }

        public JobData CloneJob(JobData jobData)
        {
            string jobName = String.Format(Strings.FMT_JOB_CLONE, jobData.Name);

            JobData newJob = new JobData(jobData, new JobIdentifier(Guid.NewGuid(), jobName));
            // The clone takes the source's Index, so Insert places it right after the source job.
            newJob.Index = jobData.Index;
            newJob.DisplayStatus = JobDisplayStatus.New;
            Insert(newJob);
            return newJob;
        }

        public JobData FindJob(JobIdentifier jobEntryId)
        {
            return this.Find(j => (Identifier)(j.JobId) == (Identifier)jobEntryId);
        }

        public JobData FindJob(string jobName)
        {
            return this.Find(j => j.Name == jobName);
        }

        public new void Add(JobData jobData)
        {
            // Setting Index to Count makes Insert append at the end; this hides List.Add only when
            // called through a JobEntryList reference.
            jobData.Index = Count;
            Insert(jobData);
        }

        public void InsertJob(int selectedIndex, JobData newJob, string jobName)
        {
            int num = 1;
            string tmpName = jobName;
            // Adds a numeric suffix until the name is free: "Report", then "Report 1", "Report 2"
            // and so on.
            while (FindJob(tmpName) != null)
            {
                tmpName = String.Format("{0} {1}", jobName, num++);
            }

            newJob.Name = tmpName;

            if (selectedIndex != JobEntryList.DEFAULT_JOB_INDEX)
                newJob.Index = selectedIndex; //insert at the same position as the currently selected job
            else
                newJob.Index = Count;

            Insert(newJob);
        }

        /// <summary>
        /// Appends directly through the base list, so no renumbering happens and no JobInserted
        /// event is raised.
        /// </summary>
        public void InsertItem(JobData jobData)
        {
            jobData.Index = Count;
            base.Add(jobData);
        }

        public void Insert(JobData jobData)
        {
            Insert(jobData, true);
        }

        public void Insert(JobData jobData, bool update)
        {
            int index = jobData.Index;
            // A negative Index such as DEFAULT_JOB_INDEX appends at the end.
            if (index < 0)
                index = Count;
            else
            {
                //insert so that list is always sorted by index
                index = 0;
                // Scans past every entry whose Index is less than or equal to the new one. With
                // indices 0,1,2 and a new job at 1 the scan stops at position 2, so the new job
                // follows the old job at index 1.
                for (; index < Count && this[index].Index <= jobData.Index; ++index) ;
            }
            base.Insert(index, jobData);
            if (update)
                UpdateJobIndices();
            OnJobInserted(jobData);
        }

        protected void OnJobInserted(JobData jobData)
        {
            if (JobInserted != null)
            {
                JobInserted(this, jobData);
            }
        }

        public new void Remove(JobData jobData)
        {
            // JobRemoving fires before removal so handlers can still find the job in the list;
            // indices are compacted afterwards.
            OnJobRemoving(jobData);
            base.Remove(jobData);
            UpdateJobIndices();
        }

        public void RemoveAll()
        {
            // Clear bypasses Remove, so no JobRemoving events are raised for the cleared jobs.
            this.Clear();
        }

        private void OnJobRemoving(JobData jobData)
        {
            if (JobRemoving != null)
            {
                JobRemoving(this, jobData);
            }
        }

        public void UpdateJobData(JobData selectedJobData, JobData newJobData)
        {
            selectedJobData.Name = newJobData.Name;
            // The Properties reference is taken from newJobData, not copied member by member.
            selectedJobData.Properties = newJobData.Properties;
            OnJobChanged(selectedJobData);
        }

        private void OnJobChanged(JobData jobData)
        {
            if (JobChanged != null)
            {
                JobChanged(this, jobData);
            }
        }

        public void MoveUp(JobData jobData)
        {
            int index = IndexOf(jobData);
            // Already first, so nothing moves and no event is raised.
            if (index == 0)
                return;
            int newIndex = index - 1;
            //we can only move between items of same type
            for (; newIndex > 0 && this[newIndex].Properties.jobType != jobData.Properties.jobType; --newIndex)
                ;
            base.Remove(jobData);
            // newIndex is lower than the old position, so removing first does not shift it, and
            // the job ends up before the job found by the scan.
            base.Insert(newIndex, jobData);
            UpdateJobIndices();
            OnJobMoved(jobData, index);
        }

        public void MoveDown(JobData jobData)
        {
            int index = IndexOf(jobData);
            if (index >= Count - 1)
                return;
            int newIndex = index + 1;
            //we can only move between items of same type
            for (; newIndex < Count - 1 && this[newIndex].Properties.jobType != jobData.Properties.jobType; ++newIndex)
                ;
            base.Remove(jobData);
            // Removing first shifts later jobs down by one, so inserting at newIndex places the
            // job after the job found by the scan; A,B,A becomes B,A,A.
            base.Insert(newIndex, jobData);
            UpdateJobIndices();
            OnJobMoved(jobData, index);
        }

        private void OnJobMoved(JobData jobData, int oldIndex)
        {
            JobMovedEventArgs args = new JobMovedEventArgs();
            args.JobData = jobData;
            // OldIndex is the list position before the move, not the job's new Index.
            args.OldIndex = oldIndex;

            if (JobMoved != null)
                JobMoved(this, args);
        }

        internal void UpdateJobIndices()
        {
            for (int i = 0; i < Count; ++i)
            {
                this[i].Index = i;
            }
        }

        public void UpdateJobStatus(JobData jobData, JobDisplayStatus displayStatus, bool forceUpdate)
        {
            int index = IndexOf(jobData);
            // Unless forced, a job not in the list or already in the requested status is left
            // alone and no event fires; a forced update always sets the status and raises the
            // event.
            if (!forceUpdate)
            {
                if (index < 0 || jobData.DisplayStatus == displayStatus)
                {
                    return;
                }
            }

            JobDisplayStatus oldDisplayStatus = jobData.DisplayStatus;
            jobData.DisplayStatus = displayStatus;

            OnJobStatusChanged(jobData, oldDisplayStatus);
        }

        /// <summary>
        /// Update the status of the engine owned by the jobData
        /// </summary>
        /// <param name="jobData">JobData of the job whose status is affected by the change</param>
        /// <param name="newStatus">The job status. +1 means one running before (started), this means 
        /// it can be either queued or not completed yet (for single file).</param>
        /// <param name="newSrvStat">The service status, busy or free</param>
        /// <param name="forceUpdate">Make sure some events raised when status changes forcibly</param>
        /// <param name="maxPriority">max priority among all jobs. </param>
        public void UpdateJobStatus(JobData jobData, int newStatus, int newSrvStat, bool forceUpdate, int maxPriority)
        {
            if (jobData == null || jobData.Engine == null || jobData.Engine.Settings == null)
            {
                return;
            }
            PdfCompressorParameters settings = jobData.Engine.Settings;

            JobDisplayStatus oldDisplayStatus = jobData.DisplayStatus;
            // Stopped is the fallback when none of the cases below applies, including service
            // codes 4 and any value outside the switch.
            jobData.DisplayStatus = JobDisplayStatus.Stopped;
            if (jobData.Engine == null || !jobData.Engine.IsServiceRunning)
            {
                jobData.DisplayStatus = JobDisplayStatus.NoService;
            }
            else if (newStatus == 0)
            {
                // the startup task
                jobData.DisplayStatus = newSrvStat == 0 ? JobDisplayStatus.Ready : JobDisplayStatus.Waiting;
            }
            else // other tasks
            {
                // isAuto holds when processOrder is 0 or autoModeStatus is nonzero; only in that
                // case are codes 1 and 5 mapped without looking at priority.
                bool isAuto = settings.processOrder == 0 || settings.autoModeStatus != 0;  // running or on demand

                switch (newSrvStat)
                {
                case 0:
                    jobData.DisplayStatus = JobDisplayStatus.Starting;
                    break;
                case 1:
                    if (isAuto)
                        jobData.DisplayStatus = JobDisplayStatus.Running; // IdleList reflects the actual idle state while Running doesn't
                    else
                        jobData.DisplayStatus = jobData.Properties.priority < maxPriority ?
                            JobDisplayStatus.Idle : JobDisplayStatus.StoppingOnDemand; // we want to reflect servers are busy which is showed in the tasks list, not here
                    break;
                case 2:
                    jobData.DisplayStatus = JobDisplayStatus.Working;
                    break;
                case 3:
                    jobData.DisplayStatus = JobDisplayStatus.Stopping;
                    break;
                case 5:
                    if (isAuto)
                        jobData.DisplayStatus = JobDisplayStatus.IdleList;
                    else
                        jobData.DisplayStatus = jobData.Properties.priority < maxPriority ?
                            JobDisplayStatus.IdleList : JobDisplayStatus.IdleListOnDemand; // we want to reflect servers are busy which is showed in the tasks list, not here
                    break;
                default:
                    break;
                }
            }

            // The event fires only when the computed status differs from the old one.
            if (jobData.DisplayStatus != oldDisplayStatus)
            {
                StatusChangedEventArgs args = new StatusChangedEventArgs();
                args.JobData = jobData;
                args.OldDisplayStatus = oldDisplayStatus;

                if (JobStatusChanged != null)
                    JobStatusChanged(this, args);
            }
        }

        private void OnJobStatusChanged(JobData jobData, JobDisplayStatus oldDisplayStatus)
        {
            StatusChangedEventArgs args = new StatusChangedEventArgs();
            args.JobData = jobData;
            args.OldDisplayStatus = oldDisplayStatus;

            if (JobStatusChanged != null)
                JobStatusChanged(this, args);
        }
    }
}
