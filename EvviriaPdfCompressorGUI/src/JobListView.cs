/*
 * Shows a list of PDF compression jobs as rows in a Windows Forms list view and keeps those rows
 * in step with job data pushed in by callers. Each row stores its JobData in Tag.
 * UpdateListViewItem fills the columns from the job's properties, and UpdateListViewItemStatus
 * then turns the job's display state and the engine's service state into a status icon and
 * caption. During a reload, BeginReload marks every row as a removal candidate, UpdateJobListView
 * and InsertIntoJobListView clear that mark on the rows they refresh, and EndReload deletes
 * whatever is still marked. BeginLoadList and EndLoadList bracket an import so rows are not
 * scrolled into view one by one. Initialize must supply the engine before any row is filled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using Evviria.Common.Utilities.UI;

using Evviria.PdfCompressor.GUI.Resources;

using Strings = Evviria.PdfCompressor.GUI.Resources.Strings;

namespace Evviria.PdfCompressor.GUI
{
    /// <summary>
    /// Implementation of the GUI element to hold the pdfCompressor jobs.   
    /// </summary>
    public class JobListView : ListView
    {
        /// <summary>
        /// Jobs that are checked after a reload.
        /// </summary>
        private List<ListViewItem> _jobListViewBufferedItems;

        /// <summary>
        /// Row most recently inserted or refreshed by InsertIntoJobListView; EndLoadList scrolls to
        /// it once an import finishes and then forgets it.
        /// </summary>
        private ListViewItem _lastListViewItem;

        /// <summary>
        /// True only between BeginLoadList and EndLoadList; while set, InsertIntoJobListView skips
        /// scrolling each new row into view.
        /// </summary>
        private bool _isImportingJobList = false;

        /// <summary>
        /// Set by Initialize and read by UpdateListViewItem (priority-order setting) and
        /// UpdateListViewItemStatus (service state), so Initialize has to run before either is
        /// reached.
        /// </summary>
        private IPdfCeJobEngine Engine
        {
            get;
            set;
        }

        /// <summary>
        /// Taken by the public update methods and again inside UpdateListViewItemStatus; this
        /// nesting works because Monitor locks are reentrant on the same thread. BeginReload,
        /// EndReload and the selection methods do not take it.
        /// </summary>
        private object _listViewLock = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="JobListView"/> class.
        /// </summary>
        public JobListView()
        {
            _jobListViewBufferedItems = new List<ListViewItem>();

            // Paints only in WM_PAINT through an off-screen buffer; this works together with
            // OnNotifyMessage below.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void Initialize (IPdfCeJobEngine engine)
        {
            this.Engine = engine;
        }

        /// <summary>
        /// Prepare for job list reload  
        /// </summary>
        public void BeginReload()
        {
            // Cleared first so that candidates left over from an earlier reload without a matching
            // EndReload are not carried into this one.
            _jobListViewBufferedItems.Clear();

            // The item collection is a non-generic list, so it is copied into a typed array before
            // AddRange can take it.
            ListViewItem[] descItems = new ListViewItem[this.Items.Count];
            this.Items.CopyTo(descItems, 0);

            _jobListViewBufferedItems.AddRange(descItems);
        }

        /// <summary>
        /// Remove all buffered items
        /// </summary>
        public void EndReload()
        {
            // With an empty buffer, either the list was empty at BeginReload or every row was
            // refreshed, so nothing is removed and the selection is left alone.
            if (_jobListViewBufferedItems.Count > 0)
            {
                int lastSelectedIndex = -1;
                this.BeginUpdate();

                foreach (ListViewItem lvi in _jobListViewBufferedItems)
                {
                    if (lvi.Selected == true)
                    {
                        // Each index is read just before its row is removed, so it reflects the
                        // shifts caused by earlier removals. For example, with rows 0–4, rows 1
                        // and 3 buffered and row 3 selected, removing row 1 first makes the
                        // selected row index 2, and that is the value recorded.
                        lastSelectedIndex = lvi.Index;
                    }

                    this.Items.Remove(lvi);
                }

                // Selects the row that slid into the recorded position, clamped to the last row;
                // -1 means no buffered row was selected, so no selection is made.
                this.SetNextSelectedItem(lastSelectedIndex);
                this.EndUpdate();
                _jobListViewBufferedItems.Clear();
            }
        }

        /// <summary>
        /// Set the flag to indicate that this job list view is loading job list from storage
        /// </summary>
        public void BeginLoadList()
        {
            _isImportingJobList = true;
            _lastListViewItem = null;
        }

        /// <summary>
        /// Reset the flag to indicate job list load is done.
        /// </summary>
        public void EndLoadList()
        {
            _isImportingJobList = false;

            // The row may have been removed since it was inserted, for example by EndReload or by
            // the trimming in UpdateJobListView, so it is checked before scrolling.
            if (_lastListViewItem != null && this.Items.Contains (_lastListViewItem))
            {
                _lastListViewItem.EnsureVisible();
            }

            _lastListViewItem = null;
        }

        /// <summary>
        /// Update an existing list view item.
        /// </summary>
        /// <param name="jobData">job data.</param>
        /// <param name="updateView">Indicating whether to update view</param>
        public void UpdateItem(JobData jobData, bool updateView)
        {
            // The row is found by JobId, and GetListItemForJob also swaps its Tag to this jobData
            // instance, so the status below is computed from the new object. No row matching means
            // no change.
            lock (_listViewLock)
            {
                ListViewItem lvi = GetListItemForJob(jobData);
                if (lvi != null)
                {
                    this.BeginUpdate();

                    // With updateView false, only the status icon and caption are refreshed; the
                    // other columns keep their text.
                    if (updateView)
                    {
                        this.UpdateListViewItem(jobData, lvi);
                    }

                    this.UpdateListViewItemStatus(lvi);

                    this.EndUpdate();
                }
            }
        }


        /// <summary>
        /// Remove an item with specified jobData from this job list view 
        /// </summary>
        /// <param name="jobData">job data.</param>
        public void UpdateRemovedItem(JobData jobData)
        {
            // Declared outside the lock body so the index survives the row's removal and can be
            // used afterwards.
            int lastSelectedIndex = -1;
            lock (_listViewLock)
            {
                // The finally block guarantees EndUpdate and ResumeLayout run even if removal
                // throws, so the control is not left frozen.
                this.SuspendLayout();
                this.BeginUpdate();

                try
                {
                    bool lastWasSelected = false;
                    foreach (ListViewItem lvi in this.Items)
                    {
                        // Tag is compared by reference, not by JobId, so the caller must pass the
                        // exact instance the row holds, which is the last one stored through
                        // UpdateListViewItem or GetListItemForJob.
                        if (lvi.Tag == jobData)
                        {
                            lastWasSelected = lvi.Selected;
                            lastSelectedIndex = lvi.Index;

                            this.Items.Remove(lvi);
                            // Leaving the loop right after Remove means the enumeration does not
                            // go on over the changed collection; at most one row is removed.
                            break;
                        }
                    }

                    // The selection only moves when the removed row was selected. Removing
                    // selected row 2 of 5 selects the new row 2; removing selected row 2 of 3
                    // selects row 1 through the clamping in SetNextSelectedItem.
                    if (lastWasSelected)
                    {
                        this.SetNextSelectedItem(lastSelectedIndex);
                    }
                }
                finally
                {
                    this.EndUpdate();
                    this.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Update an item whose index changed due to a move operation.
        /// </summary>
        /// <param name="jobData">jobData</param>
        public void UpdateMovedItem(JobData jobData)
        {
            lock (_listViewLock)
            {
                // jobData.Index carries the job's new position; the row itself is found by JobId.
                ListViewItem lvi = GetListItemForJob(jobData);
                if (lvi == null)
                {
                    return;
                }

                this.BeginUpdate();
                bool lastWasSelected = lvi.Selected;

                this.Items.Remove(lvi);
                bool itemIsInserted = false;
                // Looks for any remaining row with a higher job index, which means the moved row
                // does not belong at the end. Every row's Tag must be a JobData here, or the cast
                // throws. Example: after removal the rows hold indexes 0, 1, 3 and 4 and the moved
                // job has 2; index 3 is larger, so the row is inserted at position 2.
                for (int i = 0; i < this.Items.Count; ++i)
                {
                    if (((JobData)Items[i].Tag).Index > jobData.Index)
                    {
                        // Inserts at jobData.Index rather than at i, so that index must be between
                        // 0 and the current row count, or Insert throws.
                        this.Items.Insert(jobData.Index, lvi);
                        itemIsInserted = true;
                        break;
                    }
                }

                // No row has a higher index, so the moved row goes last.
                if (!itemIsInserted)
                {
                    this.Items.Add(lvi);
                }

                this.UpdateListViewItemStatus(lvi);

                // Re-applies the selection to the moved row; SetSelectedItem also clears any other
                // selected row.
                if (lastWasSelected)
                {
                    this.SetSelectedItem(lvi);
                }

                lvi.EnsureVisible();
                this.EndUpdate();
            }
        }

        /// <summary>
        /// Update this job list view to show jobs from Service Engine.
        /// Jobs are managed via JobID in service
        /// </summary>
        /// <param name="jobs"></param>
        public void UpdateJobListView(IList<JobData> jobs)
        {
            // Matches rows to jobs by position. With 5 rows and 3 jobs, rows 0–2 are refilled and
            // rows 3–4 trimmed; with 2 rows and 4 jobs, 2 are refilled and 2 appended.
            lock (_listViewLock)
            {
                int i = 0;
                for (i = 0; i < this.Items.Count && i < jobs.Count; ++i)
                {
                    ListViewItem lvi = this.Items[i];
                    this.UpdateListViewItem(jobs[i], lvi);
                    this.UpdateListViewItemStatus(lvi);

                    // Takes the reused row off the reload buffer so EndReload keeps it.
                    this._jobListViewBufferedItems.Remove(lvi);
                }

                for (; i < jobs.Count; ++i)
                {
                    // Sixteen placeholder cells make sure sub-items 0–13 exist before
                    // UpdateListViewItem writes to them by index.
                    ListViewItem lvi = new ListViewItem(new string[]{"-", "-", "-", "-", "-", "-", "-", "-", "-", "-",
																				"-", "-", "-", "-", "-", "-"});
                    // The row is added before it is filled because UpdateListViewItemStatus sets
                    // the icon by lvi.Index, which is only valid once the row is in the list.
                    this.Items.Add(lvi);
                    this.UpdateListViewItem(jobs[i], lvi);
                    this.UpdateListViewItemStatus(lvi);
                }

                // After both loops i equals jobs.Count, so this removes rows from the end until
                // there is one row per job.
                while (this.Items.Count > i)
                {
                    this.Items.RemoveAt(this.Items.Count - 1);
                }
            }
        }

        /// <summary>
        /// Erase contents in this view.
        /// </summary>
        public void ClearJobListView()
        {
            lock (_listViewLock)
            {
                this.Items.Clear();
                _jobListViewBufferedItems.Clear();
            }
        }

        /// <summary>
        /// Insert a job item into this view.
        /// </summary>
        /// <param name="jobData">job data to be inserted into this view.</param>
        public void InsertIntoJobListView(JobData jobData)
        {
            lock (_listViewLock)
            {
                bool newItemAdded = false;
                // Rows are matched by RegistryKey with a case-sensitive, culture-aware comparison.
                // An existing match is refilled in place and keeps its position; the Index
                // clamping below applies only to new rows.
                ListViewItem lvi = this.GetListItemForJobRegistryKey(jobData.RegistryKey);
                if (lvi == null)
                {
                    lvi = new ListViewItem(new string[]{"-", "-", "-", "-", "-", "-", "-", "-", "-", "-",
															"-", "-", "-", "-", "-", "-"});
                    newItemAdded = true;

                    // The clamp is written back into jobData.Index. For example, -3 becomes 0, and
                    // 9 with 4 rows becomes 4, which appends the row.
                    if (jobData.Index < 0)
                    {
                        jobData.Index = 0;
                    }

                    if (jobData.Index >= this.Items.Count)
                    {
                        jobData.Index = this.Items.Count;
                    }

                    this.Items.Insert(jobData.Index, lvi);

                    // During an import the scrolling is left to EndLoadList, which scrolls only to
                    // the last row inserted.
                    if (!_isImportingJobList)
                    {
                        lvi.EnsureVisible();
                    }
                }

                this.UpdateListViewItem(jobData, lvi);
                this.UpdateListViewItemStatus(lvi);

                // Only a newly created row takes the selection; refreshing an existing row leaves
                // the current selection alone.
                if (newItemAdded)
                {
                    this.SetSelectedItem(lvi);
                }

                // Keeps the row through EndReload and records it for EndLoadList.
                this._jobListViewBufferedItems.Remove(lvi);
                this._lastListViewItem = lvi;
            }
        }

        /// <summary>
        /// Update an existing listview item from the given job data. 
        /// </summary>
        /// <param name="jobData">job data</param>
        /// <param name="lvi">corresponding listview item</param>
        private void UpdateListViewItem(JobData jobData, ListViewItem lvi)
        {
            JobProperties prop = jobData.Properties;

            if (prop.isDir)
            {
                // The image index comes from two flags: directory 0 or 1 and non-directory 2 or 3,
                // with the higher value when isHot is set. A hot non-directory job gets 3.
                lvi.ImageIndex = prop.isHot ? 1 : 0;
            }
            else
            {
                lvi.ImageIndex = prop.isHot ? 3 : 2;
            }

            lvi.SubItems[0].Text = jobData.Name;
            // Placeholder status text; every caller runs UpdateListViewItemStatus right after this
            // method, and that overwrites it.
            lvi.SubItems[1].Text = Strings.CAP_JOB_STATUS_STOPPED;

            int priority = prop.Priority;
            // The numeric priority is shown only when the engine settings use priority ordering;
            // otherwise the column shows "-".
            lvi.SubItems[2].Text = Engine.Settings.IsPriorityOrder ? priority.ToString() : "-";

            // For example, seconds 30 gives "30 s"; jobs that are not hot leave the column empty.
            lvi.SubItems[3].Text = prop.isHot ? String.Format("{0} s", prop.seconds) : String.Empty;
            lvi.SubItems[4].Text = prop.pathIn;
            // outNext takes precedence, so pathOut is shown only when outNext is false; an empty
            // pathOut shows "-".
            if (prop.outNext)
            {
                lvi.SubItems[5].Text = Strings.CAP_NEXT_TO_INPUT;
            }
            else
            {
                lvi.SubItems[5].Text = string.IsNullOrEmpty(prop.pathOut) ? "-" : prop.pathOut;
            }
            lvi.SubItems[6].Text = prop.GetOutputFormatString();
            // Falls back to "?" when the properties produce no output format text.
            if (string.IsNullOrEmpty(lvi.SubItems[6].Text))
            {
                lvi.SubItems[6].Text = "?";
            }

            // A modeIn value other than 0, 1 or 2 leaves column 7 unchanged, so it keeps its
            // previous text or the "-" placeholder.
            switch (prop.modeIn)
            {
                case 0:
                    lvi.SubItems[7].Text = Strings.CAP_KEEP;
                    break;
                case 1:
                    lvi.SubItems[7].Text = Strings.CAP_DELETE2;
                    break;
                case 2:
                    lvi.SubItems[7].Text = Strings.CAP_MOVE;
                    break;
            }

            lvi.SubItems[8].Text = (prop.moveOnErr) ? Strings.CAP_MOVE : Strings.CAP_KEEP;

            // Column 9 lists CAP_OCR, then CAP_BARCODES after a comma when both flags are set.
            // With only one flag set it shows that caption alone, and with neither it shows
            // nothing.
            string str = string.Empty;
            if (prop.optOcr)
            {
                str = Strings.CAP_OCR;
                if (prop.barcode)
                {
                    str += ", " + Strings.CAP_BARCODES;
                }
            }
            else
            {
                if (prop.barcode)
                {
                    str = Strings.CAP_BARCODES;
                }
            }

            lvi.SubItems[9].Text = str;
            lvi.SubItems[10].Text = prop.quality.ToString();
            lvi.SubItems[11].Text = prop.dpiMin.ToString();
            lvi.SubItems[12].Text = prop.dpiMax.ToString();
            lvi.SubItems[13].Text = prop.merge ? Strings.CAP_MERGE : string.Empty;

            // The Tag is written last. Status updates, JobId and RegistryKey lookups, and the
            // reference match in UpdateRemovedItem all read this value.
            lvi.Tag = jobData;
        }

        /// <summary>
        /// Update item's status based on its jobdata and update accordingly in list view.
        /// </summary>
        /// <param name="lvi">list view item</param>
        private void UpdateListViewItemStatus(ListViewItem lvi)
        {
            lock (_listViewLock)
            {
                // Rows without a JobData tag are left as they are.
                if (lvi == null || ((lvi.Tag is JobData) == false))
                {
                    return;
                }

                // Get status image id and descriptive text.
                JobData jd = (JobData)lvi.Tag;

                int imageIdForStatusIcon;
                string statusText;
                // When the service is not running, that state overrides every job's display
                // status.
                if (!Engine.IsServiceRunning)
                {
                    imageIdForStatusIcon = 6;
                    statusText = Strings.CAP_JOB_STATUS_NO_SERVICE;
                }
                else {
                    // Several states share captions. For example, Idle, RunningPrio and
                    // StoppingOnDemand all show CAP_JOB_STATUS_RUNNING, with image ids 10, 9 and
                    // 5.
                    switch (jd.DisplayStatus)
                    {
                        case JobDisplayStatus.Stopped:
                            imageIdForStatusIcon = 4;
                            statusText = Strings.CAP_JOB_STATUS_STOPPED;
                            break;

                        case JobDisplayStatus.Starting:
                            imageIdForStatusIcon = 9;
                            statusText = Strings.CAP_JOB_STATUS_STARTING;
                            break;

                        case JobDisplayStatus.Running:
                            imageIdForStatusIcon = 9;
                            statusText = Strings.CAP_JOB_STATUS_RUNNING;
                            break;

                        case JobDisplayStatus.Working:
                            imageIdForStatusIcon = 9;
                            statusText = Strings.CAP_JOB_STATUS_WORKING;
                            break;

                        case JobDisplayStatus.Stopping:
                            imageIdForStatusIcon = 10;
                            statusText = Strings.CAP_JOB_STATUS_STOPPING;
                            break;

                        case JobDisplayStatus.NoService:
                            imageIdForStatusIcon = 6;
                            statusText = Strings.CAP_JOB_STATUS_NO_SERVICE;
                            break;

                        case JobDisplayStatus.Idle:
                            imageIdForStatusIcon = 10;
                            statusText = Strings.CAP_JOB_STATUS_RUNNING;
                            break;

                        case JobDisplayStatus.RunningPrio:
                            imageIdForStatusIcon = 9;
                            statusText = Strings.CAP_JOB_STATUS_RUNNING;
                            break;

                        case JobDisplayStatus.IdlePrio:
                            imageIdForStatusIcon = 5;
                            statusText = Strings.CAP_JOB_STATUS_WATCHED;
                            break;

                        case JobDisplayStatus.IdleList:
                            imageIdForStatusIcon = 10;
                            statusText = Strings.CAP_JOB_STATUS_WATCHED;
                            break;

                        // Ready: not started, service at startup; Waiting: not started while
                        // the service still reports the job.
                        case JobDisplayStatus.Ready:
                        case JobDisplayStatus.Waiting:
                            imageIdForStatusIcon = 4;
                            statusText = Strings.CAP_JOB_STATUS_STOPPED;
                            break;

                        // On-demand jobs whose turn has not come wait like a watched job.
                        case JobDisplayStatus.StoppingOnDemand:
                            imageIdForStatusIcon = 5;
                            statusText = Strings.CAP_JOB_STATUS_RUNNING;
                            break;

                        case JobDisplayStatus.IdleListOnDemand:
                            imageIdForStatusIcon = 5;
                            statusText = Strings.CAP_JOB_STATUS_WATCHED;
                            break;

                        default:
                            // An unlisted value stops at the assertion in debug builds; in release
                            // builds it is shown as stopped.
                            Debug.Assert(false);
                            imageIdForStatusIcon = 4;
                            statusText = Strings.CAP_JOB_STATUS_STOPPED;
                            break;
                    }
                }

                // Passes the row's current index, column 1 and the chosen image id to
                // ListViewTweaker.SetIcon, so the row must already be in the list.
                ListViewTweaker.SetIcon(this, lvi.Index, 1, imageIdForStatusIcon);
                lvi.SubItems[1].Text = statusText;
            }
        }

        /// <summary>
        /// Reset all selected items in this list view. 
        /// </summary>
        /// <returns>The previously selected list view item.</returns>
        public ListViewItem ResetSelectedItems()
        {
            // Returns the first entry of SelectedItems, or null when nothing was selected; the
            // second loop clears any other selected rows.
            ListViewItem previouslySelectedItem = null;
            foreach (ListViewItem item in this.SelectedItems)
            {
                item.Selected = false;
                previouslySelectedItem = item;
                break;
            }

            foreach (ListViewItem item in this.SelectedItems)
            {
                item.Selected = false;
            }

            return previouslySelectedItem;
        }

        private void SetNextSelectedItem(int lastSelectedIndex)
        {
            // A negative index or an empty list selects nothing. An index past the end is clamped;
            // for example, 5 with 3 rows selects row 2.
            if (lastSelectedIndex >= 0 && this.Items.Count > 0)
            {
                lastSelectedIndex = (lastSelectedIndex >= this.Items.Count) ? this.Items.Count - 1 : lastSelectedIndex;
                this.SetSelectedItem(this.Items[lastSelectedIndex]);
            }
        }

        /// <summary>
        /// Clears selection and focus on every selected row, then selects and focuses item; passing
        /// null only clears.
        /// </summary>
        private void SetSelectedItem(ListViewItem item)
        {
            foreach (ListViewItem lvi in this.SelectedItems)
            {
                lvi.Selected = lvi.Focused = false;
            }

            if (item != null)
            {
                item.Selected = item.Focused = true;
            }
        }

        /// <summary>
        /// Leaves only the rows whose JobId equals jobId selected and focused, and clears all
        /// others. Every row's Tag must be a JobData, or the cast throws.
        /// </summary>
        public void SetSelectedJob(JobIdentifier jobId)
        {
            foreach (ListViewItem lvi in this.Items)
            {
                if (((JobData)lvi.Tag).JobId == jobId)
                {
                    if (lvi.Selected)
                    {
                        lvi.Selected = false;
                    }
                    lvi.Selected = lvi.Focused = true;
                }
                else
                {
                    lvi.Selected = lvi.Focused = false;
                }
            }
        }

        /// <summary>
        /// Helper function to retrive an existing item for a job.
        /// </summary>
        /// <param name="registryKey">item for job with this registry key</param>
        /// <returns>the list view item</returns>
        private ListViewItem GetListItemForJobRegistryKey(string registryKey)
        {
            foreach (ListViewItem lvi in Items)
            {
                JobData jData = lvi.Tag as JobData;
                if (jData != null && String.Compare(jData.RegistryKey, registryKey) == 0)
                {
                    return lvi;
                }
            }

            return null;
        }


        /// <summary>
        /// Helper function to retrive an existing item for a job.
        /// </summary>
        /// <param name="jobData">item for job with this jobID</param>
        /// <returns>the list view  item</returns>
        private ListViewItem GetListItemForJob(JobData jobData)
        {
            foreach (ListViewItem lvi in Items)
            {
                JobData jData = lvi.Tag as JobData;
                // Besides finding the row, this replaces its Tag with the given instance. Later
                // reference-based matches, such as the one in UpdateRemovedItem, then need this
                // newest instance.
                if (jData != null && jData.JobId == jobData.JobId)
                {
                    lvi.Tag = jobData;
                    return lvi;
                }
            }

            return null;
        }

        /// <summary>
        /// .NET Framework method override, overriden to get rid of repainting.
        /// </summary>
        /// <param name="m">message m.</param>
        protected override void OnNotifyMessage(Message m)
        {
            // Notification messages with ID 0x14 go no further; every other message is passed to
            // the base handler.
            if (m.Msg != (int)0x14)
            {
                base.OnNotifyMessage(m);
            }
        }
    }
}
