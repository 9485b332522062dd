/*
 * Handles left-button releases on eighteen schedule cells (Su14 to Sa14, Su15 to Sa15, and Su16 to
 * We16) by cycling each cell's label and writing a matching two-character code into the shared
 * string jScheVariable.sche.strAll. Each handler reads the cell's current state from its Content
 * text and picks the next label from a three-step cycle chosen by jGlobalVariable.gv.nCameraMode.
 * It then replaces exactly two characters of strAll at a fixed offset. The offset is the prefix's
 * block index (Su = 0 through Sa = 6) times 48, plus (the number in the name minus 1) times 2, so
 * strAll is read as consecutive 48-character blocks, one per prefix. Nothing changes until strAll
 * has been assigned, and the string must be long enough to contain the offset being written.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using jGlobalVariable;
using jXMLFunc;

namespace TELSANIX
{
    /// <summary>
    /// ScheduleUI.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ScheduleUI : Window
    {
   
        /// <summary>
        /// Cycles the Su14 cell and stores its code at offset 26 of strAll: block 0 times 48 plus
        /// (14 - 1) times 2 = 26. The label and the characters at indices 26 and 27 change in the
        /// same branch, so the next click and any reader of strAll see the same state.
        /// </summary>
        private void ScheSu14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Returns before the label is touched when no schedule string is loaded, so clicks on
            // an unloaded grid leave the cell text unchanged as well as the string.
            if (jScheVariable.sche.strAll == null) { return; }

            // Mode 0 uses the labels C then M. Any other value, not just 1, uses P then C. Both
            // modes store the same codes 01, 10 and 00, so only the displayed letter differs for a
            // given stored pair.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // The state is taken from the button text, not from strAll, and an empty Content
                // string counts the same as a dash. Content must be non-null because ToString is
                // called on it directly.
                if (ScheSu14.Content.ToString() == "-" || ScheSu14.Content.ToString() == "")
                {
                    ScheSu14.Content = "C";
                    // Remove deletes the pair at 26 and Insert puts the new pair back at the same
                    // index, so the string length never changes and every other cell keeps its
                    // position. strAll needs at least 28 characters here, or Remove throws
                    // ArgumentOutOfRangeException.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(26, 2).Insert(26, "01");
                }
                else if (ScheSu14.Content.ToString() == "C")
                {
                    ScheSu14.Content = "M";
                    // The second state in mode 0 is M, stored as 10.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(26, 2).Insert(26, "10");
                }
                else if (ScheSu14.Content.ToString() == "M")
                {
                    ScheSu14.Content = "-";
                    // The third click returns the cell to a dash and writes 00, closing the mode-0
                    // cycle dash, C, M, dash.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(26, 2).Insert(26, "00");
                }
            } 
            else
            {
                // Text that matches none of the three branches falls through with no change to the
                // label or to strAll. For example, an M left on the cell after nCameraMode changed
                // from 0 is ignored here.
                if (ScheSu14.Content.ToString() == "-" || ScheSu14.Content.ToString() == "")
                {
                    ScheSu14.Content = "P";
                    // In this mode the first state is labelled P but stored as 01, the same code
                    // that C has in mode 0.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(26, 2).Insert(26, "01");
                }
                else if (ScheSu14.Content.ToString() == "P")
                {
                    ScheSu14.Content = "C";
                    // C is the second state here and is stored as 10. In mode 0 that same letter
                    // means 01, so the letter alone does not fix the code without knowing the
                    // mode.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(26, 2).Insert(26, "10");
                }
                else if (ScheSu14.Content.ToString() == "C")
                {
                    ScheSu14.Content = "-";
                    // Clearing writes 00 regardless of mode, so a blank cell has the same stored
                    // form in both cycles.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(26, 2).Insert(26, "00");
                }
            }
        }
        /// <summary>
        /// Same cycle for Mo14, at offset 74: block 1 gives 48, plus (14 - 1) * 2 = 26. Mo14 sits
        /// exactly 48 characters after Su14, one full block later.
        /// </summary>
        private void ScheMo14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Without this guard, the Remove call on a null strAll would throw
            // NullReferenceException after the label had already changed.
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // A cell reaching this point with a P label, left over from the other mode,
                // matches no branch here and stays as it is.
                if (ScheMo14.Content.ToString() == "-" || ScheMo14.Content.ToString() == "")
                {
                    ScheMo14.Content = "C";
                    // The pair at indices 74 and 75 becomes 01, which requires strAll to hold at
                    // least 76 characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(74, 2).Insert(74, "01");
                }
                else if (ScheMo14.Content.ToString() == "C")
                {
                    ScheMo14.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(74, 2).Insert(74, "10");
                }
                else if (ScheMo14.Content.ToString() == "M")
                {
                    ScheMo14.Content = "-";
                    // Resets the Mo14 pair to 00, so after three clicks both the label and the
                    // string are back where they started.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(74, 2).Insert(74, "00");
                }
            }
            else
            {
                // The non-zero-mode cycle for the same offset 74 runs dash, P, C, dash with codes
                // 01, 10, 00.
                if (ScheMo14.Content.ToString() == "-" || ScheMo14.Content.ToString() == "")
                {
                    ScheMo14.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(74, 2).Insert(74, "01");
                }
                else if (ScheMo14.Content.ToString() == "P")
                {
                    ScheMo14.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(74, 2).Insert(74, "10");
                }
                else if (ScheMo14.Content.ToString() == "C")
                {
                    ScheMo14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(74, 2).Insert(74, "00");
                }
            }
        }
        /// <summary>
        /// Tu14 uses offset 122: block 2 gives 96, plus 26 for number 14.
        /// </summary>
        private void ScheTu14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The null check is repeated in every handler because each one reads and reassigns the
            // shared static string on its own.
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu14.Content.ToString() == "-" || ScheTu14.Content.ToString() == "")
                {
                    ScheTu14.Content = "C";
                    // Each assignment builds a new string and stores it back into
                    // jScheVariable.sche.strAll, so other code holding the old reference does not
                    // see this change.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(122, 2).Insert(122, "01");
                }
                else if (ScheTu14.Content.ToString() == "C")
                {
                    ScheTu14.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(122, 2).Insert(122, "10");
                }
                else if (ScheTu14.Content.ToString() == "M")
                {
                    ScheTu14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(122, 2).Insert(122, "00");
                }
            }
            else
            {
                if (ScheTu14.Content.ToString() == "-" || ScheTu14.Content.ToString() == "")
                {
                    ScheTu14.Content = "P";
                    // In the P/C mode the first click still stores 01 at 122, identical to the
                    // mode-0 C code.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(122, 2).Insert(122, "01");
                }
                else if (ScheTu14.Content.ToString() == "P")
                {
                    ScheTu14.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(122, 2).Insert(122, "10");
                }
                else if (ScheTu14.Content.ToString() == "C")
                {
                    ScheTu14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(122, 2).Insert(122, "00");
                }
            }
        }
        /// <summary>
        /// We14 writes at offset 170: block 3 gives 144, plus 26.
        /// </summary>
        private void ScheWe14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe14.Content.ToString() == "-" || ScheWe14.Content.ToString() == "")
                {
                    ScheWe14.Content = "C";
                    // Needs strAll to reach index 171. Every handler in this file needs length
                    // offset + 2.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(170, 2).Insert(170, "01");
                }
                else if (ScheWe14.Content.ToString() == "C")
                {
                    ScheWe14.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(170, 2).Insert(170, "10");
                }
                else if (ScheWe14.Content.ToString() == "M")
                {
                    ScheWe14.Content = "-";
                    // Returns We14 to the empty state with 00 at indices 170 and 171.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(170, 2).Insert(170, "00");
                }
            }
            else
            {
                if (ScheWe14.Content.ToString() == "-" || ScheWe14.Content.ToString() == "")
                {
                    ScheWe14.Content = "P";
                    // Same offset 170 as in mode 0; only the label text differs between the two
                    // branches.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(170, 2).Insert(170, "01");
                }
                else if (ScheWe14.Content.ToString() == "P")
                {
                    ScheWe14.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(170, 2).Insert(170, "10");
                }
                else if (ScheWe14.Content.ToString() == "C")
                {
                    ScheWe14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(170, 2).Insert(170, "00");
                }
            }
        }
        /// <summary>
        /// Th14 writes at offset 218: block 4 gives 192, plus 26.
        /// </summary>
        private void ScheTh14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // The comparison is an exact, case-sensitive string match, so a lowercase c or any
                // other text matches no branch and leaves the cell unchanged.
                if (ScheTh14.Content.ToString() == "-" || ScheTh14.Content.ToString() == "")
                {
                    ScheTh14.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(218, 2).Insert(218, "01");
                }
                else if (ScheTh14.Content.ToString() == "C")
                {
                    // Second state in mode 0: M, stored as 10 at 218.
                    ScheTh14.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(218, 2).Insert(218, "10");
                }
                else if (ScheTh14.Content.ToString() == "M")
                {
                    ScheTh14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(218, 2).Insert(218, "00");
                }
            }
            else
            {
                if (ScheTh14.Content.ToString() == "-" || ScheTh14.Content.ToString() == "")
                {
                    ScheTh14.Content = "P";
                    // P, the first state of the other mode, stored as 01 at 218.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(218, 2).Insert(218, "01");
                }
                else if (ScheTh14.Content.ToString() == "P")
                {
                    ScheTh14.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(218, 2).Insert(218, "10");
                }
                else if (ScheTh14.Content.ToString() == "C")
                {
                    ScheTh14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(218, 2).Insert(218, "00");
                }
            }
        }
        /// <summary>
        /// Fr14 writes at offset 266: block 5 gives 240, plus 26.
        /// </summary>
        private void ScheFr14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // A dash or an empty label starts the cycle, so cells that have never been clicked
                // work as long as Content holds one of these two texts.
                if (ScheFr14.Content.ToString() == "-" || ScheFr14.Content.ToString() == "")
                {
                    ScheFr14.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(266, 2).Insert(266, "01");
                }
                else if (ScheFr14.Content.ToString() == "C")
                {
                    ScheFr14.Content = "M";
                    // M in mode 0 means code 10 at index 266.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(266, 2).Insert(266, "10");
                }
                else if (ScheFr14.Content.ToString() == "M")
                {
                    ScheFr14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(266, 2).Insert(266, "00");
                }
            }
            else
            {
                if (ScheFr14.Content.ToString() == "-" || ScheFr14.Content.ToString() == "")
                {
                    ScheFr14.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(266, 2).Insert(266, "01");
                }
                else if (ScheFr14.Content.ToString() == "P")
                {
                    ScheFr14.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(266, 2).Insert(266, "10");
                }
                else if (ScheFr14.Content.ToString() == "C")
                {
                    // Ends the P/C cycle for Fr14 with 00 at 266.
                    ScheFr14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(266, 2).Insert(266, "00");
                }
            }
        }
        /// <summary>
        /// Sa14 writes at offset 314: block 6 gives 288, plus 26. The Sa block is the last one,
        /// starting at 288.
        /// </summary>
        private void ScheSa14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // With strAll null, the Sa14 label is not cycled either, so it stays consistent with
            // the missing string.
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa14.Content.ToString() == "-" || ScheSa14.Content.ToString() == "")
                {
                    ScheSa14.Content = "C";
                    // The pair at 314 and 315 requires strAll to hold at least 316 characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(314, 2).Insert(314, "01");
                }
                else if (ScheSa14.Content.ToString() == "C")
                {
                    ScheSa14.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(314, 2).Insert(314, "10");
                }
                else if (ScheSa14.Content.ToString() == "M")
                {
                    ScheSa14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(314, 2).Insert(314, "00");
                }
            }
            else
            {
                if (ScheSa14.Content.ToString() == "-" || ScheSa14.Content.ToString() == "")
                {
                    ScheSa14.Content = "P";
                    // The non-zero mode stores P as 01 at 314, the same position as mode 0.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(314, 2).Insert(314, "01");
                }
                else if (ScheSa14.Content.ToString() == "P")
                {
                    ScheSa14.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(314, 2).Insert(314, "10");
                }
                else if (ScheSa14.Content.ToString() == "C")
                {
                    ScheSa14.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(314, 2).Insert(314, "00");
                }
            }
        }
        /// <summary>
        /// Su15 writes at offset 28: block 0 plus (15 - 1) * 2 = 28. This is directly after Su14's
        /// pair at 26 and 27, so numbers 14 and 15 are adjacent pairs in the same block.
        /// </summary>
        private void ScheSu15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Guard against an unloaded schedule, the same as in the other cells.
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu15.Content.ToString() == "-" || ScheSu15.Content.ToString() == "")
                {
                    ScheSu15.Content = "C";
                    // Replacing indices 28 and 29 leaves Su14's pair at 26 and 27 untouched,
                    // because Remove and Insert use the same index and count.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(28, 2).Insert(28, "01");
                }
                else if (ScheSu15.Content.ToString() == "C")
                {
                    ScheSu15.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(28, 2).Insert(28, "10");
                }
                else if (ScheSu15.Content.ToString() == "M")
                {
                    ScheSu15.Content = "-";
                    // Clears Su15 back to 00 and a dash.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(28, 2).Insert(28, "00");
                }
            }
            else
            {
                if (ScheSu15.Content.ToString() == "-" || ScheSu15.Content.ToString() == "")
                {
                    ScheSu15.Content = "P";
                    // First state of the P/C cycle, code 01 at 28.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(28, 2).Insert(28, "01");
                }
                else if (ScheSu15.Content.ToString() == "P")
                {
                    ScheSu15.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(28, 2).Insert(28, "10");
                }
                else if (ScheSu15.Content.ToString() == "C")
                {
                    ScheSu15.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(28, 2).Insert(28, "00");
                }
            }
        }
        /// <summary>
        /// Mo15 writes at offset 76: 48 for block 1 plus 28 for number 15.
        /// </summary>
        private void ScheMo15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo15.Content.ToString() == "-" || ScheMo15.Content.ToString() == "")
                {
                    ScheMo15.Content = "C";
                    // Code 01 at indices 76 and 77, so strAll must hold at least 78 characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(76, 2).Insert(76, "01");
                }
                else if (ScheMo15.Content.ToString() == "C")
                {
                    ScheMo15.Content = "M";
                    // Mode-0 second state M, code 10.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(76, 2).Insert(76, "10");
                }
                else if (ScheMo15.Content.ToString() == "M")
                {
                    ScheMo15.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(76, 2).Insert(76, "00");
                }
            }
            else
            {
                if (ScheMo15.Content.ToString() == "-" || ScheMo15.Content.ToString() == "")
                {
                    ScheMo15.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(76, 2).Insert(76, "01");
                }
                else if (ScheMo15.Content.ToString() == "P")
                {
                    ScheMo15.Content = "C";
                    // In the non-zero mode C is the second state, stored as 10, not 01.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(76, 2).Insert(76, "10");
                }
                else if (ScheMo15.Content.ToString() == "C")
                {
                    ScheMo15.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(76, 2).Insert(76, "00");
                }
            }
        }
        /// <summary>
        /// Tu15 writes at offset 124: 96 for block 2 plus 28.
        /// </summary>
        private void ScheTu15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu15.Content.ToString() == "-" || ScheTu15.Content.ToString() == "")
                {
                    ScheTu15.Content = "C";
                    // Mode-0 first state C at 124.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(124, 2).Insert(124, "01");
                }
                else if (ScheTu15.Content.ToString() == "C")
                {
                    ScheTu15.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(124, 2).Insert(124, "10");
                }
                else if (ScheTu15.Content.ToString() == "M")
                {
                    ScheTu15.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(124, 2).Insert(124, "00");
                }
            }
            else
            {
                if (ScheTu15.Content.ToString() == "-" || ScheTu15.Content.ToString() == "")
                {
                    ScheTu15.Content = "P";
                    // Mode-non-zero first state P, also 01 at 124.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(124, 2).Insert(124, "01");
                }
                else if (ScheTu15.Content.ToString() == "P")
                {
                    ScheTu15.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(124, 2).Insert(124, "10");
                }
                else if (ScheTu15.Content.ToString() == "C")
                {
                    ScheTu15.Content = "-";
                    // Clearing writes 00 at 124 and shows a dash.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(124, 2).Insert(124, "00");
                }
            }
        }
        /// <summary>
        /// We15 writes at offset 172: 144 for block 3 plus 28.
        /// </summary>
        private void ScheWe15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // The current label decides the next state, so if strAll and the label disagree,
                // the label wins and overwrites the stored pair.
                if (ScheWe15.Content.ToString() == "-" || ScheWe15.Content.ToString() == "")
                {
                    ScheWe15.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(172, 2).Insert(172, "01");
                }
                else if (ScheWe15.Content.ToString() == "C")
                {
                    ScheWe15.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(172, 2).Insert(172, "10");
                }
                else if (ScheWe15.Content.ToString() == "M")
                {
                    ScheWe15.Content = "-";
                    // Resets We15 to 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(172, 2).Insert(172, "00");
                }
            }
            else
            {
                if (ScheWe15.Content.ToString() == "-" || ScheWe15.Content.ToString() == "")
                {
                    ScheWe15.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(172, 2).Insert(172, "01");
                }
                else if (ScheWe15.Content.ToString() == "P")
                {
                    ScheWe15.Content = "C";
                    // Second state of the P/C cycle, code 10 at 172.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(172, 2).Insert(172, "10");
                }
                else if (ScheWe15.Content.ToString() == "C")
                {
                    ScheWe15.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(172, 2).Insert(172, "00");
                }
            }
        }
        /// <summary>
        /// Th15 writes at offset 220: 192 for block 4 plus 28.
        /// </summary>
        private void ScheTh15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh15.Content.ToString() == "-" || ScheTh15.Content.ToString() == "")
                {
                    ScheTh15.Content = "C";
                    // C in mode 0 writes 01 at indices 220 and 221.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(220, 2).Insert(220, "01");
                }
                else if (ScheTh15.Content.ToString() == "C")
                {
                    ScheTh15.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(220, 2).Insert(220, "10");
                }
                else if (ScheTh15.Content.ToString() == "M")
                {
                    ScheTh15.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(220, 2).Insert(220, "00");
                }
            }
            else
            {
                if (ScheTh15.Content.ToString() == "-" || ScheTh15.Content.ToString() == "")
                {
                    ScheTh15.Content = "P";
                    // P in the other mode writes the same 01.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(220, 2).Insert(220, "01");
                }
                else if (ScheTh15.Content.ToString() == "P")
                {
                    ScheTh15.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(220, 2).Insert(220, "10");
                }
                else if (ScheTh15.Content.ToString() == "C")
                {
                    ScheTh15.Content = "-";
                    // Third click clears to 00 in the P/C cycle.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(220, 2).Insert(220, "00");
                }
            }
        }
        /// <summary>
        /// Fr15 writes at offset 268: 240 for block 5 plus 28.
        /// </summary>
        private void ScheFr15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr15.Content.ToString() == "-" || ScheFr15.Content.ToString() == "")
                {
                    ScheFr15.Content = "C";
                    // Needs strAll to reach index 269.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(268, 2).Insert(268, "01");
                }
                else if (ScheFr15.Content.ToString() == "C")
                {
                    ScheFr15.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(268, 2).Insert(268, "10");
                }
                else if (ScheFr15.Content.ToString() == "M")
                {
                    ScheFr15.Content = "-";
                    // Mode-0 reset for Fr15.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(268, 2).Insert(268, "00");
                }
            }
            else
            {
                if (ScheFr15.Content.ToString() == "-" || ScheFr15.Content.ToString() == "")
                {
                    ScheFr15.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(268, 2).Insert(268, "01");
                }
                else if (ScheFr15.Content.ToString() == "P")
                {
                    ScheFr15.Content = "C";
                    // Second state C stored as 10 at 268.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(268, 2).Insert(268, "10");
                }
                else if (ScheFr15.Content.ToString() == "C")
                {
                    ScheFr15.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(268, 2).Insert(268, "00");
                }
            }
        }
        /// <summary>
        /// Sa15 writes at offset 316: 288 for block 6 plus 28. This is the highest offset in the
        /// file, so strAll must have at least 318 characters for this cell.
        /// </summary>
        private void ScheSa15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa15.Content.ToString() == "-" || ScheSa15.Content.ToString() == "")
                {
                    ScheSa15.Content = "C";
                    // Code 01 at 316 and 317.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(316, 2).Insert(316, "01");
                }
                else if (ScheSa15.Content.ToString() == "C")
                {
                    ScheSa15.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(316, 2).Insert(316, "10");
                }
                else if (ScheSa15.Content.ToString() == "M")
                {
                    ScheSa15.Content = "-";
                    // Clears Sa15 to 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(316, 2).Insert(316, "00");
                }
            }
            else
            {
                if (ScheSa15.Content.ToString() == "-" || ScheSa15.Content.ToString() == "")
                {
                    ScheSa15.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(316, 2).Insert(316, "01");
                }
                else if (ScheSa15.Content.ToString() == "P")
                {
                    ScheSa15.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(316, 2).Insert(316, "10");
                }
                else if (ScheSa15.Content.ToString() == "C")
                {
                    ScheSa15.Content = "-";
                    // Clears Sa15 in the P/C cycle with the same 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(316, 2).Insert(316, "00");
                }
            }
        }
        /// <summary>
        /// Su16 writes at offset 30: block 0 plus (16 - 1) * 2 = 30, directly after Su15's pair at
        /// 28 and 29.
        /// </summary>
        private void ScheSu16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu16.Content.ToString() == "-" || ScheSu16.Content.ToString() == "")
                {
                    ScheSu16.Content = "C";
                    // Mode-0 first state C, code 01 at indices 30 and 31.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(30, 2).Insert(30, "01");
                }
                else if (ScheSu16.Content.ToString() == "C")
                {
                    ScheSu16.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(30, 2).Insert(30, "10");
                }
                else if (ScheSu16.Content.ToString() == "M")
                {
                    ScheSu16.Content = "-";
                    // Ends the mode-0 cycle for Su16 with 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(30, 2).Insert(30, "00");
                }
            }
            else
            {
                if (ScheSu16.Content.ToString() == "-" || ScheSu16.Content.ToString() == "")
                {
                    ScheSu16.Content = "P";
                    // First state P in the other mode, code 01 at 30.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(30, 2).Insert(30, "01");
                }
                else if (ScheSu16.Content.ToString() == "P")
                {
                    ScheSu16.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(30, 2).Insert(30, "10");
                }
                else if (ScheSu16.Content.ToString() == "C")
                {
                    ScheSu16.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(30, 2).Insert(30, "00");
                }
            }
        }
        /// <summary>
        /// Mo16 writes at offset 78: 48 for block 1 plus 30.
        /// </summary>
        private void ScheMo16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo16.Content.ToString() == "-" || ScheMo16.Content.ToString() == "")
                {
                    ScheMo16.Content = "C";
                    // Needs strAll of at least 80 characters for indices 78 and 79.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(78, 2).Insert(78, "01");
                }
                else if (ScheMo16.Content.ToString() == "C")
                {
                    ScheMo16.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(78, 2).Insert(78, "10");
                }
                else if (ScheMo16.Content.ToString() == "M")
                {
                    ScheMo16.Content = "-";
                    // Mode-0 reset for Mo16.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(78, 2).Insert(78, "00");
                }
            }
            else
            {
                if (ScheMo16.Content.ToString() == "-" || ScheMo16.Content.ToString() == "")
                {
                    ScheMo16.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(78, 2).Insert(78, "01");
                }
                else if (ScheMo16.Content.ToString() == "P")
                {
                    ScheMo16.Content = "C";
                    // Second state C in the P/C cycle, code 10 at 78.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(78, 2).Insert(78, "10");
                }
                else if (ScheMo16.Content.ToString() == "C")
                {
                    ScheMo16.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(78, 2).Insert(78, "00");
                }
            }
        }
        /// <summary>
        /// Tu16 writes at offset 126: 96 for block 2 plus 30.
        /// </summary>
        private void ScheTu16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu16.Content.ToString() == "-" || ScheTu16.Content.ToString() == "")
                {
                    ScheTu16.Content = "C";
                    // First state C at 126 in mode 0.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(126, 2).Insert(126, "01");
                }
                else if (ScheTu16.Content.ToString() == "C")
                {
                    ScheTu16.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(126, 2).Insert(126, "10");
                }
                else if (ScheTu16.Content.ToString() == "M")
                {
                    ScheTu16.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(126, 2).Insert(126, "00");
                }
            }
            else
            {
                if (ScheTu16.Content.ToString() == "-" || ScheTu16.Content.ToString() == "")
                {
                    ScheTu16.Content = "P";
                    // First state P at 126 in the other mode, the same code 01.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(126, 2).Insert(126, "01");
                }
                else if (ScheTu16.Content.ToString() == "P")
                {
                    ScheTu16.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(126, 2).Insert(126, "10");
                }
                else if (ScheTu16.Content.ToString() == "C")
                {
                    ScheTu16.Content = "-";
                    // Clears Tu16 to 00 and a dash.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(126, 2).Insert(126, "00");
                }
            }
        }
        /// <summary>
        /// We16 writes at offset 174: 144 for block 3 plus 30. It is the last cell handled in this
        /// part of the class.
        /// </summary>
        private void ScheWe16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) { return; }

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe16.Content.ToString() == "-" || ScheWe16.Content.ToString() == "")
                {
                    ScheWe16.Content = "C";
                    // Code 01 at indices 174 and 175, so strAll needs at least 176 characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(174, 2).Insert(174, "01");
                }
                else if (ScheWe16.Content.ToString() == "C")
                {
                    ScheWe16.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(174, 2).Insert(174, "10");
                }
                else if (ScheWe16.Content.ToString() == "M")
                {
                    ScheWe16.Content = "-";
                    // Mode-0 reset for We16.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(174, 2).Insert(174, "00");
                }
            }
            else
            {
                if (ScheWe16.Content.ToString() == "-" || ScheWe16.Content.ToString() == "")
                {
                    ScheWe16.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(174, 2).Insert(174, "01");
                }
                else if (ScheWe16.Content.ToString() == "P")
                {
                    ScheWe16.Content = "C";
                    // Second state C stored as 10 at 174.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(174, 2).Insert(174, "10");
                }
                else if (ScheWe16.Content.ToString() == "C")
                {
                    ScheWe16.Content = "-";
                    // Third click in the P/C cycle clears We16 to 00, after which the next click
                    // starts again at P.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(174, 2).Insert(174, "00");
                }
            }
        }
    }
}
