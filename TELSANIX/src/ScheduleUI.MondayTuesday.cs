/*
 * Draws and edits the Monday and Tuesday rows of a weekly schedule grid held as one string in
 * jScheVariable.sche.strAll. In that string each of these days takes 48 characters as 24
 * two-character codes, Monday from offset 48 and Tuesday from offset 96. ScheMonUI and ScheTueUI
 * turn one code ("00", "01" or "10") into the letter shown on one of that day's 24 slot labels,
 * and the letter depends on jGlobalVariable.gv.nCameraMode. Each click handler on a day's "All"
 * label moves that label one step through a three-state cycle. It then overwrites the day's whole
 * 48-character block with one repeated code and calls the matching UI method for every slot, so
 * the labels match the string. The string must already be set, since the handlers return while it
 * is null, and it must be long enough to hold the day's block.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Xml.Serialization;

using jGlobalVariable;
using jScheVariable;

namespace TELSANIX
{
    /// <summary>
    /// ScheduleUI.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ScheduleUI : Window
    {
        #region Schedule UI Setting Function
        /// <summary>
        /// Sets the text of one Monday slot label from a two-character code. i picks the label
        /// ScheMo01 through ScheMo24, so it must be 1 to 24; any other i, including the 0 that the
        /// click handler's loop passes first, matches no case and changes nothing. A code other
        /// than "00", "01" or "10" is also ignored and leaves the label as it was. The method only
        /// writes the label and never reads or writes strAll, so the caller must keep the string
        /// and the labels in step.
        /// </summary>
        private void ScheMonUI(int i, string str)
        {
            // The outer switch picks the letter by code and the inner switch picks the label by
            // slot, so adding a code means one more outer case with all 24 inner cases.
            switch (str)
            {
                // Code "00" shows "-" in every camera mode; it is the state the click handlers
                // store as 48 zeros for a whole day.
                case "00":
                    #region Monday Schedule
                    switch (i)
                    {
                        case 1:
                            ScheMo01.Content = "-"; break;
                        case 2:
                            ScheMo02.Content = "-"; break;
                        case 3:
                            ScheMo03.Content = "-"; break;
                        case 4:
                            ScheMo04.Content = "-"; break;
                        case 5:
                            ScheMo05.Content = "-"; break;
                        case 6:
                            ScheMo06.Content = "-"; break;
                        case 7:
                            ScheMo07.Content = "-"; break;
                        case 8:
                            ScheMo08.Content = "-"; break;
                        case 9:
                            ScheMo09.Content = "-"; break;
                        case 10:
                            ScheMo10.Content = "-"; break;
                        case 11:
                            ScheMo11.Content = "-"; break;
                        case 12:
                            ScheMo12.Content = "-"; break;
                        case 13:
                            ScheMo13.Content = "-"; break;
                        case 14:
                            ScheMo14.Content = "-"; break;
                        case 15:
                            ScheMo15.Content = "-"; break;
                        case 16:
                            ScheMo16.Content = "-"; break;
                        case 17:
                            ScheMo17.Content = "-"; break;
                        case 18:
                            ScheMo18.Content = "-"; break;
                        case 19:
                            ScheMo19.Content = "-"; break;
                        case 20:
                            ScheMo20.Content = "-"; break;
                        case 21:
                            ScheMo21.Content = "-"; break;
                        case 22:
                            ScheMo22.Content = "-"; break;
                        case 23:
                            ScheMo23.Content = "-"; break;
                        case 24:
                            ScheMo24.Content = "-"; break;
                    }
                    #endregion
                    break;
                // Code "01" shows "C" when nCameraMode is 0 and "P" otherwise. The mode is read at
                // each call, so redrawing after the mode changes relabels the same stored code.
                case "01":
                    #region Monday Schedule
                    switch (i)
                    {
                        case 1:
                            ScheMo01.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 2:
                            ScheMo02.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 3:
                            ScheMo03.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 4:
                            ScheMo04.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 5:
                            ScheMo05.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 6:
                            ScheMo06.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 7:
                            ScheMo07.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 8:
                            ScheMo08.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 9:
                            ScheMo09.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 10:
                            ScheMo10.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 11:
                            ScheMo11.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 12:
                            ScheMo12.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 13:
                            ScheMo13.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 14:
                            ScheMo14.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 15:
                            ScheMo15.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 16:
                            ScheMo16.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 17:
                            ScheMo17.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 18:
                            ScheMo18.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 19:
                            ScheMo19.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 20:
                            ScheMo20.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 21:
                            ScheMo21.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 22:
                            ScheMo22.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 23:
                            ScheMo23.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 24:
                            ScheMo24.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                    }
                    #endregion
                    break;
                // Code "10" shows "M" in mode 0 but "C" in any other mode, so the letter "C"
                // stands for "01" in mode 0 and for "10" otherwise, and code that reads labels
                // back must check nCameraMode first. For example, slot 5 holding "10" shows "M"
                // when nCameraMode is 0 and "C" when it is 1.
                case "10":
                    #region Monday Schedule
                    switch (i)
                    {
                        case 1:
                            ScheMo01.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 2:
                            ScheMo02.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 3:
                            ScheMo03.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 4:
                            ScheMo04.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 5:
                            ScheMo05.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 6:
                            ScheMo06.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 7:
                            ScheMo07.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 8:
                            ScheMo08.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 9:
                            ScheMo09.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 10:
                            ScheMo10.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 11:
                            ScheMo11.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 12:
                            ScheMo12.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 13:
                            ScheMo13.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 14:
                            ScheMo14.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 15:
                            ScheMo15.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 16:
                            ScheMo16.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 17:
                            ScheMo17.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 18:
                            ScheMo18.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 19:
                            ScheMo19.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 20:
                            ScheMo20.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 21:
                            ScheMo21.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 22:
                            ScheMo22.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 23:
                            ScheMo23.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 24:
                            ScheMo24.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                    }
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Click handler for the Monday "All" label. It treats the label's current text as the
        /// state of the whole day, moves it one step along the cycle, writes the matching code into
        /// all 24 Monday slots of strAll and redraws the 24 labels. The single slot labels are
        /// never consulted, so a day with mixed slots still jumps to a uniform state chosen only
        /// from the "All" text.
        /// </summary>
        private void ScheMoAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            int i;

            // With no schedule string loaded the click does nothing at all, not even a change of
            // the "All" label text.
            if (jScheVariable.sche.strAll == null) return;

            // The cycle and its letters depend on the camera mode. Mode 0 runs "-" to "C" to "M"
            // and back to "-"; any other mode runs "-" to "P" to "C" and back to "-". In both
            // modes the stored codes run "00" to "01" to "10" and back to "00".
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An empty label counts the same as "-", so a label that was never set starts at
                // the first step. Text that fits no branch for the current mode, such as "P" while
                // the mode is 0, leaves both the label and strAll unchanged.
                if (ScheMoAll.Content.ToString() == "-" || ScheMoAll.Content.ToString() == "")
                {
                    ScheMoAll.Content = "C";
                    // Remove(48, 48) cuts Monday's block, characters 48 to 95, and Insert(48, ...)
                    // puts back 48 characters, so the length and every character outside that
                    // range stay where they were. strAll must be at least 96 characters long or
                    // Remove throws. Slot k's code sits at offset 48 + 2*(k - 1); slot 3, for
                    // example, is characters 52 and 53, here "01".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 48).Insert(48, "010101010101010101010101010101010101010101010101");
                    // The loop starts at 0, which ScheMonUI ignores, so only the labels for slots
                    // 1 to 24 are redrawn, each from the code just written.
                    for (i = 0; i <= 24; i++) ScheMonUI(i, "01");
                }
                else if (ScheMoAll.Content.ToString() == "C")
                {
                    // Second step of the mode 0 cycle: "C" becomes "M", and every Monday slot gets
                    // "10" in the string and "M" on its label.
                    ScheMoAll.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 48).Insert(48, "101010101010101010101010101010101010101010101010");
                    for (i = 0; i <= 24; i++) ScheMonUI(i, "10");
                }
                else if (ScheMoAll.Content.ToString() == "M")
                {
                    // Third step returns to the empty state: 48 zeros give "00" in every slot, and
                    // each label shows "-".
                    ScheMoAll.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 48).Insert(48, "000000000000000000000000000000000000000000000000");
                    for (i = 0; i <= 24; i++) ScheMonUI(i, "00");
                }
            }
            else
            {
                // A non-zero camera mode writes the same three codes in the same order as mode 0.
                // Only the letters on the "All" label differ, matching what ScheMonUI shows for
                // each code.
                if (ScheMoAll.Content.ToString() == "-" || ScheMoAll.Content.ToString() == "")
                {
                    // "P" here pairs with code "01", the same code that shows "C" in mode 0.
                    ScheMoAll.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 48).Insert(48, "010101010101010101010101010101010101010101010101");
                    for (i = 0; i <= 24; i++) ScheMonUI(i, "01");
                }
                else if (ScheMoAll.Content.ToString() == "P")
                {
                    // In this mode "C" is the second state and stands for code "10", while in mode
                    // 0 the same text "C" is the first state. Which branch a "C" takes therefore
                    // depends on nCameraMode.
                    ScheMoAll.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 48).Insert(48, "101010101010101010101010101010101010101010101010");
                    for (i = 0; i <= 24; i++) ScheMonUI(i, "10");
                }
                else if (ScheMoAll.Content.ToString() == "C")
                {
                    // Back to "00" in every slot. The label text "-" restarts the cycle on the
                    // next click.
                    ScheMoAll.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 48).Insert(48, "000000000000000000000000000000000000000000000000");
                    for (i = 0; i <= 24; i++) ScheMonUI(i, "00");
                }
            }
        }

        /// <summary>
        /// Tuesday counterpart of ScheMonUI, with the same codes, letters and rules, writing to
        /// ScheTu01 through ScheTu24. An i outside 1 to 24 or an unknown code is ignored, and
        /// strAll is never touched.
        /// </summary>
        private void ScheTueUI(int i, string str)
        {
            // As on Monday, the outer switch is the code and the inner switch the slot.
            switch (str)
            {
                // "00" shows "-" in every camera mode.
                case "00":
                    #region Tuesday Schedule
                    switch (i)
                    {
                        case 1:
                            ScheTu01.Content = "-"; break;
                        case 2:
                            ScheTu02.Content = "-"; break;
                        case 3:
                            ScheTu03.Content = "-"; break;
                        case 4:
                            ScheTu04.Content = "-"; break;
                        case 5:
                            ScheTu05.Content = "-"; break;
                        case 6:
                            ScheTu06.Content = "-"; break;
                        case 7:
                            ScheTu07.Content = "-"; break;
                        case 8:
                            ScheTu08.Content = "-"; break;
                        case 9:
                            ScheTu09.Content = "-"; break;
                        case 10:
                            ScheTu10.Content = "-"; break;
                        case 11:
                            ScheTu11.Content = "-"; break;
                        case 12:
                            ScheTu12.Content = "-"; break;
                        case 13:
                            ScheTu13.Content = "-"; break;
                        case 14:
                            ScheTu14.Content = "-"; break;
                        case 15:
                            ScheTu15.Content = "-"; break;
                        case 16:
                            ScheTu16.Content = "-"; break;
                        case 17:
                            ScheTu17.Content = "-"; break;
                        case 18:
                            ScheTu18.Content = "-"; break;
                        case 19:
                            ScheTu19.Content = "-"; break;
                        case 20:
                            ScheTu20.Content = "-"; break;
                        case 21:
                            ScheTu21.Content = "-"; break;
                        case 22:
                            ScheTu22.Content = "-"; break;
                        case 23:
                            ScheTu23.Content = "-"; break;
                        case 24:
                            ScheTu24.Content = "-"; break;
                    }
                    #endregion
                    break;
                // "01" shows "C" in mode 0 and "P" otherwise, read from nCameraMode at each call
                // as on Monday.
                case "01":
                    #region Tuesday Schedule
                    switch (i)
                    {
                        case 1:
                            ScheTu01.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 2:
                            ScheTu02.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 3:
                            ScheTu03.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 4:
                            ScheTu04.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 5:
                            ScheTu05.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 6:
                            ScheTu06.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 7:
                            ScheTu07.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 8:
                            ScheTu08.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 9:
                            ScheTu09.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 10:
                            ScheTu10.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 11:
                            ScheTu11.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 12:
                            ScheTu12.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 13:
                            ScheTu13.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 14:
                            ScheTu14.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 15:
                            ScheTu15.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 16:
                            ScheTu16.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 17:
                            ScheTu17.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 18:
                            ScheTu18.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 19:
                            ScheTu19.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 20:
                            ScheTu20.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 21:
                            ScheTu21.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 22:
                            ScheTu22.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 23:
                            ScheTu23.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                        case 24:
                            ScheTu24.Content = jGlobalVariable.gv.nCameraMode == 0 ? "C" : "P"; break;
                    }
                    #endregion
                    break;
                // "10" shows "M" in mode 0 and "C" otherwise, the same mapping as ScheMonUI, so
                // both rows read alike for the same codes.
                case "10":
                    #region Tuesday Schedule
                    switch (i)
                    {
                        case 1:
                            ScheTu01.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 2:
                            ScheTu02.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 3:
                            ScheTu03.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 4:
                            ScheTu04.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 5:
                            ScheTu05.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 6:
                            ScheTu06.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 7:
                            ScheTu07.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 8:
                            ScheTu08.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 9:
                            ScheTu09.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 10:
                            ScheTu10.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 11:
                            ScheTu11.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 12:
                            ScheTu12.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 13:
                            ScheTu13.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 14:
                            ScheTu14.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 15:
                            ScheTu15.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 16:
                            ScheTu16.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 17:
                            ScheTu17.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 18:
                            ScheTu18.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 19:
                            ScheTu19.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 20:
                            ScheTu20.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 21:
                            ScheTu21.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 22:
                            ScheTu22.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 23:
                            ScheTu23.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                        case 24:
                            ScheTu24.Content = jGlobalVariable.gv.nCameraMode == 0 ? "M" : "C"; break;
                    }
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Click handler for the Tuesday "All" label. It runs the same three-step cycle as the
        /// Monday handler but acts on Tuesday's block of strAll and on the ScheTu labels.
        /// </summary>
        private void ScheTuAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            int i;

            // Same guard as Monday: nothing changes while the schedule string is null.
            if (jScheVariable.sche.strAll == null) return;

            // Mode 0 cycles "-", "C", "M"; any other mode cycles "-", "P", "C". Both write codes
            // "01", "10", "00" in that order.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An empty label starts the cycle like "-". Text that fits no branch for the
                // current mode leaves both label and string unchanged.
                if (ScheTuAll.Content.ToString() == "-" || ScheTuAll.Content.ToString() == "")
                {
                    ScheTuAll.Content = "C";
                    // Tuesday's block is characters 96 to 143, right after Monday's 48 to 95, so
                    // strAll must be at least 144 characters long here. Slot k sits at offset 96 +
                    // 2*(k - 1); slot 24 is characters 142 and 143.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 48).Insert(96, "010101010101010101010101010101010101010101010101");
                    // Redraws the 24 Tuesday labels from the new code. The pass with i = 0 matches
                    // no label.
                    for (i = 0; i <= 24; i++) ScheTueUI(i, "01");
                }
                else if (ScheTuAll.Content.ToString() == "C")
                {
                    // "C" to "M", with code "10" in all Tuesday slots.
                    ScheTuAll.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 48).Insert(96, "101010101010101010101010101010101010101010101010");
                    for (i = 0; i <= 24; i++) ScheTueUI(i, "10");
                }
                else if (ScheTuAll.Content.ToString() == "M")
                {
                    // "M" back to "-", with 48 zeros clearing every Tuesday slot to "00".
                    ScheTuAll.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 48).Insert(96, "000000000000000000000000000000000000000000000000");
                    for (i = 0; i <= 24; i++) ScheTueUI(i, "00");
                }
            }
            else
            {
                // Same start as Monday's non-zero mode branch: "-" or an empty label moves to "P"
                // and code "01".
                if (ScheTuAll.Content.ToString() == "-" || ScheTuAll.Content.ToString() == "")
                {
                    ScheTuAll.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 48).Insert(96, "010101010101010101010101010101010101010101010101");
                    for (i = 0; i <= 24; i++) ScheTueUI(i, "01");
                }
                else if (ScheTuAll.Content.ToString() == "P")
                {
                    // "P" to "C" with code "10". In this mode "C" is the second state, not the
                    // first.
                    ScheTuAll.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 48).Insert(96, "101010101010101010101010101010101010101010101010");
                    for (i = 0; i <= 24; i++) ScheTueUI(i, "10");
                }
                else if (ScheTuAll.Content.ToString() == "C")
                {
                    // "C" back to "-", clearing every Tuesday slot to "00" so the next click
                    // starts the cycle again.
                    ScheTuAll.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 48).Insert(96, "000000000000000000000000000000000000000000000000");
                    for (i = 0; i <= 24; i++) ScheTueUI(i, "00");
                }
            }
        }
        #endregion
    }
}
