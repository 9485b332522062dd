/*
 * Handles the Wednesday and Thursday rows of the schedule window, where the shared string
 * sche.strAll holds a two-character code for each of 24 slots per row. Clicking a row's "All"
 * header moves every slot of that row to the next of three codes at once. Each click handler
 * overwrites the row's 48-character block in sche.strAll, sets the header label to the new state,
 * and then calls the row's helper once per slot to redraw the slot labels. The helper turns a code
 * into a label, and the letters depend on gv.nCameraMode. The Wednesday block starts at index 144
 * and the Thursday block at 192.
 */
using System.Collections.Generic;
using System.Management;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using jGlobalVariable;
using jRalbeVio;
using jScheVariable;

using jXMLFunc;


namespace TELSANIX
{
    /// <summary>
    /// ScheduleUI.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ScheduleUI : Window
    {
        /// <summary>
        /// Sets the label of Wednesday slot i (1 to 24) from a two-character code str. The letter
        /// shown for a code depends on gv.nCameraMode, so the same stored code can appear as
        /// different letters. Any other i, such as the 0 passed by the callers' loops, or any other
        /// code leaves every label unchanged.
        /// </summary>
        private void ScheWedUI(int i, string str)
        {
            // Only "00", "01" and "10" are handled. A code such as "11" matches no case and
            // changes nothing.
            switch (str)
            {
                // Code "00" shows "-" in both camera modes.
                case "00":
                    {
                        switch (i)
                        {
                            // Each case number matches the two-digit suffix of the label name, so
                            // slot 7 is ScheWe07.
                            case 1: ScheWe01.Content = "-"; break;
                            case 2: ScheWe02.Content = "-"; break;
                            case 3: ScheWe03.Content = "-"; break;
                            case 4: ScheWe04.Content = "-"; break;
                            case 5: ScheWe05.Content = "-"; break;
                            case 6: ScheWe06.Content = "-"; break;
                            case 7: ScheWe07.Content = "-"; break;
                            case 8: ScheWe08.Content = "-"; break;
                            case 9: ScheWe09.Content = "-"; break;
                            case 10: ScheWe10.Content = "-"; break;
                            case 11: ScheWe11.Content = "-"; break;
                            case 12: ScheWe12.Content = "-"; break;
                            case 13: ScheWe13.Content = "-"; break;
                            case 14: ScheWe14.Content = "-"; break;
                            case 15: ScheWe15.Content = "-"; break;
                            case 16: ScheWe16.Content = "-"; break;
                            case 17: ScheWe17.Content = "-"; break;
                            case 18: ScheWe18.Content = "-"; break;
                            case 19: ScheWe19.Content = "-"; break;
                            case 20: ScheWe20.Content = "-"; break;
                            case 21: ScheWe21.Content = "-"; break;
                            case 22: ScheWe22.Content = "-"; break;
                            case 23: ScheWe23.Content = "-"; break;
                            case 24: ScheWe24.Content = "-"; break;
                        }
                    }
                    break;
                // Code "01" is the first state of the header cycle after "-".
                case "01":
                    {
                        switch (i)
                        {
                            // When gv.nCameraMode is 0 this shows "C". Any other value, including
                            // negative ones, shows "P".
                            case 1: ScheWe01.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 2: ScheWe02.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 3: ScheWe03.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 4: ScheWe04.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 5: ScheWe05.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 6: ScheWe06.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 7: ScheWe07.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 8: ScheWe08.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 9: ScheWe09.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 10: ScheWe10.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 11: ScheWe11.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 12: ScheWe12.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 13: ScheWe13.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 14: ScheWe14.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 15: ScheWe15.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 16: ScheWe16.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 17: ScheWe17.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 18: ScheWe18.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 19: ScheWe19.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 20: ScheWe20.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 21: ScheWe21.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 22: ScheWe22.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 23: ScheWe23.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 24: ScheWe24.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                        }
                    }
                    break;
                // Code "10" is the second state of the header cycle.
                case "10":
                    {
                        switch (i)
                        {
                            // When gv.nCameraMode is 0 this shows "M". Otherwise it shows "C", the
                            // letter that code "01" shows in mode 0, so "C" does not name the same
                            // code in both modes.
                            case 1: ScheWe01.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 2: ScheWe02.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 3: ScheWe03.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 4: ScheWe04.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 5: ScheWe05.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 6: ScheWe06.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 7: ScheWe07.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 8: ScheWe08.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 9: ScheWe09.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 10: ScheWe10.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 11: ScheWe11.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 12: ScheWe12.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 13: ScheWe13.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 14: ScheWe14.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 15: ScheWe15.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 16: ScheWe16.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 17: ScheWe17.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 18: ScheWe18.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 19: ScheWe19.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 20: ScheWe20.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 21: ScheWe21.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 22: ScheWe22.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 23: ScheWe23.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 24: ScheWe24.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves the whole Wednesday row one step through its cycle. The next state comes from the
        /// header's current text, not from the codes stored in sche.strAll. In mode 0 the cycle is
        /// "-" or empty, then "C", then "M", then back to "-". In any other mode it is "-" or
        /// empty, then "P", then "C", then back to "-". Header text outside the current mode's
        /// cycle, such as "P" while the mode is 0, matches no branch, so nothing changes.
        /// </summary>
        private void ScheWeAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // With no schedule string loaded there is nothing to edit, so the click is ignored and
            // the header keeps its text.
            if (sche.strAll == null)
            {
                return;
            }

            // The mode chosen here must match the one ScheWedUI reads, so the header letter agrees
            // with the slot letters it redraws.
            if (gv.nCameraMode == 0)
            {
                // An empty header counts the same as "-", so a row that has not been labelled yet
                // starts the cycle at its first state.
                if (ScheWeAll.Content.ToString() == "-" || ScheWeAll.Content.ToString() == "")
                {
                    ScheWeAll.Content = "C";
                    // Remove followed by Insert at the same index with 48 characters replaces the
                    // Wednesday block and keeps the string's length. Index 144 is 3 × 48, so the
                    // three 48-character blocks before it are untouched. Remove throws if strAll
                    // is shorter than 192 characters.
                    sche.strAll = sche.strAll.Remove(144, 48);
                    // "01" repeated 24 times gives 48 characters, one code for each slot.
                    // ScheWedUI reads that code and shows "C" in this mode.
                    sche.strAll = sche.strAll.Insert(144, "010101010101010101010101010101010101010101010101");

                    // The loop runs from 0, but slot 0 matches no case in ScheWedUI, so only
                    // labels 1 to 24 are redrawn.
                    for (int i = 0; i <= 24; i++)
                    {
                        ScheWedUI(i, "01");
                    }
                }
                else if (ScheWeAll.Content.ToString() == "C")
                {
                    // The second press in mode 0 moves the row to code "10", which ScheWedUI shows
                    // as "M".
                    ScheWeAll.Content = "M";
                    sche.strAll = sche.strAll.Remove(144, 48);
                    sche.strAll = sche.strAll.Insert(144, "101010101010101010101010101010101010101010101010");

                    // The string is updated before the labels are redrawn. Both come from the same
                    // code, so the grid matches the stored block when the handler returns.
                    for (int i = 0; i <= 24; i++)
                    {
                        ScheWedUI(i, "10");
                    }
                }

                else if (ScheWeAll.Content.ToString() == "M")
                {
                    // The third press in mode 0 clears the row and returns the header to "-", so
                    // the next click starts the cycle again.
                    ScheWeAll.Content = "-";
                    sche.strAll = sche.strAll.Remove(144, 48);
                    sche.strAll = sche.strAll.Insert(144, "000000000000000000000000000000000000000000000000");

                    for (int i = 0; i <= 24; i++)
                    {
                        ScheWedUI(i, "00");
                    }
                }
            }
            else
            {
                // In any camera mode other than 0, the same three codes are used, but the header
                // shows "P" and then "C".
                if (ScheWeAll.Content.ToString() == "-" || ScheWeAll.Content.ToString() == "")
                {
                    // The header shows "P" because ScheWedUI shows code "01" as "P" when
                    // gv.nCameraMode is not 0.
                    ScheWeAll.Content = "P";
                    // This writes the same "01" block as in mode 0. Only the displayed letters
                    // differ between modes, not the stored codes.
                    sche.strAll = sche.strAll.Remove(144, 48);
                    sche.strAll = sche.strAll.Insert(144, "010101010101010101010101010101010101010101010101");

                    for (int i = 0; i <= 24; i++)
                    {
                        ScheWedUI(i, "01");
                    }
                }
                else if (ScheWeAll.Content.ToString() == "P")
                {
                    // A header of "C" in this mode means code "01" is stored. The click moves the
                    // row to "10", which this mode also shows as "C" in ScheWedUI.
                    ScheWeAll.Content = "C";
                    sche.strAll = sche.strAll.Remove(144, 48);
                    sche.strAll = sche.strAll.Insert(144, "101010101010101010101010101010101010101010101010");

                    for (int i = 0; i <= 24; i++)
                    {
                        ScheWedUI(i, "10");
                    }
                }

                else if (ScheWeAll.Content.ToString() == "C")
                {
                    // After "C" in this mode, the row is cleared to "00" and the header returns to
                    // "-".
                    ScheWeAll.Content = "-";
                    sche.strAll = sche.strAll.Remove(144, 48);
                    sche.strAll = sche.strAll.Insert(144, "000000000000000000000000000000000000000000000000");

                    for (int i = 0; i <= 24; i++)
                    {
                        ScheWedUI(i, "00");
                    }
                }
            }

        }


        /// <summary>
        /// Does for Thursday slots 1 to 24, through labels ScheTh01 to ScheTh24, what ScheWedUI
        /// does for Wednesday, with the same code-to-letter rules. Other values of i, including 0,
        /// and codes other than "00", "01" and "10" change nothing.
        /// </summary>
        private void ScheThuUI(int i, string str)
        {
            // Keep these three codes in step with the blocks written by
            // ScheThAll_MouseLeftButtonUp. An unknown code leaves the label showing its old value.
            switch (str)
            {
                // "00" gives "-" whatever the camera mode.
                case "00":
                    {
                        switch (i)
                        {
                            case 1: ScheTh01.Content = "-"; break;
                            case 2: ScheTh02.Content = "-"; break;
                            case 3: ScheTh03.Content = "-"; break;
                            case 4: ScheTh04.Content = "-"; break;
                            case 5: ScheTh05.Content = "-"; break;
                            case 6: ScheTh06.Content = "-"; break;
                            case 7: ScheTh07.Content = "-"; break;
                            case 8: ScheTh08.Content = "-"; break;
                            case 9: ScheTh09.Content = "-"; break;
                            case 10: ScheTh10.Content = "-"; break;
                            case 11: ScheTh11.Content = "-"; break;
                            case 12: ScheTh12.Content = "-"; break;
                            case 13: ScheTh13.Content = "-"; break;
                            case 14: ScheTh14.Content = "-"; break;
                            case 15: ScheTh15.Content = "-"; break;
                            case 16: ScheTh16.Content = "-"; break;
                            case 17: ScheTh17.Content = "-"; break;
                            case 18: ScheTh18.Content = "-"; break;
                            case 19: ScheTh19.Content = "-"; break;
                            case 20: ScheTh20.Content = "-"; break;
                            case 21: ScheTh21.Content = "-"; break;
                            case 22: ScheTh22.Content = "-"; break;
                            case 23: ScheTh23.Content = "-"; break;
                            case 24: ScheTh24.Content = "-"; break;
                        }
                    }
                    break;
                // "01" shows "C" when gv.nCameraMode is 0 and "P" otherwise.
                case "01":
                    {
                        switch (i)
                        {
                            case 1: ScheTh01.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 2: ScheTh02.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 3: ScheTh03.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 4: ScheTh04.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 5: ScheTh05.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 6: ScheTh06.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 7: ScheTh07.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 8: ScheTh08.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 9: ScheTh09.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 10: ScheTh10.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 11: ScheTh11.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 12: ScheTh12.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 13: ScheTh13.Content = gv.nCameraMode == 0 ? "C" : "P";break;
                            case 14: ScheTh14.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 15: ScheTh15.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 16: ScheTh16.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 17: ScheTh17.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 18: ScheTh18.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 19: ScheTh19.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 20: ScheTh20.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 21: ScheTh21.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 22: ScheTh22.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 23: ScheTh23.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                            case 24: ScheTh24.Content = gv.nCameraMode == 0 ? "C" : "P"; break;
                        }
                    }
                    break;
                // "10" shows "M" when gv.nCameraMode is 0 and "C" otherwise.
                case "10":
                    {
                        switch (i)
                        {
                            case 1: ScheTh01.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 2: ScheTh02.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 3: ScheTh03.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 4: ScheTh04.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 5: ScheTh05.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 6: ScheTh06.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 7: ScheTh07.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 8: ScheTh08.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 9: ScheTh09.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 10: ScheTh10.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 11: ScheTh11.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 12: ScheTh12.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 13: ScheTh13.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 14: ScheTh14.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 15: ScheTh15.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 16: ScheTh16.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 17: ScheTh17.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 18: ScheTh18.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 19: ScheTh19.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 20: ScheTh20.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 21: ScheTh21.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 22: ScheTh22.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 23: ScheTh23.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                            case 24: ScheTh24.Content = gv.nCameraMode == 0 ? "M" : "C"; break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves the whole Thursday row one step through the same header cycle as the Wednesday
        /// handler, but edits the 48-character block at index 192. It changes nothing while
        /// sche.strAll is null, or when the header text does not match the current mode's cycle.
        /// </summary>
        private void ScheThAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Leaving early here also keeps the header text unchanged, so the header and the
            // stored string stay in step.
            if (sche.strAll == null)
            {
                return;
            }

            // The mode read here must match the one ScheThuUI reads, so the header and slot
            // letters agree.
            if (gv.nCameraMode == 0)
            {
                // A header that is "-" or still empty starts the cycle.
                if (ScheThAll.Content.ToString() == "-" || ScheThAll.Content.ToString() == "")
                {
                    ScheThAll.Content = "C";
                    // Index 192 is 4 × 48, the block right after Wednesday's block at 144 to 191.
                    // Removing then inserting 48 characters keeps the string's length. Remove
                    // throws if strAll is shorter than 240 characters.
                    sche.strAll = sche.strAll.Remove(192, 48);
                    // This is 24 copies of "01", one for each Thursday slot. ScheThuUI shows each
                    // one as "C" in mode 0.
                    sche.strAll = sche.strAll.Insert(192, "010101010101010101010101010101010101010101010101");

                    // Index 0 matches no case in ScheThuUI, so only the labels for slots 1 to 24
                    // change.
                    for (int i = 0; i <= 24; i++)
                    {
                        ScheThuUI(i, "01");
                    }
                }
                else if (ScheThAll.Content.ToString() == "C")
                {
                    // The second step in mode 0 stores code "10" for every slot, shown as "M".
                    ScheThAll.Content = "M";
                    sche.strAll = sche.strAll.Remove(192, 48);
                    sche.strAll = sche.strAll.Insert(192, "101010101010101010101010101010101010101010101010");

                    for (int i = 0; i <= 24; i++)
                    {
                        ScheThuUI(i, "10");
                    }
                }

                else if (ScheThAll.Content.ToString() == "M")
                {
                    // The third step clears every Thursday slot to "00", and the header reads "-"
                    // again.
                    ScheThAll.Content = "-";
                    sche.strAll = sche.strAll.Remove(192, 48);
                    sche.strAll = sche.strAll.Insert(192, "000000000000000000000000000000000000000000000000");

                    for (int i = 0; i <= 24; i++)
                    {
                        ScheThuUI(i, "00");
                    }

                }
            }
            else
            {
                // In any mode other than 0, the stored codes are the same as in mode 0, but the
                // letters shown differ.
                if (ScheThAll.Content.ToString() == "-" || ScheThAll.Content.ToString() == "")
                {
                    // Header "P" goes with stored code "01" in this mode.
                    ScheThAll.Content = "P";
                    sche.strAll = sche.strAll.Remove(192, 48);
                    sche.strAll = sche.strAll.Insert(192, "010101010101010101010101010101010101010101010101");

                    for (int i = 0; i <= 24; i++)
                    {
                        ScheThuUI(i, "01");
                    }
                }
                else if (ScheThAll.Content.ToString() == "P")
                {
                    // Header "C" in this mode goes with stored code "10". The slot labels also
                    // read "C" because ScheThuUI shows "10" as "C" outside mode 0.
                    ScheThAll.Content = "C";
                    sche.strAll = sche.strAll.Remove(192, 48);
                    sche.strAll = sche.strAll.Insert(192, "101010101010101010101010101010101010101010101010");

                    for (int i = 0; i <= 24; i++)
                    {
                        ScheThuUI(i, "10");
                    }
                }

                else if (ScheThAll.Content.ToString() == "C")
                {
                    // The row returns to "00" and the header to "-", completing this mode's
                    // three-step cycle.
                    ScheThAll.Content = "-";
                    sche.strAll = sche.strAll.Remove(192, 48);
                    sche.strAll = sche.strAll.Insert(192, "000000000000000000000000000000000000000000000000");

                    for (int i = 0; i <= 24; i++)
                    {
                        ScheThuUI(i, "00");
                    }

                }
            }


        }
    }
}
