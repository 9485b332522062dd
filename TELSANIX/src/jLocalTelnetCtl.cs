/*
 * Drives a telnet session to a device in two independent ways. Telnet1 opens a TcpClient and
 * starts a background loop that walks ucTelnetState from 2, sending ifconfig and ralink_init
 * commands through WriteLine and Read; Read drains bytes and answers option negotiation. That loop
 * sets bNetAPCliSetted when apcli0 shows an address. The IPAddress constructor instead opens a raw
 * Socket whose static async callbacks leave each reply in the static strRsp. A 250 ms
 * DispatcherTimer answers the login and password prompts with the stored web credentials, checks
 * apcli0 and sets bRouterSetted and bApCli0Check, and DisConnetTelnet stops that timer and closes
 * the socket.
 */
using System;
using System.Threading;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using TELSANIX;

using System.Diagnostics;

namespace TELSANIX
{
    /// <summary>
    /// Carries one async receive: the socket, a 1500-byte buffer refilled by each BeginReceive, and
    /// sb, which collects every chunk as ASCII across callbacks.
    /// </summary>
    internal class TcpStateObject
    {
        public const int BufferSize = 1500;
        public Socket s = null;
        public byte[] buffer = new byte[BufferSize];
        public StringBuilder sb = new StringBuilder();
    }

    public class Telnet : Window
    {
        /// <summary>
        /// Runs TelnetThreadProc; created through the dispatcher by Telnet1 only after a successful
        /// connect.
        /// </summary>
        public Thread _hTelnetThread;

        /// <summary>
        /// Used only by the TcpClient path (Telnet1, Read, Write, ParseTelnet); it is null until
        /// Telnet1 connects and is set back to null when that connect fails.
        /// </summary>
        private TcpClient tcpSocket = null;
        /// <summary>
        /// Held around the constructor's connect, the timer's credential sends and its apcli0
        /// parsing.
        /// </summary>
        private Mutex mutTelnet = new Mutex();
        /// <summary>
        /// Socket of the async path; set by the IPAddress constructor and cleared on a failed
        /// connect, in DisConnetTelnet and in the finalizer.
        /// </summary>
        private Socket sock = null;

        /// <summary>
        /// Set to false only when the constructor's connect fails or is refused.
        /// </summary>
        public bool bTelnetState = true;
        /// <summary>
        /// Set by the timer tick when the checked window of a long apcli0 reply holds an inet addr.
        /// </summary>
        public bool bRouterSetted = false;
        /// <summary>
        /// Set once the timer tick has handled an apcli0 reply longer than 120 characters.
        /// </summary>
        public bool bApCli0Check = false;
        private int TimeOutMs = 1000;
        /// <summary>
        /// State of TelnetThreadProc: 0 and any value without a case idle, 2 starts the apcli0
        /// check, and 16 is where failures and finished runs end up idling.
        /// </summary>
        public byte ucTelnetState = 0;
        private delegate void DelegateLogin();
        /// <summary>
        /// Fires every 250 ms, the Interval set in the constructor.
        /// </summary>
        private DispatcherTimer Clock400MS = null;
        /// <summary>
        /// Set by the worker loop in states 34 and 64 when apcli0 shows an inet addr.
        /// </summary>
        public bool bNetAPCliSetted = false;
        /// <summary>
        /// True from state 2 until state 64 finds apcli0 listed.
        /// </summary>
        public bool bWebApCli = false;
        private DelegateLogin work;

