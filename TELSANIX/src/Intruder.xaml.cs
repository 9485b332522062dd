/*
 * Shows a topmost list of up to 50 intruder alerts, kept in gv arrays: camera id, name and event
 * time per slot, with the flags bInProgressStatus, bUnreadItemIdx and bNoticeItemIdx. Rows are
 * labelled by flag in the order In progress, Unread, Notice, Read, and the newest alert sits in
 * slot 0. ReadAlertXML loads the saved alerts through IntruXML when the window is built.
 * AlertWriteToFile pushes a new alert on top and saves, and the other public methods change one
 * row's time or label. A timer flashes unread rows, and clicking a read-ready row marks it read
 * and sets gv.strAlertVideoFile from its time.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

using jGlobalVariable;
using jXMLFunc;

namespace TELSANIX
{
    /// <summary>
    /// Row model for AlertListView; strEvtType holds the status label shown.
    /// </summary>
    public class AlertItem
    {
        public string strCamId { get; set; }
        public string strCamName { get; set; }
        public string strCamEvent { get; set; }
        public string strEvtType { get; set; }
    }
    public partial class Intruder : Window
    {
        /// <summary>
        /// The timer and flash phase are static, so every Intruder instance shares them.
        /// </summary>
        private static DispatcherTimer Clock1S = null;
        public int nClickIdx = -1;
        private static bool bForegroundFlash = false;
        public Intruder()
        {
            // When UserDefineFuc.IsMutexDataExist reports "Intruder", the window closes at once,
            // with no components, data or timer set up.
            if (UserDefineFuc.IsMutexDataExist("Intruder")) this.Close();
            else
            {
                InitializeComponent();
                this.Topmost = true;

                this.Visibility = Visibility.Hidden;
                ReadAlertXML();

                Clock1S = new DispatcherTimer();
                // The timer ticks every 750 ms despite its name.
                Clock1S.Interval = TimeSpan.FromMilliseconds(750);
                Clock1S.Tick += new EventHandler(_1STimer_Tick);
                Clock1S.Start();
            } 
        }

        private void _1STimer_Tick(object sender, EventArgs e)
        {
            // While visible, each tick flips every unread row between its colour (red if in
            // progress, green if not) and FloralWhite; rows whose container isn't generated are
            // skipped.
            if(this.Visibility == Visibility.Visible)
            {
                for (ushort i = 0; i < gv.nAlertAllItem; i++)
                {
                    if (!gv.bUnreadItemIdx[i]) continue;
                    ListViewItem item = AlertListView.ItemContainerGenerator.ContainerFromIndex(i) as ListViewItem;
                    if (item is null) continue;
                    if (gv.bInProgressStatus[i]) 
                        item.Foreground = bForegroundFlash ? Brushes.Red : Brushes.FloralWhite;
                    else 
                        item.Foreground = bForegroundFlash ? Brushes.Green : Brushes.FloralWhite;
                }
                bForegroundFlash = !bForegroundFlash;
            }
        }

        // Turn the specified CamID's alert status from "In progress" to "Unread"
        public void AlertEndInProgressToUnread(string strCamId)
        {
            // Only the first in-progress row for this camera changes; bUnreadItemIdx stays set, so
            // the row keeps flashing, now green.
            if (strCamId is null) return;
            // Find the index of the item with the specified CamID
            for (ushort i = 0; i < gv.nAlertAllItem; i++)
            {
                if (gv.bInProgressStatus[i] && strCamId == gv.strAlertCamId[i])
                {
                    // Set the alert status of the repected item to false and change its appearance.
                    gv.bInProgressStatus[i] = false;
                    // Replacing the item at the same index, rather than editing it, makes the
                    // ListView show the new label.
                    AlertListView.Items.RemoveAt(i);
                    AlertListView.Items.Insert(i, new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "Unread" });
                    AlertListView.Items.Refresh();
                    break;
                }
            }
        }
        /// <summary>
        /// strTime must be at least 14 characters, or Substring throws: "abcdefghijklmn" becomes
        /// "abcd-ef-gh ij:kl:mn".
        /// </summary>
        public void AlertTimeUpdate(string strTime, string strCamID)
        {
            if (strCamID == null || strTime == null) return;

            string strDateTime = null;
            strDateTime = strTime.Substring(0, 4) + "-" + strTime.Substring(4, 2) + "-" +
                            strTime.Substring(6, 2) + " " + strTime.Substring(8, 2) + ":" +
                            strTime.Substring(10, 2) + ":" + strTime.Substring(12, 2);

            ushort i;
            // The match is by substring: the first row whose stored id occurs inside strCamID is
            // taken.
            for (i = 0; i < AlertListView.Items.Count; i++)
                if (strCamID.Contains(gv.strAlertCamId[i])) break;
            // Rows are shown and none is this camera's: there is no time to update.
            if (AlertListView.Items.Count > 0 && i == AlertListView.Items.Count) return;

            // With no rows shown, i stays 0, so slot 0's time is set and saved, but no row is
            // rebuilt.
            gv.strAlertEvtTime[i] = strDateTime;
            IntruXML.SaveXMLAlertTime(gv.strAppData, strDateTime);

            if (AlertListView.Items.Count > 0)
            {
                AlertListView.Items.RemoveAt(i);
                // The rebuilt row is labelled In progress whatever the slot's flags hold.
                AlertListView.Items.Insert(i, new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "In progress" });
                AlertListView.Items.Refresh();
            }
        }

        /// <summary>
        /// Matches as AlertEndInProgressToUnread, but labels the row Notice; only the label
        /// changes, so a rebuild by AlertWriteToFile or ReadAlertXML labels it from the unchanged
        /// flags.
        /// </summary>
        public void AlertProgressToNotice(string strCamId)
        {
            if (strCamId is null) return;
            // Find the index of the item with the specified CamID
            for (ushort i = 0; i < gv.nAlertAllItem; i++)
            {
                if (gv.bInProgressStatus[i] && strCamId == gv.strAlertCamId[i])
                {
                    // Set the alert status of the repected item to false and change its appearance.
                    gv.bInProgressStatus[i] = false;
                    AlertListView.Items.RemoveAt(i);
                    AlertListView.Items.Insert(i, new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "Notice" });
                    AlertListView.Items.Refresh();
                    break;
                }
            }
        }

        /// <summary>
        /// Runs later on the window's dispatcher, so callers on other threads can use it; type 0, 1
        /// or 2 sets the new slot to In progress, Notice or Read.
        /// </summary>
        public void AlertWriteToFile(ushort type)
        {
            this.Dispatcher.BeginInvoke(new Action(delegate ()
            {
                AlertListView.Items.Clear();
                int nUnreadItems = gv.nAlertAllItem;
                // When 50 slots are full, 49 flags are copied into slots 1 to 49, dropping the
                // last one and keeping the copy within the 50 slots.
                if (nUnreadItems == 50) nUnreadItems -= 1; // If the item list is full, discard the bottom line
                Array.Copy(gv.bNoticeItemIdx, 0, gv.bNoticeItemIdx, 1, nUnreadItems);    // Shift bNoticeItemIdx array's elements to right by one item
                Array.Copy(gv.bUnreadItemIdx, 0, gv.bUnreadItemIdx, 1, nUnreadItems);    // Shift bUnreadItemIdx array's elements to right by one item
                Array.Copy(gv.bInProgressStatus, 0, gv.bInProgressStatus, 1, nUnreadItems);    // Shift bInProgressStatus array's elements to right by one item
                // Only the flag arrays shift here; slot 0 of the id, name and time arrays is read
                // as the newest alert.
                bool bDelFile = false;

                // Any other type leaves slot 0 with the old first slot's flags, since the right
                // shift leaves that slot in place.
                switch (type)
                {
                    case 0: // In progress
                        gv.bInProgressStatus[0] = true;
                        gv.bUnreadItemIdx[0] = true;
                        gv.bNoticeItemIdx[0] = false;
                        break;
                    case 1: // Notice
                        gv.bInProgressStatus[0] = false;
                        gv.bUnreadItemIdx[0] = false;
                        gv.bNoticeItemIdx[0] = true;
                        break;
                    case 2: // Read
                        gv.bInProgressStatus[0] = false;
                        gv.bUnreadItemIdx[0] = false;
                        gv.bNoticeItemIdx[0] = false;
                        break;
                }
                ushort i;
                // The count is the number of ids before the first null, up to 50.
                for (i = 0; i < 50; i++)
                {
                    if (gv.strAlertCamId[i] is null) break;
                    if (gv.bInProgressStatus[i])
                        AlertListView.Items.Add(new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "In progress" });
                    else if (gv.bUnreadItemIdx[i])
                        AlertListView.Items.Add(new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "Unread" });
                    else if (gv.bNoticeItemIdx[i])
                        AlertListView.Items.Add(new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "Notice" });
                    else
                        AlertListView.Items.Add(new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "Read" });
                }
                // bDelFile is true when the count did not grow, as when the list was already at
                // 50.
                if (i == gv.nAlertAllItem) bDelFile = true;

                gv.nAlertAllItem = i;

                IntruXML.WriteData(gv.strAppData, gv.strAlertCamId, gv.strAlertCamName, gv.strAlertEvtTime, bDelFile);
                IntruXML.UpdateXMLHeader(gv.strAppData, gv.bUnreadItemIdx, gv.bNoticeItemIdx);
                AlertListView.Items.Refresh();
            }));
        }

        // Initialize Alert item ListView
        private void ReadAlertXML()
        {
            // All six arrays are replaced by what IntruXML.ReadData returns.
            IntruXML.ReadData(gv.strAppData, out gv.strAlertCamId, out gv.strAlertCamName, out gv.strAlertEvtTime, out gv.bInProgressStatus, out gv.bNoticeItemIdx, out gv.bUnreadItemIdx);
            AlertListView.Items.Clear();
            ushort i;
            for (i = 0; i < 50; i++)
            {
                if (gv.strAlertCamId[i] is null) break;
                // No row is labelled In progress on load; a slot's in-progress flag affects only
                // the flash colour.
                if (gv.bUnreadItemIdx[i])
                    AlertListView.Items.Add(new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "Unread" });
                else if (gv.bNoticeItemIdx[i])
                    AlertListView.Items.Add(new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "Notice" });
                else
                    AlertListView.Items.Add(new AlertItem { strCamId = gv.strAlertCamId[i], strCamName = gv.strAlertCamName[i], strCamEvent = gv.strAlertEvtTime[i], strEvtType = "Read" });
            }
            gv.nAlertAllItem = i;
            AlertListView.Items.Refresh();
        }

        private void CloseClick(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
        }
        private void AlertListView_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (AlertListView.SelectedIndex >= 0)
            {
                int nSelIdx = AlertListView.SelectedIndex;
                // In-progress and notice rows can't be opened by a click.
                if (gv.bInProgressStatus[nSelIdx] || gv.bNoticeItemIdx[nSelIdx]) return;

                gv.bUnreadItemIdx[nSelIdx] = false;
                // The flags are saved before the container check, so a row with no generated
                // container is still stored as read but keeps its old label.
                IntruXML.UpdateXMLHeader(gv.strAppData, gv.bUnreadItemIdx, gv.bNoticeItemIdx);

                ListViewItem item = AlertListView.ItemContainerGenerator.ContainerFromIndex(nSelIdx) as ListViewItem;
                if (item is null) return;
                item.Foreground = Brushes.FloralWhite;

                nClickIdx = nSelIdx;
                // Stripping ':', '-' and ' ' reverses AlertTimeUpdate's format: "abcd-ef-gh
                // ij:kl:mn" gives "abcdefghijklmn".
                gv.strAlertVideoFile = gv.strAlertEvtTime[nSelIdx].Replace(":", "");
                gv.strAlertVideoFile = gv.strAlertVideoFile.Replace("-", "");
                gv.strAlertVideoFile = gv.strAlertVideoFile.Replace(" ", "");
                item.Focusable = false;

                AlertListView.Items.RemoveAt(nSelIdx);
                AlertListView.Items.Insert(nSelIdx, new AlertItem { strCamId = gv.strAlertCamId[nSelIdx], strCamName = gv.strAlertCamName[nSelIdx], strCamEvent = gv.strAlertEvtTime[nSelIdx], strEvtType = "Read" });
                AlertListView.Items.Refresh();

                this.Visibility = Visibility.Hidden;
                GC.Collect();
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Memory release
            if(Clock1S != null) Clock1S.Stop();
            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The close is never cancelled.
            e.Cancel = false;
            base.OnClosing(e);
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
