/*
 * Handles clicks on the whole-day labels for Friday and Saturday and on the first Sunday hour
 * label of a weekly schedule grid. Each click keeps the label text and the shared string
 * jScheVariable.sche.strAll in step. strAll holds two-character codes, "00", "01" or "10", and
 * each day spans 48 characters, so Friday starts at offset 240, Saturday at 288 and the first
 * Sunday slot at 0. Each click moves the clicked label one step through a three-state cycle and
 * splices the matching codes into strAll; a whole-day click then calls ScheFriUI or ScheSatUI to
 * repaint that day's 24 hour labels. The letters shown depend on jGlobalVariable.gv.nCameraMode,
 * which is read again on every call.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TELSANIX
{
    /// <summary>
    /// Interaction logic for ScheduleUI.xaml
    /// </summary>
    public partial class ScheduleUI : Window
    {
        /// <summary>
        /// 設定週的UI顯示結果
        /// </summary>
        /// <param name="i"></param>
        /// <param name="str"></param>
        private void ScheFriUI(int i, string str)
        {
            // Turns one two-character code into the text of one Friday hour label. "00" shows "-".
            // "01" shows "C" when nCameraMode is 0 and "P" otherwise. "10" shows "M" when
            // nCameraMode is 0 and "C" otherwise. Any other code, or any index outside 1 to 24,
            // matches no case and leaves every label unchanged.
            switch (str)
            {
                // A cleared slot shows a dash, which the whole-day handler also treats as the
                // start of its cycle.
                case "00":
                    // The inner switch picks the label by index, so i = 3 writes ScheFr03. Label
                    // names run 01 to 24, so only those 24 values have a case.
                    switch (i)
                    {
                        case 1: ScheFr01.Content = "-"; break;
                        case 2: ScheFr02.Content = "-"; break;
                        case 3: ScheFr03.Content = "-"; break;
                        case 4: ScheFr04.Content = "-"; break;
                        case 5: ScheFr05.Content = "-"; break;
                        case 6: ScheFr06.Content = "-"; break;
                        case 7: ScheFr07.Content = "-"; break;
                        case 8: ScheFr08.Content = "-"; break;
                        case 9: ScheFr09.Content = "-"; break;
                        case 10: ScheFr10.Content = "-"; break;
                        case 11: ScheFr11.Content = "-"; break;
                        case 12: ScheFr12.Content = "-"; break;
                        case 13: ScheFr13.Content = "-"; break;
                        case 14: ScheFr14.Content = "-"; break;
                        case 15: ScheFr15.Content = "-"; break;
                        case 16: ScheFr16.Content = "-"; break;
                        case 17: ScheFr17.Content = "-"; break;
                        case 18: ScheFr18.Content = "-"; break;
                        case 19: ScheFr19.Content = "-"; break;
                        case 20: ScheFr20.Content = "-"; break;
                        case 21: ScheFr21.Content = "-"; break;
                        case 22: ScheFr22.Content = "-"; break;
                        case 23: ScheFr23.Content = "-"; break;
                        case 24: ScheFr24.Content = "-"; break;
                    }
                    break;
                // The letter is decided when this method is called, not stored. The same "01"
                // shows "C" under mode 0 and "P" under any nonzero mode, which is the pairing the
                // whole-day handler uses for its own label.
                case "01":
                    switch (i)
                    {
                        case 1: ScheFr01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 2: ScheFr02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 3: ScheFr03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 4: ScheFr04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 5: ScheFr05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 6: ScheFr06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 7: ScheFr07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 8: ScheFr08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 9: ScheFr09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 10: ScheFr10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 11: ScheFr11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 12: ScheFr12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 13: ScheFr13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 14: ScheFr14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 15: ScheFr15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 16: ScheFr16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 17: ScheFr17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 18: ScheFr18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 19: ScheFr19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 20: ScheFr20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 21: ScheFr21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 22: ScheFr22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 23: ScheFr23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 24: ScheFr24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                    }
                    break;
                // Under a nonzero mode "C" stands for code "10", but under mode 0 it stands for
                // "01". A label's letter therefore only identifies a code once the mode is known.
                case "10":
                    switch (i)
                    {
                        case 1: ScheFr01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 2: ScheFr02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 3: ScheFr03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 4: ScheFr04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 5: ScheFr05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 6: ScheFr06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 7: ScheFr07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 8: ScheFr08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 9: ScheFr09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 10: ScheFr10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 11: ScheFr11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 12: ScheFr12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 13: ScheFr13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 14: ScheFr14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 15: ScheFr15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 16: ScheFr16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 17: ScheFr17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 18: ScheFr18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 19: ScheFr19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 20: ScheFr20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 21: ScheFr21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 22: ScheFr22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 23: ScheFr23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 24: ScheFr24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                    }
                    // Codes other than the three handled ones fall out of the outer switch without
                    // touching any label.
                    break;
            }
        }

        /// <summary>
        /// set friday all
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScheFrAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Until strAll has been set, a click changes neither the label nor the string.
            if (jScheVariable.sche.strAll == null) return;
            // Any nonzero nCameraMode takes the else branch, not only 1.
            if (jGlobalVariable.gv.nCameraMode == 0) //mega camera : 0 , pelco camera :1
            {
                // Mode 0 cycle: "-" or empty → "C" → "M" → "-". An empty label counts as cleared,
                // so a grid with blank labels starts the cycle. Any other text matches no branch
                // and the click does nothing.
                if (ScheFrAll.Content.ToString() == "-" || ScheFrAll.Content.ToString() == "")
                {
                    ScheFrAll.Content = "C";
                    // Removes exactly 48 characters at offset 240 and inserts 48, so strAll keeps
                    // its length and the codes of the other days stay at their offsets. strAll
                    // must be at least 288 characters long, or Remove throws
                    // ArgumentOutOfRangeException. The inserted pattern is "01" repeated 24 times,
                    // one pair for each hour label.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 48).Insert(240, "010101010101010101010101010101010101010101010101");
                    // Repaints the Friday hour labels from the code just written. The pass with i
                    // = 0 matches no case in ScheFriUI, so labels 1 to 24 are the ones set. Under
                    // mode 0 each shows "C", matching the day label.
                    for (int i = 0; i <= 24; i++) ScheFriUI(i, "01");
                }
                else if (ScheFrAll.Content.ToString() == "C")
                {
                    ScheFrAll.Content = "M";
                    // All 24 Friday pairs become "10", which ScheFriUI shows as "M" under mode 0.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 48).Insert(240, "101010101010101010101010101010101010101010101010");
                    for (int i = 0; i <= 24; i++) ScheFriUI(i, "10");
                }
                else if (ScheFrAll.Content.ToString() == "M")
                {
                    // Completes the cycle: the day label goes back to the dash that the first
                    // branch tests for.
                    ScheFrAll.Content = "-";
                    // Writes "00" into all 24 Friday pairs, which ScheFriUI shows as "-" in every
                    // hour label.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 48).Insert(240, "000000000000000000000000000000000000000000000000");
                    for (int i = 0; i <= 24; i++) ScheFriUI(i, "00");
                }
            }
            else
            {
                // Nonzero-mode cycle: "-" or empty → "P" → "C" → "-". The codes written follow the
                // same order as in mode 0, "01" then "10" then "00"; only the letters differ.
                if (ScheFrAll.Content.ToString() == "-" || ScheFrAll.Content.ToString() == "")
                {
                    ScheFrAll.Content = "P";
                    // Same splice as in mode 0. ScheFriUI reads the mode again and shows "P" for
                    // code "01", matching this day label.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 48).Insert(240, "010101010101010101010101010101010101010101010101");
                    for (int i = 0; i <= 24; i++) ScheFriUI(i, "01");
                }
                else if (ScheFrAll.Content.ToString() == "P")
                {
                    // Here "C" is the second step and stands for code "10", not "01" as in mode 0.
                    ScheFrAll.Content = "C";
                    // Writes "10" into all 24 Friday pairs, which ScheFriUI shows as "C" under a
                    // nonzero mode.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 48).Insert(240, "101010101010101010101010101010101010101010101010");
                    for (int i = 0; i <= 24; i++) ScheFriUI(i, "10");
                }
                else if (ScheFrAll.Content.ToString() == "C")
                {
                    // Only a label reading "C" leads back to the dash in this mode. An "M" left
                    // from mode 0 matches no branch.
                    ScheFrAll.Content = "-";
                    // Clears all Friday pairs to "00" so the day and its hours show "-" again.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 48).Insert(240, "000000000000000000000000000000000000000000000000");
                    for (int i = 0; i <= 24; i++) ScheFriUI(i, "00");
                }
            }
        }

        /// <summary>
        /// 設定週的UI顯示結果
        /// </summary>
        /// <param name="i"></param>
        /// <param name="str"></param>
        private void ScheSatUI(int i, string str)
        {
            // Saturday counterpart of ScheFriUI, writing the ScheSa labels. It uses the same
            // mapping: "00" → "-", "01" → "C" or "P", "10" → "M" or "C" by nCameraMode. Unknown
            // codes and indexes outside 1 to 24 leave every label unchanged.
            switch (str)
            {
                case "00":
                    // Picks the Saturday label by index, so i = 24 writes ScheSa24.
                    switch (i)
                    {
                        case 1: ScheSa01.Content = "-"; break;
                        case 2: ScheSa02.Content = "-"; break;
                        case 3: ScheSa03.Content = "-"; break;
                        case 4: ScheSa04.Content = "-"; break;
                        case 5: ScheSa05.Content = "-"; break;
                        case 6: ScheSa06.Content = "-"; break;
                        case 7: ScheSa07.Content = "-"; break;
                        case 8: ScheSa08.Content = "-"; break;
                        case 9: ScheSa09.Content = "-"; break;
                        case 10: ScheSa10.Content = "-"; break;
                        case 11: ScheSa11.Content = "-"; break;
                        case 12: ScheSa12.Content = "-"; break;
                        case 13: ScheSa13.Content = "-"; break;
                        case 14: ScheSa14.Content = "-"; break;
                        case 15: ScheSa15.Content = "-"; break;
                        case 16: ScheSa16.Content = "-"; break;
                        case 17: ScheSa17.Content = "-"; break;
                        case 18: ScheSa18.Content = "-"; break;
                        case 19: ScheSa19.Content = "-"; break;
                        case 20: ScheSa20.Content = "-"; break;
                        case 21: ScheSa21.Content = "-"; break;
                        case 22: ScheSa22.Content = "-"; break;
                        case 23: ScheSa23.Content = "-"; break;
                        case 24: ScheSa24.Content = "-"; break;
                    }
                    break;
                // The letter is chosen at call time from nCameraMode, so it agrees with the day
                // label the handler has just set.
                case "01":
                    switch (i)
                    {
                        case 1: ScheSa01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 2: ScheSa02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 3: ScheSa03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 4: ScheSa04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 5: ScheSa05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 6: ScheSa06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 7: ScheSa07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 8: ScheSa08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 9: ScheSa09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 10: ScheSa10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 11: ScheSa11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 12: ScheSa12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 13: ScheSa13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 14: ScheSa14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 15: ScheSa15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 16: ScheSa16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 17: ScheSa17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 18: ScheSa18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 19: ScheSa19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 20: ScheSa20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 21: ScheSa21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 22: ScheSa22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 23: ScheSa23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                        case 24: ScheSa24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; break;
                    }
                    break;
                // As for Friday, "C" here means "10" under a nonzero mode and "01" under mode 0.
                case "10":
                    switch (i)
                    {
                        case 1: ScheSa01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 2: ScheSa02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 3: ScheSa03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 4: ScheSa04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 5: ScheSa05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 6: ScheSa06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 7: ScheSa07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 8: ScheSa08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 9: ScheSa09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 10: ScheSa10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 11: ScheSa11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 12: ScheSa12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 13: ScheSa13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 14: ScheSa14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 15: ScheSa15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 16: ScheSa16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 17: ScheSa17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 18: ScheSa18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 19: ScheSa19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 20: ScheSa20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 21: ScheSa21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 22: ScheSa22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 23: ScheSa23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                        case 24: ScheSa24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; break;
                    }
                    // Codes other than "00", "01" and "10" leave the Saturday labels untouched.
                    break;
            }
        }

        /// <summary>
        /// set sat all
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScheSaAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // With strAll unset the click is ignored, so the label stays in step with the string.
            if (jScheVariable.sche.strAll == null) return;
            // Any nonzero mode value uses the "P"/"C" cycle in the else branch.
            if (jGlobalVariable.gv.nCameraMode == 0) //mega camera : 0 , pelco camera :1
            {
                // Mode 0 cycle for Saturday: "-" or empty → "C" → "M" → "-". Text outside these
                // matches no branch.
                if (ScheSaAll.Content.ToString() == "-" || ScheSaAll.Content.ToString() == "")
                {
                    ScheSaAll.Content = "C";
                    // Saturday's block starts at 288 = 6 × 48, directly after Friday's characters
                    // 240 to 287. strAll must therefore be at least 336 characters long for Remove
                    // to succeed. The 48-character length of strAll is kept, so later blocks do
                    // not shift.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 48).Insert(288, "010101010101010101010101010101010101010101010101");
                    // Repaints Saturday hours 1 to 24 as "C" under mode 0. The i = 0 pass matches
                    // no case.
                    for (int i = 0; i <= 24; i++) ScheSatUI(i, "01");
                }
                else if (ScheSaAll.Content.ToString() == "C")
                {
                    ScheSaAll.Content = "M";
                    // All 24 Saturday pairs become "10", shown as "M" by ScheSatUI under mode 0.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 48).Insert(288, "101010101010101010101010101010101010101010101010");
                    for (int i = 0; i <= 24; i++) ScheSatUI(i, "10");
                }
                else if (ScheSaAll.Content.ToString() == "M")
                {
                    ScheSaAll.Content = "-";
                    // Resets every Saturday pair to "00", shown as "-" in each hour label.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 48).Insert(288, "000000000000000000000000000000000000000000000000");
                    for (int i = 0; i <= 24; i++) ScheSatUI(i, "00");
                }
            }
            else
            {
                // Nonzero-mode cycle for Saturday: "-" or empty → "P" → "C" → "-". The codes
                // written are "01", "10" and "00" in that order, as in mode 0.
                if (ScheSaAll.Content.ToString() == "-" || ScheSaAll.Content.ToString() == "")
                {
                    ScheSaAll.Content = "P";
                    // Writes "01" for every Saturday hour, which ScheSatUI shows as "P" under a
                    // nonzero mode.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 48).Insert(288, "010101010101010101010101010101010101010101010101");
                    for (int i = 0; i <= 24; i++) ScheSatUI(i, "01");
                }
                else if (ScheSaAll.Content.ToString() == "P")
                {
                    ScheSaAll.Content = "C";
                    // Writes "10" for every Saturday hour, which ScheSatUI shows as "C" under a
                    // nonzero mode.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 48).Insert(288, "101010101010101010101010101010101010101010101010");
                    for (int i = 0; i <= 24; i++) ScheSatUI(i, "10");
                }
                else if (ScheSaAll.Content.ToString() == "C")
                {
                    ScheSaAll.Content = "-";
                    // Clears the Saturday block to "00", so the day label and every hour label
                    // return to "-".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 48).Insert(288, "000000000000000000000000000000000000000000000000");
                    for (int i = 0; i <= 24; i++) ScheSatUI(i, "00");
                }
            }
        }

        /// <summary>
        /// set sunday 00-01
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScheSu01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Toggles a single slot rather than a whole day. Only the first two characters of
            // strAll change, and the label text is set directly without a repaint helper.
            if (jScheVariable.sche.strAll == null) return;
            // Any nonzero mode value takes the else branch with the "P"/"C" letters.
            if (jGlobalVariable.gv.nCameraMode == 0) //mega camera : 0 , pelco camera :1
            {
                // Mode 0 cycle for this slot: "-" or empty → "C" → "M" → "-". Other text leaves
                // both the label and strAll unchanged.
                if (ScheSu01.Content.ToString() == "-" || ScheSu01.Content.ToString() == "")
                {
                    ScheSu01.Content = "C";
                    // Remove(0, 2) followed by Insert(0, "01") swaps the leading pair, so strAll
                    // needs at least 2 characters. For example, "00" followed by the rest of the
                    // string becomes "01" followed by the same rest.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 2).Insert(0, "01");
                }
                else if (ScheSu01.Content.ToString() == "C")
                {
                    ScheSu01.Content = "M";
                    // Second step under mode 0: the slot code becomes "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 2).Insert(0, "10");
                }
                else if (ScheSu01.Content.ToString() == "M")
                {
                    ScheSu01.Content = "-";
                    // Back to "00", which matches the dash now on the label.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 2).Insert(0, "00");
                }
            }
            else
            {
                // Nonzero-mode cycle for this slot: "-" or empty → "P" → "C" → "-".
                if (ScheSu01.Content.ToString() == "-" || ScheSu01.Content.ToString() == "")
                {
                    ScheSu01.Content = "P";
                    // "P" is stored as code "01", the same code that mode 0 shows as "C".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 2).Insert(0, "01");
                }
                else if (ScheSu01.Content.ToString() == "P")
                {
                    ScheSu01.Content = "C";
                    // "C" here is stored as "10", so the same letter means a different code than
                    // in mode 0.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 2).Insert(0, "10");
                }
                else if (ScheSu01.Content.ToString() == "C")
                {
                    ScheSu01.Content = "-";
                    // Clears the slot to "00", returning the label to the start of its cycle.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 2).Insert(0, "00");
                }
            }
        }
    }
}
