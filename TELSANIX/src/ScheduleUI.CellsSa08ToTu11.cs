/*
 * Handles left-button releases on eighteen schedule cells (Sa08, the 09 and 10 cells of every day
 * from Su to Sa, and Su11 to Tu11) by moving each cell's label one step through a three-state
 * cycle. Each step also writes a matching two-character code into the shared string
 * jScheVariable.sche.strAll. Each handler reads jGlobalVariable.gv.nCameraMode on every click to
 * choose the cycle: with 0 the labels run -, C, M, and with any other value they run -, P, C,
 * while the codes 01, 10 and 00 sit at the same positions in both cycles. Every cell owns a fixed
 * pair of characters at 48 times its day index (Su 0, Mo 1, Tu 2, We 3, Th 4, Fr 5, Sa 6) plus
 * twice its number minus one. The label and the stored pair are changed together in the same
 * branch, so one click updates both.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Drawing.Imaging;
using jGlobalVariable;
using jRalbeVio;
using jXMLFunc;
using jScheVariable;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Management;

namespace TELSANIX
{
    /// <summary>
    /// ScheduleUI.xaml 的互動邏輯
    /// </summary>
    public partial class ScheduleUI : Window
    {
        /// <summary>
        /// Cycles cell ScheSa08 and rewrites characters 302 and 303 of strAll. Sa is day 6 and the
        /// cell number is 8, so the offset is 48 × 6 + 2 × (8 − 1) = 288 + 14 = 302. strAll must
        /// hold at least 304 characters, or Remove throws ArgumentOutOfRangeException. Calling
        /// Remove(302, 2) and then Insert(302, ...) swaps the pair in place, so the total length
        /// and every other cell's offset stay unchanged.
        /// </summary>
        private void ScheSa08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // With no schedule string loaded there is nothing to write into, so the click is
            // ignored and the label keeps its text. Calling Remove on null would throw instead.
            if (null == jScheVariable.sche.strAll)
                return;

            // Both modes use the same codes but show different letters. Here 01 shows as C and 10
            // as M, while below 01 shows as P and 10 as C, so the same stored pair is displayed
            // according to the mode at click time.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An empty label counts as the cleared state, so a cell whose Content starts blank
                // enters the cycle at its first step. Content is compared through ToString, so
                // only its text decides the branch.
                if (ScheSa08.Content.ToString() == "-" || ScheSa08.Content.ToString() == "")
                {
                    // Example: a cell showing - becomes C and the pair at 302 becomes 01. A second
                    // click gives M and 10, a third gives - and 00, and a fourth starts the cycle
                    // again.
                    ScheSa08.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(302, 2).Insert(302, "01");
                }
                else if (ScheSa08.Content.ToString() == "C")
                {
                    ScheSa08.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(302, 2).Insert(302, "10");
                }
                else if (ScheSa08.Content.ToString() == "M")
                {
                    // Going back to - writes 00 rather than removing the pair, which keeps the
                    // slot in place and the string length fixed.
                    ScheSa08.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(302, 2).Insert(302, "00");
                }
            }
            else
            {
                // Text outside this mode's cycle, such as M here or P when the mode is 0, matches
                // no branch. In that case the click changes neither the label nor strAll.
                if (ScheSa08.Content.ToString() == "-" || ScheSa08.Content.ToString() == "")
                {
                    ScheSa08.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(302, 2).Insert(302, "01");
                }
                else if (ScheSa08.Content.ToString() == "P")
                {
                    ScheSa08.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(302, 2).Insert(302, "10");
                }
                else if (ScheSa08.Content.ToString() == "C")
                {
                    ScheSa08.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(302, 2).Insert(302, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheSu09 over characters 16 and 17 of strAll. Su is day 0, so the offset is
        /// only 2 × (9 − 1) = 16, the lowest of the cells handled here. strAll needs at least 18
        /// characters. The steps are the same as for ScheSa08; only the control and the offset
        /// differ.
        /// </summary>
        private void ScheSu09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // The next state is chosen from the label's text and never from strAll. If the two
                // disagree, the label decides and the stored pair is overwritten.
                if (ScheSu09.Content.ToString() == "-" || ScheSu09.Content.ToString() == "")
                {
                    ScheSu09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(16, 2).Insert(16, "01");
                }
                else if (ScheSu09.Content.ToString() == "C")
                {
                    ScheSu09.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(16, 2).Insert(16, "10");
                }
                else if (ScheSu09.Content.ToString() == "M")
                {
                    ScheSu09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(16, 2).Insert(16, "00");
                }
            }
            else
            {
                if (ScheSu09.Content.ToString() == "-" || ScheSu09.Content.ToString() == "")
                {
                    ScheSu09.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(16, 2).Insert(16, "01");
                }
                else if (ScheSu09.Content.ToString() == "P")
                {
                    ScheSu09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(16, 2).Insert(16, "10");
                }
                else if (ScheSu09.Content.ToString() == "C")
                {
                    ScheSu09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(16, 2).Insert(16, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheMo09 over characters 64 and 65. Mo is day 1, so the offset is 48 × 1 + 2
        /// × 8 = 64, exactly 48 characters after ScheSu09's 16, which is the stride between
        /// consecutive days in strAll. strAll needs at least 66 characters.
        /// </summary>
        private void ScheMo09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            // nCameraMode is read again on every click, so changing the mode between clicks
            // changes which letter the next click produces for the same stored pair.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo09.Content.ToString() == "-" || ScheMo09.Content.ToString() == "")
                {
                    ScheMo09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(64, 2).Insert(64, "01");
                }
                else if (ScheMo09.Content.ToString() == "C")
                {
                    ScheMo09.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(64, 2).Insert(64, "10");
                }
                else if (ScheMo09.Content.ToString() == "M")
                {
                    ScheMo09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(64, 2).Insert(64, "00");
                }
            }
            else
            {
                if (ScheMo09.Content.ToString() == "-" || ScheMo09.Content.ToString() == "")
                {
                    ScheMo09.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(64, 2).Insert(64, "01");
                }
                else if (ScheMo09.Content.ToString() == "P")
                {
                    ScheMo09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(64, 2).Insert(64, "10");
                }
                else if (ScheMo09.Content.ToString() == "C")
                {
                    ScheMo09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(64, 2).Insert(64, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheTu09 over characters 112 and 113. Tu is day 2, so the offset is 96 + 16
        /// = 112. strAll must be at least 114 characters long.
        /// </summary>
        private void ScheTu09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu09.Content.ToString() == "-" || ScheTu09.Content.ToString() == "")
                {
                    ScheTu09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(112, 2).Insert(112, "01");
                }
                else if (ScheTu09.Content.ToString() == "C")
                {
                    ScheTu09.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(112, 2).Insert(112, "10");
                }
                else if (ScheTu09.Content.ToString() == "M")
                {
                    ScheTu09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(112, 2).Insert(112, "00");
                }
            }
            else
            {
                if (ScheTu09.Content.ToString() == "-" || ScheTu09.Content.ToString() == "")
                {
                    ScheTu09.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(112, 2).Insert(112, "01");
                }
                else if (ScheTu09.Content.ToString() == "P")
                {
                    // After this step strAll holds 10 at 112, the same code that mode 0 writes for
                    // M. The string alone therefore cannot tell which letter was shown.
                    ScheTu09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(112, 2).Insert(112, "10");
                }
                else if (ScheTu09.Content.ToString() == "C")
                {
                    ScheTu09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(112, 2).Insert(112, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheWe09 over characters 160 and 161. We is day 3, so the offset is 144 + 16
        /// = 160. strAll needs at least 162 characters.
        /// </summary>
        private void ScheWe09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // String equality here is ordinal. A label holding a space or a lowercase letter
                // falls through every branch, and the click does nothing.
                if (ScheWe09.Content.ToString() == "-" || ScheWe09.Content.ToString() == "")
                {
                    ScheWe09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(160, 2).Insert(160, "01");
                }
                else if (ScheWe09.Content.ToString() == "C")
                {
                    ScheWe09.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(160, 2).Insert(160, "10");
                }
                else if (ScheWe09.Content.ToString() == "M")
                {
                    ScheWe09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(160, 2).Insert(160, "00");
                }
            }
            else
            {
                if (ScheWe09.Content.ToString() == "-" || ScheWe09.Content.ToString() == "")
                {
                    ScheWe09.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(160, 2).Insert(160, "01");
                }
                else if (ScheWe09.Content.ToString() == "P")
                {
                    ScheWe09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(160, 2).Insert(160, "10");
                }
                else if (ScheWe09.Content.ToString() == "C")
                {
                    ScheWe09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(160, 2).Insert(160, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheTh09 over characters 208 and 209. Th is day 4, so the offset is 192 + 16
        /// = 208. strAll needs at least 210 characters.
        /// </summary>
        private void ScheTh09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // This check only guards against a missing string. A loaded string that is too short
            // still reaches Remove, which throws ArgumentOutOfRangeException.
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh09.Content.ToString() == "-" || ScheTh09.Content.ToString() == "")
                {
                    ScheTh09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(208, 2).Insert(208, "01");
                }
                else if (ScheTh09.Content.ToString() == "C")
                {
                    ScheTh09.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(208, 2).Insert(208, "10");
                }
                else if (ScheTh09.Content.ToString() == "M")
                {
                    ScheTh09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(208, 2).Insert(208, "00");
                }
            }
            else
            {
                if (ScheTh09.Content.ToString() == "-" || ScheTh09.Content.ToString() == "")
                {
                    ScheTh09.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(208, 2).Insert(208, "01");
                }
                else if (ScheTh09.Content.ToString() == "P")
                {
                    ScheTh09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(208, 2).Insert(208, "10");
                }
                else if (ScheTh09.Content.ToString() == "C")
                {
                    ScheTh09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(208, 2).Insert(208, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheFr09 over characters 256 and 257. Fr is day 5, so the offset is 240 + 16
        /// = 256. strAll needs at least 258 characters.
        /// </summary>
        private void ScheFr09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr09.Content.ToString() == "-" || ScheFr09.Content.ToString() == "")
                {
                    ScheFr09.Content = "C";
                    // Strings are immutable, so Remove and Insert build a new string and the
                    // result must be stored back into sche.strAll. Without the assignment the
                    // shared field would keep the old code.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(256, 2).Insert(256, "01");
                }
                else if (ScheFr09.Content.ToString() == "C")
                {
                    ScheFr09.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(256, 2).Insert(256, "10");
                }
                else if (ScheFr09.Content.ToString() == "M")
                {
                    ScheFr09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(256, 2).Insert(256, "00");
                }
            }
            else
            {
                if (ScheFr09.Content.ToString() == "-" || ScheFr09.Content.ToString() == "")
                {
                    ScheFr09.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(256, 2).Insert(256, "01");
                }
                else if (ScheFr09.Content.ToString() == "P")
                {
                    ScheFr09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(256, 2).Insert(256, "10");
                }
                else if (ScheFr09.Content.ToString() == "C")
                {
                    ScheFr09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(256, 2).Insert(256, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheSa09 over characters 304 and 305. Sa is day 6, so the offset is 288 + 16
        /// = 304, two past ScheSa08's 302 because neighbouring numbers within a day are one pair
        /// apart. strAll needs at least 306 characters.
        /// </summary>
        private void ScheSa09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa09.Content.ToString() == "-" || ScheSa09.Content.ToString() == "")
                {
                    ScheSa09.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(304, 2).Insert(304, "01");
                }
                else if (ScheSa09.Content.ToString() == "C")
                {
                    ScheSa09.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(304, 2).Insert(304, "10");
                }
                else if (ScheSa09.Content.ToString() == "M")
                {
                    ScheSa09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(304, 2).Insert(304, "00");
                }
            }
            else
            {
                if (ScheSa09.Content.ToString() == "-" || ScheSa09.Content.ToString() == "")
                {
                    ScheSa09.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(304, 2).Insert(304, "01");
                }
                else if (ScheSa09.Content.ToString() == "P")
                {
                    ScheSa09.Content = "C";
                    // Setting C here stores 10, while in mode 0 C stores 01. A saved string read
                    // back later needs the same mode to show the same letters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(304, 2).Insert(304, "10");
                }
                else if (ScheSa09.Content.ToString() == "C")
                {
                    ScheSa09.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(304, 2).Insert(304, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheSu10 over characters 18 and 19. Day 0 with number 10 gives 2 × 9 = 18,
        /// the pair right after ScheSu09's. strAll needs at least 20 characters.
        /// </summary>
        private void ScheSu10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu10.Content.ToString() == "-" || ScheSu10.Content.ToString() == "")
                {
                    ScheSu10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(18, 2).Insert(18, "01");
                }
                else if (ScheSu10.Content.ToString() == "C")
                {
                    ScheSu10.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(18, 2).Insert(18, "10");
                }
                else if (ScheSu10.Content.ToString() == "M")
                {
                    ScheSu10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(18, 2).Insert(18, "00");
                }
            }
            else
            {
                // With a nonzero mode and a cleared label, the cell shows P and its pair becomes
                // 01, the same code mode 0 stores for C.
                if (ScheSu10.Content.ToString() == "-" || ScheSu10.Content.ToString() == "")
                {
                    ScheSu10.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(18, 2).Insert(18, "01");
                }
                else if (ScheSu10.Content.ToString() == "P")
                {
                    ScheSu10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(18, 2).Insert(18, "10");
                }
                else if (ScheSu10.Content.ToString() == "C")
                {
                    ScheSu10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(18, 2).Insert(18, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheMo10 over characters 66 and 67. The offset is 48 + 18 = 66, and strAll
        /// needs at least 68 characters.
        /// </summary>
        private void ScheMo10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo10.Content.ToString() == "-" || ScheMo10.Content.ToString() == "")
                {
                    ScheMo10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(66, 2).Insert(66, "01");
                }
                else if (ScheMo10.Content.ToString() == "C")
                {
                    ScheMo10.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(66, 2).Insert(66, "10");
                }
                else if (ScheMo10.Content.ToString() == "M")
                {
                    // In mode 0 a cell clears only from M. From C the next click goes to M first,
                    // so clearing a C cell takes two clicks.
                    ScheMo10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(66, 2).Insert(66, "00");
                }
            }
            else
            {
                if (ScheMo10.Content.ToString() == "-" || ScheMo10.Content.ToString() == "")
                {
                    ScheMo10.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(66, 2).Insert(66, "01");
                }
                else if (ScheMo10.Content.ToString() == "P")
                {
                    ScheMo10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(66, 2).Insert(66, "10");
                }
                else if (ScheMo10.Content.ToString() == "C")
                {
                    ScheMo10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(66, 2).Insert(66, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheTu10 over characters 114 and 115. The offset is 96 + 18 = 114, and
        /// strAll needs at least 116 characters.
        /// </summary>
        private void ScheTu10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu10.Content.ToString() == "-" || ScheTu10.Content.ToString() == "")
                {
                    ScheTu10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(114, 2).Insert(114, "01");
                }
                else if (ScheTu10.Content.ToString() == "C")
                {
                    ScheTu10.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(114, 2).Insert(114, "10");
                }
                else if (ScheTu10.Content.ToString() == "M")
                {
                    ScheTu10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(114, 2).Insert(114, "00");
                }
            }
            else
            {
                // In this mode C is the last step before clearing, while in mode 0 it is the
                // first. The same letter therefore leads to a different next state depending on
                // nCameraMode.
                if (ScheTu10.Content.ToString() == "-" || ScheTu10.Content.ToString() == "")
                {
                    ScheTu10.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(114, 2).Insert(114, "01");
                }
                else if (ScheTu10.Content.ToString() == "P")
                {
                    ScheTu10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(114, 2).Insert(114, "10");
                }
                else if (ScheTu10.Content.ToString() == "C")
                {
                    ScheTu10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(114, 2).Insert(114, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheWe10 over characters 162 and 163. The offset is 144 + 18 = 162, and
        /// strAll needs at least 164 characters.
        /// </summary>
        private void ScheWe10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe10.Content.ToString() == "-" || ScheWe10.Content.ToString() == "")
                {
                    // Only the pair at 162 changes. The 162 characters before it and everything
                    // after 163 are carried into the new string unchanged.
                    ScheWe10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(162, 2).Insert(162, "01");
                }
                else if (ScheWe10.Content.ToString() == "C")
                {
                    ScheWe10.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(162, 2).Insert(162, "10");
                }
                else if (ScheWe10.Content.ToString() == "M")
                {
                    ScheWe10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(162, 2).Insert(162, "00");
                }
            }
            else
            {
                if (ScheWe10.Content.ToString() == "-" || ScheWe10.Content.ToString() == "")
                {
                    ScheWe10.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(162, 2).Insert(162, "01");
                }
                else if (ScheWe10.Content.ToString() == "P")
                {
                    ScheWe10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(162, 2).Insert(162, "10");
                }
                else if (ScheWe10.Content.ToString() == "C")
                {
                    ScheWe10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(162, 2).Insert(162, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheTh10 over characters 210 and 211. The offset is 192 + 18 = 210, and
        /// strAll needs at least 212 characters.
        /// </summary>
        private void ScheTh10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh10.Content.ToString() == "-" || ScheTh10.Content.ToString() == "")
                {
                    ScheTh10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(210, 2).Insert(210, "01");
                }
                else if (ScheTh10.Content.ToString() == "C")
                {
                    ScheTh10.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(210, 2).Insert(210, "10");
                }
                else if (ScheTh10.Content.ToString() == "M")
                {
                    ScheTh10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(210, 2).Insert(210, "00");
                }
            }
            else
            {
                // A label of M left from mode 0 stops here, because this branch matches only -,
                // empty, P and C.
                if (ScheTh10.Content.ToString() == "-" || ScheTh10.Content.ToString() == "")
                {
                    ScheTh10.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(210, 2).Insert(210, "01");
                }
                else if (ScheTh10.Content.ToString() == "P")
                {
                    ScheTh10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(210, 2).Insert(210, "10");
                }
                else if (ScheTh10.Content.ToString() == "C")
                {
                    ScheTh10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(210, 2).Insert(210, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheFr10 over characters 258 and 259. The offset is 240 + 18 = 258, and
        /// strAll needs at least 260 characters.
        /// </summary>
        private void ScheFr10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr10.Content.ToString() == "-" || ScheFr10.Content.ToString() == "")
                {
                    ScheFr10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(258, 2).Insert(258, "01");
                }
                else if (ScheFr10.Content.ToString() == "C")
                {
                    ScheFr10.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(258, 2).Insert(258, "10");
                }
                else if (ScheFr10.Content.ToString() == "M")
                {
                    ScheFr10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(258, 2).Insert(258, "00");
                }
            }
            else
            {
                if (ScheFr10.Content.ToString() == "-" || ScheFr10.Content.ToString() == "")
                {
                    ScheFr10.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(258, 2).Insert(258, "01");
                }
                else if (ScheFr10.Content.ToString() == "P")
                {
                    ScheFr10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(258, 2).Insert(258, "10");
                }
                else if (ScheFr10.Content.ToString() == "C")
                {
                    // Three clicks from - come back here to - and 00, so the cycle has three steps
                    // in either mode.
                    ScheFr10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(258, 2).Insert(258, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheSa10 over characters 306 and 307, the highest pair written by these
        /// handlers. The offset is 288 + 18 = 306, so strAll must hold at least 308 characters for
        /// every cell here to work.
        /// </summary>
        private void ScheSa10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // When strAll is null the label is also left as it is, so the display never shows a
            // state that was not stored.
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa10.Content.ToString() == "-" || ScheSa10.Content.ToString() == "")
                {
                    ScheSa10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(306, 2).Insert(306, "01");
                }
                else if (ScheSa10.Content.ToString() == "C")
                {
                    ScheSa10.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(306, 2).Insert(306, "10");
                }
                else if (ScheSa10.Content.ToString() == "M")
                {
                    ScheSa10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(306, 2).Insert(306, "00");
                }
            }
            else
            {
                if (ScheSa10.Content.ToString() == "-" || ScheSa10.Content.ToString() == "")
                {
                    ScheSa10.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(306, 2).Insert(306, "01");
                }
                else if (ScheSa10.Content.ToString() == "P")
                {
                    ScheSa10.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(306, 2).Insert(306, "10");
                }
                else if (ScheSa10.Content.ToString() == "C")
                {
                    ScheSa10.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(306, 2).Insert(306, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheSu11 over characters 20 and 21. The offset is 2 × (11 − 1) = 20, and
        /// strAll needs at least 22 characters.
        /// </summary>
        private void ScheSu11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu11.Content.ToString() == "-" || ScheSu11.Content.ToString() == "")
                {
                    // Only the pair at 20 changes. ScheSu09 and ScheSu10 keep their codes at 16
                    // and 18.
                    ScheSu11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(20, 2).Insert(20, "01");
                }
                else if (ScheSu11.Content.ToString() == "C")
                {
                    ScheSu11.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(20, 2).Insert(20, "10");
                }
                else if (ScheSu11.Content.ToString() == "M")
                {
                    ScheSu11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(20, 2).Insert(20, "00");
                }
            }
            else
            {
                if (ScheSu11.Content.ToString() == "-" || ScheSu11.Content.ToString() == "")
                {
                    ScheSu11.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(20, 2).Insert(20, "01");
                }
                else if (ScheSu11.Content.ToString() == "P")
                {
                    ScheSu11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(20, 2).Insert(20, "10");
                }
                else if (ScheSu11.Content.ToString() == "C")
                {
                    ScheSu11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(20, 2).Insert(20, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheMo11 over characters 68 and 69. The offset is 48 + 20 = 68, and strAll
        /// needs at least 70 characters.
        /// </summary>
        private void ScheMo11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo11.Content.ToString() == "-" || ScheMo11.Content.ToString() == "")
                {
                    ScheMo11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(68, 2).Insert(68, "01");
                }
                else if (ScheMo11.Content.ToString() == "C")
                {
                    ScheMo11.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(68, 2).Insert(68, "10");
                }
                else if (ScheMo11.Content.ToString() == "M")
                {
                    // The label and the code change in the same branch, so after this click the
                    // cell shows - and its pair reads 00.
                    ScheMo11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(68, 2).Insert(68, "00");
                }
            }
            else
            {
                if (ScheMo11.Content.ToString() == "-" || ScheMo11.Content.ToString() == "")
                {
                    ScheMo11.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(68, 2).Insert(68, "01");
                }
                else if (ScheMo11.Content.ToString() == "P")
                {
                    ScheMo11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(68, 2).Insert(68, "10");
                }
                else if (ScheMo11.Content.ToString() == "C")
                {
                    ScheMo11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(68, 2).Insert(68, "00");
                }
            }
        }
        /// <summary>
        /// Cycles cell ScheTu11 over characters 116 and 117. The offset is 96 + 20 = 116, and
        /// strAll needs at least 118 characters.
        /// </summary>
        private void ScheTu11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (null == jScheVariable.sche.strAll)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu11.Content.ToString() == "-" || ScheTu11.Content.ToString() == "")
                {
                    ScheTu11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(116, 2).Insert(116, "01");
                }
                else if (ScheTu11.Content.ToString() == "C")
                {
                    ScheTu11.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(116, 2).Insert(116, "10");
                }
                else if (ScheTu11.Content.ToString() == "M")
                {
                    ScheTu11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(116, 2).Insert(116, "00");
                }
            }
            else
            {
                if (ScheTu11.Content.ToString() == "-" || ScheTu11.Content.ToString() == "")
                {
                    ScheTu11.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(116, 2).Insert(116, "01");
                }
                else if (ScheTu11.Content.ToString() == "P")
                {
                    ScheTu11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(116, 2).Insert(116, "10");
                }
                else if (ScheTu11.Content.ToString() == "C")
                {
                    // Each click changes one label and one pair. The offsets of all eighteen cells
                    // are distinct, so no handler here touches another cell's characters.
                    ScheTu11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(116, 2).Insert(116, "00");
                }
            }
        }
    }
}
