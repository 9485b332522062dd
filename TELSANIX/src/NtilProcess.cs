/*
 * Turns one incoming text message at a time into updates of shared state in jRalbeVio.ntil,
 * jGlobalVariable.gv and jScheVariable.sche. NtilMsgCBFunc is the only public entry point for
 * messages. It looks for tag substrings and hands the message to a private parser, which reads hex
 * or decimal fields at fixed character offsets. The constructor must run before any per-line
 * message arrives, because it creates the four-slot arrays those paths index. A GetApCliSsid reply
 * must come before GetWifiInfo, since the SSID it stores is the search key. Reset clears the
 * camera-name and first-reply flags so the next GetALL reply is handled as the first one.
 */
using System;
using System.Diagnostics;  // Debugger
using System.Linq;

using jRalbeVio;  // 201509
using jScheVariable;
using jGlobalVariable;

using System.Globalization;
using System.Windows; // MessageBox
using System.Text.RegularExpressions;
using jXMLFunc;

namespace TELSANIX
{
    /// <summary>
    /// Turns text messages from the camera link into shared state in jRalbeVio, jGlobalVariable
    /// and jScheVariable. Per-line arrays have four slots, so line ids must be 0..3.
    /// </summary>
    public class NtilProcess
    {
        /// <summary>
        /// Set by the first CAMERA_REGISTER_DONE, so later ones are ignored for the life of this
        /// instance; Reset does not clear it.
        /// </summary>
        private bool _bInitNtilProc = false;
        /// <summary>
        /// Filled by ParseGetApCliSsid and used as the search key in ParseGetWifiInfo; while it is
        /// null, wifi info replies are dropped.
        /// </summary>
        private string _strApCliSsid = null;
        /// <summary>
        /// Set when a GetExt type 04 record passes its character check; nothing in this class sets
        /// it back to false.
        /// </summary>
        public bool _bTelnetClosed = false;
        /// <summary>
        /// Holds the date error text from ParseGetALL_PARAM; it is never cleared here.
        /// </summary>
        public string _strError = null;

        /// <summary>
        /// Assigns new arrays to the shared jRalbeVio.ntil fields, so a second instance discards
        /// whatever the previous arrays held, including queued alerts.
        /// </summary>
        public NtilProcess()
        {
            jRalbeVio.ntil.bHideRecStart = new bool[4] { false, false, false, false };
            jRalbeVio.ntil.bHideRecEnd = new bool[4] { false, false, false, false };
            jRalbeVio.ntil.strCmdAlertStart = new string[4];
            jRalbeVio.ntil.strHideGetRealTime = new string[4];
            jRalbeVio.ntil.strHideMDEnd = new string[4];
            jRalbeVio.ntil.strHideRecEnd = new string[4];
            jRalbeVio.ntil.strConnectType = new string[4];
        }

        /// <summary>
        /// With bGetAllFirst false again, the next GetALL reply longer than 70 characters sets the
        /// camera name once more. With the SSID null, wifi info is ignored until a new GetApCliSsid
        /// reply.
        /// </summary>
        public void Reset()
        {
            jRalbeVio.ntil.strCamName = null;
            jRalbeVio.ntil.bCamName = false;
            jRalbeVio.ntil.bGetAllFirst = false;
            jScheVariable.sche.bGetParamEnd = false;
            _strApCliSsid = null;
        }

        /// <summary>
        /// Expects at least 14 characters as yyyyMMddHHmmss and rebuilds them as "yyyy/MM/dd
        /// HH:mm:ss" for DateTime.Parse in the current culture. For example, "20210312093000"
        /// becomes "2021/03/12 09:30:00" and returns true, while month 13 makes Parse throw and
        /// returns false. The Substring calls sit outside the try, so shorter input throws to the
        /// caller.
        /// </summary>
        private bool IsCheckDate(string strD)
        {
            string strDate = strD.Substring(0, 4) + "/" + strD.Substring(4, 2) + "/" + strD.Substring(6, 2) + " "
                            + strD.Substring(8, 2) + ":" + strD.Substring(10, 2) + ":" + strD.Substring(12, 2);
            try
            {
                // The parsed value is discarded; only whether parsing succeeds matters.
                DateTime.Parse(strDate);
                return true;
            }
            catch (Exception ex)
            {
                Debugger.Log(0, null, "#@ " + ex.ToString()); // 20181009
                return false;
            }
        }

