/*
 * Main viewer window for network cameras. It handles live views through a native DLL, playback of
 * local .avi files, and snapshots and cuts made with ffmpeg. The constructor either closes at once
 * or loads the DLL, then starts ThreadProc for connection and alert events, ThreadWebProc for slow
 * and periodic jobs, and a 500 ms UI timer. The native callback, the dialogs and the worker
 * threads mostly talk through flags and strings in jGlobalVariable.gv, jRalbeVio.ntil and
 * jScheVariable.sche: one side sets a value, and a loop or the 500 ms tick acts on it and clears
 * it. Worker threads hand most window work to the dispatcher with BeginInvoke. Commands to cameras
 * are text strings sent through TelsaNixSetCommandToDLL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Windows.Threading;
using System.Management;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using SHDocVw;

namespace TELSANIX
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        //靜態變數
        static Info _InfoDlg = null;
        /// <summary>
        /// Dialog windows live in static fields for the whole process. Code that closes a dialog
        /// also sets its field to null, so the null checks throughout this class read as whether
        /// that dialog is open.
        /// </summary>
        static Configure _ConfDlg = null;
        static CameraList _CamListDlg = null;   
        static CamStatus _CamStatusDlg = null;
        static WifiList _WifiListDlg = null;
        static WarningMsg _WarnDlg = null;     
        static AlertMsg _AlertMsgDlg = null;
        static Intruder _IntruDlg = null;
        /// <summary>
        /// _Ntil supplies the native callback target (NtilMsgCBFunc) and the _bTelnetClosed and
        /// _strError flags that the 500 ms tick polls; StopClick calls its Reset.
        /// </summary>
        static NtilProcess _Ntil = null;
        /// <summary>
        /// _Telnet is opened and reopened only in actions queued on the UI thread, and every place
        /// that closes it also sets the field to null. ThreadNetProc reads and sets its flags
        /// directly from the worker thread.
        /// </summary>
        static Telnet _Telnet = null;
        /// <summary>
        /// _hMainThread runs ThreadProc and _hWebThread runs ThreadWebProc. Both loop forever and
        /// end only through Abort in CloseApp.
        /// </summary>
        static Thread _hMainThread = null;
        static Thread _hWebThread = null;
        /// <summary>
        /// _hNetThread runs ThreadNetProc for one live session. The 500 ms tick starts it only
        /// while the field is null, and StopClick, CloseApp and the closed-Telnet branch abort it
        /// and set it back to null.
        /// </summary>
        static Thread _hNetThread = null;    
        /// <summary>
        /// Clock100MS drives the connecting animation, and null means it is not running. Each place
        /// that starts it checks for null first, and each place that stops it also sets it to null.
        /// </summary>
        static DispatcherTimer Clock100MS = null;
        /// <summary>
        /// Clock500MS drives _500MsTimer_Tick for the life of the window; only CloseApp stops it.
        /// </summary>
        static DispatcherTimer Clock500MS = null;   
        TimeSpan _duration;
        /// <summary>
        /// _bTelsaNixHide is true while CloseClick has hidden the window to the tray. DisposeNotify
        /// does nothing while it is set, so the tray icon stays in that state.
        /// </summary>
        static bool _bTelsaNixHide = false;
        [DllImport("kernel32.dll")]
        static extern IntPtr LoadLibrary(string lpFileName);
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool FreeLibrary(IntPtr hModule);
        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);
        [DllImport("kernel32.dll")]
        static extern IntPtr GetProcAddress(IntPtr hModule, String strProcName);
        /// <summary>
        /// The constructor calls InitNtilFuncDLL after LoadLibrary and before starting ThreadProc,
        /// which registers its callback through NtilFuncCallBackDLL.
        /// </summary>
        [DllImport("C2CViewerDLL.dll")]
        static extern void InitNtilFuncDLL();
        /// <summary>
        /// Stdcall callback through which the native DLL passes a message text and a camera id to
        /// NtilProcess.NtilMsgCBFunc.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void MsgCALLBACK(string s, string strId);
        [DllImport("C2CViewerDLL.dll")]
        static extern void NtilFuncCallBackDLL([MarshalAs(UnmanagedType.FunctionPtr)] MsgCALLBACK cbFunc);
        /// <summary>
        /// Main command channel to the native DLL: a command text plus the id of the camera it is
        /// meant for. Many commands here end in a NUL character, and commands not tied to one
        /// camera pass the literal "NULL" as the id.
        /// </summary>
        [DllImport("C2CViewerDLL.dll", CharSet = CharSet.Unicode)]
        public static extern void TelsaNixSetCommandToDLL(string s, string strCamId);
        [DllImport("C2CViewerDLL.dll", CharSet = CharSet.Unicode)]
        public static extern void TelsaNixSetByProtocolToDLL(string strCamID, string strCamAcc, string strCamPwd, string strCmd);
        [DllImport("C2CViewerDLL.dll")]
        static extern void FreeNtilFuncDLL();
        /// <summary>
        /// ch hosts the native video surface inside ReMoteBorder. ThreadProc creates it on the UI
        /// thread with a size scaled by the screen DPI.
        /// </summary>
        static ControlHost ch = null;       
        IntPtr nhNtilModule;
        /// <summary>
        /// ThreadProc and ThreadWebProc take mutThread around their event branches. In most
        /// branches it is held only while an action is queued with BeginInvoke, so the action
        /// itself runs later on the UI thread without it. The snapshot and panic-split branches
        /// hold it across their real work.
        /// </summary>
        System.Threading.Mutex mutThread = new System.Threading.Mutex();
        System.Threading.Mutex mutAPCli = new System.Threading.Mutex();
        bool _bMediaIsPlaying = false;
        bool _bVSliderClick = false;
        bool _bClipFlag = false;
        bool _bRecFlag = false;        
        /// <summary>
        /// _nMediaSpeedRatio remembers the speed chosen with ffClick. The 500 ms tick applies it
        /// again whenever the player reports a ratio of 1 while this value is not 1.
        /// </summary>
        int _nMediaSpeedRatio = 1;
        /// <summary>
        /// _nClipStartTime is the slider position, in whole seconds, at the first ClipClick.
        /// ThreadWebProc uses it as the -ss offset of the cut.
        /// </summary>
        int _nClipStartTime = 0;
        /// <summary>
        /// _ucVSliderSkipCur counts 500 ms ticks after a seek, so the tick leaves the slider alone
        /// for two ticks.
        /// </summary>
        byte _ucVSliderSkipCur = 0;
        int _nVSliderOld = 0;
        /// <summary>
        /// _ucVideoMsgShow counts 500 ms ticks since BfClick or ffClick set it to 0. At normal
        /// speed the tick shows the speed message while the count is below 6 and then stops
        /// counting, so the message stays about 3 s. Starting at 6 keeps the message hidden at
        /// launch.
        /// </summary>
        byte _ucVideoMsgShow = 6;
        /// <summary>
        /// _strPreviousPath is the folder of the last opened file. Its length plus one marks where
        /// the file name starts in _strBrwThisFileName.
        /// </summary>
        string _strPreviousPath = null;
        string _strBrwThisFileName = null;
        /// <summary>
        /// _nPlayingIdx is the index in listMediaFiles of the next file MediaElement_MediaEnded
        /// will play. Opening a file sets it to that file's index plus one.
        /// </summary>
        ushort _nPlayingIdx = 0;
        string _strCamIDLab = null;
        bool _bMute = false;    
        /// <summary>
        /// _nPanicTimeCur counts ThreadWebProc passes, each at least 2 s, during a manual
        /// recording. Past 299 the file is closed and a new one started. StopClick and RecClick
        /// reset it.
        /// </summary>
        int _nPanicTimeCur = 0;      
        /// <summary>
        /// _nLiveLabMsgState is nonzero from RemoteLiveview until the camera name arrives. While it
        /// is nonzero, the 100 ms tick animates the streaming text in dvrLab.
        /// </summary>
        ushort _nLiveLabMsgState = 0;
        public bool _bWifiConnecting = false;
        /// <summary>
        /// listMediaFiles holds the sorted .avi files of the opened file's folder for continuous
        /// playback. Null means no playlist, and MediaElement_MediaEnded then asks for a stop
        /// instead.
        /// </summary>
        List<string> listMediaFiles = null;
        ushort n100MsCount = 0;
        /// <summary>
        /// _nPingCur counts ThreadProc passes, 400 ms each, in which the Wi-Fi route check failed.
        /// Above 40, about 16 s, the connection attempt is given up. It goes back to 0 when a new
        /// attempt starts.
        /// </summary>
        ushort _nPingCur=0;
        /// <summary>
        /// _nScanWifiCur counts idle 500 ms ticks. When it passes 60, about 30 s, a background
        /// Wi-Fi scan runs. ThreadProc holds it at 0 while connecting.
        /// </summary>
        byte _nScanWifiCur = 0;
        /// <summary>
        /// _bWarnAlertMsgContentShow marks a live view started by an auto-live alert. The
        /// camera-name branch in ThreadProc then brings the window up and shows the alert dialog.
        /// </summary>
        bool _bWarnAlertMsgContentShow = false;
        bool _bWifiAdapter = false;
        /// <summary>
        /// _bDeactivated lets Window_Activated repaint the status dialog even while other dialogs
        /// are visible; CamStatusOnPaint clears it.
        /// </summary>
        bool _bDeactivated = false;
        /// <summary>
        /// _bStartRemoteLiveview is a one-shot request. The next 500 ms tick clears it and calls
        /// RemoteLiveview for the camera at jRalbeVio.ntil.nCamListID, which lets ThreadProc ask
        /// for a live view from its worker thread.
        /// </summary>
        bool _bStartRemoteLiveview = false;
        /// <summary>
        /// _bWifiAdapterMustCheck is set when a stream comes up on a network type other than 2; the
        /// 500 ms tick then starts ThreadNetProc once.
        /// </summary>
        bool _bWifiAdapterMustCheck = false;
        /// <summary>
        /// _ucTcpCloseCur counts ThreadNetProc passes in which internet mode is still off. At 5 the
        /// thread forces internet mode and falls back.
        /// </summary>
        byte _ucTcpCloseCur = 0;
        MsgCALLBACK cbFun = null;
        /// <summary>
        /// Status dialog anchors: dIni* hold the main window position and dSub* the status dialog
        /// position, both taken at the same moment. Window_MouseMove places the dialog at dSub plus
        /// how far the main window has moved since dIni.
        /// </summary>
        double dSubStatustx = 0, dSubStatusty = 0, dIniStatustx = 0, dIniStatusty = 0;
        /// <summary>
        /// The same kind of anchors for the alert dialog, set when it is placed on a maximized
        /// window.
        /// </summary>
        double dSubAlerttx , dSubAlertty , dIniAlerttx , dIniAlertty ;
        /// <summary>
        /// initx and inity hold the main window position at the last follow update.
        /// Window_MouseMove adds the window's change since then to a visible dialog and stores the
        /// new position.
        /// </summary>
        public double initx = 0, inity = 0, initx1 = 0, inity1 = 0;
        /// <summary>
        /// nSnapTime is a pending playback snapshot request in slider seconds, where 0 means none.
        /// SnapClick sets it and ThreadWebProc clears it.
        /// </summary>
        uint nSnapTime = 0;
        /// <summary>
        /// nClipDiffTime holds four slots of pending cut lengths in seconds, where 0 marks a free
        /// slot. ClipClick fills the first free slot and ThreadWebProc clears it once ffmpeg
        /// starts.
        /// </summary>
        uint[] nClipDiffTime;
        /// <summary>
        /// strStopCamID is the id passed to the last full RemoteLiveview. StopClick looks it up to
        /// address its stop commands.
        /// </summary>
        string strStopCamID;
        /// <summary>
        /// nRecTotalTimeCur is the elapsed seconds of the current recording shown in vtime. The 500
        /// ms tick adds one for each second of camera time.
        /// </summary>
        uint nRecTotalTimeCur = 0;
        /// <summary>
        /// bByPassAPCli is set when the selected camera's id fails the Wi-Fi SSID check; no
        /// ThreadNetProc is then started for that session.
        /// </summary>
        bool bByPassAPCli = false;
        /// <summary>
        /// icons[0] is the normal tray icon and icons[1] the image it alternates with while alerts
        /// are unread. TrayNotify loads both.
        /// </summary>
        Icon[] icons = null;
        /// <summary>
        /// Either closes at once or brings the whole viewer up. The order below matters: the DLL is
        /// initialised before ThreadProc registers its callback, and nClipDiffTime exists before
        /// ThreadWebProc starts scanning it.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            // On Windows newer than XP the app data folder has its ownership taken and inheritance
            // switched on. Both tools are started and not waited for.
            if (IsWinXpHigher())
            {
                Win7TakeOwn();
                Win7EnableInheritance();
            }

            // NtilProcess is created first because ThreadProc hands its NtilMsgCBFunc to the DLL.
            _Ntil = new NtilProcess();
            // Configure is built before the checks below read jGlobalVariable.ConfStruct, and it
            // is closed again at the end of the constructor.
            _ConfDlg = new Configure(this);

            // The window closes at once when either named mutex already exists, or when the app
            // was started with a startup parameter while intruder alerts are off. In the parameter
            // case the settings are first saved with the last argument true.
            if (jGlobalVariable.UserDefineFuc.IsMutexDataExist("EZ-SEE") || jGlobalVariable.UserDefineFuc.IsMutexDataExist("EZ-SEE+") || (jGlobalVariable.gv.bAppStartUpGetParam && !jGlobalVariable.ConfStruct.bIntruderAlert))
            {
                if (jGlobalVariable.gv.bAppStartUpGetParam)
                {
                    jXMLFunc.ConfigXML.WriteData(jGlobalVariable.gv.strAppData, jGlobalVariable.ConfStruct.strSnapSavePath, jGlobalVariable.ConfStruct.strMailAddress, jGlobalVariable.ConfStruct.bMailBtn,
                                                jGlobalVariable.ConfStruct.bSnapDialog, jGlobalVariable.ConfStruct.strVideoSavePath, jGlobalVariable.ConfStruct.nBKSec, jGlobalVariable.ConfStruct.bIntruderAlert, jGlobalVariable.ConfStruct.bIntruderAutoLive, jGlobalVariable.ConfStruct.bChBoxAlertMsg,
                                                    jGlobalVariable.ConfStruct.bToolTips, true);
                }             
                // bDlgExit makes the mouse and activation handlers return early while the window
                // is closing.
                jGlobalVariable.gv.bDlgExit = true;
                this.Close();
            }
            else
            { 
                // On Windows newer than XP, bReStartExplorer is forced on when the settings ask
                // for it or when a startup parameter arrives with alerts on. The block after the
                // timer setup saves the flag with false and clears it.
                if((jGlobalVariable.ConfStruct.bReStartExplorer||(jGlobalVariable.gv.bAppStartUpGetParam&&jGlobalVariable.ConfStruct.bIntruderAlert))&&IsWinXpHigher())
                    {
                        jGlobalVariable.ConfStruct.bReStartExplorer=true;
                    }
             
                _InfoDlg = new Info();             
                _CamListDlg = new CameraList();
                // The camera list is read into the global arrays before any worker thread uses
                // them.
                _CamListDlg.CamXmlReadFuc(0, 0);
Debugger.Log(0, null, "[ ###" + Path.Combine(jGlobalVariable.gv.StartupPath, "C2CViewerDLL.dll") + " MainWindow #05# ]\n");
                // The DLL is loaded by full path from the startup folder, and its handle is kept
                // in nhNtilModule.
                nhNtilModule = LoadLibrary(Path.Combine(jGlobalVariable.gv.StartupPath, "C2CViewerDLL.dll"));
                GetProcAddress(nhNtilModule, "DllRegisterServer");
                InitNtilFuncDLL();

Debugger.Log(0, null, "[ ### MainWindow #06# ]\n");
                // ThreadProc registers the native callback and builds the video host, so it is
                // started only after InitNtilFuncDLL.
                _hMainThread = new Thread(ThreadProc);
                _hMainThread.Start();

Debugger.Log(0, null, "[ ### MainWindow #07# ]\n");
                
                // The clip slots are allocated before ThreadWebProc starts, because that thread
                // scans them on every pass.
                nClipDiffTime = new uint[4];
                _hWebThread = new Thread(ThreadWebProc);
                // ThreadWebProc runs at the lowest priority; its work is ffmpeg jobs, polling and
                // two-second sleeps.
                _hWebThread.Priority = ThreadPriority.Lowest;
                _hWebThread.Start();
Debugger.Log(0, null, "[ ### MainWindow #08# ]\n");
                // The 500 ms timer runs on the UI thread and carries out most of the requests that
                // worker threads leave in shared flags.
                Clock500MS = new DispatcherTimer();
                Clock500MS.Interval = TimeSpan.FromMilliseconds(500);
                Clock500MS.Tick += new EventHandler(_500MsTimer_Tick);
                Clock500MS.Start();
               

                // The forced flag is written to the settings file with the last argument false and
                // then cleared in memory.
                if(jGlobalVariable.ConfStruct.bReStartExplorer&&IsWinXpHigher())
                {
                    jXMLFunc.ConfigXML.WriteData(jGlobalVariable.gv.strAppData, jGlobalVariable.ConfStruct.strSnapSavePath, jGlobalVariable.ConfStruct.strMailAddress, jGlobalVariable.ConfStruct.bMailBtn,
                                                jGlobalVariable.ConfStruct.bSnapDialog, jGlobalVariable.ConfStruct.strVideoSavePath, jGlobalVariable.ConfStruct.nBKSec, jGlobalVariable.ConfStruct.bIntruderAlert, jGlobalVariable.ConfStruct.bIntruderAutoLive, jGlobalVariable.ConfStruct.bChBoxAlertMsg,
                                                    jGlobalVariable.ConfStruct.bToolTips, false);
                    jGlobalVariable.ConfStruct.bReStartExplorer=false;
                }
                    
                // _ConfDlg is closed and nulled here, so Scan500MsConfDlg and the click handlers
                // read it as no open settings dialog until SetClick builds a new one.
                _ConfDlg.Close();
                _ConfDlg = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Brings the status dialog to the front by switching Topmost on and off, which raises it
        /// once without leaving it always on top. It also clears _bDeactivated, so Window_Activated
        /// repaints the dialog again only after the next deactivation.
        /// </summary>
        private void CamStatusOnPaint() 
        {
            if (_CamStatusDlg != null)
            {             

                _bDeactivated = false;
                _CamStatusDlg.Topmost = true;
                _CamStatusDlg.Topmost = false;
             }        
        }


        #region RemoteLive and Wifi function blocks           
        /// <summary>
        /// Handles both the idle Wi-Fi scan (nID below 0) and the start of a live view for camera
        /// list index nID. It returns at once while a WifiList dialog is open, so only one scan or
        /// connect runs at a time. A live view is not opened here: _bStartRemoteLiveview makes the
        /// next 500 ms tick call RemoteLiveview.
        /// </summary>
        private void RemoteLiveMustCheckWifiAdapter(int nID)
        {
            if ((_WifiListDlg != null))
                return;

            _WifiListDlg = new WifiList();          
            _WifiListDlg._bWin7OS = IsWinXpHigher();
            _bWifiAdapter=_WifiListDlg.CheckWifiNetworkInterface();
            // In scan mode nID is -1, which this cast stores as 65535.
            jRalbeVio.ntil.nCamListID = (ushort)nID;
            if (_bWifiAdapter)// 有WIFI NETWORK ADAPTER
            {
                 
                // Scan mode keeps the dialog open only when the scan found a new matching SSID.
                // Scan500MsWifiListDlg then waits for the user's choice in it.
                if(nID<0)     //scan init mode                     
                {
                    _WifiListDlg.ScanTELSANIXWifiSSID();                  
                    if(!_WifiListDlg._bMatchNewTELSANIXSsid)
                    {
                        _WifiListDlg.Close();
                        _WifiListDlg = null;

                    }    
                    else
                    {
                        // The current positions are stored so Window_MouseMove can carry the
                        // dialog along with the main window.
                        initx =this.Left;inity = this.Top;
                        initx1 = _WifiListDlg.Left;inity1 =_WifiListDlg.Top;

                        Debugger.Log(0, "Tag", "none MatchNewTELSANIX !");
                    }


                }                                
                else // Remote live mode  
                {
                    bByPassAPCli = false;
                    // When the camera id does not pass the SSID check, the session skips the
                    // access-point client check and uses network type 2.
                    if (!_WifiListDlg.bCheckCamIdAndWifiSsid(jRalbeVio.ntil.nCamListID))
                    {
                        bByPassAPCli = true;
                        jGlobalVariable.gv.nNetworkType = 2; 
                    }
                    if (_WifiListDlg != null)
                    {                        
                        _WifiListDlg.Close();
                        _WifiListDlg = null;
                    }   

                    // StopClick with a null sender ends any current session but leaves the screen
                    // panels and the 100 ms timer as they are.
                    StopClick(null, null);
                    _bStartRemoteLiveview = true;                  
                }
                
            }
            else // NO  WIFI NETWORK ADAPTER
            {
                // Without a Wi-Fi adapter, a list selection goes straight to network type 2 and a
                // scan request just ends.
                if(nID>=0)
                {
                    StopClick(null, null);

                    jGlobalVariable.gv.nNetworkType = 2;  
                    _bStartRemoteLiveview = true;  
                                    
                }
                if(_WifiListDlg != null)
                {                        
                      
                    _WifiListDlg.Close();
                    _WifiListDlg = null;
                }   


            }
        }
        #region separate task (Path:EZ-SEE+ --> EZ-SEE) 
        private void Explorer_TaskKill_StartDesktop()
        {
        }
        #endregion

        #region Link to Network Video Recorder(POC)(Path:EZ-SEE+ --> Controller --> NVR Controller)                        
        /// <summary>
        /// Opens a WifiList and scans for router SSIDs when a Wi-Fi adapter exists; otherwise it
        /// closes the dialog again. ThreadNetProc queues this call when it falls back, and the 500
        /// ms tick calls it after a closed Telnet session on network type 1.
        /// </summary>
        private void P2PApClient()
        {
            _WifiListDlg = new WifiList();
            _WifiListDlg._bWin7OS = IsWinXpHigher(); 
           _bWifiAdapter= _WifiListDlg.CheckWifiNetworkInterface(); 
            if (_bWifiAdapter)
                 _WifiListDlg.ScanRouterWifiSSID();             
            else
            {
                _WifiListDlg.Close();
                _WifiListDlg = null;
            }
        }
        #endregion

        #region POC   mail  command for main network video recorder and log message(Path:EZ-SEE+ --> Controller --> MAIL Controller)                        
        private void MailSender()
        {
        }
        #endregion

        /// <summary>
        /// Shows position and duration as hh:mm:ss, with an unknown duration shown as zero. At 75 s
        /// of a 2-minute file the text is "00:01:15/00:02:00".
        /// </summary>
        private void UpdateTime()
        {
            _duration = MediaPlayer.NaturalDuration.HasTimeSpan ? MediaPlayer.NaturalDuration.TimeSpan : TimeSpan.FromMilliseconds(0);
            vtime.Content = string.Format("{0:hh\\:mm\\:ss}", MediaPlayer.Position) + "/" + string.Format("{0:hh\\:mm\\:ss}", _duration)  ;
        }
        #endregion

        #region     IPConfig  function for wifi connection checking.
        /// <summary>
        /// Runs ipconfig and searches its output for the fixed address that ThreadNetProc opens
        /// Telnet to. If the address is found, it returns the 12 characters starting where that
        /// address's first nine characters first appear; otherwise it returns null. The caller only
        /// tests the result for null.
        /// </summary>
        static private string CallIPConfig()
        {
            string output = null;
            string stmp = null;
            using (Process Proc = new Process())
            {
                Proc.StartInfo.Verb = "runas";   
                Proc.StartInfo.CreateNoWindow = true;
                Proc.StartInfo.FileName = "ipconfig";
                Proc.StartInfo.Arguments = @"";

                Proc.StartInfo.RedirectStandardOutput = true;

                Proc.StartInfo.UseShellExecute = false;

                Proc.Start();

                // ReadToEnd returns once ipconfig closes its output, so this call blocks until the
                // tool finishes.
                output = Proc.StandardOutput.ReadToEnd();
     
               if (output.Contains("10.10.10.254"))
                 {
                                          
                     int j = output.IndexOf("10.10.10.");                    
                     stmp = output.Substring(j, 12);
              
                  }
            }

            return stmp;
        }
        #endregion

        #region    Ping   function for wifi connection checking.
        /// <summary>
        /// Pings strDstIP once from source address strSrcIP with a 350 ms reply timeout and reports
        /// whether the output shows a reply. If either string fails to parse as an IP address,
        /// false comes back without running ping.
        /// </summary>
        static private bool CallPing(string strSrcIP,string strDstIP)
        {
            string output = null;
             bool btmp = false;
            IPAddress ipTmp;
            if (!IPAddress.TryParse(strSrcIP, out ipTmp) || !IPAddress.TryParse(strDstIP, out ipTmp))
                return btmp;
            using (Process Proc = new Process())
            {
                Proc.StartInfo.Verb = "runas";
                Proc.StartInfo.CreateNoWindow = true;
                Proc.StartInfo.FileName = "ping.exe";
                Proc.StartInfo.Arguments = "-S " + strSrcIP + " -a " + strDstIP + " -w 350 -n 1";
                Proc.StartInfo.RedirectStandardOutput = true;  

                Proc.StartInfo.UseShellExecute = false;
                Proc.Start();

               
                // ReadToEnd below still waits for ping to close its output, so the 300 ms wait
                // does not cut the run short.
                Proc.WaitForExit(300);
                
                output = Proc.StandardOutput.ReadToEnd();

                // A reply line carries "TTL" or "time=", and either one counts as success here.
                if (output.Contains("TTL") || output.Contains("time="))
                    btmp = true;

                
            }

            return btmp;

        }
        #endregion

        #region       Scan5   wifi ssid and camera list call back function    


        /// <summary>
        /// Adds the camera behind a newly picked SSID and starts connecting. The id is the SSID
        /// text after the first underscore, or the whole SSID when it has none (IndexOf gives -1,
        /// plus 1 is 0); "ab_1234" gives "1234". The entry is saved through the add dialog with
        /// default name and login and appended at nListCamTotalCount. ThreadProc relies on this
        /// when it connects to index nListCamTotalCount - 1.
        /// </summary>
        private void AfterScanWifi_ResponseNoCamID()
        {
            _strCamIDLab = _WifiListDlg._strSsid.Substring(_WifiListDlg._strSsid.IndexOf("_")+1);                                                  
            _CamListDlg._CamAddDlg.AddCamIDTextBox.Text = _strCamIDLab;
            _CamListDlg._CamAddDlg.CameraNameTextBox.Text = "Camera";
            _CamListDlg._CamAddDlg.LoginAccTextBox.Text = "root";
            _CamListDlg._CamAddDlg.LoginPwdTextBox.Text = "admin";
            _CamListDlg._CamAddDlg.CamXmlNewFuc();
            jGlobalVariable.gv.strCamId[jGlobalVariable.gv.nListCamTotalCount] = _strCamIDLab;
            jGlobalVariable.gv.strCamName[jGlobalVariable.gv.nListCamTotalCount] = "Camera";
            jGlobalVariable.gv.strAccId[jGlobalVariable.gv.nListCamTotalCount] = "root";
            jGlobalVariable.gv.strAccPwd[jGlobalVariable.gv.nListCamTotalCount] = "admin";                    
            jGlobalVariable.gv.nListCamTotalCount++;

            // The connecting animation starts only if it is not already running.
            if (Clock100MS == null)
            {
                if (MediaControlPanel.Visibility == Visibility.Visible)
                    MediaScreenPanel.Visibility = Visibility.Hidden;
                if (LiveScreenPanel.Visibility == Visibility.Visible)
                    LiveScreenPanel.Visibility = Visibility.Hidden;
                FlashScreenPanel.Visibility = Visibility.Visible;

                Clock100MS = new DispatcherTimer();
                Clock100MS.Interval = TimeSpan.FromMilliseconds(100);
                Clock100MS.Tick += new EventHandler(_100MsTimer_Tick);
                Clock100MS.Start();
            }

             // Setting _bWifiConnecting hands the rest to ThreadProc, which waits for a stable
             // route and then opens the live view. The ping counter restarts at 0.
             _nPingCur=0; _bWifiConnecting = true;

        }
        /// <summary>
        /// Same start as the new-camera path, but the SSID's camera is already listed, so nothing
        /// is added. ThreadProc later checks the SSID against the selected camera before going
        /// live.
        /// </summary>
        private void AfterCameraListClick_ResponseHasCamID()
        {
            _strCamIDLab = _WifiListDlg._strSsid.Substring(_WifiListDlg._strSsid.IndexOf("_") + 1);


            if (Clock100MS == null)
            {
                if (MediaControlPanel.Visibility == Visibility.Visible)
                    MediaScreenPanel.Visibility = Visibility.Hidden;
                if (LiveScreenPanel.Visibility == Visibility.Visible)
                    LiveScreenPanel.Visibility = Visibility.Hidden;
                FlashScreenPanel.Visibility = Visibility.Visible;

                Clock100MS = new DispatcherTimer();
                Clock100MS.Interval = TimeSpan.FromMilliseconds(100);
                Clock100MS.Tick += new EventHandler(_100MsTimer_Tick);
                Clock100MS.Start();
            }

            
            _nPingCur=0; _bWifiConnecting = true;

        }
        #endregion

        #region 500msTimer
        /// <summary>
        /// Turns a string of binary digits into lowercase hex, two digits per group of eight:
        /// "0000111111111111" gives "0fff". Null or a length not divisible by 8 throws, and an
        /// empty string gives an empty result.
        /// </summary>
        private string BinToHex(string bin)
        {
            if (bin == null)
                throw new ArgumentNullException("bin");
            if (bin.Length % 8 != 0)
                throw new ArgumentException("The length must be a multiple of 8", "bin");
            var result = string.Join(null, Enumerable.Range(0, bin.Length / 8)
                                .Select(i => bin.Substring(8 * i, 8))
                                .Select(s => Convert.ToByte(s, 2))
                                .Select(b => b.ToString("x2")));
            return result;
        }

        #region  System Alert List Shift   Function
        /// <summary>
        /// Puts a new alert at the front of the three parallel alert arrays and returns the
        /// camera's index in strCamId. strMsg holds the camera id in its first 8 characters and the
        /// event time from character 10 on. With nAlertAllItem at 3, entries 0 to 2 move to 1 to 3.
        /// At 50 only 49 move, so the last entry is overwritten. The count itself is not changed
        /// here.
        /// </summary>
        private ushort ShiftAlertArray(string strMsg,bool bFlag)
        {
            ushort uTmp = 0;
            int nTmp = jGlobalVariable.gv.nAlertAllItem;
            if (nTmp == 50)
                nTmp = 49;
            if (nTmp > 0)
            {
                Array.Copy(jGlobalVariable.gv.strAlertCamId, 0, jGlobalVariable.gv.strAlertCamId, 1, nTmp);
                Array.Copy(jGlobalVariable.gv.strAlertCamName, 0, jGlobalVariable.gv.strAlertCamName, 1, nTmp);
                Array.Copy(jGlobalVariable.gv.strAlertEvtTime, 0, jGlobalVariable.gv.strAlertEvtTime, 1, nTmp);
            }

            jGlobalVariable.gv.strAlertCamId[0] = strMsg.Substring(0, 8);
            jGlobalVariable.gv.strAlertEvtTime[0] = strMsg.Substring(10);

            // The alert's name is taken from the camera list at the id's position.
            uTmp = (ushort)Array.IndexOf(jGlobalVariable.gv.strCamId, jGlobalVariable.gv.strAlertCamId[0]);
            jGlobalVariable.gv.strAlertCamName[0] = jGlobalVariable.gv.strCamName[uTmp];


            // With auto-live off, a motion-start alert (false) is written to file here; the caller
            // writes a camera alert (true).
            if (!jGlobalVariable.ConfStruct.bIntruderAutoLive)
            {               
                if (!bFlag)
                    _IntruDlg.AlertWriteToFile(1);

                jRalbeVio.ntil.bAlertListNoted = false;
            }

            return uTmp;
        }
        #endregion

        #region  Thread Child Call Back Function
        /// <summary>
        /// Checks once per live session whether the camera side can be reached over Telnet, then
        /// switches jRalbeVio.ntil.bInternetMode on, either when the router setting is reported or
        /// after timeouts. It runs until StopClick, CloseApp or the 500 ms tick's closed-Telnet
        /// branch aborts it. Opening and closing the Telnet session and calling P2PApClient go
        /// through BeginInvoke, while the session's flags are read and set directly from this
        /// thread.
        /// </summary>
        private void ThreadNetProc()
        {
            bool bCanTesting = false;              
                      
            string strSrcIP = null;
            byte ucTelnetCloseCur = 0;

          
            System.Threading.Thread.Sleep(600);
            // ipconfig is checked only when the network type is not 2. bCanTesting is a captured
            // local, so the loop sees true only after the queued action has found the address and
            // opened Telnet. Until then, and for good if the address was not found, each pass only
            // sleeps.
            if (jGlobalVariable.gv.nNetworkType != 2)
                 this.Dispatcher.BeginInvoke(new Action(
                    () =>
                    {
                         if ((strSrcIP = CallIPConfig()) != null)
                         {
                            _Telnet = new Telnet(IPAddress.Parse("10.10.10.254"), 23);
                            bCanTesting = true;
                         }
                         else //target AP is invalid.
                         {
                             jGlobalVariable.gv.nNetworkType = 2;                             
                         }
                    }
                ));   

            System.Threading.Thread.Sleep(400);
            while (true)
            {     
                // One pass per second.
                System.Threading.Thread.Sleep(1000);
                if (bCanTesting)  //socket connect ok.
                {
                    if(_Telnet!=null)
                    {
                        // When bApCli0Check is set and the router is not yet set, the Telnet
                        // session is closed and the router scan opened on the UI thread.
                        if (_Telnet.bApCli0Check)
                        {
                            if (!_Telnet.bRouterSetted)
                            {
                                this.Dispatcher.BeginInvoke(new Action(
                                    () =>
                                    {
                                        if (_Telnet != null)
                                        {
                                            _Telnet.DisConnetTelnet();
                                            _Telnet.Close();
                                            _Telnet = null;
                                            System.Diagnostics.Debugger.Log(0, null, "@@@@@@ 21 null \n");
                                        }
                                        P2PApClient();
                                        System.Diagnostics.Debugger.Log(0, null, "@@@@@@ P2PApClient A \n");
                                    }
                                ));
                                //socket connect success; router msg is not ready yet; transform mode to socket mode.
                                jRalbeVio.ntil.bInternetMode = true;                                
                            }

                            // The flag is cleared so this branch runs once each time it is set.
                            if (_Telnet != null)
                                _Telnet.bApCli0Check = false;
                        }
                        else if ((!_Telnet.bApCli0Check) && (ucTelnetCloseCur < 4))
                        {
                            // ucTelnetCloseCur is never reset, so this branch runs at most four
                            // times per session.
                            ucTelnetCloseCur++;

                            // While this branch runs, the fallback counter below starts over.
                            _ucTcpCloseCur = 0;
                            if (!_Telnet.bTelnetState)
                            {
                                // On the third counted pass with bTelnetState still false, the
                                // session is reopened once. Setting bTelnetState first keeps later
                                // passes from doing it again.
                                if (ucTelnetCloseCur == 3)
                                {
                                    _Telnet.bTelnetState = true;
                                    this.Dispatcher.BeginInvoke(new Action(
                                        () =>
                                        {
                                            if (_Telnet != null)
                                            {
                                                _Telnet.DisConnetTelnet();
                                                _Telnet.Close();
                                                _Telnet = null;
                                                System.Diagnostics.Debugger.Log(0, null, "@@@@@@ 21 null \n");
                                            }


                                            _Telnet = new Telnet(IPAddress.Parse("10.10.10.254"), 23);
                                        }

                                    ));


                                }

                            }

                            // When the router is set, internet mode is switched on and the session
                            // closed. When it is not, continue skips the fallback check below for
                            // this pass.
                            if (_Telnet.bRouterSetted)
                            {
                                //socket connect success; router msg is ready; telnet close and transform mode to socket mode.
                                jRalbeVio.ntil.bInternetMode = true;
                                this.Dispatcher.BeginInvoke(new Action(
                                    () =>
                                    {
                                        _Telnet.DisConnetTelnet();
                                        _Telnet.Close();
                                        _Telnet = null;
                                        System.Diagnostics.Debugger.Log(0, null, "@@@@@@ 21 null \n");

                                    }
                                ));
                            }
                            else
                            {
                                continue;
                            }

                        }
                    }

                    // Five passes, about 5 s, without internet mode lead to the forced switch
                    // below.
                    if (!jRalbeVio.ntil.bInternetMode)  //router setting msg is not ready yet and socket connect is not established yet; transform into p2p mode
                    {


                        _ucTcpCloseCur++;
                        if (_ucTcpCloseCur < 5)
                        {
                            continue;

                        }
                        else
                        {
                            //socket connect+router init timeout; telnet close and transform mode to p2p mode                                                                                   
                             jRalbeVio.ntil.bInternetMode=true;
                            // If the router was set or the session was never marked used, only the
                            // session is closed in this pass. With internet mode now on, later
                            // passes skip this whole block.
                            if (_Telnet != null)
                            {
                                if(_Telnet.bRouterSetted||(!_Telnet.bTelnetState))
                                {
                                    // The session is marked used here so the next pass does not
                                    // close it a second time, before the queued close clears
                                    // _Telnet.
                                    _Telnet.bTelnetState = true;
                                    this.Dispatcher.BeginInvoke(new Action(
                                        () =>
                                        {
                                            _Telnet.DisConnetTelnet();
                                            _Telnet.Close();
                                            _Telnet = null;
                                            System.Diagnostics.Debugger.Log(0, null, "@@@@@@ 21 null \n");
                                        }
                                    ));
                                    continue;
                                }

                            }                              

                            // Otherwise the session is closed and the router scan opened in one
                            // queued action.
                            this.Dispatcher.BeginInvoke(new Action(
                             () =>
                             {
                                 if (_Telnet != null)
                                 {
                                     _Telnet.DisConnetTelnet();
                                     _Telnet.Close();
                                     _Telnet = null;
                                     System.Diagnostics.Debugger.Log(0, null, "@@@@@@ 21 null \n");
                                 }
                                 P2PApClient();
                                 System.Diagnostics.Debugger.Log(0, null, "@@@@@@ P2PApClient B \n");
                             }
                             ));
                            
                        }
                    }                   
                }
            }           
        
        }
        #endregion


  
        /// <summary>
        /// Reacts once to the user's choice in the WifiList dialog, in this order. A picked SSID
        /// with _bNPNC or _bHPNC adds a new camera; one with _bHPHC or _bNPHC connects to a listed
        /// camera; _bLater closes the dialog, and so does running playback. Clearing _strSsid after
        /// handling keeps the next tick from handling the same choice, while the flags stay set for
        /// ThreadProc to read.
        /// </summary>
        private void Scan500MsWifiListDlg()
        {   
            if (_WifiListDlg != null)
            {

                    if ((_WifiListDlg._bNPNC | _WifiListDlg._bHPNC) && _WifiListDlg._strSsid != null)
                    {

                        AfterScanWifi_ResponseNoCamID();
                        _WifiListDlg._strSsid = null;

                    }
                    else if ((_WifiListDlg._bHPHC | _WifiListDlg._bNPHC) && _WifiListDlg._strSsid != null)
                    {

                        AfterCameraListClick_ResponseHasCamID();
                        _WifiListDlg._strSsid = null;
                    }
                    else if (_WifiListDlg._bLater)
                    {
                        _WifiListDlg.Close();
                        _WifiListDlg = null;                                          
                    }
                    else if(_bMediaIsPlaying)
                    {
                        _WifiListDlg.Close();
                        _WifiListDlg = null;                       

                    }

            }

            
        }

        /// <summary>
        /// Runs each 500 ms tick for the settings dialog. While a live camera has sent its first
        /// full parameter set, it fills the dialog from the received values when asked. It then
        /// handles at most one pending request per tick: set-all, extended set, a confirmed reset,
        /// format or date/time, a schedule get or set, or opening the warning that confirms a
        /// request. The dialog signals it is done by setting _MainDlg to null. Without a live
        /// camera, the dialog is only closed once _MainDlg is null.
        /// </summary>
        private void Scan500MsConfDlg()
        {

                if (_ConfDlg != null)
                {
                    if (jGlobalVariable.gv.bLiving && jRalbeVio.ntil.bGetAllFirst)
                    {
                        if (jRalbeVio.ntil.bGetAllUpdateConf)
                        {
                            jRalbeVio.ntil.bGetAllUpdateConf = false;
                            _ConfDlg.FrameRateCB.SelectedIndex = jGlobalVariable.gv.nRemoFrameRateIdx;
                            _ConfDlg.ResolutionCB.SelectedIndex = jGlobalVariable.gv.nRemoResolutionIdx;
                            _ConfDlg.PIRPostCB.SelectedIndex = jGlobalVariable.gv.nRemoPIRPostIdx;
                            _ConfDlg.MDPostCB.SelectedIndex = jGlobalVariable.gv.nRemoMDPostIdx;
                            _ConfDlg.MDSensCB.SelectedIndex = jGlobalVariable.gv.ucMotionSensitivity;
                            // ucParamCollection is a bit set: bit 0 storage, bit 1 LED, bit 2
                            // microphone, bit 3 buzzer, each shown as combo index 0 or 1. The
                            // value 14 (binary 1110) gives 0, 1, 1, 1.
                            _ConfDlg.StorageCB.SelectedIndex = jGlobalVariable.gv.ucParamCollection & 0x01;
                            _ConfDlg.LedCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection >> 1) & 0x01;
                            _ConfDlg.MicCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection >> 2) & 0x01;
                            _ConfDlg.BuzCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection >> 3) & 0x01;
                        }

                        if (_ConfDlg._bRemoteSetUpdate)
                        {
                            _ConfDlg._bRemoteSetUpdate = false;
                            string strTmp = null;
                            // Boards whose version text contains v3, v4 or v6 get the camera mode
                            // where other boards get a fixed 0. Each index is written after a 0:
                            // frame rate as index plus 1, resolution as index plus 2, and the bit
                            // set last in uppercase hex. With indexes 0, 1, 2, 0, 0, mode 0 and
                            // bit set 14, the text is "TalnonoCMD_SetALL_PARAM:01030200000E" plus
                            // a NUL.
                            if (jGlobalVariable.gv.strMainBoardVer.Contains("v3")|| jGlobalVariable.gv.strMainBoardVer.Contains("v4")|| jGlobalVariable.gv.strMainBoardVer.Contains("v6"))
                            {
                                strTmp = "TalnonoCMD_SetALL_PARAM:0" + (jGlobalVariable.gv.nRemoFrameRateIdx + 1) + "0" + (jGlobalVariable.gv.nRemoResolutionIdx + 2) + "0" + jGlobalVariable.gv.nRemoQualityIdx +
                                           "0" + jGlobalVariable.gv.nRemoPIRPostIdx + "0" + jGlobalVariable.gv.nRemoMDPostIdx + jGlobalVariable.gv.nCameraMode + Convert.ToString(jGlobalVariable.gv.ucParamCollection, 16).ToUpper() + "\0";
                            }
                            else
                            {
                              strTmp = "TalnonoCMD_SetALL_PARAM:0" + (jGlobalVariable.gv.nRemoFrameRateIdx + 1) + "0" + (jGlobalVariable.gv.nRemoResolutionIdx + 2) + "0" + jGlobalVariable.gv.nRemoQualityIdx +
                                           "0" + jGlobalVariable.gv.nRemoPIRPostIdx + "0" + jGlobalVariable.gv.nRemoMDPostIdx + "0" + Convert.ToString(jGlobalVariable.gv.ucParamCollection, 16).ToUpper() + "\0";
                            }
                            TelsaNixSetCommandToDLL(strTmp, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                               // _MainDlg is nulled only when no extended update is pending as
                               // well, so that update is sent on the next tick before the dialog
                               // closes.
                               if (!_ConfDlg._bRemoteExtUpdate)
                                _ConfDlg._MainDlg = null;
                        }
                        else if (_ConfDlg._bRemoteExtUpdate)
                        {
                            _ConfDlg._bRemoteExtUpdate = false;
                            string strTmp = null;
                            // The sensitivity is appended as plain decimal. Sensitivity 2 gives
                            // "TalnonoCMD_SetExt_PARAM:0102".
                            strTmp = "TalnonoCMD_SetExt_PARAM:010" + jGlobalVariable.gv.ucMotionSensitivity;
                            TelsaNixSetCommandToDLL(strTmp, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);                          
                               // Likewise, the dialog stays open here while a set-all update is
                               // still pending.
                               if (!_ConfDlg._bRemoteSetUpdate)
                                _ConfDlg._MainDlg = null;

                        }
                        else if ((_WarnDlg != null) && _ConfDlg._bResetToDefault)
                        {
                            // The warning created further down is polled here, and nothing happens
                            // until the user clicks OK or No.
                            if (_WarnDlg._bOkClick)
                            {
                                 // After the reset command, the local values are set to the
                                 // defaults so the dialog shows them at once. The bit set 14 gives
                                 // combo index 0 for storage and 1 for the other three.
                                 TelsaNixSetCommandToDLL("TalnonoCMD_SetRESET_TO_DEFAULT:\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                                 _ConfDlg.FrameRateCB.SelectedIndex=jGlobalVariable.gv.nRemoFrameRateIdx-1;
                                 jGlobalVariable.gv.nRemoResolutionIdx=1;                                
                                _ConfDlg.ResolutionCB.SelectedIndex = jGlobalVariable.gv.nRemoResolutionIdx;
                                jGlobalVariable.gv.nRemoPIRPostIdx=0;
                                _ConfDlg.PIRPostCB.SelectedIndex = jGlobalVariable.gv.nRemoPIRPostIdx;
                                jGlobalVariable.gv.nRemoMDPostIdx=0;
                                _ConfDlg.MDPostCB.SelectedIndex = jGlobalVariable.gv.nRemoMDPostIdx;   
                                jGlobalVariable.gv.ucMotionSensitivity=0;
                                _ConfDlg.MDSensCB.SelectedIndex = jGlobalVariable.gv.ucMotionSensitivity;
                              
                                jGlobalVariable.gv.ucParamCollection = 14;
                                _ConfDlg.StorageCB.SelectedIndex = jGlobalVariable.gv.ucParamCollection & 0x01;
                                _ConfDlg.LedCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection >> 1) & 0x01;
                                _ConfDlg.MicCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection >> 2) & 0x01;
                                _ConfDlg.BuzCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection >> 3) & 0x01;
                                _ConfDlg._MainDlg = null;

                            }
                            else if (_WarnDlg._bNoClick)
                            {
                                _ConfDlg._MainDlg = null;
                            }
                        }
                        else if ((_WarnDlg != null) && _ConfDlg._bFormateSD)
                        {
                            if (_WarnDlg._bOkClick)
                            {
                                     TelsaNixSetCommandToDLL("TalnonoCMD_SetFORMAT_STORAGE:\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                                if(_CamStatusDlg!=null)
                                    _CamStatusDlg._nStatusThreadTimeCur = 52;
                                _ConfDlg._MainDlg = null;
                            }
                            else if (_WarnDlg._bNoClick)
                            {
                                _ConfDlg._MainDlg = null;
                            }
                        }
                        else if ((_WarnDlg != null) && _ConfDlg._bDateTime)
                        {
                            if (_WarnDlg._bOkClick)
                            {
                                // _strDateTime is the text the warning dialog collected; it is
                                // sent after "DateTimeSet:" without a NUL.
                                TelsaNixSetCommandToDLL("DateTimeSet:" + _WarnDlg._strDateTime, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                                _ConfDlg._MainDlg = null;
                            }
                            else if (_WarnDlg._bNoClick)
                            {
                                _ConfDlg._MainDlg = null;
                            }
                        }
                        else if (jScheVariable.sche.bInitGetAll)
                        {
                            // The schedule request matches the camera mode, 0 for normal and 1 for
                            // PIR; other modes send nothing.
                            jScheVariable.sche.bInitGetAll = false;
                            if (jGlobalVariable.gv.nCameraMode == 0)
                                TelsaNixSetCommandToDLL("TalnonoCMD_GetSCHEDULE_NORMAL:\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                            else if (jGlobalVariable.gv.nCameraMode == 1) //PIR    
                                TelsaNixSetCommandToDLL("TalnonoCMD_GetSCHEDULE_PIR:\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                        }
                        else if(jScheVariable.sche.bGetParamEnd)
                        {
                            jScheVariable.sche.bGetParamEnd=false;
                            if(_ConfDlg!=null)    
                             _ConfDlg.ScheduleLayout();
                        }
                        else if (jScheVariable.sche.bSetOk)
                        {
                            string strSet = null,strTmp = null;
                            if (jGlobalVariable.gv.nCameraMode == 0)
                            {
                                // strAll is a string of binary digits read as 2-character groups.
                                // Each pass reads 8 characters and emits two hex digits: the first
                                // from groups 3 then 2, the second from groups 1 then 0, each pair
                                // joined into 4 bits. The 42 passes read 336 characters and give
                                // 84 hex digits. For "00011011" the groups are 00, 01, 10, 11,
                                // giving "1110" = E and "0100" = 4, so "E4".
                                for (ushort j = 0; j < 168; j+=4)
                                {
                                    strTmp=null;
                                    strTmp=strTmp +jScheVariable.sche.strAll.Substring((j*2+6), 2);
                                    strTmp=strTmp +jScheVariable.sche.strAll.Substring((j*2+4), 2);
                                    strSet = strSet + Convert.ToUInt32(strTmp,2).ToString("X");
                                    strTmp=null;
                                    strTmp=strTmp +jScheVariable.sche.strAll.Substring((j*2+2), 2);
                                    strTmp=strTmp +jScheVariable.sche.strAll.Substring((j*2), 2);
                                    strSet = strSet + Convert.ToUInt32(strTmp,2).ToString("X");
                                }
                                TelsaNixSetCommandToDLL("TalnonoCMD_SetSCHEDULE_NORMAL:" + strSet, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                            }
                            else if (jGlobalVariable.gv.nCameraMode == 1)//PIR
                            {
                                // Same encoding as the normal schedule above.
                                for (ushort j = 0; j < 168; j+=4)
                                {
                                  strTmp=null;
                                    strTmp=strTmp +jScheVariable.sche.strAll.Substring((j*2+6), 2);
                                    strTmp=strTmp +jScheVariable.sche.strAll.Substring((j*2+4), 2);
                                    strSet = strSet + Convert.ToUInt32(strTmp,2).ToString("X");
                                    strTmp=null;
                                    strTmp=strTmp +jScheVariable.sche.strAll.Substring((j*2+2), 2);
                                    strTmp=strTmp +jScheVariable.sche.strAll.Substring((j*2), 2);
                                    strSet = strSet + Convert.ToUInt32(strTmp,2).ToString("X");

                                }
                                TelsaNixSetCommandToDLL("TalnonoCMD_SetSCHEDULE_PIR:" + strSet, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                            }

                            jScheVariable.sche.bSetOk = false;
                            _ConfDlg._MainDlg = null;                            
                        }     
                        else if(jScheVariable.sche.bSetCancel)
                        {
                            jScheVariable.sche.bSetCancel=false;
                            _ConfDlg._MainDlg = null;                               
                        }      
                        else if( (_WarnDlg==null)&&(_ConfDlg._bResetToDefault|| _ConfDlg._bDateTime|| _ConfDlg._bFormateSD))
                        {
                            // A request that needs confirmation and has no warning yet opens one,
                            // checked in this order: type 0 for format, 1 for reset, 2 for
                            // date/time. Its position is stored so it moves with the window.
                            if (_ConfDlg._bFormateSD)
                                _WarnDlg = new WarningMsg(0, this.Left, this.Top);
                            else if (_ConfDlg._bResetToDefault)
                                _WarnDlg = new WarningMsg(1, this.Left, this.Top);
                            else if (_ConfDlg._bDateTime)
                                _WarnDlg = new WarningMsg(2, this.Left, this.Top);
                            initx=this.Left;inity=this.Top;
                            initx1 = _WarnDlg.Left;inity1=_WarnDlg.Top;                       
                           
                        }

                        // A finished dialog also closes any warning still open and repaints the
                        // status dialog before the settings dialog goes away.
                        if (_ConfDlg._MainDlg == null)
                        {
                            if (_WarnDlg != null)
                            {
                                _WarnDlg.Close();
                                _WarnDlg = null;
                            }
                            CamStatusOnPaint();
                            _ConfDlg.Close();
                            _ConfDlg = null;
                        }
                    }     
                    else if (_ConfDlg._MainDlg == null)
                    {
                        // Without a live camera the dialog closes once it reports being finished.
                        _ConfDlg.Close();
                        _ConfDlg = null;
                    }


                }

                
        }


        /// <summary>
        /// Runs on the UI thread every 500 ms and carries out most requests from worker threads,
        /// the native callback and dialogs. It first advances the camera clock. An else-if chain
        /// then handles at most one pending request per tick in priority order, from stopping the
        /// live view down to a closed Telnet session. After that, the dialog scanners, window
        /// state, playback controls, idle scan counter and warning answers are updated on every
        /// tick.
        /// </summary>
        private void _500MsTimer_Tick(object sender, EventArgs e)//毫秒，事件
        {
            #region        for  lock screen
            // strCamRealTime is the camera's clock as yyyyMMddHHmmss, and the counter advances it
            // one second every second tick. The ordinal string compare stops it at a fixed upper
            // bound, which works because both strings have the same 14-digit form.
            if (jGlobalVariable.gv.strCamRealTime != null)
            {
                jRalbeVio.ntil.nLiveGetAllRealTimeCur++;
                if ((jRalbeVio.ntil.nLiveGetAllRealTimeCur % 2 == 0) && (string.Compare(jGlobalVariable.gv.strCamRealTime, "20991231235910") < 0))
                {
                    try
                    {
                        DateTime dtTemp1 = DateTime.ParseExact(jGlobalVariable.gv.strCamRealTime, "yyyyMMddHHmmss", null);
                        jGlobalVariable.gv.strCamRealTime = dtTemp1.AddSeconds(1).ToString("yyyyMMddHHmmss");
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.ToString());
                    }
                    jRalbeVio.ntil.nLiveGetAllRealTimeCur = 0;
                    // While recording, the same one-second step drives the recording time: 125 s
                    // shows "00:00:00/00:02:05".
                    if (_bRecFlag)
                    {
                        nRecTotalTimeCur++;

                        vtime.Content = string.Format("00:00:00/00:{0}:{1}", (nRecTotalTimeCur / 60).ToString().PadLeft(2, '0'), (nRecTotalTimeCur % 60).ToString().PadLeft(2, '0'));
                    }

                }

            }

            #endregion

            // A pending alert video while live first stops the live view. bLiving is then false,
            // so a later tick reaches the alert-video branch and plays the file.
            if (jRalbeVio.ntil.bStopLive || (jGlobalVariable.gv.strAlertVideoFile != null && jGlobalVariable.gv.bLiving))
            {
                StopClick(null, null);
                jRalbeVio.ntil.bStopLive = false;
            }
            else if (_bStartRemoteLiveview)
            {
                _bStartRemoteLiveview = false;
                RemoteLiveview(jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID], jGlobalVariable.gv.strAccId[jRalbeVio.ntil.nCamListID], jGlobalVariable.gv.strAccPwd[jRalbeVio.ntil.nCamListID], "");
            }
            else if (jGlobalVariable.gv.nCamListSelectedIndex >= 0)
            {
                // A list selection for the camera already named in dvrLab is dropped, and this
                // tick ends there.
                if (dvrLab.Content != null)
                    if (dvrLab.Content.ToString().Contains(jGlobalVariable.gv.strCamId[jGlobalVariable.gv.nCamListSelectedIndex]))
                    {
                        jGlobalVariable.gv.nCamListSelectedIndex = -1;
                        return;
                    }
                
                RemoteLiveMustCheckWifiAdapter(jGlobalVariable.gv.nCamListSelectedIndex);               
                jGlobalVariable.gv.nCamListSelectedIndex = -1;
            }
            else if (jGlobalVariable.gv.strSetAccPwdCmd != null)
            {
                // After the 21-character command head, the text is split at commas and NULs, and
                // the third field is shown next to the camera id in dvrLab.
                TelsaNixSetCommandToDLL(jGlobalVariable.gv.strSetAccPwdCmd, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                string[] spTmp = new string[2] { ",", "\0" };
                string[] strSp = jGlobalVariable.gv.strSetAccPwdCmd.Substring(21).Split(spTmp, StringSplitOptions.RemoveEmptyEntries);
                if (strSp[2] != null)
                    dvrLab.Content = _strCamIDLab + "   " + strSp[2];
                jGlobalVariable.gv.strSetAccPwdCmd = null;
            }
            else if (jGlobalVariable.gv.bWinActivated)
            {
                // ThreadWebProc sets bWinActivated when the alert dialog closes. _bDeactivated
                // lets Window_Activated repaint the status dialog.
                jGlobalVariable.gv.bWinActivated = false;
                _bDeactivated = true;
                this.Activate();
            }
            else if (jRalbeVio.ntil.strCamLabel != null)             //NTIL lab message sending
            {
                // A suspension label right after a user stop (bPanicStop) is blanked instead of
                // shown, once.
                if ((jRalbeVio.ntil.strCamLabel == "Camera Suspension!") && jRalbeVio.ntil.bPanicStop)
                {
                    dvrLab.Content = "";
                    jRalbeVio.ntil.bPanicStop = false;
                }
                else
                    dvrLab.Content = jRalbeVio.ntil.strCamLabel;

                // These labels mean no stream will come, so the connecting animation stops and the
                // media panel returns. The firewall label also ends the live state the same way
                // the end of StopClick does.
                if (jRalbeVio.ntil.strCamLabel == "Viewer UnAuthorized!" || jRalbeVio.ntil.strCamLabel == "Camera offline!" || jRalbeVio.ntil.strCamLabel == "Camera Suspension!" || jRalbeVio.ntil.strCamLabel == "Camera busy!"|| jRalbeVio.ntil.strCamLabel == "Make sure the firewall settings.")
                {
                    if (Clock100MS != null)
                    {
                        MediaScreenPanel.Visibility = Visibility.Visible;
                        FlashScreenPanel.Visibility = Visibility.Hidden;
                        Clock100MS.Stop();
                        Clock100MS = null;
                    }
                    if (jRalbeVio.ntil.strCamLabel == "Make sure the firewall settings.")
                    {

                        brw.IsEnabled = true;
                        stop.IsEnabled = false;
                        jGlobalVariable.gv.bLiving = false;
                        jGlobalVariable.gv.strNtilMsgCallBack += "\n";
                        jGlobalVariable.gv.nNetworkType = 0;
                        jRalbeVio.ntil.bInternetMode = false;
                    }                    

                    dvrLab.Content = jRalbeVio.ntil.strCamLabel;
                }
                jRalbeVio.ntil.strCamLabel = null;
            }
            else if (_Ntil._strError != null)
            {
                    // The date-time error note is appended only once to whatever label is shown.
                    if (!dvrLab.Content.ToString().Contains("Date Time format error"))
                        dvrLab.Content += " (Date Time format error !)";
                _Ntil._strError = null;
            }

            else if (jGlobalVariable.gv.strAlertVideoFile != null)
            {
                if(_WifiListDlg != null)
                {
                    _WifiListDlg.Close();
                    _WifiListDlg = null;
                }
                
                // The alert video lives in the camera's own subfolder of the video save path,
                // chosen by the alert list entry the intruder dialog marked as clicked.
                if (File.Exists(jGlobalVariable.ConfStruct.strVideoSavePath + "\\EZ-SEE_" + jGlobalVariable.gv.strAlertCamId[_IntruDlg.nClickIdx] + "\\" + jGlobalVariable.gv.strAlertVideoFile + ".avi"))
                {
                    MediaPlayer.Source = new Uri(jGlobalVariable.ConfStruct.strVideoSavePath + "\\EZ-SEE_" + jGlobalVariable.gv.strAlertCamId[_IntruDlg.nClickIdx] + "\\" + jGlobalVariable.gv.strAlertVideoFile + ".avi", UriKind.Relative);
                    MediaPlayer.Play();
                    dvrLab.Content = jGlobalVariable.gv.strAlertVideoFile + ".avi";
                }
                else
                    dvrLab.Content = "no file!";
                jGlobalVariable.gv.strAlertVideoFile = null;
            }
            else if (jGlobalVariable.gv.strTelsaNixWifiConnectPwd != null && jGlobalVariable.gv.strTelsaNixWifiConnectSsid.Length > 8)
            {
                // An SSID longer than 8 characters and one of exactly 8 use two different
                // passphrase commands, and shorter ones match neither. The password is cleared so
                // the request goes out once. The key comes back later in
                // strWpaPskKeyFromPassphrase.
                string strCmd = "GetWpaPskKeyFromPassphrase:" + jGlobalVariable.gv.strTelsaNixWifiConnectSsid + "," + jGlobalVariable.gv.strTelsaNixWifiConnectPwd;
                TelsaNixSetCommandToDLL(strCmd, "NULL");                       

                jGlobalVariable.gv.strTelsaNixWifiConnectPwd = null;

            }
            else if (jGlobalVariable.gv.strTelsaNixWifiConnectPwd != null && jGlobalVariable.gv.strTelsaNixWifiConnectSsid.Length == 8)
            {
                string strCmd = "GetWpaPskKeyFromPassphrase1:" + jGlobalVariable.gv.strTelsaNixWifiConnectSsid + "," + jGlobalVariable.gv.strTelsaNixWifiConnectPwd;
                TelsaNixSetCommandToDLL(strCmd, "NULL");       

                jGlobalVariable.gv.strTelsaNixWifiConnectPwd = null;

            }
            else if (jGlobalVariable.gv.strWpaPskKeyFromPassphrase != null)
            {
                // The SSID is written as two lowercase hex digits per character code: "AB" gives
                // "4142".
                string name = "";
                foreach (char c in jGlobalVariable.gv.strTelsaNixWifiConnectSsid)//convert ssid from ascii to hex format.
                {
                    int i = c;
                    name += string.Format("{0:x2}", Convert.ToUInt32(i.ToString()));
                }

                string strRes = null;

                // The two profiles differ only in the case of the key: uppercase for an
                // 8-character SSID, lowercase otherwise.
                if (jGlobalVariable.gv.strTelsaNixWifiConnectSsid.Length == 8)
                {                   

                    strRes = @"<?xml version=""1.0""?>"+
                    @"<WLANProfile xmlns=""http://www.microsoft.com/networking/WLAN/profile/v1"">" +
                    "<name>" + System.Security.SecurityElement.Escape(jGlobalVariable.gv.strTelsaNixWifiConnectSsid) + @"</name>" +
                    @"<SSIDConfig>" +
                            "<SSID>" +
                                "<hex>" + name.ToLower() + "</hex>" +
                                "<name>" + System.Security.SecurityElement.Escape(jGlobalVariable.gv.strTelsaNixWifiConnectSsid) + @"</name>" +
                            "</SSID>" +
                    @"</SSIDConfig>" +
                    @"<connectionType>ESS</connectionType>" +
                    @"<MSM>" +
                        @"<security>" +
                            @"<authEncryption>" +
                                @"<authentication>" + jGlobalVariable.gv.strTelsaNixWifiConnectAuthtype + @"</authentication>" +
                                @"<encryption>" + jGlobalVariable.gv.strTelsaNixWifiConnectEnctype + @"</encryption>" +
                                @"<useOneX>false</useOneX>" +

                            @"</authEncryption>" +
                            @"<sharedKey>" +
                                @"<keyType>networkKey</keyType>" +
                                @"<protected>false</protected>" +
                                "<keyMaterial>" + jGlobalVariable.gv.strWpaPskKeyFromPassphrase.ToUpper() + @"</keyMaterial>" +
                            @"</sharedKey>" +

                        @"</security>" +
                    @"</MSM>" +
                    @"</WLANProfile>";
                }
                else
                {
                    strRes = @"<?xml version=""1.0""?>" +
                    @"<WLANProfile xmlns=""http://www.microsoft.com/networking/WLAN/profile/v1"">" +
                    "<name>" + System.Security.SecurityElement.Escape(jGlobalVariable.gv.strTelsaNixWifiConnectSsid) + @"</name>" +
                    @"<SSIDConfig>" +
                            "<SSID>" +
                                "<hex>" + name.ToLower() + "</hex>" +
                                "<name>" + System.Security.SecurityElement.Escape(jGlobalVariable.gv.strTelsaNixWifiConnectSsid) + @"</name>" +
                            "</SSID>" +
                    @"</SSIDConfig>" +
                    @"<connectionType>ESS</connectionType>" +
                    @"<MSM>" +
                        @"<security>" +
                            @"<authEncryption>" +
                                @"<authentication>" + jGlobalVariable.gv.strTelsaNixWifiConnectAuthtype + @"</authentication>" +
                                @"<encryption>" + jGlobalVariable.gv.strTelsaNixWifiConnectEnctype + @"</encryption>" +
                                @"<useOneX>false</useOneX>" +

                            @"</authEncryption>" +
                            @"<sharedKey>" +
                                @"<keyType>networkKey</keyType>" +
                                @"<protected>false</protected>" +
                                "<keyMaterial>" + jGlobalVariable.gv.strWpaPskKeyFromPassphrase.ToLower() + @"</keyMaterial>" +
                            @"</sharedKey>" +

                        @"</security>" +
                    @"</MSM>" +
                    @"</WLANProfile>";                    
                }

                jGlobalVariable.gv.strWpaPskKeyFromPassphrase = null;                                 

                // The profile is saved in the app data folder as <SSID>.xml, replacing any earlier
                // one.
                string strDirName = jGlobalVariable.gv.strAppData + "\\" + jGlobalVariable.gv.strTelsaNixWifiConnectSsid + ".xml";
                if (!File.Exists(strDirName))
                    File.CreateText(strDirName).Close();
                File.WriteAllText(strDirName, strRes);
            }
            else if (jGlobalVariable.gv.bLiving && _bWifiAdapterMustCheck && jGlobalVariable.gv.strMainBoardVer != null && _hNetThread == null)
            {
                // The Telnet check thread starts at most once per session: only while live, after
                // the camera name arrived, once the board version is known, and while no such
                // thread runs.
                _bWifiAdapterMustCheck = false;
                if (!bByPassAPCli)
                {
                    _hNetThread = new Thread(ThreadNetProc);
                    _hNetThread.Start();
                }
                        
            }
            else if (_Ntil._bTelnetClosed)
            {
                  // When NtilProcess reports the Telnet session closed, the check thread and
                  // session are ended. On network type 1 the router scan is then opened.
                  if(_hNetThread!=null)
                    {
                        _hNetThread.Abort();
                        _hNetThread = null;                      
                    }
                    if (_Telnet != null)
                    {
                        _Telnet.DisConnetTelnet();
                        _Telnet.Close();
                        _Telnet = null;
                    }

                    if(jGlobalVariable.gv.nNetworkType == 1)
                        P2PApClient();
                _Ntil._bTelnetClosed = false;
            }

            // These two run on every tick, whatever branch ran above.
            Scan500MsWifiListDlg();
            Scan500MsConfDlg();

            // With the status dialog open, Esc inside it restores the normal layout and the Alt+F4
            // flag closes the app.
            if (_CamStatusDlg != null)
            {               
                if (_CamStatusDlg.bEscKeyUp)
                {
                    _CamStatusDlg.bEscKeyUp = false;
                    OriWindow();
                }
                else if (jGlobalVariable.gv.bAltF4)
                {
                    CloseApp();
                    this.Close();
                }
            }
            else if (jGlobalVariable.gv.bAppStartUpGetParam)
            {

                // In startup-parameter mode, a hidden window is shown once more than one process
                // with that name runs, which also ends the mode. A visible window is hidden when
                // alerts are on, and the app closes when they are off.
                if (this.Visibility == Visibility.Hidden)
                {
                     if(Process.GetProcessesByName("EZ-SEE").Length>1)
                     {
                        _bTelsaNixHide = false;
                        this.Visibility = Visibility.Visible;
                        jGlobalVariable.gv.bAppStartUpGetParam = false;
                     }
                }
                else
                {
                    if (jGlobalVariable.ConfStruct.bIntruderAlert && this.Visibility == Visibility.Visible)
                    {
                        this.Visibility = Visibility.Hidden;
                    }
                    else if (!jGlobalVariable.ConfStruct.bIntruderAlert)
                    {
                        CloseApp();
                        this.Close();
                    }

                }
            }

            // The speed message stays up for six ticks after BfClick or ffClick, and stays up the
            // whole time playback is faster than normal.
            if (this._ucVideoMsgShow >= 6 && MediaPlayer.SpeedRatio == 1)
                GridMsg.Visibility = Visibility.Hidden;
            else
            {
                GridMsg.Visibility = Visibility.Visible;
                this._ucVideoMsgShow++;
            }

            // During playback the slider follows the player, and the clip button blinks while a
            // cut has its start set. After a seek, two ticks pass before following resumes, so the
            // slider is not pulled back to the old position.
            if (!_bVSliderClick && !jGlobalVariable.gv.bLiving)
            {
                _duration = MediaPlayer.NaturalDuration.HasTimeSpan ? MediaPlayer.NaturalDuration.TimeSpan : TimeSpan.FromMilliseconds(0);
                vtime.Content = string.Format("{0:hh\\:mm\\:ss}", MediaPlayer.Position) + "/" + string.Format("{0:hh\\:mm\\:ss}", _duration);
                vSlider.Value = (int)MediaPlayer.Position.TotalSeconds;
                if (_bClipFlag)
                    clip.IsDefault = !clip.IsDefault;
                else
                    clip.IsDefault = true;
            }
            else
            {
                _ucVSliderSkipCur++;
                if (_ucVSliderSkipCur > 1)
                {
                    _bVSliderClick = false;
                    _ucVSliderSkipCur = 0;
                }

            }

            // When the player is back at ratio 1 but a faster speed was chosen, the chosen speed
            // is applied again.
            if (_nMediaSpeedRatio != 1)
                if (MediaPlayer.SpeedRatio == 1)
                    MediaPlayer.SpeedRatio = _nMediaSpeedRatio;


            // The record button blinks while recording.
            if (_bRecFlag)
                rec.IsDefault = !rec.IsDefault;
            else
                rec.IsDefault = true;

            // Idle Wi-Fi scan: ticks are counted while nothing is live and the window is shown and
            // in normal state. A visible settings, info, camera list or intruder dialog, or
            // running playback, sets the count to 0. The byte casts compare with 0 because
            // Visibility.Visible is 0. After more than 60 ticks a scan runs.
            if (_CamListDlg != null)
                if (_InfoDlg != null)
                    if (_IntruDlg != null)
                        if (!jGlobalVariable.gv.bLiving && !_bTelsaNixHide && (byte)this.Visibility == 0 && this.WindowState == WindowState.Normal)
                        {
                            if (_ConfDlg != null)
                            {
                                if (_ConfDlg.Visibility == Visibility.Visible)
                                    _nScanWifiCur = 0;
                            }
                            else if (((byte)_InfoDlg.Visibility == 0) | ((byte)_CamListDlg.Visibility == 0) | (_IntruDlg.Visibility==Visibility.Visible))
                                _nScanWifiCur = 0;
                            else if (_bMediaIsPlaying)
                                _nScanWifiCur = 0;

                            if (_nScanWifiCur > 60)
                            {
                                if (this.Visibility == Visibility.Visible)
                                    RemoteLiveMustCheckWifiAdapter(-1);
                                _nScanWifiCur = 0;
                            }
                            _nScanWifiCur++;

                        }

            // Answers to the two privacy warnings are handled in an action queued behind this
            // tick. No closes the warning; Edit closes it and opens the camera editor in edit mode
            // with the id field locked. The "Caution for Privacy Safety!" case finds the camera by
            // the first 8 characters of dvrLab, and the "edited and re-login" case uses the
            // current camera index.
            if (_WarnDlg != null)
            {
                this.Dispatcher.BeginInvoke(new Action(
                () =>
                {
                    if (_WarnDlg._bNoClick && (_WarnDlg.MsgLabel.Content.ToString().Contains("Caution for Privacy Safety!") || _WarnDlg.MsgLabel.Content.ToString().Contains("edited and re-login")))
                    {
                        _WarnDlg._bNoClick = false;
                        _WarnDlg.Close();
                        _WarnDlg = null;
                    }
                    else if (_WarnDlg._bEditClick && _WarnDlg.MsgLabel.Content.ToString().Contains("Caution for Privacy Safety!"))
                    {
                        _WarnDlg._bEditClick = false;
                        _WarnDlg.Close();
                        _WarnDlg = null;
                        if (_CamListDlg._CamAddDlg == null || _CamListDlg._CamAddDlg._bBtnClick)
                            _CamListDlg._CamAddDlg = new CameraAdd();
                        _CamListDlg._CamAddDlg.AddCamTitleLabel.Content = "Edit Camera";
                        int num = Array.IndexOf(jGlobalVariable.gv.strCamId, dvrLab.Content.ToString().Substring(0, 8));
                        _CamListDlg._CamAddDlg.AddCamIDTextBox.Text = jGlobalVariable.gv.strCamId[num];
                        _CamListDlg._CamAddDlg.CameraNameTextBox.Text = jGlobalVariable.gv.strCamName[num];
                        _CamListDlg._CamAddDlg.LoginAccTextBox.Text = jGlobalVariable.gv.strAccId[num];
                        _CamListDlg._CamAddDlg.LoginPwdTextBox.Text = jGlobalVariable.gv.strAccPwd[num];
                        _CamListDlg._CamAddDlg._nSaveType = 1;
                        _CamListDlg._CamAddDlg._nListIdx = num;
                        _CamListDlg._CamAddDlg.AddCamIDTextBox.IsEnabled = false;
                        _CamListDlg._CamAddDlg.PositionDlg(this.Left + 100.0, this.Top + 50.0, num);
                    }
                    else if (_WarnDlg._bEditClick && _WarnDlg.MsgLabel.Content.ToString().Contains("edited and re-login"))
                    {
                        _WarnDlg._bEditClick = false;
                        _WarnDlg.Close();
                        _WarnDlg = null;
                        if (_CamListDlg._CamAddDlg == null || _CamListDlg._CamAddDlg._bBtnClick)
                            _CamListDlg._CamAddDlg = new CameraAdd();
                        _CamListDlg._CamAddDlg.AddCamTitleLabel.Content = "Edit Camera";
                        _CamListDlg._CamAddDlg.AddCamIDTextBox.Text = jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID];
                        _CamListDlg._CamAddDlg.CameraNameTextBox.Text = jGlobalVariable.gv.strCamName[jRalbeVio.ntil.nCamListID];
                        _CamListDlg._CamAddDlg.LoginAccTextBox.Text = jGlobalVariable.gv.strAccId[jRalbeVio.ntil.nCamListID];
                        _CamListDlg._CamAddDlg.LoginPwdTextBox.Text = jGlobalVariable.gv.strAccPwd[jRalbeVio.ntil.nCamListID];
                        _CamListDlg._CamAddDlg._nSaveType = 1;
                        _CamListDlg._CamAddDlg._nListIdx = jRalbeVio.ntil.nCamListID;
                        _CamListDlg._CamAddDlg.AddCamIDTextBox.IsEnabled = false;
                        _CamListDlg._CamAddDlg.PositionDlg(this.Left + 100.0, this.Top + 50.0, jRalbeVio.ntil.nCamListID);
                    }
                 })
                ); 
            }   
            else if (jRalbeVio.ntil.bCamListEdit)
            {

                // The flag is cleared first, so a camera list edit request opens warning type 5
                // once.
                jRalbeVio.ntil.bCamListEdit = false;

             
                this.Dispatcher.BeginInvoke(new Action(
                () =>
                {
                      _WarnDlg = new WarningMsg(5, this.Left, this.Top);

                }
                 ));
            }


        }
        #endregion

        #region 100msTimer
        /// <summary>
        /// Animates the connecting screen every 100 ms. The text loses 0 to 2 trailing characters
        /// by n100MsCount % 3, and the image cycles through frames 1 to 20. At count 4 one
        /// character goes, giving "Connecting ..", and frame 5 is shown.
        /// </summary>
        private void _100MsTimer_Tick(object sender, EventArgs e)//毫秒，事件
        {
            n100MsCount++;
            FlashScreenPanel.Visibility = Visibility.Visible;
            MediaScreenPanel.Visibility = Visibility.Hidden;
            FlashLab1.Content = ("Connecting ...").Substring(0, ("Connecting ...").Length - n100MsCount % 3);

            ImagFlash.Source = new BitmapImage(new Uri(string.Format("Resources/png/flash/{0}.png", n100MsCount % 20 + 1), UriKind.Relative));
            // Every fifth tick, while RemoteLiveview has set the label state and no error label is
            // present, dvrLab shows the streaming text with 2 - state % 3 characters cut; state 1
            // cuts one.
            if (n100MsCount % 5 == 1)
            {
                if (_nLiveLabMsgState != 0)
                {
                    if (jRalbeVio.ntil.strCamLabel != "Camera offline!" && jRalbeVio.ntil.strCamLabel != "Viewer UnAuthorized!" && jRalbeVio.ntil.strCamLabel != "Camera busy!")
                    {
                        dvrLab.Content = ("Media streamming ...").Substring(0, ("Media streamming ...").Length - 2 + _nLiveLabMsgState % 3);
                        _nLiveLabMsgState++;
                    }
                }
            }

        }
        #endregion

        #region _NotifyIconThread
        /// <summary>
        /// The tray icon and its two-item menu are shared static state. TrayNotify creates them
        /// once and DisposeNotify tears them down; m_contextMenu null means there is no tray icon.
        /// </summary>
        static NotifyIcon m_notifyIcon = null;
        static ContextMenuStrip m_contextMenu = null;
        static ToolStripMenuItem TrayMenu1 = null;
        static ToolStripMenuItem TrayMenu2 = null;

        /// <summary>
        /// Closes an Explorer window already showing the folder of strPath and opens a new one with
        /// the file selected. strPath must end in an 18-character file name, a 14-digit stamp plus
        /// ".jpg", because those 18 characters are cut off to get the folder. The folder and window
        /// URLs are compared after removing backslashes, slashes, colons, spaces and "%20" and
        /// lowercasing, so "C:\My Snaps" matches as "cmysnaps".
        /// </summary>
        private void Popup_Explorer_Folder(string strPath)
        {

            int nLen = strPath.Length;
            // The ShellWindows COM collection lists open Shell windows; only those whose host
            // program is explorer are considered below.
            ShellWindows shellWindows = (ShellWindows)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("9BA05972-F6A8-11CF-A442-00A0C90A8F39")));
            string windowFullName;
            string locationUrl;


            string folderPath = Regex.Replace(strPath.Substring(0, nLen - 18), @"[\\ :]", "").ToLower();
            foreach (InternetExplorer window in shellWindows)
            {
                windowFullName = Path.GetFileNameWithoutExtension(window.FullName).ToLower();
                locationUrl = Regex.Replace(window.LocationURL, @"%20|[\\ /:]", "").ToLower();
                if (windowFullName.Equals("explorer") && locationUrl.Contains(folderPath))
                {
                    window.Quit();
                    break;
                }
            }

            string arg = string.Format("/select,\"{0}\"", strPath);
            Process.Start("explorer.exe", arg);
        }
        /// <summary>
        /// Background loop of passes of 2 s or more. Each pass may split a long manual recording.
        /// It then handles one of several jobs: a duplicate-id warning, alert dialog answers, the
        /// administrator check, a playback snapshot or a clip cut. Next it handles one of removing
        /// or adding alert monitors, revealing a live snapshot, or removing the tray icon. Last
        /// comes the periodic request for all camera parameters. Window work goes through
        /// BeginInvoke.
        /// </summary>
        private void ThreadWebProc()
        {
            #region       Alert Begin Function Block
            // In startup-parameter mode the tray icon and intruder dialog appear right away when
            // alerts are on.
            if (jGlobalVariable.gv.bAppStartUpGetParam)
                this.Dispatcher.BeginInvoke(new Action(
                () =>
                {
                    if (jGlobalVariable.ConfStruct.bIntruderAlert)
                    {
                        TrayNotify();
                        if (_IntruDlg == null)
                            _IntruDlg = new Intruder();
                    }

                        jGlobalVariable.ConfStruct.bReStartExplorer = true;
                }
                 ));
            #endregion

            bool bThreadState=false;
            while (true)
            {
                #region      check panic task
                // During a manual recording, roughly every 300 passes (at least 10 minutes), the
                // file is closed into the video folder and a new raw file named by the camera
                // clock is started.
                if(jRalbeVio.ntil.bPanicRec)
                {
                    if (_nPanicTimeCur >299)
                    {                   
                           
                       mutThread.WaitOne(); 
                                           
                       _nPanicTimeCur = 0;  
                       nRecTotalTimeCur = 0;
                                             
                       TelsaNixSetCommandToDLL("RecEvent OFF " + jGlobalVariable.ConfStruct.strVideoSavePath + "\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                       TelsaNixSetCommandToDLL("RecEvent ON " + jGlobalVariable.gv.strAppData + "\\rawFile\\" + jGlobalVariable.gv.strCamRealTime, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
          
                       mutThread.ReleaseMutex(); 
                                   
                    }
                    _nPanicTimeCur++;                
                }
                #endregion
                #region     check repeated cam  id and alert msg dialog and add camid to alert ntil.
                // The duplicate-id warning is polled each pass: it is opened if absent and, once
                // the user clicks No, closed and the flag cleared.
                if (jGlobalVariable.gv.bRepeatCamIDWarnMsg)
                {
                    this.Dispatcher.BeginInvoke(new Action(
                       () =>
                       {
                           if (_WarnDlg == null)
                               _WarnDlg = new WarningMsg(4, this.Left, this.Top);
                           else if (_WarnDlg._bNoClick)
                           {
                               jGlobalVariable.gv.bRepeatCamIDWarnMsg = false;
                               _WarnDlg.Close();
                               _WarnDlg = null;

                           }
                       }
                    ));
                }
                #endregion

                #region     alert msg dialog display
                else if (_AlertMsgDlg != null)
                {
                    // OK on a false-alarm alert while live asks the 500 ms tick to stop the live
                    // view and leaves the dialog open. OK or No otherwise closes the dialog and
                    // asks the main window to come forward. The settings are saved when the
                    // alert-message checkbox setting is on.
                    mutThread.WaitOne();

                    this.Dispatcher.BeginInvoke(new Action(
                            () =>
                            {

                                if (_AlertMsgDlg == null)
                                    return;

                                if (_AlertMsgDlg._bOkClick && jGlobalVariable.gv.bLiving && _AlertMsgDlg._bFalseAlarm)
                                {
                                    jRalbeVio.ntil.bStopLive = true;
                                    if (jGlobalVariable.ConfStruct.bChBoxAlertMsg)
                                        jXMLFunc.ConfigXML.WriteData(jGlobalVariable.gv.strAppData, jGlobalVariable.ConfStruct.strSnapSavePath, jGlobalVariable.ConfStruct.strMailAddress, jGlobalVariable.ConfStruct.bMailBtn,
                                                                jGlobalVariable.ConfStruct.bSnapDialog, jGlobalVariable.ConfStruct.strVideoSavePath, jGlobalVariable.ConfStruct.nBKSec, jGlobalVariable.ConfStruct.bIntruderAlert, jGlobalVariable.ConfStruct.bIntruderAutoLive, jGlobalVariable.ConfStruct.bChBoxAlertMsg,
                                                                    jGlobalVariable.ConfStruct.bToolTips, jGlobalVariable.ConfStruct.bReStartExplorer);

                                }
                                else if (_AlertMsgDlg._bOkClick || _AlertMsgDlg._bNoClick)
                                {
                                    _AlertMsgDlg.Close();
                                    jGlobalVariable.gv.bWinActivated = true;
                                    _AlertMsgDlg = null;
                                    if (jGlobalVariable.ConfStruct.bChBoxAlertMsg)
                                        jXMLFunc.ConfigXML.WriteData(jGlobalVariable.gv.strAppData, jGlobalVariable.ConfStruct.strSnapSavePath, jGlobalVariable.ConfStruct.strMailAddress, jGlobalVariable.ConfStruct.bMailBtn,
                                                                jGlobalVariable.ConfStruct.bSnapDialog, jGlobalVariable.ConfStruct.strVideoSavePath, jGlobalVariable.ConfStruct.nBKSec, jGlobalVariable.ConfStruct.bIntruderAlert, jGlobalVariable.ConfStruct.bIntruderAutoLive, jGlobalVariable.ConfStruct.bChBoxAlertMsg,
                                                                    jGlobalVariable.ConfStruct.bToolTips, jGlobalVariable.ConfStruct.bReStartExplorer);
                                }
                                else if (jGlobalVariable.gv.bAltF4)
                                {
                                    this.CloseApp();
                                    this.Close();
                                }
                            }
                    ));

                    mutThread.ReleaseMutex();
                }
                #endregion
                #region  check user authorization
                else if (jRalbeVio.ntil.bAdmin == false)
                {
                    // Without administrator rights the user is told so and the app closes.
                    this.Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            System.Windows.MessageBox.Show("User account is limited. Please run EZ-SEE as administrator. \n");
                            CloseApp();
                            this.Close();


                        }
                    ));

                }
                #endregion

                else if (this.nSnapTime != 0)  //prepare and get snapshot scene from the opened record file.
                {
                    // Playback snapshot: the file is copied to app data, and ffmpeg writes one
                    // JPEG from nSnapTime - 1 seconds in, named by the file's stamp plus that
                    // offset. At slider 10 the offset is 00:00:09. The mutex is held for the whole
                    // ffmpeg run, so ThreadProc's event branches wait until the snapshot is done.
                    mutThread.WaitOne();               
                    
                    using (Process Proc = new Process())
                    {
                        try
                        {
                            string strTmp = null;
                            int nLen = 0;
                            Proc.StartInfo.FileName = Path.Combine(jGlobalVariable.gv.StartupPath, "ffmpeg.exe");
                            Proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            
                                strTmp = this._strPreviousPath + @"\";
                                nLen = _strBrwThisFileName.Length - strTmp.Length;

                            // Only an 18-character file name, a 14-digit yyyyMMddHHmmss start time
                            // plus ".avi", is handled. Any other name drops the request.
                            if (nLen == (6+12))
                            {
                                string strTmp1 = this._strBrwThisFileName.Substring(strTmp.Length, 14);
                                DateTime dtTmp = DateTime.ParseExact(strTmp1 , "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                                DateTime dtTmp1;
                                System.TimeSpan tsTmp;
                                tsTmp = System.TimeSpan.FromSeconds(nSnapTime - 1);
                                dtTmp1 = dtTmp.Add(tsTmp);
                                System.IO.File.Copy(this._strBrwThisFileName, Path.Combine(jGlobalVariable.gv.strAppData, this._strBrwThisFileName.Substring(this._strBrwThisFileName.Length - 18, 18)), true);                    
                                var strPicFile =string.Format(jGlobalVariable.gv.strAppData + @"\{0}.jpg", dtTmp1.ToString("yyyyMMddHHmmss"));
                                String  strSnapFile=string.Format(jGlobalVariable.ConfStruct.strSnapSavePath+@"\{0}.jpg", dtTmp1.ToString("yyyyMMddHHmmss"));
                            
                                Proc.StartInfo.Arguments = string.Format("-ss {0} -i \"{1}\" -f image2 -vframes 1 \"{2}\"", tsTmp.ToString(), Path.Combine(jGlobalVariable.gv.strAppData, this._strBrwThisFileName.Substring(this._strBrwThisFileName.Length - 18, 18)), strPicFile);
                            
                                Proc.Start();
                                // The request is cleared as soon as ffmpeg starts.
                                nSnapTime = 0;
                                Proc.WaitForExit();
                          
                                if(!System.IO.File.Exists(strSnapFile))
                                    System.IO.File.Move(strPicFile, strSnapFile);                                
                                else
                                    System.IO.File.Delete(strPicFile);
                            
                            
                                System.IO.File.Delete(Path.Combine(jGlobalVariable.gv.strAppData, this._strBrwThisFileName.Substring(this._strBrwThisFileName.Length - 18, 18)));
                            
                                Popup_Explorer_Folder(strSnapFile);
                            }
                            else
                                nSnapTime = 0;
                        }
                        catch (FormatException)
                        {
                            // An 18-character name that is no timestamp drops the request too.
                            nSnapTime = 0;
                        }
                        finally
                        {
                            if (Proc != null)
                            {
                                Proc.Dispose();
                            }
                        }
                    }
                    
                    mutThread.ReleaseMutex();
                }
                else//840x480 coding video clip handling                                                               
                {
                    string strFileName = null;
                    string strAviFile = null;
                    int nTotalCount;     
                    // The first nonzero slot is cut. bThreadState is true while a cut is in
                    // progress and is cleared when it ends or fails on a bad name.
                    if (((nTotalCount=Array.FindIndex(nClipDiffTime, i => i!=0)) >= 0)
                        && !bThreadState)                    
                     {
                        bThreadState = true;

                        using (Process Proc = new Process())
                        {
                            try
                            {
                                string strTmp = null;
                                int nLen = 0;
                                Proc.StartInfo.FileName = Path.Combine(jGlobalVariable.gv.StartupPath, "ffmpeg.exe");
                                Proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                strTmp = this._strPreviousPath + @"\";
                                nLen = _strBrwThisFileName.Length - strTmp.Length;

                                // With the start at 30 s and a 15 s slot the arguments are "-ss 30
                                // -t 15", and the output is named by the file's stamp plus 30 s.
                                var tsTmp=System.TimeSpan.FromSeconds(_nClipStartTime);//offset in the current file
                                // An 18-character name is cut with stream copy, and the temporary
                                // copy keeps the source file's name.
                                if (nLen == (6+12))
                                {
                                    string strTmp1 = this._strBrwThisFileName.Substring(strTmp.Length, 14);
                                    DateTime dtTmp = DateTime.ParseExact(strTmp1, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                                    DateTime dtTmp1;
                                    dtTmp1 = dtTmp.Add(tsTmp);
                                    int nTmp = _strBrwThisFileName.LastIndexOf('\\');
                                    System.IO.File.Copy(_strBrwThisFileName, Path.Combine(jGlobalVariable.gv.strAppData, _strBrwThisFileName.Substring(nTmp + 1, _strBrwThisFileName.Length - nTmp - 1)), true);
                                    strFileName = Path.Combine(jGlobalVariable.gv.strAppData, _strBrwThisFileName.Substring(nTmp + 1, _strBrwThisFileName.Length - nTmp - 1));
                                    strAviFile = string.Format(jGlobalVariable.gv.strAppData + @"\{0}.avi", dtTmp1.ToString("yyyyMMddHHmmss"));
                                    var strAviFile1 = string.Format(jGlobalVariable.ConfStruct.strVideoSavePath + @"\{0}.avi", dtTmp1.ToString("yyyyMMddHHmmss"));
                                  
                                    Proc.StartInfo.Arguments = string.Format("-ss {0} -t {1} -i \"{2}\" -vcodec copy -acodec copy -y \"{3}\"", _nClipStartTime, nClipDiffTime[nTotalCount], strFileName, strAviFile);

                                    Proc.Start();
                                    // The slot is freed once ffmpeg starts. The finished file
                                    // moves into the video folder unless one of that name exists,
                                    // in which case the new one is deleted.
                                    nClipDiffTime[nTotalCount] = 0;
                                    Proc.WaitForExit();

                                    if (!System.IO.File.Exists(strAviFile1))
                                        System.IO.File.Move(strAviFile, strAviFile1);
                                    else
                                        System.IO.File.Delete(strAviFile);


                                    System.IO.File.Delete(strFileName);


                                }
                                else//NVR                               
                                {
                                    string strTmp1 = this._strBrwThisFileName.Substring(strTmp.Length, 14);
                                    DateTime dtTmp = DateTime.ParseExact(strTmp1, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                                    DateTime dtTmp1;

                                    dtTmp1 = dtTmp.Add(tsTmp);

                                    // The temporary copy is named by the last 18 characters of the
                                    // source name.
                                    System.IO.File.Copy(_strBrwThisFileName, Path.Combine(jGlobalVariable.gv.strAppData, _strBrwThisFileName.Substring(_strBrwThisFileName.Length - 18, 18)), true);
                                    strFileName = Path.Combine(jGlobalVariable.gv.strAppData, _strBrwThisFileName.Substring(_strBrwThisFileName.Length - 18, 18));
                                    strAviFile = string.Format(jGlobalVariable.gv.strAppData + @"\{0}.avi", dtTmp1.ToString("yyyyMMddHHmmss"));
                                    var strAviFile1 = string.Format(jGlobalVariable.ConfStruct.strVideoSavePath + @"\{0}.avi", dtTmp1.ToString("yyyyMMddHHmmss"));
                                    // Other names have the video re-encoded with libx264 and the
                                    // audio copied. These names still need a 14-digit timestamp
                                    // right after the folder, or the cut is dropped below.
                                    Proc.StartInfo.Arguments = string.Format("-ss {0} -t {1} -i \"{2}\" -vcodec libx264 -acodec copy -y \"{3}\"", _nClipStartTime, nClipDiffTime[nTotalCount], strFileName, strAviFile);

                                    Proc.Start();
                                    nClipDiffTime[nTotalCount] = 0;
                                    Proc.WaitForExit();

                                    if (!System.IO.File.Exists(strAviFile1))
                                        System.IO.File.Move(strAviFile, strAviFile1);
                                    else
                                        System.IO.File.Delete(strAviFile);
                                    System.IO.File.Delete(strFileName);

                               }

                               bThreadState = false;
                            }
                            catch (Exception ex) when (ex is FormatException || ex is ArgumentOutOfRangeException)
                            {
                                // A name without a timestamp after the folder can't be cut.
                                nClipDiffTime[nTotalCount] = 0;
                                bThreadState = false;
                            }
                            finally
                            {
                                if (Proc != null)
                                {
                                    Proc.Dispose();
                                }
                            }

                        }

                    }
                }//840x480 coding video clip handling


                #region    AP list tracking for same router SSID
                if (jGlobalVariable.gv.strDelCamID != null)
                {
                    // A camera removed from the list has its alert monitor dropped in the DLL.
                    TelsaNixSetCommandToDLL("DelIntruMonitor:" + jGlobalVariable.gv.strDelCamID + "\0", "NULL");
                    jGlobalVariable.gv.strDelCamID = null;
                }
                #endregion

                else if (jGlobalVariable.gv.strSnapPhotoFile != null)
                {


                    // A snapshot taken during live view is shown in Explorer when the settings ask
                    // for it, and the request is cleared.
                    this.Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            CamStatusOnPaint();
                            if (jGlobalVariable.ConfStruct.bSnapDialog)
                            {
                                 string strTmp1 = String.Format(@"{0}\{1}", jGlobalVariable.ConfStruct.strSnapSavePath, jGlobalVariable.gv.strSnapPhotoFile);
                                 Popup_Explorer_Folder(strTmp1);
                            } 
                             jGlobalVariable.gv.strSnapPhotoFile = null;
                       }
                    ));
                }

                #region   Alert List function for adding and tracking EZ-SEE camera of same router.
                else if (jGlobalVariable.ConfStruct.bIntruderAlert && jGlobalVariable.gv.bAlertRegisterCamID)
                {
                    // Alert registration: the tray icon and intruder dialog are created if absent.
                    // Then each listed camera not yet monitored is registered, 500 ms apart.
                    if (_Ntil != null)
                        if (m_contextMenu == null)
                        {
                            this.Dispatcher.BeginInvoke(new Action(
                                    () =>
                                    {
                                        TrayNotify();                                        
                                        if (_IntruDlg == null)
                                            _IntruDlg = new Intruder();
                                        
                                    }
                                    ));



                        }

                        for (ushort ui = 0; ui < jGlobalVariable.gv.nListCamTotalCount; ui++)
                        {
                            // A null id that is not yet monitored ends the registration early.
                            if (jGlobalVariable.gv.strCamId[ui] == null && !jGlobalVariable.gv.bIntruderMonitor[ui])
                            {
                                jGlobalVariable.gv.bAlertRegisterCamID = false;
                                break;
                            }
                            else if(!jGlobalVariable.gv.bIntruderMonitor[ui])
                            {
                                TelsaNixSetCommandToDLL("AddIntruMonitor:" + jGlobalVariable.gv.strCamId[ui] + "\0", "NULL");
                                jGlobalVariable.gv.bIntruderMonitor[ui] = true;
                                System.Threading.Thread.Sleep(500);
                            }

                        }

                        jGlobalVariable.gv.bAlertRegisterCamID = false;

                     }
                else if (!jGlobalVariable.ConfStruct.bIntruderAlert && m_contextMenu != null)
                {
                     // Turning alerts off removes the tray icon.
                     this.Dispatcher.BeginInvoke(new Action(()=>{DisposeNotify();}));
                                         
                }
                #endregion

                // Each pass sleeps 2 s. While live, all parameters are requested every 20 passes
                // (about 40 s), or sooner when the status dialog sets bGetAll.
                System.Threading.Thread.Sleep(2000);
                if (!jGlobalVariable.gv.bLiving)
                    jRalbeVio.ntil.ucGetAllCur = 0;
                else
                {
                    jRalbeVio.ntil.ucGetAllCur++;
                    if (jRalbeVio.ntil.ucGetAllCur > 19)
                    {
                        jRalbeVio.ntil.ucGetAllCur = 0;
                        TelsaNixSetCommandToDLL("TalnonoCMD_GetALL_PARAM:\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);                       
                        if (_CamStatusDlg != null)
                            _CamStatusDlg.bGetAll = false;
                         
                    }
                    else if (_CamStatusDlg != null)
                    {
                        if (_CamStatusDlg.bGetAll)
                        {
                            TelsaNixSetCommandToDLL("TalnonoCMD_GetALL_PARAM:\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                            jRalbeVio.ntil.ucGetAllCur = 0;
                        }
                        _CamStatusDlg.bGetAll = false;
                    }
                }
            }            
        }
        #endregion

        /// <summary>
        /// Tells whether the Wi-Fi route to the camera side looks usable, and only while a WifiList
        /// dialog is open. It runs netstat -rn and, after the route table header, looks for a line
        /// holding the fixed Telnet address followed later by another address with the same first
        /// nine characters. Any such line makes the result true.
        /// </summary>
        bool CheckWifiConnectionStable()
        {
             bool bChecked=false;  
            
            if (_WifiListDlg == null)
            {
                return bChecked;   
            }              
            string Output = null;
            string strIssue = null;
            bool bRouterIPChecked=false;
            using (Process Proc = new Process())
            {
                Proc.StartInfo.Verb = "runas";
                Proc.StartInfo.CreateNoWindow = true;
                Proc.StartInfo.FileName = "netstat";
                Proc.StartInfo.Arguments = "-rn";   

                Proc.StartInfo.RedirectStandardOutput = true;  

                Proc.StartInfo.UseShellExecute = false;
                Proc.Start();
                Output = Proc.StandardOutput.ReadToEnd();
                Proc.WaitForExit(100);

                // Both the fixed address and the default-route text must appear somewhere in the
                // output before lines are examined.
                if (Output.Contains("10.10.10.254")&& Output.Contains("0.0.0.0"))
                {
                    System.IO.StringReader textReader = new System.IO.StringReader(Output.ToString());
                    while ((strIssue = textReader.ReadLine()) != null)
                    {

                        if (strIssue.Contains("IPv4") || strIssue.Contains("Network Destination"))
                        {
                            
                            bRouterIPChecked = true;
                            
                        }
                        else if (bRouterIPChecked)
                        {                           
                            if (strIssue.Contains("10.10.10.254"))
                            {
                                int j = strIssue.IndexOf("10.10.10.254"); 
                                // Only the text after the matched 12 characters is searched, so
                                // the address itself does not count as the second one.
                                if(strIssue.Substring(j+12).Contains("10.10.10."))
                                bChecked=true;
                                
                            }
                        }


                    }

                }

                
            }
            return bChecked;
        }


        /// <summary>
        /// Main event loop of passes of 400 ms or more. It first registers the native callback. On
        /// the UI thread it then builds the DPI-scaled video host, starts an idle Wi-Fi scan unless
        /// launched with a startup parameter, and gives the DLL the ffmpeg folder. Each pass
        /// handles one item of a chain: Wi-Fi connection progress, a new alert, the camera name
        /// that marks a stream up, recording ends, automatic recording starts, motion starts or the
        /// tray blink. A second chain handles one hidden-recording slot.
        /// </summary>
        private void ThreadProc()
        {
            if (!Directory.Exists(jGlobalVariable.gv.strAppData + "\\rawFile"))
                Directory.CreateDirectory(jGlobalVariable.gv.strAppData + "\\rawFile");
            // The delegate is stored in a field before it is handed to the DLL, so a managed
            // reference keeps it alive while native code holds the pointer.
            cbFun = new MsgCALLBACK(_Ntil.NtilMsgCBFunc);
            NtilFuncCallBackDLL(cbFun);

            this.Dispatcher.BeginInvoke(new Action(
                    () =>
                    {
                        PresentationSource source = PresentationSource.FromVisual(this); //返回当前 visual 对象的 PresentationSource, 该源包含此对象。
                        double dpiFactor = 1.0;
                        // M11 of the device transform is the DPI scale. For example 1.25 at 120
                        // DPI makes the host 1036.25 by 578.75.
                        if (source != null) dpiFactor = source.CompositionTarget.TransformToDevice.M11;

                        ch = new ControlHost(ReMoteBorder, 829 * dpiFactor, 463 * dpiFactor, "TelsaNixViewerCore");  //pc
                        this.ReMoteBorder.Child = ch;

                        if (!jGlobalVariable.gv.bAppStartUpGetParam)
                            RemoteLiveMustCheckWifiAdapter(-1);  
                        
                         TelsaNixSetCommandToDLL("SetFFmpeg:" + jGlobalVariable.gv.StartupPath, "NULL");
                    }
                 ));

            ushort nLabCur = 0;
            int  nCur=-1;
            while (true)
            {
                // A new k each pass, so an action queued on the UI thread keeps the slot it was
                // queued for.
                int k = -1;
                Thread.Sleep(400);
                // While connecting, the label animates and the idle scan counter is held at 0.
                if (_bWifiConnecting)
                {
                    this.Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            dvrLab.Content = "wifi connecting ...".Substring(0, "wifi connecting ...".Length - 2 + nLabCur % 3);
                        }
                        ));
                    nLabCur++;
                    _nScanWifiCur = 0;  //scan wifi list function for status label: Behind the scenes scanning                    
                    // The UI thread may close the dialog meanwhile, so this pass works on one copy.
                    WifiList dlgWifi = _WifiListDlg;
                    if (CheckWifiConnectionStable()&&dlgWifi!=null)
                    {
                        // On successive stable passes nLabCur jumps to 10, 20 and then 0. A
                        // connection that becomes stable after the counter has moved past 1 is
                        // therefore acted on only after three more stable passes, about 1.2 s. On
                        // the very first pass nLabCur is 1, so the connection is acted on at once.
                        if (nLabCur > 1)
                        {
                            if (nLabCur == 21)
                                nLabCur = 0;
                            else if (nLabCur == 11)
                                nLabCur = 20;
                            else
                                nLabCur = 10;
                        }
                        else
                        {
                            // For a new camera, which was appended last, the live view uses the
                            // final list index with the default login.
                            if (dlgWifi._bNPNC | dlgWifi._bHPNC)//nohasCamID
                            {
                                mutThread.WaitOne();
                                dlgWifi._bNPNC = false;
                                dlgWifi._bHPNC = false;

                                _bWifiConnecting = false;
                                this.Dispatcher.BeginInvoke(new Action(
                                        () =>
                                        {

                                            jRalbeVio.ntil.nCamListID = (ushort)(jGlobalVariable.gv.nListCamTotalCount - 1);
                                            RemoteLiveview(jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID], "root", "admin", "");

                                        }
                                ));

                                mutThread.ReleaseMutex();
                            }
                            else if (dlgWifi._bHPHC | dlgWifi._bNPHC)//HasCamID
                            {
                                // For a listed camera, the SSID must match its id before the live
                                // view is requested through _bStartRemoteLiveview.
                                if (jGlobalVariable.UserDefineFuc.CheckWifiSsidMatchCamId((int)jRalbeVio.ntil.nCamListID, dlgWifi._GUID))
                                {
                                    mutThread.WaitOne();
                                      dlgWifi.CheckWifiNetworkInterface();
                                    dlgWifi._bHPHC = false;
                                    dlgWifi._bNPHC = false;

                                    _bWifiConnecting = false;
                                    _bStartRemoteLiveview = true;
                                    mutThread.ReleaseMutex();

                                    }


                            }

                        }
                        
                                   
                    }
                    else//wifi disconnect
                    {
                         _nPingCur++;
                        // After more than 40 failed checks, about 16 s, connecting stops and the
                        // 500 ms tick is asked to stop the live view.
                        if (_nPingCur > 40)
                        {
                            nLabCur = 0;
                            _bWifiConnecting = false;
                            jRalbeVio.ntil.bStopLive = true;
                            this.Dispatcher.BeginInvoke(new Action(
                            () =>
                            {
                                dvrLab.Content = "wifi connected fail !";
                            }));

                        }
                    }


                }
                else if (jGlobalVariable.ConfStruct.bIntruderAlert
                            && (k = Array.FindIndex(jRalbeVio.ntil.strCmdAlertStart, i => i != null)) >= 0
                                && jGlobalVariable.gv.strAlertCamId != null
                                           && jGlobalVariable.gv.strAlertVideoFile == null)
                {
                    // A new alert: k is the first filled slot of strCmdAlertStart, and the entry
                    // goes to the front of the alert list. With auto-live on and nothing live, the
                    // camera is opened visibly. While another camera is live and no hidden alert
                    // recording runs, it is recorded hidden. With auto-live off, or after a reboot
                    // pass, the alert is only written to file.
                    mutThread.WaitOne();                     
                        nCur =ShiftAlertArray(jRalbeVio.ntil.strCmdAlertStart[k],true);
                        if (jGlobalVariable.ConfStruct.bIntruderAutoLive  && !jGlobalVariable.gv.bLiving)
                        {
                            this.Dispatcher.BeginInvoke(new Action(
                            () =>
                            {
                                jRalbeVio.ntil.nCamListID = (ushort)nCur;
                                RemoteLiveview(jGlobalVariable.gv.strCamId[nCur],jGlobalVariable.gv.strAccId[nCur],jGlobalVariable.gv.strAccPwd[nCur],"ShowAutoRecord");
                                _IntruDlg.AlertWriteToFile(0);                            
                                _bWarnAlertMsgContentShow = true;
                            }
                            ));
                        }
                        else if (jGlobalVariable.ConfStruct.bIntruderAutoLive  && jGlobalVariable.gv.bLiving && jRalbeVio.ntil.nAlertCamIdx<0&&!jRalbeVio.ntil.bRebootAlertPass)
                        {
                            // nAlertCamIdx marks the camera recorded hidden; it stays set until
                            // that camera's motion-end slot clears it.
                            this.Dispatcher.BeginInvoke(new Action(
                            () =>
                            {
                                jRalbeVio.ntil.nAlertCamIdx = nCur;
                                 RemoteLiveview(jGlobalVariable.gv.strCamId[nCur],jGlobalVariable.gv.strAccId[nCur],jGlobalVariable.gv.strAccPwd[nCur],"HideAutoRecord");
 
                               _IntruDlg.AlertWriteToFile(0);    
                            }
                            ));
                        }
                        else if (!jGlobalVariable.ConfStruct.bIntruderAutoLive|| jRalbeVio.ntil.bRebootAlertPass)
                        {
                            this.Dispatcher.BeginInvoke(new Action(
                            () =>
                            {
                                jRalbeVio.ntil.bRebootAlertPass = false;
                                _IntruDlg.AlertWriteToFile(1);    
                            }));
                        }
                        else
                            this.Dispatcher.BeginInvoke(new Action(
                            () =>
                            {
                                _IntruDlg.AlertWriteToFile(1);
                            }));
                        

                        jRalbeVio.ntil.strCmdAlertStart[k] = null;
                        k = -1;

                    mutThread.ReleaseMutex();
                }
                else if (jRalbeVio.ntil.bCamName)
                {                   

                    // The camera name arriving means the stream is up. The label animation stops,
                    // the connecting screen goes away, controls are enabled, volume is set to 50
                    // and the stored name is updated. In fullscreen (panel width over 860) the DLL
                    // also gets the panel size.
                    mutThread.WaitOne();
                    jRalbeVio.ntil.bCamName = false;
                    _nLiveLabMsgState = 0;

                    this.Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            
                            if (LiveScreenPanel.Width > 860)
                                TelsaNixSetCommandToDLL("SizeEvent:" + LiveScreenPanel.Width + "x" + LiveScreenPanel.Height + "\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                            if (_WifiListDlg != null)
                            {
                                _WifiListDlg.Close();
                                _WifiListDlg = null;
                            }

                            rec.IsEnabled = true;
                            snap.IsEnabled = true;
                            status.IsEnabled = true;
                            voice.IsEnabled = true;
                            voice.IsChecked = true;
                            aSlider.IsEnabled = true;
                            aSlider.Value = 50;

                            LiveScreenPanel.Visibility = Visibility.Visible;
                            FlashScreenPanel.Visibility = Visibility.Hidden;

                            if (Clock100MS != null)
                            {
                                Clock100MS.Stop();
                                Clock100MS = null;
                            }

                            nCur = Array.IndexOf(jGlobalVariable.gv.strCamId, _strCamIDLab);
                            jGlobalVariable.gv.strCamName[nCur] = jRalbeVio.ntil.strCamName;
                            TelsaNixSetCommandToDLL("SetVolume:50\0", jGlobalVariable.gv.strCamId[nCur]);                            
                            // The default login on network type 2 brings up warning type 3.
                            if(jGlobalVariable.gv.strAccId[nCur] == "root" && jGlobalVariable.gv.strAccPwd[nCur] == "admin" && jGlobalVariable.gv.nNetworkType==2)
                            _WarnDlg = new WarningMsg(3, this.Left, this.Top);
                            // A live view started by an auto-live alert brings the hidden window
                            // back and shows that camera's alert, unless the alert-message
                            // checkbox setting is on. Other live views arm the Telnet check for
                            // network types other than 2.
                            if (jGlobalVariable.ConfStruct.bIntruderAutoLive&&_bWarnAlertMsgContentShow)
                            {
                                _bWarnAlertMsgContentShow = false;
                                this.Visibility = Visibility.Visible;
                                _bTelsaNixHide = false;
                                 
                                int nTmp=Array.IndexOf(jGlobalVariable.gv.strAlertCamId,jGlobalVariable.gv.strCamId[nCur]);
                                if(nTmp>=0)                                    
                                {
                                    if (jGlobalVariable.gv.strAlertCamName != null)
                                      jGlobalVariable.gv.strAlertCamName[nTmp] = jGlobalVariable.gv.strCamName[nCur];
                                     if (_AlertMsgDlg != null)
                                        {
                                        _AlertMsgDlg.Close();
                                        _AlertMsgDlg = null;
                                        } 
                                    if (!jGlobalVariable.ConfStruct.bChBoxAlertMsg)
                                    {
                               
                                        _AlertMsgDlg = new AlertMsg(jGlobalVariable.gv.strAlertCamId[nTmp], jGlobalVariable.gv.strAlertCamName[nTmp], jGlobalVariable.gv.strAlertEvtTime[nTmp]);
                                        // On a maximized window the alert dialog goes to a fixed
                                        // place and its anchors are stored. Otherwise it sits 550
                                        // right and 12 down from the window's corner.
                                        if (this.WindowState == WindowState.Maximized)
                                        {
                                            dIniAlerttx = this.Left;
                                            dIniAlertty = this.Top;
                                            _AlertMsgDlg.ReWindow(7, 14, true);
                                            dSubAlerttx = _AlertMsgDlg.Left;
                                            dSubAlertty = _AlertMsgDlg.Top;

                                        }
                                        else
                                            _AlertMsgDlg.ReWindow(this.Left + 550, this.Top + 12, false);
                                    }
                                      Window_MouseDown(null,null);                      
                                }
                            }
                            else
                            {
                                if(jGlobalVariable.gv.nNetworkType!=2)
                                   _bWifiAdapterMustCheck=true;
                            }                            

                            // The label text is "<id>  <name>", and the 500 ms tick puts it into
                            // dvrLab.
                            jRalbeVio.ntil.strCamLabel = string.Format("{0}  {1}", _strCamIDLab, jRalbeVio.ntil.strCamName);
                            
                        }
                        
                         )); 
                    mutThread.ReleaseMutex();
                }
                else if (jRalbeVio.ntil.strRecordEnd != null && jRalbeVio.ntil.bRecordProc && _IntruDlg != null)
                {                   

                    // A recording end is passed to the intruder list as the 8 characters from
                    // position 11 of the message, then cleared along with bRecordProc.
                    mutThread.WaitOne();
                     // The value is checked again under the lock because the native callback can
                     // clear it in between; then the lock is given back and the pass ends.
                     if(jRalbeVio.ntil.strRecordEnd == null)
                     {
                        mutThread.ReleaseMutex();
                        continue;
                     }

                    this.Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            _IntruDlg.AlertEndInProgressToUnread(jRalbeVio.ntil.strRecordEnd.Substring(11, 8));  
                            jRalbeVio.ntil.strRecordEnd = null;
                            jRalbeVio.ntil.bRecordProc = false;
                        }
                        ));
                    mutThread.ReleaseMutex();
                }
                else if (jRalbeVio.ntil.strCmdMDEnd != null && !jRalbeVio.ntil.bRecordProc && _bRecFlag)
                {
                    // A motion end during a recording: messages under 28 characters are left for a
                    // later pass, and that continue also skips the hidden-slot checks for this
                    // pass. Characters 17 to 24 are the camera id that names the recording's
                    // folder.
                    if (jRalbeVio.ntil.strCmdMDEnd.Length < 28)
                    {
                        continue;
                    }

                    mutThread.WaitOne();
                    if(jRalbeVio.ntil.strCmdMDEnd == null)
                    {
                        mutThread.ReleaseMutex();
                        continue;
                    }
                    
                    this.Dispatcher.BeginInvoke(new Action(
                        () =>
                        {
                            jRalbeVio.ntil.bRecordProc = true; 
                            // A manual recording (bPanicRec) is not stopped by a motion end.
                            if (!jRalbeVio.ntil.bPanicRec)
                            {
                                if (!Directory.Exists(jGlobalVariable.ConfStruct.strVideoSavePath + "\\" + "EZ-SEE_" + jRalbeVio.ntil.strCmdMDEnd.Substring(17, 8)))
                                    Directory.CreateDirectory(jGlobalVariable.ConfStruct.strVideoSavePath + "\\" + "EZ-SEE_" + jRalbeVio.ntil.strCmdMDEnd.Substring(17, 8));
                                TelsaNixSetCommandToDLL("RecEvent OFF " + jGlobalVariable.ConfStruct.strVideoSavePath + "\\EZ-SEE_" + jRalbeVio.ntil.strCmdMDEnd.Substring(17, 8) + "\0", jRalbeVio.ntil.strCmdMDEnd.Substring(17, 8));
                                _bRecFlag = false;
                                nRecTotalTimeCur = 0;
                                vtime.Content = "00:00:00/00:00:00";
                            }
                            jRalbeVio.ntil.strCmdMDEnd = null;

                        }
                       ));

                    mutThread.ReleaseMutex();
                }
                else if (jRalbeVio.ntil.bGetAllAutoRecord && jGlobalVariable.gv.strCamRealTime != null && (string.Compare(jGlobalVariable.gv.strCamRealTime, "20991231235910") < 0))
                {
                    // After a parameter read with auto-record flagged, the camera clock steps one
                    // second. With auto-live on and no manual recording, a raw recording named by
                    // that time starts.
                    mutThread.WaitOne();

                    this.Dispatcher.BeginInvoke(new Action(
                       () =>
                       {                            
                            jRalbeVio.ntil.bGetAllAutoRecord = false;
                           System.IFormatProvider format = new CultureInfo(CultureInfo.CurrentCulture.Name, true);
                           DateTime dt1 = DateTime.ParseExact(jGlobalVariable.gv.strCamRealTime, "yyyyMMddHHmmss", format);
                           jGlobalVariable.gv.strCamRealTime = dt1.AddSeconds(1).ToString("yyyyMMddHHmmss");
                           if (jGlobalVariable.ConfStruct.bIntruderAutoLive&&!jRalbeVio.ntil.bPanicRec)
                           {
                                _IntruDlg.AlertTimeUpdate(jGlobalVariable.gv.strCamRealTime, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                                TelsaNixSetCommandToDLL("RecEvent ON " + jGlobalVariable.gv.strAppData + "\\rawFile\\" + jGlobalVariable.gv.strCamRealTime, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                                _bRecFlag = true;
                        
                            }
                       }
                    )); 

                    mutThread.ReleaseMutex();
                
                }
                else if (jRalbeVio.ntil.strCmdMDStart != null && jRalbeVio.ntil.bAlertListNoted && !_bRecFlag && jGlobalVariable.ConfStruct.bIntruderAlert && jGlobalVariable.gv.strAlertCamId != null)
                {

                    // A motion start noted in the alert list while no recording runs: the camera
                    // is found by the first 8 characters of the message, a raw recording starts
                    // under auto-live, and the alert goes to the front of the list.
                    mutThread.WaitOne();
                    this.Dispatcher.BeginInvoke(new Action(
                       () =>
                       {
                           jRalbeVio.ntil.nCamListID = (ushort)(Array.IndexOf(jGlobalVariable.gv.strCamId, jRalbeVio.ntil.strCmdMDStart.Substring(0, 8)));

                           if (jGlobalVariable.ConfStruct.bIntruderAutoLive && !jRalbeVio.ntil.bPanicRec)
                           {
                               TelsaNixSetCommandToDLL("RecEvent ON " + jGlobalVariable.gv.strAppData + "\\rawFile\\" + jGlobalVariable.gv.strCamRealTime, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                               _bRecFlag = true;
                           }
                           ShiftAlertArray(jRalbeVio.ntil.strCmdMDStart, false);
                           if (jGlobalVariable.ConfStruct.bIntruderAutoLive)
                           {
                               _IntruDlg.AlertWriteToFile(0);
                               _IntruDlg.AlertTimeUpdate(jGlobalVariable.gv.strCamRealTime, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                           }


                           jRalbeVio.ntil.strCmdMDStart = null;
                       }
                    ));

                    mutThread.ReleaseMutex();

                    
                }
                else if(jGlobalVariable.ConfStruct.bIntruderAlert&&m_notifyIcon!=null&&jGlobalVariable.gv.bUnreadItemIdx!=null)
                {
                    // While alerts are on and the tray icon exists, the icon switches image on
                    // each pass, about every 400 ms, as long as any item is unread.
                    if (Array.IndexOf(jGlobalVariable.gv.bUnreadItemIdx, true) >= 0)
                    {
                            if(m_notifyIcon.Icon==icons[0])
                                m_notifyIcon.Icon =icons[1]; 
                            else
                                m_notifyIcon.Icon =icons[0];
                    }
                    else
                        m_notifyIcon.Icon =icons[0];
                }
                // Hidden-recording slots are checked on every pass after the chain above. A
                // recording end marks the entry unread. A motion end stops the hidden recording
                // into the camera's folder, suspends it, and frees the slot and nAlertCamIdx.
                if ((k = Array.FindIndex(jRalbeVio.ntil.strHideRecEnd, i => i != null)) >= 0)
                {
                    mutThread.WaitOne();
                    this.Dispatcher.BeginInvoke(new Action(
                       () =>
                       {
                           _IntruDlg.AlertEndInProgressToUnread(jRalbeVio.ntil.strHideRecEnd[k].Substring(11, 8));
                           jRalbeVio.ntil.strHideRecEnd[k] = null;
                           k = -1;
                       }
                    ));

                    mutThread.ReleaseMutex();
                }
                else if ((k = Array.FindIndex(jRalbeVio.ntil.strHideMDEnd, i => i != null)) >= 0)
                {
                    mutThread.WaitOne();
                    this.Dispatcher.BeginInvoke(new Action(
                       () =>
                       {
                           if (jGlobalVariable.ConfStruct.bIntruderAutoLive&&jRalbeVio.ntil.strHideMDEnd[k]!=null)
                           {
                               if (!Directory.Exists(jGlobalVariable.ConfStruct.strVideoSavePath + "\\" + "EZ-SEE_" + jRalbeVio.ntil.strHideMDEnd[k].Substring(17, 8)))
                                   Directory.CreateDirectory(jGlobalVariable.ConfStruct.strVideoSavePath + "\\" + "EZ-SEE_" + jRalbeVio.ntil.strHideMDEnd[k].Substring(17, 8));


                               TelsaNixSetCommandToDLL("RecEvent OFF " + jGlobalVariable.ConfStruct.strVideoSavePath + "\\EZ-SEE_" + jRalbeVio.ntil.strHideMDEnd[k].Substring(17, 8) + "\0", jRalbeVio.ntil.strHideMDEnd[k].Substring(17, 8));
                               TelsaNixSetCommandToDLL("RecSuspend:", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nAlertCamIdx]);


                           }
                           jRalbeVio.ntil.strHideMDEnd[k] = null;
                           jRalbeVio.ntil.bHideRecStart[k] = false;
                           jRalbeVio.ntil.strHideGetRealTime[k] = null;
                           jRalbeVio.ntil.nAlertCamIdx = -1;
                           k = -1;
                       }));

                    mutThread.ReleaseMutex();
                }
                else if ((k = Array.FindIndex(jRalbeVio.ntil.strHideGetRealTime, i => i != null)) >= 0)
                {
                    // A clock value starts the hidden recording once per slot, after stepping it
                    // by one second; bHideRecStart marks the slot as started.
                    if (!jRalbeVio.ntil.bHideRecStart[k])
                    {
                        mutThread.WaitOne();
                        this.Dispatcher.BeginInvoke(new Action(
                       () =>
                       {
                           System.IFormatProvider format = new CultureInfo(CultureInfo.CurrentCulture.Name, true);
                           DateTime dt1 = DateTime.ParseExact(jRalbeVio.ntil.strHideGetRealTime[k], "yyyyMMddHHmmss", format);
                           jRalbeVio.ntil.strHideGetRealTime[k] = dt1.AddSeconds(1).ToString("yyyyMMddHHmmss");
                           if (jGlobalVariable.ConfStruct.bIntruderAutoLive && jRalbeVio.ntil.nAlertCamIdx>=0)
                           {
                               _IntruDlg.AlertTimeUpdate(jRalbeVio.ntil.strHideGetRealTime[k], jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nAlertCamIdx]);
                               TelsaNixSetCommandToDLL("RecEvent ON " + jGlobalVariable.gv.strAppData+ "\\rawFile\\"+jRalbeVio.ntil.strHideGetRealTime[k], jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nAlertCamIdx]);
                           }
                           jRalbeVio.ntil.bHideRecStart[k] = true;
                           k = -1;
                       }));

                        mutThread.ReleaseMutex();
                    }
                }
            }

        }

        #region Version
/// <summary>
/// True on NT-family Windows newer than 5.1, the XP version, so for 5.2 and 6.0 onward.
/// </summary>
static bool IsWinXpHigher()
{
    OperatingSystem os = Environment.OSVersion;
    return (os.Platform == PlatformID.Win32NT ) && ((os.Version.Major > 5) || (os.Version.Major == 5 && os.Version.Minor > 1));
}
       #endregion

       #region   Close APP
/// <summary>
/// Shuts everything down. bDlgExit is set first so mouse and activation handlers stop touching
/// dialogs; then the 500 ms timer, all dialogs, the three worker threads and the Telnet session are
/// ended. The camera editor writes the camera list before it closes. Freeing the native DLL is
/// queued on the dispatcher, so it runs after the current handler returns.
/// </summary>
private void CloseApp()
        {
            jGlobalVariable.gv.bDlgExit=true;
            if (Clock500MS != null)
            {
                Clock500MS.Stop();
                Clock500MS = null;
            }

            if (_InfoDlg != null)
            {
                if (_InfoDlg._hInfoThread != null)
                {
                    _InfoDlg._hInfoThread.Abort();
                    _InfoDlg._hInfoThread = null;
                }

                _InfoDlg.Close();
                _InfoDlg = null;
            }
            

            if (_ConfDlg != null)
            {
                _ConfDlg.Close();
                _ConfDlg = null;
            }
            if (_CamStatusDlg != null)
            {
                _CamStatusDlg.Close();
                _CamStatusDlg = null;
            }
            if (_WifiListDlg != null)
            {
                _WifiListDlg.Close();
                _WifiListDlg = null;
            }
            if (_AlertMsgDlg != null)
            {
                _AlertMsgDlg.Close();
                _AlertMsgDlg = null;
            }
            if (_IntruDlg != null)
            {                               
                DisposeNotify(); 
                _IntruDlg.Close();
                _IntruDlg = null;
            }                        

            if (_CamListDlg != null)
            {
                if (_CamListDlg._CamAddDlg != null)
                {
                    _CamListDlg._CamAddDlg.CamListWriteFile();
                    _CamListDlg._CamAddDlg.Close();
                    _CamListDlg._CamAddDlg = null;
                }
                _CamListDlg.Close();
                _CamListDlg = null;
            }

            if (_WarnDlg != null)
            {
                _WarnDlg.Close();
                _WarnDlg = null;
            }         

        if (_hMainThread != null)
            {
                _hMainThread.Abort();
                _hMainThread = null;
            }
            if (_hWebThread != null)
            {
                _hWebThread.Abort();
                _hWebThread = null;
            }
                     

            if (_hNetThread != null)
            {
                _hNetThread.Abort();
                _hNetThread = null;
            }

            if (_Telnet != null)
            {
                _Telnet.DisConnetTelnet();
                _Telnet.Close();
                _Telnet = null;
            }
            this.Dispatcher.BeginInvoke(new Action(
                () =>
                {
                    FreeNtilFuncDLL();
                }
             ));
        }

        /// <summary>
        /// Left click on the tray icon leaves startup-parameter mode, shows and restores the
        /// window, and opens the intruder list if anything is unread. Right click refreshes the
        /// menu.
        /// </summary>
        private void IconMouseUp_Handler(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                jGlobalVariable.gv.bAppStartUpGetParam = false;
                this.Visibility =Visibility.Visible;
                _bTelsaNixHide = false;
                if (this.WindowState == WindowState.Minimized)
                    this.WindowState = WindowState.Normal;
                if (Array.IndexOf(jGlobalVariable.gv.bUnreadItemIdx, true) >= 0)
                    _IntruDlg.Visibility = Visibility.Visible;
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                m_contextMenu.Update();
                m_contextMenu.Refresh();
            }
        }

        //展開window
        private void AlertMenuClick_Handler(object sender, EventArgs e)
        {
            // Shows the alert list and stores positions so it follows the main window.
            if (_IntruDlg == null)
                return;
                _IntruDlg.Visibility = Visibility.Visible;
            initx = this.Left;inity = this.Top;
            initx1 = _IntruDlg.Left;inity1 = _IntruDlg.Top;
           
        }
        //關閉整個程序
        private void ExitMenuClick_Handler(object sender, EventArgs e)
        {
            CloseApp();
            this.Close();
        }

        /// <summary>
        /// Removes the tray icon and menu, but only when the window is not hidden to the tray and
        /// the menu exists.
        /// </summary>
        private static void DisposeNotify()
        {

                if (!_bTelsaNixHide&&m_contextMenu != null)
                {
                    TrayMenu1.Dispose(); TrayMenu1 = null;
                    TrayMenu2.Dispose(); TrayMenu2 = null;
                    m_contextMenu.Close();
                    m_contextMenu.Dispose();
                    m_contextMenu = null;
                    m_notifyIcon.Visible = false;
                    m_notifyIcon.Dispose();
                    m_notifyIcon = null;
                }
            
        }
        /// <summary>
        /// Creates the tray icon with an Alert List item and an Exit item, once; an existing
        /// m_contextMenu means it is already there. Both icons are loaded here for the unread blink
        /// in ThreadProc.
        /// </summary>
        private  void TrayNotify()
        {
            if (m_contextMenu != null)
                return;

            //建立快顯目錄
            m_contextMenu = new ContextMenuStrip();
            //建立目錄項目"Alert List"
            TrayMenu1 = new ToolStripMenuItem();
            TrayMenu1.Text = "Alert List";
            TrayMenu1.Click += new EventHandler(AlertMenuClick_Handler);
            m_contextMenu.Items.Add(TrayMenu1);

            //建立目錄項目"Exit"
            TrayMenu2 = new ToolStripMenuItem();
            TrayMenu2.Text = "Exit";
            TrayMenu2.Click += new EventHandler(ExitMenuClick_Handler);
            m_contextMenu.Items.Add(TrayMenu2);
                icons = new Icon[2];	 				
                icons[0] = new Icon(System.Windows.Application.GetResourceStream(new Uri("/Resources/ico/EZ-SEE.ico", UriKind.Relative)).Stream);
                icons[1] = new Icon(System.Windows.Application.GetResourceStream(new Uri("/EZ-SEE;component/Resources/ico/EZAlert.ico", UriKind.Relative)).Stream);
                m_notifyIcon = new NotifyIcon();
            m_notifyIcon.Text = "EZ-SEE";              
            m_notifyIcon.Icon = icons[0];
            //設定快顯目錄
            m_notifyIcon.ContextMenuStrip = m_contextMenu;
            //捕捉滑鼠click
            m_notifyIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(IconMouseUp_Handler);
            //系統托盤顯示圖示
            m_notifyIcon.Visible = true;
            m_notifyIcon.ShowBalloonTip(100, "EZ-SEE Notify Application", "EZ-SEE notify app has been minimized to the taskbar.", ToolTipIcon.Info);
        }       
       #endregion

        #region  Other Function Block
        /// <summary>
        /// Runs takeown recursively over the app data folder, answering yes to its prompts. The
        /// tool is started and not waited for.
        /// </summary>
        private void Win7TakeOwn()
        {
           
            using (Process Proc = new Process())
            {
                Proc.StartInfo.Verb = "runas";

                Proc.StartInfo.CreateNoWindow = true;
                Proc.StartInfo.FileName = "takeown.exe";
                Proc.StartInfo.Arguments = " /f \"" + jGlobalVariable.gv.strAppData + "\" /r /d y";
                Proc.StartInfo.UseShellExecute = false;

                Proc.Start();
            }
        
        }
        /// <summary>
        /// Runs icacls to switch on inheritance for the files in the app data folder; it is also
        /// not waited for.
        /// </summary>
        private  void Win7EnableInheritance()
        {
            using (Process Proc = new Process())
            {
                Proc.StartInfo.Verb = "runas";

                Proc.StartInfo.CreateNoWindow = true;
                Proc.StartInfo.FileName = "ICACLS.exe";
                Proc.StartInfo.Arguments = "\"" + jGlobalVariable.gv.strAppData + "\\*.*\" /inheritance:e";
                Proc.StartInfo.UseShellExecute = false;

                Proc.Start();
            }
        
        }

        #endregion


        #region          dialog buttons controller                
        /// <summary>
        /// Minimizing closes the Wi-Fi and warning dialogs and hides the alert, status and intruder
        /// dialogs.
        /// </summary>
        private void MiniClick(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
            if (_WifiListDlg != null)
            {
                _WifiListDlg.Close();
                _WifiListDlg = null;
            }
            if (_WarnDlg != null)
            {
                _WarnDlg.Close();
                _WarnDlg = null;
            }
            if (_AlertMsgDlg != null)
            {
                _AlertMsgDlg.Visibility = Visibility.Hidden;
            }

            if (_CamStatusDlg != null)
                _CamStatusDlg.Visibility=Visibility.Hidden;
            if(_IntruDlg!=null)
                _IntruDlg.Visibility=Visibility.Hidden;

            
        }

        /// <summary>
        /// full works inverted: unchecked means go fullscreen, and OriWindow sets it back to
        /// checked. The panels fill the screen less 65 by 60 and shift left to keep a 904-wide
        /// layout centred; on a 1920 by 1080 screen the margin is -508 and the size 1855 by 1020.
        /// The media panels' vertical offset is set only for the listed screen heights, and other
        /// heights keep the earlier offset.
        /// </summary>
        private void FullClick(object sender, RoutedEventArgs e)
        {
            if (!full.IsChecked == true)
            {
                MediaScreenPanel.Width = SystemParameters.PrimaryScreenWidth - 65;
                MediaScreenPanel.Height = SystemParameters.PrimaryScreenHeight - 60;
                MediaScreenPanel.Margin = new Thickness(-(SystemParameters.PrimaryScreenWidth - 904) / 2, -25, 0, 0);
                LiveScreenPanel.Width = SystemParameters.PrimaryScreenWidth - 65;
                LiveScreenPanel.Height = SystemParameters.PrimaryScreenHeight - 60;
                LiveScreenPanel.Margin = new Thickness(-(SystemParameters.PrimaryScreenWidth - 904) / 2, -25, 0, 0);
                FlashScreenPanel.Width = SystemParameters.PrimaryScreenWidth - 65;
                FlashScreenPanel.Height = SystemParameters.PrimaryScreenHeight - 60;
                FlashScreenPanel.Margin = new Thickness(-(SystemParameters.PrimaryScreenWidth - 904) / 2, -25, 0, 0);
                SysPanel.Margin = new Thickness((SystemParameters.PrimaryScreenWidth - 900) / 2 + 8, 3, 0, 0);
                SetPanel.Margin = new Thickness((SystemParameters.PrimaryScreenWidth - 900) / 2 - 9, 22, 0, 0);
                InfoPanel.Margin = new Thickness((SystemParameters.PrimaryScreenWidth - 900) / 2 - 59, 70, 0, 0);
                SnapPanel.Margin = new Thickness((SystemParameters.PrimaryScreenWidth - 900) / 2 - 27, 118, 0, 0);
                ClipPanel.Margin = new Thickness((SystemParameters.PrimaryScreenWidth - 900) / 2 - 30, 166, 0, 0);
                ListPanel.Margin = new Thickness((SystemParameters.PrimaryScreenWidth - 900) / 2 - 44, 214, 0, 0);
                StatusPanel.Margin = new Thickness((SystemParameters.PrimaryScreenWidth - 900) / 2 - 44, 262, 0, 0);
                if (SystemParameters.PrimaryScreenHeight == 600)
                {
                    MediaShowPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 212, 0, 0);
                    MediaControlPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 212, 0, 0);
                }
                else if (SystemParameters.PrimaryScreenHeight == 720)
                {
                    MediaShowPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 152, 0, 0);
                    MediaControlPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 152, 0, 0);
                }
                else if (SystemParameters.PrimaryScreenHeight == 768)
                {
                    MediaShowPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 128, 0, 0);
                    MediaControlPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 128, 0, 0);
                }
                else if (SystemParameters.PrimaryScreenHeight == 900)
                {
                    MediaShowPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 62, 0, 0);
                    MediaControlPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 62, 0, 0);
                }
                else if (SystemParameters.PrimaryScreenHeight == 960)
                {
                    MediaShowPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 32, 0, 0);
                    MediaControlPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 - 32, 0, 0);
                }
                else if (SystemParameters.PrimaryScreenHeight == 1024)
                {
                    MediaShowPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2, 0, 0);
                    MediaControlPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2, 0, 0);
                }
                else if (SystemParameters.PrimaryScreenHeight == 1050)
                {
                    MediaShowPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 + 13, 0, 0);
                    MediaControlPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 + 13, 0, 0);
                }
                else if (SystemParameters.PrimaryScreenHeight == 1080)
                {
                    MediaShowPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 + 26, 0, 0);
                    MediaControlPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 + 26, 0, 0);
                }
                else if (SystemParameters.PrimaryScreenHeight == 1200)
                {
                    MediaShowPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 + 84, 0, 0);
                    MediaControlPanel.Margin = new Thickness(0, MediaScreenPanel.Height / 2 + 84, 0, 0);
                }

                // The window becomes borderless and maximized, and the status dialog is placed by
                // ReWindow's maximized mode with its anchors stored.
                this.WindowStyle = WindowStyle.None;
                this.WindowState = WindowState.Maximized;
                if (_CamStatusDlg != null)
                {
                    dIniStatustx = this.Left;
                    dIniStatusty = this.Top;
                    _CamStatusDlg.ReWindow(7, 14, true);
                    dSubStatustx = _CamStatusDlg.Left;
                    dSubStatusty = _CamStatusDlg.Top;

                }
                _bDeactivated = true;
                this.Activate();
                // The DLL is told the new panel size, for example "SizeEvent:1855x1020".
                if (jGlobalVariable.gv.bLiving)
                    TelsaNixSetCommandToDLL("SizeEvent:" + LiveScreenPanel.Width + "x" + LiveScreenPanel.Height + "\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);

                if (_AlertMsgDlg != null)
                    _AlertMsgDlg.ReWindow(LiveScreenPanel.Width-266, -12, false);
                System.Diagnostics.Debugger.Log(0, null, "LiveSCWidth: " + LiveScreenPanel.Width + "LiveSHight: " + LiveScreenPanel.Height);

            }
            else
            {
                // Back to the normal layout. The status dialog's anchors are read just before
                // ReWindow, so the offset is zero and it stays at its current position.
                OriWindow();
                if (_CamStatusDlg != null)
                {
                    dIniStatustx = this.Left;
                    dIniStatusty = this.Top;
                    dSubStatustx = _CamStatusDlg.Left;
                    dSubStatusty = _CamStatusDlg.Top;

                    _CamStatusDlg.ReWindow(dSubStatustx + (this.Left - dIniStatustx), dSubStatusty + (this.Top - dIniStatusty), false);
                }
                if (_AlertMsgDlg != null)
                    _AlertMsgDlg.ReWindow(this.Left+550, this.Top + 12, false);
                 System.Diagnostics.Debugger.Log(0, null, "LiveSCWidth: " + LiveScreenPanel.Width + "LiveSHight: " + LiveScreenPanel.Height);

            }
        }

      


        /// <summary>
        /// With alerts on, a tray icon present and the window shown, closing hides the window to
        /// the tray and closes or hides the other dialogs. Otherwise the app shuts down; a null
        /// sender, as OnClosing passes, skips the extra Close call.
        /// </summary>
        private void CloseClick(object sender, RoutedEventArgs e)
        {
            StopClick(null, null);
            if (jGlobalVariable.ConfStruct.bIntruderAlert&&m_contextMenu!=null&&!_bTelsaNixHide)
            {             
                    this.Visibility = Visibility.Hidden;
                    _bTelsaNixHide=true;
                 if (_WifiListDlg != null)
                {
                    _WifiListDlg.Close();
                    _WifiListDlg = null;
                }
                if (_WarnDlg != null)
                {
                    _WarnDlg.Close();
                    _WarnDlg = null;
                }
                if (_AlertMsgDlg != null)
                {
                   _AlertMsgDlg.Close();
                    _AlertMsgDlg=null;
                }
                if (_IntruDlg != null)
                    _IntruDlg.Visibility=Visibility.Hidden; 

            }
            else
            {
                Thread.Sleep(100);
                CloseApp();
                if (sender != null)
                    this.Close();
            }
        }
        /// <summary>
        /// The settings dialog does not open while connecting, or while live before the board
        /// version is known.
        /// </summary>
        private void SetClick(object sender, RoutedEventArgs e)
        {

            if (_bWifiConnecting || (jGlobalVariable.gv.bLiving && jGlobalVariable.gv.strMainBoardVer == null))
                return;
            if (_WarnDlg != null)
            {
                _WarnDlg.Close();
                _WarnDlg = null;
            }
            if (_ConfDlg == null)
                _ConfDlg = new Configure(this);
            initx = this.Left;inity = this.Top;
            initx1 = _ConfDlg.Left;inity1 = _ConfDlg.Top;
            if (jGlobalVariable.gv.bLiving && jGlobalVariable.gv.strMainBoardVer != null)
            {                
                
                    _ConfDlg.RemoteTab.IsEnabled = true;
                   // On v3., v4. and v6. boards only the post-event setting for the current mode
                   // can be edited: MD in mode 0, PIR in mode 1.
                   if ((jGlobalVariable.gv.strMainBoardVer.Contains("v3.")|| jGlobalVariable.gv.strMainBoardVer.Contains("v4.")||jGlobalVariable.gv.strMainBoardVer.Contains("v6."))&&jGlobalVariable.gv.nCameraMode==0)
                    {                        
                        _ConfDlg.PIRPostCB.IsEnabled = false;
                        _ConfDlg.MDPostCB.IsEnabled = true;
                    }
                    else if ((jGlobalVariable.gv.strMainBoardVer.Contains("v3.")|| jGlobalVariable.gv.strMainBoardVer.Contains("v4.")||jGlobalVariable.gv.strMainBoardVer.Contains("v6."))&&jGlobalVariable.gv.nCameraMode==1)
                    {                        
                        _ConfDlg.PIRPostCB.IsEnabled = true;
                        _ConfDlg.MDPostCB.IsEnabled = false;
                    }
                
            }            
            _ConfDlg.SettingEnter(this.Left, this.Top);
            _CamListDlg.Hide();

            if (_InfoDlg != null)
                _InfoDlg.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Live, the info dialog shows the collected callback text and, after the first full
        /// parameter set, the board versions. Otherwise it is filled with "100" as its second
        /// argument and no versions.
        /// </summary>
        private void InfoClick(object sender, RoutedEventArgs e)
        {
            if (jGlobalVariable.gv.bLiving)
            {
                _InfoDlg.InfoData(jGlobalVariable.gv.strNtilMsgCallBack, "", Left, Top);
                if (jRalbeVio.ntil.bGetAllFirst)
                {
                    _InfoDlg.FWVerlab.Content = "Wifi Board: " + jGlobalVariable.gv.strWifiBoardVer + "   Main Board: " + jGlobalVariable.gv.strMainBoardVer;
                }
            }            
            else
            {
                _InfoDlg.InfoData(jGlobalVariable.gv.strNtilMsgCallBack, "100", Left, Top);
                _InfoDlg.FWVerlab.Content = "";                
            }
                 

            _InfoDlg.Visibility = Visibility.Visible;
        
            initx = this.Left;inity = this.Top;
            initx1 = _InfoDlg.Left;inity1 = _InfoDlg.Top;

            if (_ConfDlg != null)
                _ConfDlg.Visibility = Visibility.Hidden;
            CamStatusOnPaint();
            _CamListDlg.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Live snapshots are taken by the DLL and named by the camera clock. In playback,
        /// nSnapTime takes the slider seconds for ThreadWebProc; a slider at 0 makes no request,
        /// because 0 means none.
        /// </summary>
        private void SnapClick(object sender, RoutedEventArgs e)
        {
            if (!Directory.Exists(jGlobalVariable.ConfStruct.strSnapSavePath))
                Directory.CreateDirectory(jGlobalVariable.ConfStruct.strSnapSavePath);
            if (jGlobalVariable.gv.bLiving)
            {
                TelsaNixSetCommandToDLL("SnapShotEvent:" + jGlobalVariable.ConfStruct.strSnapSavePath + "\\" + jGlobalVariable.gv.strCamRealTime + ".jpg\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
            }
            else
                nSnapTime = (uint)vSlider.Value;
        }
        /// <summary>
        /// Accepts a file whose 14 characters before the last 4 contain a digit, or that has "PIC"
        /// 12 from the end and a digit among the 4 characters starting 8 from the end. The first
        /// click marks the start; the second stores the length in the first free slot if the end is
        /// after the start, so start 30 and end 45 give 15. With all four slots busy, the cut is
        /// dropped.
        /// </summary>
        private void ClipClick(object sender, RoutedEventArgs e)
        {

            if (!Directory.Exists(jGlobalVariable.ConfStruct.strVideoSavePath))
                Directory.CreateDirectory(jGlobalVariable.ConfStruct.strVideoSavePath);

            if (Regex.IsMatch(this._strBrwThisFileName.Substring(this._strBrwThisFileName.Length - 18, 14), "[0-9]") || (this._strBrwThisFileName.Substring(this._strBrwThisFileName.Length - 12, 3).ToString() == "PIC" && Regex.IsMatch(this._strBrwThisFileName.Substring(this._strBrwThisFileName.Length - 8, 4), "[0-9]")))
            {
                this._bClipFlag = !this._bClipFlag;
                if (_bClipFlag)
                    _nClipStartTime = (int)vSlider.Value;
                else
                {
                    if (this._nClipStartTime < (int)vSlider.Value)//ending point should be bigger above starting point.
                    {
                        int i = Array.IndexOf(nClipDiffTime, 0u);
                        if (i >= 0)
                            nClipDiffTime[i] = (uint)((int)vSlider.Value - _nClipStartTime);                        
                    }
                }
            }
            else
            {
                System.Windows.MessageBox.Show("Not 720p record file format!");
            }


        }

        /// <summary>
        /// Opening the camera list is refused while connecting. Opening it hides the settings and
        /// info dialogs and closes any Wi-Fi list.
        /// </summary>
        private void ClickCamList(object sender, RoutedEventArgs e)
        {
            if (_bWifiConnecting)
                return;
            _CamListDlg.CamXmlReadFuc(Left, Top);
            initx = this.Left;inity = this.Top;
            initx1 = _CamListDlg.Left;inity1 = _CamListDlg.Top;

            if (_ConfDlg != null)
                _ConfDlg.Visibility = Visibility.Hidden;
            if (_InfoDlg != null)
                _InfoDlg.Visibility = Visibility.Hidden;
            if (_WifiListDlg != null)
            {
                _WifiListDlg.Close();
                _WifiListDlg = null;
            }
        }
        /// <summary>
        /// Toggles the status dialog. When it opens, it is placed according to the window state and
        /// its anchors are stored.
        /// </summary>
        private void ClickStatus(object sender, RoutedEventArgs e)
        {
            dIniStatustx = this.Left;
            dIniStatusty = this.Top;
            if (_CamStatusDlg == null)
            {
                _CamStatusDlg = new CamStatus();
                if (this.WindowState == WindowState.Maximized)
                {
                    dIniStatustx = this.Left;
                    dIniStatusty = this.Top;
                    _CamStatusDlg.ReWindow(7, 14, true);
                }
                else
                {
                    _CamStatusDlg.ReWindow(Left, Top, false);                    
                }
                dSubStatustx = _CamStatusDlg.Left;
                dSubStatusty = _CamStatusDlg.Top;
                this.Window_MouseDown(null, null);
            }
            else
            {
                _CamStatusDlg.Close();
                _CamStatusDlg = null;
            }
        }

        #region Remote  live  fucntion  start  POC   begin    (Path:EZ-SEE+ --> Controller --> RemoteLive Controller)        
        /// <summary>
        /// Starts a live view of strCamID, unless dvrLab already names that camera. With
        /// "HideAutoRecord" only the registration is sent, for a hidden recording, and the screen
        /// stays as is. Otherwise the network type is sent, any live view or playback is stopped,
        /// the controls are reset, the animation starts and the camera is registered with strCmd or
        /// "None". Each command goes to the DLL under the id at the current nCamListID.
        /// </summary>
        private void RemoteLiveview(string strCamID, string strAccId, string strAccPwd, string strCmd)//predefine NTIL token
        {
            if (_WarnDlg != null)
            {
                if (_WarnDlg.MsgLabel.Content.ToString().Contains("Caution for Privacy Safety!") || _WarnDlg.MsgLabel.Content.ToString().Contains("edited and re-login"))
                {
                    _WarnDlg._bNoClick = false;
                    _WarnDlg.Close();
                    _WarnDlg = null;
                }
            }
            if (dvrLab.Content != null)
                if (dvrLab.Content.ToString().Contains(strCamID))
                    return; 

            if(strCmd.Contains("HideAutoRecord"))
                TelsaNixSetCommandToDLL("CamReg:" + strCamID + "," + strAccId + "," + strAccPwd + "," + strCmd + "\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
            else
            {            

                TelsaNixSetCommandToDLL("Network-type:" + jGlobalVariable.gv.nNetworkType, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);

                if (jGlobalVariable.gv.bLiving || _bMediaIsPlaying)
                    StopClick(null, null);

                _strCamIDLab = strCamID;
                if (MediaControlPanel.Visibility == Visibility.Visible)
                    MediaScreenPanel.Visibility = Visibility.Hidden;
                FlashScreenPanel.Visibility = Visibility.Visible;
                if (LiveScreenPanel.Visibility == Visibility.Visible)
                    LiveScreenPanel.Visibility = Visibility.Hidden;
                snap.IsEnabled = false;
                clip.IsEnabled = false;
                clip.IsDefault = true;
                _bClipFlag = false;
                bf.IsEnabled = false;
                play.IsEnabled = false;
                stop.IsEnabled = false;
                ff.IsEnabled = false;
                voice.IsEnabled = false;
                voice.IsChecked = false;
                vSlider.Value = 0;
                vSlider.IsEnabled = false;
                vtime.Content = "00:00:00/00:00:00";
                aSlider.Value = 0;
                aSlider.IsEnabled = false;
                stop.IsEnabled = true;
                brw.IsEnabled = false;
                if (Clock100MS == null)
                {
                    Clock100MS = new DispatcherTimer();
                    Clock100MS.Interval = TimeSpan.FromMilliseconds(100);
                    Clock100MS.Tick += new EventHandler(_100MsTimer_Tick);
                    Clock100MS.Start();
                }

                #region   for Alert List click , "CamReg:"+strCamID+","+strAccId+","+strAccPwd+",ShowAutoRecord"
                if (string.IsNullOrEmpty(strCmd))
                    TelsaNixSetCommandToDLL("CamReg:" + strCamID + "," + strAccId + "," + strAccPwd + ",None\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                else
                    TelsaNixSetCommandToDLL("CamReg:" + strCamID + "," + strAccId + "," + strAccPwd + "," + strCmd + "\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
                #endregion
                    // bLiving is set before the stream is confirmed; the camera-name branch in
                    // ThreadProc completes the start.
                    jGlobalVariable.gv.bLiving = true;
                strStopCamID = strCamID;
                _nLiveLabMsgState = 1;
              
            }
        }
        #endregion

        #region        ToolButton ToolTips            
        /// <summary>
        /// Each tooltip handler switches its tooltip on or off from the setting and sets the text
        /// only when it is on.
        /// </summary>
        private void setting_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.setting, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.setting, "Setting");
        }


        private void info_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {

            ToolTipService.SetIsEnabled(this.info, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.info, "Info");
        }


        private void snap_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.snap, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.snap, "Snapshot");
        }
        private void clip_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.clip, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.clip, "Video Cut");
        }

        private void list_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.list, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.list, "Camera List");
        }
        private void Status_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.status, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.status, "Camera Status");
        }
        private void rec_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.rec, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.rec, "Record Multimedia Files");
        }
        private void brw_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.brw, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.brw, "Open Files");
        }
        private void bf_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.bf, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.bf, "Backward");
        }
        private void play_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.play, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.play, "Play/Pause");
        }
        private void stop_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.stop, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.stop, "Stop");
        }
        private void ff_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ToolTipService.SetIsEnabled(this.ff, jGlobalVariable.ConfStruct.bToolTips);
            if (jGlobalVariable.ConfStruct.bToolTips == true)
                ToolTipService.SetToolTip(this.ff, "FastForward");
        }
        #endregion

        #endregion

        #region Media  General  fucntion  start
        /// <summary>
        /// Manual recording toggle. While an alert recording has started (strCmdMDStart set), the
        /// click is ignored unless a manual recording runs. Turning it on starts a raw file named
        /// by the camera clock and sets bPanicRec; turning it off saves into the video folder and
        /// resets the counters.
        /// </summary>
        private void RecClick(object sender, RoutedEventArgs e)
        {
            if(jRalbeVio.ntil.strCmdMDStart != null)
            if(!jRalbeVio.ntil.bPanicRec)           
                return;
            if (!Directory.Exists(jGlobalVariable.ConfStruct.strVideoSavePath))
                Directory.CreateDirectory(jGlobalVariable.ConfStruct.strVideoSavePath);

            _bRecFlag = !_bRecFlag;
            string strTmp;
            if (_bRecFlag)
            {
                
                strTmp = "RecEvent ON " + jGlobalVariable.gv.strAppData + "\\rawFile\\" + jGlobalVariable.gv.strCamRealTime;
                jRalbeVio.ntil.bPanicRec = true;
                
            }
            else
            {              
                strTmp = "RecEvent OFF " + jGlobalVariable.ConfStruct.strVideoSavePath +"\0";
                vtime.Content = "00:00:00/00:00:00";
                jRalbeVio.ntil.bPanicRec = false;
                nRecTotalTimeCur = 0;
                _nPanicTimeCur = 0;
            }

            TelsaNixSetCommandToDLL(strTmp, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
        }
        /// <summary>
        /// At the end of a file the next one in the folder list plays, wrapping to the first.
        /// Without a list, the 500 ms tick is asked to stop instead.
        /// </summary>
        private void MediaElement_MediaEnded(object sender, RoutedEventArgs e)
        {
            MediaPlayer.Position = TimeSpan.Zero;
            if (listMediaFiles == null)
            {
                jRalbeVio.ntil.bStopLive = true;
            }
            else
            {
                if (!(_nPlayingIdx < listMediaFiles.Count))
                    _nPlayingIdx = 0;

                _strBrwThisFileName = listMediaFiles[_nPlayingIdx].ToString();

                MediaPlayer.Source = new Uri(listMediaFiles[_nPlayingIdx].ToString(), UriKind.Relative);
                MediaPlayer.Play();
                _nPlayingIdx++;

                char[] cPathSeparator = new char[] { '\\' };
                string[] strPathParts = _strBrwThisFileName.Split(cPathSeparator, StringSplitOptions.RemoveEmptyEntries);

                dvrLab.Content = strPathParts[strPathParts.Length - 1];
            }
        }

        /// <summary>
        /// An opened file enables the playback controls and marks playback active; the status
        /// button is disabled during playback.
        /// </summary>
        private void MediaElement_MediaOpened(object sender, RoutedEventArgs e)
        {
            MediaScreenPanel.Visibility = Visibility.Visible;
            LiveScreenPanel.Visibility = Visibility.Hidden;
            clip.IsEnabled = true;
            status.IsChecked = false;
            status.IsEnabled = false;
            snap.IsEnabled = true;
            bf.IsEnabled = true;
            play.IsEnabled = true;
            play.IsChecked = true;

            stop.IsEnabled = true;
            ff.IsEnabled = true;
            voice.IsEnabled = true;
            voice.IsChecked = true;
            MediaPlayer.SpeedRatio = 1;

            _bMediaIsPlaying = true;

            _bVSliderClick = false;
            vSlider.IsEnabled = true;
            aSlider.IsEnabled = true;

            aSlider.Value = 50;

            // The slider range is the file length in seconds.
            vSlider.Maximum = MediaPlayer.NaturalDuration.TimeSpan.TotalSeconds;
        }

        private void BfClick(object sender, RoutedEventArgs e)
        {
            // Skips back by the configured number of seconds and shows it, for example "10s", for
            // six ticks.
            MediaPlayer.Position -= TimeSpan.FromSeconds(jGlobalVariable.ConfStruct.nBKSec);
            ffMsgLab.Visibility = Visibility.Hidden;
            bfMsgLab.Visibility = Visibility.Visible;
            VideoMsg.Content = jGlobalVariable.ConfStruct.nBKSec + "s";
            this._ucVideoMsgShow = 0;

        }
        /// <summary>
        /// Speed cycles through 1, 2, 3, 4 and back to 1, and the choice is also kept in
        /// _nMediaSpeedRatio.
        /// </summary>
        private void ffClick(object sender, RoutedEventArgs e)
        {
            MediaPlayer.SpeedRatio += 1;
            if (MediaPlayer.SpeedRatio.Equals(5))
                MediaPlayer.SpeedRatio = 1;

            _nMediaSpeedRatio = (int)MediaPlayer.SpeedRatio;
            ffMsgLab.Visibility = Visibility.Visible;
            bfMsgLab.Visibility = Visibility.Hidden;
            VideoMsg.Content = "x" + MediaPlayer.SpeedRatio;
            this._ucVideoMsgShow = 0;
        }
        /// <summary>
        /// Live mute is sent to the camera as Mute or UnMute, while playback mute only changes the
        /// local player.
        /// </summary>
        private void VoiceClick(object sender, RoutedEventArgs e)
        {
            if (jGlobalVariable.gv.bLiving)//for Remote Living///
            {
                _bMute = !_bMute;
                string strTmp;
                if (_bMute)
                    strTmp = "Mute\0";
                else
                    strTmp = "UnMute\0";
                TelsaNixSetCommandToDLL(strTmp, jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);

            }
            else//for file playback////
            {
                MediaPlayer.IsMuted = !MediaPlayer.IsMuted;

            }

        }
        private void PlayPauseClick(object sender, RoutedEventArgs e)
        {
            if (_bMediaIsPlaying)
            {
                MediaPlayer.Pause();
            }
            else
            {

                MediaPlayer.Play();
                MediaPlayer.SpeedRatio = 1;

            }

            _bMediaIsPlaying = !this._bMediaIsPlaying;
        }



        /// <summary>
        /// Ends the live view or file playback and resets the controls. A null sender marks a call
        /// from code: the screen panels and the connecting animation are then left alone and
        /// bPanicStop is not set. For a live session it ends the Telnet check, closes any running
        /// recording with RecEvent OFF, suspends the stream, handles the label by the last error
        /// label, closes the dialogs and resets network type and internet mode.
        /// </summary>
        public void StopClick(object sender, RoutedEventArgs e)
        {
            snap.IsEnabled = false;
            clip.IsEnabled = false;
            clip.IsDefault = true;
            status.IsEnabled = false;
            status.IsChecked = false;
            this._bClipFlag = false;
            bf.IsEnabled = false;
            play.IsEnabled = false;
            stop.IsEnabled = false;
            ff.IsEnabled = false;
            voice.IsEnabled = false;
            voice.IsChecked = false;
            vSlider.Value = 0;
            aSlider.Value = 0;
            vtime.Content = "00:00:00/00:00:00";
            vSlider.IsEnabled = false;
            aSlider.IsEnabled = false;
            _nPanicTimeCur = 0;
            if (_hNetThread != null)
            {
                _hNetThread.Abort();
                _hNetThread = null;
            }

            if (_Telnet != null)
            {
                _Telnet.DisConnetTelnet();
                _Telnet.Close();
                _Telnet = null;
            }
                
            if (jGlobalVariable.gv.bLiving && strStopCamID != null)
            {
                _bWifiConnecting = false;
                int nMdIdx = Array.IndexOf(jGlobalVariable.gv.strCamId, strStopCamID);
                // A manual recording is closed into the video folder itself, an automatic one into
                // the camera's subfolder below it.
                if(jRalbeVio.ntil.bPanicRec&&_bRecFlag)
                {
                    if (_IntruDlg != null)  //wait for new cmdmdstart coming.
                    {
                        jRalbeVio.ntil.strCmdMDStart = null;
                        jRalbeVio.ntil.bRecordProc = true;
                    }

                 TelsaNixSetCommandToDLL("RecEvent OFF " + jGlobalVariable.ConfStruct.strVideoSavePath + "\0", jGlobalVariable.gv.strCamId[nMdIdx]);
                 jRalbeVio.ntil.bPanicRec=false;

                        jRalbeVio.ntil.strCmdMDEnd = null; 
                        _bRecFlag = false;
                        nRecTotalTimeCur = 0;


                }
                else if (_bRecFlag)
                {
                    if (!Directory.Exists(jGlobalVariable.ConfStruct.strVideoSavePath + "\\" + "EZ-SEE_" + jGlobalVariable.gv.strCamId[nMdIdx]))
                        Directory.CreateDirectory(jGlobalVariable.ConfStruct.strVideoSavePath + "\\" + "EZ-SEE_" + jGlobalVariable.gv.strCamId[nMdIdx]);
                    if (_IntruDlg != null)  //wait for new cmdmdstart coming.
                    {
                        jRalbeVio.ntil.strCmdMDStart = null;
                        jRalbeVio.ntil.bRecordProc = true;
                    }
                        
                    TelsaNixSetCommandToDLL("RecEvent OFF " + jGlobalVariable.ConfStruct.strVideoSavePath + "\\" + "EZ-SEE_" + jGlobalVariable.gv.strCamId[nMdIdx] + "\0", jGlobalVariable.gv.strCamId[nMdIdx]);
                    jRalbeVio.ntil.strCmdMDEnd = null; _bRecFlag = false;
                    nRecTotalTimeCur = 0;


                }
                if (jRalbeVio.ntil.strCmdMDStart != null&& jGlobalVariable.gv.strAlertVideoFile==null)
                {
                    //no queued record event; stop the record event started by an alert.
                    ushort j = (ushort)Array.IndexOf(jGlobalVariable.gv.strCamId, jRalbeVio.ntil.strCmdMDStart.Substring(0, 8));
                    TelsaNixSetCommandToDLL("RecEvent OFF " + jGlobalVariable.ConfStruct.strVideoSavePath + "\0", jGlobalVariable.gv.strCamId[j]);
                    nRecTotalTimeCur = 0;
                    jRalbeVio.ntil.strCmdMDEnd = null;
                    jRalbeVio.ntil.strCmdMDStart = null;
                }
                // The stream is suspended for the stopped camera. With a busy PIR state and
                // auto-live on, the intruder dialog's AlertProgressToNotice is called for that
                // camera.
                TelsaNixSetCommandToDLL("SuspendLive:", jGlobalVariable.gv.strCamId[nMdIdx]);
                if (jRalbeVio.ntil.bPIRBusy)
                    if (jGlobalVariable.ConfStruct.bIntruderAutoLive)
                        _IntruDlg.AlertProgressToNotice(jGlobalVariable.gv.strCamId[nMdIdx]);
                // Pending Wi-Fi passphrase work is dropped, so the 500 ms tick does not complete
                // it after the stop.
                jGlobalVariable.gv.strTelsaNixWifiConnectPwd = null;
                jGlobalVariable.gv.strWpaPskKeyFromPassphrase = null;

                // With no label, dvrLab is cleared. "Camera offline!" also forgets both board
                // versions, and offline and busy bring back the media panel. Other labels are
                // cleared except "Viewer UnAuthorized!", which stays in strCamLabel. "Camera
                // Suspension!" stays and brings back the media panel only in camera mode 1.
                if (jRalbeVio.ntil.strCamLabel == null)
                {
                    dvrLab.Content = "";
                    if (sender != null)
                        jRalbeVio.ntil.bPanicStop = true;
                    jGlobalVariable.gv.strMainBoardVer = null;
                }
                else if (jRalbeVio.ntil.strCamLabel.Contains("Camera offline!"))
                {
                    jGlobalVariable.gv.strMainBoardVer = null;
                    jGlobalVariable.gv.strWifiBoardVer = null;
                    MediaScreenPanel.Visibility = Visibility.Visible;
                    LiveScreenPanel.Visibility = Visibility.Hidden;
                    FlashScreenPanel.Visibility = Visibility.Hidden;
                }
                else if (jRalbeVio.ntil.strCamLabel.Contains("Camera busy!"))
                {
                    if (sender != null)
                        jRalbeVio.ntil.bPanicStop = true;
                    MediaScreenPanel.Visibility = Visibility.Visible;
                    LiveScreenPanel.Visibility = Visibility.Hidden;
                    FlashScreenPanel.Visibility = Visibility.Hidden;
                    jGlobalVariable.gv.strMainBoardVer = null;
                }
                else if (!jRalbeVio.ntil.strCamLabel.Contains("Camera Suspension!"))
                {
                    if (!jRalbeVio.ntil.strCamLabel.Contains("Viewer UnAuthorized!"))
                        jRalbeVio.ntil.strCamLabel = null;
                    dvrLab.Content = "";
                    if (sender != null)
                        jRalbeVio.ntil.bPanicStop = true;
                    jGlobalVariable.gv.strMainBoardVer = null;
                }
                else
                {
                    if (sender != null)
                        jRalbeVio.ntil.bPanicStop = true;
                    jGlobalVariable.gv.strMainBoardVer = null;
                    if (jGlobalVariable.gv.nCameraMode == 1 && jRalbeVio.ntil.strCamLabel.Contains("Camera Suspension!"))
                    {
                        MediaScreenPanel.Visibility = Visibility.Visible;
                        LiveScreenPanel.Visibility = Visibility.Hidden;
                        FlashScreenPanel.Visibility = Visibility.Hidden;
                    }
                }
                if (_WifiListDlg != null)
                {
                    _WifiListDlg.Close();
                    _WifiListDlg = null;
                }

                if (_CamStatusDlg != null)
                {
                    _CamStatusDlg.Close();
                    _CamStatusDlg = null;
                }
                if (_InfoDlg != null)
                {
                    _InfoDlg.FWVerlab.Content = "";
                    _InfoDlg.NetModelab.Content = "none";
                    if (_InfoDlg._hInfoThread != null)
                    {
                        _InfoDlg._hInfoThread.Abort();
                        _InfoDlg._hInfoThread = null;
                    }
                }
                if (_ConfDlg != null)
                {
                    _ConfDlg.RemoteTab.IsEnabled = false;
                    _ConfDlg.Close();
                    _ConfDlg = null;
                }
                if (_AlertMsgDlg != null)
                {
                    _AlertMsgDlg.Close();
                    _AlertMsgDlg = null;
                }
                if (_WarnDlg != null)
                {
                    _WarnDlg.Close();
                    _WarnDlg = null;
                }


                if (jRalbeVio.ntil.strCmdMDEnd != null)
                {
                    if (jRalbeVio.ntil.strCmdMDEnd.Contains(jGlobalVariable.gv.strCamId[nMdIdx]))
                        jRalbeVio.ntil.strCmdMDEnd = null;
                }
                snap.IsEnabled = false;
                rec.IsEnabled = false;
                brw.IsEnabled = true;
                // These resets match the firewall-label branch of the 500 ms tick.
                jGlobalVariable.gv.bLiving = false;
                jGlobalVariable.gv.strNtilMsgCallBack += "\n";
                jGlobalVariable.gv.nNetworkType = 0;//0.dev auto switch 1.cli 2.normal live selecting.
                jRalbeVio.ntil.bInternetMode = false;// P2P mode
            }
            else//for file playback////
            {
                // A playback stop closes the media, rewinds it and forgets the speed choice.
                MediaPlayer.Stop();
                MediaPlayer.Close();
                MediaPlayer.Position = new TimeSpan(0, 0, 0, 0);
                _bMediaIsPlaying = false;
                _nMediaSpeedRatio = 1;
                dvrLab.Content = "";
            }

            if (sender != null)
            {
                if (Clock100MS != null)
                {
                    Clock100MS.Stop();
                    Clock100MS = null;
                }
                MediaScreenPanel.Visibility = Visibility.Visible;
                LiveScreenPanel.Visibility = Visibility.Hidden;
                FlashScreenPanel.Visibility = Visibility.Hidden;
            }
            _nLiveLabMsgState = 0;
            vtime.Content = "00:00:00/00:00:00";
            

            // Clearing strCamRealTime stops the 500 ms clock and the recording time display.
            _Ntil.Reset();
            listMediaFiles = null;
            jGlobalVariable.gv.strCamRealTime = null;
            GC.Collect(); GC.WaitForPendingFinalizers();
        }
        private void MediaElement_MediaFailed(object sender, ExceptionRoutedEventArgs e)
        {
            Exception SomeError = e.ErrorException;
        }

        /// <summary>
        /// Opens one .avi and builds a playlist of all .avi files in its folder, sorted by name.
        /// _nPlayingIdx becomes the chosen file's index plus one, so for files a, b, c with b
        /// chosen it is 2 and c plays next.
        /// </summary>
        private void BrwClick(object sender, RoutedEventArgs e)
        {
            _CamListDlg.Visibility = Visibility.Hidden;
            _InfoDlg.Visibility = Visibility.Hidden;
            if (_ConfDlg != null)
                _ConfDlg.Visibility = Visibility.Hidden;

            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

            // A new dialog's InitialDirectory is empty, so the first open starts in the video
            // folder and later ones in the last folder used.
            if ((dlg.InitialDirectory == null || dlg.InitialDirectory == string.Empty) && this._strPreviousPath == null)
                dlg.InitialDirectory = jGlobalVariable.ConfStruct.strVideoSavePath;
            else
                dlg.InitialDirectory = this._strPreviousPath;
            dlg.Filter = "Avi Files (*.avi; *.AVI)|*.avi; *.AVI|All Files (*.*)|*.*";
            dlg.Title = "Open Multimedia Files";
            dlg.Multiselect = false;

            if (dlg.ShowDialog() == true)
            {
                MediaPlayer.Source = new Uri(dlg.FileName, UriKind.Relative);
                this._strBrwThisFileName = dlg.FileName;
                this._strPreviousPath = Path.GetDirectoryName(dlg.FileName);

                listMediaFiles = new List<string>();

                string[] array = Directory.GetFiles(this._strPreviousPath, "*.avi");
                Array.Sort(array);
                foreach (string fileName in array)
                {
                    listMediaFiles.Add(fileName);
                    if (string.Compare(fileName, dlg.FileName) == 0)
                        _nPlayingIdx = Convert.ToUInt16(listMediaFiles.Count);
                }

                dvrLab.Content = dlg.SafeFileName;
                MediaPlayer.Play();
            }
            else
            {
                System.GC.Collect();
                return;
            }

            System.GC.Collect();
        }
        /// <summary>
        /// Dropped files play only when nothing is live and the first file's name ends in "avi" or
        /// "AVI"; its folder then becomes a playlist as in BrwClick.
        /// </summary>
        private void MediaScreenPanel_Drop(object sender, System.Windows.DragEventArgs e)//第二种定义drag的方式
        {
            if (!jGlobalVariable.gv.bLiving && (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop, true) != null)
            {
                listMediaFiles = null;
                FlashScreenPanel.Visibility = Visibility.Hidden;
                LiveScreenPanel.Visibility = Visibility.Hidden;
                MediaScreenPanel.Visibility = Visibility.Visible;
                string[] files = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop, true);

                this._strBrwThisFileName = files[0].ToString();
                if (this._strBrwThisFileName.Substring(this._strBrwThisFileName.Length - 3).ToString() == "avi" || this._strBrwThisFileName.Substring(this._strBrwThisFileName.Length - 3).ToString() == "AVI")
                {
                    this._strPreviousPath = Path.GetDirectoryName(files[0].ToString());

                    listMediaFiles = new List<string>();

                    string[] array = Directory.GetFiles(this._strPreviousPath, "*.avi");
                    Array.Sort(array);
                    foreach (string fileName in array)
                    {
                        listMediaFiles.Add(fileName);
                        if (string.Compare(fileName, files[0].ToString()) == 0)
                            _nPlayingIdx = Convert.ToUInt16(listMediaFiles.Count);
                    }
                    
                    if (files.Length > 0)
                    {
                        dvrLab.Content = Path.GetFileNameWithoutExtension(this._strBrwThisFileName) + ".avi";
                        MediaPlayer.Source = new Uri(files[0].ToString(), UriKind.Relative);
                        MediaPlayer.Play();
                    }
                }
                else {
                    dvrLab.Content = "Not 720p record file";
                }
            }
            e.Handled = true;   //  不发送潜在的 XAML 元素,窗口可以响应 Drop 事件
        }
        /// <summary>
        /// A slider jump larger than normal playback would make counts as a user seek: more than 2
        /// s at speed 1, 3 at 2, 4 at 3, 5 at 4. Such a seek moves the player and makes the 500 ms
        /// tick skip following for two ticks.
        /// </summary>
        private void VSliderChange(object sender, RoutedEventArgs e)
        {
            int nDiff = Math.Abs(((int)vSlider.Value) - _nVSliderOld);
            if ((MediaPlayer.SpeedRatio == 1 && nDiff > 2)
                || (MediaPlayer.SpeedRatio == 2 && nDiff > 3)
                || (MediaPlayer.SpeedRatio == 3 && nDiff > 4)
                || (MediaPlayer.SpeedRatio == 4 && nDiff > 5))
            {
                _bVSliderClick = true;
                MediaPlayer.Position = new TimeSpan(0, 0, 0, (int)vSlider.Value);
            }

            _nVSliderOld = (int)vSlider.Value;
        }
        /// <summary>
        /// Live volume goes to the camera except for 0 and 50, the values this class sets itself
        /// when stopping and starting a stream; moving the slider also unmutes. In playback the
        /// volume is value / 99, so 50 gives about 0.505.
        /// </summary>
        private void ASliderChange(object sender, RoutedPropertyChangedEventArgs<double> e)
        {

            if (jGlobalVariable.gv.bLiving)
            {
                if (_bMute)
                {
                    _bMute = false;
                    voice.IsEnabled = true;
                    voice.IsChecked = true;

                }
                if (aSlider.Value != 50 && aSlider.Value != 0)
                TelsaNixSetCommandToDLL("SetVolume:" + Convert.ToInt32(aSlider.Value) + "\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
            }
            else
            {
                MediaPlayer.Volume = aSlider.Value / (99);//set from 0.00 to 1.00                
            }
        }
       
        #endregion

        /// <summary>
        /// Esc returns from fullscreen to the normal layout.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e) //目的是显示快捷键响应
        {

            if (e.Key == Key.Escape)
                OriWindow();

        }
        /// <summary>
        /// A hidden alert recording still running is closed into the video folder first, with a 100
        /// ms pause before closing continues.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if(jRalbeVio.ntil.nAlertCamIdx>=0)
            {
                TelsaNixSetCommandToDLL("RecEvent OFF " + jGlobalVariable.ConfStruct.strVideoSavePath + "\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nAlertCamIdx]);
                Thread.Sleep(100);
            }
            // DisposeNotify only runs while _bTelsaNixHide is false, so the flag is cleared just for
            // that call. It is then set to true so CloseClick takes its full-close branch and does
            // not hide the window to the tray. CloseClick is given a null sender so it does not
            // call Close again from inside OnClosing.
            _bTelsaNixHide = false;
            DisposeNotify(); 
            _bTelsaNixHide = true;
            CloseClick(null,null);
            base.OnClosing(e);
        }
        /// <summary>
        /// Restores the windowed layout: 816 by 459 panels, docked buttons, full checked again, and
        /// the window centred in the work area. The status dialog is re-anchored, and while live
        /// the DLL is told "SizeEvent:816x459".
        /// </summary>
        private void OriWindow()
        {

            full.IsChecked = true;
            SysPanel.Margin = new Thickness(0, 0, 0, 0);
            SetPanel.Margin = new Thickness(-18, 22, 0, 0);
            InfoPanel.Margin = new Thickness(-68, 70, 0, 0);
            SnapPanel.Margin = new Thickness(-36, 118, 0, 0);
            ClipPanel.Margin = new Thickness(-39, 166, 0, 0);
            ListPanel.Margin = new Thickness(-53, 214, 0, 0);
            StatusPanel.Margin = new Thickness(-53, 262, 0, 0);
            MediaShowPanel.Margin = new Thickness(0, 0, 0, 0);
            MediaControlPanel.Margin = new Thickness(0, 0, 0, 0);
            LiveScreenPanel.Margin = new Thickness(13, 0, 0, 0);
            LiveScreenPanel.Width = 816;
            LiveScreenPanel.Height = 459;
            MediaScreenPanel.Margin = new Thickness(13, 0, 0, 0);
            MediaScreenPanel.Width = 816;
            MediaScreenPanel.Height = 459;
            FlashScreenPanel.Margin = new Thickness(13, 0, 0, 0);
            FlashScreenPanel.Width = 816;
            FlashScreenPanel.Height = 459;  

            this.WindowStyle = WindowStyle.None;
            this.WindowState = WindowState.Normal;
            System.Windows.Rect WA = SystemParameters.WorkArea;
            this.Left = (WA.Width - this.Width) / 2+WA.Left; this.Top = (WA.Height - this.Height) / 2+WA.Top; //窗口剧中显示  
            if (_CamStatusDlg != null)
            {
                dIniStatustx = this.Left;
                dIniStatusty = this.Top;
                _CamStatusDlg.ReWindow(this.Left, this.Top, false);
                dSubStatustx = _CamStatusDlg.Left;
                dSubStatusty = _CamStatusDlg.Top;
                _bDeactivated = true;
                this.Activate();


            }
            if (_AlertMsgDlg != null)
            {
                _bDeactivated = true;
                this.Activate();
            }
            if (jGlobalVariable.gv.bLiving)
                TelsaNixSetCommandToDLL("SizeEvent:" + LiveScreenPanel.Width + "x" + LiveScreenPanel.Height + "\0", jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]);
        }

        /// <summary>
        /// Shows the status and alert dialogs again, unless the app is exiting.
        /// </summary>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (jGlobalVariable.gv.bDlgExit)
                return;

            if (_CamStatusDlg != null)
                _CamStatusDlg.Visibility = Visibility.Visible;
            if (_AlertMsgDlg != null)
                _AlertMsgDlg.Visibility = Visibility.Visible;

        }


        /// <summary>
        /// On a maximized window the status dialog is placed by ReWindow's maximized mode at 0,0
        /// and re-anchored.
        /// </summary>
        private void Window_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {

            if (jGlobalVariable.gv.bDlgExit)
                return;
            if (_CamStatusDlg != null)
            {
                
                if (this.WindowState == WindowState.Maximized)
                {
                    dIniStatustx = this.Left;
                    dIniStatusty = this.Top;
                    _CamStatusDlg.ReWindow(0, 0, true);
                    dSubStatustx = _CamStatusDlg.Left;
                    dSubStatusty = _CamStatusDlg.Top;
                    Window_MouseDown(null, null);
                }
                else
                    _CamStatusDlg.Visibility = Visibility.Visible;

            }


        }

        /// <summary>
        /// The status and alert dialogs are hidden while the window is dragged; DragMove returns
        /// when the button is released.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (_CamStatusDlg != null)
                _CamStatusDlg.Visibility = Visibility.Hidden;
            if (_AlertMsgDlg != null)
                _AlertMsgDlg.Visibility = Visibility.Hidden;
            this.DragMove();//支持鼠标左键拖动窗体
        }

        private void Window_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                if (this.WindowState != WindowState.Normal) OriWindow();

        }

        /// <summary>
        /// Keeps the other dialogs attached to the window. The status dialog follows its anchors,
        /// and the alert dialog sits at fixed offsets: inside the panel in fullscreen, to the right
        /// otherwise. Each other visible dialog is moved by the window's change since initx/inity,
        /// so a 10 px move right adds 10 to its Left. initx/inity are updated after each moved
        /// dialog, so one event's change goes to the first visible one in this order.
        /// </summary>
        private void Window_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (jGlobalVariable.gv.bDlgExit)
                return; 
            if (_CamStatusDlg != null)             
                _CamStatusDlg.ReWindow(dSubStatustx + (this.Left - dIniStatustx), dSubStatusty + (this.Top - dIniStatusty), false);
            
            if (_AlertMsgDlg != null)            
            {
                if (full.IsChecked == false) 
                    _AlertMsgDlg.ReWindow(this.LiveScreenPanel.Width-266, -12, false);
                else
                    _AlertMsgDlg.ReWindow(this.Left+550,this.Top+12, false);
            }



            if (_InfoDlg != null)
            {
                if (_InfoDlg.Visibility == Visibility.Visible)
                {
                    _InfoDlg.Top += this.Top - inity;
                    _InfoDlg.Left += this.Left - initx;
                    inity = this.Top;initx = this.Left;
                    _InfoDlg.Topmost = true;
                    _InfoDlg.Topmost = false;
                }

            }
            if (_CamListDlg != null)
            {
                if (_CamListDlg.Visibility == Visibility.Visible)
                {
                    _CamListDlg.Top += this.Top - inity;
                    _CamListDlg.Left += this.Left - initx;
                    inity = this.Top;initx = this.Left;
                    _CamListDlg.Topmost = true;
                    _CamListDlg.Topmost = false;
                }


                // A camera editor whose button was clicked is closed here, and the rest of the
                // handler is skipped for this event.
                if (_CamListDlg._CamAddDlg != null)
                {
                    if (_CamListDlg._CamAddDlg._bBtnClick)
                    {
                        _CamListDlg._CamAddDlg.Close();
                        _CamListDlg._CamAddDlg = null;

                        return;
                    }
                    else
                        if (_CamListDlg._CamAddDlg.Visibility == Visibility.Visible)
                        {
                            _CamListDlg._CamAddDlg.Top += this.Top - inity;
                            _CamListDlg._CamAddDlg.Left += this.Left - initx;
                            inity = this.Top;initx = this.Left;
                        }

                }
            }

            if (_ConfDlg != null)
            {
                if (_ConfDlg.Visibility == Visibility.Visible)
                {
                    _ConfDlg.Top += this.Top - inity;
                    _ConfDlg.Left += this.Left - initx;
                    inity = this.Top;initx = this.Left;
                    _ConfDlg.Topmost = true;
                    _ConfDlg.Topmost = false;
                }
                else if (jScheVariable.sche.nGetAllStatus != null)
                {
                    // With the settings dialog hidden but schedule data present, the schedule
                    // layout is moved by the same change instead.
                    _ConfDlg.ScheduleLayoutOnPaint(this.Left-initx,this.Top-inity);
                    inity = this.Top;initx = this.Left;
                }
            }
            if (_WarnDlg != null)
            {
                if (_WarnDlg.Visibility == Visibility.Visible)
                {
                    _WarnDlg.Top += this.Top - inity;
                    _WarnDlg.Left += this.Left - initx;
                    inity = this.Top; initx = this.Left;
                }
            }
            if ((_IntruDlg) != null)
            {
                if (_IntruDlg.Visibility == Visibility.Visible)             
                {
                    _IntruDlg.Top += this.Top - inity;
                    _IntruDlg.Left += this.Left - initx;
                    inity = this.Top; initx = this.Left;
                }
            }
            
            if (_WifiListDlg != null)
            {
                if (_WifiListDlg.Visibility == Visibility.Visible)
                {
                    _WifiListDlg.Top += this.Top - inity;
                    _WifiListDlg.Left += this.Left - initx;
                    inity = this.Top; initx = this.Left;
                }
            }
        }
        /// <summary>
        /// Brings each visible dialog in front of the main window by toggling Topmost. The status
        /// dialog is raised only when the info and camera list dialogs are hidden, or after a
        /// deactivation.
        /// </summary>
        private void Window_Activated(object sender, EventArgs e)
        {
            if (jGlobalVariable.gv.bDlgExit)
                return; 
            if (_CamStatusDlg != null)
            {
                 if (_CamStatusDlg.Visibility == Visibility.Visible && _InfoDlg != null && _CamListDlg != null)
                         if ((_InfoDlg.Visibility == Visibility.Hidden && _CamListDlg.Visibility == Visibility.Hidden) || _bDeactivated)
                                CamStatusOnPaint();
            }

            if (_AlertMsgDlg != null)
            {
                if (_AlertMsgDlg.Visibility == Visibility.Visible)
                {
                    _bDeactivated = false;
                    _AlertMsgDlg.Topmost = true;
                    _AlertMsgDlg.Topmost = false;
                }
            }

            if (_InfoDlg != null)
            {
                if (_InfoDlg.Visibility == Visibility.Visible)
                {
                    _InfoDlg.Topmost = true;
                    _InfoDlg.Topmost = false;
                }
            }
            if (_ConfDlg != null)
            {
                if (_ConfDlg.Visibility == Visibility.Visible)
                {
                    _ConfDlg.Topmost = true;
                    _ConfDlg.Topmost = false;
                }
            }
            if (_CamListDlg != null)
            {
                if (_CamListDlg.Visibility == Visibility.Visible)
                {
                    _CamListDlg.Topmost = true;
                    _CamListDlg.Topmost = false;
                }

                if (_CamListDlg._CamAddDlg != null)
                {
                    if (_CamListDlg._CamAddDlg.Visibility == Visibility.Visible)
                    {
                        _CamListDlg._CamAddDlg.Topmost = true;
                        _CamListDlg._CamAddDlg.Topmost = false;
                    }
                }
                       
            }
        }
        /// <summary>
        /// Marks the window deactivated, so the next activation repaints the status dialog.
        /// </summary>
        private void Window_Deactivated(object sender, EventArgs e)
        {
            if (jGlobalVariable.gv.bDlgExit)
                return;

            Topmost = false;
            _bDeactivated = true;
        }





        private void web1_LoadCompleted(object sender, NavigationEventArgs e)
        {
            System.Console.WriteLine("@@@@ 888888 @@@@@");
        }


    

    }
}
