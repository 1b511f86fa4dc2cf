/*
 * Shows one list row per CPU core the job engine uses. Each row has an embedded progress bar in
 * the second column and columns for job entry, status text and current document. Setting Engine
 * subscribes to its JobProgressChanged event and builds the rows from Settings.useCpu. Each event
 * is moved to the UI thread with Invoke. UpdateView then parses the message into a JobProgressInfo
 * and updates that core's row and bar, skipping a message identical to the last one for that core.
 * If useCpu has changed, the next event rebuilds the rows instead of being shown.
 */
using System;
using System.Windows.Forms;
using Evviria.PdfCompressor;
using Evviria.Common.Utilities.UI;
using System.Threading;

namespace Evviria.PdfCompressor.GUI
{
    public class ProgressView : ListViewEx
    {
        /// <summary>
        /// Parsed form of one progress message whose fields are separated by '\0' or the character
        /// with code 1.
        /// </summary>
        private class JobProgressInfo
        {
            public Guid Id
            {
                get;
                set;
            }
            public int Type
            {
                get;
                set;
            }
            public uint NumPages
            {
                get;
                set;
            }
            public uint Count
            {
                get;
                set;
            }
            public string JobEntry
            {
                get;
                set;
            }
            public string File
            {
                get;
                set;
            }
            public JobProgressInfo( string progressMessage )
            {

                // Fields by position are 0 id, 1 type, 2 page count, 3 count, 4 job entry and 5
                // file. For example, an id followed by 1, 3, 2, an entry and a file name yields
                // Type 1, NumPages 3, Count 2. A message with fewer than six fields throws
                // IndexOutOfRangeException at the first missing index.
                string[] tokens = progressMessage.Split( new char[]{ '\0', Convert.ToChar( 1 ) } );

                try
                {
                    Id = new Guid( tokens[0] );
                }
                catch
                {
                    // A malformed id becomes Guid.Empty rather than rejecting the whole message.
                    Id = Guid.Empty;
                }
                int type;
                // A field that does not parse leaves the property at 0.
                if( int.TryParse( tokens[1], out type ) )
                    Type = type;
                uint number;
                if( uint.TryParse( tokens[2], out number ) )
                    NumPages = number;
                if( uint.TryParse( tokens[3], out number ) )
                    Count = number;
                JobEntry = tokens[4];
                File = tokens[5];

            }

        }
        /// <summary>
        /// Parameterless delegate handed to Invoke in _engine_JobProgressChanged.
        /// </summary>
        public delegate void Action();

        private IPdfCeJobEngine _engine;
        private System.Threading.Timer _refreshTimer;

        /// <summary>
        /// Last message shown for each core, indexed by core number, so UpdateView can skip
        /// repeats.
        /// </summary>
        private string[] _progressStrings;
        /// <summary>
        /// One bar per core, embedded in column 1 of the row with the same index.
        /// </summary>
        private ProgressBar[] _progressBars;

        private object _theLock = new object();
        
        public ProgressView()
        {
            HeaderStyle = ColumnHeaderStyle.Nonclickable;
            Sorting = SortOrder.None;
            View = View.Details;
            
            GotFocus += new EventHandler( ProgressView_GotFocus );

            ColumnHeader main = new ColumnHeader();

            main.Text = Resources.Strings.CAP_CORE;
            main.Width = 35;
            Columns.Add( main );

            main = new ColumnHeader();

            main.Text = Resources.Strings.CAP_PROGRESS;
            main.Width = 140;

            Columns.Add( main );

            main = new ColumnHeader();

            main.Text = Resources.Strings.CAP_ENTRY;
            main.Width = 100;

            Columns.Add( main );

            main = new ColumnHeader();

            main.Text = Resources.Strings.CAP_STATUS;
            main.Width = 140;

            Columns.Add( main );

            main = new ColumnHeader();

            main.Text = Resources.Strings.CAP_CURRENT_DOCUMENT;
            main.Width = 100;

            Columns.Add( main );


            // The timer ticks every 1000 ms with an empty callback. The HandleDestroyed handler
            // stops it by setting both due time and period to Infinite.
            _refreshTimer = new System.Threading.Timer( new TimerCallback( delegate( object state )
            {
            } ), null, 0, 1000 );

            HandleDestroyed += delegate( object sender, EventArgs e )
            {
                _refreshTimer.Change( Timeout.Infinite, Timeout.Infinite );
            };
        }
        public IPdfCeJobEngine Engine
        {
            set
            {
                // Switching engines unsubscribes from the old one first so the view does not
                // receive events from both. Removal with a new delegate works because delegates
                // compare equal by target and method.
                if( _engine != null && _engine != value )
                    _engine.JobProgressChanged -= new JobProgressChangedHandler( _engine_JobProgressChanged );
                _engine = value;

                if( _engine != null )
                {
                    _engine.JobProgressChanged += new JobProgressChangedHandler( _engine_JobProgressChanged );

                    // Rows and bars are rebuilt at once to match the new engine's core count.
                    UpdateUsedCpus();
                }
            }
        }

        /// <summary>
        /// Clears the rows and allocates fresh arrays of useCpu entries. The message cache starts
        /// all null, so the first non-null message per core is always shown. Labels count from 1,
        /// so core 0 shows "# 1".
        /// </summary>
        private void UpdateUsedCpus()
        {
            Items.Clear();

            _progressStrings = new string[_engine.Settings.useCpu];
            _progressBars = new ProgressBar[_engine.Settings.useCpu];

            for( uint i = 0; i < _engine.Settings.useCpu; i++ )
            {
                Items.Add( new ListViewItem( new string[] { "# " + (i + 1), "", "", "", "" } ) );

                _progressBars[i] = new ProgressBar();
                _progressBars[i].Style = ProgressBarStyle.Continuous;
                _progressBars[i].Minimum = 0;

                AddEmbeddedControl( _progressBars[i], 1, (int)i );
            }
        }

