/*
 * Handles left-button releases on a block of cells in a weekly schedule grid. Each cell cycles its
 * label through three states and writes a matching two-character code into the shared string
 * jScheVariable.sche.strAll. Every handler takes the same path: it returns early when strAll is
 * null, then reads jGlobalVariable.gv.nCameraMode to pick the label set (C then M when it is 0, P
 * then C otherwise). It then compares the cell's current Content to choose the next state and
 * overwrites the two characters at the cell's fixed offset. Offsets follow day*48 + (n-1)*2, with
 * Sunday as day 0 and n the number in the cell name. Both modes write the codes 01, 10, 00 in the
 * same order, so the stored code depends on the step in the cycle, not on the label text.
 */
namespace TELSANIX
{
    using System.Resources;
    using System.Management;
    using System.Net.Sockets;
    using System.Windows;
    using System.Windows.Controls;
    using System.Net.NetworkInformation;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;

    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.Xml.Xsl;

    using System.Collections.Generic;

    //---주간(180개 ID)스케줄-TO2100-20130304 : Name Space 추가
    using System.Windows.Forms;
    using System.Windows.Input;

    /// <summary>
    /// ScheduleUI.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ScheduleUI : Window
    {
        /// <summary>
        /// Handler for the Mo19 cell. Its code occupies strAll[84..85]: Monday is day 1, so 1*48 +
        /// (19-1)*2 = 48 + 36 = 84. Each left-button release advances the cell one step through its
        /// three-state cycle and rewrites those two characters to match.
        /// </summary>
        private void ScheMo19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // With no schedule string loaded there is nothing to edit, so the click is ignored and
            // the label stays as it is. Without this check the Remove call below would throw a
            // NullReferenceException.
            if (jScheVariable.sche.strAll == null) return;

            // A value of 0 selects the C/M label set. Any other value, negative included, falls to
            // the else branch with the P/C set.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // Both "-" and an empty label count as the unset state, so a cell that was never
                // given text still starts the cycle here. A null Content would make ToString throw
                // before either comparison.
                if (ScheMo19.Content.ToString() == "-" || ScheMo19.Content.ToString() == "")
                {
                    ScheMo19.Content = "C";

                    // Remove followed by Insert at the same index swaps exactly two characters and
                    // leaves the length of strAll unchanged, so the offsets of all other cells
                    // stay valid. Remove throws ArgumentOutOfRangeException if strAll is shorter
                    // than 86 characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(84, 2);
                    // Going from unset to C stores 01, the first code of the cycle.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(84, "01");
                }
                else if (ScheMo19.Content.ToString() == "C")
                {
                    ScheMo19.Content = "M";

                    // Going from C to M replaces 01 with 10.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(84, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(84, "10");
                }
                else if (ScheMo19.Content.ToString() == "M")
                {
                    // M returns the cell to unset and stores 00. Three clicks from "-" give C, M,
                    // then "-" again, with codes 01, 10, 00.
                    ScheMo19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(84, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(84, "00");
                }
            }
            else
            {
                // In a nonzero mode the same three codes are written in the same order, but the
                // labels are P, C and "-", so a C label here stands for 10 rather than 01. A cell
                // still showing M from mode 0 matches none of these branches, so the click changes
                // nothing.
                if (ScheMo19.Content.ToString() == "-" || ScheMo19.Content.ToString() == "")
                {
                    ScheMo19.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(84, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(84, "01");
                }
                else if (ScheMo19.Content.ToString() == "P")
                {
                    ScheMo19.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(84, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(84, "10");
                }
                else if (ScheMo19.Content.ToString() == "C")
                {
                    ScheMo19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(84, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(84, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Tu19 cell, whose code is at offset 132. Tuesday is day 2, so 2*48 + 18*2
        /// = 96 + 36 = 132, exactly 48 past Mo19 at 84. Only the control and the offset differ from
        /// the other cells.
        /// </summary>
        private void ScheTu19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Returns before the label is touched, so a click while strAll is null leaves both the
            // label and the string as they were.
            if (jScheVariable.sche.strAll == null) return;

            // The mode is read on each click, so a change to nCameraMode is picked up on the next
            // click of this cell.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu19.Content.ToString() == "-" || ScheTu19.Content.ToString() == "")
                {
                    ScheTu19.Content = "C";

                    // Both calls must use 132. Removing at one index and inserting at another
                    // would keep the length but shift the characters between the two indices by
                    // two places, moving other cells' codes.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(132, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(132, "01");
                }
                else if (ScheTu19.Content.ToString() == "C")
                {
                    ScheTu19.Content = "M";

                    // A second click moves C to M, and the pair at 132 becomes 10.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(132, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(132, "10");
                }
                else if (ScheTu19.Content.ToString() == "M")
                {
                    // Only the labels "-", empty, C and M are recognised in this mode. Any other
                    // Content, for example a P left from the other mode, skips all three branches.
                    ScheTu19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(132, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(132, "00");
                }
            }
            else
            {
                if (ScheTu19.Content.ToString() == "-" || ScheTu19.Content.ToString() == "")
                {
                    // In a nonzero mode the first click shows P and stores 01 at 132.
                    ScheTu19.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(132, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(132, "01");
                }
                else if (ScheTu19.Content.ToString() == "P")
                {
                    ScheTu19.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(132, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(132, "10");
                }
                else if (ScheTu19.Content.ToString() == "C")
                {
                    // C is the last state of this mode's cycle, so the cell resets to "-" and 00
                    // is written.
                    ScheTu19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(132, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(132, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the We19 cell at offset 180. Wednesday is day 3, so 3*48 + 18*2 = 144 + 36 =
        /// 180. The per-day step of 48 leaves room for 24 two-character slots per day.
        /// </summary>
        private void ScheWe19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Same null guard as the other cells: a null strAll means no edit and no label change.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // Trace starting from strAll[180..181] = 00 with label "-": the first click gives
                // C and 01, the second M and 10, the third "-" and 00.
                if (ScheWe19.Content.ToString() == "-" || ScheWe19.Content.ToString() == "")
                {
                    ScheWe19.Content = "C";

                    // String.Remove and Insert return new strings, so each result must be assigned
                    // back to strAll. Between the two calls the string is briefly two characters
                    // shorter.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(180, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(180, "01");
                }
                else if (ScheWe19.Content.ToString() == "C")
                {
                    ScheWe19.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(180, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(180, "10");
                }
                else if (ScheWe19.Content.ToString() == "M")
                {
                    ScheWe19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(180, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(180, "00");
                }
            }
            else
            {
                // The nonzero-mode cycle for this cell is "-" to P (01), P to C (10), then C to
                // "-" (00).
                if (ScheWe19.Content.ToString() == "-" || ScheWe19.Content.ToString() == "")
                {
                    ScheWe19.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(180, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(180, "01");
                }
                else if (ScheWe19.Content.ToString() == "P")
                {
                    ScheWe19.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(180, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(180, "10");
                }
                else if (ScheWe19.Content.ToString() == "C")
                {
                    // Clearing writes 00 rather than leaving the old pair, so the string records
                    // the unset state explicitly.
                    ScheWe19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(180, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(180, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Th19 cell at offset 228. Thursday is day 4, so 4*48 + 18*2 = 192 + 36 =
        /// 228.
        /// </summary>
        private void ScheTh19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // No schedule string, no change.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An empty label is handled exactly like "-", so a freshly created cell still
                // enters the cycle at C.
                if (ScheTh19.Content.ToString() == "-" || ScheTh19.Content.ToString() == "")
                {
                    ScheTh19.Content = "C";

                    // Remove(228, 2) drops the old pair and Insert(228, ...) puts the new one in
                    // its place. Doing Remove first is what brings the length back to its original
                    // value after the Insert.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(228, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(228, "01");
                }
                else if (ScheTh19.Content.ToString() == "C")
                {
                    ScheTh19.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(228, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(228, "10");
                }
                else if (ScheTh19.Content.ToString() == "M")
                {
                    // From M the cell goes back to "-" with code 00.
                    ScheTh19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(228, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(228, "00");
                }
            }
            else
            {
                // In a nonzero mode this cell cycles "-", P, C. An M label matches nothing here.
                if (ScheTh19.Content.ToString() == "-" || ScheTh19.Content.ToString() == "")
                {
                    ScheTh19.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(228, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(228, "01");
                }
                else if (ScheTh19.Content.ToString() == "P")
                {
                    ScheTh19.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(228, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(228, "10");
                }
                else if (ScheTh19.Content.ToString() == "C")
                {
                    // Resetting from C in this mode writes 00 at 228.
                    ScheTh19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(228, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(228, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Fr19 cell at offset 276. Friday is day 5, so 5*48 + 18*2 = 240 + 36 =
        /// 276.
        /// </summary>
        private void ScheFr19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null) return;

            // Mode 0 uses the C/M labels; any other value uses the P/C labels.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr19.Content.ToString() == "-" || ScheFr19.Content.ToString() == "")
                {
                    ScheFr19.Content = "C";

                    // Requires strAll to be at least 278 characters long, or Remove throws
                    // ArgumentOutOfRangeException.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(276, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(276, "01");
                }
                else if (ScheFr19.Content.ToString() == "C")
                {
                    ScheFr19.Content = "M";

                    // C to M stores 10 at 276.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(276, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(276, "10");
                }
                else if (ScheFr19.Content.ToString() == "M")
                {
                    ScheFr19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(276, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(276, "00");
                }
            }
            else
            {
                // The first click in a nonzero mode shows P and stores 01.
                if (ScheFr19.Content.ToString() == "-" || ScheFr19.Content.ToString() == "")
                {
                    ScheFr19.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(276, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(276, "01");
                }
                else if (ScheFr19.Content.ToString() == "P")
                {
                    ScheFr19.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(276, 2);
                    // P to C stores 10. This is the same code that M stands for in mode 0.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(276, "10");
                }
                else if (ScheFr19.Content.ToString() == "C")
                {
                    ScheFr19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(276, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(276, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Sa19 cell at offset 324. Saturday is day 6, the largest day base at 6*48
        /// = 288, plus 18*2 = 36.
        /// </summary>
        private void ScheSa19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Guard against a null strAll, as in every handler here.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa19.Content.ToString() == "-" || ScheSa19.Content.ToString() == "")
                {
                    ScheSa19.Content = "C";

                    // The first step of the mode-0 cycle writes 01 at 324.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(324, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(324, "01");
                }
                else if (ScheSa19.Content.ToString() == "C")
                {
                    ScheSa19.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(324, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(324, "10");
                }
                else if (ScheSa19.Content.ToString() == "M")
                {
                    // Third click: back to "-" and 00.
                    ScheSa19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(324, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(324, "00");
                }
            }
            else
            {
                // Nonzero mode: P follows "-" and stores 01.
                if (ScheSa19.Content.ToString() == "-" || ScheSa19.Content.ToString() == "")
                {
                    ScheSa19.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(324, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(324, "01");
                }
                else if (ScheSa19.Content.ToString() == "P")
                {
                    ScheSa19.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(324, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(324, "10");
                }
                else if (ScheSa19.Content.ToString() == "C")
                {
                    // C ends the nonzero-mode cycle and resets the pair to 00.
                    ScheSa19.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(324, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(324, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Su20 cell. Sunday is day 0, so the offset is just the slot part:
        /// (20-1)*2 = 38.
        /// </summary>
        private void ScheSu20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A null strAll ends the handler before the label or the string changes.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // The unset state is "-" or an empty label, and the next state is C.
                if (ScheSu20.Content.ToString() == "-" || ScheSu20.Content.ToString() == "")
                {
                    ScheSu20.Content = "C";

                    // The pair at 38..39 is replaced. The string needs at least 40 characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(38, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(38, "01");
                }
                else if (ScheSu20.Content.ToString() == "C")
                {
                    ScheSu20.Content = "M";

                    // Second click in mode 0: C becomes M and 10 is stored.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(38, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(38, "10");
                }
                else if (ScheSu20.Content.ToString() == "M")
                {
                    ScheSu20.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(38, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(38, "00");
                }
            }
            else
            {
                // In a nonzero mode the cycle starts at P with 01.
                if (ScheSu20.Content.ToString() == "-" || ScheSu20.Content.ToString() == "")
                {
                    ScheSu20.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(38, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(38, "01");
                }
                else if (ScheSu20.Content.ToString() == "P")
                {
                    ScheSu20.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(38, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(38, "10");
                }
                else if (ScheSu20.Content.ToString() == "C")
                {
                    // C returns the Sunday cell to "-" and 00 in this mode.
                    ScheSu20.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(38, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(38, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Mo20 cell at offset 86, which is 48 + 19*2. That is two characters after
        /// Mo19 at 84, because adjacent slots of one day are adjacent pairs in strAll.
        /// </summary>
        private void ScheMo20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // No edit without a loaded schedule string.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo20.Content.ToString() == "-" || ScheMo20.Content.ToString() == "")
                {
                    ScheMo20.Content = "C";

                    // Sets the pair at 86..87 to 01 when the cell moves from unset to C.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(86, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(86, "01");
                }
                else if (ScheMo20.Content.ToString() == "C")
                {
                    ScheMo20.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(86, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(86, "10");
                }
                else if (ScheMo20.Content.ToString() == "M")
                {
                    ScheMo20.Content = "-";

                    // M resets to "-" and 00 at 86.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(86, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(86, "00");
                }
            }
            else
            {
                // Nonzero mode: the labels are P and C, and the codes are the same 01 and 10.
                if (ScheMo20.Content.ToString() == "-" || ScheMo20.Content.ToString() == "")
                {
                    ScheMo20.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(86, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(86, "01");
                }
                else if (ScheMo20.Content.ToString() == "P")
                {
                    ScheMo20.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(86, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(86, "10");
                }
                else if (ScheMo20.Content.ToString() == "C")
                {
                    // Closing the nonzero-mode cycle at 86 with 00.
                    ScheMo20.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(86, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(86, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Tu20 cell at offset 134: 2*48 + 19*2 = 96 + 38.
        /// </summary>
        private void ScheTu20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Returns at once when strAll is null.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu20.Content.ToString() == "-" || ScheTu20.Content.ToString() == "")
                {
                    ScheTu20.Content = "C";

                    // Unset to C writes 01 at 134.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(134, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(134, "01");
                }
                else if (ScheTu20.Content.ToString() == "C")
                {
                    ScheTu20.Content = "M";

                    // C to M writes 10 at 134.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(134, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(134, "10");
                }
                else if (ScheTu20.Content.ToString() == "M")
                {
                    ScheTu20.Content = "-";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(134, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(134, "00");
                }
            }
            else
            {
                if (ScheTu20.Content.ToString() == "-" || ScheTu20.Content.ToString() == "")
                {
                    // The first click in a nonzero mode gives P and 01.
                    ScheTu20.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(134, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(134, "01");
                }
                else if (ScheTu20.Content.ToString() == "P")
                {
                    ScheTu20.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(134, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(134, "10");
                }
                else if (ScheTu20.Content.ToString() == "C")
                {
                    ScheTu20.Content = "-";

                    // C back to "-" with 00 finishes the nonzero-mode cycle.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(134, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(134, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the We20 cell at offset 182: 3*48 + 19*2 = 144 + 38.
        /// </summary>
        private void ScheWe20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Null strAll: ignore the click.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe20.Content.ToString() == "-" || ScheWe20.Content.ToString() == "")
                {
                    ScheWe20.Content = "C";

                    // The pair at 182..183 becomes 01 as the label changes to C.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(182, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(182, "01");
                }
                else if (ScheWe20.Content.ToString() == "C")
                {
                    ScheWe20.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(182, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(182, "10");
                }
                else if (ScheWe20.Content.ToString() == "M")
                {
                    ScheWe20.Content = "-";

                    // M to "-" writes 00 at 182.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(182, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(182, "00");
                }
            }
            else
            {
                // In a nonzero mode, "-" or empty moves to P.
                if (ScheWe20.Content.ToString() == "-" || ScheWe20.Content.ToString() == "")
                {
                    ScheWe20.Content = "P";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(182, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(182, "01");
                }
                else if (ScheWe20.Content.ToString() == "P")
                {
                    ScheWe20.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(182, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(182, "10");
                }
                else if (ScheWe20.Content.ToString() == "C")
                {
                    ScheWe20.Content = "-";

                    // Resetting to "-" in a nonzero mode stores 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(182, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(182, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Th20 cell at offset 230: 4*48 + 19*2 = 192 + 38.
        /// </summary>
        private void ScheTh20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // No schedule string, nothing to update.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh20.Content.ToString() == "-" || ScheTh20.Content.ToString() == "")
                {
                    ScheTh20.Content = "C";

                    // Writes 01 at 230 for the C state.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(230, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(230, "01");
                }
                else if (ScheTh20.Content.ToString() == "C")
                {
                    ScheTh20.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(230, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(230, "10");
                }
                else if (ScheTh20.Content.ToString() == "M")
                {
                    ScheTh20.Content = "-";

                    // Returns the cell to 00 after M.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(230, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(230, "00");
                }
            }
            else
            {
                if (ScheTh20.Content.ToString() == "-" || ScheTh20.Content.ToString() == "")
                {
                    ScheTh20.Content = "P";

                    // Nonzero mode: P with 01 at 230.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(230, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(230, "01");
                }
                else if (ScheTh20.Content.ToString() == "P")
                {
                    ScheTh20.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(230, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(230, "10");
                }
                else if (ScheTh20.Content.ToString() == "C")
                {
                    ScheTh20.Content = "-";

                    // C back to "-" with 00 at 230.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(230, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(230, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Fr20 cell at offset 278: 5*48 + 19*2 = 240 + 38.
        /// </summary>
        private void ScheFr20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Skips the click when strAll is null.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr20.Content.ToString() == "-" || ScheFr20.Content.ToString() == "")
                {
                    ScheFr20.Content = "C";

                    // Unset to C writes 01 at 278. strAll must have at least 280 characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(278, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(278, "01");
                }
                else if (ScheFr20.Content.ToString() == "C")
                {
                    ScheFr20.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(278, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(278, "10");
                }
                else if (ScheFr20.Content.ToString() == "M")
                {
                    ScheFr20.Content = "-";

                    // M to "-" restores 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(278, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(278, "00");
                }
            }
            else
            {
                if (ScheFr20.Content.ToString() == "-" || ScheFr20.Content.ToString() == "")
                {
                    ScheFr20.Content = "P";

                    // Nonzero mode: the first step is P with 01.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(278, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(278, "01");
                }
                else if (ScheFr20.Content.ToString() == "P")
                {
                    ScheFr20.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(278, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(278, "10");
                }
                else if (ScheFr20.Content.ToString() == "C")
                {
                    ScheFr20.Content = "-";

                    // Ends the nonzero-mode cycle with 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(278, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(278, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Sa20 cell at offset 326: 6*48 + 19*2 = 288 + 38.
        /// </summary>
        private void ScheSa20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Null guard on the shared schedule string.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa20.Content.ToString() == "-" || ScheSa20.Content.ToString() == "")
                {
                    ScheSa20.Content = "C";

                    // C state: 01 at 326..327.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(326, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(326, "01");
                }
                else if (ScheSa20.Content.ToString() == "C")
                {
                    ScheSa20.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(326, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(326, "10");
                }
                else if (ScheSa20.Content.ToString() == "M")
                {
                    ScheSa20.Content = "-";

                    // Back to "-" and 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(326, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(326, "00");
                }
            }
            else
            {
                if (ScheSa20.Content.ToString() == "-" || ScheSa20.Content.ToString() == "")
                {
                    ScheSa20.Content = "P";

                    // P state in a nonzero mode: 01 at 326.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(326, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(326, "01");
                }
                else if (ScheSa20.Content.ToString() == "P")
                {
                    ScheSa20.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(326, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(326, "10");
                }
                else if (ScheSa20.Content.ToString() == "C")
                {
                    ScheSa20.Content = "-";

                    // C to "-" in a nonzero mode: 00 at 326.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(326, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(326, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Su21 cell at offset 40: Sunday's base is 0, plus (21-1)*2 = 40.
        /// </summary>
        private void ScheSu21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Without a schedule string the click is dropped.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu21.Content.ToString() == "-" || ScheSu21.Content.ToString() == "")
                {
                    ScheSu21.Content = "C";

                    // Unset to C writes 01 at 40..41.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(40, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(40, "01");
                }
                else if (ScheSu21.Content.ToString() == "C")
                {
                    ScheSu21.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(40, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(40, "10");
                }
                else if (ScheSu21.Content.ToString() == "M")
                {
                    ScheSu21.Content = "-";

                    // M to "-" writes 00 at 40.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(40, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(40, "00");
                }
            }
            else
            {
                if (ScheSu21.Content.ToString() == "-" || ScheSu21.Content.ToString() == "")
                {
                    ScheSu21.Content = "P";

                    // A nonzero mode shows P and writes 01.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(40, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(40, "01");
                }
                else if (ScheSu21.Content.ToString() == "P")
                {
                    ScheSu21.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(40, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(40, "10");
                }
                else if (ScheSu21.Content.ToString() == "C")
                {
                    ScheSu21.Content = "-";

                    // C to "-" in a nonzero mode writes 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(40, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(40, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Mo21 cell at offset 88: 48 + 20*2.
        /// </summary>
        private void ScheMo21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Null strAll: leave everything unchanged.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo21.Content.ToString() == "-" || ScheMo21.Content.ToString() == "")
                {
                    ScheMo21.Content = "C";

                    // The pair at 88..89 becomes 01 for C.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(88, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(88, "01");
                }
                else if (ScheMo21.Content.ToString() == "C")
                {
                    ScheMo21.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(88, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(88, "10");
                }
                else if (ScheMo21.Content.ToString() == "M")
                {
                    ScheMo21.Content = "-";

                    // M back to "-" and 00 at 88.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(88, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(88, "00");
                }
            }
            else
            {
                if (ScheMo21.Content.ToString() == "-" || ScheMo21.Content.ToString() == "")
                {
                    ScheMo21.Content = "P";

                    // Nonzero mode: P with 01.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(88, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(88, "01");
                }
                else if (ScheMo21.Content.ToString() == "P")
                {
                    ScheMo21.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(88, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(88, "10");
                }
                else if (ScheMo21.Content.ToString() == "C")
                {
                    ScheMo21.Content = "-";

                    // C back to "-" with 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(88, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(88, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Tu21 cell at offset 136: 96 + 20*2.
        /// </summary>
        private void ScheTu21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Same null guard as the other handlers.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu21.Content.ToString() == "-" || ScheTu21.Content.ToString() == "")
                {
                    ScheTu21.Content = "C";

                    // C state stores 01 at 136.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(136, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(136, "01");
                }
                else if (ScheTu21.Content.ToString() == "C")
                {
                    ScheTu21.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(136, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(136, "10");
                }
                else if (ScheTu21.Content.ToString() == "M")
                {
                    ScheTu21.Content = "-";

                    // Clearing after M writes 00 at 136.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(136, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(136, "00");
                }
            }
            else
            {
                if (ScheTu21.Content.ToString() == "-" || ScheTu21.Content.ToString() == "")
                {
                    ScheTu21.Content = "P";

                    // Nonzero mode: P state with 01 at 136.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(136, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(136, "01");
                }
                else if (ScheTu21.Content.ToString() == "P")
                {
                    ScheTu21.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(136, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(136, "10");
                }
                else if (ScheTu21.Content.ToString() == "C")
                {
                    ScheTu21.Content = "-";

                    // Nonzero-mode reset from C to 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(136, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(136, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the We21 cell at offset 184: 144 + 20*2.
        /// </summary>
        private void ScheWe21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Returns without change when strAll is null.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe21.Content.ToString() == "-" || ScheWe21.Content.ToString() == "")
                {
                    ScheWe21.Content = "C";

                    // Unset to C writes 01 at 184..185.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(184, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(184, "01");
                }
                else if (ScheWe21.Content.ToString() == "C")
                {
                    ScheWe21.Content = "M";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(184, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(184, "10");
                }
                else if (ScheWe21.Content.ToString() == "M")
                {
                    ScheWe21.Content = "-";

                    // M to "-" writes 00.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(184, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(184, "00");
                }
            }
            else
            {
                if (ScheWe21.Content.ToString() == "-" || ScheWe21.Content.ToString() == "")
                {
                    ScheWe21.Content = "P";

                    // Nonzero mode: "-" or empty becomes P with 01.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(184, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(184, "01");
                }
                else if (ScheWe21.Content.ToString() == "P")
                {
                    ScheWe21.Content = "C";

                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(184, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(184, "10");
                }
                else if (ScheWe21.Content.ToString() == "C")
                {
                    ScheWe21.Content = "-";

                    // C to "-" in a nonzero mode writes 00 at 184.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(184, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(184, "00");
                }
            }
        }

        /// <summary>
        /// Handler for the Th21 cell at offset 232: 4*48 + 20*2 = 192 + 40.
        /// </summary>
        private void ScheTh21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Ignored while no schedule string is loaded.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh21.Content.ToString() == "-" || ScheTh21.Content.ToString() == "")
                {
                    ScheTh21.Content = "C";

                    // C state writes 01 at 232. strAll needs at least 234 characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(232, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(232, "01");
                }
                else if (ScheTh21.Content.ToString() == "C")
                {
                    ScheTh21.Content = "M";

                    // M state writes 10 at 232.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(232, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(232, "10");
                }
                else if (ScheTh21.Content.ToString() == "M")
                {
                    ScheTh21.Content = "-";

                    // Back to "-" and 00 after M.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(232, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(232, "00");
                }
            }
            else
            {
                if (ScheTh21.Content.ToString() == "-" || ScheTh21.Content.ToString() == "")
                {
                    ScheTh21.Content = "P";

                    // Nonzero mode: P with 01 at 232.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(232, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(232, "01");
                }
                else if (ScheTh21.Content.ToString() == "P")
                {
                    ScheTh21.Content = "C";

                    // P to C in a nonzero mode writes 10.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(232, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(232, "10");
                }
                else if (ScheTh21.Content.ToString() == "C")
                {
                    ScheTh21.Content = "-";

                    // C resets the cell to "-" and 00 at 232, completing the cycle.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(232, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(232, "00");
                }
            }
        }
    }
}
