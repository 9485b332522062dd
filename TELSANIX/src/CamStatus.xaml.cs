/*
 * A WPF window that shows camera link status: a worker thread started by the constructor reads
 * shared values from gv once per second and posts each label or image change to the UI thread with
 * Dispatcher.BeginInvoke. The rate label is refreshed on every tick, the fps label only when its
 * text changes, and network type, time left and battery are refreshed once every 60 ticks. Closing
 * the window stops the thread, and loading it adds the tool-window extended style.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Threading;
using System.IO.Ports;
using System.Windows.Interop;
using System.Windows.Threading;
using jGlobalVariable;

namespace TELSANIX
{
    /// <summary>
    /// CamStatus.xaml 的互動邏輯
    /// </summary>
    public partial class CamStatus : Window
    {
        /// <summary>
        /// Set by OnKeyUp when Escape is released; this class never clears it.
        /// </summary>
        public bool     bEscKeyUp       = false;
        /// <summary>
        /// Set to true by the status thread every 60 ticks; this class never resets it.
        /// </summary>
        public bool     bGetAll         = false;

        private Thread  _hStatusThread  = null;
        /// <summary>
        /// Tick counter for the status thread. Starting at 1 makes the first full refresh happen on
        /// the second tick.
        /// </summary>
        public ushort   _nStatusThreadTimeCur = 1;
   
        public CamStatus()
        {
            InitializeComponent();

            if(_hStatusThread==null)
            {
                // The thread is started from the constructor and runs its endless loop until
                // OnClosing or OnClosed aborts it.
                _hStatusThread = new Thread(StatusThreadProc);
                _hStatusThread.Start();
            }
        }

        ~CamStatus()
        {

        }

        private void StatusThreadProc()
        {
            // If gv already holds "30" on the first tick, the fps label is not written until that
            // value changes.
            String strFpsOld = "30";
            while (true)
            {
                // The lambda runs later on the UI thread, so it reads gv at that moment, not when
                // it was queued.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    bitRLab.Content = gv.strNtilDLCallBack;
                }));

                if (strFpsOld != gv.strNtilFpsCallBack)
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        FpsLab.Content = gv.strNtilFpsCallBack;
                    }));
                    strFpsOld = gv.strNtilFpsCallBack;
                }

                // Trace from 1: the refresh runs at 2, bGetAll is set at 59, and the next refresh
                // comes at 62. That refresh folds the counter back to 2, so both events repeat
                // every 60 ticks and the ushort never grows past 62.
                if(_nStatusThreadTimeCur % 60 == 59)
                    bGetAll = true;
                   
                else if (_nStatusThreadTimeCur % 60 == 2)
                {
                    _nStatusThreadTimeCur = 2;
                    // Types 1 and 2 pick the p2p and p2i icons; any other value leaves the current
                    // icon.
                    switch (gv.nNetworkType)
                    {
                        case 1:     //PtoP
                            Dispatcher.BeginInvoke(new Action(() =>
                            {
                                netImg.Source = new BitmapImage(new Uri(@"Resources/png/status/p2p.png", UriKind.Relative));
                            }));
                            break;
                        case 2:     //Ext
                            Dispatcher.BeginInvoke(new Action(() =>
                            {
                                netImg.Source = new BitmapImage(new Uri(@"Resources/png/status/p2i.png", UriKind.Relative));
                            }));
                            break;
                    }
                    // 255 means the "Recycling" text is shown. Otherwise both fields are
                    // zero-padded, so 5 and 7 give "05hr 07min".
                    if (gv.ucMinuteTimeLeft == 255)
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            reMLab.Content = "Recycling";
                        }));
                    else
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            reMLab.Content = gv.ucMinuteTimeLeft.ToString().PadLeft(2, '0') + "hr " + gv.ucSecondTimeLeft.ToString().PadLeft(2, '0') + "min";
                        }));

                    // Levels 0 to 3 select b1 to b4 and 4 selects the ac icon; any other value
                    // keeps the previous image.
                    switch (gv.ucBattery)
                    {
                        case (byte)0:
                            Dispatcher.BeginInvoke(new Action(() =>
                            {
                                powImg.Source = new BitmapImage(new Uri(@"Resources/png/status/b1.png", UriKind.Relative));
                            }));
                            break;
                        case (byte)1:
                            Dispatcher.BeginInvoke(new Action(() =>
                            {
                                powImg.Source = new BitmapImage(new Uri(@"Resources/png/status/b2.png", UriKind.Relative));
                            }));
                            break;
                        case (byte)2:
                            Dispatcher.BeginInvoke(new Action(() =>
                            {
                                powImg.Source = new BitmapImage(new Uri(@"Resources/png/status/b3.png", UriKind.Relative));
                            }));
                            break;
                        case (byte)3:
                            Dispatcher.BeginInvoke(new Action(() =>
                            {
                                powImg.Source = new BitmapImage(new Uri(@"Resources/png/status/b4.png", UriKind.Relative));
                            }));
                            break;
                        case (byte)4:
                            Dispatcher.BeginInvoke(new Action(() =>
                            {
                                powImg.Source = new BitmapImage(new Uri(@"Resources/png/status/ac.png", UriKind.Relative));
                            }));
                            break;
                    }
                }
                _nStatusThreadTimeCur++;
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// When bFull is false the window is offset from the given point, so (100, 50) places it at
        /// Left 107, Top 65. When bFull is true it goes exactly at the point.
        /// </summary>
        public void ReWindow(double x, double y, bool bFull)
        {
            if(!bFull)
            {
                Left = x + 7;
                Top = y + 15;
            }
            else
            {
                Left = x;
                Top = y;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                bEscKeyUp = true;

            base.OnKeyUp(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            if (_hStatusThread != null)
            {
                // OnClosing usually aborts the thread first and clears the field, so this branch
                // runs only if the field is still set.
                _hStatusThread.Abort();
                _hStatusThread = null;
            }

            base.OnClosed(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Records in gv whether the close came from Alt+F4, checked by looking at the key
            // state while closing.
            if (Keyboard.IsKeyDown(Key.F4) && (Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt)))
                gv.bAltF4 = true;

            if (_hStatusThread != null)
            {
                _hStatusThread.Abort();
                _hStatusThread = null;
            }

            base.OnClosing(e);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            WindowInteropHelper _hWnd = new WindowInteropHelper(this);
            uint intExdStyle = WinFuc.GetWindowLong(_hWnd.Handle, (int)ExtendWindowStyles.GWL_EXSTYLE);
            // The current extended style is read, WS_EX_TOOLWINDOW is ORed in so no existing bits
            // are lost, and the result is written back.
            intExdStyle |= (uint)ExtendWindowStyles.WS_EX_TOOLWINDOW;

            WinFuc.SetWindowLong(_hWnd.Handle, (int)ExtendWindowStyles.GWL_EXSTYLE, intExdStyle);
        }
    }
}
