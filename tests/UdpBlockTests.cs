/*
 * Checks that a udpBlock, once its own thread has filled every slot of cliSocket, holds UDP ports
 * against other binds and gives them back on ReleaseUdpBlock. It also checks that a block released
 * right after it is built does not throw.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace TELSANIX.Tests
{
    public class UdpBlockTests
    {
        /// <summary>
        /// Binds a UDP port that no other socket may share.
        /// </summary>
        private static Socket Take(int nPort)
        {
            Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // With exclusive use set, a second bind of a port already held fails with
            // SocketException, so Take doubles as a probe for ports still held.
            sock.ExclusiveAddressUse = true;
            sock.Bind(new IPEndPoint(IPAddress.Any, nPort));
            return sock;
        }

        [Fact]
        public void Block_HoldsFreePortsSkipsTakenOneAndReleases()
        {
            using (Socket taken = Take(35071))
            {
                udpBlock objBlock = new udpBlock();
                // The sockets are made off the test thread, so it waits up to five seconds for the
                // last slot to be non-null before probing port 35070.
                Assert.True(SpinWait.SpinUntil(() => objBlock.cliSocket[objBlock.cliSocket.Length - 1] != null, 5000));
                Assert.Throws<SocketException>(() => Take(35070));

                objBlock.ReleaseUdpBlock();
                Take(35070).Close();
            }

            // Released before its thread has made the sockets.
            new udpBlock().ReleaseUdpBlock();
        }
    }
}
