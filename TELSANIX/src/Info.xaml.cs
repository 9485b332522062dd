/*
 * Shows an information window with the latest log message, firmware versions, network mode and the
 * assembly version. InfoData positions the window and, when no poll thread runs and strFps is
 * empty, starts a background thread that copies new messages from gv into the log label through
 * the dispatcher. The Close button only hides the window and stops that thread, so the next
 * InfoData call starts a fresh one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using jGlobalVariable;
using System.Threading;
using System.Windows.Interop;
using System.Reflection;

namespace TELSANIX
{
    public partial class Info : Window
    {
        /// <summary>
        /// Win32 index of the extended window style, and the tool-window bit that Window_Loaded
        /// adds to it.
        /// </summary>
        private const int GWL_EXSTYLE = -20;
        private const uint WS_EX_TOOLWINDOW = 0x00000080;

        public Thread _hInfoThread = null;
        /// <summary>
        /// If mutex data named "Info" already exists, the window closes before its components are
        /// created.
        /// </summary>
        public Info()
        {
            if (UserDefineFuc.IsMutexDataExist("Info")) {
                Close();
                return;
            }
            InitializeComponent();

            SoftVerlab.Content = "Version  "+Assembly.GetExecutingAssembly().GetName().Version.ToString(); 
        }

        /// <summary>
        /// Polls gv every 950 ms until the thread is aborted. The label update goes through the
        /// dispatcher because this loop runs on a worker thread. The fps value is only tracked
        /// locally.
        /// </summary>
        private void InfoMsgThreadProc() {
            string strNtilMsgCallBack = null;
            string strNtilFpsCallBack = "15";

            while (true) {
                Thread.Sleep(950);

                // The message shows whenever it differs from the last one shown, so the first
                // non-null message always appears.
                if (String.Compare(strNtilMsgCallBack, gv.strNtilMsgCallBack) != 0) {
                    Dispatcher.BeginInvoke((Action)(() =>
                    {
                        LogData.Content = gv.strNtilMsgCallBack;
                    }));
                    strNtilMsgCallBack = gv.strNtilMsgCallBack;
                }

                if (String.Compare(strNtilFpsCallBack, gv.strNtilFpsCallBack) != 0)
                {
                    strNtilFpsCallBack = gv.strNtilFpsCallBack;
                }
                
            }
        
        }
        
        /// <summary>
        /// Places the window 346 pixels right of and 120 pixels below the given point, so x=100,
        /// y=50 gives Left 446 and Top 170. The version and network-mode labels are filled only
        /// when the thread is started.
        /// </summary>
        public void InfoData(string strLog, string strFps, double x, double y)
        {
            Left = x + 170 + 175 + 1;
            Top = y + 120;
            LogData.Content = strLog;

            if (_hInfoThread == null && strFps == "")
            {
                _hInfoThread = new Thread(new ThreadStart(InfoMsgThreadProc));
                _hInfoThread.Start();

                FWVerlab.Content = "Wifi Board: " + gv.strWifiBoardVer + "   Main Board: " + gv.strMainBoardVer;

                // Network types 0, 1 and 2 map to labels; any other value leaves the label
                // unchanged.
                switch (gv.nNetworkType)
                {
                    case 0:
                        NetModelab.Content = "none";
                        break;
                    case 1:
                        NetModelab.Content = "p2p connnection";
                        break;
                    case 2:
                        NetModelab.Content = "Internet connnection";
                        break;
                }
            }
        }
        /// <summary>
        /// Refreshes the network mode on every tab change, since gv.nNetworkType can change while
        /// the window stays open.
        /// </summary>
        private void InfoTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (gv.nNetworkType)
            {
                case 0:
                    NetModelab.Content = "none";
                    break;
                case 1:
                    NetModelab.Content = "p2p connnection";
                    break;
                case 2:
                    NetModelab.Content = "Internet connnection";
                    break;
            }


        }

        /// <summary>
        /// Hides the window rather than closing it, resets to the first tab and stops the poll
        /// thread; clearing the field lets InfoData start a new thread.
        /// </summary>
        private void CloseClick(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;

            gv.bWinActivated = true;
            InfoTabCtrl.SelectedIndex = 0;

            if (_hInfoThread != null)
            {
                _hInfoThread.Abort();
                _hInfoThread = null;
            }
        }

        /// <summary>
        /// Adds the tool-window extended style, which keeps the window off the taskbar and out of
        /// Alt+Tab.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            WindowInteropHelper wndHelper = new WindowInteropHelper(this);
            uint exStyle = WinFuc.GetWindowLong(wndHelper.Handle, GWL_EXSTYLE);
            exStyle |= WS_EX_TOOLWINDOW;
            WinFuc.SetWindowLong(wndHelper.Handle, GWL_EXSTYLE, exStyle);
        }

        /// <summary>
        /// Stops the poll thread before the window closes and makes sure the close is not
        /// cancelled.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (_hInfoThread != null)
            {
                _hInfoThread.Abort();
                _hInfoThread = null;
            }

            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            e.Cancel = false;
            base.OnClosing(e);
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }

}
