/*
 * Lists the cameras stored in cams.xml under gv.strAppData and lets the user add, edit, delete or
 * open one. CamXmlReadFuc fills the parallel gv arrays (strCamId, strCamName, strAccId, strAccPwd,
 * bIntruderMonitor) and gv.nListCamTotalCount from the file on the first call. Later calls rebuild
 * the ListView from those arrays alone. Add and edit reuse one CameraAdd dialog, and delete
 * removes the entry from the XML file and then from the arrays. Row indexes are shared with
 * ntil.nCamListID and ntil.nAlertCamIdx, so every shift of the arrays must adjust them too.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using jGlobalVariable;
using jRalbeVio;
using System.Diagnostics;

namespace TELSANIX
{
    /// <summary>
    /// Row model bound by CamListView; CameraId is the numeric form of the stored id attribute.
    /// </summary>
    public class CamItem
    {
        public int CameraId {get; set;}
        public string DvrName {get; set;}
    }
    public partial class CameraList : Window
    {
        /// <summary>
        /// Win32 index of the extended window style, used with WS_EX_TOOLWINDOW in Window_Loaded.
        /// </summary>
        private const int GWL_EXSTYLE = -20;
        private const uint WS_EX_TOOLWINDOW = 0x80;

        public CameraAdd _CamAddDlg = null;
        public CameraList()
        {
            InitializeComponent();
            // The count starts at zero so the first CamXmlReadFuc call begins filling at index 0.
            gv.nListCamTotalCount = 0;
            if (_CamAddDlg is null)
            {
                _CamAddDlg = new CameraAdd();
                _CamAddDlg.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// (x, y) is the owner's position; passing 0 for either leaves the window where it is and
        /// does not show it.
        /// </summary>
        public void CamXmlReadFuc(double x, double y)
        {
                string strFile;
                if(x!=0 && y!=0)
                {
                    Left = x + 346;
                    Top = y + 120;
                    this.Visibility = Visibility.Visible;
                }
                // A null strCamId means the arrays were never loaded, so the file is read;
                // otherwise the arrays are taken as current.
                if (gv.strCamId == null)
                {
                    CamListView.Items.Clear();
                    string strPath = gv.strAppData + "\\cams.xml";
                    // A missing file is created with an empty Cameras root, so the XPath query
                    // below returns no items instead of failing to load.
                    if (!File.Exists(strPath))
                    {
                        File.CreateText(strPath).Close();
                        strFile = string.Format("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Cameras></Cameras>");
                        File.WriteAllText(strPath, strFile);
                    }
                    XPathDocument myXDoc = new XPathDocument(strPath);
                    XPathNavigator myXNav = myXDoc.CreateNavigator();
                    XPathExpression myXExp = myXNav.Compile("/Cameras/item");
                    XPathNodeIterator myXNI = myXNav.Select(myXExp);

                    if (gv.nListCamTotalCount != 0)
                    {
                        Array.Clear(gv.strAccId, 0, gv.nListCamTotalCount);
                        Array.Clear(gv.strAccPwd, 0, gv.nListCamTotalCount);
                        Array.Clear(gv.strCamId, 0, gv.nListCamTotalCount);
                        Array.Clear(gv.strCamName, 0, gv.nListCamTotalCount);
                        gv.nListCamTotalCount = 0;
                    }
                    // Every array holds 256 entries, so at most 256 cameras fit, and each reload
                    // replaces the arrays outright.
                    gv.strAccId = new string[256];
                    gv.strAccPwd = new string[256];
                    gv.strCamId = new string[256];
                    gv.strCamName = new string[256];
                    gv.bIntruderMonitor = new bool[256];

                    try
                    {
                        while (myXNI.MoveNext())
                        {
                            // The child nodes are read by position, not by name, so each item must
                            // list name, account and password in that order.
                            XPathNavigator _Nav = myXNI.Current.Clone();
                            gv.strCamId[gv.nListCamTotalCount] = _Nav.GetAttribute("id", "");
                            _Nav.MoveToFirstChild();
                            gv.strCamName[gv.nListCamTotalCount] = _Nav.Value;
                            _Nav.MoveToNext();
                            gv.strAccId[gv.nListCamTotalCount] = _Nav.Value;
                            _Nav.MoveToNext();
                            gv.strAccPwd[gv.nListCamTotalCount] = _Nav.Value;

                            // Convert.ToInt32 throws on an id that isn't a number; the catch below
                            // then ends the loop, keeping the cameras read before it, and the
                            // count stays at the number of complete rows.
                            CamListView.Items.Add(new CamItem { CameraId = Convert.ToInt32(gv.strCamId[gv.nListCamTotalCount]), DvrName = gv.strCamName[gv.nListCamTotalCount] });

                            gv.nListCamTotalCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        Debugger.Log(0, "Tag", "Exception: " + ex.Message);
                    }
                }
                else
                {
                    CamListView.Items.Clear();
                    CamListView.Items.Refresh();
                    for (int i = 0; i < gv.nListCamTotalCount; i++)
                        CamListView.Items.Add(new CamItem{ CameraId = Convert.ToInt32(gv.strCamId[i]), DvrName = gv.strCamName[i] });
                }
        }

        /// <summary>
        /// Removes the item whose id attribute equals strDelId and writes the document back to the
        /// same path.
        /// </summary>
        private void CamXmlDelFuc(string strDelId)
        {
            string strPath = gv.strAppData + "\\cams.xml";
            XmlDocument doc = new XmlDocument();
            // The reader is closed even when Load throws.
            using (XmlTextReader reader = new XmlTextReader(strPath))
            {
                // DTD processing is prohibited, so a file carrying a DTD throws from Load and the
                // file is left unchanged.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                doc.Load(reader);
            }
            XmlNode node;
            XmlElement root = doc.DocumentElement;
            node = root.SelectSingleNode("/Cameras/item[@id='" + strDelId + "']");
            root.RemoveChild(node);
            doc.Save(strPath);
        }

        /// <summary>
        /// Resets the dialog to default values; PositionDlg gets -1 in place of the list index that
        /// ItemEditClick passes.
        /// </summary>
        private void AddCameraClick(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            // Cancel closes the dialog (_bBtnClick), so a closed one is replaced.
            if (_CamAddDlg is null || _CamAddDlg._bBtnClick) _CamAddDlg = new CameraAdd();
            _CamAddDlg.AddCamTitleLabel.Content = "Add Camera";
            _CamAddDlg.AddCamIDTextBox.Text = "";
            _CamAddDlg.CameraNameTextBox.Text = "Camera";
            _CamAddDlg.LoginAccTextBox.Text = "root";
            _CamAddDlg.LoginPwdTextBox.Text = "admin";
            _CamAddDlg.PositionDlg(Left, Top, -1);
            // With intruder alerts on, the flag is set so the camera being added is registered as
            // the alert camera.
            if(ConfStruct.bIntruderAlert) gv.bAlertRegisterCamID = true;
        }
        private void CancelClick(object sender, RoutedEventArgs e)
        {
            gv.bWinActivated = true;
            this.Visibility = Visibility.Hidden;
        }
        private void CamListView_MouseLeftUpClick(object sender, MouseButtonEventArgs e)
        {
            // SelectedIndex is -1 when the click lands on no row, and then the window stays open.
            if (CamListView.SelectedIndex >= 0)
            {
                gv.nCamListSelectedIndex = CamListView.SelectedIndex;
                this.Visibility = Visibility.Hidden;
            }
        }
        private void ItemLiveClick(object sender, RoutedEventArgs e)
        {
            object dataItem = (sender as FrameworkElement)?.DataContext;
            int nSelIdx = CamListView.Items.IndexOf(dataItem);
            // If the clicked row's item isn't found, the first camera is opened.
            if (nSelIdx < 0) nSelIdx = 0;
            gv.nCamListSelectedIndex = nSelIdx;
            this.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Loads the chosen camera into the dialog in edit mode: _nSaveType 1, the row index in
        /// _nListIdx, and the ID box disabled so the id can't change.
        /// </summary>
        private void ItemEditClick(object sender, RoutedEventArgs e)
        {
            object dataItem = (sender as FrameworkElement)?.DataContext;
            int nSelIdx = CamListView.Items.IndexOf(dataItem);
            this.Visibility = Visibility.Hidden;
            
            if (_CamAddDlg is null || _CamAddDlg._bBtnClick) _CamAddDlg = new CameraAdd();
            _CamAddDlg.AddCamTitleLabel.Content = "Edit Camera";
            _CamAddDlg.AddCamIDTextBox.Text = gv.strCamId[nSelIdx];
            _CamAddDlg.CameraNameTextBox.Text = gv.strCamName[nSelIdx];
            _CamAddDlg.LoginAccTextBox.Text = gv.strAccId[nSelIdx];
            _CamAddDlg.LoginPwdTextBox.Text = gv.strAccPwd[nSelIdx];
            _CamAddDlg._nSaveType = 1;
            _CamAddDlg._nListIdx = nSelIdx;
            _CamAddDlg.AddCamIDTextBox.IsEnabled = false;
            CamListView.SelectedItems.Clear();
            _CamAddDlg.PositionDlg(Left, Top, nSelIdx);
        }
        private void ItemDelClick(object sender, RoutedEventArgs e)
        {
            object dataItem = (sender as FrameworkElement)?.DataContext;
            int nSelIdx = CamListView.Items.IndexOf(dataItem);
            // Don't delete the camera being viewed live or the alert camera
            if (nSelIdx == ntil.nCamListID && gv.bLiving || nSelIdx == ntil.nAlertCamIdx) return;

            // The file entry is removed before the arrays shift, while nSelIdx still names the
            // deleted camera's id.
            CamXmlDelFuc(gv.strCamId[nSelIdx]);
            gv.strDelCamID = gv.strCamId[nSelIdx];

            // Each later entry moves down one slot to close the gap, keeping all five arrays
            // aligned.
            for (int i = nSelIdx; i < gv.nListCamTotalCount; i++)
            {
                gv.strCamId[i] = gv.strCamId[i + 1];
                gv.strCamName[i] = gv.strCamName[i + 1];
                gv.strAccId[i] = gv.strAccId[i + 1];
                gv.strAccPwd[i] = gv.strAccPwd[i + 1];
                gv.bIntruderMonitor[i] = gv.bIntruderMonitor[i + 1];
            }
            // Saved indexes above the deleted row move down with their cameras: deleting row 2
            // while the live camera is row 5 makes it row 4.
            if(nSelIdx < ntil.nCamListID && gv.bLiving) ntil.nCamListID--;
            if (nSelIdx < ntil.nAlertCamIdx) ntil.nAlertCamIdx--;
            gv.bIntruderMonitor[gv.nListCamTotalCount] = false;
            gv.nListCamTotalCount--;
            CamListView.Items.RemoveAt(nSelIdx);
            CamListView.Items.Refresh();
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            DragMove();
        }
        
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Configure to Hidden task bar list
            WindowInteropHelper hwnd = new WindowInteropHelper(this);
            uint style = WinFuc.GetWindowLong(hwnd.Handle, GWL_EXSTYLE);
            // The tool-window extended style keeps this window off the taskbar.
            style |= WS_EX_TOOLWINDOW;
            WinFuc.SetWindowLong(hwnd.Handle, GWL_EXSTYLE, style);
        }
    }
}
