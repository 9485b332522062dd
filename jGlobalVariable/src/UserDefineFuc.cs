using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace jGlobalVariable
{
    /// <summary>
    /// Single-instance check and the Wi-Fi commands. The Wi-Fi methods run wlan.exe by interface
    /// GUID and netsh wlan, as WifiList and Authentication do.
    /// </summary>
    public class UserDefineFuc
    {
        /// <summary>
        /// Held for the life of the process, so a later check for the same name reports it.
        /// </summary>
        private static List<Mutex> _lstMutex = new List<Mutex>();

        public static bool IsMutexDataExist(string strName)
        {
            bool bCreatedNew;
            Mutex objMutex = new Mutex(true, strName, out bCreatedNew);
            if (!bCreatedNew)
            {
                objMutex.Close();
                return true;
            }
            _lstMutex.Add(objMutex);
            return false;
        }

        /// <summary>
        /// Runs the tool, waits for it, and gives its output a line an element.
        /// </summary>
        private static string[] RunTool(string strFile, string strArgs)
        {
            using (Process p = new Process())
            {
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = strFile;
                p.StartInfo.Arguments = strArgs;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.UseShellExecute = false;
                p.Start();
                string strOutput = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return strOutput.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            }
        }

        /// <summary>
        /// The text after the first ':' of a "name : value" line, e.g. "SSID 1 : Home" gives "Home".
        /// </summary>
        private static string ValueOf(string strLine)
        {
            return strLine.Substring(strLine.IndexOf(':') + 1).Trim();
        }

        private static string Quote(string strText)
        {
            return "\"" + (strText ?? "").Replace("\"", "") + "\"";
        }

        /// <summary>
        /// The GUID, without braces, of the first wireless interface; null when there is none.
        /// </summary>
        public static string EnumerateWifiInterfaces()
        {
            foreach (string line in RunTool("netsh", "wlan show interfaces"))
            {
                if (line.Trim().StartsWith("GUID"))
                    return ValueOf(line).Trim('{', '}');
            }
            return null;
        }

        /// <summary>
        /// True when the interface is connected to a network whose SSID holds the camera id.
        /// </summary>
        public static bool CheckWifiSsidMatchCamId(int nCamListIdx, string strGuid)
        {
            bool bThisInterface = false;
            foreach (string line in RunTool("netsh", "wlan show interfaces"))
            {
                string strLine = line.Trim();
                if (strLine.StartsWith("GUID"))
                    bThisInterface = string.Equals(ValueOf(strLine).Trim('{', '}'), strGuid, StringComparison.OrdinalIgnoreCase);
                else if (bThisInterface && strLine.StartsWith("SSID"))
                    return ValueOf(strLine).Contains(gv.strCamId[nCamListIdx]);
            }
            return false;
        }

        /// <summary>
        /// The first visible SSID that holds the camera id, or null. Its algorithms are left in
        /// gv.strAuthALG[0] and gv.strCipherALG[0].
        /// </summary>
        public static string CheckScanAroundWifiSsidMatchCamId(int nCamListIdx, string strGuid)
        {
            string strFound = null;
            foreach (string line in RunTool("wlan.exe", "gvl " + strGuid))
            {
                if (strFound == null)
                {
                    if (line.Contains("SSID:") && !line.Contains("BSSID") && line.Contains(gv.strCamId[nCamListIdx]))
                    {
                        strFound = ValueOf(line);
                        if (gv.strAuthALG == null)
                            gv.strAuthALG = new string[128];
                        if (gv.strCipherALG == null)
                            gv.strCipherALG = new string[128];
                    }
                }
                else if (line.Contains("authentication algorithm:"))
                {
                    gv.strAuthALG[0] = ValueOf(line);
                }
                else if (line.Contains("cipher algorithm:"))
                {
                    gv.strCipherALG[0] = ValueOf(line);
                    break;
                }
            }
            return strFound;
        }

        /// <summary>
        /// True when a stored WLAN profile is named after the SSID.
        /// </summary>
        public static bool CheckProfileList(string strGuid, string strSsid)
        {
            foreach (string line in RunTool("netsh", "wlan show profiles"))
            {
                if (line.Contains("Profile") && line.Contains(":") && ValueOf(line) == strSsid)
                    return true;
            }
            return false;
        }

        public static void wlanDisconn(string strGuid)
        {
            RunTool("wlan.exe", "dc " + strGuid);
        }

        /// <summary>
        /// Registers &lt;folder&gt;\&lt;ssid&gt;.xml as a profile. It waits for wlan.exe, because the
        /// caller deletes the file soon after.
        /// </summary>
        public static void wlanDeployPhase(string strGuid, string strSsid, string strXmlFolder)
        {
            RunTool("wlan.exe", "sp " + strGuid + " " + Quote(strXmlFolder + "\\" + strSsid + ".xml"));
        }

        /// <summary>
        /// Connects to the SSID in infrastructure mode with the profile named after it.
        /// </summary>
        public static void wlanConn(string strGuid, string strSsid)
        {
            RunTool("wlan.exe", "conn " + strGuid + " " + Quote(strSsid) + " i " + Quote(strSsid));
        }

        /// <summary>
        /// Connects with a profile that was already stored.
        /// </summary>
        public static void wlanConn1(string strGuid, string strSsid)
        {
            wlanConn(strGuid, strSsid);
        }

        /// <summary>
        /// gv.nWifiChannel[i] becomes the channel of gv.strSsid[i]; 0 when netsh does not list it.
        /// </summary>
        public static void GetRouterChannelValue(string strGuid, byte ucCount)
        {
            gv.nWifiChannel = new ushort[128];
            string strSsid = null;
            foreach (string line in RunTool("netsh", "wlan show networks mode=bssid"))
            {
                string strLine = line.Trim();
                if (strLine.StartsWith("SSID"))
                    strSsid = ValueOf(strLine);
                else if (strLine.StartsWith("Channel"))
                {
                    for (int i = 0; i < ucCount; i++)
                    {
                        if (gv.strSsid[i] == strSsid && gv.nWifiChannel[i] == 0)
                            ushort.TryParse(ValueOf(strLine), out gv.nWifiChannel[i]);
                    }
                }
            }
        }
    }
}
