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
        /// The array is static, so a second instance replaces the array of the first one.
        /// </summary>
        public static Socket[] cliSocket;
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

            for (int i = 0; i < _nRandomValue; ++i)
            {
                // Ports start at 35070 and run on all interfaces. With 40 sockets that is 35070 to
                // 35109. Bind throws if a port is already taken.
                locEp[i] = new IPEndPoint(bindIP, 35070 + i);
                cliSocket[i] = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                cliSocket[i].Bind((EndPoint)locEp[i]);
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
        /// The sockets are closed first, and then the flag is cleared. The thread notices within
        /// 800 ms.
        /// </summary>
        public void ReleaseUdpBlock()
        {
            for (int i = 0; i < _nRandomValue; ++i)
                cliSocket[i].Close();

            _bThreadFlag = false;
        }
        
    }   //End of class udpBlock
}   //End of namespace TELSANIX 
