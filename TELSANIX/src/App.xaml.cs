using System;
using System.IO;
using System.Reflection;
using System.Windows;

namespace TELSANIX
{
    /// <summary>
    /// Sets the program's folders and start mode in jGlobalVariable.gv, then opens MainWindow.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            jGlobalVariable.gv.StartupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The folder the installer prepares; CameraList creates cams.xml in it.
            jGlobalVariable.gv.strAppData = Environment.ExpandEnvironmentVariables("%AppData%") + @"\EZ-SEE";
            Directory.CreateDirectory(jGlobalVariable.gv.strAppData);
            // The Run key starts "EZ-SEE.exe -s": the tray start.
            jGlobalVariable.gv.bAppStartUpGetParam = (e.Args.Length > 0);

            MainWindow objMainWindow = new MainWindow();
            // MainWindow closes itself at once in a second EZ-SEE, or in a tray start with alerts off.
            if (jGlobalVariable.gv.bDlgExit)
                Shutdown();
            // The tray start keeps the window hidden until a second EZ-SEE brings it into view.
            else if (jGlobalVariable.gv.bAppStartUpGetParam)
                objMainWindow.Visibility = Visibility.Hidden;
            else
                objMainWindow.Show();
        }
    }
}
