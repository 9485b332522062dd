/*
 * Runs the settings window: the application tab edits snapshot and video folders, background
 * seconds, intruder alert, auto live and tooltips, and the camera tab edits frame rate,
 * resolution, post times, motion sensitivity and four on/off device options. Values move between
 * the shared jGlobalVariable state and the controls in both directions, and the application
 * options are persisted through jXMLFunc.ConfigXML. OK commits only the tab that is showing and
 * raises update flags when live, while Cancel reloads that tab from the shared state. The camera
 * buttons raise a flag and hide the window instead of closing it, so the instance and its flags
 * stay alive for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Management;
using System.Windows.Threading;
using System.Text.RegularExpressions;

using jGlobalVariable;
using jScheVariable;
using jXMLFunc;

namespace TELSANIX
{
  /// <summary>
  /// Carries a single SSID string in a public property, the shape WPF data binding reads.
  /// </summary>
  public class SsidItem
  {
    public string Ssid { get; set; }
  }
    public partial class Configure : Window
    {
        /// <summary>
        /// Owner window passed to the constructor; OKClick and CancelClick set it back to null just
        /// before closing.
        /// </summary>
        public MainWindow _MainDlg = null;

        private ScheduleUI _ScheDlg = null;

        /// <summary>
        /// Request flags for the caller to act on; within this class they are only ever set to
        /// true, never cleared.
        /// </summary>
        public bool _bRemoteSetUpdate = false;
        public bool _bRemoteExtUpdate = false;
        public bool _bScheNorUpdate = false;
        public bool _bSchePIRUpdate = false;
        public bool _bDateTime = false;
        public bool _bResetToDefault = false;
        public bool _bFormateSD = false;
        //For 1.4.0.9
        private bool _bRemoveAt = false;
        /// <summary>
        /// Schedule text that StrScheAll_Update patches in place; it must be long enough for every
        /// index that method touches.
        /// </summary>
        public string _strScheAll = null; 
        //Focus
        private int nSetSelected = -1;

        public Configure(MainWindow pThis)
        {
            // InitializeComponent has to run first, because parameter_UpdateTo_layout writes
            // straight into the named controls.
            InitializeComponent();

            // A null snapshot path means the config file has not been read yet in this process, so
            // later windows reuse the values already in ConfStruct.
            if (jGlobalVariable.ConfStruct.strSnapSavePath == null)
                read_config_file();
            parameter_UpdateTo_layout();

            RemoteTab.IsEnabled = false; //to know need getting camera status or not.                    
            _MainDlg = pThis;
        }

        //-------------------------Config file----------------------//
        private void read_config_file()
        {
            bool bDefault = false;

            // All twelve values come back through out parameters straight into the shared
            // ConfStruct; bDefault is the reader's signal to replace the two folders and the mail
            // address below.
            jXMLFunc.ConfigXML.ReadData(jGlobalVariable.gv.strAppData, out jGlobalVariable.ConfStruct.strSnapSavePath, out jGlobalVariable.ConfStruct.strMailAddress, out jGlobalVariable.ConfStruct.bMailBtn, out jGlobalVariable.ConfStruct.bSnapDialog, out jGlobalVariable.ConfStruct.strVideoSavePath, out jGlobalVariable.ConfStruct.nBKSec, out jGlobalVariable.ConfStruct.bIntruderAlert, out jGlobalVariable.ConfStruct.bIntruderAutoLive, out jGlobalVariable.ConfStruct.bToolTips, out jGlobalVariable.ConfStruct.bChBoxAlertMsg, out bDefault, out jGlobalVariable.ConfStruct.bReStartExplorer);

            if (bDefault)
            {
                // Both folders fall back to the user profile directory taken from the USERPROFILE
                // environment variable.
                jGlobalVariable.ConfStruct.strSnapSavePath = Environment.GetEnvironmentVariable("USERPROFILE");
                jGlobalVariable.ConfStruct.strMailAddress = "abc@abc.abc";
                jGlobalVariable.ConfStruct.strVideoSavePath = Environment.GetEnvironmentVariable("USERPROFILE");
            }
        }

        public void write_config_file()
        {
            jXMLFunc.ConfigXML.WriteData(jGlobalVariable.gv.strAppData, jGlobalVariable.ConfStruct.strSnapSavePath, jGlobalVariable.ConfStruct.strMailAddress, jGlobalVariable.ConfStruct.bMailBtn, jGlobalVariable.ConfStruct.bSnapDialog, jGlobalVariable.ConfStruct.strVideoSavePath, jGlobalVariable.ConfStruct.nBKSec, jGlobalVariable.ConfStruct.bIntruderAlert, jGlobalVariable.ConfStruct.bIntruderAutoLive, jGlobalVariable.ConfStruct.bChBoxAlertMsg, jGlobalVariable.ConfStruct.bToolTips, jGlobalVariable.ConfStruct.bReStartExplorer);
        }

        /// <summary>
        /// Copies ConfStruct into the application tab's controls; Cancel calls it again to throw
        /// away edits.
        /// </summary>
        private void parameter_UpdateTo_layout()
        {
            SnapPathLab.Content = jGlobalVariable.ConfStruct.strSnapSavePath;
            SnapFucTBtn.IsChecked = jGlobalVariable.ConfStruct.bSnapDialog;
            VideoPathLab.Content = jGlobalVariable.ConfStruct.strVideoSavePath;
            BKTLab.Text = jGlobalVariable.ConfStruct.nBKSec.ToString();
            IntruderFucBtn.IsChecked = jGlobalVariable.ConfStruct.bIntruderAlert;
            IntruderAutoLiveBtn.IsChecked = jGlobalVariable.ConfStruct.bIntruderAutoLive;
            ToolsFucTBtn.IsChecked = jGlobalVariable.ConfStruct.bToolTips;
        }

        /// <summary>
        /// Reverse of parameter_UpdateTo_layout; the mail address and mail button are always reset
        /// here instead of being read from a control.
        /// </summary>
        private void layout_UpdateTo_parameter()
        {
            jGlobalVariable.ConfStruct.strSnapSavePath = (string)SnapPathLab.Content;
            jGlobalVariable.ConfStruct.strMailAddress = "abc@abc.abc";
            jGlobalVariable.ConfStruct.bMailBtn = false;
            jGlobalVariable.ConfStruct.bSnapDialog = SnapFucTBtn.IsChecked.Value;
            jGlobalVariable.ConfStruct.strVideoSavePath = (string)VideoPathLab.Content;
            ushort nBKSec;
            // Text that is not a valid ushort, such as an empty box or "70000", fails TryParse and
            // leaves the previous nBKSec in place.
            if (UInt16.TryParse(BKTLab.Text, out nBKSec))
                jGlobalVariable.ConfStruct.nBKSec = nBKSec;
            jGlobalVariable.ConfStruct.bIntruderAlert = IntruderFucBtn.IsChecked.Value;
            jGlobalVariable.ConfStruct.bIntruderAutoLive = IntruderAutoLiveBtn.IsChecked.Value;
            jGlobalVariable.ConfStruct.bToolTips = ToolsFucTBtn.IsChecked.Value;
        }

        //-------------------------Setting enter----------------------//
        public void SettingEnter(double x, double y)
        {
            // Places the window at fixed offsets from the given point, for example x = 100 gives
            // Left = 446.
            Left = x + 346;
            Top = y + 120;

            // While live, the Camera tab opens first; otherwise the application tab does.
            if (jGlobalVariable.gv.bLiving)
            {
                GeneralTab.IsSelected = false;
                RemoteTab.IsSelected = true;
            }
            else
            {
                GeneralTab.IsSelected = true;
                RemoteTab.IsSelected = false;
            }

            this.Visibility = Visibility.Visible;
        }

        //-------------------------Camera commands----------------------//
        private void DateTimeBtn_Click(object sender, RoutedEventArgs e)
        {
            // The flag is the whole request; Hide rather than Close keeps this instance, and so
            // the flag, available to whoever reads it.
            _bDateTime = true;

            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();

            Hide();
        }

        private void ResetToDefaultBtn_Click(object sender, RoutedEventArgs e)
        {
            _bResetToDefault = true;

            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();

            Hide();
        }

        private void ScheduleBtn_Click(object sender, RoutedEventArgs e)
        {
            // Clears the shared schedule state and asks for a fresh full read before the window
            // hides.
            jScheVariable.sche.bInitGetAll = true;
            jScheVariable.sche.nGetAllStatus = null;
            jScheVariable.sche.strAll = null;

            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();

            Hide();
        }

        private void FormatStorageBtn_Click(object sender, RoutedEventArgs e)
        {
            // Setting Visibility to Hidden has the same effect as the Hide call used by the other
            // buttons.
            _bFormateSD = true;

            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();

            this.Visibility = Visibility.Hidden;
        }

        //-------------------------Schedule----------------------//
        public void ScheduleLayout()
        {
            // Only one ScheduleUI is created, placed at this window's position; later calls just
            // raise the existing one.
            if (_ScheDlg == null)
            {
                _ScheDlg = new ScheduleUI(Left, Top);
                _ScheDlg.ScheduleLayoutUpdate();
            }
            else
            {
                _ScheDlg.Topmost = true;
            }
        }

        public void ScheduleLayoutOnPaint(double x, double y)
        {
            if (_ScheDlg !=null)
            {
                // Moves the schedule window by the given offsets, for example +10 and -5 pixels,
                // keeping its place relative to the owner.
                _ScheDlg.Top += y;
                _ScheDlg.Left += x;
                // Setting Topmost true and then false brings the window to the front without
                // leaving it pinned above other windows.
                _ScheDlg.Topmost = true;
                _ScheDlg.Topmost = false;
            }
          
        }

        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            // Rejects any typed text that contains a non-digit, so BKTLab only receives digits;
            // TryParse in layout_UpdateTo_parameter still handles empty or too-large values.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            GC.SuppressFinalize(this);

            GC.Collect();
            GC.WaitForPendingFinalizers();
            e.Cancel = false;

            // Clearing the reference makes the next ScheduleLayout build a new schedule window.
            _ScheDlg = null;
            jScheVariable.sche.nGetAllStatus = null;

            base.OnClosing(e);
        }


        protected override void  OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Lets the window be dragged by pressing anywhere on it.
            DragMove();
        }
        
        private void OKClick(object sender, RoutedEventArgs e)
        {
            // The new sensitivity is stored only from the Camera tab, whose box holds the camera's
            // value. The device flag is raised only when live as well.
            if (RemoteTab.IsSelected && jGlobalVariable.gv.ucMotionSensitivity != (byte)MDSensCB.SelectedIndex)
            {
                jGlobalVariable.gv.ucMotionSensitivity = (byte)MDSensCB.SelectedIndex;
                if (jGlobalVariable.gv.bLiving && RemoteTab.IsSelected)
                    _bRemoteExtUpdate = true;
            }

                // Commits the camera tab only when it is selected and at least one setting
                // differs. The four device options are packed one bit each: buzzer bit 3, mic bit
                // 2, LED bit 1, storage bit 0, so buzzer 1, mic 0, LED 1, storage 1 gives 8 + 0 +
                // 2 + 1 = 11. A combo box with no selection (-1) makes Convert.ToByte throw
                // OverflowException.
                if ((jGlobalVariable.gv.nRemoFrameRateIdx != (byte)FrameRateCB.SelectedIndex || jGlobalVariable.gv.nRemoResolutionIdx != (byte)ResolutionCB.SelectedIndex || jGlobalVariable.gv.nRemoPIRPostIdx != (byte)PIRPostCB.SelectedIndex || jGlobalVariable.gv.nRemoMDPostIdx != (byte)MDPostCB.SelectedIndex || jGlobalVariable.gv.ucParamCollection != (byte)(Convert.ToByte(BuzCB.SelectedIndex << 3) + Convert.ToByte(MicCB.SelectedIndex << 2) + Convert.ToByte(LedCB.SelectedIndex << 1) + Convert.ToByte(StorageCB.SelectedIndex))) && (RemoteTab.IsSelected))
                {
                    //Reset param                    
                    jGlobalVariable.gv.nRemoFrameRateIdx = (byte)FrameRateCB.SelectedIndex;
                    jGlobalVariable.gv.nRemoResolutionIdx = (byte)ResolutionCB.SelectedIndex;
                    jGlobalVariable.gv.nRemoPIRPostIdx = (byte)PIRPostCB.SelectedIndex;
                    jGlobalVariable.gv.nRemoMDPostIdx = (byte)MDPostCB.SelectedIndex;
                    jGlobalVariable.gv.ucParamCollection = (byte)(Convert.ToByte(BuzCB.SelectedIndex << 3) + Convert.ToByte(MicCB.SelectedIndex << 2) + Convert.ToByte(LedCB.SelectedIndex << 1) + Convert.ToByte(StorageCB.SelectedIndex));

                    // The stored values change even when not live, but the device flag is raised
                    // only while live.
                    if (jGlobalVariable.gv.bLiving && RemoteTab.IsSelected)
                        _bRemoteSetUpdate = true;

                }



            // Application options are saved to the config file only when that tab is the one
            // showing at OK.
            if (GeneralTab.IsSelected)
            {
                layout_UpdateTo_parameter();
                write_config_file();
                jGlobalVariable.gv.bAlertRegisterCamID = true;
            }
            jGlobalVariable.gv.bWinActivated = true;
            _MainDlg = null;

            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // Close runs OnClosing, which also drops the schedule window reference.
            this.Close();
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
           
            if (RemoteTab.IsSelected)
            {
                // Restores each camera box from the shared values; the packed option byte is
                // unpacked with the same bit layout that OKClick uses.
                FrameRateCB.SelectedIndex = jGlobalVariable.gv.nRemoFrameRateIdx;
                ResolutionCB.SelectedIndex = jGlobalVariable.gv.nRemoResolutionIdx;
                PIRPostCB.SelectedIndex = jGlobalVariable.gv.nRemoPIRPostIdx;
                MDPostCB.SelectedIndex = jGlobalVariable.gv.nRemoMDPostIdx;
                MDSensCB.SelectedIndex = jGlobalVariable.gv.ucMotionSensitivity;
                StorageCB.SelectedIndex = jGlobalVariable.gv.ucParamCollection & 0x01;
                LedCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection & 0x02) >> 1;
                MicCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection & 0x04) >> 2;
                BuzCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection & 0x08) >> 3;
            }                

            if (GeneralTab.IsSelected)
            {
                // Redisplays the stored application options, discarding any edits on that tab.
                parameter_UpdateTo_layout();
            }

            jGlobalVariable.gv.bWinActivated = true;

            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();

            _MainDlg = null;
            this.Close();
        }

        private void SnapFucClick(object sender, RoutedEventArgs e)
        {
            
        }       
        private void ConfSnapBrwBtn(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dlgFolder = new System.Windows.Forms.FolderBrowserDialog();

            dlgFolder.Description = "Select SnapShot Folder";

            dlgFolder.SelectedPath = jGlobalVariable.ConfStruct.strSnapSavePath;

            System.Windows.Forms.DialogResult result = dlgFolder.ShowDialog();

            // Compares the enum's name, so only the OK result is taken.
            if (result.ToString() == "OK")
            {
                // Choosing exactly "C:\" is ignored and the label keeps its previous folder.
                if ((dlgFolder.SelectedPath.Length == 3) && (dlgFolder.SelectedPath == (@"C:\")))
                {
                    ;  //do nothing
                }
                else
                {
                    // A trailing backslash is dropped, so a drive root such as "D:\" is stored as
                    // "D:"; other paths are used as returned.
                    if ((dlgFolder.SelectedPath.Substring(dlgFolder.SelectedPath.Length - 1, 1) == @"\"))
                        SnapPathLab.Content = dlgFolder.SelectedPath.Substring(0, dlgFolder.SelectedPath.Length - 1);
                    else
                        SnapPathLab.Content = dlgFolder.SelectedPath; 
                }     
            }
            dlgFolder.Dispose();
  
        }
        private void ConfVideoBrwBtn(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dlgFolder = new System.Windows.Forms.FolderBrowserDialog();

            dlgFolder.Description = "Select Record Folder";

            dlgFolder.SelectedPath = jGlobalVariable.ConfStruct.strVideoSavePath;

            System.Windows.Forms.DialogResult result = dlgFolder.ShowDialog();

            if (result.ToString() == "OK")
            {
                // Same rules as ConfSnapBrwBtn: "C:\" is ignored and a trailing backslash is
                // removed.
                if ((dlgFolder.SelectedPath.Length == 3) && (dlgFolder.SelectedPath == (@"C:\")))
                {
                    //do nothing
                }
                else
                {
                    if ((dlgFolder.SelectedPath.Substring(dlgFolder.SelectedPath.Length - 1, 1) == @"\"))
                        VideoPathLab.Content = dlgFolder.SelectedPath.Substring(0, dlgFolder.SelectedPath.Length - 1);
                    else
                        VideoPathLab.Content = dlgFolder.SelectedPath;
                }
            }
            dlgFolder.Dispose();
        }

        //-------back to seletcem time of parameter--------//
        private void SettingTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // SelectionChanged is a routed event, so changes in the combo boxes inside a tab also
            // arrive here; the tab header and the nSetSelected comparison keep this work to real
            // tab switches.
            TabItem tabItem = TabCtrl.SelectedItem as TabItem;

            if (tabItem == null) return;

            if (tabItem.Header.ToString() == "EZ-SEE" && GeneralTab.IsSelected && nSetSelected != this.TabCtrl.SelectedIndex)
            {
                   GC.SuppressFinalize(this);
                   GC.Collect();
                   GC.WaitForPendingFinalizers();

            }
            if (tabItem.Header.ToString() == "Camera" && RemoteTab.IsSelected && nSetSelected != this.TabCtrl.SelectedIndex)
            {
                //For 1.4.0.9
                string strCompareMainVer = jGlobalVariable.gv.strMainBoardVer;
                // Removing the dots turns the board version into a compact string. A
                // five-character result gets a "0" before its last character, so "v4001" becomes
                // "v40001", and all comparisons then work on equal-length strings.
                strCompareMainVer = strCompareMainVer.Replace(".", "");//v40010
                if (strCompareMainVer.Length == 5)
                    strCompareMainVer = strCompareMainVer.Substring(0, 4) + "0" + strCompareMainVer.Substring(4, 1);//v40010

                // The four extra low frame rates are added when the version is below v40016, in
                // v40300 up to v40315, or in v40500 up to v40506. _bRemoveAt ensures they are
                // added at most once per window.
                if (!(String.Compare(strCompareMainVer, "v40016", true) >= 0 && (String.Compare(strCompareMainVer, "v40316", true) >= 0 || String.Compare(strCompareMainVer, "v40300", true) < 0) && (String.Compare(strCompareMainVer, "v40507", true) >= 0 || String.Compare(strCompareMainVer, "v40500", true) < 0)))
                if (!_bRemoveAt)
                {
                    _bRemoveAt = true;
                    FrameRateCB.Items.Add("04 fps");
                    FrameRateCB.Items.Add("03 fps");
                    FrameRateCB.Items.Add("02 fps");
                    FrameRateCB.Items.Add("01 fps");
                    FrameRateCB.Items.Refresh();
                }     
                
                    // These two selections run for every version, after any extra frame rates have
                    // been added, so a stored index that points at one of them can be selected.
                    FrameRateCB.SelectedIndex = jGlobalVariable.gv.nRemoFrameRateIdx;
                    ResolutionCB.SelectedIndex = jGlobalVariable.gv.nRemoResolutionIdx;

                // Below v40011, for example "v40010", the last PIR post entry is removed when a
                // "10 min" item exists; once it is gone, later visits find no match and remove
                // nothing.
                if (String.Compare(strCompareMainVer, "v40011", true) < 0)
                {
                    foreach (ComboBoxItem item in PIRPostCB.Items)
                    {
                        if (item.Content.ToString() == "10 min")
                        {
                            PIRPostCB.Items.RemoveAt(PIRPostCB.Items.Count - 1);
                            PIRPostCB.Items.Refresh();
                            // Breaking straight after RemoveAt leaves the foreach before it can
                            // enumerate the changed collection, which would throw. The rest of
                            // this block still runs.
                            break;
                        }
                    }
                }
                // The stored index is applied only after the list may have shrunk.
                PIRPostCB.SelectedIndex = jGlobalVariable.gv.nRemoPIRPostIdx;

                // This is the same pattern for "60 sec", which is the last motion post item.
                if (String.Compare(strCompareMainVer, "v40011", true) < 0)
                {
                    foreach (ComboBoxItem item in MDPostCB.Items)
                    {
                        if (item.Content.ToString() == "60 sec")
                        {
                            MDPostCB.Items.RemoveAt(MDPostCB.Items.Count - 1);
                            MDPostCB.Items.Refresh();
                            break;
                        }
                    }
                }
                MDPostCB.SelectedIndex = jGlobalVariable.gv.nRemoMDPostIdx;

                // Below v40011 the motion sensitivity box is forced to its first entry and
                // disabled, so the user cannot change it.
                if (String.Compare(strCompareMainVer, "v40011", true) >= 0)
                    MDSensCB.SelectedIndex = jGlobalVariable.gv.ucMotionSensitivity;
                else
                {
                    MDSensCB.SelectedIndex = 0;
                    MDSensCB.IsEnabled = false;
                }

                //Param Collection
                StorageCB.SelectedIndex = jGlobalVariable.gv.ucParamCollection & 0x01;
                LedCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection & 0x02) >> 1;
                MicCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection & 0x04) >> 2;
                BuzCB.SelectedIndex = (jGlobalVariable.gv.ucParamCollection & 0x08) >> 3;
            }

            // Remembers the tab index so that a later event for the same tab does not repeat the
            // work above.
            nSetSelected = this.TabCtrl.SelectedIndex;
           
        }

        private void StrScheAll_Update(int nStartPos, string strText)
        {
            // Overwrites two characters every 48 positions (7 × 6 + 6) while the index is at most
            // 334. From nStartPos 0 that is 0, 48, …, 288, which is seven places; each Remove
            // needs the index plus 2 to fit inside _strScheAll, or it throws
            // ArgumentOutOfRangeException.
            for (int nIdx = nStartPos; nIdx <= 334; nIdx += (7 * 6 + 6)) 
                    _strScheAll = _strScheAll.Remove(nIdx, 2).Insert(nIdx, strText);
        }

        private void IntruderAlarmClick(object sender, RoutedEventArgs e)
        {
            // Auto live depends on the alert, so switching the alert off also switches auto live
            // off.
            if (IntruderFucBtn.IsChecked == false)
            {
                IntruderAutoLiveBtn.IsChecked = false;
            }          
        }

        private void AutoLiveClick(object sender, RoutedEventArgs e)
        {
            // The reverse rule: turning auto live on switches the alert on as well.
            if (IntruderAutoLiveBtn.IsChecked == true)
            {
                IntruderFucBtn.IsChecked = true;
            }         
        }
        
        //For 1.4.0.9
        private void ConfigureDialog_Loaded(object sender, RoutedEventArgs e)
        {
            System.Windows.Interop.WindowInteropHelper wndHelper = new System.Windows.Interop.WindowInteropHelper(this);
            // The handle only exists once the window has loaded, which is why this runs in Loaded.
            uint exStyle = jGlobalVariable.WinFuc.GetWindowLong(wndHelper.Handle, (int)ExtendWindowStyles.GWL_EXSTYLE);
            // WS_EX_TOOLWINDOW is ORed into the existing extended style bits; Windows keeps tool
            // windows out of the taskbar and the Alt+Tab list.
            exStyle |= (uint)ExtendWindowStyles.WS_EX_TOOLWINDOW;
            jGlobalVariable.WinFuc.SetWindowLong(wndHelper.Handle, (int)ExtendWindowStyles.GWL_EXSTYLE, exStyle);
        }
    }
}
