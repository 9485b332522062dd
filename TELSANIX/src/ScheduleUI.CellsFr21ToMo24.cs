/*
 * Handles left-button releases on eighteen schedule cells. Each click moves the cell's label one
 * step through a three-state cycle and writes a matching two-character code into the shared string
 * jScheVariable.sche.strAll. The string is read as consecutive 48-character day blocks, with Su at
 * 0, Mo at 48 and so on up to Sa at 288. Each block holds 24 two-character slots, so cell
 * Sche<day><n> edits offset day*48 + (n-1)*2. jGlobalVariable.gv.nCameraMode picks the cycle on
 * every click: in mode 0 it is -, C, M, and in any other mode it is -, P, C. Each handler reads
 * the cell's current state from the label text, not from strAll, so the label and the string must
 * always be changed together.
 */
using System.Collections.Generic;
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
        /// Fr is day block 5 counting Su as 0, so slot 21 sits at 5*48 + 20*2 = 280 and this
        /// handler owns characters 280 and 281 of strAll. Remove(280, 2) takes out two characters
        /// and Insert puts exactly two back, so the string keeps its length and every other slot
        /// keeps its offset. strAll must be at least 282 characters long, or Remove throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void ScheFr21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A null schedule string means there is nothing to edit, so the click is ignored
            // before the label is touched; the label never advances without the string.
            if (jScheVariable.sche.strAll == null) return;

            // The mode is read again on each click, so switching modes between clicks changes the
            // cycle for cells already showing a letter. For example, a cell showing M after the
            // mode becomes nonzero matches no branch below, and clicking it does nothing.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An empty label is treated the same as -, so a cell whose content is an empty
                // string starts the cycle at its first state.
                if (ScheFr21.Content.ToString() == "-" || ScheFr21.Content.ToString() == "")
                {
                    ScheFr21.Content = "C";
                    // Strings are immutable, so the edited copy that Remove and Insert build has
                    // to be assigned back to strAll; otherwise the slot would stay unchanged while
                    // the label already reads C.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(280, 2).Insert(280, "01");
                }
                else if (ScheFr21.Content.ToString() == "C")
                {
                    ScheFr21.Content = "M";
                    // The second state in mode 0 writes 10. For example, characters 280–281 go
                    // from 01 to 10 as the label goes from C to M.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(280, 2).Insert(280, "10");
                }
                else if (ScheFr21.Content.ToString() == "M")
                {
                    ScheFr21.Content = "-";
                    // The third click clears the slot back to 00, so three clicks starting from -
                    // leave both the label and the string as they began.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(280, 2).Insert(280, "00");
                }
            }
            else
            {
                // Outside mode 0 the letters are shifted: P is the first state (01) and C is the
                // second (10). The same code 10 therefore shows as M in mode 0 but as C here, and
                // a C label stands for 01 in mode 0 but for 10 here.
                if (ScheFr21.Content.ToString() == "-" || ScheFr21.Content.ToString() == "")
                {
                    ScheFr21.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(280, 2).Insert(280, "01");
                }
                else if (ScheFr21.Content.ToString() == "P")
                {
                    ScheFr21.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(280, 2).Insert(280, "10");
                }
                else if (ScheFr21.Content.ToString() == "C")
                {
                    // Any label text other than -, empty, P or C, such as M left over from mode 0,
                    // falls through every branch, and neither the label nor strAll changes.
                    ScheFr21.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(280, 2).Insert(280, "00");
                }
            }
        }

        /// <summary>
        /// Sa is the last day block, index 6, so slot 21 sits at 6*48 + 20*2 = 328, and strAll
        /// needs at least 330 characters. The cycle matches ScheFr21_MouseLeftButtonUp exactly;
        /// only the label and the offset differ, so any change to the cycle has to be made in every
        /// handler.
        /// </summary>
        private void ScheSa21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa21.Content.ToString() == "-" || ScheSa21.Content.ToString() == "")
                {
                    ScheSa21.Content = "C";
                    // Slots are packed with no separator, so an offset off by two would overwrite
                    // Sa slot 20 (326) or slot 22 (330) instead of this cell.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(328, 2).Insert(328, "01");
                }
                else if (ScheSa21.Content.ToString() == "C")
                {
                    ScheSa21.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(328, 2).Insert(328, "10");
                }
                else if (ScheSa21.Content.ToString() == "M")
                {
                    ScheSa21.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(328, 2).Insert(328, "00");
                }
            }
            else
            {
                // Any nonzero nCameraMode, not only 1, selects this P-first cycle.
                if (ScheSa21.Content.ToString() == "-" || ScheSa21.Content.ToString() == "")
                {
                    ScheSa21.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(328, 2).Insert(328, "01");
                }
                else if (ScheSa21.Content.ToString() == "P")
                {
                    ScheSa21.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(328, 2).Insert(328, "10");
                }
                else if (ScheSa21.Content.ToString() == "C")
                {
                    ScheSa21.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(328, 2).Insert(328, "00");
                }
            }
        }

        /// <summary>
        /// Su is day block 0, so its offsets are simply (n-1)*2: slot 22 is at 21*2 = 42, covering
        /// characters 42 and 43.
        /// </summary>
        private void ScheSu22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            // The label is compared against the mode-specific letters, so the same cell can hold a
            // code written under one mode and be read back under the other.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu22.Content.ToString() == "-" || ScheSu22.Content.ToString() == "")
                {
                    ScheSu22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(42, 2).Insert(42, "01");
                }
                else if (ScheSu22.Content.ToString() == "C")
                {
                    ScheSu22.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(42, 2).Insert(42, "10");
                }
                else if (ScheSu22.Content.ToString() == "M")
                {
                    ScheSu22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(42, 2).Insert(42, "00");
                }
            }
            else
            {
                if (ScheSu22.Content.ToString() == "-" || ScheSu22.Content.ToString() == "")
                {
                    // Starting from -, three clicks in this mode write 01, 10 and then 00 at
                    // offset 42, showing P, C and then -.
                    ScheSu22.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(42, 2).Insert(42, "01");
                }
                else if (ScheSu22.Content.ToString() == "P")
                {
                    ScheSu22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(42, 2).Insert(42, "10");
                }
                else if (ScheSu22.Content.ToString() == "C")
                {
                    ScheSu22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(42, 2).Insert(42, "00");
                }
            }
        }

        /// <summary>
        /// Mo is day block 1, so slot 22 is at 48 + 21*2 = 90. This is exactly 48 more than Su22 at
        /// 42, the size of one day block.
        /// </summary>
        private void ScheMo22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo22.Content.ToString() == "-" || ScheMo22.Content.ToString() == "")
                {
                    ScheMo22.Content = "C";
                    // Starting from - in mode 0, successive clicks give C with 01, M with 10, and
                    // - with 00 at characters 90–91.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(90, 2).Insert(90, "01");
                }
                else if (ScheMo22.Content.ToString() == "C")
                {
                    ScheMo22.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(90, 2).Insert(90, "10");
                }
                else if (ScheMo22.Content.ToString() == "M")
                {
                    ScheMo22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(90, 2).Insert(90, "00");
                }
            }
            else
            {
                if (ScheMo22.Content.ToString() == "-" || ScheMo22.Content.ToString() == "")
                {
                    // The code written depends only on the step in the cycle, not on the letter
                    // shown; P here and C in mode 0 both write 01.
                    ScheMo22.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(90, 2).Insert(90, "01");
                }
                else if (ScheMo22.Content.ToString() == "P")
                {
                    ScheMo22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(90, 2).Insert(90, "10");
                }
                else if (ScheMo22.Content.ToString() == "C")
                {
                    ScheMo22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(90, 2).Insert(90, "00");
                }
            }
        }

        /// <summary>
        /// Tu is day block 2, so slot 22 is at 96 + 21*2 = 138 and characters 138–139 change.
        /// strAll must hold at least 140 characters for this handler.
        /// </summary>
        private void ScheTu22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            // The branch is chosen before the label is compared, so the label text alone cannot
            // tell which of the two cycles produced it.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu22.Content.ToString() == "-" || ScheTu22.Content.ToString() == "")
                {
                    ScheTu22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(138, 2).Insert(138, "01");
                }
                else if (ScheTu22.Content.ToString() == "C")
                {
                    ScheTu22.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(138, 2).Insert(138, "10");
                }
                else if (ScheTu22.Content.ToString() == "M")
                {
                    ScheTu22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(138, 2).Insert(138, "00");
                }
            }
            else
            {
                // Any nonzero value of nCameraMode lands here and uses the P-first cycle.
                if (ScheTu22.Content.ToString() == "-" || ScheTu22.Content.ToString() == "")
                {
                    ScheTu22.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(138, 2).Insert(138, "01");
                }
                else if (ScheTu22.Content.ToString() == "P")
                {
                    ScheTu22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(138, 2).Insert(138, "10");
                }
                else if (ScheTu22.Content.ToString() == "C")
                {
                    ScheTu22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(138, 2).Insert(138, "00");
                }
            }
        }

        /// <summary>
        /// We is day block 3, so slot 22 is at 144 + 21*2 = 186, editing characters 186–187.
        /// </summary>
        private void ScheWe22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe22.Content.ToString() == "-" || ScheWe22.Content.ToString() == "")
                {
                    ScheWe22.Content = "C";
                    // The label changes before the string in this branch. Both steps run in the
                    // same handler call, so nothing reads the pair between them unless Insert
                    // throws.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(186, 2).Insert(186, "01");
                }
                else if (ScheWe22.Content.ToString() == "C")
                {
                    ScheWe22.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(186, 2).Insert(186, "10");
                }
                else if (ScheWe22.Content.ToString() == "M")
                {
                    ScheWe22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(186, 2).Insert(186, "00");
                }
            }
            else
            {
                // Outside mode 0, a label showing M does not match -, empty, P or C, so the click
                // leaves the cell untouched.
                if (ScheWe22.Content.ToString() == "-" || ScheWe22.Content.ToString() == "")
                {
                    ScheWe22.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(186, 2).Insert(186, "01");
                }
                else if (ScheWe22.Content.ToString() == "P")
                {
                    ScheWe22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(186, 2).Insert(186, "10");
                }
                else if (ScheWe22.Content.ToString() == "C")
                {
                    ScheWe22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(186, 2).Insert(186, "00");
                }
            }
        }

        /// <summary>
        /// Th is day block 4, so slot 22 is at 192 + 21*2 = 234, editing characters 234–235.
        /// </summary>
        private void ScheTh22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh22.Content.ToString() == "-" || ScheTh22.Content.ToString() == "")
                {
                    ScheTh22.Content = "C";
                    // Offset 234 lies 48 past We22 at 186 and 48 before Fr22 at 282, which keeps
                    // the same slot aligned across days.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(234, 2).Insert(234, "01");
                }
                else if (ScheTh22.Content.ToString() == "C")
                {
                    ScheTh22.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(234, 2).Insert(234, "10");
                }
                else if (ScheTh22.Content.ToString() == "M")
                {
                    ScheTh22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(234, 2).Insert(234, "00");
                }
            }
            else
            {
                // Clicking - three times here gives P/01, C/10 and -/00 at characters 234–235.
                if (ScheTh22.Content.ToString() == "-" || ScheTh22.Content.ToString() == "")
                {
                    ScheTh22.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(234, 2).Insert(234, "01");
                }
                else if (ScheTh22.Content.ToString() == "P")
                {
                    ScheTh22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(234, 2).Insert(234, "10");
                }
                else if (ScheTh22.Content.ToString() == "C")
                {
                    ScheTh22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(234, 2).Insert(234, "00");
                }
            }
        }

        /// <summary>
        /// Fr is day block 5, so slot 22 is at 240 + 21*2 = 282. This sits right after Fr21 at 280,
        /// so the two handlers edit neighbouring pairs 280–281 and 282–283 and must not swap
        /// offsets.
        /// </summary>
        private void ScheFr22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            // Mode 0 cycle: -, C, M, with codes 01, 10, 00 written on entering C, M and -
            // respectively.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr22.Content.ToString() == "-" || ScheFr22.Content.ToString() == "")
                {
                    ScheFr22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(282, 2).Insert(282, "01");
                }
                else if (ScheFr22.Content.ToString() == "C")
                {
                    ScheFr22.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(282, 2).Insert(282, "10");
                }
                else if (ScheFr22.Content.ToString() == "M")
                {
                    ScheFr22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(282, 2).Insert(282, "00");
                }
            }
            else
            {
                if (ScheFr22.Content.ToString() == "-" || ScheFr22.Content.ToString() == "")
                {
                    ScheFr22.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(282, 2).Insert(282, "01");
                }
                else if (ScheFr22.Content.ToString() == "P")
                {
                    ScheFr22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(282, 2).Insert(282, "10");
                }
                else if (ScheFr22.Content.ToString() == "C")
                {
                    ScheFr22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(282, 2).Insert(282, "00");
                }
            }
        }

        /// <summary>
        /// Sa is day block 6, so slot 22 is at 288 + 21*2 = 330, and strAll must be at least 332
        /// characters long here.
        /// </summary>
        private void ScheSa22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa22.Content.ToString() == "-" || ScheSa22.Content.ToString() == "")
                {
                    ScheSa22.Content = "C";
                    // Remove(330, 2) followed by Insert(330, "01") changes only characters
                    // 330–331; Sa slot 21 at 328 and slot 23 at 332 keep their values.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(330, 2).Insert(330, "01");
                }
                else if (ScheSa22.Content.ToString() == "C")
                {
                    ScheSa22.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(330, 2).Insert(330, "10");
                }
                else if (ScheSa22.Content.ToString() == "M")
                {
                    ScheSa22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(330, 2).Insert(330, "00");
                }
            }
            else
            {
                if (ScheSa22.Content.ToString() == "-" || ScheSa22.Content.ToString() == "")
                {
                    ScheSa22.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(330, 2).Insert(330, "01");
                }
                else if (ScheSa22.Content.ToString() == "P")
                {
                    ScheSa22.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(330, 2).Insert(330, "10");
                }
                else if (ScheSa22.Content.ToString() == "C")
                {
                    ScheSa22.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(330, 2).Insert(330, "00");
                }
            }
        }

        /// <summary>
        /// Su is day block 0, so slot 23 is at 22*2 = 44 and characters 44–45 change. Within any
        /// block, consecutive slots differ by 2 in offset.
        /// </summary>
        private void ScheSu23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu23.Content.ToString() == "-" || ScheSu23.Content.ToString() == "")
                {
                    ScheSu23.Content = "C";
                    // Each branch replaces the whole pair, so whatever two characters were at
                    // 44–45 beforehand are overwritten, not combined.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(44, 2).Insert(44, "01");
                }
                else if (ScheSu23.Content.ToString() == "C")
                {
                    ScheSu23.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(44, 2).Insert(44, "10");
                }
                else if (ScheSu23.Content.ToString() == "M")
                {
                    ScheSu23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(44, 2).Insert(44, "00");
                }
            }
            else
            {
                // In the nonzero mode, a label already reading C writes 00 on the next click,
                // whereas in mode 0 the same C label would advance to M with 10.
                if (ScheSu23.Content.ToString() == "-" || ScheSu23.Content.ToString() == "")
                {
                    ScheSu23.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(44, 2).Insert(44, "01");
                }
                else if (ScheSu23.Content.ToString() == "P")
                {
                    ScheSu23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(44, 2).Insert(44, "10");
                }
                else if (ScheSu23.Content.ToString() == "C")
                {
                    ScheSu23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(44, 2).Insert(44, "00");
                }
            }
        }

        /// <summary>
        /// Mo is day block 1, so slot 23 is at 48 + 22*2 = 92, editing characters 92–93.
        /// </summary>
        private void ScheMo23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo23.Content.ToString() == "-" || ScheMo23.Content.ToString() == "")
                {
                    ScheMo23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(92, 2).Insert(92, "01");
                }
                else if (ScheMo23.Content.ToString() == "C")
                {
                    ScheMo23.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(92, 2).Insert(92, "10");
                }
                else if (ScheMo23.Content.ToString() == "M")
                {
                    ScheMo23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(92, 2).Insert(92, "00");
                }
            }
            else
            {
                // Empty and - both start the P-first cycle here, matching the mode 0 branch's
                // treatment of an unset cell.
                if (ScheMo23.Content.ToString() == "-" || ScheMo23.Content.ToString() == "")
                {
                    ScheMo23.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(92, 2).Insert(92, "01");
                }
                else if (ScheMo23.Content.ToString() == "P")
                {
                    ScheMo23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(92, 2).Insert(92, "10");
                }
                else if (ScheMo23.Content.ToString() == "C")
                {
                    ScheMo23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(92, 2).Insert(92, "00");
                }
            }
        }

        /// <summary>
        /// Tu is day block 2, so slot 23 is at 96 + 22*2 = 140, editing characters 140–141.
        /// </summary>
        private void ScheTu23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu23.Content.ToString() == "-" || ScheTu23.Content.ToString() == "")
                {
                    ScheTu23.Content = "C";
                    // The null check at the top of the handler guarantees strAll is non-null here;
                    // its length is not checked, so a string shorter than 142 characters throws.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(140, 2).Insert(140, "01");
                }
                else if (ScheTu23.Content.ToString() == "C")
                {
                    ScheTu23.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(140, 2).Insert(140, "10");
                }
                else if (ScheTu23.Content.ToString() == "M")
                {
                    ScheTu23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(140, 2).Insert(140, "00");
                }
            }
            else
            {
                if (ScheTu23.Content.ToString() == "-" || ScheTu23.Content.ToString() == "")
                {
                    ScheTu23.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(140, 2).Insert(140, "01");
                }
                else if (ScheTu23.Content.ToString() == "P")
                {
                    ScheTu23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(140, 2).Insert(140, "10");
                }
                else if (ScheTu23.Content.ToString() == "C")
                {
                    ScheTu23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(140, 2).Insert(140, "00");
                }
            }
        }

        /// <summary>
        /// We is day block 3, so slot 23 is at 144 + 22*2 = 188, editing characters 188–189.
        /// </summary>
        private void ScheWe23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe23.Content.ToString() == "-" || ScheWe23.Content.ToString() == "")
                {
                    ScheWe23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(188, 2).Insert(188, "01");
                }
                else if (ScheWe23.Content.ToString() == "C")
                {
                    ScheWe23.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(188, 2).Insert(188, "10");
                }
                else if (ScheWe23.Content.ToString() == "M")
                {
                    ScheWe23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(188, 2).Insert(188, "00");
                }
            }
            else
            {
                // Three clicks from - in this mode write 01, 10 and 00 in turn at offset 188.
                if (ScheWe23.Content.ToString() == "-" || ScheWe23.Content.ToString() == "")
                {
                    ScheWe23.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(188, 2).Insert(188, "01");
                }
                else if (ScheWe23.Content.ToString() == "P")
                {
                    ScheWe23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(188, 2).Insert(188, "10");
                }
                else if (ScheWe23.Content.ToString() == "C")
                {
                    ScheWe23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(188, 2).Insert(188, "00");
                }
            }
        }

        /// <summary>
        /// Th is day block 4, so slot 23 is at 192 + 22*2 = 236, editing characters 236–237.
        /// </summary>
        private void ScheTh23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh23.Content.ToString() == "-" || ScheTh23.Content.ToString() == "")
                {
                    ScheTh23.Content = "C";
                    // The pair at 236–237 is the slot next to Th22 at 234, so these two cells
                    // never overlap.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(236, 2).Insert(236, "01");
                }
                else if (ScheTh23.Content.ToString() == "C")
                {
                    ScheTh23.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(236, 2).Insert(236, "10");
                }
                else if (ScheTh23.Content.ToString() == "M")
                {
                    ScheTh23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(236, 2).Insert(236, "00");
                }
            }
            else
            {
                if (ScheTh23.Content.ToString() == "-" || ScheTh23.Content.ToString() == "")
                {
                    ScheTh23.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(236, 2).Insert(236, "01");
                }
                else if (ScheTh23.Content.ToString() == "P")
                {
                    ScheTh23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(236, 2).Insert(236, "10");
                }
                else if (ScheTh23.Content.ToString() == "C")
                {
                    ScheTh23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(236, 2).Insert(236, "00");
                }
            }
        }

        /// <summary>
        /// Fr is day block 5, so slot 23 is at 240 + 22*2 = 284, editing characters 284–285.
        /// </summary>
        private void ScheFr23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr23.Content.ToString() == "-" || ScheFr23.Content.ToString() == "")
                {
                    ScheFr23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(284, 2).Insert(284, "01");
                }
                else if (ScheFr23.Content.ToString() == "C")
                {
                    ScheFr23.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(284, 2).Insert(284, "10");
                }
                else if (ScheFr23.Content.ToString() == "M")
                {
                    ScheFr23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(284, 2).Insert(284, "00");
                }
            }
            else
            {
                // As in every handler, the label is compared before it is changed, so only one
                // branch runs per click.
                if (ScheFr23.Content.ToString() == "-" || ScheFr23.Content.ToString() == "")
                {
                    ScheFr23.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(284, 2).Insert(284, "01");
                }
                else if (ScheFr23.Content.ToString() == "P")
                {
                    ScheFr23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(284, 2).Insert(284, "10");
                }
                else if (ScheFr23.Content.ToString() == "C")
                {
                    ScheFr23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(284, 2).Insert(284, "00");
                }
            }
        }

        /// <summary>
        /// Sa is day block 6, so slot 23 is at 288 + 22*2 = 332. This is the highest offset in
        /// these handlers, so strAll needs at least 334 characters for every cell here to work.
        /// </summary>
        private void ScheSa23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa23.Content.ToString() == "-" || ScheSa23.Content.ToString() == "")
                {
                    ScheSa23.Content = "C";
                    // After this call, characters 332–333 read 01 and the label reads C, which is
                    // the pair the next click in mode 0 expects.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(332, 2).Insert(332, "01");
                }
                else if (ScheSa23.Content.ToString() == "C")
                {
                    ScheSa23.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(332, 2).Insert(332, "10");
                }
                else if (ScheSa23.Content.ToString() == "M")
                {
                    ScheSa23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(332, 2).Insert(332, "00");
                }
            }
            else
            {
                if (ScheSa23.Content.ToString() == "-" || ScheSa23.Content.ToString() == "")
                {
                    ScheSa23.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(332, 2).Insert(332, "01");
                }
                else if (ScheSa23.Content.ToString() == "P")
                {
                    ScheSa23.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(332, 2).Insert(332, "10");
                }
                else if (ScheSa23.Content.ToString() == "C")
                {
                    ScheSa23.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(332, 2).Insert(332, "00");
                }
            }
        }

        /// <summary>
        /// Su is day block 0, so slot 24 is at 23*2 = 46. It covers characters 46–47, the last pair
        /// of the Su block, which ends just before Mo starts at 48.
        /// </summary>
        private void ScheSu24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu24.Content.ToString() == "-" || ScheSu24.Content.ToString() == "")
                {
                    ScheSu24.Content = "C";
                    // Writing past offset 46 with a width other than 2 would spill into Mo slot 1
                    // at 48, because blocks follow each other directly.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(46, 2).Insert(46, "01");
                }
                else if (ScheSu24.Content.ToString() == "C")
                {
                    ScheSu24.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(46, 2).Insert(46, "10");
                }
                else if (ScheSu24.Content.ToString() == "M")
                {
                    ScheSu24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(46, 2).Insert(46, "00");
                }
            }
            else
            {
                // Outside mode 0 the first click writes 01 and shows P, not C.
                if (ScheSu24.Content.ToString() == "-" || ScheSu24.Content.ToString() == "")
                {
                    ScheSu24.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(46, 2).Insert(46, "01");
                }
                else if (ScheSu24.Content.ToString() == "P")
                {
                    ScheSu24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(46, 2).Insert(46, "10");
                }
                else if (ScheSu24.Content.ToString() == "C")
                {
                    ScheSu24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(46, 2).Insert(46, "00");
                }
            }
        }

        /// <summary>
        /// Mo is day block 1, so slot 24 is at 48 + 23*2 = 94. It covers characters 94–95, the last
        /// pair of the Mo block, which ends just before Tu starts at 96.
        /// </summary>
        private void ScheMo24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo24.Content.ToString() == "-" || ScheMo24.Content.ToString() == "")
                {
                    ScheMo24.Content = "C";
                    // In mode 0, clicks from - give C/01, M/10 and -/00 at characters 94–95.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(94, 2).Insert(94, "01");
                }
                else if (ScheMo24.Content.ToString() == "C")
                {
                    ScheMo24.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(94, 2).Insert(94, "10");
                }
                else if (ScheMo24.Content.ToString() == "M")
                {
                    ScheMo24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(94, 2).Insert(94, "00");
                }
            }
            else
            {
                if (ScheMo24.Content.ToString() == "-" || ScheMo24.Content.ToString() == "")
                {
                    ScheMo24.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(94, 2).Insert(94, "01");
                }
                else if (ScheMo24.Content.ToString() == "P")
                {
                    ScheMo24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(94, 2).Insert(94, "10");
                }
                else if (ScheMo24.Content.ToString() == "C")
                {
                    // Clearing writes 00 in both modes, so a cleared slot reads the same whichever
                    // cycle was last used.
                    ScheMo24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(94, 2).Insert(94, "00");
                }
            }
        }
    }
}
