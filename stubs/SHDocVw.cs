// Stand-in for the Windows shell's SHDocVw COM library (Explorer windows), which can't be had here.
// Only the members MainWindow.Popup_Explorer_Folder calls. It knows no open windows, so the
// enumeration is empty. On Windows the COM reference to SHDocVw replaces this file.
using System.Collections;
using System.Collections.Generic;

namespace SHDocVw
{
    public class InternetExplorer
    {
        public string FullName { get; set; }
        public string LocationURL { get; set; }

        public void Quit()
        {
        }
    }

    public class ShellWindows : IEnumerable
    {
        private List<InternetExplorer> _lstWindows = new List<InternetExplorer>();

        public IEnumerator GetEnumerator()
        {
            return _lstWindows.GetEnumerator();
        }
    }
}
