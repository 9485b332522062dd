/*
 * Runs the connect sequence against a fake wlan.exe: a shell script placed first on PATH that
 * appends each call's arguments, joined by spaces, as one line of a log. The log is then compared
 * with the expected commands in order.
 */
using System;
using System.Diagnostics;
using System.IO;
using jGlobalVariable;
using Xunit;

namespace TELSANIX.Tests
{
    public class WifiCommandTests
    {
        /// <summary>
        /// WifiList's connect sequence: disconnect, deploy the camera's profile, connect to it.
        /// wlan.exe is a script on PATH that writes down its arguments.
        /// </summary>
        [Fact]
        public void ConnectSequence_DisconnectsDeploysAndConnects()
        {
            string strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            string strLog = Path.Combine(strDir, "log");
            string strTool = Path.Combine(strDir, "wlan.exe");
            // The script must be executable for Process to start it, hence the chmod that follows.
            File.WriteAllText(strTool, "#!/bin/sh\necho \"$@\" >> \"" + strLog + "\"\n");
            Process.Start("chmod", "+x " + strTool).WaitForExit();
            string strOldPath = Environment.GetEnvironmentVariable("PATH");
            // The colon separator and the shell script make this test Unix-only; PATH is put back
            // before the directory is deleted.
            Environment.SetEnvironmentVariable("PATH", strDir + ":" + strOldPath);
            try
            {
                UserDefineFuc.wlanDisconn("G1");
                UserDefineFuc.wlanDeployPhase("G1", "EZ-SEE_12345678", "/tmp");
                UserDefineFuc.wlanConn("G1", "EZ-SEE_12345678");
                // The profile path is built with a backslash even when the folder given is a Unix
                // path.
                Assert.Equal(new[] { "dc G1", "sp G1 /tmp\\EZ-SEE_12345678.xml", "conn G1 EZ-SEE_12345678 i EZ-SEE_12345678" }, File.ReadAllLines(strLog));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", strOldPath);
                Directory.Delete(strDir, true);
            }
        }
    }
}
