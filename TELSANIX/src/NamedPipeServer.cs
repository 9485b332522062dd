/*
 * Runs a named-pipe server on background threads. Start hands the pipe name to ListenForClients,
 * which loops: it creates a pipe instance, waits for a client, wraps the handle in a FileStream
 * and stores it as currentClient. In mode 0, each connection gets its own Read thread, which trims
 * each chunk at its first zero byte, decodes it as ASCII and matches keywords to update
 * jGlobalVariable.gv, _strApCliSsid or the window label through its Dispatcher. The listen thread,
 * the reader threads and the SendMessage and StopServer callers share currentClient, clientHandle
 * and nCreatCur.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using System.Windows;
using Microsoft.Win32.SafeHandles;

namespace TELSANIX
{
    /// <summary>
    /// Accepts clients on one named pipe in an endless loop. Only the newest client is kept in
    /// currentClient. In mode 0 a reader thread parses its text messages into jGlobalVariable.gv and the
    /// main window's status label.
    /// </summary>
    public class NamedPipeServer
    {
        public string[] WinXPWifiCHNum = null;
        public string[] WinXPWifiSSID = null;

        /// <summary>
        /// Duplex lets both ends read and write the same pipe instance.
        /// </summary>
        public const uint PIPE_ACCESS_DUPLEX = 0x00000003;
        /// <summary>
        /// Matches the isAsync argument that is later passed to the FileStream constructor.
        /// </summary>
        public const uint FILE_FLAG_OVERLAPPED = 0x40000000;
        /// <summary>
        /// Used as the pipe's in and out buffer sizes, the FileStream buffer and the size of each
        /// read.
        /// </summary>
        public const int BUFFER_SIZE = 1024;
        /// <summary>
        /// ConnectNamedPipe's error when a client connected before the call: the pipe is ready.
        /// </summary>
        public const int ERROR_PIPE_CONNECTED = 535;
        /// <summary>
        /// With 0 a reader thread starts for each client. With any other value no reader starts,
        /// and a new connection closes the previous client's stream.
        /// </summary>
        private int ClientType = 0;
        /// <summary>
        /// Used only by Read, and only through the window's Dispatcher.
        /// </summary>
        private MainWindow _MainDlg = null;

        /// <summary>
        /// Only stores its arguments; no pipe exists until Start is called.
        /// </summary>
        public NamedPipeServer(int Mode,MainWindow MainDlg)
        {
            ClientType = Mode;
            _MainDlg = MainDlg;
        }

        /// <summary>
        /// On failure this returns an invalid handle; SetLastError lets Marshal.GetLastWin32Error
        /// report the cause.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern SafeFileHandle CreateNamedPipe(
            string pipeName,
            uint dwOpenMode,
            uint dwPipeMode,
            uint nMaxInstances,
            uint nOutBufferSize,
            uint nInBufferSize,
            uint nDefaultTimeOut,
            IntPtr lpSecurityAttributes);

        /// <summary>
        /// Returns nonzero on success and zero on failure; the cause is read with
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int ConnectNamedPipe(
            SafeFileHandle hNamedPipe,
           IntPtr lpOverlapped);

        /// <summary>
        /// Closes the server side's link to the client, so the client's reads and writes on this
        /// instance fail.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int DisconnectNamedPipe(
            SafeFileHandle hNamedPipe
            );

        /// <summary>
        /// Written by the listen thread and cleared by a reader thread through
        /// Interlocked.CompareExchange.
        /// </summary>
        public Client currentClient = null;

        /// <summary>
        /// Each new client overwrites this, so only the newest reader thread stays referenced.
        /// </summary>
        private Thread _ReadThread = null;
        private Thread _ListenThread = null;

        /// <summary>
        /// The most recently created pipe instance; StopServer disconnects only this one.
        /// </summary>
        private SafeFileHandle clientHandle = null;
        /// <summary>
        /// Set by NtilGetApCliSsid messages and read by later NtilGetWifiInfo messages.
        /// </summary>
        public string _strApCliSsid = null;
        /// <summary>
        /// Counts failed CreateNamedPipe calls over the server's life. A success does not reset it;
        /// only StopServer does.
        /// </summary>
        private int nCreatCur = 0;

        /// <summary>
        /// Returns at once; all accepting happens on the new thread.
        /// </summary>
        public void Start(string strPipeName)
        {
            _ListenThread = new Thread(new ParameterizedThreadStart(ListenForClients));
            _ListenThread.Start(strPipeName);
        }

        private void ListenForClients(Object arg1)
        {
            string strPipeName = (String)arg1;

            for (; ; )
            {
                // Open mode 0 is byte type, byte read mode and blocking wait mode, so messages
                // have no boundaries: one Read can return part of a message or several of them.
                // 255 allows unlimited instances, and timeout 0 keeps the system default.
                clientHandle = CreateNamedPipe(
                    strPipeName,
                    PIPE_ACCESS_DUPLEX | FILE_FLAG_OVERLAPPED,
                    0,
                    255,
                    BUFFER_SIZE,
                    BUFFER_SIZE,
                    0,
                    IntPtr.Zero);

                if (clientHandle.IsInvalid)
                {
                    // The failure count runs 1..6, and on the sixth failure it exceeds 5 and the
                    // listen thread ends. The call is retried at once, with no delay.
                    nCreatCur++;
                    if (nCreatCur > 5) return;

                    continue;
                }

                // Waits here until a client opens this pipe instance.
                int success = ConnectNamedPipe(clientHandle, IntPtr.Zero);

                // A zero result ends the listen loop for good, so no further clients are accepted,
                // unless it only says that the client connected before the call.
                if (success == 0 && Marshal.GetLastWin32Error() != ERROR_PIPE_CONNECTED)
                {
                    return;
                }

                // A new client replaces the previous one in currentClient. SendMessage callers work
                // through this field; each reader keeps its own client. In other modes the previous
                // client, which no reader closes, is closed here.
                if (ClientType != 0 && currentClient != null)
                    currentClient.stream.Close();
                // Each connection gets its own Client, and its FileStream takes over the handle
                // just created.
                currentClient = new Client();

                currentClient.handle = clientHandle;
                currentClient.stream = new FileStream(currentClient.handle, FileAccess.ReadWrite, BUFFER_SIZE, true);

                if (ClientType == 0)
                {
                    // The thread receives this Client object, not the field, so it keeps reading
                    // the same connection after currentClient changes.
                    _ReadThread = new Thread(new ParameterizedThreadStart(Read));
                    _ReadThread.Start(currentClient);
                }

            }
        }

        private void Read(Object arg1)
        {
            // Fixed for this thread's life; the cleanup below closes exactly this client.
            Client client = (Client)arg1;
            byte[] buffer = null;
            ASCIIEncoding encoder = new ASCIIEncoding();

            while (true)
            {
                int bytesRead = 0;

                try
                {
                    // A fresh array starts all zero, so the bytes past bytesRead stay zero for the
                    // size scan below.
                    buffer = new byte[BUFFER_SIZE];
                    // Blocks until data arrives or the pipe ends. Any exception, such as a broken
                    // pipe or a closed stream, ends the loop.
                    bytesRead = client.stream.Read(buffer, 0, BUFFER_SIZE);
                }
                catch
                {
                    break;
                }

                // Zero bytes means the client closed its end.
                if (bytesRead == 0)
                {
                    break;
                }
                // Counts the bytes before the first zero byte. "x8" renders a byte as eight hex
                // digits, so only 0 equals "00000000". Example: 'O','K',0 gives size 2. Data after
                // an embedded zero is dropped, and a chunk with no zero gives 1024.
                int size = 0;
                for (int nidx = 0; nidx < BUFFER_SIZE; nidx++)
                {
                    if (buffer[nidx].ToString("x8") != "00000000")
                        {
                            size++;
                        }
                    else
                    {
                        break;
                    }
                    
                }
                // Size is zero when the chunk starts with a zero byte, and then nothing is parsed.
                if(size > 0)
                {
                    byte[] tempbytes1 = new byte[size];
                    Buffer.BlockCopy(buffer, 0, tempbytes1, 0, size);
                    // ASCII decoding turns bytes above 0x7F into '?'.
                    String tempstr = encoder.GetString(tempbytes1, 0, size);
                    // The 10-character keyword plus one separator is cut off. Example:
                    // "NtilLogMsg:hi\n" appends "<date>-<time> hi\n\n" to strNtilMsgCallBack.
                    if (tempstr.Contains("NtilLogMsg") && tempstr.Length >= 11)
                    {
                        jGlobalVariable.gv.strNtilMsgCallBack +=
                                             DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToString("HH:mm:ss") + " " +
                                             tempstr.Substring(11, tempstr.Length - 11) + "\n";

                    }
                    if (tempstr.Contains("LiveUnAuthorized"))
                    {
                        // BeginInvoke posts the label change to the UI thread without blocking
                        // this reader.
                        _MainDlg.Dispatcher.BeginInvoke((Action)(() =>
                        {
                            _MainDlg.dvrLab.Content = "Viewer UnAuthorized!";
                        }));
                       
                    }

                    // If a chunk holds both keywords, "Camera busy!" is shown.
                    if (tempstr.Contains("LiveCameraBusy") || tempstr.Contains("LiveCameraNoAnswer"))
                    {
                        if (tempstr.Contains("LiveCameraBusy"))
                        {
                            _MainDlg.Dispatcher.BeginInvoke((Action)(() =>
                            {
                                _MainDlg.dvrLab.Content = "Camera busy!";
                            }));
                            
                        }
                        else
                        {
                            _MainDlg.Dispatcher.BeginInvoke((Action)(() =>
                            {
                                _MainDlg.dvrLab.Content = "Camera offline!";
                            }));                                                       
                        }
                    }

                    if (tempstr.Contains("LiveTerminated"))
                    {
                    }

                    // Example: "LiveDLRate:3.5" stores "3.5Mbps\n", replacing any earlier value.
                    if (tempstr.Contains("LiveDLRate") && tempstr.Length >= 11)
                        jGlobalVariable.gv.strNtilDLCallBack = tempstr.Substring(11, tempstr.Length - 11) + "Mbps\n";

                    if (tempstr.Contains("TalitorCMD_GetINTRUDER:") || tempstr.Contains("ErrMsg:"))
                    {
                    }

                    #region GetWeb AcconutPwd
                    // IndexOf == 0 requires the keyword at the very start, ignoring case; a fixed
                    // 41-character header is then skipped.
                    if (tempstr.IndexOf("NtilGetWebAccPwd", StringComparison.OrdinalIgnoreCase) == 0 && tempstr.Length >= 41)
                    {
                        string[] delimiterChars = { ",", "\n" };
                        // Example: a tail "user,pass\n" splits into ["user","pass"]. Any other
                        // number of fields leaves the stored account unchanged.
                        string[] tempParam = tempstr.Substring(41).Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

                        if (tempParam.Length == 2)
                        {
                            jGlobalVariable.gv.strWebAcc = tempParam[0];
                            jGlobalVariable.gv.strWebPwd = tempParam[1];
                        }
                    }
                    #endregion
                    #region Get All Param
                    // Fields are read from fixed positions, and only when the text has no "error"
                    // and at least 88 characters.
                    if (tempstr.IndexOf("NtilGetAllParam", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        if (tempstr.Contains("error") == false)
                        {
                            if (tempstr.Length >= 88)
                            {
                                // Two decimal digits at position 42, lowered by 2 below. Example:
                                // "05" stores 3.
                                jGlobalVariable.gv.nRemoResolutionIdx = Convert.ToByte(tempstr.Substring(42, 2));
                                jGlobalVariable.gv.nRemoResolutionIdx = (byte)(jGlobalVariable.gv.nRemoResolutionIdx - 2);

                                // Convert.ToByte without a base parses decimal; non-digits throw
                                // FormatException, and nothing in Read catches it.
                                jGlobalVariable.gv.nRemoQualityIdx = Convert.ToByte(tempstr.Substring(44, 2));
                                jGlobalVariable.gv.nRemoPIRPostIdx = Convert.ToByte(tempstr.Substring(46, 2));


                                // Base 16 here and below. Example: "1F" gives 31. Positions 48-49
                                // are skipped.
                                jGlobalVariable.gv.ucParamCollection = Convert.ToByte(tempstr.Substring(50, 2), 16);
                                int i1 = 0, i2 = 0, i3 = 0, i4 = 0, i5 = 0, i6 = 0, i7 = 0, i8 = 0;
                                // Four hex pairs at 66-73 are parsed into locals.
                                i1 = int.Parse(tempstr.Substring(66, 2), System.Globalization.NumberStyles.HexNumber);
                                i2 = int.Parse(tempstr.Substring(68, 2), System.Globalization.NumberStyles.HexNumber);
                                i3 = int.Parse(tempstr.Substring(70, 2), System.Globalization.NumberStyles.HexNumber);
                                i4 = int.Parse(tempstr.Substring(72, 2), System.Globalization.NumberStyles.HexNumber);
                                // Minute and second values from 60 to 254 become 0, and 255 passes
                                // through. Example: "3C" (60) gives 0, "FF" stays 255, "2A" stays
                                // 42.
                                jGlobalVariable.gv.ucMinuteTimeLeft = Convert.ToByte(tempstr.Substring(74, 2), 16);
                                if ((jGlobalVariable.gv.ucMinuteTimeLeft > 59) && (jGlobalVariable.gv.ucMinuteTimeLeft != 255)) jGlobalVariable.gv.ucMinuteTimeLeft = 0;
                                jGlobalVariable.gv.ucSecondTimeLeft = Convert.ToByte(tempstr.Substring(76, 2), 16);
                                if ((jGlobalVariable.gv.ucSecondTimeLeft > 59) && (jGlobalVariable.gv.ucSecondTimeLeft != 255)) jGlobalVariable.gv.ucSecondTimeLeft = 0;
                                jGlobalVariable.gv.ucBattery = Convert.ToByte(tempstr.Substring(78, 2), 16);

                                if (tempstr.Length > 82)
                                {
                                    // Four more hex pairs at 80-87 are parsed into locals.
                                    i5 = int.Parse(tempstr.Substring(80, 2), System.Globalization.NumberStyles.HexNumber);
                                    i6 = int.Parse(tempstr.Substring(82, 2), System.Globalization.NumberStyles.HexNumber);
                                    i7 = int.Parse(tempstr.Substring(84, 2), System.Globalization.NumberStyles.HexNumber);
                                    i8 = int.Parse(tempstr.Substring(86, 2), System.Globalization.NumberStyles.HexNumber);
                                }
                            }
                        }
                    }
                    #endregion
                    #region Get Con Sche
                    // Needs exactly 129 characters: a 45-character header plus 84 hex digits,
                    // which form 21 groups of four.
                    if (tempstr.IndexOf("NtilGetConSche", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        char[] arVal = null;
                        char[] arVal1 = null;
                        string sVal = null;
                        string sVal1 = null;
                        
                        if(tempstr.Length == 129)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(tempstr.Substring(45, 84), "^[A-Fa-f0-9]{84}$"))
                            {
                                for (int i = 0; i < 21; i++)
                                {
                                    // Each group is split into two pairs, and the characters of
                                    // each pair are reversed. Example: "1A2B" gives "A1" and "B2".
                                    arVal = tempstr.Substring(45 + i * 4, 2).ToCharArray();
                                    arVal1 = tempstr.Substring(47 + i * 4, 2).ToCharArray();

                                    Array.Reverse(arVal);
                                    Array.Reverse(arVal1);

                                    sVal = new string(arVal);
                                    sVal1 = new string(arVal1);

                                    sVal = null;
                                    sVal1 = null;
                                }
                            }
                        }
                    }
                    #endregion
                    #region Get PIR Sche
                    // Same layout as NtilGetConSche with a 42-character header, so the total is 42
                    // + 84 = 126.
                    if (tempstr.IndexOf("NtilGetPIRSche", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        char[] arVal = null;
                        char[] arVal1 = null;
                        string sVal = null;
                        string sVal1 = null;

                        if (tempstr.Length == 126)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(tempstr.Substring(42, 84), "^[A-Fa-f0-9]{84}$"))
                            {
                                                        
                                for (int i = 0; i < 21; i++)
                                {
                                    arVal = tempstr.Substring(42 + i * 4, 2).ToCharArray();
                                    arVal1 = tempstr.Substring(44 + i * 4, 2).ToCharArray();

                                    Array.Reverse(arVal);
                                    Array.Reverse(arVal1);

                                    sVal = new string(arVal);
                                    sVal1 = new string(arVal1);

                                    sVal = null;
                                    sVal1 = null;
                                }
                            }                           
                        }
                    }
                    #endregion
                    #region Get Ap Cli Ssid
                    if (tempstr.IndexOf("NtilGetApCliSsid", StringComparison.OrdinalIgnoreCase) == 0 && tempstr.Length >= 41)
                    {
                        // Everything after the 41-character header, with newlines removed, is kept
                        // for NtilGetWifiInfo. "NoApLink" is compared as the no-link value.
                        _strApCliSsid = tempstr.Substring(41, (tempstr.Length - 41)).Replace("\n", string.Empty);
                        if (_strApCliSsid != "NoApLink")
                        {
                        }
                        else
                        {
                        }
                    }
                    #endregion
                    #region        Get myWifiInfo
                    if (tempstr.IndexOf("NtilGetWifiInfo", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // This break leaves the whole read loop, which then closes the client
                        // stream and clears currentClient.
                        if (_strApCliSsid == null)
                        {
                            break;
                        }

                        // bSlide becomes true at the first entry containing the stored SSID and
                        // stays true afterwards.
                        bool bSlide = false;
                        string sCh = null;

                        if (tempstr.Length >= 39)
                        {
                            string[] strValueWifiInfo = null;
                            string[] delimiterChars = { "  ", "\n" };

                            // Entries are split on double spaces or newlines.
                            strValueWifiInfo = tempstr.Substring(39).Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

                            foreach (string oneSSIDAndChInfo in strValueWifiInfo)
                            {
                                if ((oneSSIDAndChInfo.Contains(_strApCliSsid)) == true) bSlide = true;
                                // From the SSID entry on, each entry is copied to sCh until one
                                // containing "11" stops the scan. Example: ["x","MyNet","6","11g"]
                                // with SSID MyNet leaves sCh = "6".
                                if (bSlide == true)
                                {
                                    if (oneSSIDAndChInfo.Contains("11") == true)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        sCh = oneSSIDAndChInfo;
                                    }
                                }
                            }
                        }

                    }
                    #endregion
                    buffer.Initialize();
                }
            }
            // Runs when the client closes the pipe, a read throws, or the break above is hit.
            // currentClient is cleared only while it still holds this client.
            client.stream.Close();
            // The handle is closed after the stream that wraps it.
            client.handle.Close();
            // The swap is atomic: it clears the field only if it still holds this client, so a
            // newer client stored meanwhile by the listen thread survives.
            Interlocked.CompareExchange(ref currentClient, null, client);
        }

        /// <summary>
        /// Encodes with the system default code page, not ASCII as Read decodes. A null client
        /// returns without writing, and write errors on a closed pipe reach the caller.
        /// </summary>
        public void SendMessage(string message, Client client)
        {
            // The message is encoded before the null check.
            byte[] buffer = Encoding.Default.GetBytes(message);
            if (client == null) return;
            if (client.stream.CanWrite)
            {
                client.stream.Write(buffer, 0, buffer.Length);
                client.stream.Flush();
            }
        }

        public void StopServer()
        {
            // Resets the failure count, so a later Start gets five retries again.
            nCreatCur = 0;
            // Only the newest pipe instance is disconnected; earlier clients keep their own
            // handles.
            DisconnectNamedPipe(clientHandle);
            if (ClientType == 0)
            {
                if (_ReadThread != null)
                {
                    // Stops only the thread stored in _ReadThread, which is the newest reader.
                    _ReadThread.Abort();
                    _ReadThread = null;
                }
            }

            if (_ListenThread != null)
            {
                _ListenThread.Abort();
                _ListenThread = null;
            }

            // Client objects keep their own handle references after this field is cleared.
            clientHandle = null;            
        }


        /// <summary>
        /// Pairs a pipe handle with the FileStream that wraps it. Both are closed by Read's cleanup
        /// or, in other modes, when a newer client arrives.
        /// </summary>
        public class Client
        {
            public SafeFileHandle handle;
            public FileStream stream;
        }
    }
}
