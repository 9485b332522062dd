/*
 * Sends one HTTP form POST to a device's web interface to set up its client-mode wireless link to
 * another network. The constructor does all the work. After two checks through
 * jGlobalVariable.WinFuc pass, it opens a TCP connection on port 80 and builds a request with
 * Basic authorization and a precomputed Content-Length. It writes the request in one piece and
 * closes without reading any reply. When a check fails it only shows a retry message.
 */
using System;
using System.Windows;
using System.Xml.Schema;
using TELSANIX;
using System.Net.NetworkInformation;
using System.Management;
using Microsoft.Win32;

namespace TELSANIX
{
    /// <summary>
    /// Keeps no state; creating an instance performs the whole request, so callers use it only for
    /// that side effect.
    /// </summary>
    public class apCli
    {
        /// <summary>
        /// The exact pair of strAuthALG and strCipherALG picks both the length formula and the form
        /// layout below, and a pair matching no test keeps the default length of 235. strWebAcc and
        /// strWebPwd are used only in the Authorization header.
        /// </summary>
        public apCli(string strSsid, string strPwd, string strAuthALG, string strCipherALG, string strWebAcc, string strWebPwd, ushort nChannel)
        {
            ushort x = 0;
            if (jGlobalVariable.WinFuc.InternetGetConnectedState((int)x, 0)&&
                (true == jGlobalVariable.WinFuc.InternetCheckConnection("http://10.10.10.254", 1, 0)))
            {
                // Connects synchronously, so LocalEndPoint below already holds the local address
                // chosen for this link.
                System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient("10.10.10.254", 80);
                // Closes and returns without sending unless this PC's local address is on
                // 10.10.10.x.
                if (!client.Client.LocalEndPoint.ToString().Contains("10.10.10."))
                {
                    client.Close();
                    return;
                }

                System.Net.Sockets.NetworkStream stream = client.GetStream();
                System.Text.Encoding asciival = System.Text.Encoding.ASCII;
                byte[] encout = null;

                // The Basic credential is the Base64 of the ASCII text "account:password"; for
                // example account "a" and password "b" give "YTpi".
                encout = asciival.GetBytes(strWebAcc + ":" + strWebPwd);
                string base64 = Convert.ToBase64String(encout);
                // The form values are URL-encoded first, so the counts below are of what is sent.
                strSsid = System.Net.WebUtility.UrlEncode(strSsid);
                // Encoding can lengthen a value: a space becomes "+" and keeps its length, while
                // "&" becomes "%26", three characters.
                strPwd = System.Net.WebUtility.UrlEncode(strPwd);

                // Content-Length is precomputed: a constant for the fixed form text plus the SSID
                // twice and, in secured modes, the key once (four times for WEP). Example:
                // WPA2PSK/AES, 8-character key, 5-character SSID, channel 6 gives 189 + 8 + 10 =
                // 207.
                int nlen = 235;
                // The tests are separate ifs, but their pairs do not overlap, so at most one
                // formula replaces the default.
                if (strAuthALG == "WPA2PSK" && strCipherALG == "TKIP")
                    nlen = 190 + strPwd.Length + strSsid.Length * 2;
                if (strAuthALG == "WPAPSK" && strCipherALG == "TKIP" ||
                    strAuthALG == "WPA2PSK" && strCipherALG == "AES")
                    nlen = 189 + strPwd.Length + strSsid.Length * 2;
                if (strAuthALG == "WPAPSK" && strCipherALG == "AES")
                    nlen = 188 + strPwd.Length + strSsid.Length * 2;
                // WEP repeats the key in four key fields, hence the fourfold count.
                if (strAuthALG == "open" && strCipherALG == "WEP")
                    nlen = 242 + strPwd.Length * 4 + strSsid.Length * 2;
                // An open network sends no key, so only the two SSID copies are counted.
                if (strAuthALG == "open" && strCipherALG == "none")
                    nlen = 173 + strSsid.Length * 2;
                // Channels 10 and above take two digits, one more than the constants count.
                if (nChannel >= 10) nlen++;


                string str1 = "POST /goform/wirelessApcli HTTP/1.1\r\n"
                                 + "Accept: text/html, application/xhtml+xml, */*\r\n"
                                 + "Referer: \'http://10.10.10.254/wireless/apcli.asp\'\r\n"
                                 + "Accept-Language: zh-TW\r\n"
                                 + "User-Agent: Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; Trident/5.0)\r\n"
                                 + "Content-Type: application/x-www-form-urlencoded\r\n"
                                 + "Accept-Encoding: gzip, deflate\r\n"
                                 + "Host: 10.10.10.254\r\n"
                                 + "Content-Length: " + nlen + "\r\n"
                                 + "Connection: Keep-Alive\r\n"
                                 + "Cache-Control: no-cache\r\n"
                                 + "Authorization: Basic " + base64 + "\r\n\r\n";
                 
                // Values are inserted URL-encoded, as the counts above were taken.
                if (strCipherALG == "WEP")
                     str1 += "selectedSSID=" + strSsid + "&apcli_default_key=1&apcli_key1=" + strPwd +
                             "&apcli_key1type=1&apcli_key2=" + strPwd + "&apcli_key2type=1&apcli_key3=" + strPwd +
                             "&apcli_key3type=1&apcli_key4=" + strPwd + "&apcli_key4type=1&connectedssid=Apply&" +
                             "apcli_ssid=" + strSsid + "&apcli_bssid=&apcli_mode=SHARED&apcli_enc="
                             + strCipherALG + "&apcli_channel=" + nChannel;
                else if (strCipherALG == "none")
                     str1 += "selectedSSID=" + strSsid +
                             "&apcli_key1type=1&apcli_key2type=1&apcli_key3type=1&apcli_key4type=1&connectedssid=Apply&" +
                             "apcli_ssid=" + strSsid + "&apcli_bssid=&apcli_mode=OPEN&apcli_enc=NONE&apcli_channel=" + nChannel;
                else
                     str1 += "selectedSSID=" + strSsid + "&apcli_wpapsk=" + strPwd +
                             "&apcli_key1type=1&apcli_key2type=1&apcli_key3type=1&apcli_key4type=1&connectedssid=Apply&" +
                             "apcli_ssid=" + strSsid + "&apcli_bssid=&apcli_mode=" + strAuthALG + "&apcli_enc=" +
                              strCipherALG + "&apcli_channel=" + nChannel;

                // URL encoding left the form values in ASCII, so each character is one byte and
                // the byte count of the body matches nlen.
                byte[] send_bytes = System.Text.Encoding.ASCII.GetBytes(str1);

                // No response is read, so whether the device accepted the settings is not known
                // here.
                stream.Write(send_bytes, 0, send_bytes.Length);
                stream.Close();
                client.Close();
            }
            else 
            {                
                // Nothing is sent in this case.
                MessageBox.Show("Fail. Please retry. \n");
            }           

           
        } //end of apCli()
    }
}
