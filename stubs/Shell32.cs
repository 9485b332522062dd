// Stand-in for the Windows shell's Shell32 COM library, which can't be had here. Only the members
// WifiList.WINXP_NET_ADAPTER calls. Its folders hold no items, so no verb is ever run. On Windows
// the COM reference to Shell32 replaces this file.
using System.Collections.Generic;

namespace Shell32
{
    public class FolderItemVerb
    {
        public string Name { get; set; }

        public void DoIt()
        {
        }
    }

    public class FolderItem
    {
        public string Name { get; set; }

        public IEnumerable<FolderItemVerb> Verbs()
        {
            return new List<FolderItemVerb>();
        }
    }

    public class Folder
    {
        public IEnumerable<FolderItem> Items()
        {
            return new List<FolderItem>();
        }
    }

    public interface IShellDispatch4
    {
        Folder NameSpace(object vDir);
    }

    public class Shell : IShellDispatch4
    {
        public Folder NameSpace(object vDir)
        {
            return new Folder();
        }
    }
}
