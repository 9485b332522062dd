using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;

namespace TELSANIX
{
    public class WebApCli
    {

        // ManualResetEvent instances signal completion.
        private static ManualResetEvent connectDone =
            new ManualResetEvent(false);
        private static ManualResetEvent sendDone =
            new ManualResetEvent(false);
        private static ManualResetEvent receiveDone =
            new ManualResetEvent(false);
        // The response from the remote device.
        private static String strRsp = null;
  
        /// <summary>
        /// Appends each chunk and starts another receive. strRsp holds only the latest chunk until
        /// a zero-byte read, meaning the peer closed the connection. At that point strRsp holds the
        /// whole text if it is longer than one character, and receiveDone is set.
        /// </summary>
        private static void ReceiveCallback(IAsyncResult ar)
        {
	
            try {
	            // Retrieve the state object and the client socket 
	            // from the asynchronous state object.
	            TcpStateObject state = (TcpStateObject)ar.AsyncState;
	            Socket client = state.s;
	           
	            // Read data from the remote device.
	            int bytesRead = client.EndReceive(ar);
	            if (bytesRead > 0) {
		            // There might be more data, so store the data received so far.
		            state.sb.Append(Encoding.ASCII.GetString(state.buffer,0,bytesRead));
                    strRsp  = Encoding.UTF8.GetString(state.buffer, 0, bytesRead);

		            // Get the rest of the data, once this chunk is decoded.
		            client.BeginReceive(state.buffer,0,TcpStateObject.BufferSize,0,
                        new AsyncCallback(ReceiveCallback), state);  
                    
	            } else {
		            // All the data has arrived; put it in response.
                    if (state.sb.Length > 1)
                    {
                        strRsp = state.sb.ToString();
                   }
		            // Signal that all bytes have been received.
		            receiveDone.Set();
	            }
            } catch (Exception e) {
	            Console.WriteLine(e.ToString());
            }
        }	

        private static void Receive(Socket client) {
	        try {
	            // Create the state object.
	            TcpStateObject state = new TcpStateObject();
	            state.s = client;

	            // Begin receiving the data from the remote device.
	            client.BeginReceive(state.buffer, 0,
                    TcpStateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), state);
            } catch (Exception e) {
	            Console.WriteLine(e.ToString());
            }
        }	

        private static void SendCallback(IAsyncResult ar) {
	        try {
	            // Retrieve the socket from the state object.
	            Socket client = (Socket) ar.AsyncState;

	            // Complete sending the data to the remote device.
	            int bytesSent = client.EndSend(ar);

	            // Signal that all bytes have been sent.
	            sendDone.Set();
            } catch (Exception e) {
	            Console.WriteLine(e.ToString());
            }
        }	

        private static void Send(Socket client, String data) {
	        // Convert the string data to byte data using ASCII encoding.
	        byte[] byteData = Encoding.ASCII.GetBytes(data);

	        // Begin sending the data to the remote device.
	        client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
        }

        /// <summary>
        /// strRsp is overwritten with a connection note before any reply arrives.
        /// </summary>
        private static void ConnectCallback(IAsyncResult ar) {
	
            try {
	            // Retrieve the socket from the state object.
	            Socket client = (Socket) ar.AsyncState;

	            // Complete the connection.
	            client.EndConnect(ar);

	            // Signal that the connection has been made.
	  	         connectDone.Set();
	 	        strRsp = String.Format("Socket connected to {0}\n", client.RemoteEndPoint.ToString());
            } catch (Exception e) {
	            Console.WriteLine(e.ToString());
            }
        }

        private Socket sock = null;
        private Mutex  mutApCli = new Mutex(false);

        /// <summary>
        /// Closes the socket only if DisConnetWebApCli has not already done so. The static events
        /// stay open for the next instance.
        /// </summary>
        ~WebApCli() 
        {
            if (sock != null)
            {
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
            }
        }
        
        public void DisConnetWebApCli()
        {
            // The field is nulled so that a second call and the finalizer do nothing.
            if (sock != null)
            {
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
                sock = null;
            }
        }