        /// <summary>
        /// Telnet command byte values; IAC starts a command, and each of the four verbs is followed
        /// by one option byte.
        /// </summary>
        private enum Verbs
        {
            WILL = 251,
            WONT = 252,
            DO = 253,
            DONT = 254,
            IAC = 255
        }
        private enum Options
        {
            SGA = 3
        }
        /// <summary>
        /// Runs on the finalizer thread when the window is collected: it stops the timer while the
        /// socket is still set, shuts down and releases the socket, and aborts the worker thread.
        /// </summary>
        ~Telnet()
        {
            if (sock != null)
            {
                if (Clock400MS != null) Clock400MS.Stop();
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
                sock.Dispose();
                sock = null;
            }
            if (_hTelnetThread !=null)
            {
                _hTelnetThread.Abort();
                _hTelnetThread = null;
            }
        }
        /// <summary>
        /// Polls every 100 ms on the background thread. A state that sends a command also waits in
        /// Read, which lasts at least TimeOutMs, so such a step takes over a second. strTmp and
        /// nIndex live across passes, so a state can count passes or reuse the previous reply.
        /// </summary>
        private void TelnetThreadProc()
        {
            string strTmp = null;
            string strTmp1 = null;
            int nIndex = 0;
            int i;
            while (true)
            { 
                Thread.Sleep(100);
                switch(ucTelnetState)
                {
                    // Entry state: if apcli0 is not listed, the loop brings it up and reloads
                    // settings through 3, 4 and 5, then waits in 64; if it is listed, the loop
                    // goes straight to 16 and idles.
                    case 2:
                        bWebApCli = true;
                        WriteLine("ifconfig apcli0");
                        strTmp = Read();
                        if (!strTmp.Contains("apcli0")) //without Apcli0 
                        {                            
                            ucTelnetState = 3;
                        }
                        else 
                        {
                            ucTelnetState = 16;
                        }
                        break;
                    case 3:
                        WriteLine("ifconfig apcli0 up");
                        strTmp = Read();
                        ucTelnetState = 4;
                        break;
                    case 4:
                        WriteLine("ralink_init renew 2860 /etc_ro/Wireless/RT2860AP/RT2860_default_vlan");
                        strTmp = Read();
                        ucTelnetState = 5;
                        break;
                    case 5:
                        WriteLine("ralink_init renew 2860 /etc/Wireless/RT2860/RT2860.dat");
                        strTmp = Read();
                        // nIndex restarts so that state 64 counts its passes from zero.
                        nIndex = 0;
                        ucTelnetState = 64;
                        break;
                    // Entered only when ucTelnetState is set to 7 from outside; it runs one reload
                    // and moves to 8, which idles.
                    case 7:
                        WriteLine("ralink_init renew 2860 /etc_ro/Wireless/RT2860AP/RT2860_default_novlan");
                        strTmp = Read();
                        ucTelnetState = 8;
                        break;
                    // Tests the reply still held in strTmp from an earlier step; without the
                    // built-in commands banner it logs and goes to 16.
                    case 33:
                        if (!strTmp.Contains("built-in commands")) //without login 
                        {
                            System.Diagnostics.Debugger.Log(0, null, "APCli Connection failed \n");
                            ucTelnetState = 16;
                        }
                        else ucTelnetState = 34;
                        break;
                    case 34:
                        WriteLine("ifconfig apcli0"); 
                        strTmp = Read();
                        if (strTmp.Contains("apcli0"))
                        {
                            i = strTmp.IndexOf("apcli0");
                            // Only a 60-character window starting 40 characters past the interface
                            // name is searched for the address; a shorter reply is padded to it.
                            strTmp1 = strTmp.PadRight(i + 100).Substring(i + 40, 60);
                            // Example: apcli0 at index 10 pads the reply to 110 characters and
                            // searches characters 50 to 109.
                            if (strTmp1.Contains("inet addr:")) bNetAPCliSetted = true;
                            ucTelnetState = 48;
                        }
                        else ucTelnetState = 3;
                        break;
                    // Checks on every 16th pass. As soon as apcli0 is listed it moves to 65, with
                    // or without an address; bNetAPCliSetted records which. If apcli0 never
                    // appears, it gives up to 16 on pass 111.
                    case 64:
                        nIndex++;
                        if (nIndex % 16 ==0)
                        {
                            WriteLine("ifconfig apcli0");
                            strTmp = Read();
                            if (strTmp.Contains("apcli0"))
                            {
                                i = strTmp.IndexOf("apcli0");
                                strTmp1 = strTmp.PadRight(i + 100).Substring(i + 40, 60);
                                if (strTmp1.Contains("inet addr:")) bNetAPCliSetted = true;
                                nIndex = 0;
                                bWebApCli = false;
                                ucTelnetState = 65;
                            }
                        }
                        if (nIndex > 110)  ucTelnetState = 16;
                        
                        break;
                    // Same polling as 64, but it leaves only when apcli0 has an address, or gives
                    // up on pass 811.
                    case 66:
                        nIndex++;
                        if (nIndex % 16 == 0)
                        {
                            WriteLine("ifconfig apcli0");
                            strTmp = Read();
                            if (strTmp.Contains("apcli0"))
                            {
                                i = strTmp.IndexOf("apcli0");
                                strTmp1 = strTmp.PadRight(i + 100).Substring(i + 40, 60);
                                if (strTmp1.Contains("inet addr:")) ucTelnetState = 16;
                            }
                           
                        }
                        if (nIndex > 810) ucTelnetState = 16;
                        
                        break;
                    case 6: //WebHandle ready
                            break;
                    // State 64 parks here after apcli0 appears; the loop idles until ucTelnetState
                    // is changed.
                    case 65:
                        break;
                    default:
                        break;
                }
                 
            }
        }