        /// <summary>
        /// The last column gets whatever width the others leave. A 600-pixel client area minus
        /// 35+140+100+140 = 415 leaves 185 for the document column.
        /// </summary>
        protected override void OnResize( EventArgs e )
        {
            int width = ClientSize.Width;
            for( int i = 0; i < Columns.Count - 1; i++ )
                width -= Columns[i].Width;
            Columns[Columns.Count - 1].Width = width;
            base.OnResize( e );
        }

        private void _engine_JobProgressChanged( JobProgressEventArgs progressEventArgs )
        {
            // Events may arrive on an engine thread. Invoke runs the update on the UI thread and
            // blocks the caller until it finishes.
            if( InvokeRequired )
            {
                Invoke( new Action( delegate()
                {
                    UpdateView( progressEventArgs );
                } ) );
            }
            else
                UpdateView( progressEventArgs );
        }

        void ProgressView_GotFocus( object sender, EventArgs e )
        {
            // Hands focus to the control GetNextControl finds going backward in tab order, so the
            // list does not keep focus. If none is found, focus stays.
            if( GetNextControl( this, false ) != null )
                GetNextControl( this, false ).Focus();
        }

        private void UpdateView( JobProgressEventArgs progressEventArgs )
        {
            try
            {
                lock( _theLock )
                {
                    // A core-count change since the rows were built rebuilds them and drops this
                    // message; the next message fills the new rows.
                    if( _progressBars.Length != _engine.Settings.useCpu )
                    {
                        UpdateUsedCpus();
                        return;
                    }

                    // Core indexes both arrays and Items, so it must be below useCpu.
                    if( progressEventArgs.Message == _progressStrings[progressEventArgs.Core] )
                        return;
                    _progressStrings[progressEventArgs.Core] = progressEventArgs.Message;

                    SuspendLayout();
                    BeginUpdate();

                    int core = progressEventArgs.Core;
                    ListViewItem item = Items[core];

                    item.SubItems[2].Text = progressEventArgs.Message;

                    // An empty message blanks the entry, status and document columns and resets
                    // the bar.
                    if( string.IsNullOrEmpty( progressEventArgs.Message ) )
                    {
                        for( int j = 2; j < item.SubItems.Count; j++ )
                            item.SubItems[j].Text = string.Empty;

                        _progressBars[core].Value = 0;

                        return;
                    }

                    JobProgressInfo messageInfo = new JobProgressInfo( progressEventArgs.Message );

                    item.SubItems[2].Text = messageInfo.JobEntry;
                    item.SubItems[4].Text = messageInfo.File;

                    string format;

                    switch( messageInfo.Type )
                    {
                        // Types 0 and 3 reset the bar and show a fixed caption with no numbers.
                        case 0:
                            _progressBars[core].Value = 0;
                            item.SubItems[3].Text = CaptionManager.GetCaption( "MSG_PROGRESS_START" );
                            break;
                        case 1:
                            // Each page gets two steps and the bar sits mid-page. Page 2 of 3
                            // gives Maximum 6 and Value 3.
                            _progressBars[core].Maximum = (int)( messageInfo.NumPages * 2 );
                            _progressBars[core].Value = (int)( ( messageInfo.Count * 2 ) - 1 );
                            format = CaptionManager.GetCaption( "MSG_PROGRESS_PAGE" );
                            item.SubItems[3].Text = string.Format( format, messageInfo.Count, messageInfo.NumPages );
                            break;
                        case 4:
                            // Same scaling as type 1, with the OCR caption.
                            _progressBars[core].Maximum = (int)( messageInfo.NumPages * 2 );
                            _progressBars[core].Value = (int)( ( messageInfo.Count * 2 ) - 1 );
                            format = CaptionManager.GetCaption( "MSG_PROGRESS_OCR" );
                            item.SubItems[3].Text = string.Format( format, messageInfo.Count, messageInfo.NumPages );
                            break;
                        case 2:
                            // Count is used directly as a percentage out of 100, while the caption
                            // still gets Count and NumPages.
                            _progressBars[core].Maximum = 100;
                            _progressBars[core].Value = (int)messageInfo.Count;
                            format = CaptionManager.GetCaption( "MSG_PROGRESS_PDF" );
                            item.SubItems[3].Text = string.Format( format, messageInfo.Count, messageInfo.NumPages );
                            break;
                        case 3:
                            _progressBars[core].Value = 0;
                            item.SubItems[3].Text = CaptionManager.GetCaption( "MSG_PROGRESS_FORMAT" );
                            break;
                        case 5:
                            // Also a 0 to 100 percentage, with a caption that takes no arguments.
                            _progressBars[core].Maximum = 100;
                            _progressBars[core].Value = (int)messageInfo.Count;
                            item.SubItems[3].Text = CaptionManager.GetCaption( "MSG_PROGRESS_CONVERT" );
                            break;
                        // Other types leave the bar and status as they were; entry and document
                        // were already set above.
                        default:
                            break;
                    }
                }
            }
            finally
            {
                // Runs on every path, the early returns included, to end the list update and
                // resume layout.
                EndUpdate();
                ResumeLayout();
            }
        }

    }



}
