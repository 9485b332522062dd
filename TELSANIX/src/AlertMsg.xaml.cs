/*
 * Shows an intruder alert for one camera with its ID, name and time, and records the user's answer
 * in public flags instead of a dialog result. A Yes click sets _bOkClick. A first No click turns
 * the same window into a false-alert confirmation, and only a second No sets _bNoClick. Alt+F4
 * closes and ticking the checkbox are written to jGlobalVariable state.
 */
using System;
using System.Collections.Generic; 
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls; 


namespace TELSANIX
{
    /// <summary>
    /// Interaction logic for AlertMsg.xaml
    /// </summary>
    public partial class AlertMsg : Window
    {
        public bool _bOkClick = false;
        public bool _bNoClick = false;
        /// <summary>
        /// Set by the first No click; while it is true, the next No click counts as the final
        /// answer.
        /// </summary>
        public bool _bFalseAlarm = false;

        public AlertMsg(string strAlertCamId, string strAlertCamName, string strAlertTime)
        {
            InitializeComponent(); 

            TitleLabel.Content = "Intruder Alert!";
            // The checkbox belongs to the confirmation view and stays hidden until the first No
            // click.
            AlertCheckBox.Visibility = System.Windows.Visibility.Hidden; 

            MsgLabel1.Content = "ID : " + strAlertCamId + "  Name : " + strAlertCamName;
            MsgLabel2.Content = "Time : " + strAlertTime;
            MsgLabel3.Content = "Would you like to keep live viewing ?";

            this.Visibility = System.Windows.Visibility.Visible; 
        }


        public void ReWindow(double x, double y, bool bFull)
        {
            if (!bFull)
            {
                // When bFull is false the window is shifted 7 right and 15 down from the given
                // point; in full mode it sits exactly on it.
                Left = x + 7.0f;
                Top = y + 15.0f;
            }
            else
            {
                Left = x;
                Top = y;
            }

            // Setting Topmost and clearing it at once brings the window to the front without
            // leaving it pinned above other windows.
            Topmost = true;
            Topmost = false; 
        }

        private void MsgYesClick(object sender, RoutedEventArgs e)
        {
            _bOkClick = true; 
        } 

        private void MsgNoClick(object sender, RoutedEventArgs e)
        {
            // The first No only swaps the text to a confirmation, so a single stray click cannot
            // end live viewing.
            if (_bFalseAlarm == false)
            {
                TitleLabel.Content = "False Alert ?";
                AlertCheckBox.Visibility = System.Windows.Visibility.Visible;

                MsgLabel1.Visibility = System.Windows.Visibility.Hidden;
                MsgLabel2.Content = "\nAre you sure ? Liveview will be closed.";
                MsgLabel3.Visibility = Visibility.Hidden;

                _bFalseAlarm = true; 
            }
            else
                _bNoClick = true;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {

            // The keys are read at the moment of closing, so a close while Alt and F4 are held
            // sets the shared bAltF4 flag.
            if ((System.Windows.Input.Keyboard.IsKeyDown(Key.F4)) && (System.Windows.Input.Keyboard.IsKeyDown(Key.LeftAlt) ||
                System.Windows.Input.Keyboard.IsKeyDown(Key.RightAlt)))
                jGlobalVariable.gv.bAltF4 = true;

            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            System.Windows.Interop.WindowInteropHelper wndHelper = new System.Windows.Interop.WindowInteropHelper(this);

            uint exStyle = jGlobalVariable.WinFuc.GetWindowLong(wndHelper.Handle, (int)jGlobalVariable.ExtendWindowStyles.GWL_EXSTYLE);
            // WS_EX_TOOLWINDOW is ORed into the existing extended style, which keeps the window
            // out of the taskbar and the Alt+Tab list.
            exStyle |= (uint)jGlobalVariable.ExtendWindowStyles.WS_EX_TOOLWINDOW;
            jGlobalVariable.WinFuc.SetWindowLong(wndHelper.Handle, (int)jGlobalVariable.ExtendWindowStyles.GWL_EXSTYLE, exStyle);
        }

        private void AlertCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            bool? isChecked = AlertCheckBox.IsChecked;

            if (isChecked.GetValueOrDefault() && isChecked.HasValue) 
                jGlobalVariable.ConfStruct.bChBoxAlertMsg = true; 
        }
    }
}
