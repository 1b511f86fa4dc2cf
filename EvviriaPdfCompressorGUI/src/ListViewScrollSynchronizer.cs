using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Evviria.PdfCompressor.GUI
{
    /// <summary>
    /// 滚动条同步组件类.
    /// </summary>
    internal class ListViewScrollSynchronizer : NativeWindow, IDisposable
    {
        #region Declaration

        // These are obscure Windows messages that the synchronizer uses to observe what's happening on the
        //	master (the scrollbar owner) and instruct the slave (the scrollbar-less one). Chances are that you
        //	also won't ever have to use them.

        /// <summary>
        /// Windows 系统消息：当窗口水平滚动的时候，向父窗口发送此消息.
        /// </summary>
        private const int WM_HSCROLL = 0x0114;
        /// <summary>
        /// ListView 消息：用于在 ListView 中进行水平或者垂直滚动.
        /// </summary>
        private const int LVM_SCROLL = 0x1014;

        /// <summary>
        /// 指定哪一个 ListView 持有滚动条.
        /// </summary>
        public enum ListViewSelection
        {
            /// <summary>
            /// 第一个 ListView.
            /// </summary>
            ListView1,

            /// <summary>
            /// 第二个 ListView.
            /// </summary>
            ListView2
        }

        /// <summary>
        /// 向窗口发送消息.
        /// </summary>
        /// <param name="hWnd">控件句柄.</param>
        /// <param name="msg">消息ID.</param>
        /// <param name="wp">消息参数WParam.</param>
        /// <param name="lp">消息参数LParam.</param>
        /// <returns>返回该函数处理消息的返回值.</returns>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// 获取滚动条滚动位置.
        /// </summary>
        /// <param name="hWnd">控件句柄.</param>
        /// <param name="nBar">滚动条类型（横向/垂直）.</param>
        /// <returns>滚动条当前位置.</returns>
        [DllImport("user32.dll", EntryPoint = "GetScrollPos", CharSet = CharSet.Auto)]
        private static extern int GetScrollPos(IntPtr hWnd, Orientation nBar);

        /// <summary>
        /// 设置滚动条显示隐藏.
        /// </summary>
        /// <param name="hWnd">控件句柄.</param>
        /// <param name="nBar">滚动条类型（横向/垂直）.</param>
        /// <param name="bShow">展示或者隐藏.</param>
        /// <returns>操作成功时返回 true.</returns>
        [DllImport("user32.dll", EntryPoint = "ShowScrollBar")]
        private static extern bool ShowScrollBar(IntPtr hWnd, Orientation nBar, bool bShow);

        /// <summary>
        /// The list view that holds the scrollbar
        /// </summary>
        private ListView Master
        {
            // Master and Slave are derived from the same selection, so they always name the two
            // different list views.
            get { return (_selectedListView == ListViewSelection.ListView1 ? _listView1 : _listView2); }
        }

        /// <summary>
        /// The list view that uses the synchronizer for scrolling together with the other list view
        /// </summary>
        private ListView Slave
        {
            get { return (_selectedListView == ListViewSelection.ListView1 ? _listView2 : _listView1); }
        }

        /// <summary>
        /// Object that hides the scrollbar of the slave list view
        /// </summary>
        private ListViewHorizontalScrollBarHider _scrollBarHider = new ListViewHorizontalScrollBarHider();

        private ListView _listView1;

        private ListView _listView2;

        private ListViewSelection _selectedListView;

        #endregion
        #region Construction and Destruction

        /// <summary>
        /// 构造函数：实例化两个需要同步滚动的 ListView.
        /// </summary>
        /// <param name="lv1">第一个 ListView.</param>
        /// <param name="lv2">第二个 ListView.</param>
        public ListViewScrollSynchronizer (ListView lv1, ListView lv2)
        {
            // Remember both list views
            _listView1 = lv1;
            // The constructor needs both controls to already have window handles, because
            // SetScrollbarOwner reads them through Handle.
            _listView2 = lv2;

            // Show the scrollbar only on the first list view
            this.SetScrollbarOwner (ListViewSelection.ListView1);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~ListViewScrollSynchronizer ()
        {
            // Trigger the clean-up code
            Dispose (false);
        }

        /// <summary>
        /// Dispose(true) should only be called by client code that is no longer referencing this instance and wants to "unassign" it.
        /// This doesn't imply that the scrolling no longer works afterwards, just that the synchronizer previously assigned to it will
        /// be destroyed along with the list view.
        /// </summary>
        public void Dispose ()
        {
            Dispose (true);
            // The finalizer is skipped because Dispose(true) has already released the handle and
            // the hider.
            GC.SuppressFinalize (this);
        }

        /// <summary>
        /// Core clean-up method. Optionally releases references to managed resources.
        /// </summary>
        public void Dispose (bool disposing)
        {
            // The finalizer passes false, so the hider (which has its own finalizer) is only
            // disposed explicitly from here.
            if (disposing)
            {
                _scrollBarHider.Dispose ();
            }

            // release the handle for the list view
            this.ReleaseHandle ();
        }

        #endregion
        /// <summary>
        /// 设置持有滚动条的 ListView，另一个 ListView 隐藏水平滚动条并跟随其滚动.
        /// </summary>
        /// <param name="selectedListView">持有滚动条的 ListView.</param>
        public void SetScrollbarOwner (ListViewSelection selectedListView)
        {
            // Set first, because Master and Slave read this field.
            _selectedListView = selectedListView;

            this.ReleaseHandle ();						// Release any previously assigned handles because
            this.AssignHandle (this.Master.Handle);		//	the master may have changed since the last time

            // The hider subclasses the slave so that its horizontal bar stays hidden even when the
            // list view tries to show it again.
            _scrollBarHider.Assign (this.Slave);

            // Explicitly shows the master's bar and hides the slave's, covering the case where the
            // owner was switched from one view to the other.
            // Mono's list views draw their own scroll bars (no user32 scroll bars to show or hide).
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                ShowScrollBar (this.Master.Handle, Orientation.Horizontal, true);
                ShowScrollBar (this.Slave.Handle, Orientation.Horizontal, false);
            }
        }


        /// <summary>
        /// Overridden NativeWindow handler to capture WM_HSCROLL messages from the scrollbar owner
        /// </summary>
        protected override void WndProc (ref Message m)
        {
            // The master scrolls first, so its position below is already updated when the slave is
            // aligned.
            base.WndProc (ref m);

            // 同步水平滚动.
            if (m.Msg == WM_HSCROLL)
            {
                // Send the same WM_HSCROLL to the slave list view, which will cause it to scroll along       
                ListViewScrollSynchronizer.SendMessage (this.Slave.Handle, m.Msg, m.WParam, m.LParam);

                // When the thumb is dragged (low-order word of wParam is 4), also scroll the slave list view right away
                int wParam = (int)m.WParam.ToInt32 () & 0xFFFF;
                // During a thumb drag the forwarded message alone may not move the slave by the
                // same amount. LVM_SCROLL shifts it by the difference between the two positions.
                // For example, a master at 120 and a slave at 80 scroll the slave by 40.
                if (wParam == 4)
                {
                    int masterScrollPos = ListViewScrollSynchronizer.GetScrollPos (this.Master.Handle, Orientation.Horizontal);
                    int slaveScrollPos = ListViewScrollSynchronizer.GetScrollPos (this.Slave.Handle, Orientation.Horizontal);

                    ListViewScrollSynchronizer.SendMessage (this.Slave.Handle, LVM_SCROLL, new IntPtr (masterScrollPos - slaveScrollPos), IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Subclasses the ListView to allow it to hide its horizontal scroll bar in all circumstances.
        /// </summary>
        internal class ListViewHorizontalScrollBarHider : NativeWindow, IDisposable
        {
            #region 声明

            /// <summary>
            /// 内部支持函数：WM_NCCALCSIZE.
            /// </summary>
            private const int WM_NCCALCSIZE = 0x0083;
            /// <summary>
            /// 内部支持函数：WM_NCHITTEST.
            /// </summary>
            private const int WM_NCHITTEST = 0x0084;

            // Constants for WM_NCHITTEST
            /// <summary>
            /// 内部支持函数定义：HTCLIENT.
            /// </summary>
            private const int HTCLIENT = 1;
            /// <summary>
            /// 内部支持函数定义：HTGROWBOX.
            /// </summary>
            private const int HTGROWBOX = 4;
            /// <summary>
            /// 内部支持函数定义：HTHSCROLL.
            /// </summary>
            private const int HTHSCROLL = 6;
            /// <summary>
            /// 内部支持函数定义：HTVSCROLL.
            /// </summary>
            private const int HTVSCROLL = 7;

            // Constants for the styles of the list view
            /// <summary>
            /// 内部支持函数定义：GWL_STYLE.
            /// </summary>
            private const int GWL_STYLE = -16;
            /// <summary>
            /// 内部支持函数定义：WS_HSCROLL.
            /// </summary>
            private const int WS_HSCROLL = 0x100000;
            /// <summary>
            /// 内部支持函数定义：WS_VSCROLL.
            /// </summary>
            private const int WS_VSCROLL = 0x200000;

            // We're using this constant in a Windows API call. See http://msdn2.microsoft.com/de-de/library/ms724385.aspx.
            /// <summary>
            /// 内部支持函数定义：SM_CXVSCROLL.
            /// </summary>
            private const int SM_CXVSCROLL = 2;

            /// <summary>
            /// 内部支持函数定义：RDW_INVALIDATE.
            /// </summary>
            private const int RDW_INVALIDATE = 0x0001;

            /// <summary>
            /// 内部支持函数定义：RECT结构体.
            /// </summary>
            public struct RECT
            {
                /// <summary>
                /// Field order matches the native RECT layout, which GetWindowRect fills in.
                /// </summary>
                public int Left, Top, Right, Bottom;
            }

            /// <summary>
            /// Whether the list view currently has a vertical scrollbar
            /// </summary>
            private bool _hasVScroll;

            /// <summary>
            /// Cached width of the vertical scrollbar. To get teh value from the current system settings each time we're called
            /// during WM_NCCALCSIZE would be too much of a burden.
            /// </summary>
            private int _widthVScroll;

            #endregion

            #region 内部支持API.

            /// <summary>
            /// Internal API call. P/Invoke declarations because we're not interested in the entire WindowStyle structure right now
            /// but only a DWORD section of it.
            /// </summary>
            /// <param name="hWnd">窗体句柄.</param>
            /// <param name="nIndex">styleID.</param>
            /// <returns>struture.</returns>
            [DllImport ("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
            private static extern int GetWindowLong_ (IntPtr hWnd, int nIndex);

            /// <summary>
            /// Internal API call. P/Invoke declarations because we're not interested in the entire WindowStyle structure right now
            /// but only a DWORD section of it.
            /// </summary>
            /// <param name="hWnd">窗体句柄.</param>
            /// <param name="nIndex">styleID.</param>
            /// <returns>struture.</returns>
            [DllImport ("user32.dll", EntryPoint = "GetWindowLongPtr", CharSet = CharSet.Auto)]
            private static extern IntPtr GetWindowLongPtr_ (IntPtr hWnd, int nIndex);

            /// <summary>
            /// Internal API call. P/Invoke declarations because we're not interested in the entire WindowStyle structure right now
            /// but only a DWORD section of it.
            /// </summary>
            /// <param name="hWnd">窗体句柄.</param>
            /// <param name="nIndex">styleID.</param>
            /// <param name="dwNewLong">新的结构体值.</param>
            /// <returns>旧的值.</returns>
            [DllImport ("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
            private static extern int SetWindowLong_ (IntPtr hWnd, int nIndex, int dwNewLong);

            /// <summary>
            /// Internal API call. P/Invoke declarations because we're not interested in the entire WindowStyle structure right now
            /// but only a DWORD section of it.
            /// </summary>
            /// <param name="hWnd">窗体句柄.</param>
            /// <param name="nIndex">styleID.</param>
            /// <param name="dwNewLong">新的结构体值.</param>
            /// <returns>旧的值.</returns>
            [DllImport ("user32.dll", EntryPoint = "SetWindowLongPtr", CharSet = CharSet.Auto)]
            private static extern IntPtr SetWindowLongPtr_ (IntPtr hWnd, int nIndex, int dwNewLong);

            /// <summary>
            /// 获取结构体 WindowsLong.
            /// </summary>
            /// <param name="hWnd">窗体句柄.</param>
            /// <param name="nIndex">styleID.</param>
            private static int GetWindowLong (IntPtr hWnd, int nIndex)
            {
                // 32-bit processes only export GetWindowLong; on 64-bit the Ptr variant is used,
                // and the style value fits in the low 32 bits that the cast keeps.
                if (IntPtr.Size == 4)
                {
                    return ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.GetWindowLong_ (hWnd, nIndex);
                }

                return (int)((IntPtr)ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.GetWindowLongPtr_ (hWnd, nIndex)).ToInt64 ();
            }

            /// <summary>
            /// 设置结构体 WindowsLong.
            /// </summary>
            /// <param name="hWnd">窗体句柄.</param>
            /// <param name="nIndex">styleID.</param>
            /// <param name="dwNewLong">新的结构体值.</param>
            private static int SetWindowLong (IntPtr hWnd, int nIndex, int dwNewLong)
            {
                // Same split as GetWindowLong; the previous style is truncated to its low 32 bits.
                if (IntPtr.Size == 4)
                {
                    return ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.SetWindowLong_ (hWnd, nIndex, dwNewLong);
                }
                return (int)((IntPtr)ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.SetWindowLongPtr_ (hWnd, nIndex, dwNewLong)).ToInt64 ();
            }


            /// <summary>
            /// Internal API call. See http://msdn2.microsoft.com/de-de/library/ms724385.aspx
            /// </summary>
            /// <param name="smIndex">object.</param>
            /// <returns>metrics object.</returns>
            [DllImport ("user32.dll", EntryPoint = "GetSystemMetrics")]
            private static extern int GetSystemMetrics (int smIndex);


            /// <summary>
            /// Internal API call. See http://msdn2.microsoft.com/de-de/library/ms633519.aspx
            /// </summary>
            /// <param name="hwnd">窗口句柄.</param>
            /// <param name="lpRect">窗口尺寸结构.</param>
            /// <returns>获取窗口区域操作的返回状态.</returns>
            [DllImport ("user32.dll", EntryPoint = "GetWindowRect", SetLastError = true)]
            private static extern bool GetWindowRect (IntPtr hwnd, out RECT lpRect);


            /// <summary>
            /// Internal API call. See http://msdn2.microsoft.com/de-de/library/ms535580.aspx
            /// </summary>
            /// <param name="hWnd">窗体句柄.</param>
            /// <param name="lprcUpdate">矩阵参数 LPRC 格式.</param>
            /// <param name="hrgnUpdate">窗体的区域.</param>
            /// <param name="flags">更新标志.</param>
            /// <returns>重绘操作返回状态.</returns>
            [DllImport ("user32.dll", EntryPoint = "RedrawWindow")]
            private static extern bool RedrawWindow (IntPtr hWnd, IntPtr lprcUpdate, IntPtr hrgnUpdate, uint flags);


            #endregion

            /// <summary>
            /// Constructor
            /// </summary>
            public ListViewHorizontalScrollBarHider ()
            {
                // Cache the width of the vertical scrollbar
                _widthVScroll = Environment.OSVersion.Platform == PlatformID.Unix ? SystemInformation.VerticalScrollBarWidth
                    : ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.GetSystemMetrics (SM_CXVSCROLL);
            }

            /// <summary>
            /// Destructor
            /// </summary>
            ~ListViewHorizontalScrollBarHider ()
            {
                // Dispose also suppresses finalization, so this runs at most once per instance.
                this.Dispose ();
            }

            public void Dispose ()
            {
                this.ReleaseHandle ();
                GC.SuppressFinalize (this);
            }

            public void Assign (ListView lv)
            {
                // A hider can only subclass one window at a time, so the previous one is released
                // before a new handle is taken.
                this.ReleaseHandle ();		// Release any previously assigned handles because
                this.AssignHandle (lv.Handle);	//	the master may have changed since the last time
                // Reset until the next non-client size calculation reads the real style of the new
                // window.
                _hasVScroll = false;
            }

            protected override void WndProc (ref Message m)
            {
                // Handle the WM_NCCALCSIZE message which is sent when Windows wants to recalculate the client area of this window (i.e. when the scrollbar values
                //	change and it needs to know how much space can be saved from being occupied by a scrollbar)
                if (m.Msg == ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.WM_NCCALCSIZE && Environment.OSVersion.Platform != PlatformID.Unix)
                {
                    // The style is checked before the base handler computes the client area.
                    // Removing the horizontal scroll style here means no space is reserved for
                    // that bar, and the window is invalidated so the freed strip repaints.
                    int currentStyle = ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.GetWindowLong (this.Handle, GWL_STYLE);
                    _hasVScroll = (currentStyle & WS_VSCROLL) == WS_VSCROLL;
                    if ((currentStyle & WS_HSCROLL) == WS_HSCROLL)
                    {
                        ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.SetWindowLong (this.Handle, GWL_STYLE, currentStyle & ~WS_HSCROLL);
                        ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.RedrawWindow (this.Handle, IntPtr.Zero, IntPtr.Zero, ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.RDW_INVALIDATE);
                    }
                }

                // Let the base ListView do its thing
                base.WndProc (ref m);

                // Handle the WM_NCHITTEST message, in which the ListView makes any adjustments and review calculations it needs to resize the area occupied by
                //	the hidden scrollbar
                if (m.Msg == ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.WM_NCHITTEST)
                {
                    // Hits on the hidden horizontal bar are reported as client area. The corner
                    // grow box is reported as the vertical bar, so the corner does not act as a
                    // resize area.
                    if (m.Result.ToInt64 () == ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.HTHSCROLL)
                    {
                        m.Result = new IntPtr (HTCLIENT);
                    }
                    else
                    {
                        if (m.Result.ToInt64 () == ListViewScrollSynchronizer.ListViewHorizontalScrollBarHider.HTGROWBOX)
                        {
                            m.Result = new IntPtr (HTVSCROLL);
                        }
                    }
                }
            }
        }
    }
}
