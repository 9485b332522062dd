/*
 * Handles left-button clicks on the schedule window's "all" cell and its first eighteen hour
 * cells. Each click moves a cell through three states and writes the matching two-character code
 * ("01", "10" or "00") into the shared string jScheVariable.sche.strAll. The label shown for each
 * code depends on jGlobalVariable.gv.nCameraMode: in mode 0 the codes show as C, M and -, and in
 * any other mode as P, C and -. The all cell replaces the whole string at once, while each hour
 * cell goes through StrScheAll_Update, which patches that hour's slot in every 48-character row.
 * After each change, the hour number and the new code are passed to ScheHrAllUI.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TELSANIX
{
    public partial class ScheduleUI : Window
    {
        /// <summary>
        /// Advances the all cell one step and rewrites strAll as a whole, then calls ScheHrAllUI
        /// for every hour from 1 to 24 with the same code. It needs no null check, because it
        /// assigns the string rather than editing it, and it overwrites any per-hour edits made
        /// earlier. A label outside the current mode's cycle, such as M while nCameraMode is not 0,
        /// matches no branch, so the click does nothing.
        /// </summary>
        private void ScheAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Mode 0 cycles from - to C to M and back to -; any other mode value uses the P and C
            // cycle in the else branch.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An empty label is treated the same as "-", so a cell that has never been clicked
                // starts at the first state of the cycle.
                if (ScheAll.Content.ToString() == "-" || ScheAll.Content.ToString() == "")
                {
                    ScheAll.Content = "C";
                    // The string repeats "01" so that every slot of every row holds this state's
                    // code; the hour handlers later patch individual slots of this same string.
                    jScheVariable.sche.strAll = "010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101";
                    // Each of the 24 hour numbers is passed to ScheHrAllUI with the same code that
                    // the string was just filled with.
                    for (int i = 1; i <= 24; i++)
                        ScheHrAllUI(i, "01");
                }
                else if (ScheAll.Content.ToString() == "C")
                {
                    // Second state in mode 0: every slot becomes "10", which this mode labels M.
                    ScheAll.Content = "M";
                    jScheVariable.sche.strAll = "101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010";
                    for (int i = 1; i <= 24; i++)
                        ScheHrAllUI(i, "10");
                }
                else if (ScheAll.Content.ToString() == "M")
                {
                    // The third click wraps back to "-", and every slot is cleared to "00".
                    ScheAll.Content = "-";
                    jScheVariable.sche.strAll = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    for (int i = 1; i <= 24; i++)
                        ScheHrAllUI(i, "00");
                }
            }
            else
            {
                // In a non-zero mode the cycle is - to P to C and back, so the label C here stands
                // for code "10", whereas in mode 0 it stands for "01".
                if (ScheAll.Content.ToString() == "-" || ScheAll.Content.ToString() == "")
                {
                    // P stores the same "01" code that mode 0 labels C; only the label differs.
                    ScheAll.Content = "P";
                    jScheVariable.sche.strAll = "010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101";
                    for (int i = 1; i <= 24; i++)
                        ScheHrAllUI(i, "01");
                }
                else if (ScheAll.Content.ToString() == "P")
                {
                    // Here C carries code "10", the code that mode 0 labels M.
                    ScheAll.Content = "C";
                    jScheVariable.sche.strAll = "101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010101010";
                    for (int i = 1; i <= 24; i++)
                        ScheHrAllUI(i, "10");
                }
                else if (ScheAll.Content.ToString() == "C")
                {
                    // Clearing from C returns to "-" with all slots "00"; an M label left over
                    // from mode 0 matches none of these tests.
                    ScheAll.Content = "-";
                    jScheVariable.sche.strAll = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    for (int i = 1; i <= 24; i++)
                        ScheHrAllUI(i, "00");
                }
            }
        }

        /// <summary>
        /// Writes strText at nStartPos and again at every 48th position after it, up to index 334,
        /// so one hour slot is set in each 48-character row. For nStartPos 4 the positions are 4,
        /// 52, 100, 148, 196, 244 and 292; the next one, 340, exceeds 334 and ends the loop. Each
        /// index written needs two characters after it, so with 34, the largest start passed here,
        /// strAll must be at least 324 long or Remove throws ArgumentOutOfRangeException.
        /// </summary>
        private void StrScheAll_Update(int nStartPos, string strText)
        {
            // Remove followed by Insert at the same index swaps exactly two characters when
            // strText has length 2, so the string length and every later row offset stay fixed; a
            // code of another length would shift all following slots. Strings are immutable, so
            // each pass builds a new string and stores it back.
            for (int i = nStartPos; i <= 334; i = i + 48)
                jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(i, 2).Insert(i, strText);
        }

        /// <summary>
        /// Hour 1 cell: cycles its label and writes the code at offset 0 of each row, so positions
        /// 0, 48, 96, 144, 192, 240 and 288 change together. Hour n uses offset 2 × (n − 1), which
        /// is why the handlers below pass 2, 4 and so on up to 34.
        /// </summary>
        private void Sche01Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // StrScheAll_Update edits strAll with Remove and Insert, which cannot run on a null
            // string, so the click is ignored until strAll has been assigned, for example by the
            // all cell.
            if (jScheVariable.sche.strAll == null)
                return;

            // Same three-state cycle as the all cell, but only this hour's slot is rewritten, so
            // other hours keep their codes.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche01Hr.Content.ToString() == "-" || Sche01Hr.Content.ToString() == "")
                {
                    Sche01Hr.Content = "C";
                    StrScheAll_Update(0, "01");
                    // ScheHrAllUI takes the hour number, 1, not the string offset, 0.
                    ScheHrAllUI(1, "01");
                }
                else if (Sche01Hr.Content.ToString() == "C")
                {
                    Sche01Hr.Content = "M";
                    StrScheAll_Update(0, "10");
                    ScheHrAllUI(1, "10");
                }
                else if (Sche01Hr.Content.ToString() == "M")
                {
                    Sche01Hr.Content = "-";
                    StrScheAll_Update(0, "00");
                    ScheHrAllUI(1, "00");
                }
            }
            else
            {
                // In other modes the first state is P; the stored code "01" is identical to mode
                // 0's first state.
                if (Sche01Hr.Content.ToString() == "-" || Sche01Hr.Content.ToString() == "")
                {
                    Sche01Hr.Content = "P";
                    StrScheAll_Update(0, "01");
                    ScheHrAllUI(1, "01");
                }
                else if (Sche01Hr.Content.ToString() == "P")
                {
                    Sche01Hr.Content = "C";
                    StrScheAll_Update(0, "10");
                    ScheHrAllUI(1, "10");
                }
                else if (Sche01Hr.Content.ToString() == "C")
                {
                    Sche01Hr.Content = "-";
                    StrScheAll_Update(0, "00");
                    ScheHrAllUI(1, "00");
                }
            }
        }

        /// <summary>
        /// Hour 2 maps to offset 2 because each hour takes two characters: positions 2, 50, 98,
        /// 146, 194, 242 and 290 receive the new code.
        /// </summary>
        private void Sche02Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Same null guard as hour 1; without it, Remove would throw on the first click.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche02Hr.Content.ToString() == "-" || Sche02Hr.Content.ToString() == "")
                {
                    Sche02Hr.Content = "C";
                    StrScheAll_Update(2, "01");
                    // The hour number 2 goes to ScheHrAllUI, while StrScheAll_Update above got
                    // offset 2; for hour 2 only, the two values happen to coincide.
                    ScheHrAllUI(2, "01");
                }
                else if (Sche02Hr.Content.ToString() == "C")
                {
                    Sche02Hr.Content = "M";
                    StrScheAll_Update(2, "10");
                    ScheHrAllUI(2, "10");
                }
                else if (Sche02Hr.Content.ToString() == "M")
                {
                    Sche02Hr.Content = "-";
                    StrScheAll_Update(2, "00");
                    ScheHrAllUI(2, "00");
                }
            }
            else
            {
                // In a non-zero mode, clicking a cell that shows C clears it to "00" instead of
                // moving on to a further state.
                if (Sche02Hr.Content.ToString() == "-" || Sche02Hr.Content.ToString() == "")
                {
                    Sche02Hr.Content = "P";
                    StrScheAll_Update(2, "01");
                    ScheHrAllUI(2, "01");
                }
                else if (Sche02Hr.Content.ToString() == "P")
                {
                    Sche02Hr.Content = "C";
                    StrScheAll_Update(2, "10");
                    ScheHrAllUI(2, "10");
                }
                else if (Sche02Hr.Content.ToString() == "C")
                {
                    Sche02Hr.Content = "-";
                    StrScheAll_Update(2, "00");
                    ScheHrAllUI(2, "00");
                }
            }
        }

        /// <summary>
        /// Hour 3 writes at offset 4, touching positions 4, 52, 100, 148, 196, 244 and 292 in one
        /// call.
        /// </summary>
        private void Sche03Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Returns silently while strAll is null, leaving the label unchanged as well, since
            // the label is set only inside the branches.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche03Hr.Content.ToString() == "-" || Sche03Hr.Content.ToString() == "")
                {
                    Sche03Hr.Content = "C";
                    StrScheAll_Update(4, "01");
                    // Here the hour number (3) and the offset (4) differ, so the two calls must
                    // not be swapped.
                    ScheHrAllUI(3, "01");
                }
                else if (Sche03Hr.Content.ToString() == "C")
                {
                    Sche03Hr.Content = "M";
                    StrScheAll_Update(4, "10");
                    ScheHrAllUI(3, "10");
                }
                else if (Sche03Hr.Content.ToString() == "M")
                {
                    Sche03Hr.Content = "-";
                    StrScheAll_Update(4, "00");
                    ScheHrAllUI(3, "00");
                }
            }
            else
            {
                // Non-zero mode: "-" or empty moves to P, whose code "01" matches mode 0's C.
                if (Sche03Hr.Content.ToString() == "-" || Sche03Hr.Content.ToString() == "")
                {
                    Sche03Hr.Content = "P";
                    StrScheAll_Update(4, "01");
                    ScheHrAllUI(3, "01");
                }
                else if (Sche03Hr.Content.ToString() == "P")
                {
                    Sche03Hr.Content = "C";
                    StrScheAll_Update(4, "10");
                    ScheHrAllUI(3, "10");
                }
                else if (Sche03Hr.Content.ToString() == "C")
                {
                    Sche03Hr.Content = "-";
                    StrScheAll_Update(4, "00");
                    ScheHrAllUI(3, "00");
                }
            }
        }

        /// <summary>
        /// Hour 4 writes at offset 6, so positions 6, 54, 102, 150, 198, 246 and 294 are updated
        /// together.
        /// </summary>
        private void Sche04Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A null strAll would make StrScheAll_Update fail, so nothing happens until the string
            // exists.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche04Hr.Content.ToString() == "-" || Sche04Hr.Content.ToString() == "")
                {
                    Sche04Hr.Content = "C";
                    StrScheAll_Update(6, "01");
                    ScheHrAllUI(4, "01");
                }
                else if (Sche04Hr.Content.ToString() == "C")
                {
                    // Mode 0 second state: the slot becomes "10" and the label M.
                    Sche04Hr.Content = "M";
                    StrScheAll_Update(6, "10");
                    ScheHrAllUI(4, "10");
                }
                else if (Sche04Hr.Content.ToString() == "M")
                {
                    Sche04Hr.Content = "-";
                    StrScheAll_Update(6, "00");
                    ScheHrAllUI(4, "00");
                }
            }
            else
            {
                if (Sche04Hr.Content.ToString() == "-" || Sche04Hr.Content.ToString() == "")
                {
                    Sche04Hr.Content = "P";
                    StrScheAll_Update(6, "01");
                    ScheHrAllUI(4, "01");
                }
                else if (Sche04Hr.Content.ToString() == "P")
                {
                    // In this mode, C follows P and stores "10".
                    Sche04Hr.Content = "C";
                    StrScheAll_Update(6, "10");
                    ScheHrAllUI(4, "10");
                }
                else if (Sche04Hr.Content.ToString() == "C")
                {
                    Sche04Hr.Content = "-";
                    StrScheAll_Update(6, "00");
                    ScheHrAllUI(4, "00");
                }
            }
        }

        /// <summary>
        /// Hour 5 writes at offset 8, updating positions 8, 56, 104, 152, 200, 248 and 296.
        /// </summary>
        private void Sche05Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Guard against editing a string that has not been set yet.
            if (jScheVariable.sche.strAll == null)
                return;

            // A cell labelled by one mode keeps that label if the mode changes; for example, an M
            // cell matches nothing in the non-zero branch and ignores clicks.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche05Hr.Content.ToString() == "-" || Sche05Hr.Content.ToString() == "")
                {
                    Sche05Hr.Content = "C";
                    StrScheAll_Update(8, "01");
                    ScheHrAllUI(5, "01");
                }
                else if (Sche05Hr.Content.ToString() == "C")
                {
                    Sche05Hr.Content = "M";
                    StrScheAll_Update(8, "10");
                    ScheHrAllUI(5, "10");
                }
                else if (Sche05Hr.Content.ToString() == "M")
                {
                    Sche05Hr.Content = "-";
                    StrScheAll_Update(8, "00");
                    ScheHrAllUI(5, "00");
                }
            }
            else
            {
                if (Sche05Hr.Content.ToString() == "-" || Sche05Hr.Content.ToString() == "")
                {
                    Sche05Hr.Content = "P";
                    StrScheAll_Update(8, "01");
                    ScheHrAllUI(5, "01");
                }
                else if (Sche05Hr.Content.ToString() == "P")
                {
                    Sche05Hr.Content = "C";
                    StrScheAll_Update(8, "10");
                    ScheHrAllUI(5, "10");
                }
                else if (Sche05Hr.Content.ToString() == "C")
                {
                    Sche05Hr.Content = "-";
                    StrScheAll_Update(8, "00");
                    ScheHrAllUI(5, "00");
                }
            }
        }

        /// <summary>
        /// Hour 6 writes at offset 10, updating positions 10, 58, 106, 154, 202, 250 and 298.
        /// </summary>
        private void Sche06Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Without this check, the first click before strAll is assigned would throw inside
            // StrScheAll_Update.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche06Hr.Content.ToString() == "-" || Sche06Hr.Content.ToString() == "")
                {
                    Sche06Hr.Content = "C";
                    StrScheAll_Update(10, "01");
                    ScheHrAllUI(6, "01");
                }
                else if (Sche06Hr.Content.ToString() == "C")
                {
                    Sche06Hr.Content = "M";
                    StrScheAll_Update(10, "10");
                    ScheHrAllUI(6, "10");
                }
                else if (Sche06Hr.Content.ToString() == "M")
                {
                    // The third click in mode 0 clears this hour back to "00" in every row.
                    Sche06Hr.Content = "-";
                    StrScheAll_Update(10, "00");
                    ScheHrAllUI(6, "00");
                }
            }
            else
            {
                if (Sche06Hr.Content.ToString() == "-" || Sche06Hr.Content.ToString() == "")
                {
                    Sche06Hr.Content = "P";
                    StrScheAll_Update(10, "01");
                    ScheHrAllUI(6, "01");
                }
                else if (Sche06Hr.Content.ToString() == "P")
                {
                    Sche06Hr.Content = "C";
                    StrScheAll_Update(10, "10");
                    ScheHrAllUI(6, "10");
                }
                else if (Sche06Hr.Content.ToString() == "C")
                {
                    Sche06Hr.Content = "-";
                    StrScheAll_Update(10, "00");
                    ScheHrAllUI(6, "00");
                }
            }
        }

        /// <summary>
        /// Hour 7 writes at offset 12, updating positions 12, 60, 108, 156, 204, 252 and 300.
        /// </summary>
        private void Sche07Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Nothing can be patched until strAll is assigned, so the click is ignored.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche07Hr.Content.ToString() == "-" || Sche07Hr.Content.ToString() == "")
                {
                    Sche07Hr.Content = "C";
                    StrScheAll_Update(12, "01");
                    ScheHrAllUI(7, "01");
                }
                else if (Sche07Hr.Content.ToString() == "C")
                {
                    Sche07Hr.Content = "M";
                    StrScheAll_Update(12, "10");
                    ScheHrAllUI(7, "10");
                }
                else if (Sche07Hr.Content.ToString() == "M")
                {
                    Sche07Hr.Content = "-";
                    StrScheAll_Update(12, "00");
                    ScheHrAllUI(7, "00");
                }
            }
            else
            {
                if (Sche07Hr.Content.ToString() == "-" || Sche07Hr.Content.ToString() == "")
                {
                    // P is the entry state for non-zero modes and stores "01".
                    Sche07Hr.Content = "P";
                    StrScheAll_Update(12, "01");
                    ScheHrAllUI(7, "01");
                }
                else if (Sche07Hr.Content.ToString() == "P")
                {
                    Sche07Hr.Content = "C";
                    StrScheAll_Update(12, "10");
                    ScheHrAllUI(7, "10");
                }
                else if (Sche07Hr.Content.ToString() == "C")
                {
                    Sche07Hr.Content = "-";
                    StrScheAll_Update(12, "00");
                    ScheHrAllUI(7, "00");
                }
            }
        }

        /// <summary>
        /// Hour 8 writes at offset 14, updating positions 14, 62, 110, 158, 206, 254 and 302.
        /// </summary>
        private void Sche08Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Same null guard as the other hour handlers.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche08Hr.Content.ToString() == "-" || Sche08Hr.Content.ToString() == "")
                {
                    Sche08Hr.Content = "C";
                    StrScheAll_Update(14, "01");
                    ScheHrAllUI(8, "01");
                }
                else if (Sche08Hr.Content.ToString() == "C")
                {
                    Sche08Hr.Content = "M";
                    StrScheAll_Update(14, "10");
                    ScheHrAllUI(8, "10");
                }
                else if (Sche08Hr.Content.ToString() == "M")
                {
                    // Returning to "-" writes "00", the same code the all cell uses for a cleared
                    // schedule.
                    Sche08Hr.Content = "-";
                    StrScheAll_Update(14, "00");
                    ScheHrAllUI(8, "00");
                }
            }
            else
            {
                if (Sche08Hr.Content.ToString() == "-" || Sche08Hr.Content.ToString() == "")
                {
                    Sche08Hr.Content = "P";
                    StrScheAll_Update(14, "01");
                    ScheHrAllUI(8, "01");
                }
                else if (Sche08Hr.Content.ToString() == "P")
                {
                    Sche08Hr.Content = "C";
                    StrScheAll_Update(14, "10");
                    ScheHrAllUI(8, "10");
                }
                else if (Sche08Hr.Content.ToString() == "C")
                {
                    Sche08Hr.Content = "-";
                    StrScheAll_Update(14, "00");
                    ScheHrAllUI(8, "00");
                }
            }
        }

        /// <summary>
        /// Hour 9 writes at offset 16, updating positions 16, 64, 112, 160, 208, 256 and 304.
        /// </summary>
        private void Sche09Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Ignore the click until strAll exists.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche09Hr.Content.ToString() == "-" || Sche09Hr.Content.ToString() == "")
                {
                    Sche09Hr.Content = "C";
                    StrScheAll_Update(16, "01");
                    ScheHrAllUI(9, "01");
                }
                else if (Sche09Hr.Content.ToString() == "C")
                {
                    // Label and code change together, so the label shown always reflects the code
                    // last written for this hour by this handler.
                    Sche09Hr.Content = "M";
                    StrScheAll_Update(16, "10");
                    ScheHrAllUI(9, "10");
                }
                else if (Sche09Hr.Content.ToString() == "M")
                {
                    Sche09Hr.Content = "-";
                    StrScheAll_Update(16, "00");
                    ScheHrAllUI(9, "00");
                }
            }
            else
            {
                if (Sche09Hr.Content.ToString() == "-" || Sche09Hr.Content.ToString() == "")
                {
                    Sche09Hr.Content = "P";
                    StrScheAll_Update(16, "01");
                    ScheHrAllUI(9, "01");
                }
                else if (Sche09Hr.Content.ToString() == "P")
                {
                    Sche09Hr.Content = "C";
                    StrScheAll_Update(16, "10");
                    ScheHrAllUI(9, "10");
                }
                else if (Sche09Hr.Content.ToString() == "C")
                {
                    Sche09Hr.Content = "-";
                    StrScheAll_Update(16, "00");
                    ScheHrAllUI(9, "00");
                }
            }
        }

        /// <summary>
        /// Hour 10 writes at offset 18, updating positions 18, 66, 114, 162, 210, 258 and 306.
        /// </summary>
        private void Sche10Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The null check keeps Remove from running on an unassigned string.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche10Hr.Content.ToString() == "-" || Sche10Hr.Content.ToString() == "")
                {
                    Sche10Hr.Content = "C";
                    StrScheAll_Update(18, "01");
                    ScheHrAllUI(10, "01");
                }
                else if (Sche10Hr.Content.ToString() == "C")
                {
                    Sche10Hr.Content = "M";
                    StrScheAll_Update(18, "10");
                    ScheHrAllUI(10, "10");
                }
                else if (Sche10Hr.Content.ToString() == "M")
                {
                    Sche10Hr.Content = "-";
                    StrScheAll_Update(18, "00");
                    ScheHrAllUI(10, "00");
                }
            }
            else
            {
                if (Sche10Hr.Content.ToString() == "-" || Sche10Hr.Content.ToString() == "")
                {
                    Sche10Hr.Content = "P";
                    StrScheAll_Update(18, "01");
                    ScheHrAllUI(10, "01");
                }
                else if (Sche10Hr.Content.ToString() == "P")
                {
                    // In a non-zero mode, C means "10" and is the last state before clearing.
                    Sche10Hr.Content = "C";
                    StrScheAll_Update(18, "10");
                    ScheHrAllUI(10, "10");
                }
                else if (Sche10Hr.Content.ToString() == "C")
                {
                    Sche10Hr.Content = "-";
                    StrScheAll_Update(18, "00");
                    ScheHrAllUI(10, "00");
                }
            }
        }

        /// <summary>
        /// Hour 11 writes at offset 20, updating positions 20, 68, 116, 164, 212, 260 and 308.
        /// </summary>
        private void Sche11Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // No edit is possible while strAll is null.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche11Hr.Content.ToString() == "-" || Sche11Hr.Content.ToString() == "")
                {
                    Sche11Hr.Content = "C";
                    StrScheAll_Update(20, "01");
                    ScheHrAllUI(11, "01");
                }
                else if (Sche11Hr.Content.ToString() == "C")
                {
                    Sche11Hr.Content = "M";
                    StrScheAll_Update(20, "10");
                    ScheHrAllUI(11, "10");
                }
                else if (Sche11Hr.Content.ToString() == "M")
                {
                    // The M state in mode 0 clears to "00" on the next click.
                    Sche11Hr.Content = "-";
                    StrScheAll_Update(20, "00");
                    ScheHrAllUI(11, "00");
                }
            }
            else
            {
                if (Sche11Hr.Content.ToString() == "-" || Sche11Hr.Content.ToString() == "")
                {
                    Sche11Hr.Content = "P";
                    StrScheAll_Update(20, "01");
                    ScheHrAllUI(11, "01");
                }
                else if (Sche11Hr.Content.ToString() == "P")
                {
                    Sche11Hr.Content = "C";
                    StrScheAll_Update(20, "10");
                    ScheHrAllUI(11, "10");
                }
                else if (Sche11Hr.Content.ToString() == "C")
                {
                    Sche11Hr.Content = "-";
                    StrScheAll_Update(20, "00");
                    ScheHrAllUI(11, "00");
                }
            }
        }

        /// <summary>
        /// Hour 12 writes at offset 22, updating positions 22, 70, 118, 166, 214, 262 and 310.
        /// </summary>
        private void Sche12Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Guarded like the other hour cells against a null strAll.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche12Hr.Content.ToString() == "-" || Sche12Hr.Content.ToString() == "")
                {
                    Sche12Hr.Content = "C";
                    StrScheAll_Update(22, "01");
                    ScheHrAllUI(12, "01");
                }
                else if (Sche12Hr.Content.ToString() == "C")
                {
                    Sche12Hr.Content = "M";
                    StrScheAll_Update(22, "10");
                    ScheHrAllUI(12, "10");
                }
                else if (Sche12Hr.Content.ToString() == "M")
                {
                    Sche12Hr.Content = "-";
                    StrScheAll_Update(22, "00");
                    ScheHrAllUI(12, "00");
                }
            }
            else
            {
                // The same codes are stored as in mode 0; only the letters shown differ.
                if (Sche12Hr.Content.ToString() == "-" || Sche12Hr.Content.ToString() == "")
                {
                    Sche12Hr.Content = "P";
                    StrScheAll_Update(22, "01");
                    ScheHrAllUI(12, "01");
                }
                else if (Sche12Hr.Content.ToString() == "P")
                {
                    Sche12Hr.Content = "C";
                    StrScheAll_Update(22, "10");
                    ScheHrAllUI(12, "10");
                }
                else if (Sche12Hr.Content.ToString() == "C")
                {
                    Sche12Hr.Content = "-";
                    StrScheAll_Update(22, "00");
                    ScheHrAllUI(12, "00");
                }
            }
        }

        /// <summary>
        /// Hour 13 writes at offset 24, updating positions 24, 72, 120, 168, 216, 264 and 312,
        /// which start the second half of each 48-character row.
        /// </summary>
        private void Sche13Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Skip the click while strAll has not been assigned.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche13Hr.Content.ToString() == "-" || Sche13Hr.Content.ToString() == "")
                {
                    Sche13Hr.Content = "C";
                    StrScheAll_Update(24, "01");
                    // ScheHrAllUI gets hour 13, while the string offset is 24.
                    ScheHrAllUI(13, "01");
                }
                else if (Sche13Hr.Content.ToString() == "C")
                {
                    Sche13Hr.Content = "M";
                    StrScheAll_Update(24, "10");
                    ScheHrAllUI(13, "10");
                }
                else if (Sche13Hr.Content.ToString() == "M")
                {
                    Sche13Hr.Content = "-";
                    StrScheAll_Update(24, "00");
                    ScheHrAllUI(13, "00");
                }
            }
            else
            {
                if (Sche13Hr.Content.ToString() == "-" || Sche13Hr.Content.ToString() == "")
                {
                    Sche13Hr.Content = "P";
                    StrScheAll_Update(24, "01");
                    ScheHrAllUI(13, "01");
                }
                else if (Sche13Hr.Content.ToString() == "P")
                {
                    Sche13Hr.Content = "C";
                    StrScheAll_Update(24, "10");
                    ScheHrAllUI(13, "10");
                }
                else if (Sche13Hr.Content.ToString() == "C")
                {
                    Sche13Hr.Content = "-";
                    StrScheAll_Update(24, "00");
                    ScheHrAllUI(13, "00");
                }
            }
        }

        /// <summary>
        /// Hour 14 writes at offset 26, updating positions 26, 74, 122, 170, 218, 266 and 314.
        /// </summary>
        private void Sche14Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Same null guard; without it, the Remove call would fail.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche14Hr.Content.ToString() == "-" || Sche14Hr.Content.ToString() == "")
                {
                    Sche14Hr.Content = "C";
                    StrScheAll_Update(26, "01");
                    ScheHrAllUI(14, "01");
                }
                else if (Sche14Hr.Content.ToString() == "C")
                {
                    Sche14Hr.Content = "M";
                    StrScheAll_Update(26, "10");
                    ScheHrAllUI(14, "10");
                }
                else if (Sche14Hr.Content.ToString() == "M")
                {
                    Sche14Hr.Content = "-";
                    StrScheAll_Update(26, "00");
                    ScheHrAllUI(14, "00");
                }
            }
            else
            {
                if (Sche14Hr.Content.ToString() == "-" || Sche14Hr.Content.ToString() == "")
                {
                    Sche14Hr.Content = "P";
                    StrScheAll_Update(26, "01");
                    ScheHrAllUI(14, "01");
                }
                else if (Sche14Hr.Content.ToString() == "P")
                {
                    // The second click in a non-zero mode stores "10" under the label C.
                    Sche14Hr.Content = "C";
                    StrScheAll_Update(26, "10");
                    ScheHrAllUI(14, "10");
                }
                else if (Sche14Hr.Content.ToString() == "C")
                {
                    Sche14Hr.Content = "-";
                    StrScheAll_Update(26, "00");
                    ScheHrAllUI(14, "00");
                }
            }
        }

        /// <summary>
        /// Hour 15 writes at offset 28, updating positions 28, 76, 124, 172, 220, 268 and 316.
        /// </summary>
        private void Sche15Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicks before strAll is assigned change neither the string nor the label.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche15Hr.Content.ToString() == "-" || Sche15Hr.Content.ToString() == "")
                {
                    Sche15Hr.Content = "C";
                    StrScheAll_Update(28, "01");
                    ScheHrAllUI(15, "01");
                }
                else if (Sche15Hr.Content.ToString() == "C")
                {
                    Sche15Hr.Content = "M";
                    StrScheAll_Update(28, "10");
                    ScheHrAllUI(15, "10");
                }
                else if (Sche15Hr.Content.ToString() == "M")
                {
                    // Back to "-" and "00" for this hour in all seven rows.
                    Sche15Hr.Content = "-";
                    StrScheAll_Update(28, "00");
                    ScheHrAllUI(15, "00");
                }
            }
            else
            {
                if (Sche15Hr.Content.ToString() == "-" || Sche15Hr.Content.ToString() == "")
                {
                    Sche15Hr.Content = "P";
                    StrScheAll_Update(28, "01");
                    ScheHrAllUI(15, "01");
                }
                else if (Sche15Hr.Content.ToString() == "P")
                {
                    Sche15Hr.Content = "C";
                    StrScheAll_Update(28, "10");
                    ScheHrAllUI(15, "10");
                }
                else if (Sche15Hr.Content.ToString() == "C")
                {
                    Sche15Hr.Content = "-";
                    StrScheAll_Update(28, "00");
                    ScheHrAllUI(15, "00");
                }
            }
        }

        /// <summary>
        /// Hour 16 writes at offset 30, updating positions 30, 78, 126, 174, 222, 270 and 318.
        /// </summary>
        private void Sche16Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // strAll must exist before its slots can be patched.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche16Hr.Content.ToString() == "-" || Sche16Hr.Content.ToString() == "")
                {
                    Sche16Hr.Content = "C";
                    StrScheAll_Update(30, "01");
                    ScheHrAllUI(16, "01");
                }
                else if (Sche16Hr.Content.ToString() == "C")
                {
                    Sche16Hr.Content = "M";
                    StrScheAll_Update(30, "10");
                    ScheHrAllUI(16, "10");
                }
                else if (Sche16Hr.Content.ToString() == "M")
                {
                    Sche16Hr.Content = "-";
                    StrScheAll_Update(30, "00");
                    ScheHrAllUI(16, "00");
                }
            }
            else
            {
                // Non-zero mode entry: an empty or "-" label moves to P with code "01".
                if (Sche16Hr.Content.ToString() == "-" || Sche16Hr.Content.ToString() == "")
                {
                    Sche16Hr.Content = "P";
                    StrScheAll_Update(30, "01");
                    ScheHrAllUI(16, "01");
                }
                else if (Sche16Hr.Content.ToString() == "P")
                {
                    Sche16Hr.Content = "C";
                    StrScheAll_Update(30, "10");
                    ScheHrAllUI(16, "10");
                }
                else if (Sche16Hr.Content.ToString() == "C")
                {
                    Sche16Hr.Content = "-";
                    StrScheAll_Update(30, "00");
                    ScheHrAllUI(16, "00");
                }
            }
        }

        /// <summary>
        /// Hour 17 writes at offset 32, updating positions 32, 80, 128, 176, 224, 272 and 320.
        /// </summary>
        private void Sche17Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Ignore the click while strAll is null, as in the other hour handlers.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche17Hr.Content.ToString() == "-" || Sche17Hr.Content.ToString() == "")
                {
                    Sche17Hr.Content = "C";
                    StrScheAll_Update(32, "01");
                    ScheHrAllUI(17, "01");
                }
                else if (Sche17Hr.Content.ToString() == "C")
                {
                    Sche17Hr.Content = "M";
                    StrScheAll_Update(32, "10");
                    // Passes hour 17 and code "10" on, after the string has already been patched.
                    ScheHrAllUI(17, "10");
                }
                else if (Sche17Hr.Content.ToString() == "M")
                {
                    Sche17Hr.Content = "-";
                    StrScheAll_Update(32, "00");
                    ScheHrAllUI(17, "00");
                }
            }
            else
            {
                if (Sche17Hr.Content.ToString() == "-" || Sche17Hr.Content.ToString() == "")
                {
                    Sche17Hr.Content = "P";
                    StrScheAll_Update(32, "01");
                    ScheHrAllUI(17, "01");
                }
                else if (Sche17Hr.Content.ToString() == "P")
                {
                    Sche17Hr.Content = "C";
                    StrScheAll_Update(32, "10");
                    ScheHrAllUI(17, "10");
                }
                else if (Sche17Hr.Content.ToString() == "C")
                {
                    Sche17Hr.Content = "-";
                    StrScheAll_Update(32, "00");
                    ScheHrAllUI(17, "00");
                }
            }
        }

        /// <summary>
        /// Hour 18 writes at offset 34, updating positions 34, 82, 130, 178, 226, 274 and 322; 322
        /// plus two characters is the furthest into strAll that any handler in this set reaches.
        /// </summary>
        private void Sche18Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The last hour handler here uses the same null guard as the rest.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (Sche18Hr.Content.ToString() == "-" || Sche18Hr.Content.ToString() == "")
                {
                    Sche18Hr.Content = "C";
                    StrScheAll_Update(34, "01");
                    ScheHrAllUI(18, "01");
                }
                else if (Sche18Hr.Content.ToString() == "C")
                {
                    Sche18Hr.Content = "M";
                    StrScheAll_Update(34, "10");
                    // In mode 0, the second state stores "10" and shows M for hour 18.
                    ScheHrAllUI(18, "10");
                }
                else if (Sche18Hr.Content.ToString() == "M")
                {
                    Sche18Hr.Content = "-";
                    StrScheAll_Update(34, "00");
                    ScheHrAllUI(18, "00");
                }
            }
            else
            {
                if (Sche18Hr.Content.ToString() == "-" || Sche18Hr.Content.ToString() == "")
                {
                    Sche18Hr.Content = "P";
                    StrScheAll_Update(34, "01");
                    ScheHrAllUI(18, "01");
                }
                else if (Sche18Hr.Content.ToString() == "P")
                {
                    Sche18Hr.Content = "C";
                    StrScheAll_Update(34, "10");
                    ScheHrAllUI(18, "10");
                }
                else if (Sche18Hr.Content.ToString() == "C")
                {
                    // A third click in a non-zero mode clears hour 18 to "00" in every row and
                    // shows "-".
                    Sche18Hr.Content = "-";
                    StrScheAll_Update(34, "00");
                    ScheHrAllUI(18, "00");
                }
            }
        }
    }
}