        /// <summary>
        /// Colons and newlines are removed first, so offset 23 and the offsets after it count
        /// positions in the stripped string s2. The length test runs on the unstripped input. The
        /// two characters at offset 23 select the record type.
        /// </summary>
        private void ParseGetExt_PARAM(string str)
        {
            if (str.Length > 26)
            {
                string s1 = str.Replace(":", "");
                string s2 = s1.Replace("\n", "");
                if (s2.Substring(23, 2) == "01")
                {
                    // Type 01 needs everything from offset 23 onward to be hex. The digit at
                    // offset 26 is converted as a decimal number and stored only when it is 0 to
                    // 2; for example "2" sets sensitivity 2, and "5" keeps the old value.
                    if (Regex.IsMatch(s2.Substring(23, s2.Length - 23), "^[a-fA-F0-9]*$"))
                    {
                        if (Convert.ToByte(s2.Substring(26, 1)) <= 2) jGlobalVariable.gv.ucMotionSensitivity = Convert.ToByte(s2.Substring(26, 1));
                    }
                    else MessageBox.Show("GetExtParam 01 character Error ! \n");
                }
                else if (s2.Substring(23, 2) == "04")
                {
                    // Type 04 reads offsets 25-26: "00" gives network type 1 and "01" gives type
                    // 2, while any other value leaves it unchanged. The closed flag is set
                    // whenever the four characters are alphanumeric.
                    if (Regex.IsMatch(s2.Substring(23, 4), "^[a-zA-Z0-9]*$"))
                    {
                        if (s2.Substring(25, 2) == "00") jGlobalVariable.gv.nNetworkType = 1;
                        else if (s2.Substring(25, 2) == "01") jGlobalVariable.gv.nNetworkType = 2;
                        _bTelnetClosed = true;
                    }
                }
            }
            else MessageBox.Show("GetExtParam length Error ! \n");
        }

