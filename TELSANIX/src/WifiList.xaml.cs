/*
 * A WPF window that finds nearby Wi-Fi networks by running wlan.exe, lists them, and connects to
 * one through a 100 ms DispatcherTimer state machine. Each scan refills the shared
 * jGlobalVariable.gv SSID, cipher and auth arrays by slot, and adds list rows in the same order,
 * so row i reads back slot i. ScanTELSANIXWifiSSID, CheckFromCamIdtoFindWifiSSID and the list
 * click each set one request flag, create _AuthDlg where needed and start the timer. Each tick
 * then advances nProCamCur through disconnect, wait, connect and cleanup steps, sets a public
 * result flag and drops the timer. A separate 120 ms timer polls the dialog's buttons for the
 * router list, and other helpers switch adapters on or off or rewrite routes through netsh, WMI,
 * Shell verbs, netstat and route.
 */
namespace TELSANIX
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using System.ComponentModel;
	using System.Diagnostics;

	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Threading;

	using System.Windows.Interop;

	using System.Net.NetworkInformation;
	using System.IO;
	using System.Management;
	using System.Text.RegularExpressions;

	using Microsoft.Win32;
	using System.Threading;
	using Shell32;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using TELSANIX;

	public partial class WifiList : Window
	{

		/// <summary>
		/// Public and false by default, so SetNetworkAdapter uses netsh and
		/// CheckWifiNetworkInterface reads ControlSet001 with fallbacks unless a caller sets it;
		/// true selects WMI and CurrentControlSet instead.
		/// </summary>
		public bool _bWin7OS = false;
		

		#region WiFi Ras5 ---==========================================================================================

		/// <summary>
		/// bType false disables and true enables the adapter whose connection name equals nicName.
		/// The WMI path acts on each matching instance and ignores the method result; the netsh
		/// path returns as soon as the process starts, without waiting for it to finish.
		/// </summary>
		public void SetNetworkAdapter(string nicName, bool bType)
		{
			if (_bWin7OS == true)
			{
				ManagementClass objMC = new ManagementClass("Win32_NetworkAdapter");
				ManagementObjectCollection objMOC = objMC.GetInstances();
				foreach (ManagementObject objMO in objMOC)
				{
					// The null check skips instances with no NetConnectionID; Equals then compares
					// the boxed value with nicName exactly.
					if (objMO["NetConnectionID"] != null && objMO["NetConnectionID"].Equals(nicName))
					{
						object result;
						if (bType == false)
							result = objMO.InvokeMethod("Disable", null);
						else
							result = objMO.InvokeMethod("Enable", null);
					}
				}
			}
			else
			{
				// Quotes are stripped so the name stays inside the single quoted argument, and a
				// null name becomes an empty one.
				string safeNicName = (nicName ?? "").Replace("\"", "");
				using (Process p = new Process())
				{
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.FileName = "netsh";
					if (bType == false)
						p.StartInfo.Arguments = "interface set interface \"" + safeNicName + "\" admin=DISABLED";
					else
						p.StartInfo.Arguments = "interface set interface \"" + safeNicName + "\" admin=ENABLED";

					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.UseShellExecute = false;
					p.Start();
				}
			}
		}

		#endregion ---==========================================================================================

		/// <summary>
		/// Prints the adapter's properties under a heading made from fCardType; of its unicast
		/// addresses only the IPv4 (InterNetwork) ones are printed.
		/// </summary>
		private void DisplayDescription(string fCardType, NetworkInterface adapter)
		{
			Console.WriteLine("------------------------------------");
			Console.WriteLine("-- " + fCardType);
			Console.WriteLine("------------------------------------");

			Console.WriteLine("Id .................. : {0}", adapter.Id);
			Console.WriteLine("Name ................ : {0}", adapter.Name);
			Console.WriteLine("Description ......... : {0}", adapter.Description);
			Console.WriteLine("Interface type ...... : {0}", adapter.NetworkInterfaceType);
			Console.WriteLine("Is receive only...... : {0}", adapter.IsReceiveOnly);
			Console.WriteLine("Multicast............ : {0}", adapter.SupportsMulticast);
			Console.WriteLine("Speed ............... : {0}", adapter.Speed);
			Console.WriteLine("Physical Address .... : {0}", adapter.GetPhysicalAddress().ToString());

			IPInterfaceProperties ipProperties = adapter.GetIPProperties();
			UnicastIPAddressInformationCollection uniCast = ipProperties.UnicastAddresses;
			foreach (UnicastIPAddressInformation uniCastIpInfo in uniCast)
			{
				if (uniCastIpInfo.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
					Console.WriteLine("Ip Address .......... : {0}", uniCastIpInfo.Address);
			}
			Console.WriteLine();
		}
		/// <summary>
		/// Runs "netsh int show int", collects every output line in order, then prints the fourth
		/// and fifth lines (indexes 3 and 4), so it needs at least five lines of output.
		/// </summary>
		public void test1()
		{
			List<string> ReturnMessages = new List<string>();
			string sAlgo = "int show int";

			ProcessStartInfo procStartInfo = new ProcessStartInfo("netsh", sAlgo);
			procStartInfo.UseShellExecute = false;
			procStartInfo.CreateNoWindow = true;
			procStartInfo.Verb = "runas";

			procStartInfo.RedirectStandardOutput = true;

			Process proc = System.Diagnostics.Process.Start(procStartInfo);
			System.IO.StreamReader procOutput = proc.StandardOutput;

			while (!procOutput.EndOfStream)
			{
				ReturnMessages.Add(procOutput.ReadLine());
			}

			int nCount = ReturnMessages.Count;
			Console.WriteLine(ReturnMessages[3].ToString());
			Console.WriteLine(ReturnMessages[4].ToString());
		}


		/// <summary>
		/// Blocks until ipconfig /release exits, whereas the renew method below returns as soon as
		/// its process starts.
		/// </summary>
		private static void CallIPConfig_Release()
		{
			using (Process p = new Process())
			{
				p.StartInfo.Verb = "runas";
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.FileName = "ipconfig";
				p.StartInfo.Arguments = "/release";
				p.StartInfo.UseShellExecute = false;
				p.Start();
				p.WaitForExit();
			}
		}
		private static void CallIPConfig_Renew()
		{
			using (Process p = new Process())
			{
				p.StartInfo.Verb = "runas";
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.FileName = "ipconfig";
				p.StartInfo.Arguments = "/renew";
				p.StartInfo.UseShellExecute = false;
				p.Start();
			}
		}

		/// <summary>
		/// True only for a non-empty SSID with no character that is invalid in a file name. For
		/// example, "Cam01" passes and "Home\Net" fails, so strAppData + "\" + ssid + ".xml" names
		/// a single file directly inside that folder.
		/// </summary>
		private static bool IsProfileFileName(string ssid)
		{
			return !string.IsNullOrEmpty(ssid) && ssid.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
		}

		/// <summary>
		/// Chooses among the tick's branches: true together with _bNoProNoCam selects the first
		/// branch, and false together with _bNoProHasCam selects the second.
		/// </summary>
		public bool _bMatchNewTELSANIXSsid = false;

		/// <summary>
		/// Request flags, one for each tick sequence. Each is set from a CheckProfileList result
		/// and cleared by the last step of its own sequence.
		/// </summary>
		private bool _bNoProNoCam = false;
		private bool _bHasProNoCam = false;
		private bool _bNoProHasCam = false;
		private bool _bHasProHasCam = false;

		/// <summary>
		/// Result flags. Each tick sequence sets one of the first four when it ends, and the router
		/// tick sets _bLater and _bYes; nothing here sets any of them back to false.
		/// </summary>
		public bool _bNPNC = false;
		public bool _bHPNC = false;
		public bool _bNPHC = false;
		public bool _bHPHC = false;
		public bool _bLater = false;
		public bool _bYes = false;

		/// <summary>
		/// The target SSID. It comes from a scan, a list click or the camera lookup, and it is also
		/// the base name of the profile XML in strAppData.
		/// </summary>
		public string _strSsid = null;

		/// <summary>
		/// The step counter of the tick state machine; every sequence resets it to 0 at its end.
		/// With a 100 ms tick, each idle step adds about 100 ms of delay.
		/// </summary>
		private ushort nProCamCur = 0;

		/// <summary>
		/// The interface id returned by EnumerateWifiInterfaces, refreshed before each scan and
		/// passed to wlan.exe and every UserDefineFuc call.
		/// </summary>
		public string _GUID = null;
		private Authentication _AuthDlg = null;
		/// <summary>
		/// Both timers are set to null after Stop, so the "== null" tests elsewhere mean "not
		/// running" and cause a fresh timer to be built.
		/// </summary>
		private DispatcherTimer ROUTERClock120Ms = null;
		private DispatcherTimer TELSANIXClock100MS = null;


		/// <summary>
		/// Only the first branch whose condition holds runs on a tick. The first three branches
		/// wait for _AuthDlg._bConfirm and leave nProCamCur unchanged until it is set; the fourth
		/// runs with no dialog at all.
		/// </summary>
		private void _TELSANIX_100MsTimer_Tick(object sender, EventArgs e)
		{

			if (_bMatchNewTELSANIXSsid && _AuthDlg != null && _bNoProNoCam)
			{
				if (_AuthDlg._bConfirm == true)
				{
					
					// A trace with the XML already present: tick 0 disconnects, ticks 1 to 5 each
					// find the file and step on, tick 6 deploys it, tick 7 connects, tick 8
					// deletes it and tick 9 finishes, about one second at 100 ms.
					switch (nProCamCur)
					{
						case 0:
							jGlobalVariable.UserDefineFuc.wlanDisconn(this._GUID);			// Wlan Disconnect current connection
							nProCamCur++;
							break;
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							// If the XML is absent, the counter stays at the same step and only
							// logs, so the sequence holds here until the file appears.
							if (IsProfileFileName(_strSsid) && File.Exists(jGlobalVariable.gv.strAppData + "\\" + _strSsid + ".xml"))
							{
								nProCamCur++;
							}
							else
							{
								Debugger.Log(0, null, "#@ nProCamCur:2\n");
								//xml不存在
							}
							break;
						case 6:
							// wlanDeployPhase gets the folder rather than the file path; the file
							// checked above is strAppData\<_strSsid>.xml.
							jGlobalVariable.UserDefineFuc.wlanDeployPhase(this._GUID, _strSsid, jGlobalVariable.gv.strAppData); 	// Deploy Profile xml.
							nProCamCur++;
							break;
						case 7:
							jGlobalVariable.UserDefineFuc.wlanConn(this._GUID, _strSsid);			// Wlan Connect TELSANIX SSID EZ
							nProCamCur++;
							break;
						case 8:
							if (IsProfileFileName(_strSsid))
								File.Delete(jGlobalVariable.gv.strAppData + "\\" + _strSsid + ".xml");	// Delete Profile xml.
							nProCamCur++;

							break;
						case 9:
							// Clearing _bConfirm stops a still-set dialog flag from starting this
							// sequence again once a new timer is running.
							_bNPNC = true;
							nProCamCur = 0;
                    		_bNoProNoCam = false;
							_AuthDlg._bConfirm = false;
							TELSANIXClock100MS.Stop();
						    TELSANIXClock100MS = null;
							break;
					}
					
				}
			}
			else if (_bMatchNewTELSANIXSsid == false && _AuthDlg != null && _bNoProHasCam)
			{
				if (_AuthDlg._bConfirm == true)
				{
					
					switch (nProCamCur)
					{
						case 0:
							jGlobalVariable.UserDefineFuc.wlanDisconn(this._GUID);			// Wlan Disconnect current connection
							nProCamCur++;
							break;
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (IsProfileFileName(_strSsid) && File.Exists(jGlobalVariable.gv.strAppData + "\\" + _strSsid + ".xml"))
							{
								nProCamCur++;
							}
							else
							{
								Debugger.Log(0, null, "#@ nProCamCur:2\n");
								//xml不存在
							}
							break;
						case 6:
							jGlobalVariable.UserDefineFuc.wlanDeployPhase(this._GUID, _strSsid, jGlobalVariable.gv.strAppData); 	// Deploy Profile xml.
							nProCamCur++;
							break;
						case 7:
							jGlobalVariable.UserDefineFuc.wlanConn(this._GUID, _strSsid);			// Wlan Connect TELSANIX SSID EZ
							nProCamCur++;
							break;
						case 8:
							if (IsProfileFileName(_strSsid))
								File.Delete(jGlobalVariable.gv.strAppData + "\\" + _strSsid + ".xml");	// Delete Profile xml.
							nProCamCur++;

							break;
						case 9:
							_bNPHC = true;
							nProCamCur = 0;
                    		_bNoProHasCam = false;
							_AuthDlg._bConfirm = false;
							TELSANIXClock100MS.Stop();
						    TELSANIXClock100MS = null;
							break;
					}
					
				}
			}
			else if (_AuthDlg != null && _bHasProNoCam)
			{
				if (_AuthDlg._bConfirm == true)
				{
					
					switch (nProCamCur)
					{
						case 0:
							jGlobalVariable.UserDefineFuc.wlanDisconn(this._GUID);			// Wlan Disconnect current connection
							nProCamCur++;
							break;
						case 1:
						case 2:
						case 3:
						case 4:
							nProCamCur++;
							break;
						// There is no else branch, so a missing XML keeps the counter at 5.
						case 5:
							if (IsProfileFileName(_strSsid) && File.Exists(jGlobalVariable.gv.strAppData + "\\" + _strSsid + ".xml"))
							{
								nProCamCur++;
							}
							break;
						case 6:
							jGlobalVariable.UserDefineFuc.wlanConn1(this._GUID, _strSsid);			// Wlan Connect TELSANIX SSID p
							if (IsProfileFileName(_strSsid))
								File.Delete(jGlobalVariable.gv.strAppData + "\\" + _strSsid + ".xml");	// Delete Profile xml.
							
							nProCamCur++;
							break;
						case 7:
						case 8:
						case 9:
						case 10:
						case 11:
							nProCamCur++;
							break;
						case 12:
							_bHPNC = true;
							nProCamCur = 0;
                    		_bHasProNoCam = false;
							_AuthDlg._bConfirm = false;
							TELSANIXClock100MS.Stop();
						    TELSANIXClock100MS = null;
							break;
					}
					
				}
			}
			else if (_AuthDlg == null && _bHasProHasCam)
			{
				switch (nProCamCur)
				{
					case 0:
						jGlobalVariable.UserDefineFuc.wlanDisconn(this._GUID);			// Wlan Disconnect current connection
						nProCamCur++;
						break;
					case 1:
					case 2:
					case 3:
					case 4:
						nProCamCur++;
						break;
					case 5:
						jGlobalVariable.UserDefineFuc.wlanConn1(this._GUID, _strSsid);			// Wlan Connect TELSANIX SSID p
						nProCamCur++;
						break;
					case 6:
					case 7:
					case 8:
					case 9:
					case 10:
						nProCamCur++;
						break;
					case 11:
						_bHasProHasCam = false;
						_bHPHC = true;
						nProCamCur = 0;
						TELSANIXClock100MS.Stop();
					    TELSANIXClock100MS = null;
						break;
				}
					
			}

		}
		
		/// <summary>
		/// Polls the dialog's button flags every 120 ms. The Later button or the end flag stops the
		/// timer and sets _bLater.
		/// </summary>
		private void _ROUTER_120MsTimer_Tick(object sender, EventArgs e)
		{
			if (_AuthDlg != null)
			{
				
				if (_AuthDlg._bLaterBtn == true)
				{
					_bLater = true;
					ROUTERClock120Ms.Stop();
					ROUTERClock120Ms = null;
				}
				
				// The _bYes guard means the router list is built and GetRouterChannelValue is
				// called once, on the first tick that sees the Yes button.
				if (_AuthDlg._bYesBtn == true && _bYes == false)
				{
					_bYes = true;
					EnumerateRouterNetworkList();
					jGlobalVariable.UserDefineFuc.GetRouterChannelValue(this._GUID, (byte)this.RouterListView.Items.Count);
				}

				// After Yes, ApCliBeingExecutedMsg is called on every tick for as long as
				// _bConfirm stays true.
				if (_AuthDlg._bConfirm == true)
				{
					if (_bYes)
						_AuthDlg.ApCliBeingExecutedMsg();
				}

				if (_AuthDlg._bApCliBeingExecutedConfirmEnd == true)
				{
					_bLater = true;
					ROUTERClock120Ms.Stop();
					ROUTERClock120Ms = null;
				}
				
			}
		}
		

		
		public WifiList()
        {
            InitializeComponent();
		}

		/// <summary>
		/// Runs after the first render, raising the window above others and giving it focus.
		/// </summary>
		private void Window_ContentRendered(object sender, EventArgs e)
		{
            Topmost = true;
            Activate();
			this.Focus();
		}

		#region Add TELSANIX AP

		

		/// <summary>
		/// Shows the router panel and runs "wlan.exe gvl &lt;_GUID&gt;", then parses the whole
		/// output. A new SSID line, skipping BSSID lines and names containing "EZ-SEE", opens a
		/// slot; the auth line fills it and the cipher line closes it and counts it. Example:
		/// "SSID: Home", "authentication algorithm: A", "cipher algorithm: C" give slot 0 =
		/// Home/A/C and a return value of 1.
		/// </summary>
		private int EnumerateRouterNetworkList()
		{
			WifiListPanel.Visibility = Visibility.Hidden;
			RouterListPanel.Visibility = Visibility.Visible;
			this.Show();

			int nItems = 0;

			using (Process p = new Process())
			{
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.FileName = "wlan.exe";
				p.StartInfo.Arguments = "gvl " + this._GUID;

				p.StartInfo.RedirectStandardOutput = true;
				p.StartInfo.UseShellExecute = false;
				p.Start();

				string OutputString = p.StandardOutput.ReadToEnd();

				System.IO.StringReader reader = new System.IO.StringReader(OutputString.ToString());
				string line = null;

				// Fresh arrays discard the previous scan and cap the list at 128 slots.
				jGlobalVariable.gv.strSsid = new string[128];
				jGlobalVariable.gv.strCipherALG = new string[128];
				jGlobalVariable.gv.strAuthALG = new string[128];

				bool isExisted = false;
				bool fOpenFlag = false;

				while ((line = reader.ReadLine()) != null)
				{
					// "BSSID" also contains "SSID", so those lines are excluded here.
					if (line.Contains("SSID") && (!line.Contains("BSSID")))
					{
						if (line.Contains("EZ-SEE") == false)
						{
							isExisted = false;
							for (int i = 0; i < nItems; i++)
							{
								// Duplicates are found by the whole name, so "Home2" is listed
								// after "Home".
								if (line.Substring(line.IndexOf("SSID:") + 5).TrimStart(' ').TrimEnd(' ') == jGlobalVariable.gv.strSsid[i])
								{
									isExisted = true;
									break;
								}
							}
							if (!isExisted)
							{
								fOpenFlag = true;
								// The text after "SSID:" is stored with surrounding spaces
								// removed, so "SSID:   Home " gives "Home".
								jGlobalVariable.gv.strSsid[nItems] = line.Substring(line.IndexOf("SSID:") + 5).TrimStart(' ').TrimEnd(' ');
								RouterListView.Items.Add(new WifiItem() { WifiSSID = jGlobalVariable.gv.strSsid[nItems] });
							}
						}
					}

					// fOpenFlag stays false for a duplicate SSID, so the auth and cipher lines
					// that follow it are ignored.
					if (fOpenFlag && line.Contains("authentication algorithm:"))
					{
						// The offsets 25 and 17 are the lengths of "authentication algorithm:" and
						// "cipher algorithm:", so only the value after the label is kept.
						jGlobalVariable.gv.strAuthALG[nItems] = line.Substring(line.IndexOf("authentication algorithm:") + 25).TrimStart(' ').TrimEnd(' ');
					}
					if (fOpenFlag && line.Contains("cipher algorithm:"))
					{
						jGlobalVariable.gv.strCipherALG[nItems] = line.Substring(line.IndexOf("cipher algorithm:") + 17).TrimStart(' ').TrimEnd(' ');
						fOpenFlag = false;
						nItems++;
					}
					
				}
			}
			return nItems;
		}

		/// <summary>
		/// Resets the router flow: it stops any old timer, closes the old dialog, refreshes _GUID,
		/// starts a new 120 ms timer and then creates the dialog that the tick polls.
		/// </summary>
		public void ScanRouterWifiSSID()
		{
			if (ROUTERClock120Ms != null)
				ROUTERClock120Ms.Stop();

			if (_AuthDlg != null)
			{
				_AuthDlg.Close();
				_AuthDlg = null;
			}

			this._GUID = jGlobalVariable.UserDefineFuc.EnumerateWifiInterfaces();

			ROUTERClock120Ms = new DispatcherTimer();
			ROUTERClock120Ms.Interval = TimeSpan.FromMilliseconds(120);
			ROUTERClock120Ms.Tick += new EventHandler(_ROUTER_120MsTimer_Tick);
			ROUTERClock120Ms.Start();

			_AuthDlg = new Authentication(null, null, null, -1, null);
		}

		#endregion Add TELSANIX AP

		#region Check WiFi & Network Interface
		
		/// <summary>
		/// Reads each adapter's Connection registry key to set two flags, then returns only
		/// WiFi_bType. The route table is rewritten only when both flags are set.
		/// </summary>
		public bool CheckWifiNetworkInterface()
		{
			NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
			bool WiFi_bType = false;
			bool Network_bType = false;
			string NetworkName = "";
			foreach (NetworkInterface adapter in nics)
			{
				string keyName = null;
				if (_bWin7OS == true)
					keyName = "SYSTEM\\CurrentControlSet\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\" + adapter.Id + "\\Connection";
				else
					keyName = "SYSTEM\\ControlSet001\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\" + adapter.Id + "\\Connection";

				RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName);

				if (_bWin7OS == false && key == null)
				{
					keyName = "SYSTEM\\ControlSet002\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\" + adapter.Id + "\\Connection";
					key = Registry.LocalMachine.OpenSubKey(keyName);
					if (_bWin7OS == false && key == null)
					{
						keyName = "SYSTEM\\ControlSet003\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\" + adapter.Id + "\\Connection";
						key = Registry.LocalMachine.OpenSubKey(keyName);
					}
				}
				if (key != null)
				{

					string PnpInstanceID = key.GetValue("PnpInstanceID", "").ToString();
					string DefaultNameResourceId = key.GetValue("DefaultNameResourceId", "").ToString();
					// A missing value reads as the default: an empty string for the two IDs and 0
					// for MediaSubType.
					int MediaSubType = Convert.ToInt32(key.GetValue("MediaSubType", 0));
					// When PnpInstanceID has three characters or fewer, including when it is
					// missing, only MediaSubType 2 counts, and it sets WiFi_bType.
					if (PnpInstanceID.Length > 3)
					{
						if (DefaultNameResourceId == "1803" || DefaultNameResourceId == "1900")
						{
							NetworkName = key.GetValue("Name", "").ToString();
							Network_bType = true;
						}
						else if (MediaSubType == 1)
						{
							NetworkName = key.GetValue("Name", "").ToString();
							Network_bType = true;
						}
						else if (MediaSubType == 2)
						{
							WiFi_bType = true;
						}
					}
					else if (MediaSubType == 2)
					{
						WiFi_bType = true;
					}
					key.Close();
				}
			}
			if(WiFi_bType && Network_bType)
			{
				string strResult = null;
				string strLine = null;
				bool bRouteTable = false;
				bool isChange = false;
				int count = 0;
				string[] strDstinfo = new string[4];
				string[] strMkinfo = new string[4];
				string[] strGwinfo = new string[4];
				using (Process p = new Process())
				{
					p.StartInfo.Verb = "runas";
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.FileName = "netstat";
					p.StartInfo.Arguments = "-rn";

					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.UseShellExecute = false;
					p.Start();

					strResult = p.StandardOutput.ReadToEnd();

					if (strResult.Contains("10.10.10.254") && strResult.Contains("0.0.0.0"))
					{
						System.IO.StringReader reader = new System.IO.StringReader(strResult.ToString());


						while ((strLine = reader.ReadLine()) != null)
						{
							// Rows are examined only after a header line containing "IPv4" or
							// "Network Destination".
							if (strLine.Contains("IPv4") || strLine.Contains("Network Destination"))
							{
								bRouteTable = true;
							}
							else if (bRouteTable)
							{
								if (strLine.Contains("10.10.10.254") || count == 4)
								{
									if (isChange)
									{
										count = 0;
										// The re-add loop stops at the first empty slot or after
										// four routes.
										while (strDstinfo[count] != null)
										{
											using (Process p2 = new Process())
											{
												p2.StartInfo.Verb = "runas";
												p2.StartInfo.CreateNoWindow = true;
												p2.StartInfo.FileName = "route";
												p2.StartInfo.Arguments = "add " + strDstinfo[count] + " mask " + strMkinfo[count] + " " + strGwinfo[count];
												Debugger.Log(0, null, "####@@####[ " + p2.StartInfo.Arguments.Substring(7, 10) + " ]####@@####\n");
												p2.StartInfo.RedirectStandardOutput = true;
												p2.StartInfo.UseShellExecute = false;
												p2.Start();
											}
											count++;
											if (count == 4)
											{
												break;
											}
										}
									}
									break;
								}
								else if (strLine.Contains("0.0.0.0"))
								{

									// Example row "D  M  G  I  25": after trimming BOM, zero-width
									// and blank characters, each cut at the first space followed
									// by Trim skips the run of spaces, giving destination D, mask
									// M and gateway G.
									string tempStr = strLine.Trim(new char[] { '\uFEFF', '\u200B', ' ', '\t' });
									Debugger.Log(0, null, "####@@####[ " + tempStr + " ]####@@####\n");
									int index = tempStr.IndexOf(' ');
									strDstinfo[count] = tempStr.Substring(0, index);
									tempStr = tempStr.Substring(index, tempStr.Length - index).Trim();
									index = tempStr.IndexOf(' ');
									strMkinfo[count] = tempStr.Substring(0, index);
									tempStr = tempStr.Substring(index, tempStr.Length - index).Trim();
									index = tempStr.IndexOf(' ');
									strGwinfo[count] = tempStr.Substring(0, index);
									using (Process p2 = new Process())
									{
										p2.StartInfo.Verb = "runas";
										p2.StartInfo.CreateNoWindow = true;
										p2.StartInfo.FileName = "route";
										p2.StartInfo.Arguments = "delete " + strDstinfo[count] + " mask " + strMkinfo[count] + " " + strGwinfo[count];
										p2.StartInfo.RedirectStandardOutput = true;
										p2.StartInfo.UseShellExecute = false;
										p2.Start();
									}
									isChange = true;
									count++;
								}
							}
						}
					}
				}
			}
			
			return WiFi_bType;
		}
		
		#endregion Check WiFi & Network Interface

		#region TELSANIX-Scan Wi-Fi SSID
		/// <summary>
		/// Shows the list panel and parses "wlan.exe gvl" output. It keeps SSID lines that contain
		/// "EZ-SEE", or that are exactly 14 characters long with characters 6 to 13 all digits
		/// ("SSID: 12345678" passes). BSSID lines and lines with "20000000" are dropped. Unlike the
		/// router scan, the duplicate and strCamId checks are substring tests on the whole line.
		/// </summary>
		private UInt16 EnumerateNewTELSANIXNetworkList()
		{
			
			WifiListPanel.Visibility = Visibility.Visible;
			RouterListPanel.Visibility = Visibility.Hidden;

			UInt16 nItems = 0;
			string OutputString = null;
			
			using (Process p = new Process())
			{
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.FileName = "wlan.exe";
				p.StartInfo.Arguments = "gvl " + this._GUID;

				p.StartInfo.RedirectStandardOutput = true;
				p.StartInfo.UseShellExecute = false;
				p.Start();
				// Waits at most 200 ms; ReadToEnd then blocks until wlan.exe closes its output.
				p.WaitForExit(200);
				OutputString = p.StandardOutput.ReadToEnd();

				System.IO.StringReader reader = new System.IO.StringReader(OutputString.ToString());
				string line = null;

				jGlobalVariable.gv.strSsid = new string[128];
				jGlobalVariable.gv.strCipherALG = new string[128];
				jGlobalVariable.gv.strAuthALG = new string[128];
				jGlobalVariable.gv.strSignal = new string[128];
				// The rows are rebuilt with the arrays, so row i stays slot i on a repeated scan.
				WifiListView.Items.Clear();

				bool isExisted = false;
				bool fOpenFlag = false;

				while ((line = reader.ReadLine()) != null)
				{
					if (line.Contains("SSID") && ((line.Contains("EZ-SEE") == true) || ((line.Length == 14) && Regex.IsMatch(line.Substring(6,8), @"^[0-9]+$"))) && (!line.Contains("BSSID")) && (!line.Contains("20000000")))
					{
						isExisted = false;
						for (int i = 0; i < jGlobalVariable.gv.nListCamTotalCount; i++)
						{
							if (line.Contains(jGlobalVariable.gv.strCamId[i]))
							{
								isExisted = true;
								break;
							}
						}
						if (!isExisted)
						{
							for (int i = 0; i < nItems; i++)
							{
								if (line.Contains(jGlobalVariable.gv.strSsid[i]))
								{
									isExisted = true;
									break;
								}
							}
						}
						
						if (!isExisted)
						{
							fOpenFlag = true;
							jGlobalVariable.gv.strSsid[nItems] = line.Substring(line.IndexOf("SSID:") + 5).TrimStart(' ').TrimEnd(' ');
							WifiListView.Items.Add(new WifiItem() { WifiSSID = jGlobalVariable.gv.strSsid[nItems] });
						}
					}
					if (fOpenFlag && line.Contains("authentication algorithm:"))
					{
						jGlobalVariable.gv.strAuthALG[nItems] = line.Substring(line.IndexOf("authentication algorithm:") + 25).TrimStart(' ').TrimEnd(' ');
					}
					if (fOpenFlag && line.Contains("cipher algorithm:"))
					{
						jGlobalVariable.gv.strCipherALG[nItems] = line.Substring(line.IndexOf("cipher algorithm:") + 17).TrimStart(' ').TrimEnd(' ');
						fOpenFlag = false;
						nItems++;
					}

				}
			}

			// A single result becomes the target directly, which the case 1 path of
			// ScanTELSANIXWifiSSID relies on.
			if (nItems == 1)
			{
				_strSsid = jGlobalVariable.gv.strSsid[0];
			}
             
			return nItems;
		}

		/// <summary>
		/// Refreshes _GUID and returns CheckWifiSsidMatchCamId's answer for camera id.
		/// </summary>
		public bool bCheckCamIdAndWifiSsid(int id)
		{
			bool fMatch = false;

			this._GUID = jGlobalVariable.UserDefineFuc.EnumerateWifiInterfaces();
			if (jGlobalVariable.UserDefineFuc.CheckWifiSsidMatchCamId(id, this._GUID))
				fMatch = true;
			return fMatch;
		}

		/// <summary>
		/// Returns 0 when the SSID already matches id, 2 when the nearby scan finds no SSID for it,
		/// and 1 when a connect sequence has started. The no-profile path creates a dialog and runs
		/// the second tick branch; the profile path leaves _AuthDlg null and runs the fourth.
		/// </summary>
		public ushort CheckFromCamIdtoFindWifiSSID(int id)
		{
            if (_AuthDlg != null)
			{
				_AuthDlg.Close();
				_AuthDlg = null;
			}

			this._GUID = jGlobalVariable.UserDefineFuc.EnumerateWifiInterfaces();

			Thread.Sleep(100);

			if (jGlobalVariable.UserDefineFuc.CheckWifiSsidMatchCamId(id, this._GUID))
			{
                jGlobalVariable.gv.nNetworkType = 1;
                _strSsid = jGlobalVariable.UserDefineFuc.CheckScanAroundWifiSsidMatchCamId(id, this._GUID);
				return 0;
			}
			else
			{
                jGlobalVariable.gv.nNetworkType = 1;
				 _strSsid = jGlobalVariable.UserDefineFuc.CheckScanAroundWifiSsidMatchCamId(id, this._GUID);

                if (_strSsid != null)
				{
					if (TELSANIXClock100MS == null)
					{
						TELSANIXClock100MS = new DispatcherTimer();
						TELSANIXClock100MS.Interval = TimeSpan.FromMilliseconds(100);
						TELSANIXClock100MS.Tick += new EventHandler(_TELSANIX_100MsTimer_Tick);
						TELSANIXClock100MS.Start();
					}
                   
					if (jGlobalVariable.UserDefineFuc.CheckProfileList(this._GUID, _strSsid) == false)
					{
                        
						// Cipher and auth come from slot 0 of the shared arrays, which hold
						// whatever the latest scan left there.
						_AuthDlg = new Authentication(_strSsid, jGlobalVariable.gv.strCipherALG[0], jGlobalVariable.gv.strAuthALG[0], -1, "888888888");
						_bNoProHasCam = true;
					}
					else
                    {
						_bHasProHasCam = true;
					}
				}
				else
				{
					return 2;
				}
				return 1;
			}

		}
		

		/// <summary>
		/// Clears any earlier run, then acts on the scan count. With 0 it closes the window. With 1
		/// it picks the flags, starts the timer and opens the dialog for slot 0. With 2 or more it
		/// shows the list so a click can continue.
		/// </summary>
		public void ScanTELSANIXWifiSSID()
		{
			// A stopped timer is dropped, so the connect sequence below makes and starts a new one.
            if (TELSANIXClock100MS != null)
			{
				TELSANIXClock100MS.Stop();
				TELSANIXClock100MS = null;
			}

			if (_AuthDlg != null)
			{
				_AuthDlg.Close();
				_AuthDlg = null;
			}
			
			this._GUID = jGlobalVariable.UserDefineFuc.EnumerateWifiInterfaces();
            Thread.Sleep(100);
			switch (EnumerateNewTELSANIXNetworkList())
			{
					//在WifiListView裡沒去到wifi
				case 0:
					_bMatchNewTELSANIXSsid = false;
					Close();
					GC.SuppressFinalize(this);
                    	GC.Collect();
                        GC.WaitForPendingFinalizers();
					break;
				case 1:

					_bMatchNewTELSANIXSsid = true;
					if (jGlobalVariable.UserDefineFuc.CheckProfileList(this._GUID, _strSsid) == false)
					{
						_bNoProNoCam = true;
					}
					else
					{
						_bHasProNoCam = true;
					}
					
					if (TELSANIXClock100MS == null)
					{
						TELSANIXClock100MS = new DispatcherTimer();
						TELSANIXClock100MS.Interval = TimeSpan.FromMilliseconds(100);
						TELSANIXClock100MS.Tick += new EventHandler(_TELSANIX_100MsTimer_Tick);
						TELSANIXClock100MS.Start();
					}
					_AuthDlg = new Authentication(_strSsid, jGlobalVariable.gv.strCipherALG[0], jGlobalVariable.gv.strAuthALG[0], -1, "888888888");
					break;
				default:

					_bMatchNewTELSANIXSsid = true;
                    Topmost = true;
                    this.Show();
                    break;
			}
			
		}
		
		/// <summary>
		/// SelectedIndex indexes the shared arrays directly, since rows are added in slot order.
		/// The click sets the request flag, opens the dialog for that slot, starts the timer if
		/// none is running and hides the window.
		/// </summary>
		private void WifiListView_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			
			if (WifiListView.SelectedIndex >= 0)
			{
				
                
					_strSsid = jGlobalVariable.gv.strSsid[WifiListView.SelectedIndex];
					Console.WriteLine("Ssid: " + _strSsid + ", SelectedIdx: " + WifiListView.SelectedIndex, "Tag");
                    
                        if (jGlobalVariable.UserDefineFuc.CheckProfileList(this._GUID, _strSsid) == false)
                        {
                            // _bMatchNewTELSANIXSsid is set only on the no-profile path, which sends
                            // the tick into its first branch.
                            _bMatchNewTELSANIXSsid = true;
                            _bNoProNoCam = true;
                        }
                        else
                        {
                            _bHasProNoCam = true;
                        }
                    

					_AuthDlg = new Authentication(jGlobalVariable.gv.strSsid[WifiListView.SelectedIndex], jGlobalVariable.gv.strCipherALG[WifiListView.SelectedIndex], jGlobalVariable.gv.strAuthALG[WifiListView.SelectedIndex], -1, "888888888");
					if (TELSANIXClock100MS == null)
					{
						TELSANIXClock100MS = new DispatcherTimer();
						TELSANIXClock100MS.Interval = TimeSpan.FromMilliseconds(100);
						TELSANIXClock100MS.Tick += new EventHandler(_TELSANIX_100MsTimer_Tick);
						TELSANIXClock100MS.Start();
					}
				

					this.Hide();
				
			}
			
		}
		#endregion
		
		/// <summary>
		/// Needs the dialog from ScanRouterWifiSSID, and reads nWifiChannel at the same index as
		/// the other arrays before handing them to it.
		/// </summary>
		private void RouterListView_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			if (RouterListView.SelectedIndex >= 0)
			{
				_strSsid = jGlobalVariable.gv.strSsid[RouterListView.SelectedIndex];
				_AuthDlg.RouterAuthentication(_strSsid, jGlobalVariable.gv.strCipherALG[RouterListView.SelectedIndex], jGlobalVariable.gv.strAuthALG[RouterListView.SelectedIndex], jGlobalVariable.gv.nWifiChannel[RouterListView.SelectedIndex]);
				this.Hide();
			}
		}
		
		#region WiFi Policy

		/// <summary>
		/// Lets the borderless window be dragged with the left button from anywhere on it.
		/// </summary>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			DragMove();
		}

		/// <summary>
		/// Stops and drops both timers so no tick runs against the closing window, closes the
		/// dialog, forces a collection and lets the close proceed.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if (TELSANIXClock100MS != null)
			{
				TELSANIXClock100MS.Stop();
                TELSANIXClock100MS = null;
			}
				

			if (ROUTERClock120Ms != null)
			{
				ROUTERClock120Ms.Stop();
			    ROUTERClock120Ms = null;
			}
				

			if (_AuthDlg != null) {
				_AuthDlg.Close();
				_AuthDlg = null;
			}

            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            
            
			e.Cancel = false;
			base.OnClosing(e);
		}

		#endregion

		/// <summary>
		/// Finds Shell items in namespace 49 whose name contains strName and invokes every verb on
		/// them whose text contains the localized or English word for disable (flag false) or
		/// enable (flag true). A partial name can therefore match several adapters.
		/// </summary>
		public void WINXP_NET_ADAPTER(string strName, bool flag)
		{
			Shell32.IShellDispatch4 iShchDisp = (Shell32.IShellDispatch4)new Shell32.Shell();
			Shell32.Folder folder = iShchDisp.NameSpace(49);
			if (!flag)
			{
				foreach (Shell32.FolderItem fitem in folder.Items())
				{
					if (fitem.Name.Contains(strName))
					{
						foreach (Shell32.FolderItemVerb verb in fitem.Verbs())
						{
							if(verb.Name.Contains("停用") || verb.Name.Contains("Disable"))
								verb.DoIt();
						}
					}
				}
			}
			else
			{
				foreach (Shell32.FolderItem fitem in folder.Items())
				{
					if (fitem.Name.Contains(strName))
					{
						foreach (Shell32.FolderItemVerb verb in fitem.Verbs())
						{
							if (verb.Name.Contains("啟用") || verb.Name.Contains("Enable"))
								verb.DoIt();
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Runs netsh, reads its whole output and returns true only when that output is blank after
		/// trimming; any printed text gives false. Example: enable true with the name "Wi-Fi" gives
		/// the arguments: interface set interface name="Wi-Fi" admin=ENABLED.
		/// </summary>
		public bool SetNIC(bool enable, string networkConnectionName)
		{
			using (Process netsh = new Process())
			{
				string format = @"interface set interface name=""{0}"" admin={1}";
				netsh.EnableRaisingEvents = false;
				netsh.StartInfo.Arguments = string.Format(format, (networkConnectionName ?? "").Replace("\"", ""), enable ? "ENABLED" : "DISABLED");
				netsh.StartInfo.FileName = @"netsh.exe";
				netsh.StartInfo.CreateNoWindow = true;
				netsh.StartInfo.ErrorDialog = false;
				netsh.StartInfo.RedirectStandardError = false;
				netsh.StartInfo.RedirectStandardInput = false;
				netsh.StartInfo.RedirectStandardOutput = true;
				netsh.StartInfo.UseShellExecute = false;
				netsh.Start();
				string result = netsh.StandardOutput.ReadToEnd();
				if (result.Trim().Length == 0)
					return true;
			}
			return false;
		}
    }
}
