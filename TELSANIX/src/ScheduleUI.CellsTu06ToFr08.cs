/*
 * Handles left-button release on a block of schedule label cells. Each handler steps its cell's
 * text through a three-state cycle and writes a matching two-character code into the shared string
 * jScheVariable.sche.strAll at a fixed offset owned by that cell. The cycle depends on
 * jGlobalVariable.gv.nCameraMode: at 0 the text goes "-" or empty, then "C", then "M", then back
 * to "-"; at any other value it goes "-" or empty, then "P", then "C", then back to "-". The three
 * steps write "01", "10" and "00", so the code follows the position in the cycle rather than the
 * letter. strAll must be loaded before any click has an effect, and the handlers share no state
 * besides strAll and gv.nCameraMode.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using jGlobalVariable;
using jScheVariable;

namespace TELSANIX {
    public partial class ScheduleUI : Window{

        /// <summary>
        /// Offsets follow one pattern across the handlers shown. The prefix order Su, Mo, Tu, We,
        /// Th, Fr, Sa gives a base of 0, 48, 96, 144, 192, 240 and 288, and the numeric suffix n
        /// adds (n - 1) * 2. For this cell, Tu gives 96 and 06 adds 10, so the offset is 106 and
        /// the cell owns characters 106 and 107.
        /// </summary>
        private void ScheTu06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // A null strAll makes the handler return before touching the label, so the screen does
            // not show a state that was never stored.
            if (jScheVariable.sche.strAll == null)
                return;

            // Only the exact value 0 selects the C/M cycle. Every other value, including
            // negatives, falls to the P/C cycle in the else branch.
            if (jGlobalVariable.gv.nCameraMode == 0) {
                // Empty content is treated the same as "-", so a cell that has never been set
                // starts the cycle here. Content is read through ToString, so a null Content would
                // throw before any comparison.
                if (ScheTu06.Content.ToString() == "-" || ScheTu06.Content.ToString() == "") {
                    // Remove(106, 2) followed by Insert(106, ...) replaces exactly two characters
                    // and keeps strAll's length unchanged. That keeps every other handler's fixed
                    // offset pointing at its own pair. Both calls throw
                    // ArgumentOutOfRangeException if strAll is shorter than 108 characters.
                    ScheTu06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(106, 2).Insert(106, "01");
                }
                else if (ScheTu06.Content.ToString() == "C") {
                    // The second position of the cycle writes "10", whichever letter the current
                    // mode shows there.
                    ScheTu06.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(106, 2).Insert(106, "10");
                }
                else if (ScheTu06.Content.ToString() == "M") {
                    // Clearing writes "00". After a full three-click cycle the pair therefore
                    // holds "00", even if it held another value before the first click.
                    ScheTu06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(106, 2).Insert(106, "00");
                }
            }
            else {
                // "M" is not part of this branch's cycle. A cell still showing "M" from a click
                // made while the mode was 0 matches none of the three conditions, so the click
                // changes neither the label nor the string.
                if (ScheTu06.Content.ToString() == "-" || ScheTu06.Content.ToString() == "") {
                    ScheTu06.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(106, 2).Insert(106, "01");
                }
                else if (ScheTu06.Content.ToString() == "P") {
                    // Here "C" is the second position and writes "10", while in the mode 0 branch
                    // "C" is the first position and writes "01". The stored code depends on the
                    // mode in force at the moment of the click, not on the letter.
                    ScheTu06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(106, 2).Insert(106, "10");
                }
                else if (ScheTu06.Content.ToString() == "C") {
                    // Third click in this mode: the label returns to "-" and the pair returns to
                    // "00", closing the cycle.
                    ScheTu06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(106, 2).Insert(106, "00");
                }
            }
        }

        /// <summary>
        /// We gives base 144, and suffix 06 adds (6 - 1) * 2 = 10, so the offset is 154. That is
        /// exactly 48 after the Tu06 cell's 106.
        /// </summary>
        private void ScheWe06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // This is the same guard as in every handler here. With no loaded string, the click is
            // ignored entirely.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                // The comparisons are exact and case-sensitive. Content such as "c" or " C"
                // matches no branch and leaves the cell unchanged.
                if (ScheWe06.Content.ToString() == "-" || ScheWe06.Content.ToString() == "") {
                    // The result is assigned back to strAll because Remove and Insert return new
                    // strings. Without the assignment the shared value would stay as it was.
                    ScheWe06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(154, 2).Insert(154, "01");
                }
                else if (ScheWe06.Content.ToString() == "C") {
                    ScheWe06.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(154, 2).Insert(154, "10");
                }
                else if (ScheWe06.Content.ToString() == "M") {
                    ScheWe06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(154, 2).Insert(154, "00");
                }
            }
            else {
                // When the mode changes between clicks, each click is judged only by the mode
                // current at that moment. A "P" set here is not matched by the mode 0 branch.
                if (ScheWe06.Content.ToString() == "-" || ScheWe06.Content.ToString() == "") {
                    ScheWe06.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(154, 2).Insert(154, "01");
                }
                else if (ScheWe06.Content.ToString() == "P") {
                    ScheWe06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(154, 2).Insert(154, "10");
                }
                else if (ScheWe06.Content.ToString() == "C") {
                    ScheWe06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(154, 2).Insert(154, "00");
                }
            }
        }

        /// <summary>
        /// Th gives base 192, and suffix 06 adds 10, so the offset is 202 and the cell owns
        /// characters 202 and 203.
        /// </summary>
        private void ScheTh06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheTh06.Content.ToString() == "-" || ScheTh06.Content.ToString() == "") {
                    // This write touches only characters 202 and 203. The 48-character stride
                    // keeps it clear of the pairs at 106 and 154 written by the Tu06 and We06
                    // handlers.
                    ScheTh06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(202, 2).Insert(202, "01");
                }
                else if (ScheTh06.Content.ToString() == "C") {
                    ScheTh06.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(202, 2).Insert(202, "10");
                }
                else if (ScheTh06.Content.ToString() == "M") {
                    ScheTh06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(202, 2).Insert(202, "00");
                }
            }
            else {
                // This is the entry point of the P/C cycle. Both "-" and empty content step to "P"
                // and the code "01".
                if (ScheTh06.Content.ToString() == "-" || ScheTh06.Content.ToString() == "") {
                    ScheTh06.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(202, 2).Insert(202, "01");
                }
                else if (ScheTh06.Content.ToString() == "P") {
                    ScheTh06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(202, 2).Insert(202, "10");
                }
                else if (ScheTh06.Content.ToString() == "C") {
                    ScheTh06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(202, 2).Insert(202, "00");
                }
            }
        }

        /// <summary>
        /// Fr gives base 240, and 240 + 10 = 250, so this cell writes characters 250 and 251.
        /// </summary>
        private void ScheFr06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // The guard only checks for null. An empty or short strAll passes it and then fails
            // inside Remove.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheFr06.Content.ToString() == "-" || ScheFr06.Content.ToString() == "") {
                    // This needs strAll to hold at least 252 characters. With fewer, Remove throws
                    // after the label has already been set to "C" on the same line.
                    ScheFr06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(250, 2).Insert(250, "01");
                }
                else if (ScheFr06.Content.ToString() == "C") {
                    ScheFr06.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(250, 2).Insert(250, "10");
                }
                else if (ScheFr06.Content.ToString() == "M") {
                    ScheFr06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(250, 2).Insert(250, "00");
                }
            }
            else {
                // Same first step as the other handlers in this mode: "-" or empty becomes "P"
                // with "01".
                if (ScheFr06.Content.ToString() == "-" || ScheFr06.Content.ToString() == "") {
                    ScheFr06.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(250, 2).Insert(250, "01");
                }
                else if (ScheFr06.Content.ToString() == "P") {
                    ScheFr06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(250, 2).Insert(250, "10");
                }
                else if (ScheFr06.Content.ToString() == "C") {
                    ScheFr06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(250, 2).Insert(250, "00");
                }
            }
        }

        /// <summary>
        /// Sa gives base 288, and 288 + 10 = 298. This handler reads and writes characters 298 and
        /// 299, so strAll needs at least 300 characters here.
        /// </summary>
        private void ScheSa06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // With strAll null, every handler in this block returns at this check, so the grid
            // stays frozen until the string is loaded.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheSa06.Content.ToString() == "-" || ScheSa06.Content.ToString() == "") {
                    // The first position in mode 0 writes "01" at 298, just as the Tu06 cell
                    // writes "01" at 106. The codes are shared and only the offset tells the cells
                    // apart.
                    ScheSa06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(298, 2).Insert(298, "01");
                }
                else if (ScheSa06.Content.ToString() == "C") {
                    ScheSa06.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(298, 2).Insert(298, "10");
                }
                else if (ScheSa06.Content.ToString() == "M") {
                    ScheSa06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(298, 2).Insert(298, "00");
                }
            }
            else {
                // A cell left at "M" from mode 0 is skipped by all three conditions of this
                // branch.
                if (ScheSa06.Content.ToString() == "-" || ScheSa06.Content.ToString() == "") {
                    ScheSa06.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(298, 2).Insert(298, "01");
                }
                else if (ScheSa06.Content.ToString() == "P") {
                    ScheSa06.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(298, 2).Insert(298, "10");
                }
                else if (ScheSa06.Content.ToString() == "C") {
                    ScheSa06.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(298, 2).Insert(298, "00");
                }
            }
        }

        /// <summary>
        /// Su gives base 0, and suffix 07 adds (7 - 1) * 2 = 12, so the offset is 12. This is the
        /// smallest offset in this block of handlers.
        /// </summary>
        private void ScheSu07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Same null guard as the other handlers. No label is changed when strAll is missing.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {

                // Empty and "-" both start the C/M cycle for this cell.
                if (ScheSu07.Content.ToString() == "-" || ScheSu07.Content.ToString() == "") {
                    // Characters 12 and 13 are replaced. Because the string's length never
                    // changes, writes at the higher offsets by other handlers stay aligned.
                    ScheSu07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(12, 2).Insert(12, "01");
                }
                else if (ScheSu07.Content.ToString() == "C") {
                    ScheSu07.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(12, 2).Insert(12, "10");
                }
                else if (ScheSu07.Content.ToString() == "M") {
                    ScheSu07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(12, 2).Insert(12, "00");
                }
            }
            else {

                if (ScheSu07.Content.ToString() == "-" || ScheSu07.Content.ToString() == "") {
                    // In the P/C cycle the first click writes "01", the same code that "C" writes
                    // in mode 0.
                    ScheSu07.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(12, 2).Insert(12, "01");
                }
                else if (ScheSu07.Content.ToString() == "P") {
                    ScheSu07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(12, 2).Insert(12, "10");
                }
                else if (ScheSu07.Content.ToString() == "C") {
                    ScheSu07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(12, 2).Insert(12, "00");
                }
            }
        }

        /// <summary>
        /// Mo gives base 48, and suffix 07 adds 12, so the offset is 60. That is 48 after the Su07
        /// cell's 12.
        /// </summary>
        private void ScheMo07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Returns before the label is read, so a null strAll also avoids any ToString call on
            // Content.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheMo07.Content.ToString() == "-" || ScheMo07.Content.ToString() == "") {
                    ScheMo07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(60, 2).Insert(60, "01");
                }
                else if (ScheMo07.Content.ToString() == "C") {
                    // The second click in mode 0 moves "C" to "M" and stores "10" at 60.
                    ScheMo07.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(60, 2).Insert(60, "10");
                }
                else if (ScheMo07.Content.ToString() == "M") {
                    ScheMo07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(60, 2).Insert(60, "00");
                }
            }
            else {
                if (ScheMo07.Content.ToString() == "-" || ScheMo07.Content.ToString() == "") {
                    // The first click in the P/C cycle writes "01" at 60.
                    ScheMo07.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(60, 2).Insert(60, "01");
                }
                else if (ScheMo07.Content.ToString() == "P") {
                    ScheMo07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(60, 2).Insert(60, "10");
                }
                else if (ScheMo07.Content.ToString() == "C") {
                    ScheMo07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(60, 2).Insert(60, "00");
                }
            }
        }

        /// <summary>
        /// Tu gives base 96, and suffix 07 adds 12, so the offset is 108. This sits directly after
        /// the Tu06 cell's pair at 106 and 107, so neighbouring suffixes own adjacent pairs.
        /// </summary>
        private void ScheTu07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Same guard. An unloaded schedule ignores the click.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheTu07.Content.ToString() == "-" || ScheTu07.Content.ToString() == "") {
                    // Writing at 108 leaves 106 and 107 untouched, because Remove takes exactly
                    // two characters and Insert puts back two.
                    ScheTu07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(108, 2).Insert(108, "01");
                }
                else if (ScheTu07.Content.ToString() == "C") {
                    ScheTu07.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(108, 2).Insert(108, "10");
                }
                else if (ScheTu07.Content.ToString() == "M") {
                    ScheTu07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(108, 2).Insert(108, "00");
                }
            }
            else {
                if (ScheTu07.Content.ToString() == "-" || ScheTu07.Content.ToString() == "") {
                    // The P/C cycle starts with "01" at 108.
                    ScheTu07.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(108, 2).Insert(108, "01");
                }
                else if (ScheTu07.Content.ToString() == "P") {
                    ScheTu07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(108, 2).Insert(108, "10");
                }
                else if (ScheTu07.Content.ToString() == "C") {
                    ScheTu07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(108, 2).Insert(108, "00");
                }
            }
        }

        /// <summary>
        /// We gives base 144, and suffix 07 adds 12, so the offset is 156.
        /// </summary>
        private void ScheWe07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // A null strAll returns early, and the label keeps its current text.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheWe07.Content.ToString() == "-" || ScheWe07.Content.ToString() == "") {
                    // Requires at least 158 characters in strAll for Remove(156, 2) to succeed.
                    ScheWe07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(156, 2).Insert(156, "01");
                }
                else if (ScheWe07.Content.ToString() == "C") {
                    ScheWe07.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(156, 2).Insert(156, "10");
                }
                else if (ScheWe07.Content.ToString() == "M") {
                    ScheWe07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(156, 2).Insert(156, "00");
                }
            }
            else {
                if (ScheWe07.Content.ToString() == "-" || ScheWe07.Content.ToString() == "") {
                    ScheWe07.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(156, 2).Insert(156, "01");
                }
                else if (ScheWe07.Content.ToString() == "P") {
                    // In this mode "C" is reached from "P" and writes "10", not the "01" that "C"
                    // writes in mode 0.
                    ScheWe07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(156, 2).Insert(156, "10");
                }
                else if (ScheWe07.Content.ToString() == "C") {
                    ScheWe07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(156, 2).Insert(156, "00");
                }
            }
        }

        /// <summary>
        /// Th gives base 192, and suffix 07 adds 12, so the offset is 204.
        /// </summary>
        private void ScheTh07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // The guard is the only check on strAll. Its length is not checked before the
            // fixed-offset write.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheTh07.Content.ToString() == "-" || ScheTh07.Content.ToString() == "") {
                    // Starts the C/M cycle at characters 204 and 205.
                    ScheTh07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(204, 2).Insert(204, "01");
                }
                else if (ScheTh07.Content.ToString() == "C") {
                    ScheTh07.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(204, 2).Insert(204, "10");
                }
                else if (ScheTh07.Content.ToString() == "M") {
                    ScheTh07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(204, 2).Insert(204, "00");
                }
            }
            else {
                if (ScheTh07.Content.ToString() == "-" || ScheTh07.Content.ToString() == "") {
                    // A "-" or empty cell in this mode steps to "P" and writes "01" at 204.
                    ScheTh07.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(204, 2).Insert(204, "01");
                }
                else if (ScheTh07.Content.ToString() == "P") {
                    ScheTh07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(204, 2).Insert(204, "10");
                }
                else if (ScheTh07.Content.ToString() == "C") {
                    ScheTh07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(204, 2).Insert(204, "00");
                }
            }
        }

        /// <summary>
        /// Fr gives base 240, and suffix 07 adds 12, so the offset is 252.
        /// </summary>
        private void ScheFr07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Same null guard as the rest of the block.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheFr07.Content.ToString() == "-" || ScheFr07.Content.ToString() == "") {
                    // The pair at 252 and 253 sits right after the Fr06 cell's pair at 250 and
                    // 251.
                    ScheFr07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(252, 2).Insert(252, "01");
                }
                else if (ScheFr07.Content.ToString() == "C") {
                    ScheFr07.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(252, 2).Insert(252, "10");
                }
                else if (ScheFr07.Content.ToString() == "M") {
                    ScheFr07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(252, 2).Insert(252, "00");
                }
            }
            else {
                if (ScheFr07.Content.ToString() == "-" || ScheFr07.Content.ToString() == "") {
                    // First step of the P/C cycle at offset 252.
                    ScheFr07.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(252, 2).Insert(252, "01");
                }
                else if (ScheFr07.Content.ToString() == "P") {
                    ScheFr07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(252, 2).Insert(252, "10");
                }
                else if (ScheFr07.Content.ToString() == "C") {
                    ScheFr07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(252, 2).Insert(252, "00");
                }
            }
        }

        /// <summary>
        /// Sa gives base 288, and suffix 07 adds 12, so the offset is 300. This cell needs strAll
        /// to hold at least 302 characters, the most of any handler in this block.
        /// </summary>
        private void ScheSa07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // The null guard comes first, as in every handler, before any label comparison.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheSa07.Content.ToString() == "-" || ScheSa07.Content.ToString() == "") {
                    // Remove(300, 2) throws ArgumentOutOfRangeException if strAll has fewer than
                    // 302 characters.
                    ScheSa07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(300, 2).Insert(300, "01");
                }
                else if (ScheSa07.Content.ToString() == "C") {
                    ScheSa07.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(300, 2).Insert(300, "10");
                }
                else if (ScheSa07.Content.ToString() == "M") {
                    ScheSa07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(300, 2).Insert(300, "00");
                }
            }
            else {
                if (ScheSa07.Content.ToString() == "-" || ScheSa07.Content.ToString() == "") {
                    // Mode other than 0: "-" or empty becomes "P" with "01" at 300.
                    ScheSa07.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(300, 2).Insert(300, "01");
                }
                else if (ScheSa07.Content.ToString() == "P") {
                    ScheSa07.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(300, 2).Insert(300, "10");
                }
                else if (ScheSa07.Content.ToString() == "C") {
                    ScheSa07.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(300, 2).Insert(300, "00");
                }
            }
        }

        /// <summary>
        /// Su gives base 0, and suffix 08 adds (8 - 1) * 2 = 14, so the offset is 14, directly
        /// after the Su07 cell's pair at 12 and 13.
        /// </summary>
        private void ScheSu08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Nothing changes on screen or in the string when strAll is null.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheSu08.Content.ToString() == "-" || ScheSu08.Content.ToString() == "") {
                    // Characters 14 and 15 are replaced. The Su07 pair at 12 and 13 is not
                    // affected.
                    ScheSu08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(14, 2).Insert(14, "01");
                }
                else if (ScheSu08.Content.ToString() == "C") {
                    ScheSu08.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(14, 2).Insert(14, "10");
                }
                else if (ScheSu08.Content.ToString() == "M") {
                    ScheSu08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(14, 2).Insert(14, "00");
                }
            }
            else {
                if (ScheSu08.Content.ToString() == "-" || ScheSu08.Content.ToString() == "") {
                    // Starts the P/C cycle at offset 14.
                    ScheSu08.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(14, 2).Insert(14, "01");
                }
                else if (ScheSu08.Content.ToString() == "P") {
                    ScheSu08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(14, 2).Insert(14, "10");
                }
                else if (ScheSu08.Content.ToString() == "C") {
                    ScheSu08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(14, 2).Insert(14, "00");
                }
            }
        }

        /// <summary>
        /// Mo gives base 48, and suffix 08 adds 14, so the offset is 62.
        /// </summary>
        private void ScheMo08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Same early return as the other handlers.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheMo08.Content.ToString() == "-" || ScheMo08.Content.ToString() == "") {
                    // The first click in mode 0 stores "01" at 62.
                    ScheMo08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(62, 2).Insert(62, "01");
                }
                else if (ScheMo08.Content.ToString() == "C") {
                    ScheMo08.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(62, 2).Insert(62, "10");
                }
                else if (ScheMo08.Content.ToString() == "M") {
                    ScheMo08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(62, 2).Insert(62, "00");
                }
            }
            else {
                if (ScheMo08.Content.ToString() == "-" || ScheMo08.Content.ToString() == "") {
                    // The first click in the P/C cycle stores "01" at 62.
                    ScheMo08.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(62, 2).Insert(62, "01");
                }
                else if (ScheMo08.Content.ToString() == "P") {
                    ScheMo08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(62, 2).Insert(62, "10");
                }
                else if (ScheMo08.Content.ToString() == "C") {
                    ScheMo08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(62, 2).Insert(62, "00");
                }
            }
        }

        /// <summary>
        /// Tu gives base 96, and suffix 08 adds 14, so the offset is 110. The three Tu cells in
        /// this block own 106, 108 and 110 in sequence.
        /// </summary>
        private void ScheTu08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Null strAll skips the whole cycle step.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheTu08.Content.ToString() == "-" || ScheTu08.Content.ToString() == "") {
                    // Replaces characters 110 and 111 without shifting the rest of strAll.
                    ScheTu08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(110, 2).Insert(110, "01");
                }
                else if (ScheTu08.Content.ToString() == "C") {
                    ScheTu08.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(110, 2).Insert(110, "10");
                }
                else if (ScheTu08.Content.ToString() == "M") {
                    ScheTu08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(110, 2).Insert(110, "00");
                }
            }
            else {
                if (ScheTu08.Content.ToString() == "-" || ScheTu08.Content.ToString() == "") {
                    // "-" or empty steps to "P" with "01" at 110.
                    ScheTu08.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(110, 2).Insert(110, "01");
                }
                else if (ScheTu08.Content.ToString() == "P") {
                    ScheTu08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(110, 2).Insert(110, "10");
                }
                else if (ScheTu08.Content.ToString() == "C") {
                    ScheTu08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(110, 2).Insert(110, "00");
                }
            }
        }

        /// <summary>
        /// We gives base 144, and suffix 08 adds 14, so the offset is 158.
        /// </summary>
        private void ScheWe08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Same guard. An unloaded schedule leaves the cell as it is.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheWe08.Content.ToString() == "-" || ScheWe08.Content.ToString() == "") {
                    // Starts the C/M cycle at characters 158 and 159.
                    ScheWe08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(158, 2).Insert(158, "01");
                }
                else if (ScheWe08.Content.ToString() == "C") {
                    ScheWe08.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(158, 2).Insert(158, "10");
                }
                else if (ScheWe08.Content.ToString() == "M") {
                    ScheWe08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(158, 2).Insert(158, "00");
                }
            }
            else {
                if (ScheWe08.Content.ToString() == "-" || ScheWe08.Content.ToString() == "") {
                    // Starts the P/C cycle at offset 158.
                    ScheWe08.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(158, 2).Insert(158, "01");
                }
                else if (ScheWe08.Content.ToString() == "P") {
                    ScheWe08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(158, 2).Insert(158, "10");
                }
                else if (ScheWe08.Content.ToString() == "C") {
                    ScheWe08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(158, 2).Insert(158, "00");
                }
            }
        }

        /// <summary>
        /// Th gives base 192, and suffix 08 adds 14, so the offset is 206.
        /// </summary>
        private void ScheTh08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Returns early on a null strAll, as every handler here does.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheTh08.Content.ToString() == "-" || ScheTh08.Content.ToString() == "") {
                    // The first click in mode 0 writes "01" at 206.
                    ScheTh08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(206, 2).Insert(206, "01");
                }
                else if (ScheTh08.Content.ToString() == "C") {
                    ScheTh08.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(206, 2).Insert(206, "10");
                }
                else if (ScheTh08.Content.ToString() == "M") {
                    ScheTh08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(206, 2).Insert(206, "00");
                }
            }
            else {
                if (ScheTh08.Content.ToString() == "-" || ScheTh08.Content.ToString() == "") {
                    // The first click in the P/C cycle writes "01" at 206.
                    ScheTh08.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(206, 2).Insert(206, "01");
                }
                else if (ScheTh08.Content.ToString() == "P") {
                    ScheTh08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(206, 2).Insert(206, "10");
                }
                else if (ScheTh08.Content.ToString() == "C") {
                    ScheTh08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(206, 2).Insert(206, "00");
                }
            }
        }

        /// <summary>
        /// Fr gives base 240, and suffix 08 adds 14, so the offset is 254. This cell needs strAll
        /// to hold at least 256 characters.
        /// </summary>
        private void ScheFr08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {

            // Last handler of the block, with the same null guard as the others.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0) {
                if (ScheFr08.Content.ToString() == "-" || ScheFr08.Content.ToString() == "") {
                    // Remove(254, 2) throws if strAll has fewer than 256 characters.
                    ScheFr08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(254, 2).Insert(254, "01");
                }
                else if (ScheFr08.Content.ToString() == "C") {
                    ScheFr08.Content = "M"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(254, 2).Insert(254, "10");
                }
                else if (ScheFr08.Content.ToString() == "M") {
                    ScheFr08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(254, 2).Insert(254, "00");
                }
            }
            else {
                if (ScheFr08.Content.ToString() == "-" || ScheFr08.Content.ToString() == "") {
                    // "-" or empty becomes "P" with "01" at 254.
                    ScheFr08.Content = "P"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(254, 2).Insert(254, "01");
                }
                else if (ScheFr08.Content.ToString() == "P") {
                    ScheFr08.Content = "C"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(254, 2).Insert(254, "10");
                }
                else if (ScheFr08.Content.ToString() == "C") {
                    // Completing the P/C cycle restores "-" and "00" at 254, ready to start again.
                    ScheFr08.Content = "-"; jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(254, 2).Insert(254, "00");
                }
            }
        }
    }
}
