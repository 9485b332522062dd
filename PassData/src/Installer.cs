/*
 * Runs as an installer custom action that registers a startup command, sets a per-user shell icon
 * value, and converts the application's XML settings files in the user's roaming AppData folder
 * from ISO-8859-1 to UTF-8. Install drives everything in a fixed order: registry writes, then
 * ending processes, then fixing folder ownership and permissions, then the file conversions, and
 * finally the base installer. Each Read method loads one file's lines into its matching list
 * field. The matching Write method runs only when Read returned true; it puts a UTF-8 declaration
 * in the first line and writes the lines back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace PassData
{
    /// <summary>
    /// RunInstaller(true) lets installer tools such as InstallUtil or a setup custom action find
    /// and create this class, then call Install with the Context parameters filled in.
    /// </summary>
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        /// <summary>
        /// These are line buffers for cams.xml, config.xml and alert5.xml. Each Read method appends
        /// to one list and its Write method writes that list out. Nothing clears them, so each file
        /// must be read at most once per instance.
        /// </summary>
        private List<String> Camlists = new List<String>();
        private List<String> Conflists = new List<String>();
        private List<String> Alertlists = new List<String>();

	    // Check  OS version above Windows XP 
        private bool IsWinXpHigher()
        {
            // Only NT-family versions above 5.1 pass. For example, 5.1 gives false, while 5.2 and
            // 6.0 give true, and any non-NT platform gives false.
            var version = Environment.OSVersion;
            if (version.Platform == PlatformID.Win32NT &&
                    (version.Version.Major > 5 ||
                    (version.Version.Major == 5 && version.Version.Minor > 1)))
                return true;

           return false;
        }
        /// <summary>
        /// Runs takeown on the folder with /r to recurse into subfolders and files and /d y to
        /// answer yes to its prompts, so the current account owns everything before permissions
        /// change.
        /// </summary>
        private void Win7TakeOwn(String strPath)
        {
            // Waits for takeown to finish, so icacls and the XML rewrites find the folder owned.
            using (Process p = new Process())
            {
                p.StartInfo.Verb = "runas";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = "takeown.exe";
                p.StartInfo.Arguments = " /f \"" + strPath + "\" /r /d y";
                p.StartInfo.UseShellExecute = false;
                p.Start();
                p.WaitForExit();
            }
        }
        /// <summary>
        /// Runs icacls with /inheritance:e on every file matching *.* in the folder, so those files
        /// take their permissions from the folder again. It waits for exit so the later file reads
        /// and writes see the new permissions.
        /// </summary>
        private void Win7EnableInheritance(String strPath)
        {
            using (Process p = new Process())
            {
                p.StartInfo.Verb = "runas";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = "ICACLS.exe";
                p.StartInfo.Arguments = "\"" + strPath + @"\*.*"" /inheritance:e";
                p.StartInfo.UseShellExecute = false;
                p.Start();
                p.WaitForExit();
            }
        }
        /// <summary>
        /// The StreamWriter(string) constructor truncates an existing cams.xml and writes UTF-8
        /// without a byte-order mark.
        /// </summary>
        private void WriteCamXML(String strXmlFolder)
        {

            string strFile = strXmlFolder + @"\cams.xml";
            StreamWriter objStreamWriter = new StreamWriter(strFile);
            try
            {
                // Index 0 exists because this runs only after ReadCamXML returned true, which
                // needs the file to contain the marker and so at least one line. Whatever the
                // first line held is replaced, so the declared encoding matches the bytes now
                // written.
                Camlists[0] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"; 
                foreach (string line in Camlists)
                {
                    objStreamWriter.WriteLine(line);
                }
            }
            finally
            {
                // Close the file.
                if (objStreamWriter != null) objStreamWriter.Dispose();
            }
        }
        /// <summary>
        /// Returns true only when cams.xml exists and its text contains "ISO-8859-1". Otherwise
        /// Camlists is untouched and no rewrite happens, so files in any other encoding are left
        /// alone.
        /// </summary>
        private bool ReadCamXML(String strXmlFolder)
        {
            bool isOk = false;

            string strFile = strXmlFolder + @"\cams.xml";
            if (File.Exists(strFile))
            {
                // Read the file content.
                string strContents = File.ReadAllText(strFile);

                // Parse file content if it uses ISO-8859-1 encoding.
                if (strContents.Contains("ISO-8859-1"))
                {
                    // Read the stream to a string
                    StreamReader objStreamReader = new StreamReader(strFile, Encoding.GetEncoding("ISO-8859-1"));
                    try
                    {
                        while (!objStreamReader.EndOfStream)
                        {
                            Camlists.Add(objStreamReader.ReadLine());
                        }
                    }
                    finally
                    {
                        // Close the file.
                        if (objStreamReader != null) objStreamReader.Dispose();
                    }
                    isOk = true;
                }
            }
            return isOk;
        }

        /// <summary>
        /// Same steps as WriteCamXML, for config.xml and Conflists. Index 0 is present only after
        /// ReadConfXML returned true.
        /// </summary>
        private void WriteConfXML(String strXmlFolder)
        {

            string strFile = strXmlFolder + @"\config.xml";
            StreamWriter objStreamWriter = new StreamWriter(strFile);
            try
            {
                Conflists[0] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                foreach (string line in Conflists)
                {
                    objStreamWriter.WriteLine(line);
                }
            }
            finally
            {
                // Close the file.
                if (objStreamWriter != null) objStreamWriter.Dispose();
            }
        }
        /// <summary>
        /// Same rule as ReadCamXML: lines are appended to Conflists, and true is returned, only
        /// when config.xml exists and mentions ISO-8859-1.
        /// </summary>
        private bool ReadConfXML(String strXmlFolder)
        {
            bool isOk = false;
            string strFile = strXmlFolder + @"\config.xml";
            if (File.Exists(strFile))
            {
                // Read the file content.
                string strContents = File.ReadAllText(strFile);

                // Parse file content if it uses ISO-8859-1 encoding.
                if (strContents.Contains("ISO-8859-1"))
                {
                    // Read the stream to a string
                    StreamReader objStreamReader = new StreamReader(strFile, Encoding.GetEncoding("ISO-8859-1"));
                    try
                    {
                        while (!objStreamReader.EndOfStream)
                        {
                            Conflists.Add(objStreamReader.ReadLine());
                        }
                    }
                    finally
                    {
                        // Close the file.
                        if (objStreamReader != null) objStreamReader.Dispose();
                    }
                    isOk = true;
                }
            }
            return isOk;
        }

        /// <summary>
        /// Rewrites alert5.xml in the given folder from Alertlists with the UTF-8 declaration
        /// first. Call it only after ReadAlertXML returned true.
        /// </summary>
        private void WriteAlertXML(String alertFolder)
        {

            string strFile = alertFolder + @"\alert5.xml";
            StreamWriter objStreamWriter = new StreamWriter(strFile);
            try
            {
                Alertlists[0] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                foreach (string line in Alertlists)
                {
                    objStreamWriter.WriteLine(line);
                }
            }
            finally
            {
                // Close the file.
                if (objStreamWriter != null) objStreamWriter.Dispose();
            }
        }
        /// <summary>
        /// Loads alert5.xml into Alertlists under the same existence and marker check as the other
        /// Read methods.
        /// </summary>
        private bool ReadAlertXML(String strXmlFolder)
        {
            bool isOk = false;
            string strFile = strXmlFolder + @"\alert5.xml";
            if (File.Exists(strFile))
            {
                // Read the file content.
                string strContents = File.ReadAllText(strFile);

                // Parse file content if it uses ISO-8859-1 encoding.
                if (strContents.Contains("ISO-8859-1"))
                {
                    // Read the stream to a string
                    StreamReader objStreamReader = new StreamReader(strFile, Encoding.GetEncoding("ISO-8859-1"));
                    try
                    {
                        while (!objStreamReader.EndOfStream)
                        {
                            Alertlists.Add(objStreamReader.ReadLine());
                        }
                    }
                    finally
                    {
                        // Close the file.
                        if (objStreamReader != null) objStreamReader.Dispose();
                    }
                    isOk = true;
                }
            }
            return isOk;
        }

        public override void Install(System.Collections.IDictionary savedState)
        {
            RegistryKey reg;
            // If the targetdir parameter is absent or empty, the Substring calls below throw
            // before any Run value is written.
            string strTargetDir = Context.Parameters["targetdir"];

	        // add windows launch item
            reg = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
            // OpenSubKey returns null when the Run key does not exist, so the key is created and
            // then opened again for writing.
            if (reg == null)
            {
                // The CreateSubKey result is closed at once. The key is reopened writable on the
                // next line.
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").Close();
                reg = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
            }
	        
	        if (reg != null)
	        {
                if (reg.GetValue("EZAlertUI") != null)
                    reg.DeleteValue("EZAlertUI");
                // Substring drops the last character of targetdir before appending the exe name,
                // and the path is quoted, so a folder with spaces can't be cut short. For example,
                // "C:\App\\" becomes "\"C:\App\EZ-SEE.exe\" -s".
                Debugger.Log(0, "Debug", "#@ " + strTargetDir.Substring(0, strTargetDir.Length - 1) + "EZ-SEE.exe -s" + "\n"); //Output
                // The command is written only when no EZ-SEE value exists, so an existing command
                // is kept even if it points at another folder.
                if (reg.GetValue("EZ-SEE") == null)
	                reg.SetValue("EZ-SEE", "\"" + strTargetDir.Substring(0, strTargetDir.Length-1) + "EZ-SEE.exe\" -s");
                reg.Close();
            }

		    // same launch item in the 32-bit registry view
            reg = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
            if (reg == null)
            {
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").Close();
                reg = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
            }

            if (reg != null)
            {
                if (reg.GetValue("EZAlertUI") != null)
                    reg.DeleteValue("EZAlertUI");
                Debugger.Log(0, "Debug", "#@ " + strTargetDir.Substring(0, strTargetDir.Length - 1) + "EZ-SEE.exe -s" + "\n"); //Output
                if (reg.GetValue("EZ-SEE") == null)
                    reg.SetValue("EZ-SEE", "\"" + strTargetDir.Substring(0, strTargetDir.Length - 1) + "EZ-SEE.exe\" -s");
                reg.Close();
            }
            // The handle opened for this test is not kept. The test only decides whether Shell
            // Icons must first be created under Explorer.
            if (RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Icons", true) == null)
            {
                RegistryKey regCurrentUser;
                regCurrentUser = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
                regCurrentUser = regCurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer", true);
                regCurrentUser.CreateSubKey(@"Shell Icons").Close();
                regCurrentUser.Close();
            }
            // Writes the string value named "29" under Shell Icons. %systemroot% is stored
            // unexpanded because the kind is String rather than ExpandString.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Icons", "29", @"%systemroot%\system32\imageres.dll,196", RegistryValueKind.String);

	        // kill running processes before their files are rewritten
            Process[] processes = Process.GetProcessesByName("EZAlertUI");
            if (processes.Length > 0)
            {
                foreach (Process process in processes)
		            process.Kill();
	        }
            processes = Process.GetProcessesByName("EZ-SEE");
            if (processes.Length > 0)
            {
                foreach (Process process in processes)
		            process.Kill();
	        }

	        // change directory permission for files written later
            string strXmlFolder = Environment.ExpandEnvironmentVariables("%AppData%") + @"\EZ-SEE";
            if (!Directory.Exists(strXmlFolder))
            {
                // Folder does not exists
                strXmlFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\EZ-SEE";
                if (!Directory.Exists(strXmlFolder))
                {
                    // A folder created here is empty, so there is nothing to convert and ownership
                    // is left as created.
                    Directory.CreateDirectory(strXmlFolder);
                }
                else
                {
                    // Ownership and inheritance are changed only on versions IsWinXpHigher
                    // accepts, and always before the reads so the files can be opened and
                    // rewritten.
                    if(IsWinXpHigher() == true)
                    { 
                        Win7TakeOwn(strXmlFolder);
                        Win7EnableInheritance(strXmlFolder);
                    }
                    // Each file is handled on its own, so a missing or non-ISO-8859-1 file skips
                    // only its own rewrite.
                    if (ReadCamXML(strXmlFolder))
                        WriteCamXML(strXmlFolder);
                    if (ReadConfXML(strXmlFolder))
                        WriteConfXML(strXmlFolder);
                    if (ReadAlertXML(strXmlFolder))
                        WriteAlertXML(strXmlFolder);
                }
            }
            else
	        {
                    // Same steps as the fallback branch, applied to the folder found through
                    // %AppData%.
                    if(IsWinXpHigher() == true)
                    { 
                        Win7TakeOwn(strXmlFolder);
                        Win7EnableInheritance(strXmlFolder);
                    }
                if (ReadCamXML(strXmlFolder))
                    WriteCamXML(strXmlFolder);
                if (ReadConfXML(strXmlFolder))
                    WriteConfXML(strXmlFolder);
                if (ReadAlertXML(strXmlFolder))
                    WriteAlertXML(strXmlFolder);
	        }

	    
            // Runs the base installer only after all the steps above have finished.
            base.Install(savedState);
        }
    }
}
