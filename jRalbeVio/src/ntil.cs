namespace jRalbeVio
{
    /// <summary>
    /// Every field is static, so the struct is never instantiated to hold data: all code reads and
    /// writes one shared copy, and copying a ntil value carries nothing with it. The array
    /// fields stay null until something assigns them, so check for null before indexing or reading
    /// Length. The ushort and byte counters wrap to zero past 65535 and 255 in the default
    /// unchecked context. nAlertCamIdx is a signed int because -1 marks that no alert camera is
    /// selected; test for it before using the value as an index. bAdmin starts true, so admin level
    /// is on until something clears it.
    /// </summary>
    public struct ntil
    {
        /// <summary>
        /// array data of getall regex string (hide)
        /// </summary>
        public static string [] strHideGetRealTime = null;

        /// <summary>
        /// array data of getall regex string(hide)
        /// </summary>
        public static string [] strHideMDEnd = null;

        /// <summary>
        /// array data of getall regex string(hide)
        /// </summary>
        public static string [] strHideRecEnd = null; 

        /// <summary>
        /// Record Start (true = video file is recorded now)
        /// </summary>
        public static bool [] bHideRecStart = null;

        /// <summary>
        /// Record End (true = video file is recorded now)
        /// </summary>
        public static bool[] bHideRecEnd = null;

        /// <summary>
        /// relay for panic recording (true = Panic Rec Relay ON)
        /// </summary>
        public static bool bPanicRec = false;

        /// <summary>
        /// Relay Mode for Network (true = pinged)
        /// </summary>
        public static bool bRelayNetStat = false;

        /// <summary>
        /// mode for getall to update config/timer (true = get newest file)
        /// </summary>
        public static bool bGetAllUpdateConf = false;

        /// <summary>
        /// Mode for getall to first time get camera status 
        /// </summary>
        public static bool bGetAllFirst = false;

        /// <summary>
        /// Mode for getall to get status Auto-record(true = status playing video now)
        /// </summary>
        public static bool bGetAllAutoRecord = false;

        /// <summary>
        /// Panic MD Mode (true = STOP and pass to /rec_end/??? or /rec_start/??? (record panic)
        /// </summary>
        public static bool bPanicStop = false;

        /// <summary>
        /// ping/??/?/8888 Mode (true = ping or false is sync)
        /// </summary>
        public static bool bPing8888 = false;

        /// <summary>
        /// stop/? for restreaming (true = stopped)
        /// </summary>
        public static bool bStopLive = false;

        /// <summary>
        /// webcam label getted from webcam.conf (unique name)
        /// </summary>
        public static string strCamLabel = null;

        /// <summary>
        ///  web webdata is writed (true= webdata is writed)
        /// </summary>
        public static bool bWebWrited = false;

        /// <summary>
        /// getted ID for Camera HTML file and sendALER data
        /// </summary>
        public static ushort nCamListID = 0;

        /// <summary>
        /// CAM IP address and usename and password array
        /// </summary>
        public static string [] strConnectType = null;

        /// <summary>
        ///  record end regular string getted from timer.conf
        /// </summary>
        public static string strRecordEnd = null;

        /// <summary>
        ///  getall restream index
        /// </summary>
        public static ushort nLiveGetAllRealTimeCur = 0;

        /// <summary>
        /// record process (true = recording  )
        /// </summary>
        public static bool bRecordProc = false;

        /// <summary>
        /// alt alert failed (need re-write) (true = failed)
        /// </summary>
        public static bool bAlertListNoted = false;

        /// <summary>
        /// alert start excute command array (dynamic size)
        /// </summary>
        public static string [] strCmdAlertStart = null;

        /// <summary>
        /// MD wait start excute shell path
        /// </summary>
        public static string strCmdMDStart = null;

        /// <summary>
        ///  MD wait end excute shell path
        /// </summary>
        public static string strCmdMDEnd = null;

        /// <summary>
        /// alert command excute reboot (true= don't reboot cause alert excuted)
        /// </summary>
        public static bool bRebootAlertPass = false;

        /// <summary>
        /// camera name getted from targetip.conf file
        /// </summary>
        public static string strCamName =null;

        /// <summary>
        /// bCamName =false => ready to rvcv/cam/name/SET
        /// </summary>
        public static bool bCamName = false;

        /// <summary>
        /// admin level on Settings/Admin...
        /// </summary>
        public static bool bAdmin = true;

        /// <summary>
        /// alert cam index Alert index -1 = nothing
        /// </summary>
        public static int nAlertCamIdx = -1;

        /// <summary>
        /// Settings - internet mode on login
        /// </summary>
        public static bool bInternetMode = false;

        /// <summary>
        ///  getallruling cnt
        /// </summary>
        public static byte ucGetAllCur = 0;

        /// <summary>
        /// getCamInfo returned input string content  from device
        /// </summary>
        public static string strPIRBusy = null;

        /// <summary>
        /// webcam PIR busy sensor state
        /// </summary>
        public static bool bPIRBusy = false;

        /// <summary>
        ///  bCamListEdit (start user edit configuration)
        /// </summary>
        public static bool bCamListEdit = false;

    }
    /// <summary>
    /// This class has no members and shares its name with the enclosing namespace. Inside code
    /// where this class is in scope, a name like jRalbeVio.ntil can resolve to the class rather
    /// than the namespace; a global:: prefix avoids that ambiguity.
    /// </summary>
    public class jRalbeVio
    {
    }
}