        /// <summary>
        /// Login to Telnet
        /// </summary>
        private void Login(string Username, string Password, int LoginTimeOutMs)
        {
            // The new timeout stays in effect for every later Read, not only for the login.
            TimeOutMs = LoginTimeOutMs;

            // strRsp is the static field the timer path also reads; this login replaces it and
            // then appends each later reply.
            strRsp = Read();
            // A prompt is recognised only by a trailing colon; a missing prompt is logged and the
            // login goes on anyway.
            if (!strRsp.TrimEnd().EndsWith(":"))
                System.Diagnostics.Debugger.Log(0, null, "Failed to connect : no login Acc prompt \n");
            WriteLine(Username);
            strRsp += Read();
            if (!strRsp.TrimEnd().EndsWith(":"))
                System.Diagnostics.Debugger.Log(0, null, "Failed to connect : no login pwd prompt \n");
            WriteLine(Password);
            strRsp += Read();
            
        }

        /// <summary>
        /// DisConnect Telnet link
        /// </summary>
        public void DisConnect()
        {
            // Only the TcpClient link is closed here; the async socket is closed by
            // DisConnetTelnet.
            if (tcpSocket != null)
            {
                if (tcpSocket.Connected)
                    tcpSocket.Client.Disconnect(true);
            }
        }
        /// <summary>
        /// Send command line
        /// </summary>
        /// <param name="cmd">Command</param>
        public void WriteLine(string cmd)
        {
            Write(cmd + "\r\n");
        }
        /// <summary>
        /// Send command
        /// </summary>
        /// <param name="cmd">Command</param>
        public void Write(string cmd)
        {
            // The command is dropped without notice when the link is down.
            if (!tcpSocket.Connected)
                return;
            // Characters outside ASCII are sent as "?" by the ASCII encoding.
            byte[] buf = System.Text.Encoding.ASCII.GetBytes(cmd.Replace("\0xFF", "\0xFF\0xFF"));
            tcpSocket.GetStream().Write(buf, 0, buf.Length);
        }
        /// <summary>
        /// Read form socket
        /// </summary>
        private string Read()
        {
            // Returns an empty reply when disconnected. Otherwise it drains, sleeps TimeOutMs and
            // repeats while bytes remain. It returns only after a TimeOutMs gap with nothing new,
            // so at the default 1000 ms each call lasts at least one second.
            if (!tcpSocket.Connected) return "";
            StringBuilder sb = new StringBuilder();
            do
            {
                ParseTelnet(sb);
                Thread.Sleep(TimeOutMs);
            } while (tcpSocket.Available > 0);
            // ParseTelnet stores each byte as one char, which lets ConvertToGB2312 rebuild the raw
            // bytes.
            return ConvertToGB2312(sb.ToString());
        }

