/*
 * Runs the installer against a temporary AppData folder holding three Latin-1 XML files. It then
 * checks that each file was rewritten as UTF-8 and that the 64-bit HKLM Run value starts EZ-SEE in
 * tray mode. The AppData variable and the Run value are reset before and after.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Text;
using Microsoft.Win32;
using Xunit;

namespace TELSANIX.Tests
{
    public class InstallerTests
    {
        [Fact]
        public void Install_RewritesIsoHeadersAndSetsRunValue()
        {
            string strAppData = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string strFolder = Path.Combine(strAppData, "EZ-SEE");
            Directory.CreateDirectory(strFolder);
            string[] strFiles = { "cams.xml", "config.xml", "alert5.xml" };
            // The é is one byte in ISO-8859-1, so the later UTF-8 read matches only if Install
            // re-encoded the text, not just the header.
            foreach (string strFile in strFiles)
                File.WriteAllText(Path.Combine(strFolder, strFile), "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>\n<Root>\n<a>Caméra " + strFile + "</a>\n</Root>\n", Encoding.GetEncoding("ISO-8859-1"));

            string strOldAppData = Environment.GetEnvironmentVariable("AppData");
            Environment.SetEnvironmentVariable("AppData", strAppData);
            // Windows always has this key; Mono's fresh registry lacks it, so it is made as the host would have it.
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer").Close();
            // Install keeps an existing Run value, so one left over would make the Run assertion
            // below check nothing.
            DeleteRunValue();
            try
            {
                PassData.Installer objInstaller = new PassData.Installer();
                objInstaller.Context = new InstallContext();
                // Two trailing separators, as a setup passes them; Install drops one, giving
                // /opt/EZ-SEE/ and so /opt/EZ-SEE/EZ-SEE.exe in the Run value.
                objInstaller.Context.Parameters["targetdir"] = "/opt/EZ-SEE//";
                objInstaller.Install(new Hashtable());

                foreach (string strFile in strFiles)
                {
                    // The trailing newline adds no empty line, so each file gives exactly four.
                    string[] strLines = File.ReadAllLines(Path.Combine(strFolder, strFile));
                    Assert.Equal(new[] { "<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "<Root>", "<a>Caméra " + strFile + "</a>", "</Root>" }, strLines);
                }
                using (RegistryKey run = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                    Assert.Equal("\"/opt/EZ-SEE/EZ-SEE.exe\" -s", run.GetValue("EZ-SEE"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("AppData", strOldAppData);
                Directory.Delete(strAppData, true);
                // Install keeps a Run value that is there, so none is left for the next run.
                DeleteRunValue();
            }
        }

        private static void DeleteRunValue()
        {
            using (RegistryKey run = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                run.DeleteValue("EZ-SEE", false);
        }
    }
}
