/*
 * Opens a TCP connection to a fixed web host on port 80 and sends hand-built HTTP requests that
 * use Basic authentication. The requests fetch the system command page and post a form that runs a
 * command. The constructor connects and sends both requests while holding this instance's mutex.
 * Callbacks on worker threads report progress through static wait events and a static response
 * string, which every instance shares. Incoming data is read in a loop of asynchronous reads that
 * ends when the peer returns zero bytes.
 */
using System;
using System.Linq;
using System.Text;

using System.Windows.Forms;
using System.Diagnostics;
using System.Threading; //for multi-thread

using System.Net;
using System.Net.Sockets;


namespace TELSANIX
{
    public class WebSysCmd
    {
        #region Tcp socket function
        /// <summary>
        /// Completes one asynchronous read. Each chunk is appended to the accumulated text, becomes
        /// the latest response, and a new read is started with the same state.
        /// </summary>
        private static void ReceiveCallback(IAsyncResult ar)
        {    
            try
            {
                // Retrieve the state object and the handler socket from the asynchronous state object.
                TcpStateObject state = (TcpStateObject)ar.AsyncState;
                Socket client = state.s;
                int bytesRead = client.EndReceive(ar);
                if (bytesRead > 0)
                {
                    // The two fields keep different text: sb accumulates every chunk decoded as
                    // ASCII, while strRsp holds only the newest chunk decoded as UTF-8.
                    state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                    strRsp = Encoding.UTF8.GetString(state.buffer, 0, bytesRead);
                    System.Diagnostics.Debugger.Log(0, null, strRsp);
                    // Re-arms the read after every non-empty chunk, once it is decoded. Reading
                    // stops only when the device returns zero bytes.
                    client.BeginReceive(state.buffer, 0, TcpStateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), state); 
                }
                else
                {
                    // A zero-byte read means the peer closed its side. The accumulated text
                    // replaces strRsp only when it is longer than one character; otherwise the
                    // last chunk stays.
                    if (state.sb.Length > 1)
                        strRsp = state.sb.ToString();
                    receiveDone.Set();
                }
            }
            catch (Exception e)
            {
                // A failed read is only printed, so receiveDone is not signalled and the read loop
                // stops.
                Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Creates a fresh state object for this socket, so its buffer and accumulated text start
        /// empty for this connection.
        /// </summary>
        private static void Receive(Socket client)
        {
            try
            {
                // Create the state object.
                TcpStateObject state = new TcpStateObject();
                state.s = client;
                // Begin receiving the data from the remote device.
                client.BeginReceive(state.buffer, 0, TcpStateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), state);
                
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Sets sendDone once EndSend completes. An exception skips the signal.
        /// </summary>
        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket client = (Socket)ar.AsyncState;
 
                // Complete sending the data to the remote device.
                int bytesSent = client.EndSend(ar);

                // Signal that the request has been sent.
                sendDone.Set();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Returns as soon as the send is queued, without waiting for sendDone. Encoding.ASCII
        /// turns any non-ASCII character in data into '?'.
        /// </summary>
        private static void Send(Socket client, String data)
        {
            // Convert the string data to byte data using ASCII encoding.
            byte[] byteData = Encoding.ASCII.GetBytes(data);
            // Begin sending the data to the remote device.
            client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
            
        }
        /// <summary>
        /// EndConnect throws when the connection failed, so connectDone is set only on success.
        /// strRsp is then overwritten with the connect message.
        /// </summary>
        private static void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                Socket client;
                // Retrieve the socket from the state object.
                // Complete the connection.
                client = (Socket)ar.AsyncState;
                client.EndConnect(ar);
                connectDone.Set();

                strRsp = String.Format("Socket connected to {0}\n", client.RemoteEndPoint.ToString());
                System.Diagnostics.Debugger.Log(0, null, strRsp);   
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        #endregion

        #region public function

        /// <summary>
        /// Static, so all instances and callback threads read and write the same string.
        /// </summary>
        private static String strRsp = null;    // Data buffer for response from remote device.
        private static ManualResetEvent connectDone = new ManualResetEvent(false);
        private static ManualResetEvent sendDone = new ManualResetEvent(false);
        private static ManualResetEvent receiveDone = new ManualResetEvent(false);        
        
        private Socket sock = null;
        /// <summary>
        /// Per-instance mutex that the constructor holds across connecting and sending.
        /// </summary>
        private Mutex mutSysCmd = new System.Threading.Mutex();
        
        /// <summary>
        /// Shuts down both directions before closing. Clearing the field makes later calls do
        /// nothing.
        /// </summary>
        public void DisConnetWebSysCmd()
        {
            if (sock != null)
            {
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
                sock = null;
            } 
        }
        /// <summary>
        /// Credentials are joined as account:password and Base64-encoded for the Basic header; for
        /// example "user:pass" becomes "dXNlcjpwYXNz". This sends a GET over the existing socket.
        /// </summary>
        public void WebSysIfApcliCmd()
        {
            byte[] plainTextBytes = System.Text.Encoding.ASCII.GetBytes(jGlobalVariable.gv.strWebAcc + ":" + jGlobalVariable.gv.strWebPwd);
            string strBase64 = System.Convert.ToBase64String(plainTextBytes);
            string str = "GET /adm/system_command.asp HTTP/1.1\r\nAccept: text/html, application/xhtml+xml, */*\r\nReferer: 'http://10.10.10.254/adm/system_command.asp'\r\nAccept-Language: zh-TW\r\nAuthorization: Basic " + strBase64 + "\r\nUser-Agent: Mozilla/5.0 (Windows NT 6.1; Trident/7.0; rv:11.0) like Gecko\r\nAccept-Encoding: gzip, deflate\r\nHost: 10.10.10.254\r\nConnection: Keep-Alive\r\nCache-Control: no-cache\r\nDNT: 1\r\n\r\n";
            Send(sock, str + "\r\n");
        }
        public  WebSysCmd()
        {
            IPAddress hostadd=IPAddress.Parse("10.10.10.254");
            IPEndPoint EPhost=new IPEndPoint(hostadd,80);
            sock=new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
            
            mutSysCmd.WaitOne();
            IAsyncResult asynresult = sock.BeginConnect(EPhost, new AsyncCallback(ConnectCallback), sock);
            // The result of this bounded wait is ignored; the outcome is checked on the next
            // lines.
            connectDone.WaitOne(1500);           
            
            // Waits on the connect's own handle for up to 1600 ms. True means the connect attempt
            // finished in time; a refused one leaves the socket unconnected.
            bool success = asynresult.AsyncWaitHandle.WaitOne(1600, true);
            if (success == true && sock.Connected)
            {
                // Reading starts before any request is sent, so no reply is lost.
                Receive(sock);
                byte[] plainTextBytes = System.Text.Encoding.ASCII.GetBytes(jGlobalVariable.gv.strWebAcc + ":" + jGlobalVariable.gv.strWebPwd);
                string strBase64 = System.Convert.ToBase64String(plainTextBytes);
                string str2 = "GET /adm/system_command.asp HTTP/1.1\r\nAccept: text/html, application/xhtml+xml, */*\r\nAccept-Language: zh-TW\r\nUser-Agent: Mozilla/5.0 (Windows NT 6.1; Trident/7.0; rv:11.0) like Gecko\r\nAccept-Encoding: gzip, deflate\r\nHost: 10.10.10.254\r\nDNT: 1\r\nConnection: Keep-Alive\r\nAuthorization: Basic " + strBase64 + "\r\n\r\n";
                Send(sock, str2 + "\r\n");
                
                // Content-Length 49 matches the length of the form body
                // "command=ifconfig+apcli0&SystemCommandSubmit=Apply". A different command needs a
                // matching value.
                str2 = "POST /goform/SystemCommand HTTP/1.1\r\nAccept: text/html, application/xhtml+xml, */*\r\nReferer: 'http://10.10.10.254/adm/system_command.asp'\r\nAccept-Language: zh-TW\r\nContent-Type: application/x-www-form-urlencoded\r\nUser-Agent: Mozilla/5.0 (Windows NT 6.1; Trident/7.0; rv:11.0) like Gecko\r\nAccept-Encoding: gzip, deflate\r\nHost: 10.10.10.254\r\nContent-Length: 49\r\nDNT: 1\r\nConnection: Keep-Alive\r\nCache-Control: no-cache\r\nAuthorization: Basic " + strBase64 + "\r\n\r\ncommand=ifconfig+apcli0&SystemCommandSubmit=Apply";
                Send(sock, str2 + "\r\n");
            }
            else
            {
                // After a failed or timed-out connect the field is cleared, so DisConnetWebSysCmd
                // does nothing afterwards.
                sock.Close();
                sock = null;
                System.Diagnostics.Debugger.Log(0, null, "@@@@@@ WebSysCmd(10.10.10.254:80) fail sock close! \n");
            }
            // Released on both paths, since the connect and send steps report their exceptions
            // inside the callbacks.
            mutSysCmd.ReleaseMutex();
        }
        #endregion
    }
}
