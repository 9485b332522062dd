/*
 * Holds one wireless network's SSID as a plain get/set property with no checks, so a null is kept
 * as given.
 */
using System.Security;
using System.Windows;
using System.Windows.Controls;
using TELSANIX;
using System.Net.NetworkInformation;

namespace TELSANIX
{
	public class WifiItem
	{
		private string ssid;

        public string WifiSSID
        {
            get { return ssid; }
            set { ssid = value; }
        }
	    public WifiItem ()
	    {
	    }
	}	
}
