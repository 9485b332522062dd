/*
 * Holds the program-wide state as static fields, grouped by source: the camera list from cams.xml,
 * the alert list from alert5.xml, the Wi-Fi scan, and the camera status that NtilProcess fills.
 * App.OnStartup sets the folder and start-mode fields before MainWindow exists. UserDefineFuc
 * reads strCamId and fills strAuthALG, strCipherALG and nWifiChannel. ConfStruct holds the
 * preferences read from config.xml. WinFuc and ExtendWindowStyles declare the Win32 calls for
 * window styles, parenting and connectivity checks.
 */
using System;
using System.Runtime.InteropServices;

namespace jGlobalVariable
{
    /// <summary>
    /// Program-wide state. All fields are static, so every window and thread shares one copy.
    /// Arrays stay null until their owner allocates them.
    /// </summary>
    public struct gv
    {
        public static string StartupPath;                   //EZ-SEE.exe 所在目錄 (C2CViewerDLL.dll, ffmpeg.exe)
        public static string strAppData;                    //%AppData%\EZ-SEE, 結尾無 '\'
        public static bool bAppStartUpGetParam;             //以參數啟動 (Run key: -s)
        public static int nCamListSelectedIndex = -1;       //-1: 尚未選取攝影機

        //攝影機清單 (cams.xml)
        public static string[] strCamId, strCamName, strAccId, strAccPwd;
        public static bool[] bIntruderMonitor;
        public static ushort nListCamTotalCount;
        public static string strDelCamID, strRepeatCamID, strSetAccPwdCmd;
        public static bool bRepeatCamIDWarnMsg;

        //警報清單 (alert5.xml)
        public static string[] strAlertCamId, strAlertCamName, strAlertEvtTime;
        /// <summary>
        /// bUnreadItemIdx and bNoticeItemIdx are kept in alert5.xml's header attributes, one flag
        /// per alert by position; bInProgressStatus is not stored and reads back all false.
        /// </summary>
        public static bool[] bInProgressStatus, bNoticeItemIdx, bUnreadItemIdx;
        public static ushort nAlertAllItem;
        public static string strAlertVideoFile;
        public static bool bAlertRegisterCamID;

        //Wi-Fi 掃描
        public static string[] strSsid, strCipherALG, strAuthALG, strSignal;
        /// <summary>
        /// GetRouterChannelValue replaces this with a new array of 128 on each call and fills entry
        /// i for gv.strSsid[i]; 0 means no channel was found.
        /// </summary>
        public static ushort[] nWifiChannel;
        public static string strTelsaNixWifiConnectSsid, strTelsaNixWifiConnectPwd,
                             strTelsaNixWifiConnectAuthtype, strTelsaNixWifiConnectEnctype, strWpaPskKeyFromPassphrase;

        //攝影機狀態 (NtilProcess)
        public static bool bLiving;
        public static byte nNetworkType;                    //0 none, 1 p2p, 2 internet
        public static byte nCameraMode;
        public static byte nRemoFrameRateIdx, nRemoResolutionIdx, nRemoQualityIdx, nRemoPIRPostIdx, nRemoMDPostIdx;
        public static byte ucMotionSensitivity, ucParamCollection, ucMinuteTimeLeft, ucSecondTimeLeft, ucBattery;
        public static string strCamRealTime, strMainBoardVer, strWifiBoardVer, strWebAcc, strWebPwd, strRouterSignal,
                             strSnapPhotoFile, strNtilMsgCallBack, strNtilDLCallBack, strNtilFpsCallBack;
        /// <summary>
        /// App.OnStartup shuts the program down when bDlgExit is true once MainWindow has been
        /// constructed.
        /// </summary>
        public static bool bWinActivated, bAltF4, bDlgExit;
        public static string strCameraIP = "10.10.10.254";  //攝影機固定位址 (WebApCli 連線)
    }

    /// <summary>
    /// Preferences kept in config.xml (jXMLFunc.ConfigXML). strSnapSavePath stays null until
    /// config.xml has been read.
    /// </summary>
    public struct ConfStruct
    {
        public static string strSnapSavePath;
        public static string strMailAddress;
        public static bool bMailBtn, bSnapDialog;
        public static string strVideoSavePath;
        public static ushort nBKSec;
        public static bool bIntruderAlert, bIntruderAutoLive, bChBoxAlertMsg, bToolTips, bReStartExplorer;
    }

    /// <summary>
    /// GWL_EXSTYLE is the GetWindowLong/SetWindowLong index of the extended style; OR-ing
    /// WS_EX_TOOLWINDOW into that value keeps a window off the taskbar and Alt+Tab.
    /// </summary>
    public enum ExtendWindowStyles : int
    {
        GWL_EXSTYLE = -20,
        WS_EX_TOOLWINDOW = 0x00000080
    }

    /// <summary>
    /// Win32 imports: the window-long pair reads and writes style words, SetParent re-parents a
    /// window handle, and the two wininet calls report whether a network connection is available.
    /// </summary>
    public class WinFuc
    {
        [DllImport("user32.dll")]
        public static extern uint GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        public static extern uint SetWindowLong(IntPtr hWnd, int nIndex, uint dwNewLong);
        [DllImport("user32.dll")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        [DllImport("wininet.dll")]
        public static extern bool InternetGetConnectedState(int lpdwFlags, int dwReserved);
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool InternetCheckConnection(string lpszUrl, int dwFlags, int dwReserved);
    }
}
