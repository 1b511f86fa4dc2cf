/*
 * Keeps two job lists in step: a default list for input jobs, which accepts drops, and a greyed
 * auto-mode list for the other jobs, which can be collapsed away. Calls from the form are routed
 * to the list that owns a job. Column widths are mirrored, scrolling is synchronized, and
 * selection is kept exclusive so only one list shows a selected item, exposed through SelectedJob
 * and JobSelectionChanged. Bulk changes are bracketed by BeginUpdate and EndUpdate, which mute
 * selection events and afterwards select the job inserted last.
 */
using Evviria.Common.Utilities.UI;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI
{
    public class JobListViewsManager
    {
        public delegate void JobEventHandler(JobData job);

        /// <summary>
        /// Set while one width-changing handler hands the event to the other. The handler that
        /// finds it set applies e.NewWidth and clears it, which stops the two handlers from calling
        /// each other back and forth.
        /// </summary>
        private bool _forwardHeaderEvent = false;
        private IPdfCeJobEngine _engine;
        private ListViewScrollSynchronizer _scrollSynchronizer;
        /// <summary>
        /// Job most recently passed to InsertIntoJobListView without an exception; EndUpdate
        /// selects it.
        /// </summary>
        private JobData _lastInsertedJob = null;
        /// <summary>
        /// True only inside InsertIntoJobListView, letting the selection handler undo any selection
        /// of an auto-mode job that happens during insertion.
        /// </summary>
        private bool _jobInserting = false;
        /// <summary>
        /// Re-entrancy guard for ListView_ItemSelectionChanged, because its own deselecting and
        /// clearing of the other list can raise the event again.
        /// </summary>
        private bool _updatingSelectedJob = false;

        public event JobEventHandler JobSelectionChanged;
        public event JobEventHandler JobDoubleClicked;

        /// <summary>
        /// Any status other than PDFC_AUTOMODE_OFF counts as active. It is read from the engine
        /// settings on every use, so it follows setting changes without a refresh call.
        /// </summary>
        private bool IsAutoModeActive => _engine.Settings.autoModeStatus != PDFCEngine.PDFC_AUTOMODE_STATUS.PDFC_AUTOMODE_OFF;
        /// <summary>
        /// Routes by the IsAutoModeJob flag, while insertion and UpdateJobListView route by
        /// jobType, so both must agree for a job to be found in the list it was put in.
        /// </summary>
        private JobListView GetJobListView(JobData job) => job.IsAutoModeJob ? JobListViewAutoMode : JobListViewDefault;

        public JobListView JobListViewDefault { get; private set; }
        public JobListView JobListViewAutoMode { get; private set; }
        public JobData SelectedJob { get; private set; } = null;
        public int SelectedJobIndex { get; private set; } = -1;

        public JobListViewsManager(IPdfCeJobEngine engine, JobListView jobListViewDefault, JobListView jobListViewAutoMode)
        {
            _engine = engine;

            JobListViewDefault = jobListViewDefault;
            JobListViewDefault.BackColor = Color.White;
            JobListViewDefault.AllowDrop = true;
            JobListViewDefault.ColumnWidthChanging += JobListViewDefault_ColumnWidthChanging;
            JobListViewDefault.ItemSelectionChanged += ListView_ItemSelectionChanged;
            JobListViewDefault.MouseDoubleClick += ListView_MouseDoubleClick;

            JobListViewAutoMode = jobListViewAutoMode;
            JobListViewAutoMode.AllowDrop = false;
            JobListViewAutoMode.BackColor = SystemColors.Control;
            JobListViewAutoMode.ForeColor = SystemColors.GrayText;
            JobListViewAutoMode.ColumnWidthChanging += JobListViewAutoMode_ColumnWidthChanging;
            JobListViewAutoMode.ItemSelectionChanged += ListView_ItemSelectionChanged;
            JobListViewAutoMode.MouseDoubleClick += ListView_MouseDoubleClick;

            // Created only after both lists are configured, since it takes both of them;
            // ShowAutoModeJobListView later tells it which list's scrollbar leads.
            _scrollSynchronizer = new ListViewScrollSynchronizer(JobListViewDefault, JobListViewAutoMode);
        }

        public void InitializeView()
        {
            ListViewTweaker.Prepare(JobListViewDefault);
            ListViewTweaker.Prepare(JobListViewAutoMode);
            JobListViewAutoMode.HeaderStyle = ColumnHeaderStyle.None;
            // Shows or collapses the auto-mode pane according to the current engine setting.
            ShowAutoModeJobListView(IsAutoModeActive);
        }

        public void InitializeHeaderCaptions(object owner)
        {
            foreach (ColumnHeader header in JobListViewDefault.Columns)
                CaptionManager.AddCaption(owner, header, header.Text);
            foreach (ColumnHeader header in JobListViewAutoMode.Columns)
                CaptionManager.AddCaption(owner, header, header.Text);
        }

        public void ShowAutoModeJobListView(bool show)
        {
            // The auto-mode list's panel is expected to sit in a SplitContainer; if its
            // grandparent is not one, only the panel itself is shown or hidden.
            SplitContainer parentSplit = JobListViewAutoMode.Parent.Parent as SplitContainer;
            if (show)
            {
                if (parentSplit != null)
                    parentSplit.Panel2Collapsed = false;
                JobListViewAutoMode.Parent.Show();
            }
            else
            {
                if (parentSplit != null)
                    parentSplit.Panel2Collapsed = true;
                JobListViewAutoMode.Parent.Hide();
            }

            _scrollSynchronizer.SetScrollbarOwner(show ? ListViewScrollSynchronizer.ListViewSelection.ListView2 : ListViewScrollSynchronizer.ListViewSelection.ListView1);
        }

        /// <summary>
        /// This and the other Begin/End pairs touch the auto-mode list only while auto mode is
        /// active. The mode must not change between a Begin and its End, or the auto-mode list
        /// would receive only one call of the pair.
        /// </summary>
        public void BeginReload()
        {
            JobListViewDefault.BeginReload();
            if (IsAutoModeActive)
                JobListViewAutoMode.BeginReload();
        }

        public void EndReload()
        {
            JobListViewDefault.EndReload();
            if (IsAutoModeActive)
                JobListViewAutoMode.EndReload();
        }

        public void BeginLoadList()
        {
            JobListViewDefault.BeginLoadList();
            if (IsAutoModeActive)
                JobListViewAutoMode.BeginLoadList();
        }

        public void EndLoadList()
        {
            JobListViewDefault.EndLoadList();
            if (IsAutoModeActive)
                JobListViewAutoMode.EndLoadList();
        }

        public void BeginUpdate()
        {
            JobListViewDefault.Enabled = JobListViewAutoMode.Enabled = false;
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method. Each BeginUpdate needs exactly one EndUpdate, since an extra
            // EndUpdate would subscribe the handler twice.
            JobListViewDefault.ItemSelectionChanged -= new ListViewItemSelectionChangedEventHandler(ListView_ItemSelectionChanged);
            JobListViewAutoMode.ItemSelectionChanged -= new ListViewItemSelectionChangedEventHandler(ListView_ItemSelectionChanged);
        }

        public void EndUpdate()
        {
            JobListViewDefault.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(ListView_ItemSelectionChanged);
            JobListViewAutoMode.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(ListView_ItemSelectionChanged);
            JobListViewDefault.Enabled = JobListViewAutoMode.Enabled = true;
            // Restores selection to the job inserted last; if none has been inserted, null clears
            // the selection in both lists.
            SetSelectedJob(_lastInsertedJob);
        }

        public void UpdateItem(JobData jobData, bool updateView)
        {
            GetJobListView(jobData).UpdateItem(jobData, updateView);
            // When the updated job has the selected JobId, SelectedJob is switched to the new
            // JobData instance so it does not keep the older copy.
            if (SelectedJob != null && SelectedJob.JobId == jobData.JobId)
            {
                SelectedJob = jobData;
            }
        }

        public void UpdateRemovedItem(JobData jobData)
        {
            GetJobListView(jobData).UpdateRemovedItem(jobData);
        }

        public void UpdateMovedItem(JobData jobData, int oldIndex)
        {
            GetJobListView(jobData).UpdateMovedItem(jobData);
        }

        public void UpdateJobListView(JobEntryList jobs)
        {
            // Splits by job type: PDFC_INPUT_JOB entries go to the default list and every other
            // type to the auto-mode list.
            JobListViewDefault.UpdateJobListView(jobs.Where(j => j.Properties.jobType == PDFCEngine.PDFCINPUT_JOB_TYPE.PDFC_INPUT_JOB).ToList());
            JobListViewAutoMode.UpdateJobListView(jobs.Where(j => j.Properties.jobType != PDFCEngine.PDFCINPUT_JOB_TYPE.PDFC_INPUT_JOB).ToList());
        }

        public void ClearJobListView()
        {
            JobListViewDefault.ClearJobListView();
        }

        public void SetSelectedJob(JobData job)
        {
            if (job != null)
                GetJobListView(job).SetSelectedJob(job.JobId);
            else
            {
                // With no job given, selection is cleared in both lists because either one may
                // hold it.
                JobListViewDefault.SetSelectedJob(null);
                JobListViewAutoMode.SetSelectedJob(null);
            }
        }

        public void InsertIntoJobListView(JobData jobData)
        {
            try
            {
                // Reset in finally so a throwing insert cannot leave selection handling
                // suppressed.
                _jobInserting = true;
                if (jobData.Properties.jobType == PDFCEngine.PDFCINPUT_JOB_TYPE.PDFC_INPUT_JOB)
                    JobListViewDefault.InsertIntoJobListView(jobData);
                else
                {
                    JobListViewAutoMode.InsertIntoJobListView(jobData);
                }
                // Recorded only after a successful insert.
                _lastInsertedJob = jobData;
            }
            finally
            {
                _jobInserting = false;
            }
        }

        private void JobListViewDefault_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Example: the user drags a default-list column to 120 px. The flag is false, so it is
            // set and the auto-mode handler runs. That handler sees the flag, sets the auto-mode
            // column to 120 and clears the flag.
            if (_forwardHeaderEvent)
            {
                JobListViewAutoMode.Columns[e.ColumnIndex].Width = e.NewWidth;
                _forwardHeaderEvent = false;
            }
            else
            {
                _forwardHeaderEvent = true;
                JobListViewAutoMode_ColumnWidthChanging(JobListViewAutoMode, e);
            }
        }

        private void JobListViewAutoMode_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Same hand-over as the default handler. When not already forwarding, it sets the flag
            // and passes the event across. The handler that finds the flag set writes e.NewWidth
            // to the auto-mode column and clears the flag.
            if (_forwardHeaderEvent)
            {
                JobListViewAutoMode.Columns[e.ColumnIndex].Width = e.NewWidth;
                _forwardHeaderEvent = false;
            }
            else
            {
                _forwardHeaderEvent = true;
                JobListViewDefault_ColumnWidthChanging(JobListViewDefault, e);
            }
        }

        private void ListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (_updatingSelectedJob)
                return;

            try
            {
                _updatingSelectedJob = true;
                JobData jobData = null;
                // Deselection events and items without a JobData tag leave jobData null, which
                // becomes "no selection" with SelectedJobIndex -1.
                if (e.Item != null && e.IsSelected)
                {
                    jobData = e.Item.Tag as JobData;
                }

                // An auto-mode job selected during an insert is deselected and unfocused, leaving
                // SelectedJob and the event untouched; the finally block still clears the guard.
                if (jobData != null && jobData.IsAutoModeJob && _jobInserting)
                {
                    e.Item.Selected = false;
                    e.Item.Focused = false;
                    return;
                }

                SelectedJob = jobData;
                SelectedJobIndex = (jobData != null) ? jobData.Index : -1;
                JobSelectionChanged?.Invoke(jobData);

                // Clearing the other list keeps at most one selected item across both lists.
                if (sender == JobListViewDefault)
                    JobListViewAutoMode.ResetSelectedItems();
                else
                    JobListViewDefault.ResetSelectedItems();
            }
            finally
            {
                _updatingSelectedJob = false;
            }
        }

        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (sender is JobListView listView)
            {
                // Hit-tests the double-click position; clicks on empty space or on items without a
                // JobData tag raise nothing.
                ListViewItem jobItem = listView.GetItemAt(e.X, e.Y);
                if (jobItem?.Tag is JobData jobData)
                {
                    JobDoubleClicked?.Invoke(jobData);
                }
            }
        }
    }
}
