/*
 * A small topmost WPF dialog whose layout is picked by the warning type given to the constructor.
 * Each case hides the controls it does not use, sets the message text and margin, and leaves the
 * rest as the XAML defines them. Type 2 instead shows year, month, day, hour, minute and second
 * pickers filled with the current time, and starts a one-second timer that keeps the minute and
 * second current. Button handlers only raise public flags, and Yes in type 2 also stores the
 * chosen time as text, for whoever opened the dialog to read. The timer is stopped on Yes or No in
 * type 2 and again on closing.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Net.Sockets;
using System.Net.NetworkInformation;
#endregion

namespace TELSANIX
{
    /// <summary>
    /// Interaction logic for WarningMsg.xaml
    /// </summary>
    public partial class WarningMsg : Window
    {       
        /// <summary>
        /// These flags only go from false to true in this class, so each instance reports the first
        /// choice made and is not meant to be reused.
        /// </summary>
        public bool _bOkClick = false;
        public bool _bNoClick = false;
        public bool _bEditClick = false;
        /// <summary>
        /// Kept so the Yes and No handlers can tell whether the date and time pickers are in use,
        /// which is type 2.
        /// </summary>
        public ushort _uWarnType = 0;
        /// <summary>
        /// Stays null unless Yes is pressed while the warning type is 2.
        /// </summary>
        public string _strDateTime = null;
        /// <summary>
        /// Counts timer ticks and is reset after passing 5, so the pickers are refreshed on every
        /// sixth tick.
        /// </summary>
        private int _nTimerCur = 0;
        /// <summary>
        /// The day index taken from today's date, reused whenever the day list is rebuilt so the
        /// same day stays selected where the month has it.
        /// </summary>
        private int _nDateTmp = 0;
        /// <summary>
        /// Created only for warning type 2; the other types leave it null, which the stop checks
        /// rely on.
        /// </summary>
        private DispatcherTimer Clock1000MS = null;

        public WarningMsg(ushort nWarnType, double x, double y)
        {
            this.InitializeComponent();
            // Insert code required on object creation below this point.

            _uWarnType = nWarnType;
            // Only values 0 to 5 change the layout; any other type keeps the XAML layout and text
            // unchanged.
            switch(nWarnType)
            {
                // MsgFormatBtn and MsgCancelBtn are not touched here, so the XAML decides whether
                // they show for this type.
                case 0:             //caution before format
                    TitleLabel.Content = "Caution !";
                    TitleLabel.Visibility = Visibility.Visible;
                    DateLab.Visibility = Visibility.Hidden;
                    YearCB.Visibility = Visibility.Hidden;
                    MonthCB.Visibility = Visibility.Hidden;
                    DateCB.Visibility = Visibility.Hidden;
                    HourCB.Visibility = Visibility.Hidden;
                    MinCB.Visibility = Visibility.Hidden;
                    SecCB.Visibility = Visibility.Hidden;
                    Msg1ConfirmBtn.Visibility = Visibility.Hidden;
                    MsgResetBtn.Visibility = Visibility.Hidden;
                    MsgYesBtn.Visibility = Visibility.Hidden;
                    MsgEditBtn.Visibility = Visibility.Hidden;
                    MsgNoBtn.Visibility = Visibility.Hidden;
                    MsgLaterBtn.Visibility = Visibility.Hidden;
                    MsgLabel.Margin = new Thickness(0, 15, 0, 0);
                    MsgLabel.Content = "\nFormatting will erase all data in \nyour camera storage.";
                    break;

                // MsgResetBtn, MsgCancelBtn and Msg1ConfirmBtn are not touched here, so they keep
                // their XAML visibility.
                case 1:             //caution before restore
                    TitleLabel.Content = "Caution !";
                    TitleLabel.Visibility = Visibility.Visible;
                    DateLab.Visibility = Visibility.Hidden;
                    YearCB.Visibility = Visibility.Hidden;
                    MonthCB.Visibility = Visibility.Hidden;
                    DateCB.Visibility = Visibility.Hidden;
                    HourCB.Visibility = Visibility.Hidden;
                    MinCB.Visibility = Visibility.Hidden;
                    SecCB.Visibility = Visibility.Hidden;
                    MsgLabel.Margin = new Thickness(0, 22, 0, 0);
                    MsgFormatBtn.Visibility = Visibility.Hidden;
                    MsgYesBtn.Visibility = Visibility.Hidden;
                    MsgNoBtn.Visibility = Visibility.Hidden;
                    MsgLaterBtn.Visibility = Visibility.Hidden;
                    MsgEditBtn.Visibility = Visibility.Hidden;
                    MsgLabel.Content = "\nALL configurations will be restored\nto factory default.";
                    break;

                // MsgYesBtn, MsgNoBtn and Msg1ConfirmBtn are left as the XAML sets them and act as
                // the confirm and dismiss buttons for the picker.
                case 2:         //date and time setting
                    MsgLabel.Visibility = Visibility.Hidden;
                    TitleLabel.Visibility = Visibility.Hidden;
                    MsgFormatBtn.Visibility = Visibility.Hidden;
                    MsgResetBtn.Visibility = Visibility.Hidden;
                    MsgCancelBtn.Visibility = Visibility.Hidden;
                    MsgLaterBtn.Visibility = Visibility.Hidden;
                    MsgEditBtn.Visibility = Visibility.Hidden;
                    DateLab.Visibility = Visibility.Visible;
                    YearCB.Visibility = Visibility.Visible;
                    MonthCB.Visibility = Visibility.Visible;
                    DateCB.Visibility = Visibility.Visible;
                    HourCB.Visibility = Visibility.Visible;
                    MinCB.Visibility = Visibility.Visible;
                    SecCB.Visibility = Visibility.Visible;
                    DateTime nowTime = DateTime.Now;
                    // The list is cleared only when it holds more than two entries; with two or
                    // fewer, the new entries are appended after whatever is already there.
                    if (YearCB.Items.Count >2)
                        YearCB.Items.Clear();
                    // Adds years 2000 to 2099, so an item's index is the year minus 2000; for
                    // example, i = 7 gives "2007".
                    for (int i = 0; i < 100; i++)
                        YearCB.Items.Add(string.Format("20{0}", i.ToString().PadLeft(2, '0')));
                    if (MonthCB.Items.Count >2)
                        MonthCB.Items.Clear();
                    // Adds months 01 to 12, so the index is the month number minus one.
                    for (int i = 1; i < 13; i++)
                        MonthCB.Items.Add(string.Format("{0}", i.ToString().PadLeft(2, '0')));
                    if (HourCB.Items.Count >2)
                        HourCB.Items.Clear();
                    for (int i = 0; i < 24; i++)
                        HourCB.Items.Add(string.Format("{0}", i.ToString().PadLeft(2, '0')));
                    if (MinCB.Items.Count >2)
                        MinCB.Items.Clear();
                    for (int i = 0; i < 60; i++)
                        MinCB.Items.Add(string.Format("{0}", i.ToString().PadLeft(2, '0')));
                    if (SecCB.Items.Count >2)
                        SecCB.Items.Clear();
                    for (int i = 0; i < 60; i++)
                        SecCB.Items.Add(string.Format("{0}", i.ToString().PadLeft(2, '0')));
                    // For 2024, this selects index 24. The year and month are selected before the
                    // day, because DateCB gets its items only in the two selection handlers below,
                    // which read these indexes.
                    YearCB.SelectedIndex = nowTime.Year - 2000;
                    MonthCB.SelectedIndex = nowTime.Month-1;
                    // The day index is kept in _nDateTmp as well, so the selection handlers can
                    // restore it after they rebuild the day list.
                    _nDateTmp = DateCB.SelectedIndex = nowTime.Day - 1;
                    HourCB.SelectedIndex = nowTime.Hour;
                    MinCB.SelectedIndex = nowTime.Minute;
                    SecCB.SelectedIndex = nowTime.Second;
                    Clock1000MS = new DispatcherTimer();
                    // The timer ticks every second, but the tick handler only changes the pickers
                    // every sixth tick.
                    Clock1000MS.Interval = TimeSpan.FromMilliseconds(1000);
                    Clock1000MS.Tick += new EventHandler(_Timer_Tick);
                    Clock1000MS.Start();
                    break;

                // Types 3 and 5 show only Edit and Later, so the caller receives either
                // _bEditClick or _bNoClick.
                case 3:             //caution for default camera account
                    TitleLabel.Visibility = Visibility.Hidden;
                    DateLab.Visibility = Visibility.Hidden;
                    YearCB.Visibility = Visibility.Hidden;
                    MonthCB.Visibility = Visibility.Hidden;
                    DateCB.Visibility = Visibility.Hidden;
                    HourCB.Visibility = Visibility.Hidden;
                    MinCB.Visibility = Visibility.Hidden;
                    SecCB.Visibility = Visibility.Hidden;
                    MsgLabel.Margin = new Thickness(0, 22, 0, 0);
                    MsgFormatBtn.Visibility = Visibility.Hidden;
                    MsgResetBtn.Visibility = Visibility.Hidden;
                    MsgCancelBtn.Visibility = Visibility.Hidden;
                    MsgYesBtn.Visibility = Visibility.Hidden;
                    MsgNoBtn.Visibility = Visibility.Hidden;
                    Msg1ConfirmBtn.Visibility = Visibility.Hidden;
                    MsgEditBtn.Visibility = Visibility.Visible;
                    MsgLaterBtn.Visibility = Visibility.Visible;
                    MsgLabel.Content = "      Caution for Privacy Safety!   \n\nCamera account is still default values.\nChange username and password now!";
                    break;

                case 4:         //caution Repeat Camera ID
                    TitleLabel.Content = "Caution !";
                    DateLab.Visibility = Visibility.Hidden;
                    YearCB.Visibility = Visibility.Hidden;
                    MonthCB.Visibility = Visibility.Hidden;
                    DateCB.Visibility = Visibility.Hidden;
                    HourCB.Visibility = Visibility.Hidden;
                    MinCB.Visibility = Visibility.Hidden;
                    SecCB.Visibility = Visibility.Hidden;
                    TitleLabel.Visibility = Visibility.Visible;
                    MsgLabel.Margin = new Thickness(0, 32, 0, 0);
                    // The camera ID text comes from shared global state and must be set before
                    // this dialog is built.
                    MsgLabel.Content = "\nRepeat Camera ID : "+jGlobalVariable.gv.strRepeatCamID+",\nPlease recheck.";
                    Msg1ConfirmBtn.Visibility = Visibility.Visible;
                    MsgYesBtn.Visibility = Visibility.Hidden;
                    MsgNoBtn.Visibility = Visibility.Hidden;
                    MsgFormatBtn.Visibility = Visibility.Hidden;
                    MsgResetBtn.Visibility = Visibility.Hidden;
                    MsgCancelBtn.Visibility = Visibility.Hidden;
                    MsgLaterBtn.Visibility = Visibility.Hidden;
                    MsgEditBtn.Visibility = Visibility.Hidden;
                    break;

                case 5:         //show this msg when user login failed.
                    TitleLabel.Visibility = Visibility.Hidden;
                    DateLab.Visibility = Visibility.Hidden;
                    YearCB.Visibility = Visibility.Hidden;
                    MonthCB.Visibility = Visibility.Hidden;
                    DateCB.Visibility = Visibility.Hidden;
                    HourCB.Visibility = Visibility.Hidden;
                    MinCB.Visibility = Visibility.Hidden;
                    SecCB.Visibility = Visibility.Hidden;
                    MsgLabel.Margin = new Thickness(0, 22, 0, 0);
                    MsgFormatBtn.Visibility = Visibility.Hidden;
                    MsgResetBtn.Visibility = Visibility.Hidden;
                    MsgCancelBtn.Visibility = Visibility.Hidden;
                    MsgYesBtn.Visibility = Visibility.Hidden;
                    MsgNoBtn.Visibility = Visibility.Hidden;
                    Msg1ConfirmBtn.Visibility = Visibility.Hidden;
                    MsgEditBtn.Visibility = Visibility.Visible;
                    MsgLaterBtn.Visibility = Visibility.Visible;
                    MsgLabel.Content = "\n\n This camera username & password are \n incorrect, have it edited and re-login";
                    break;

                default:
                    break;
            }

            this.Visibility = Visibility.Visible;
            Topmost = true;
            // The window is placed at a fixed offset of 748 by 425 from the position the caller
            // passes in.
            this.Left = x + 748;
            this.Top = y + 425;
        }

        /// <summary>
        /// On ticks 1 to 5 nothing changes. On tick 6, the minute and second are reset to the clock
        /// and the counter goes back to 0. The year, month, day and hour are never refreshed, and
        /// any minute or second the user picked is overwritten.
        /// </summary>
        private void _Timer_Tick(object sender, EventArgs e)
        {
            _nTimerCur++;
            DateTime nowTime = DateTime.Now;           
            if (_nTimerCur>5)
            {               
                MinCB.SelectedIndex = nowTime.Minute;
                SecCB.SelectedIndex = nowTime.Second;

                _nTimerCur = 0;
            }
        }   //End of _Timer_Tick()

        private void MsgYesClick(object sender, RoutedEventArgs e)
        {            
            // Only the date and time dialog produces a result string; the other types just set the
            // flag.
            if (_uWarnType == 2)
            {
                // Builds "yyyy/MM/dd  HH:mm:ss" from the picker indexes, with two spaces between
                // the date and the time. For example, the indexes 24, 2, 4, 9, 5, 7 give
                // "2024/03/05  09:05:07", because the month and day indexes have 1 added.
                _strDateTime = string.Format("20{0}", YearCB.SelectedIndex.ToString().PadLeft(2, '0')) + "/" + string.Format("{0}", (MonthCB.SelectedIndex+1).ToString().PadLeft(2, '0'))
                + "/" + string.Format("{0}", (DateCB.SelectedIndex+1).ToString().PadLeft(2, '0')) + "  " + string.Format("{0}", HourCB.SelectedIndex.ToString().PadLeft(2, '0')) + ":" + string.Format("{0}", MinCB.SelectedIndex.ToString().PadLeft(2, '0')) + ":" + string.Format("{0}", SecCB.SelectedIndex.ToString().PadLeft(2, '0'));
                // The timer is stopped after the string is built, so a later tick cannot move the
                // minute or second shown once the choice is taken.
                if (Clock1000MS != null)
                {
                    Clock1000MS.Stop();
                    Clock1000MS = null;
                }
            }
            // The flag is set for every warning type, not only type 2.
            _bOkClick = true;
        }//End of MsgYesClick()

        private void MsgFormatClick(object sender, RoutedEventArgs e)
        {
            _bOkClick = true;
        }//End of MsgFormatClick()

        private void MsgResetClick(object sender, RoutedEventArgs e)
        {
            _bOkClick = true;
        }//End of MsgResetClick()

        private void MsgNoClick(object sender, RoutedEventArgs e)
        {
            _bNoClick = true;
            // The timer is stopped here only in type 2, the only type that creates it.
            if (Clock1000MS != null && _uWarnType == 2)
            {
                Clock1000MS.Stop();
                Clock1000MS = null;
            }
        }//End of MsgNoClick()

        /// <summary>
        /// Cancel, No, Confirm and Later all set the same flag, so a caller cannot tell these
        /// choices apart.
        /// </summary>
        private void MsgCancelClick(object sender, RoutedEventArgs e)
        {
            _bNoClick = true;
        }//End of MsgCancelClick()   

        /// <summary>
        /// Edit is the only button that sets _bEditClick, and only types 3 and 5 make it visible.
        /// </summary>
        private void MsgEditClick(object sender, RoutedEventArgs e)
        {
            _bEditClick = true;
        }//End of MsgEditClick()

        private void Msg1ConfirmClick(object sender, RoutedEventArgs e)
        {
            _bNoClick = true;
        }//End of Msg1ConfirmClick()

        private void MsgLaterClick(object sender, RoutedEventArgs e)
        {
            _bNoClick = true;
        }//End of MsgLaterClick()

        /// <summary>
        /// The timer is stopped and released, a full garbage collection is forced and awaited, and
        /// closing is always allowed to go ahead.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (Clock1000MS != null)
            {
                Clock1000MS.Stop();
                Clock1000MS = null;
            }

            System.GC.SuppressFinalize(this);
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            e.Cancel = false;
            base.OnClosing(e);
        }//End of OnClosing()

        /// <summary>
        /// A left press on any part of the window that does not handle it lets the user drag the
        /// window.
        /// </summary>
        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            this.DragMove();
        }//End of OnMouseLeftButtonDown()

        protected override void OnClosed(EventArgs e)
        {
            // OnClosing has usually already cleared the timer, so the null check keeps this second
            // stop harmless.
            if (Clock1000MS != null)
            {
                Clock1000MS.Stop();
                Clock1000MS = null;
            }
            base.OnClosed(e);
        }   //End of OnClosed()

        /// <summary>
        /// The day list is rebuilt to match the month's length, which needs both a year and a month
        /// selected. For February 2023 that is 28 items, so a stored index of 30 (the 31st) is
        /// clamped to 27 (the 28th). The clamp uses the day captured at start, not a day picked
        /// later.
        /// </summary>
        private void MonthCB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DateCB.Items.Count >2)
                DateCB.Items.Clear();

            for (int i = 1; i <= DateTime.DaysInMonth(2000 + YearCB.SelectedIndex, MonthCB.SelectedIndex+1); i ++)
                DateCB.Items.Add(string.Format("{0}", i.ToString().PadLeft(2, '0')));
            DateCB.SelectedIndex = Math.Min(_nDateTmp, DateCB.Items.Count - 1);
        }

        private void YearCB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only February's length depends on the year, so other months skip the rebuild. For
            // example, 2024 gives 29 days and 2023 gives 28.
            if (MonthCB.SelectedIndex == 1)
            {
                if (DateCB.Items.Count > 2)
                    DateCB.Items.Clear();

                for (int i = 1; i <= DateTime.DaysInMonth(2000 + YearCB.SelectedIndex, MonthCB.SelectedIndex+1); i++)
                    DateCB.Items.Add(string.Format("{0}", i.ToString().PadLeft(2, '0')));
                DateCB.SelectedIndex = Math.Min(_nDateTmp, DateCB.Items.Count - 1);
            }
        }
    }
}