        /// <summary>
        /// The last character of the message is the connection type of that line, and it is kept
        /// per line so later MDEnd, RecordEnd and MDSTART messages can check it. Type "0" updates
        /// only that line's hidden real time. Any other type rewrites the global camera parameters.
        /// </summary>
        private void ParseGetALL_PARAM(string str, int line)
        {
            if (line > 3 || jRalbeVio.ntil.bStopLive) return;
            jRalbeVio.ntil.strConnectType[line] = str.Substring(str.Length - 1, 1);

            string strDate;
            string strGetRealTime;

            if (jRalbeVio.ntil.strConnectType[line].Equals("0"))
            {
                // The pattern has no anchors, so this passes when any one of the 14 characters is
                // a hex digit.
                if (Regex.IsMatch(str.Substring(38, 14), "[A-Fa-f0-9]"))
                {
                    // The year is two bytes, low byte first: "E507" at offset 36 is read as "07E5"
                    // = 2021, padded to four digits. Month to second are one hex byte each, padded
                    // to two digits, giving yyyyMMddHHmmss; 0x0C becomes "12".
                    strDate = int.Parse(str.Substring(38, 2) + str.Substring(36, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(4, '0') +
                                 int.Parse(str.Substring(40, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') +
                                 int.Parse(str.Substring(42, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') +
                                 int.Parse(str.Substring(44, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') +
                                 int.Parse(str.Substring(46, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') +
                                 int.Parse(str.Substring(48, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0');
                    // On an invalid date, or hour above 23, or minute or second above 59, the
                    // local current time is stored instead and the error text is set. For example,
                    // month byte 0x0D gives "13", which fails IsCheckDate.
                    if (!IsCheckDate(strDate) || Int32.Parse(strDate.Substring(8, 2)) > 23 || Int32.Parse(strDate.Substring(10, 2)) > 59 || Int32.Parse(strDate.Substring(12, 2)) > 59)
                    {
                        _strError = " (DateTime format error!)";
                        jRalbeVio.ntil.strHideGetRealTime[line] = DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    else jRalbeVio.ntil.strHideGetRealTime[line] = strDate;
                }
            }
            else
            {
                // Both branches below read two decimal characters and accept them only when the
                // first is "0". Otherwise a timestamped error line is appended to
                // strNtilMsgCallBack and the previous index is kept.
                jRalbeVio.ntil.ucGetAllCur = 0;

                // nRemoFrameRateIdx;   0:24, 1:25, 2.30
                if (str.Substring(24, 1).Equals("0"))
                {
                    // The wire value counts from 1, so "01" becomes index 0 and "03" becomes index
                    // 2.
                    jGlobalVariable.gv.nRemoFrameRateIdx = System.Convert.ToByte(str.Substring(24, 2));
                    jGlobalVariable.gv.nRemoFrameRateIdx--;
                }
                else jGlobalVariable.gv.strNtilMsgCallBack += DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToString("HH:mm:ss") + " CAMERA frame rate error:" + str.Substring(24, 2) + "\n";

                // nRemoResolutionIdx;   0:640x480, 1:320x240, 2.160x120
                if (str.Substring(26, 1).Equals("0"))
                {
                    // The wire value starts at 2, so "02" becomes index 0 and "04" becomes index
                    // 2.
                    jGlobalVariable.gv.nRemoResolutionIdx = System.Convert.ToByte(str.Substring(26, 2));
                    jGlobalVariable.gv.nRemoResolutionIdx = (byte)(jGlobalVariable.gv.nRemoResolutionIdx - 2);
                }
                else jGlobalVariable.gv.strNtilMsgCallBack += DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToString("HH:mm:ss") + " CAMERA resolution error:" + str.Substring(26, 2) + "\n";

                // nRemoQualityIdx;   0:high quality, 1:normal quality, 2:low quality
                if (str.Substring(28, 1).Equals("0")) jGlobalVariable.gv.nRemoQualityIdx = System.Convert.ToByte(str.Substring(28, 2));
                else jGlobalVariable.gv.strNtilMsgCallBack += DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToString("HH:mm:ss") + " CAMERA quality error:" + str.Substring(28, 2) + "\n";

                // nRemoPIRPostIdx;   0:40, 1:60, 2.90
                if (str.Substring(30, 1).Equals("0")) jGlobalVariable.gv.nRemoPIRPostIdx = System.Convert.ToByte(str.Substring(30, 2));
                else jGlobalVariable.gv.strNtilMsgCallBack += DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToString("HH:mm:ss") + " CAMERA PIR post error:" + str.Substring(30, 2) + "\n";

                // nRemoMDPostIdx;   0:20, 1:30, 2.40
                if (str.Substring(32, 1).Equals("0")) jGlobalVariable.gv.nRemoMDPostIdx = System.Convert.ToByte(str.Substring(32, 2));
                else jGlobalVariable.gv.strNtilMsgCallBack += DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToString("HH:mm:ss") + " CAMERA Motion post error:" + str.Substring(32, 2) + "\n";

                // Hex byte at offset 34; bit 4 is the camera mode, so "10" gives 1 and "0F" gives
                // 0.
                jGlobalVariable.gv.ucParamCollection = System.Convert.ToByte(str.Substring(34, 2), 16);
                jGlobalVariable.gv.nCameraMode = (byte)((jGlobalVariable.gv.ucParamCollection >> 4) & 0x0001);
                // Same decoding as the type "0" path, but into strCamRealTime. When the span holds
                // no hex digit, the real time is set to null.
                if (Regex.IsMatch(str.Substring(38, 14), "[A-Fa-f0-9]"))
                {
                    strDate = int.Parse(str.Substring(38, 2) + str.Substring(36, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(4, '0') +
                                 int.Parse(str.Substring(40, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') +
                                 int.Parse(str.Substring(42, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') +
                                 int.Parse(str.Substring(44, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') +
                                 int.Parse(str.Substring(46, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') +
                                 int.Parse(str.Substring(48, 2), System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0');
                    if (!IsCheckDate(strDate) || Int32.Parse(strDate.Substring(8, 2)) > 23 || Int32.Parse(strDate.Substring(10, 2)) > 59 || Int32.Parse(strDate.Substring(12, 2)) > 59)
                    {
                        _strError = " (DateTime format error!)";
                        jGlobalVariable.gv.strCamRealTime = DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    else jGlobalVariable.gv.strCamRealTime = strDate;
                }
                else jGlobalVariable.gv.strCamRealTime = null;
                // Set to 1 whatever the date check decided.
                jRalbeVio.ntil.nLiveGetAllRealTimeCur = 1; // 210409  rework Live progress //201509 // 200103 rework Live progress

                jGlobalVariable.gv.strMainBoardVer = "v" + ushort.Parse(str.Substring(50, 2), System.Globalization.NumberStyles.HexNumber) + "."
                                                 + ushort.Parse(str.Substring(52, 2), System.Globalization.NumberStyles.HexNumber) + "."
                                                 + ushort.Parse(str.Substring(54, 2), System.Globalization.NumberStyles.HexNumber) + "."
                                                 + ushort.Parse(str.Substring(56, 2), System.Globalization.NumberStyles.HexNumber);

                // Minutes, seconds and battery are hex bytes, so "3C" is stored as 60.
                jGlobalVariable.gv.ucMinuteTimeLeft = System.Convert.ToByte(str.Substring(58, 2), 16);
                jGlobalVariable.gv.ucSecondTimeLeft = System.Convert.ToByte(str.Substring(60, 2), 16);
                jGlobalVariable.gv.ucBattery = System.Convert.ToByte(str.Substring(62, 2), 16);
                // The wifi board version reads offsets 64 to 71 in the same four-byte form as the
                // main board version.
                if (str.Length > 65)
                {
                    jGlobalVariable.gv.strWifiBoardVer = "v" + ushort.Parse(str.Substring(64, 2), System.Globalization.NumberStyles.HexNumber) + "."
                                                           + ushort.Parse(str.Substring(66, 2), System.Globalization.NumberStyles.HexNumber) + "."
                                                           + ushort.Parse(str.Substring(68, 2), System.Globalization.NumberStyles.HexNumber) + "."
                                                           + ushort.Parse(str.Substring(70, 2), System.Globalization.NumberStyles.HexNumber);
                    // The camera name runs from offset 72 up to, but not including, the last
                    // character, which is the connection type. With a length of 80 it is
                    // characters 72 to 78. The name is taken only on the first such reply since
                    // Reset, but bGetAllUpdateConf is set on every one.
                    if (str.Length > 70)
                    {
                        if (!jRalbeVio.ntil.bGetAllFirst)
                        {
                            jRalbeVio.ntil.bGetAllFirst = true;
                            // Type "2" also sets bPing8888; type "1" forces network type 2 and
                            // auto record. With any other type bGetAllFirst still becomes true,
                            // but no name is stored.
                            if (jRalbeVio.ntil.strConnectType[line] == "2")
                            {
                                jRalbeVio.ntil.strCamName = str.Substring(72, str.Length - 1 - 72);
                                jRalbeVio.ntil.bCamName = true;
                                jRalbeVio.ntil.bPing8888 = true;
                            }
                            else if (jRalbeVio.ntil.strConnectType[line] == "1")
                            {
                                jRalbeVio.ntil.strCamName = str.Substring(72, str.Length - 1 - 72);
                                jRalbeVio.ntil.bCamName = true;
                                jGlobalVariable.gv.nNetworkType = 2;
                                jRalbeVio.ntil.bGetAllAutoRecord = true;
                            }
                        }
                        jRalbeVio.ntil.bGetAllUpdateConf = true;
                    }
                }
            }
        }

        private void ParseGetApCliSsid(string str)
        {
            // Keeps every character after offset 24 except newlines, so spaces in the SSID are
            // kept.
            _strApCliSsid = str.Substring(24, str.Length - 24).Replace("\n", string.Empty);
        }

        private void ParseGetWebAccPwd(string str)
        {
            string[] strSeparator = { ",", "\n", " "};
            // The text is split on commas, newlines and spaces, with empty pieces dropped. Exactly
            // two tokens are required, so "abc,def\n" gives account "abc" and password "def". A
            // value that itself contains a space or comma yields more tokens, and then the stored
            // pair is left unchanged.
            string[] strWebAccPwd = str.Substring(24).Split(strSeparator, StringSplitOptions.RemoveEmptyEntries);

            if (strWebAccPwd.Length == 2)
            {
                jGlobalVariable.gv.strWebAcc = strWebAccPwd[0];
                jGlobalVariable.gv.strWebPwd = strWebAccPwd[1];
            }
        }

        private void ParseGetWifiInfo(string str)
        {
            if (_strApCliSsid == null) return;

            bool bChk = false;
            string strCheckSingle = null;
            string[] strSeparator = {"  ","\n"};
            // Tokens are separated by double spaces or newlines. Tokens before the first one
            // containing the SSID are skipped, and after it bChk stays true.
            string[] strParse = str.Substring(23).Split(strSeparator, StringSplitOptions.RemoveEmptyEntries);

            foreach (string tmp in strParse)
            {
                if (tmp.Contains(_strApCliSsid)) bChk = true;
                if (bChk)
                {
                    if (strCheckSingle != null && tmp.Contains("11"))
                    {
                        // The signal is the last two characters of the token before the first one
                        // after the SSID's own token containing "11". If no token contains it, the
                        // stored signal is kept.
                        jGlobalVariable.gv.strRouterSignal = strCheckSingle.Substring(strCheckSingle.Length - 2, 2);
                        // Only two characters are kept, so a reading of 100 ends in "00"; it is
                        // mapped back to "100".
                        if (jGlobalVariable.gv.strRouterSignal == "00") jGlobalVariable.gv.strRouterSignal = "100";
                        return;
                    }
                    strCheckSingle = tmp;
                }
            }
        }

        /// <summary>
        /// A new array of 21 zeros is installed before any check. A reply that is not 114
        /// characters long, or not all hex, therefore leaves zeros and does not set bGetParamEnd.
        /// The 114 characters are 30 header characters plus 21 four-character words.
        /// </summary>
        private void ParseGetScheNormal(string str) // 64-bits
        {
            char[] tmp0 = null;
            char[] tmp1 = null;
            string s0 = null;
            string s1 = null;
            jScheVariable.sche.nGetAllStatus = new ushort[21];

            if (str.Length == 114)
            {
                if (Regex.IsMatch(str.Substring(30, 84), "^[A-Fa-f0-9]{84}$"))
                {
                    for (int i = 0; i < 21; i++)
                    {
                        // In each four-character word, the two characters of each pair are
                        // swapped, and the first pair becomes the high byte. For example, "1A2B"
                        // gives 0xA1 and 0xB2, which is 0xA1B2 = 41394.
                        tmp0 = str.Substring(30 + i * 4, 2).ToCharArray();
                        tmp1 = str.Substring(32 + i * 4, 2).ToCharArray();
                        Array.Reverse(tmp0);
                        Array.Reverse(tmp1);
                        s0 = new string(tmp0);
                        s1 = new string(tmp1);
                        jScheVariable.sche.nGetAllStatus[i] = System.Convert.ToUInt16((System.Convert.ToByte(s0, 16) << 8) + System.Convert.ToByte(s1, 16));
                        s0 = null;
                        s1 = null;
                    }
                    jScheVariable.sche.bGetParamEnd = true;
                }
            }
        }

        /// <summary>
        /// Same decoding as ParseGetScheNormal, with the 84 hex characters starting at offset 27,
        /// which makes 111 characters in total.
        /// </summary>
        private void ParseGetSchePIR(string str) // 62
        {
            char[] tmp0 = null;
            char[] tmp1 = null;
            string s0 = null;
            string s1 = null;
            jScheVariable.sche.nGetAllStatus = new ushort[21];

            if (str.Length == 111)
            {
                if (Regex.IsMatch(str.Substring(27, 84), "^[A-Fa-f0-9]{84}$"))
                {
                    for (int i = 0; i < 21; i++)
                    {
                        tmp0 = str.Substring(27 + i * 4, 2).ToCharArray();
                        tmp1 = str.Substring(29 + i * 4, 2).ToCharArray();
                        Array.Reverse(tmp0);
                        Array.Reverse(tmp1);
                        s0 = new string(tmp0);
                        s1 = new string(tmp1);
                        jScheVariable.sche.nGetAllStatus[i] = System.Convert.ToUInt16((System.Convert.ToByte(s0, 16) << 8) + System.Convert.ToByte(s1, 16));
                        s0 = null;
                        s1 = null;
                    }
                    jScheVariable.sche.bGetParamEnd = true;
                }
            }
        }

        /// <summary>
        /// The second argument is a line id for GetALL, MDEnd, RecordEnd and MDSTART. It is the
        /// payload itself for the WPA key and snapshot messages, and it is matched against a camera
        /// id for CALL_TERMINATED. The first else-if chain picks at most one handler. The
        /// snapshot/status, CAMERA and CamDLR steps after it run separately unless an earlier
        /// branch returned.
        /// </summary>
        public void NtilMsgCBFunc(string str, string strlineId)
        {
            // Replies containing the tag followed by CMD_GetFunc are skipped here and in each
            // command branch below. A non-numeric line id makes Convert.ToInt32 throw.
            if (str.Contains("TalitorCMD_GetALL_PARAM:") && !str.Contains(@"TalitorCMD_GetALL_PARAM:CMD_GetFunc") && str.Length > 29 && strlineId != "")
            {
                ParseGetALL_PARAM(str, Convert.ToInt32(strlineId));
            }
            else if (str.Contains("TalitorCMD_GetExt_PARAM:") && !str.Contains(@"TalitorCMD_GetExt_PARAM:CMD_GetFunc"))
            {
                ParseGetExt_PARAM(str);
            }
            else if (str.Contains("TalitorCMD_GetApCliSsid:") && !str.Contains(@"TalitorCMD_GetApCliSsid:CMD_GetFunc"))
            {
                ParseGetApCliSsid(str);
            }
            else if (str.Contains("TalitorCMD_GetWebAccPwd:") && !str.Contains(@"TalitorCMD_GetWebAccPwd:CMD_GetFunc"))
            {
                ParseGetWebAccPwd(str);
            }
            else if (str.Contains("TalitorCMD_GetWifiInfo:") && !str.Contains(@"TalitorCMD_GetWifiInfo:CMD_GetFunc"))
            {
                ParseGetWifiInfo(str);
            }
            else if (str.Contains("TalitorCMD_GetSCHEDULE_NORMAL:") && !str.Contains(@"TalitorCMD_GetSCHEDULE_NORMAL:CMD_GetFunc"))
            {
                ParseGetScheNormal(str); // 64-bits
            }
            else if (str.Contains("TalitorCMD_GetSCHEDULE_PIR:") && !str.Contains(@"TalitorCMD_GetSCHEDULE_PIR:CMD_GetFunc"))
            {
                ParseGetSchePIR(str); // 62
            }
            else if (str.Contains("TalitorCMD_CheckParameters") && !str.Contains(@"TalitorCMD_CheckParameters:CMD_GetFunc"))     // 4.7.1    (201805) // 201809
            {
                jRalbeVio.ntil.bInternetMode = true;
            }
            else if (str.Contains("RetWpaPskKeyFromPassphrase")) //20190729
            {
                // The payload arrives in the second argument, not in str.
                jGlobalVariable.gv.strWpaPskKeyFromPassphrase = strlineId;
            }
            else if (str.Contains("TalitorCMD_MDEnd:") && !str.Contains("TalitorCMD_MDEnd:CMD_GetFunc") && jGlobalVariable.gv.bInProgressStatus != null && Convert.ToInt32(strlineId) < 4)
            {
                // Only acts while at least one in-progress flag is true. On a type "0" line the
                // message plus id goes to that line's hidden slot, and the return skips every
                // later step, including the usual debug log. Otherwise it is queued as
                // strCmdMDEnd, but only with intruder auto live on and no panic recording.
                if (Array.IndexOf(jGlobalVariable.gv.bInProgressStatus, true) >= 0)  // 201509
                {
                    if (jRalbeVio.ntil.strConnectType[Convert.ToInt32(strlineId)] == "0")
                    {
                        jRalbeVio.ntil.strHideMDEnd[Convert.ToInt32(strlineId)] = str + strlineId;
                        Debugger.Log(0, null, "#@0 " + str + " - [" + strlineId + "]\n");      // 201809
                        return;
                    }
                    else if (jGlobalVariable.ConfStruct.bIntruderAutoLive && jRalbeVio.ntil.bPanicRec != true)        // 20181003
                    {
                        jRalbeVio.ntil.strCmdMDEnd = str + strlineId;    // 20180619
                    }
                }
            }
            else if (str.Contains("AdminFalse"))
            {
                jRalbeVio.ntil.bAdmin = false;    //  201509,190330
            }
            else if (str.Contains("RecordEnd :") && str.Length > 36)
            {
                // A type "0" line stores the message in its hidden slot and returns early. Any
                // other type publishes it as strRecordEnd and clears a pending MDEnd.
                if (jRalbeVio.ntil.strConnectType[Convert.ToInt32(strlineId)] == "0")
                {
                    jRalbeVio.ntil.strHideRecEnd[Convert.ToInt32(strlineId)] = str;
                    Debugger.Log(0, null, "#@0 " + str + " - [" + strlineId + "]\n");      // 201809
                    return;
                }
                else
                {
                    jRalbeVio.ntil.strRecordEnd = str;
                    jRalbeVio.ntil.strCmdMDEnd = null;
                }   // 20180619
            }
            // Checked even when a command branch above already matched.
            if (str.Contains("SnapCallBack:"))
            {
                jGlobalVariable.gv.strSnapPhotoFile = strlineId;    // 20180619
            }
            else if (str.Contains("StatusShow"))
            {
                jGlobalVariable.gv.bWinActivated = true;    // 20181002
            }
            if (str.Contains("CAMERA"))
            {
                // When the intruder alert setting is off, CAMERA_ALERT and CAMERA_MDSTART fall
                // through to the else and are only appended to strNtilMsgCallBack.
                if (str.Contains("CAMERA_ALERT") && jGlobalVariable.ConfStruct.bIntruderAlert)    //alert
                {
                    char ch = (char)9;
                    // Tabs become spaces before the fixed offsets are read. The alert must be
                    // exactly 43 characters, and the 8 characters at offset 14 must be a known
                    // camera id. The stored text is everything from offset 14, 29 characters.
                    string sub = str.Replace(ch.ToString(), " ");
                    if (Array.IndexOf(jGlobalVariable.gv.strCamId, sub.Substring(14, 8)) >= 0 && sub.Length == 43)     // 20181223 200109
                    {
                        if (sub.Substring(12, 1) == "1")
                        {
                            jRalbeVio.ntil.bRebootAlertPass = true; // 201809
                        }
                        // The alert goes into the first null one of the four slots; with all four
                        // taken it is dropped. Readers free a slot by setting it back to null.
                        int findIndex = Array.FindIndex(jRalbeVio.ntil.strCmdAlertStart, i => i == null);
                        if (findIndex >= 0)
                            jRalbeVio.ntil.strCmdAlertStart[findIndex] = sub.Substring(14, sub.Length - 14);
                    }
                }
                else if (str.Contains("CAMERA_MDSTART") && jGlobalVariable.ConfStruct.bIntruderAlert) // 20180118
                {
                    // Ignored on type "0" lines and during panic recording; otherwise the text
                    // after offset 15 becomes the pending MD start.
                    if (jRalbeVio.ntil.strConnectType[Convert.ToInt32(strlineId)] != "0" && jRalbeVio.ntil.bPanicRec != true)         // 20181003
                    {
                        jRalbeVio.ntil.bAlertListNoted = true;        //20180119
                        jRalbeVio.ntil.strCmdMDStart = str.Substring(15, str.Length - 15);
                    }
                }
                else jGlobalVariable.gv.strNtilMsgCallBack += DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToString("HH:mm:ss") + " " + str + "\n";
                // The unauthorized and busy labels are written only when no label is set yet,
                // while "Camera offline!" always overwrites. Every status in this group except
                // CALL_TERMINATED stops live. CALL_TERMINATED stops it only after a first GetALL
                // reply and when the second argument contains the current camera's id. All of them
                // clear the pending MD start.
                if (str.Contains("CAMERA_RECV_BUSY") || str.Contains("CAMERA_NOANSWER") || str.Contains("CAMERA_RECV_404") || str.Contains("CAMERA_CALL_TERMINATED") || str.Contains("CAMERA_UNAUTHORIZED"))    // +, 20181023 20180118
                {
                    if (str.Contains("CAMERA_UNAUTHORIZED") && jRalbeVio.ntil.strCamLabel == null)
                    {
                        jRalbeVio.ntil.strCamLabel = "Viewer UnAuthorized!";
                        jRalbeVio.ntil.bCamListEdit = true;
                    }
                    else if (str.Contains("CAMERA_RECV_BUSY") && jRalbeVio.ntil.strCamLabel != "Viewer UnAuthorized!" && jRalbeVio.ntil.strCamLabel == null)
                    {
                        if (str.Contains("CAMERA_RECV_BUSY1"))
                        {
                            jRalbeVio.ntil.bPIRBusy = true; // 201809
                        }
                        jRalbeVio.ntil.strCamLabel = "Camera busy!";
                    }
                    else if (str.Contains("CAMERA_NOANSWER") || str.Contains("CAMERA_RECV_404"))
                    {
                        jRalbeVio.ntil.strCamLabel = "Camera offline!";
                    }
                    if (str.Contains("CAMERA_CALL_TERMINATED"))
                    {
                        // nCamListID indexes strCamId, the same list the alert branch checks ids
                        // against.
                        if (jRalbeVio.ntil.bGetAllFirst && strlineId.Contains(jGlobalVariable.gv.strCamId[jRalbeVio.ntil.nCamListID]))  // 20181023
                        {
                            jRalbeVio.ntil.bStopLive = true;   // 20181023
                            jRalbeVio.ntil.strCamLabel = "Camera Suspension!";
                        }
                    }
                    else
                    {
                        jRalbeVio.ntil.bStopLive = true;   // 20181023
                    }
                    jRalbeVio.ntil.strCmdMDStart = null;
                }
                else if (str.Contains("CAMERA_REGISTER_DONE") && !_bInitNtilProc)
                {
                    jGlobalVariable.gv.bAlertRegisterCamID = true;
                    _bInitNtilProc = true;
                }
                else if (str.Contains("CAMERA_OUTGOING_ERROR"))     // 211072
                {
                    jRalbeVio.ntil.strCamLabel = "Make sure the firewall settings.";  // 20170622 AP
                    jRalbeVio.ntil.strCmdMDStart = null;
                }
            }
            if (str.Contains("CamDLR:"))
            {
                string[] strSeparator = { "," };
                // The text after the 7-character tag is split on commas. The first token is parsed
                // as a double in the current culture, and a negative speed is shown as "0Mbps".
                // The second token is the frame rate; "5" becomes "05", and a negative value
                // becomes "00".
                string[] strParse = str.Substring(7).Split(strSeparator, StringSplitOptions.RemoveEmptyEntries);
                if (Convert.ToDouble(strParse[0]) < 0) jGlobalVariable.gv.strNtilDLCallBack = "0Mbps\n";
                else jGlobalVariable.gv.strNtilDLCallBack = strParse[0] + "Mbps\n";
                if (Convert.ToInt32(strParse[1]) < 0) jGlobalVariable.gv.strNtilFpsCallBack = "00";
                else jGlobalVariable.gv.strNtilFpsCallBack = strParse[1].PadLeft(2, '0');
            }
            else
            {
                // Only a relay notice on id "0" sets the relay flag.
                if (str.Contains("CAMERA_RELAY") && strlineId == "0") // 0 for main connetion
                {
                    jRalbeVio.ntil.bRelayNetStat = true;
                }
                // Every message that reaches this point is written to the debug log, except the
                // account/password and WPA key replies.
                if (!str.Contains("TalitorCMD_GetWebAccPwd") && !str.Contains("RetWpaPskKeyFromPassphrase"))
                {
                    Debugger.Log(0, null, "#@ " + str + " - [" + strlineId + "]\n");  // 201506
                }
            }
        }
    }
}
