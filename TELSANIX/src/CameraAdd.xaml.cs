/*
 * A WPF dialog that adds a camera entry or edits one, keeping the cams.xml file in the app-data
 * folder in step with the parallel arrays in jGlobalVariable.gv. Callers set _nSaveType (0 to add,
 * 1 to edit) and, for an edit, _nListIdx, then call PositionDlg to show it. Saving checks the
 * inputs, then either appends a new item element or replaces the item whose id matches, and
 * updates the arrays. For an edit made while bLiving is set, a changed name, account or password
 * also stores a command string in strSetAccPwdCmd.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;

namespace TELSANIX
{
    public partial class CameraAdd : Window
    {
        /// <summary>
        /// 0 saves as a new camera and 1 replaces the entry at _nListIdx; any other value saves
        /// nothing. Both buttons reset it to 0.
        /// </summary>
        public int    _nSaveType = 0;
        public int    _nListIdx = 0;
        public bool   _bBtnClick = false;
        /// <summary>
        /// These three hold the entry's values from before the edit, so SaveCamClick can tell
        /// whether anything changed. They keep these defaults unless PositionDlg gets an index of 0
        /// or more.
        /// </summary>
        private string _strCamNameTmp = "Camera";
        private string _strAccIdTmp  = "root";
        private string _strAccPwdTmp = "admin";

        public CameraAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the dialog to the given screen position and shows it. An index of -1 locks the
        /// name box. An index of 0 or more unlocks it and records that entry's current values; that
        /// index must be within the gv arrays.
        /// </summary>
        public void PositionDlg(double x, double y,int nIdx)
        {
            Left = x;
            Top = y;
            Visibility = Visibility.Visible;
            if(nIdx == -1)
                CameraNameTextBox.IsEnabled = false;
            if(nIdx >= 0)
            {
                CameraNameTextBox.IsEnabled = true;
                _strCamNameTmp  = jGlobalVariable.gv.strCamName[nIdx];
                _strAccIdTmp    = jGlobalVariable.gv.strAccId[nIdx];
                _strAccPwdTmp   = jGlobalVariable.gv.strAccPwd[nIdx];
            }
            AddCamIDTextBox.Focus();
            this.Topmost = true;
        }

        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
                // Setting Handled cancels the typed text, so any input holding a non-digit is
                // rejected whole: "123" goes through, "12a" is blocked.
                Regex regex = new Regex("[^0-9]+");
                e.Handled = regex.IsMatch(e.Text);
        }

        private void CameraNameValidationTextBox(object sender, TextCompositionEventArgs e)
        {
                // Allows letters, digits, underscore, space and hyphen: "Cam-1" goes through,
                // "Cam#1" is blocked.
                Regex regex = new Regex("[^a-zA-Z0-9_\\ \\-]+");
                e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Finds the item whose id attribute equals strCamId[_nListIdx] and builds a new item with
        /// the same id and the escaped text box values. It swaps the two and saves, then copies the
        /// values into the arrays. Because an exception skips to the catch, the arrays change only
        /// after Save returns.
        /// </summary>
        public void CamXmlUpdateFuc()
        {
            try
            {
                string xmlPath = jGlobalVariable.gv.strAppData + "\\cams.xml";

                XmlDocument xmlfile1 = new XmlDocument();
                // The reader is closed even when Load throws, so the file stays free for saving.
                using (System.Xml.XmlTextReader camXmlFileRead = new System.Xml.XmlTextReader(xmlPath))
                    xmlfile1.Load(camXmlFileRead);

                XmlNode oldnode;
                XmlElement elem;
                XmlElement root = xmlfile1.DocumentElement;
                oldnode = root.SelectSingleNode("/Cameras/item[@id='" + jGlobalVariable.gv.strCamId[_nListIdx] + "']");
                elem = xmlfile1.CreateElement("item");
                elem.SetAttribute("id", jGlobalVariable.gv.strCamId[_nListIdx]);
                // Escape turns characters such as < and & into entities, so typed text cannot
                // change the markup.
                elem.InnerXml = "<Name>" + System.Security.SecurityElement.Escape(CameraNameTextBox.Text) + "</Name>" +
                                "<LoginAcc>" + System.Security.SecurityElement.Escape(LoginAccTextBox.Text) + "</LoginAcc>" +
                                "<LoginPwd>" + System.Security.SecurityElement.Escape(LoginPwdTextBox.Text) + "</LoginPwd>";
                root.ReplaceChild(elem, oldnode);
                xmlfile1.Save(xmlPath);

                jGlobalVariable.gv.strCamName[_nListIdx] = CameraNameTextBox.Text;
                jGlobalVariable.gv.strAccId[_nListIdx] = LoginAccTextBox.Text;
                jGlobalVariable.gv.strAccPwd[_nListIdx] = LoginPwdTextBox.Text;

                GC.Collect();
            }
            catch (Exception ex)
            {
                // Any failure is only logged to an attached debugger and then swallowed, so
                // SaveCamClick carries on without a signal.
                Debugger.Log(0, "Tag", "Exception: " + ex.ToString());
            }
        }

        /// <summary>
        /// Appends a complete item, with its id taken from AddCamIDTextBox, as the last child of
        /// the root element. It leaves the arrays untouched; SaveCamClick fills them after this
        /// call.
        /// </summary>
        public void CamXmlNewFuc()
        {
            try
            {
                string xmlPath = jGlobalVariable.gv.strAppData + "\\cams.xml";

                XmlDocument xmlfile1 = new XmlDocument();
                using (System.Xml.XmlTextReader camXmlFileRead = new System.Xml.XmlTextReader(xmlPath))
                    xmlfile1.Load(camXmlFileRead);

                XmlNode node;
                XmlDocumentFragment fram = xmlfile1.CreateDocumentFragment();

                fram.InnerXml = "<item id=\"" + System.Security.SecurityElement.Escape(AddCamIDTextBox.Text) + "\">" +
                                "<Name>" + System.Security.SecurityElement.Escape(CameraNameTextBox.Text) + "</Name>" +
                                "<LoginAcc>" + System.Security.SecurityElement.Escape(LoginAccTextBox.Text) + "</LoginAcc>" +
                                "<LoginPwd>" + System.Security.SecurityElement.Escape(LoginPwdTextBox.Text) + "</LoginPwd>" +
                                "</item>";
                node = xmlfile1.DocumentElement;
                node.InsertAfter(fram, node.LastChild);
                xmlfile1.Save(xmlPath);
            }
            catch (Exception ex)
            {
                Debugger.Log(0, "Tag", "Exception: " + ex.ToString());
            }
        }

        /// <summary>
        /// Rewrites each of the first nListCamTotalCount entries from the arrays, matching each one
        /// by id. The file is saved after every replacement, so a failure partway leaves the
        /// earlier entries already written.
        /// </summary>
        public void CamListWriteFile()
        {
            try
            {
                string xmlPath = jGlobalVariable.gv.strAppData + "\\cams.xml";

                XmlDocument xmlfile1 = new XmlDocument();
                using (System.Xml.XmlTextReader camXmlFileRead = new System.Xml.XmlTextReader(xmlPath))
                    xmlfile1.Load(camXmlFileRead);

                for (ushort i = 0; i < jGlobalVariable.gv.nListCamTotalCount; i++)
                {
                    XmlNode oldnode = null;
                    XmlElement elem;
                    XmlElement root = xmlfile1.DocumentElement;
                    oldnode = root.SelectSingleNode("/Cameras/item[@id='" + jGlobalVariable.gv.strCamId[i] + "']");
                    elem = xmlfile1.CreateElement("item");
                    elem.SetAttribute("id", jGlobalVariable.gv.strCamId[i]);
                    elem.InnerXml = "<Name>" + System.Security.SecurityElement.Escape(jGlobalVariable.gv.strCamName[i]) + "</Name>" +
                                    "<LoginAcc>" + System.Security.SecurityElement.Escape(jGlobalVariable.gv.strAccId[i]) + "</LoginAcc>" +
                                    "<LoginPwd>" + System.Security.SecurityElement.Escape(jGlobalVariable.gv.strAccPwd[i]) + "</LoginPwd>";
                    root.ReplaceChild(elem, oldnode);
                    xmlfile1.Save(xmlPath);
                }

                GC.Collect();
            }
            catch (System.Exception e)
            {
                Console.WriteLine("Exception: {0}", e.ToString());
            }
        }

        private void SaveCamClick(object sender, RoutedEventArgs e)
        {
            // The ID must be exactly 8 characters, so "1234567" is rejected. This length test
            // already covers an empty ID.
            if (AddCamIDTextBox.Text == "" ||
                AddCamIDTextBox.Text.Length != 8 ||
                LoginAccTextBox.Text == "" ||
                LoginPwdTextBox.Text == "" ||
                CameraNameTextBox.Text == "")
            {
                // After this message the code below still runs, so the dialog hides even though
                // nothing was saved.
                MessageBox.Show("Input parameter error ! \n");
            }
            else
            {
                if (_nSaveType == 0)
                {
                    // IndexOf searches the whole array, including slots past the count. The test
                    // below only treats hits below nListCamTotalCount as duplicates.
                    int idx = Array.IndexOf(jGlobalVariable.gv.strCamId, AddCamIDTextBox.Text);

                    if (jGlobalVariable.gv.nListCamTotalCount > idx && idx >= 0)
                    {
                        // A duplicate is not saved; it only sets flags for other code to show a
                        // warning.
                        jGlobalVariable.gv.bRepeatCamIDWarnMsg = true;
                        jGlobalVariable.gv.strRepeatCamID = AddCamIDTextBox.Text;
                    }
                    else
                    {
                        // The new entry goes into the next free slot, at index nListCamTotalCount,
                        // before the count grows. The arrays must have room for it.
                        CamXmlNewFuc();
                        jGlobalVariable.gv.strCamId  [jGlobalVariable.gv.nListCamTotalCount] = AddCamIDTextBox.Text;
                        jGlobalVariable.gv.strCamName[jGlobalVariable.gv.nListCamTotalCount] = CameraNameTextBox.Text;
                        jGlobalVariable.gv.strAccId  [jGlobalVariable.gv.nListCamTotalCount] = LoginAccTextBox.Text;
                        jGlobalVariable.gv.strAccPwd [jGlobalVariable.gv.nListCamTotalCount] = LoginPwdTextBox.Text;
                        jGlobalVariable.gv.nListCamTotalCount++;
                        jGlobalVariable.gv.bAlertRegisterCamID = true;
                    }
                }
                else if (_nSaveType == 1)
                {
                    CamXmlUpdateFuc();
                    if (jGlobalVariable.gv.bLiving)
                    {
                        // The texts are compared with the values recorded by PositionDlg, so no
                        // command is built when nothing changed.
                        if (string.Compare(_strCamNameTmp, CameraNameTextBox.Text) != 0 ||
                            string.Compare(_strAccIdTmp, LoginAccTextBox.Text) != 0 ||
                            string.Compare(_strAccPwdTmp, LoginPwdTextBox.Text) != 0)
                        {
                            //send "setaccpwd" to camera
                            if (jGlobalVariable.gv.strWifiBoardVer == null)
                            {
                                // With no board version known, the command carries the account,
                                // the password and the name.
                                jGlobalVariable.gv.strSetAccPwdCmd = "TalnonoCMD_SetAccPwd:" + LoginAccTextBox.Text + "," + LoginPwdTextBox.Text + "," + CameraNameTextBox.Text + "\0";
                            }
                            else if ((string.Compare(jGlobalVariable.gv.strWifiBoardVer, "WifiBoard: v1.0.0.5") <= 0) && (jGlobalVariable.gv.strWifiBoardVer.Length == 19))
                            {
                                jGlobalVariable.gv.strSetAccPwdCmd = "TalnonoCMD_SetAccPwd:" + LoginAccTextBox.Text + "," + LoginPwdTextBox.Text + "\0";
                            }
                            else
                            {
                                jGlobalVariable.gv.strSetAccPwdCmd = "TalnonoCMD_SetAccPwd:" + LoginAccTextBox.Text + "," + LoginPwdTextBox.Text + "," + CameraNameTextBox.Text + "\0";
                            }
                        }
                    }
                }
            }
            // This runs after every outcome, including an input error or a duplicate ID, and gives
            // the main window back its activation flag.
            jGlobalVariable.gv.bWinActivated = true;
            AddCamIDTextBox.IsEnabled = true;
            Visibility = Visibility.Hidden;
            _nSaveType = 0;
            GC.Collect();
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            AddCamIDTextBox.IsEnabled = true;
            Visibility = Visibility.Hidden;
            jGlobalVariable.gv.bWinActivated = true;
            // Only Cancel sets this flag; saving leaves it unchanged.
            _bBtnClick = true;
            _nSaveType = 0;
            GC.Collect();
            // Saving only hides the dialog, so PositionDlg can show it again. Cancel also closes
            // it, which ends this window instance.
            Close();
        }

        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            // Lets a left-button press anywhere on the window drag it around.
            this.DragMove();
        }
    }
}
