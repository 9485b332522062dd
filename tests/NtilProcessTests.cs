/*
 * Feeds camera-link messages to NtilProcess.NtilMsgCBFunc and checks the static fields in gv, ntil
 * and sche that each message sets. Because those fields are shared across tests, each test first
 * calls Reset or clears the flags and slots it reads.
 */
using System;
using jGlobalVariable;
using jRalbeVio;
using jScheVariable;
using Xunit;

namespace TELSANIX.Tests
{
    /// <summary>
    /// Messages from the camera link, fed to NtilProcess.NtilMsgCBFunc as MainWindow's callback does.
    /// </summary>
    public class NtilProcessTests
    {
        private readonly NtilProcess _Ntil = new NtilProcess();

        [Fact]
        public void GetAllReply_FillsCameraSettings()
        {
            ntil.bStopLive = false;
            _Ntil.Reset();
            // offsets 24-35: frame rate, resolution, quality, PIR post, MD post, collection;
            // 36-49: year (low byte first), month, day, hour, minute, second; 50-57 main board
            // version; 58-63 minutes, seconds, battery; 64-71 Wi-Fi board version; then the name
            // and the connection type.
            string str = "TalitorCMD_GetALL_PARAM:" + "010201020112" + "E5070C1F173B3B" + "01020304" + "3C1E64" + "05060708" + "Cam-One" + "1";

            _Ntil.NtilMsgCBFunc(str, "0");

            Assert.Equal(new byte[] { 0, 0, 1, 2, 1, 1 }, new[] { gv.nRemoFrameRateIdx, gv.nRemoResolutionIdx, gv.nRemoQualityIdx, gv.nRemoPIRPostIdx, gv.nRemoMDPostIdx, gv.nCameraMode });
            // Year bytes E5 07 read low byte first give 0x07E5 = 2021; then 0C, 1F, 17, 3B, 3B
            // give 12, 31, 23, 59, 59.
            Assert.Equal("20211231235959", gv.strCamRealTime);
            Assert.Equal("v1.2.3.4", gv.strMainBoardVer);
            Assert.Equal("v5.6.7.8", gv.strWifiBoardVer);
            Assert.Equal(new byte[] { 60, 30, 100 }, new[] { gv.ucMinuteTimeLeft, gv.ucSecondTimeLeft, gv.ucBattery });
            Assert.Equal("Cam-One", ntil.strCamName);
            Assert.True(ntil.bGetAllFirst && ntil.bGetAllAutoRecord);
            // Connection type "1" is stored as network type 2.
            Assert.Equal(2, gv.nNetworkType);
        }

        [Fact]
        public void GetAllReplyWithUnsetClock_UsesLocalTime()
        {
            ntil.bStopLive = false;
            _Ntil.Reset();
            string str = "TalitorCMD_GetALL_PARAM:" + "010201020112" + "00000000000000" + "01020304" + "3C1E64" + "05060708" + "Cam-One" + "1";

            _Ntil.NtilMsgCBFunc(str, "0");

            // An all-zero date cannot form a DateTime, so the error text is kept and the local
            // clock takes its place; only the date part is compared.
            Assert.Equal(" (DateTime format error!)", _Ntil._strError);
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), gv.strCamRealTime.Substring(0, 8));
        }

        [Fact]
        public void WifiInfo_SignalIsTokenBeforeNext11AfterStationSsid()
        {
            _Ntil.Reset();
            // The SSID Home11 holds "11" itself, so the search for the next 11 has to start after
            // the SSID to land on 11n and take 75.
            _Ntil.NtilMsgCBFunc("TalitorCMD_GetApCliSsid:Home11\n", "0");

            _Ntil.NtilMsgCBFunc("TalitorCMD_GetWifiInfo:" + "Other  42  11b\nHome11  75  11n", "0");

            Assert.Equal("75", gv.strRouterSignal);
        }

        [Fact]
        public void ScheduleReply_FillsStatusWords()
        {
            sche.bGetParamEnd = false;
            // 21 words of four hex characters: 1032 and F00F, then 19 zero words.
            string str = "TalitorCMD_GetSCHEDULE_NORMAL:" + "1032" + "F00F" + new string('0', 19 * 4);

            _Ntil.NtilMsgCBFunc(str, "0");

            Assert.Equal(21, sche.nGetAllStatus.Length);
            // The two characters of each byte swap places: 1032 gives 0x0123 and F00F gives
            // 0x0FF0.
            Assert.Equal(new ushort[] { 0x0123, 0x0FF0, 0 }, new[] { sche.nGetAllStatus[0], sche.nGetAllStatus[1], sche.nGetAllStatus[20] });
            Assert.True(sche.bGetParamEnd);
        }

        [Fact]
        public void ScheduleReplyOfWrongLength_LeavesZerosAndNoEnd()
        {
            sche.bGetParamEnd = false;

            // Four characters instead of 84 leave all 21 words zero and the end flag false.
            _Ntil.NtilMsgCBFunc("TalitorCMD_GetSCHEDULE_PIR:" + "1032", "0");

            Assert.Equal(new ushort[21], sche.nGetAllStatus);
            Assert.False(sche.bGetParamEnd);
        }

        [Fact]
        public void CamDLRLine_SetsRateAndFps()
        {
            _Ntil.NtilMsgCBFunc("CamDLR:1.5,7", "0");
            // The rate gets Mbps and a newline; the frame count is padded to two digits.
            Assert.Equal("1.5Mbps\n", gv.strNtilDLCallBack);
            Assert.Equal("07", gv.strNtilFpsCallBack);

            _Ntil.NtilMsgCBFunc("CamDLR:-1,-3", "0");
            // Negative rate and frame count come out as 0 and 00.
            Assert.Equal("0Mbps\n", gv.strNtilDLCallBack);
            Assert.Equal("00", gv.strNtilFpsCallBack);
        }

        [Fact]
        public void CameraAlert_ForListedCameraTakesFreeSlot()
        {
            ConfStruct.bIntruderAlert = true;
            gv.strCamId = new string[256];
            gv.strCamId[0] = "12345678";
            // Slot 0 is taken, so the first alert must land in slot 1.
            ntil.strCmdAlertStart[0] = "busy";
            // "CAMERA_ALERT", the reboot flag at 12, a tab, the camera id at 14, 43 characters in all.
            string strTail = "\t20240502100000 00000";
            string str = "CAMERA_ALERT" + "0" + "\t" + "12345678" + strTail;

            _Ntil.NtilMsgCBFunc(str, "0");
            // 87654321 is not in strCamId, so its alert takes no slot.
            _Ntil.NtilMsgCBFunc(str.Replace("12345678", "87654321"), "0");

            // The stored text starts at the camera id, offset 14, with the tab turned into a
            // space.
            Assert.Equal(new[] { "busy", "12345678" + strTail.Replace('\t', ' '), null, null }, ntil.strCmdAlertStart);

            // With all four slots taken the alert is dropped.
            ntil.strCmdAlertStart[2] = ntil.strCmdAlertStart[3] = "busy";
            _Ntil.NtilMsgCBFunc(str, "0");
            Assert.Equal(new[] { "busy", "12345678" + strTail.Replace('\t', ' '), "busy", "busy" }, ntil.strCmdAlertStart);
        }
    }
}
