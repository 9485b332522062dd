using System;
using System.Threading;
using System.Net;
using System.Net.Sockets;

namespace TELSANIX
{
    /// <summary>
    /// Holds a block of consecutive local UDP ports open until ReleaseUdpBlock is called.
    /// </summary>
    public class udpBlock
    {
        /// <summary>
        /// Each instance keeps its own sockets.
        /// </summary>
        public Socket[] cliSocket;
        private Thread _hBlockThread = null;
        private int _nRandomValue = 0;
        private bool _bThreadFlag = true;
        public udpBlock()
        {
            Random _Rand = new Random();
            // Next's upper bound is exclusive, so between 16 and 127 sockets are opened.
            _nRandomValue = _Rand.Next(16, 128);
            cliSocket = new Socket[_nRandomValue];

            // A new Thread is a foreground thread by default, so the process stays alive until the
            // loop ends.
            _hBlockThread = new Thread(new ThreadStart(ReceiveFromThreadProc));
            _hBlockThread.Start();

        } //End of udpBlock()

        public void ReceiveFromThreadProc()
        {
            IPAddress bindIP = IPAddress.Parse("0.0.0.0");
            IPEndPoint[] locEp = null;
            EndPoint[] clientRemote = null;

            locEp = new IPEndPoint[_nRandomValue];
            clientRemote = new EndPoint[_nRandomValue];

            // A release stops the sockets still to be made.
            for (int i = 0; i < _nRandomValue && _bThreadFlag; ++i)
            {
                // Ports start at 35070 and run on all interfaces. With 40 sockets that is 35070 to
                // 35109. A port already taken by another program is skipped.
                locEp[i] = new IPEndPoint(bindIP, 35070 + i);
                cliSocket[i] = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                try
                {
                    cliSocket[i].Bind((EndPoint)locEp[i]);
                }
                catch (SocketException)
                {
                    cliSocket[i].Close();
                    continue;
                }
                cliSocket[i].Blocking = true;
                cliSocket[i].EnableBroadcast = false;

                clientRemote[i] = locEp[i];
            }

            while (_bThreadFlag)
            {
                Thread.Sleep(800);
            }

            locEp = null;
            clientRemote = null;

        }   //End of ReceiveFromThreadProc()

        /// <summary>
        /// The sockets made so far are closed first, and then the flag is cleared. The thread
        /// notices within 800 ms.
        /// </summary>
        public void ReleaseUdpBlock()
        {
            for (int i = 0; i < _nRandomValue; ++i)
                if (cliSocket[i] != null) cliSocket[i].Close();

            _bThreadFlag = false;
        }
        
    }   //End of class udpBlock
}   //End of namespace TELSANIX 