        public bool IsConnected
        {
            get
            {
                // False before Telnet1 connects and after a failed connect, since tcpSocket is
                // null then.
                return tcpSocket != null && tcpSocket.Connected;
            }
        }

        /// <summary>
        /// Reads only bytes already available and never blocks for more. Plain bytes are appended
        /// as chars 0 to 255, while IAC sequences are answered on the same stream and left out of
        /// sb.
        /// </summary>
        void ParseTelnet(StringBuilder sb)
        {

            while (tcpSocket.Available > 0)
            {
                int input = tcpSocket.GetStream().ReadByte();
                switch (input)
                {
                    case -1:
                        break;
                    case (int)Verbs.IAC:
                        // interpret as command
                        int inputverb = tcpSocket.GetStream().ReadByte();
                        // A command byte with no byte after it is dropped.
                        if (inputverb == -1) break;
                        switch (inputverb)
                        {
                            case (int)Verbs.IAC:
                                //literal IAC = 255 escaped, so append char 255 to string
                                sb.Append((char)inputverb);
                                break;
                            case (int)Verbs.DO:
                            case (int)Verbs.DONT:
                            case (int)Verbs.WILL:
                            case (int)Verbs.WONT:
                                // reply to all options with "WONT", unless it is SGA (suppress go ahead)
                                int inputoption = tcpSocket.GetStream().ReadByte();
                                if (inputoption == -1) break;
                                // Example: IAC DO 3 (SGA) gets IAC WILL 3, IAC DO 24 gets IAC WONT
                                // 24, and IAC WILL 1 gets IAC DONT 1.
                                tcpSocket.GetStream().WriteByte((byte)Verbs.IAC);
                                if (inputoption == (int)Options.SGA)
                                    tcpSocket.GetStream().WriteByte(inputverb == (int)Verbs.DO ? (byte)Verbs.WILL : (byte)Verbs.DO);
                                else
                                    tcpSocket.GetStream().WriteByte(inputverb == (int)Verbs.DO ? (byte)Verbs.WONT : (byte)Verbs.DONT);
                                tcpSocket.GetStream().WriteByte((byte)inputoption);
                                break;
                        }
                        break;
                    default:
                        sb.Append((char)input);
                        break;
                }
            }
        }

       
       
        /// <summary>
        /// Narrows each char to its low byte, which restores the raw bytes because ParseTelnet
        /// stored one byte per char, then decodes the array as GB2312. Example: bytes 0xC4 0xE3
        /// arrive as chars U+00C4 and U+00E3 and decode to one two-byte character.
        /// </summary>
        private string ConvertToGB2312(string str_origin)
        {
            char[] cQueryString = str_origin.ToCharArray();
            byte[] bTokenSeq = new byte[cQueryString.Length];
            for (int i = 0; i < cQueryString.Length; i++)
            {
                // 將string轉為byte array。   
                bTokenSeq[i] = (byte)cQueryString[i];
            }

            // 再透過Encodeing#.getString方法進行再轉換為GB2312   
            System.Text.Encoding gb = System.Text.Encoding.GetEncoding("GB2312");
            return gb.GetString(bTokenSeq);
        }
        
        //telnet connect, async with timeout and no freeze
        public void  Telnet1(string Hostname, int Port) //thread start
        {
            // Blocks the caller for up to 2.5 s while connecting. On success, creating the worker
            // thread is queued to the window's dispatcher with BeginInvoke, and the thread idles
            // until ucTelnetState is set to 2.
            tcpSocket = new TcpClient() ;

            tcpSocket.ReceiveTimeout = 4000; //spend more time to wait reply from CPE
            tcpSocket.SendTimeout = 2500;       //save little time

            IAsyncResult res = tcpSocket.BeginConnect(Hostname, Port, null, null);
            // WaitOne returns false when 2.5 s pass without the connect finishing.
            var success = res.AsyncWaitHandle.WaitOne(2500, true); //connecting... 2.5sec

            // On timeout or a refused connect tcpSocket is left null and the state is set to 16, so
            // no worker starts.
            if (!success || !tcpSocket.Connected)
            { 
                tcpSocket.Close();
                tcpSocket = null;
                ucTelnetState = 16;
            }
            else //connected
            {
                work = delegate
                {
                    //instanate thread for telnet
                    _hTelnetThread = new Thread(TelnetThreadProc);                                
                    // Its loop never ends, so it must not keep the process alive.
                    _hTelnetThread.IsBackground = true;
                    _hTelnetThread.Start(); 
                };
                    
                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, work);
            }
        }

