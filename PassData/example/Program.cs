using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using Microsoft.Win32;

namespace PassData
{
    /// <summary>
    /// Does a setup's part for the custom action: PassDataExample.exe &lt;install folder&gt;
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Every Windows profile has this key; Install opens it to add "Shell Icons".
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer").Close();

            Installer objInstaller = new Installer();
            objInstaller.Context = new InstallContext();
            // A setup passes /targetdir=[TARGETDIR]\ : the folder with its trailing separator and
            // one more, which Install drops.
            objInstaller.Context.Parameters["targetdir"] = args[0] + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar;
            objInstaller.Install(new Hashtable());

            using (RegistryKey run = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                Console.WriteLine(run.GetValue("EZ-SEE"));
        }
    }
}