        public WebApCli(string strSsid,string strPwd,string strAuthALG,string strCipherALG,ushort nChannel) 
        {
            Boolean bRet;
            IPAddress ipAddress = IPAddress.Parse(jGlobalVariable.gv.strCameraIP);

            IPEndPoint remoteEP = new IPEndPoint(ipAddress, 80);

            sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            mutApCli.WaitOne();

            IAsyncResult result = sock.BeginConnect(remoteEP, new AsyncCallback(ConnectCallback), sock);
            // Waits up to 2 s for the callback, then up to 1.6 s on the result handle. That handle
            // is signalled when the connect attempt completes, whether or not it succeeded, so
            // the socket must also be connected.
            connectDone.WaitOne(2000);

            bRet = result.AsyncWaitHandle.WaitOne(1600, true);
            
            if(bRet == true && sock.Connected)
            {
                // The receive is started before the request is sent.
                Receive(sock);
                // Credentials come from the web account and password stored by NtilGetWebAccPwd
                // messages.
                byte[] byteArray = Encoding.ASCII.GetBytes(jGlobalVariable.gv.strWebAcc + ":" + jGlobalVariable.gv.strWebPwd);
                string sBase64 = System.Convert.ToBase64String(byteArray);
                // The form values are URL-encoded first, so the lengths below count what is sent.
                strSsid = WebUtility.UrlEncode(strSsid);
                strPwd = WebUtility.UrlEncode(strPwd);
                // Content-Length is computed by hand, and 235 is used when no auth and cipher pair
                // matches. The SSID counts twice because it appears in selectedSSID and
                // apcli_ssid. A WEP password counts four times because it fills four keys. A
                // two-digit channel adds one character. WPA2PSK/AES with an 8-character password
                // and a 4-character SSID on channel 6 gives 189 + 8 + 8 = 205. These constants
                // must change together with the field text below.
                int    nAllLength = 235;

                if ((strAuthALG == "WPA2PSK") && (strCipherALG == "TKIP")) nAllLength = 190 + strPwd.Length + (strSsid.Length * 2);
                if (((strAuthALG == "WPAPSK") && (strCipherALG == "TKIP")) || ((strAuthALG == "WPA2PSK") && (strCipherALG == "AES"))) nAllLength = 189 + strPwd.Length + (strSsid.Length * 2);
                if ((strAuthALG == "WPAPSK") && (strCipherALG == "AES")) nAllLength = 188 + strPwd.Length + (strSsid.Length * 2);
                if ((strAuthALG == "open") && (strCipherALG == "WEP")) nAllLength = 242 + (strPwd.Length*4) + (strSsid.Length * 2);
                if ((strAuthALG == "open") && (strCipherALG == "none")) nAllLength = 173 + (strSsid.Length * 2);
                if(nChannel >= 10) nAllLength = nAllLength + 1;
                
                string sSendPostInfo = "POST /goform/wirelessApcli HTTP/1.1\r\n" +
                                       "Accept: text/html, application/xhtml+xml, */*\r\n" +
                                       "Referer: 'http://10.10.10.254/wireless/apcli.asp'\r\n"+
                                       "Accept-Language: zh-TW\r\n" +
                                       "User-Agent: Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; Trident/5.0)\r\n" +
                                       "Content-Type: application/x-www-form-urlencoded\r\n" +
                                       "Accept-Encoding: gzip, deflate\r\n" +
                                       "Host: 10.10.10.254\r\n" +
                                       "Content-Length: " + nAllLength + "\r\n" +
                                       "Connection: Keep-Alive\r\n" +
                                       "Cache-Control: no-cache\r\n" +
                                      "Authorization: Basic " + sBase64 + "\r\n\r\n";

                // WEP sends the password as all four keys with mode SHARED. "none" sends no key,
                // with mode OPEN and enc NONE. Anything else sends apcli_wpapsk and passes the
                // auth and cipher names through. SSID and password are inserted URL-encoded.
                if (strCipherALG == "WEP") sSendPostInfo = sSendPostInfo +
                                    "selectedSSID=" + strSsid +
                                    "&apcli_default_key=1&apcli_key1=" + strPwd +
                                    "&apcli_key1type=1" + 
                                    "&apcli_key2=" + strPwd +
                                    "&apcli_key2type=1" + 
                                    "&apcli_key3=" + strPwd +
                                    "&apcli_key3type=1" + 
                                    "&apcli_key4=" + strPwd +
                                    "&apcli_key4type=1" +                                   
                                    "&connectedssid=Apply" +
                                    "&apcli_ssid=" + strSsid +
                                    "&apcli_bssid=" +
                                    "&apcli_mode=SHARED" +
                                    "&apcli_enc=" + strCipherALG +
                                    "&apcli_channel=" + nChannel;
                else if (strCipherALG == "none") sSendPostInfo = sSendPostInfo +
                                    "selectedSSID=" + strSsid +                                   
                                    "&apcli_key1type=1" + 
                                    "&apcli_key2type=1" + 
                                    "&apcli_key3type=1" + 
                                    "&apcli_key4type=1" +
                                    "&connectedssid=Apply" +
                                    "&apcli_ssid=" + strSsid +
                                    "&apcli_bssid=" +
                                    "&apcli_mode=OPEN" +
                                    "&apcli_enc=NONE" +
                                    "&apcli_channel=" + nChannel;
                else sSendPostInfo = sSendPostInfo +
                                     "selectedSSID=" + strSsid +
                                     "&apcli_wpapsk=" + strPwd +
                                     "&apcli_key1type=1" + 
                                     "&apcli_key2type=1" + 
                                     "&apcli_key3type=1" + 
                                     "&apcli_key4type=1" +
                                     "&connectedssid=Apply" +
                                     "&apcli_ssid=" + strSsid +
                                     "&apcli_bssid=" +
                                     "&apcli_mode=" + strAuthALG +
                                     "&apcli_enc=" + strCipherALG +                                    
                                     "&apcli_channel=" + nChannel;

                // The send is asynchronous, and the constructor does not wait on sendDone or
                // receiveDone before returning.
                Send(sock, sSendPostInfo + "\r\n");
            }
            else
            {
                // With the socket nulled, DisConnetWebApCli and the finalizer have nothing to
                // close.
                sock.Close();
                sock = null;
                System.Diagnostics.Debugger.Log(0, null, "@@@@@@ WebApCli(10.10.10.254:80) fail sock close! \n");
            }
            
            mutApCli.ReleaseMutex();
        }	
    }
}