        /// <summary>
        /// Starts true, so the timer does nothing until ConnectCallback clears it; a failed connect
        /// or a failed Send sets it again. It is static, so all instances share it.
        /// </summary>
        private static bool bTelnetExit = true;
        
        // ManualResetEvent instances signal completion.
        private static ManualResetEvent connectDone =
            new ManualResetEvent(false);
        /// <summary>
        /// Once set it stays set, since nothing resets it, so later waits on it return at once.
        /// </summary>
        private static ManualResetEvent sendDone =
            new ManualResetEvent(false);
        /// <summary>
        /// Set by ReceiveCallback when a read returns zero bytes.
        /// </summary>
        private static ManualResetEvent receiveDone =
            new ManualResetEvent(false);
        /// <summary>
        /// Replaced by each constructor call; DisConnetTelnet waits on it and then closes it.
        /// </summary>
        private static ManualResetEvent disconnectDone = null;

        // Received data string.
        private static String strRsp = null;
        
        /// <summary>
        /// Counts timer ticks. An idle tick at 10 or 12 resends ifconfig apcli0, and a handled
        /// apcli0 reply sets it to 18. Once above 20 it is set to 20 and incremented, so it stays
        /// at 21.
        /// </summary>
        private int nTimeCur = 0;

        /// <summary>
        /// Blocks the calling thread for up to about 1.8 s: up to 600 ms for ConnectCallback's
        /// signal, then up to 1200 ms more on the connect's own handle.
        /// </summary>
        public Telnet(IPAddress IPAddr, int port)
        {
            // A new event is needed because DisConnetTelnet closes the previous one.
            disconnectDone = new ManualResetEvent(false);
            IPEndPoint remoteEP = new IPEndPoint(IPAddr, port);
            sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            mutTelnet.WaitOne();
            IAsyncResult result = sock.BeginConnect(remoteEP, new AsyncCallback(ConnectCallback), sock);
            // A connect that finishes within 600 ms ends this wait early; otherwise the 1200 ms
            // wait below still covers it.
            connectDone.WaitOne(600);
            var success = result.AsyncWaitHandle.WaitOne(1200, true);

            // A refused connect completes too, but leaves the socket unconnected.
            if (success && sock.Connected)
            {
                // The ticks drive the login from here. ConnectCallback has already put a "Socket
                // connected to" line in strRsp, so the first tick after bTelnetExit is cleared
                // starts receiving.
                nTimeCur = 0;
                Clock400MS = new DispatcherTimer();
                Clock400MS.Interval = TimeSpan.FromMilliseconds(250);
                Clock400MS.Tick += new EventHandler(_400MsTimer_Tick);
                Clock400MS.Start();
                System.Diagnostics.Debugger.Log(0, null, "@@@@@@ 21 sock success! \n");

            }
            else
            {
                // On failure or refusal the socket is discarded and no timer is created.
                sock.Close();
                sock.Dispose();
                sock = null;
                bTelnetState = false; 
                System.Diagnostics.Debugger.Log(0, null, "@@@@@@ 21 fail sock close! \n");
            }
            mutTelnet.ReleaseMutex();
        }
        /// <summary>
        /// Runs on the dispatcher thread. With a pending reply it acts on the first marker found,
        /// in this order: the connected line starts receiving, "stk login" sends the account,
        /// "Password" sends the password, the shell banner asks for ifconfig apcli0, and a long
        /// apcli0 reply is checked for an address. With no reply, it resends the ifconfig on ticks
        /// 10 and 12.
        /// </summary>
        private void _400MsTimer_Tick(object sender, EventArgs e)
        {
            if (bTelnetExit) return;
            // The reply is read once; a newer one that arrives during this tick is kept for the
            // next.
            string strTickRsp = strRsp;
            if (strTickRsp != null && sock != null)
            {
                // Receive is started once; each ReceiveCallback starts the next read, so later
                // replies keep arriving in strRsp.
                if (strTickRsp.Contains("Socket connected to"))     Receive(sock);
                else if (strTickRsp.Contains("stk login")) //stk login:
                {
                    mutTelnet.WaitOne();
                        // A null account is replaced by a built-in default and written back to
                        // jGlobalVariable.gv.
                        if (jGlobalVariable.gv.strWebAcc == null) jGlobalVariable.gv.strWebAcc = "admin";
                    Send(sock, jGlobalVariable.gv.strWebAcc + "\r\n");
                    // Blocks the dispatcher thread until SendCallback or a failed Send sets
                    // sendDone.
                    sendDone.WaitOne();
                    mutTelnet.ReleaseMutex();
                }
                else if (strTickRsp.Contains("Password")) // Password:
                {
                    mutTelnet.WaitOne();
                        if (jGlobalVariable.gv.strWebPwd == null) jGlobalVariable.gv.strWebPwd = "admin";
                    Send(sock, jGlobalVariable.gv.strWebPwd + "\r\n");
                    sendDone.WaitOne();
                    mutTelnet.ReleaseMutex();
                }
                else if (strTickRsp.Contains("built-in commands"))
                {
                    Send(sock, "ifconfig apcli0\r\n");                     
                    sendDone.WaitOne();
                }
                else if (strTickRsp.Contains("apcli0") && strTickRsp.Length>120) //Apcli0
                {
                    mutTelnet.WaitOne();
                        // The Length > 120 test keeps Substring(36, 80) in range, since that needs
                        // at least 116 characters. Only characters 36 to 115 are searched, counted
                        // from the start of the reply rather than from apcli0.
                        if (strTickRsp.Substring(36, 80).Contains("inet addr:"))      bRouterSetted = true;
                    // Moving to 18 puts the counter past the resend ticks 10 and 12.
                    nTimeCur = 18;              
                    bApCli0Check = true;                                
                    mutTelnet.ReleaseMutex();
                }
                Interlocked.CompareExchange(ref strRsp, null, strTickRsp);
            }
            else if (nTimeCur == 10 && sock != null)
            {
                Send(sock, "ifconfig apcli0\r\n");
                sendDone.WaitOne();
            }
            else if (nTimeCur == 12 && sock != null)
            {
                Send(sock, "ifconfig apcli0\r\n");
                sendDone.WaitOne();
            }           
            else if (nTimeCur > 20)
            {
               nTimeCur = 20;
            }
            nTimeCur++;
        }
        /// <summary>
        /// Runs on a thread-pool thread. Each chunk is decoded as UTF-8 and written to strRsp on
        /// its own, replacing any reply the timer has not handled yet, and is also added as ASCII
        /// to state.sb. A zero-byte read means the peer closed; the collected text then becomes
        /// strRsp if it holds more than one character.
        /// </summary>
        private static void ReceiveCallback(IAsyncResult ar)
        {  
            try
            {                          
                TcpStateObject state = (TcpStateObject)ar.AsyncState;
                Socket client = state.s;
                
                int bytesRead = client.EndReceive(ar);

                // There might be more data, so store the data received so far.
                if (bytesRead > 0)
                {
                    state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                    strRsp = System.Text.Encoding.UTF8.GetString(state.buffer, 0, bytesRead);

                    // Get the rest of the data, once this chunk is decoded.
                    client.BeginReceive(state.buffer, 0, TcpStateObject.BufferSize, 0,
                        new AsyncCallback(ReceiveCallback), state);
                }
                else
                {
                    // All the data has arrived; put it in response.
                    if (state.sb.Length > 1)
                    {
                        strRsp = state.sb.ToString();
                    }
                    // Signal that all bytes have been received.
                    receiveDone.Set();
                }               
                   
            }
            catch (Exception e)
            {
                // An error ends the receive chain, because no new BeginReceive is issued after it.
                Console.WriteLine("ReceiveCallback: " + e.ToString());
            }
                        
        }
        /// <summary>
        /// Starts the receive chain with a fresh state object; called by the timer when it sees the
        /// connected line.
        /// </summary>
        private static void Receive(Socket client)
        {
            try
            {
                // Create the state object.
                TcpStateObject state = new TcpStateObject();
                state.s = client;

                // Begin receiving the data from the remote device.
                client.BeginReceive(state.buffer, 0, TcpStateObject.BufferSize, 0,
                    new AsyncCallback(ReceiveCallback), state);
            }
            catch (Exception E)
            {
                Console.WriteLine("Receive: " + E.ToString());
            }
        }
        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket client = (Socket)ar.AsyncState;
                // Complete sending the data to the remote device.
                int bytesSent = client.EndSend(ar);
                // Signal that all bytes have been sent.
                sendDone.Set();
            }
            catch (Exception e)
            {
                Console.WriteLine("SendCallback: " + e.ToString());
                // A failed send ends too, so its waiter is released.
                sendDone.Set();
            }
        }
        /// <summary>
        /// Uses ASCII encoding, and callers wait on sendDone afterwards. If the send cannot start,
        /// bTelnetExit is set, which halts the timer logic, and sendDone is set for the waiter.
        /// </summary>
        private static void Send(Socket client, String data)
        {
            // Convert the string data to byte data using ASCII encoding.
            byte[] byteData = Encoding.ASCII.GetBytes(data);

            // Begin sending the data to the remote device.
            try
            {
                client.BeginSend(byteData, 0, byteData.Length, 0,
                   new AsyncCallback(SendCallback), client);
            }
            catch (Exception e)
            {
                Console.WriteLine("Send: " + e.ToString());
                bTelnetExit = true;
                sendDone.Set();
            }

        }
        /// <summary>
        /// Runs when the connect finishes, which can be after the constructor has stopped waiting.
        /// On success it signals, puts a connected line in strRsp so the timer starts receiving,
        /// and clears bTelnetExit. A failed connect throws from EndConnect and leaves bTelnetExit
        /// set.
        /// </summary>
        private static void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket client = (Socket)ar.AsyncState;

                // Complete the connection.
                client.EndConnect(ar);

                // Signal that the connection has been made.
                connectDone.Set();
                strRsp = string.Format("Socket connected to {0}\n", client.RemoteEndPoint.ToString());

                bTelnetExit = false;
            }
            catch (Exception e)
            {
                Console.WriteLine("ConnectCallback: " + e.ToString());
                bTelnetExit = true;
            }
        }
        private static void DisconnectCallback(IAsyncResult ar)
        {
            Socket client = (Socket)ar.AsyncState;
            try
            {
                client.EndDisconnect(ar);
            }
            catch (Exception e)
            {
                // A link the device already closed still ends the wait below.
                Console.WriteLine("DisconnectCallback: " + e.ToString());
            }
            disconnectDone.Set();
        }
        /// <summary>
        /// Stops the timer first, so no tick sends on a closing socket. The disconnect and its wait
        /// run only while bTelnetExit is false, that is after a successful connect with no failed
        /// Send; otherwise the socket is just closed. Afterwards sock is null, so a second call
        /// only stops the timer and logs.
        /// </summary>
        public void DisConnetTelnet()
        {
            if (Clock400MS != null) Clock400MS.Stop();
            if (sock != null)
            {
                if (!bTelnetExit)
                {
                    sock.BeginDisconnect(true, new AsyncCallback(DisconnectCallback), sock);
                    disconnectDone.WaitOne();
                    // The next constructor call creates a new event in place of this closed one.
                    disconnectDone.Close();
                }
                sock.Close();
                sock.Dispose();
                sock = null;
            }
            System.Diagnostics.Debugger.Log(0, null, "@@@@@@ 21 disconnect! \n");
        }
    }
}
