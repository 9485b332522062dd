/*
 * Prompts for a Wi-Fi password or an internet-connection choice and checks the input against the
 * network's security type. The result becomes a Windows WLAN profile file, an AP-client request,
 * or values stored in gv. The constructor and RouterAuthentication map the raw auth and cipher
 * strings into authtype and enctype, and pick a layout through XAML_Formate. The button handlers
 * then read those fields and the password box. Results reach the caller through the public flags,
 * since several paths hide the window instead of closing it. The netsh and ipconfig helpers start
 * external processes without waiting for them.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.IO;
using System.Threading;
using jGlobalVariable;
using System.Diagnostics;

namespace TELSANIX
{
    public partial class Authentication : Window
    {
        /// <summary>
        /// SSID being configured; null means the window was opened as the internet-connection
        /// prompt rather than for a network, which MsgYesClick checks.
        /// </summary>
        private string _strSsid = null;
        /// <summary>
        /// Raw cipher and authentication descriptions passed in; they are matched by substring, and
        /// MsgConfirmClick's open and WEP branches read them directly.
        /// </summary>
        private string _strCipherALG = null;
        private string _strAuthALG = null;
        /// <summary>
        /// Profile-style values derived from the raw strings, such as "WPA2PSK" and "AES"; each
        /// keeps its earlier value when no substring matches.
        /// </summary>
        private string authtype = null;
        private string enctype = null;
        /// <summary>
        /// Static, so the channel set by RouterAuthentication is shared by every instance and
        /// persists after a window closes; APCliProcess replaces 0 with 6.
        /// </summary>
        static private ushort _nChNum = 0;

        /// <summary>
        /// Result flags read by the caller: _bConfirm marks accepted input, _bYesBtn a Yes on the
        /// internet prompt, _bLaterBtn a decline, and the last flag the final Confirm after the
        /// AP-client message.
        /// </summary>
        public bool _bConfirm = false;
        public bool _bYesBtn = false;
        public bool _bLaterBtn = false;
        public bool _bApCliBeingExecutedConfirmEnd = false;

        /// <summary>
        /// Number of ApCliBeingExecutedMsg calls; zero means the message layout has not been shown
        /// yet.
        /// </summary>
        private uint _nExeCount = 0;
        private string _ApCliMsg = "Initialize the camera to connect\n internet for remote live-view. \nPlease wait a minute ......";
        
        /// <summary>
        /// Hides every control, then shows one layout: 0 is password entry with title and Confirm,
        /// 1 a message with Yes and No, 2 a message with Yes and Later, 3 a message with Confirm
        /// only. Any other value leaves all of them hidden.
        /// </summary>
        private void XAML_Formate(UInt16 nType)
        {

            MsgLabel.Visibility = Visibility.Hidden;
            MsgYesBtn.Visibility = Visibility.Hidden;
            MsgNoBtn.Visibility = Visibility.Hidden;
            MsgLaterBtn.Visibility = Visibility.Hidden;
            SsidPwdTextBox.Visibility = Visibility.Hidden;
            MsgTitle.Visibility = Visibility.Hidden;
            MsgConfirmBtn.Visibility = Visibility.Hidden;

            switch (nType) { 
                case 0:
                    SsidPwdTextBox.Visibility = Visibility.Visible;
                    MsgTitle.Visibility = Visibility.Visible;
                    MsgConfirmBtn.Visibility = Visibility.Visible;
                    break;
                case 1:
                    MsgLabel.Visibility = Visibility.Visible;
                    MsgYesBtn.Visibility = Visibility.Visible;
                    MsgNoBtn.Visibility = Visibility.Visible;
                    break;
                case 2:
                    MsgLabel.Visibility = Visibility.Visible;
                    MsgYesBtn.Visibility = Visibility.Visible;
                    MsgLaterBtn.Visibility = Visibility.Visible;
                    break;
                case 3:
                    MsgConfirmBtn.Visibility = Visibility.Visible;
                    MsgLabel.Visibility = Visibility.Visible;

                    break;
            }    
        }
        /// <summary>
        /// Writes each character's code as lowercase hex with at least two digits, so "ab" becomes
        /// "6162". Characters above 0xFF give more than two digits, and an empty string gives an
        /// empty result.
        /// </summary>
        private static string ConvertToHex(string asciiString)
        {
            string hex = "";

            foreach (char c in asciiString)
            {
                int tmp = c;
                hex += String.Format("{0:x2}", Convert.ToUInt32(tmp.ToString())); 
            }
            return hex.ToLower();
        }

        /// <summary>
        /// Replaces every character the file system rejects with '_', so "a/b" becomes "a_b"; a
        /// null SSID gives an empty name.
        /// </summary>
        private static string ProfileFileName(string ssid)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            char[] chars = (ssid ?? "").ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Array.IndexOf(invalid, chars[i]) >= 0)
                    chars[i] = '_';
            }
            return new string(chars);
        }

        /// <summary>
        /// Passes the SSID, typed password, derived auth and encryption types, and channel to
        /// WebApCli; a channel of 0 falls back to 6 first.
        /// </summary>
        private void APCliProcess()
        {
            if (!(_nChNum > 0))
                _nChNum = 6;
            
            WebApCli objWebApCli = new WebApCli(_strSsid, SsidPwdTextBox.Password, authtype, enctype, _nChNum);
            objWebApCli.DisConnetWebApCli();
               
        }
        /// <summary>
        /// Starts ipconfig /release with no console window and returns without waiting for it to
        /// finish.
        /// </summary>
        private static void CallIPConfig_Release()
        {
            using (Process p = new Process())
            {
                p.StartInfo.Verb = "runas";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = "ipconfig";
                p.StartInfo.Arguments = "/release";
                p.StartInfo.UseShellExecute = false;
                p.Start();
            }
        }
        /// <summary>
        /// Starts netsh to import the wifi_Profile.xml file that Win7UpVerWifiConnect writes in
        /// AppData; output is redirected and the process is not awaited.
        /// </summary>
        private static void CallNetshAddProfile()
        {
            using (Process p = new Process())
            {
                p.StartInfo.Verb = "runas";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = "netsh";
                p.StartInfo.Arguments = "wlan add profile filename=\"" + jGlobalVariable.gv.strAppData + "\"\\wifi_Profile.xml";
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.UseShellExecute = false;
                p.Start();
            } 
            
        }
        /// <summary>
        /// Starts netsh to connect using the stored profile for the SSID. Double quotes are removed
        /// so the name stays inside one quoted argument, and null becomes an empty name.
        /// </summary>
        private static void CallNetshConnect(string ssid)
        {
            using (Process p = new Process())
            {
                p.StartInfo.Verb = "runas";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = "netsh";
                p.StartInfo.Arguments = "wlan connect name=\"" + (ssid ?? "").Replace("\"", "") + "\"";
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.UseShellExecute = false;
                p.Start();
            }
        }            
        
        /// <summary>
        /// Shows the wait message with an animated tail. The message ends in six dots and each call
        /// shows Length-5+(count%6) characters, so calls 0 to 5 show one to six dots and then the
        /// cycle repeats. Only the first call raises the window and switches to layout 3.
        /// </summary>
        public void ApCliBeingExecutedMsg()
        {
            
            if (_nExeCount == 0) {
                Topmost = true;
                this.Visibility = Visibility.Visible;
                XAML_Formate(3);
            }

            MsgLabel.Content = _ApCliMsg.Substring(0, _ApCliMsg.Length -5+(int)(_nExeCount % 6));
            _nExeCount++;
             
        }
        /// <summary>
        /// Reuses an open window for another network: stores the inputs, shows the password layout
        /// with an empty password, and raises the window.
        /// </summary>
        public void RouterAuthentication(string Ssid, string strCipherALG, string strAuthALG, UInt16 nChannel)
        {
            _strCipherALG = strCipherALG;
            _strAuthALG = strAuthALG;
            _strSsid = Ssid;
            _nChNum = nChannel;
            XAML_Formate(0);

            // Checks run in order and a later match overwrites an earlier one.
            if (_strAuthALG.Contains("RSNA_PSK") || _strAuthALG.Contains("WPA2-Personal"))
                authtype = "WPA2PSK";

            if (_strAuthALG.Contains("WPA_PSK") ||_strAuthALG.Contains("WPA-Personal"))
                authtype = "WPAPSK";

            if (_strAuthALG.Contains("Open"))
                authtype = "open";
               
            if (_strCipherALG.Contains("None"))
                enctype = "none";

            if (_strCipherALG.Contains("WEP"))
                enctype = "WEP";

            if (_strCipherALG.Contains("TKIP"))
                enctype = "TKIP";

            // Checked last, so a cipher string naming both "TKIP" and "AES" yields "AES".
            if (_strCipherALG.Contains("CCMP") || _strCipherALG.Contains("AES"))
                enctype = "AES";

            Topmost = true;

            
            SsidPwdTextBox.Password = "";
            this.Visibility = Visibility.Visible;
         
        }
        /// <summary>
        /// Has three outcomes. A null Ssid shows the internet prompt in layout 2. An "EZ-SEE_"
        /// network that is open with no encryption gets its profile written, and the window closes
        /// without being shown. Any other network shows the password layout prefilled with strPass.
        /// </summary>
        public Authentication(string Ssid, string strCipherALG, string strAuthALG,int nChannel,string strPass)
        {
            InitializeComponent();

            _strCipherALG = strCipherALG;
            _strAuthALG = strAuthALG;
            _strSsid = Ssid;


            if (Ssid != null) {
                XAML_Formate(0);

                // Same substring mapping as RouterAuthentication, applied only when an SSID is
                // given.
                if (_strAuthALG.Contains("RSNA_PSK") || _strAuthALG.Contains("WPA2-Personal"))
                    authtype = "WPA2PSK";

                if (_strAuthALG.Contains("WPA_PSK") || _strAuthALG.Contains("WPA-Personal"))
                    authtype = "WPAPSK";

                if (_strAuthALG.Contains("Open"))
                    authtype = "open";
               
                if (_strCipherALG.Contains("None"))
                    enctype = "none";

                if (_strCipherALG.Contains("WEP"))
                    enctype = "WEP";

                if (_strCipherALG.Contains("TKIP"))
                    enctype = "TKIP";

                if (_strCipherALG.Contains("CCMP") || _strCipherALG.Contains("AES"))
                    enctype = "AES";

                // An open network with no cipher needs no password, so the profile is written and
                // _bConfirm set before the window closes.
                if (Ssid.Contains("EZ-SEE_" ) && authtype == "open" && enctype =="none" )
                {
 
                    WEP_Authenticate();
                    _bConfirm = true;
                    this.Visibility = Visibility.Hidden;

                    GC.Collect();
                    Close();

                
                }
                else {
                                   
                    Topmost = true;

                    SsidPwdTextBox.Password = strPass;
                    Show();
                }
             
            }
            else {
                XAML_Formate(2);
                MsgLabel.Content = "Connect to Internet \nfor remote live-view?";
                Topmost = true;

                Show();
            }

        }
        /// <summary>
        /// Lets the window be moved by dragging anywhere on it with the left button.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        /// <summary>
        /// Writes the profile XML to wifi_Profile.xml in AppData, imports it with netsh, then asks
        /// netsh to connect. Neither process is awaited, so the 20 ms sleep is the only gap between
        /// import and connect. Any exception is only logged to an attached debugger.
        /// </summary>
        private void Win7UpVerWifiConnect(string strSsid,string strXml)
        {
            try
            {


                if (!File.Exists(jGlobalVariable.gv.strAppData + "\\wifi_Profile.xml"))
                    File.CreateText(jGlobalVariable.gv.strAppData + "\\wifi_Profile.xml").Close();

                File.WriteAllText(jGlobalVariable.gv.strAppData + "\\wifi_Profile.xml", strXml);

                CallNetshAddProfile();
                Thread.Sleep(20);
                CallNetshConnect(strSsid);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debugger.Log(0, "NtilCB", "Exception: " + e.ToString());
            }
        }
        /// <summary>
        /// Builds a WLAN profile for an open network, either unencrypted or WEP, and saves it as
        /// AppData\&lt;SSID&gt;.xml with the SSID made file-safe. The name elements use the
        /// XML-escaped SSID and the hex element uses the raw SSID's hex. Only the WEP profile
        /// carries key material, which is the password as hex. For any other enctype no XML is
        /// built.
        /// </summary>
        private void WEP_Authenticate()
        {

            string ssid = _strSsid;
            string hexSsid = ConvertToHex(ssid);

            string keyStr = ConvertToHex(SsidPwdTextBox.Password);
            String securitystr = null;   
            
            if (enctype == "none")
            {
                securitystr = string.Format("<?xml version=\"1.0\"?><WLANProfile xmlns=\"http://www.microsoft.com/networking/WLAN/profile/v1\"><name>{0}</name><SSIDConfig><SSID><hex>{1}</hex><name>{0}</name></SSID></SSIDConfig><connectionType>ESS</connectionType><MSM><security><authEncryption><authentication>open</authentication><encryption>{3}</encryption><useOneX>false</useOneX></authEncryption></security></MSM></WLANProfile>", System.Security.SecurityElement.Escape(ssid), hexSsid, keyStr, enctype);
            }

            if (enctype == "WEP")
            {
                securitystr = string.Format("<?xml version=\"1.0\"?><WLANProfile xmlns=\"http://www.microsoft.com/networking/WLAN/profile/v1\"><name>{0}</name><SSIDConfig><SSID><hex>{1}</hex><name>{0}</name></SSID></SSIDConfig><connectionType>ESS</connectionType><MSM><security><authEncryption><authentication>open</authentication><encryption>{3}</encryption><useOneX>false</useOneX></authEncryption><sharedKey><keyType>networkKey</keyType><protected>false</protected><keyMaterial>{2}</keyMaterial></sharedKey><keyIndex>0</keyIndex></security></MSM></WLANProfile>", System.Security.SecurityElement.Escape(ssid), hexSsid, keyStr, enctype);
            }

            String inputXml = securitystr;
            
            string filePath = jGlobalVariable.gv.strAppData + "\\" + ProfileFileName(_strSsid) + ".xml" ;
 
            if (!File.Exists(filePath))
                File.CreateText(filePath).Close();

            File.WriteAllText(filePath, inputXml);


        }
        /// <summary>
        /// Builds a shared-key profile from authtype and enctype by string concatenation and writes
        /// it to the same per-SSID path that WEP_Authenticate uses.
        /// </summary>
        private void CCMP_Authenticate(string strKey)
        {
            string ssid = _strSsid;
            string hexSsid = ConvertToHex(ssid);
            string keyType = "networkKey";
            string keyStr = null;

            String inputXml = "<?xml version=\"1.0\"?>" + "<WLANProfile xmlns=\"http://www.microsoft.com/networking/WLAN/profile/v1\">" + "<name>" + ssid + "</name>" + "<SSIDConfig>" + "<SSID>" + "<hex>" + hexSsid + "</hex>" + "<name>" + ssid + "</name>" + "</SSID>" + "</SSIDConfig>" + "<connectionType>ESS</connectionType>" + "<MSM>" + "<security>" + "<authEncryption>" + "<authentication>" + authtype + "</authentication>" + "<encryption>" + enctype + "</encryption>" + "<useOneX>false</useOneX>" + "</authEncryption>" + "<sharedKey>" + "<keyType>" + keyType + "</keyType>" + "<protected>false</protected>" + "<keyMaterial>" + keyStr.ToUpper() + "</keyMaterial>" + "</sharedKey>" + "</security>" + "</MSM>" + "</WLANProfile>";

            string filePath = jGlobalVariable.gv.strAppData + "\\" + ProfileFileName(_strSsid) + ".xml" ;
 
            if (!File.Exists(filePath))
                File.CreateText(filePath).Close();

            File.WriteAllText(filePath, inputXml);

        }
        /// <summary>
        /// Handles Confirm for every layout. A second Confirm after the AP-client path (Yes, then
        /// confirmed) sets the end flag and closes. Otherwise the first matching security branch
        /// validates the password, runs the AP-client request (after Yes) or prepares a local
        /// connection, and sets _bConfirm. Invalid input switches to layout 1 and returns with the
        /// window still shown.
        /// </summary>
        private void MsgConfirmClick(object sender, RoutedEventArgs e)
        {

            if (_bYesBtn && _bConfirm)
            {
                _bApCliBeingExecutedConfirmEnd = true;
                Close();
                return;
            }

            // This branch and the WEP branch test the raw strings, while the WPA branch tests the
            // derived authtype and enctype.
            if(_strCipherALG.Contains("None")&& _strAuthALG.Contains("Open")&& !_bConfirm){
                    
                if (_bYesBtn)
                {
                    APCliProcess();
                }
                else
                {
                    WEP_Authenticate();
                }
                _bConfirm = true;

            }else if (_strCipherALG.Contains("WEP") && _strAuthALG.Contains("Open")&& !_bConfirm) {
               
                // WEP keys are accepted as 5, 13 or 16 typed characters; any other length asks
                // whether to retry.
                if (SsidPwdTextBox.Password.Length == 5 || SsidPwdTextBox.Password.Length == 13 || SsidPwdTextBox.Password.Length == 16)
                {
                    if (_bYesBtn)
                    {
                        APCliProcess();
                    }
                    else
                    {
                        WEP_Authenticate();
                    }
                    _bConfirm = true;

                }
                else
                {
                    XAML_Formate(1);
                    MsgLabel.Content = "Enter 5 or 13 \nor 16 ASCII characters.\nRe-connect ?";
                    return;
                }

            }else if ((authtype ?? "").Contains("WPA") && ((enctype ?? "").Contains("AES") || (enctype ?? "").Contains("TKIP")) && !_bConfirm) {

                  // WPA passphrases need at least 8 characters. Without Yes nothing is written
                  // here; the SSID, types and password go into gv for use elsewhere.
                  if (SsidPwdTextBox.Password.Length >= 8)
                  {
                      if (_bYesBtn)
                      {
                          APCliProcess();
                      }
                      else {
                          gv.strTelsaNixWifiConnectSsid = _strSsid;
                          gv.strTelsaNixWifiConnectEnctype = enctype;
                          gv.strTelsaNixWifiConnectAuthtype = authtype;
                          gv.strTelsaNixWifiConnectPwd = SsidPwdTextBox.Password;
                      }
                      _bConfirm = true;
                  }
                  else
                  {
                      XAML_Formate(1);
                      MsgLabel.Content = "Passphrase is too short.\nPlease input at least 8 characters.\nRe-connect ?";
                      return;
                  }
            } 

            // Reached after a successful branch, or when no branch matches, such as a repeat
            // Confirm once _bConfirm is set without Yes. The window is only hidden so the caller
            // can still read the flags.
            this.Visibility = Visibility.Hidden;
            GC.Collect();
        }
        /// <summary>
        /// On the internet prompt (no SSID), Yes records the choice and hides the window. After a
        /// validation error, Yes clears the password and returns to the entry layout.
        /// </summary>
        private void MsgYesClick(object sender, RoutedEventArgs e)
        {
            if (_strSsid == null)
            {
                _bYesBtn = true;
                this.Visibility = Visibility.Hidden;
                GC.Collect();
            }
            else {
                SsidPwdTextBox.Password = "";
                XAML_Formate(0);
            }
        }
        /// <summary>
        /// No and Later both record a decline and close the window.
        /// </summary>
        private void MsgNoClick(object sender, RoutedEventArgs e)
        {
            _bLaterBtn = true;
            this.Visibility = Visibility.Hidden;
            GC.Collect();
            Close();
        }
        private void MsgLaterClick(object sender, RoutedEventArgs e)
        {
            _bLaterBtn = true;
            this.Visibility = Visibility.Hidden;

            GC.Collect();
            Close();
        }

    }
}
