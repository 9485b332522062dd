/*
 * Each test stands up a loopback TcpListener in place of the camera, points gv.strCameraIP at it
 * and builds a WebApCli, whose constructor sends the request. ReadRequest runs on a task started
 * before the constructor, captures the raw request text, and the assertions take it apart into
 * headers and form body. The camera address in gv is a shared static, so every test puts it back
 * in a finally block.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using jGlobalVariable;
using Xunit;

namespace TELSANIX.Tests
{
    /// <summary>
    /// WebApCli posts the router settings to the camera; here the camera is a listener on this machine.
    /// </summary>
    public class WebApCliTests
    {
        /// <summary>
        /// Reads the request until its headers and Content-Length characters of body (plus the closing CRLF) are in.
        /// </summary>
        private static string ReadRequest(TcpListener listener)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                client.ReceiveTimeout = 5000;
                NetworkStream stream = client.GetStream();
                StringBuilder sb = new StringBuilder();
                byte[] buffer = new byte[1024];
                while (true)
                {
                    int nRead = stream.Read(buffer, 0, buffer.Length);
                    // A read of zero means the client closed the connection, so whatever arrived
                    // so far is returned as is.
                    if (nRead == 0) return sb.ToString();
                    sb.Append(Encoding.ASCII.GetString(buffer, 0, nRead));
                    string strText = sb.ToString();
                    int nEnd = strText.IndexOf("\r\n\r\n");
                    int nStart = strText.IndexOf("Content-Length: ");
                    if (nEnd < 0 || nStart < 0) continue;
                    // The value starts 16 characters past the header name, which is the length of
                    // "Content-Length: ", and runs to the next CRLF; for "Content-Length: 42\r\n"
                    // this parses 42.
                    int nLength = int.Parse(strText.Substring(nStart + 16, strText.IndexOf("\r\n", nStart) - nStart - 16));
                    // Counts the characters after the blank line that ends the headers; with a
                    // length of 42 the loop stops once at least 44 have arrived, the body plus its
                    // closing CRLF.
                    if (strText.Length - nEnd - 4 >= nLength + 2) return strText;
                }
            }
        }

        [Theory]
        [InlineData("EZ-HOME-AP", "", "open", "none", "&apcli_mode=OPEN&apcli_enc=NONE&apcli_channel=6")]
        [InlineData("HomeNet", "12345678", "WPA2PSK", "AES", "&apcli_wpapsk=12345678&")]
        [InlineData("Tom&Jerry", "p+w%d=&12", "WPA2PSK", "AES", "&apcli_wpapsk=p%2Bw%25d%3D%2612&")]
        public void Post_CarriesLoginSsidKeyAndRightLength(string strSsid, string strPwd, string strAuth, string strCipher, string strKeyField)
        {
            gv.strCameraIP = "127.0.0.1";
            gv.strWebAcc = "admin";
            gv.strWebPwd = "pass1234";
            TcpListener listener = new TcpListener(IPAddress.Loopback, 80);
            listener.Start();
            try
            {
                // The listener task must be running before the constructor sends, or the
                // constructor's connection would wait with no reader.
                Task<string> tRequest = Task.Run(() => ReadRequest(listener));
                WebApCli objWebApCli = new WebApCli(strSsid, strPwd, strAuth, strCipher, 6);
                Assert.True(tRequest.Wait(10000));
                objWebApCli.DisConnetWebApCli();

                string strRequest = tRequest.Result;
                int nEnd = strRequest.IndexOf("\r\n\r\n");
                string strHeaders = strRequest.Substring(0, nEnd);
                // The trailing CRLF is cut so that strBody.Length can be compared directly with
                // the Content-Length header below.
                string strBody = strRequest.Substring(nEnd + 4).TrimEnd('\r', '\n');

                Assert.StartsWith("POST /goform/wirelessApcli HTTP/1.1\r\n", strHeaders);
                // A CRLF is appended because the last header has none once the blank line is cut
                // off, and every match here needs both ends.
                Assert.Contains("\r\nAuthorization: Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("admin:pass1234")) + "\r\n", strHeaders + "\r\n");
                Assert.Contains("\r\nContent-Length: " + strBody.Length + "\r\n", strHeaders + "\r\n");
                Assert.StartsWith("selectedSSID=" + WebUtility.UrlEncode(strSsid) + "&", strBody);
                Assert.Contains("&apcli_ssid=" + WebUtility.UrlEncode(strSsid) + "&", strBody);
                // The third data row shows the key form-encoded, so characters such as &, + and =
                // in it cannot split or change fields of the body.
                Assert.Contains(strKeyField, strBody);
            }
            finally
            {
                listener.Stop();
                gv.strCameraIP = "10.10.10.254";
            }
        }

        /// <summary>
        /// Without inlining, the WebApCli is only referenced from this method's own frame, so after
        /// it returns nothing keeps it alive and GC.Collect can finalize it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PostAndDrop()
        {
            new WebApCli("HomeNet", "12345678", "WPA2PSK", "AES", 6);
        }

        [Fact]
        public void NextPost_WorksAfterAnInstanceIsFinalized()
        {
            gv.strCameraIP = "127.0.0.1";
            TcpListener listener = new TcpListener(IPAddress.Loopback, 80);
            listener.Start();
            try
            {
                Task<string> tRequest = Task.Run(() => ReadRequest(listener));
                PostAndDrop();
                Assert.True(tRequest.Wait(10000));
                GC.Collect();
                GC.WaitForPendingFinalizers();

                tRequest = Task.Run(() => ReadRequest(listener));
                // The second post must still reach the listener after the first instance's
                // finalizer has run.
                new WebApCli("HomeNet", "12345678", "WPA2PSK", "AES", 6).DisConnetWebApCli();
                Assert.True(tRequest.Wait(10000));
            }
            finally
            {
                listener.Stop();
                gv.strCameraIP = "10.10.10.254";
            }
        }

        [Fact]
        public void RefusedConnection_ReturnsWithoutSending()
        {
            // Nothing listens on this machine's port 80 here.
            gv.strCameraIP = "127.0.0.1";
            try
            {
                // The test passes if the constructor and DisConnetWebApCli return without an
                // exception escaping when the connection is refused.
                new WebApCli("HomeNet", "12345678", "WPA2PSK", "AES", 6).DisConnetWebApCli();
            }
            finally
            {
                gv.strCameraIP = "10.10.10.254";
            }
        }
    }
}
