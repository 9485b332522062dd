/*
 * Each click on a schedule cell moves that cell through three display states and writes a matching
 * two-character code into the shared string jScheVariable.sche.strAll. Every handler follows the
 * same steps: it returns if strAll is null, picks one of two letter cycles from
 * jGlobalVariable.gv.nCameraMode, moves the cell's Content one step, and overwrites a fixed
 * two-character slot with "01", "10" or "00". The slot offset is 48 times the weekday index (Su 0
 * through Sa 6) plus 2 times the cell number minus one. So cells of one day sit 2 characters apart
 * and the same cell on the next day sits 48 characters later. The Content change and the slot
 * write happen in the same branch, so the cell's text and its code in strAll move together.
 */
using jGlobalVariable;
using Microsoft.Win32;
using jScheVariable;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using jXMLFunc;

namespace TELSANIX
{
    public partial class ScheduleUI : Window
    {
        /// <summary>
        /// Handles a click on cell Mo01. Monday is day index 1, so the offset is 1 × 48 + (1 − 1) ×
        /// 2 = 48. Remove(48, 2) followed by Insert(48, …) replaces exactly two characters, so
        /// strAll keeps its length and no other slot shifts. strAll must hold at least 50
        /// characters, otherwise Remove throws ArgumentOutOfRangeException.
        /// </summary>
        private void ScheMo01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // With no schedule string there is nothing to edit. Returning before Content is
            // touched keeps the cell text from advancing without its code being stored.
            if (jScheVariable.sche.strAll == null)
                return;
            // Mode 0 uses the cycle "-" → "C" → "M" → "-". Any other value of nCameraMode,
            // including negative ones, uses "-" → "P" → "C" → "-". Both cycles write the same
            // codes in the same order, "01", "10", "00", so a code on its own does not say which
            // letter was shown.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // Empty Content is treated like "-", so a cell whose Content was never set starts
                // at the first step of the cycle.
                if (ScheMo01.Content.ToString() == "-" || ScheMo01.Content.ToString() == "")
                {
                    ScheMo01.Content = "C";
                    // Strings are immutable, so the result of Remove and Insert has to be assigned
                    // back to strAll for the new code to be kept.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 2).Insert(48, "01");
                }
                else if (ScheMo01.Content.ToString() == "C")
                {
                    ScheMo01.Content = "M";
                    // Second step of the mode-0 cycle: "C" becomes "M" and the slot code goes from
                    // "01" to "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 2).Insert(48, "10");
                }
                else if (ScheMo01.Content.ToString() == "M")
                {
                    // Third step puts the cell back to "-" and the slot to "00". Three clicks
                    // therefore return both the text and the string to where an unset cell
                    // started.
                    ScheMo01.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 2).Insert(48, "00");
                }
            }
            else
            {
                // Content that matches none of the three tests of the active cycle leaves both the
                // cell and strAll unchanged. An example is "M" while nCameraMode is not 0.
                if (ScheMo01.Content.ToString() == "-" || ScheMo01.Content.ToString() == "")
                {
                    ScheMo01.Content = "P";
                    // In this cycle "P" is stored as "01", the same code that "C" gets in mode 0.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 2).Insert(48, "01");
                }
                else if (ScheMo01.Content.ToString() == "P")
                {
                    ScheMo01.Content = "C";
                    // Here "C" is stored as "10", while in mode 0 "C" is stored as "01". Which
                    // code a letter maps to depends on the mode at the moment of the click.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 2).Insert(48, "10");
                }
                else if (ScheMo01.Content.ToString() == "C")
                {
                    ScheMo01.Content = "-";
                    // Clearing writes "00", the same code the mode-0 cycle writes for "-". A
                    // cleared slot therefore reads the same whichever cycle cleared it.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(48, 2).Insert(48, "00");
                }
            }
        }

        /// <summary>
        /// Tuesday is day index 2, so Tu01 writes offset 2 × 48 + (1 − 1) × 2 = 96. It needs strAll
        /// to have at least 98 characters.
        /// </summary>
        private void ScheTu01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            // nCameraMode is read on every click. A mode change between clicks can leave a cell
            // showing a letter the current cycle does not test for, such as "M" once the mode is
            // non-zero. That cell then stays as it is on each click until the mode matches its
            // letter again.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu01.Content.ToString() == "-" || ScheTu01.Content.ToString() == "")
                {
                    ScheTu01.Content = "C";
                    // Writing characters 96 and 97 leaves Monday's range 48 to 95 and Wednesday's
                    // range from 144 onward untouched.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 2).Insert(96, "01");
                }
                else if (ScheTu01.Content.ToString() == "C")
                {
                    ScheTu01.Content = "M";
                    // The else-if chain means only one branch runs per click. The "C" set by the
                    // first branch is not advanced to "M" in the same click.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 2).Insert(96, "10");
                }
                else if (ScheTu01.Content.ToString() == "M")
                {
                    ScheTu01.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 2).Insert(96, "00");
                }
            }
            else
            {
                // The mode is non-zero here, so the cycle starts with "P" instead of "C".
                if (ScheTu01.Content.ToString() == "-" || ScheTu01.Content.ToString() == "")
                {
                    ScheTu01.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 2).Insert(96, "01");
                }
                else if (ScheTu01.Content.ToString() == "P")
                {
                    ScheTu01.Content = "C";
                    // "P" to "C" writes "10". For this cell that is characters 96 and 97 of
                    // strAll.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 2).Insert(96, "10");
                }
                else if (ScheTu01.Content.ToString() == "C")
                {
                    ScheTu01.Content = "-";
                    // Last step of the non-zero cycle: back to "-" and "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(96, 2).Insert(96, "00");
                }
            }
        }

        /// <summary>
        /// Wednesday is day index 3, giving 3 × 48 + 0 = 144. This cell owns characters 144 and 145
        /// of strAll.
        /// </summary>
        private void ScheWe01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            // Only an exact value of 0 selects the "C"/"M" cycle. Every other integer falls to the
            // "P"/"C" branch below.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // The tests compare the whole Content string exactly. A value such as " -" with a
                // space or a lowercase "c" matches nothing, and the click changes neither the cell
                // nor strAll.
                if (ScheWe01.Content.ToString() == "-" || ScheWe01.Content.ToString() == "")
                {
                    ScheWe01.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(144, 2).Insert(144, "01");
                }
                else if (ScheWe01.Content.ToString() == "C")
                {
                    ScheWe01.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(144, 2).Insert(144, "10");
                }
                else if (ScheWe01.Content.ToString() == "M")
                {
                    ScheWe01.Content = "-";
                    // Clearing leaves the slot at "00". The Remove/Insert pair writes that even
                    // when the slot already held "00", so the result does not depend on the
                    // previous code.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(144, 2).Insert(144, "00");
                }
            }
            else
            {
                // Non-zero mode: an unset or cleared cell moves to "P" with code "01".
                if (ScheWe01.Content.ToString() == "-" || ScheWe01.Content.ToString() == "")
                {
                    ScheWe01.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(144, 2).Insert(144, "01");
                }
                else if (ScheWe01.Content.ToString() == "P")
                {
                    ScheWe01.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(144, 2).Insert(144, "10");
                }
                else if (ScheWe01.Content.ToString() == "C")
                {
                    ScheWe01.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(144, 2).Insert(144, "00");
                }
            }
        }

        /// <summary>
        /// Thursday is day index 4, so Th01 writes offset 4 × 48 = 192. strAll must reach index
        /// 193.
        /// </summary>
        private void ScheTh01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh01.Content.ToString() == "-" || ScheTh01.Content.ToString() == "")
                {
                    ScheTh01.Content = "C";
                    // Three clicks in mode 0 from an unset cell go: "-" → "C" writing "01", "C" →
                    // "M" writing "10", "M" → "-" writing "00". Characters 192 and 193 end up as
                    // "00" again.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(192, 2).Insert(192, "01");
                }
                else if (ScheTh01.Content.ToString() == "C")
                {
                    ScheTh01.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(192, 2).Insert(192, "10");
                }
                else if (ScheTh01.Content.ToString() == "M")
                {
                    ScheTh01.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(192, 2).Insert(192, "00");
                }
            }
            else
            {
                // Three clicks in the other mode go "-" → "P" ("01"), "P" → "C" ("10"), "C" → "-"
                // ("00") at the same offset 192.
                if (ScheTh01.Content.ToString() == "-" || ScheTh01.Content.ToString() == "")
                {
                    ScheTh01.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(192, 2).Insert(192, "01");
                }
                else if (ScheTh01.Content.ToString() == "P")
                {
                    ScheTh01.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(192, 2).Insert(192, "10");
                }
                else if (ScheTh01.Content.ToString() == "C")
                {
                    ScheTh01.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(192, 2).Insert(192, "00");
                }
            }
        }

        /// <summary>
        /// Friday is day index 5, so Fr01 writes offset 5 × 48 + 0 = 240, characters 240 and 241.
        /// </summary>
        private void ScheFr01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr01.Content.ToString() == "-" || ScheFr01.Content.ToString() == "")
                {
                    ScheFr01.Content = "C";
                    // Content is set before strAll in each branch. Both assignments run in the
                    // same branch, so a click that gets this far always changes both.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 2).Insert(240, "01");
                }
                else if (ScheFr01.Content.ToString() == "C")
                {
                    ScheFr01.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 2).Insert(240, "10");
                }
                else if (ScheFr01.Content.ToString() == "M")
                {
                    ScheFr01.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 2).Insert(240, "00");
                }
            }
            else
            {
                if (ScheFr01.Content.ToString() == "-" || ScheFr01.Content.ToString() == "")
                {
                    // "P" appears only in this non-zero-mode branch. In mode 0 a Friday cell
                    // showing "P" matches none of the tests.
                    ScheFr01.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 2).Insert(240, "01");
                }
                else if (ScheFr01.Content.ToString() == "P")
                {
                    ScheFr01.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 2).Insert(240, "10");
                }
                else if (ScheFr01.Content.ToString() == "C")
                {
                    ScheFr01.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(240, 2).Insert(240, "00");
                }
            }
        }

        /// <summary>
        /// Saturday is day index 6, giving 6 × 48 = 288, the highest day start among these
        /// handlers. The slot is characters 288 and 289.
        /// </summary>
        private void ScheSa01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa01.Content.ToString() == "-" || ScheSa01.Content.ToString() == "")
                {
                    ScheSa01.Content = "C";
                    // To place this slot, strAll needs at least 290 characters. Shorter strings
                    // make Remove throw before anything is assigned to strAll.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 2).Insert(288, "01");
                }
                else if (ScheSa01.Content.ToString() == "C")
                {
                    ScheSa01.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 2).Insert(288, "10");
                }
                else if (ScheSa01.Content.ToString() == "M")
                {
                    ScheSa01.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 2).Insert(288, "00");
                }
            }
            else
            {
                if (ScheSa01.Content.ToString() == "-" || ScheSa01.Content.ToString() == "")
                {
                    ScheSa01.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 2).Insert(288, "01");
                }
                else if (ScheSa01.Content.ToString() == "P")
                {
                    ScheSa01.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 2).Insert(288, "10");
                }
                else if (ScheSa01.Content.ToString() == "C")
                {
                    // Clearing in non-zero mode writes "00", the same value mode 0 writes when it
                    // clears.
                    ScheSa01.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(288, 2).Insert(288, "00");
                }
            }
        }

        /// <summary>
        /// Sunday is day index 0, so Su02 lands at 0 × 48 + (2 − 1) × 2 = 2, right after the two
        /// characters at offset 0. This handler needs only 4 characters in strAll.
        /// </summary>
        private void ScheSu02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu02.Content.ToString() == "-" || ScheSu02.Content.ToString() == "")
                {
                    ScheSu02.Content = "C";
                    // Characters 2 and 3 become "01". Characters 0 and 1 and everything from 4
                    // onward keep their values.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(2, 2).Insert(2, "01");
                }
                else if (ScheSu02.Content.ToString() == "C")
                {
                    ScheSu02.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(2, 2).Insert(2, "10");
                }
                else if (ScheSu02.Content.ToString() == "M")
                {
                    ScheSu02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(2, 2).Insert(2, "00");
                }
            }
            else
            {
                // The same offset 2 is used in both modes. Only the letter shown differs, not
                // where the code goes.
                if (ScheSu02.Content.ToString() == "-" || ScheSu02.Content.ToString() == "")
                {
                    ScheSu02.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(2, 2).Insert(2, "01");
                }
                else if (ScheSu02.Content.ToString() == "P")
                {
                    ScheSu02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(2, 2).Insert(2, "10");
                }
                else if (ScheSu02.Content.ToString() == "C")
                {
                    ScheSu02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(2, 2).Insert(2, "00");
                }
            }
        }

        /// <summary>
        /// Mo02 writes offset 48 + (2 − 1) × 2 = 50, directly after Mo01's slot at 48. Neighbouring
        /// cells of one day never overlap because each slot is exactly two characters wide.
        /// </summary>
        private void ScheMo02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo02.Content.ToString() == "-" || ScheMo02.Content.ToString() == "")
                {
                    ScheMo02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(50, 2).Insert(50, "01");
                }
                else if (ScheMo02.Content.ToString() == "C")
                {
                    ScheMo02.Content = "M";
                    // A "C" cell becomes "M" and its two characters at 50 and 51 become "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(50, 2).Insert(50, "10");
                }
                else if (ScheMo02.Content.ToString() == "M")
                {
                    ScheMo02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(50, 2).Insert(50, "00");
                }
            }
            else
            {
                if (ScheMo02.Content.ToString() == "-" || ScheMo02.Content.ToString() == "")
                {
                    ScheMo02.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(50, 2).Insert(50, "01");
                }
                else if (ScheMo02.Content.ToString() == "P")
                {
                    ScheMo02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(50, 2).Insert(50, "10");
                }
                else if (ScheMo02.Content.ToString() == "C")
                {
                    ScheMo02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(50, 2).Insert(50, "00");
                }
            }
        }

        /// <summary>
        /// Tu02 writes offset 2 × 48 + 2 = 98, just after Tu01's slot at 96.
        /// </summary>
        private void ScheTu02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu02.Content.ToString() == "-" || ScheTu02.Content.ToString() == "")
                {
                    ScheTu02.Content = "C";
                    // Characters 98 and 99 become "01". strAll must be at least 100 characters
                    // long.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(98, 2).Insert(98, "01");
                }
                else if (ScheTu02.Content.ToString() == "C")
                {
                    ScheTu02.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(98, 2).Insert(98, "10");
                }
                else if (ScheTu02.Content.ToString() == "M")
                {
                    ScheTu02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(98, 2).Insert(98, "00");
                }
            }
            else
            {
                if (ScheTu02.Content.ToString() == "-" || ScheTu02.Content.ToString() == "")
                {
                    ScheTu02.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(98, 2).Insert(98, "01");
                }
                else if (ScheTu02.Content.ToString() == "P")
                {
                    ScheTu02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(98, 2).Insert(98, "10");
                }
                else if (ScheTu02.Content.ToString() == "C")
                {
                    // From "C" in non-zero mode the cell returns to "-" and slot 98 to "00".
                    ScheTu02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(98, 2).Insert(98, "00");
                }
            }
        }

        /// <summary>
        /// We02 writes offset 3 × 48 + 2 = 146, just after We01 at 144.
        /// </summary>
        private void ScheWe02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe02.Content.ToString() == "-" || ScheWe02.Content.ToString() == "")
                {
                    ScheWe02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(146, 2).Insert(146, "01");
                }
                else if (ScheWe02.Content.ToString() == "C")
                {
                    ScheWe02.Content = "M";
                    // Advancing "C" to "M" writes "10" at 146. Other Wednesday slots such as 144
                    // and 148 are untouched.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(146, 2).Insert(146, "10");
                }
                else if (ScheWe02.Content.ToString() == "M")
                {
                    ScheWe02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(146, 2).Insert(146, "00");
                }
            }
            else
            {
                if (ScheWe02.Content.ToString() == "-" || ScheWe02.Content.ToString() == "")
                {
                    ScheWe02.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(146, 2).Insert(146, "01");
                }
                else if (ScheWe02.Content.ToString() == "P")
                {
                    ScheWe02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(146, 2).Insert(146, "10");
                }
                else if (ScheWe02.Content.ToString() == "C")
                {
                    ScheWe02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(146, 2).Insert(146, "00");
                }
            }
        }

        /// <summary>
        /// Th02 writes offset 4 × 48 + (2 − 1) × 2 = 194, just after Th01 at 192.
        /// </summary>
        private void ScheTh02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh02.Content.ToString() == "-" || ScheTh02.Content.ToString() == "")
                {
                    ScheTh02.Content = "C";
                    // The code "01" goes into characters 194 and 195. The label letter "C" itself
                    // is never stored, only its code.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(194, 2).Insert(194, "01");
                }
                else if (ScheTh02.Content.ToString() == "C")
                {
                    ScheTh02.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(194, 2).Insert(194, "10");
                }
                else if (ScheTh02.Content.ToString() == "M")
                {
                    ScheTh02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(194, 2).Insert(194, "00");
                }
            }
            else
            {
                if (ScheTh02.Content.ToString() == "-" || ScheTh02.Content.ToString() == "")
                {
                    ScheTh02.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(194, 2).Insert(194, "01");
                }
                else if (ScheTh02.Content.ToString() == "P")
                {
                    ScheTh02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(194, 2).Insert(194, "10");
                }
                else if (ScheTh02.Content.ToString() == "C")
                {
                    ScheTh02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(194, 2).Insert(194, "00");
                }
            }
        }

        /// <summary>
        /// Fr02 writes offset 5 × 48 + 2 = 242, just after Fr01 at 240.
        /// </summary>
        private void ScheFr02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr02.Content.ToString() == "-" || ScheFr02.Content.ToString() == "")
                {
                    ScheFr02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(242, 2).Insert(242, "01");
                }
                else if (ScheFr02.Content.ToString() == "C")
                {
                    ScheFr02.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(242, 2).Insert(242, "10");
                }
                else if (ScheFr02.Content.ToString() == "M")
                {
                    ScheFr02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(242, 2).Insert(242, "00");
                }
            }
            else
            {
                // As in every handler, an empty Content is grouped with "-" so a blank cell starts
                // the cycle.
                if (ScheFr02.Content.ToString() == "-" || ScheFr02.Content.ToString() == "")
                {
                    ScheFr02.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(242, 2).Insert(242, "01");
                }
                else if (ScheFr02.Content.ToString() == "P")
                {
                    ScheFr02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(242, 2).Insert(242, "10");
                }
                else if (ScheFr02.Content.ToString() == "C")
                {
                    ScheFr02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(242, 2).Insert(242, "00");
                }
            }
        }

        /// <summary>
        /// Sa02 writes offset 6 × 48 + 2 = 290, so strAll needs at least 292 characters for this
        /// cell.
        /// </summary>
        private void ScheSa02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa02.Content.ToString() == "-" || ScheSa02.Content.ToString() == "")
                {
                    ScheSa02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(290, 2).Insert(290, "01");
                }
                else if (ScheSa02.Content.ToString() == "C")
                {
                    ScheSa02.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(290, 2).Insert(290, "10");
                }
                else if (ScheSa02.Content.ToString() == "M")
                {
                    ScheSa02.Content = "-";
                    // Third mode-0 step: "M" back to "-", characters 290 and 291 set to "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(290, 2).Insert(290, "00");
                }
            }
            else
            {
                if (ScheSa02.Content.ToString() == "-" || ScheSa02.Content.ToString() == "")
                {
                    ScheSa02.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(290, 2).Insert(290, "01");
                }
                else if (ScheSa02.Content.ToString() == "P")
                {
                    ScheSa02.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(290, 2).Insert(290, "10");
                }
                else if (ScheSa02.Content.ToString() == "C")
                {
                    ScheSa02.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(290, 2).Insert(290, "00");
                }
            }
        }

        /// <summary>
        /// Su03 writes offset 0 × 48 + (3 − 1) × 2 = 4, the third two-character slot from the start
        /// of strAll.
        /// </summary>
        private void ScheSu03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu03.Content.ToString() == "-" || ScheSu03.Content.ToString() == "")
                {
                    ScheSu03.Content = "C";
                    // Characters 4 and 5 become "01", which needs at least 6 characters in strAll.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(4, 2).Insert(4, "01");
                }
                else if (ScheSu03.Content.ToString() == "C")
                {
                    ScheSu03.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(4, 2).Insert(4, "10");
                }
                else if (ScheSu03.Content.ToString() == "M")
                {
                    ScheSu03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(4, 2).Insert(4, "00");
                }
            }
            else
            {
                if (ScheSu03.Content.ToString() == "-" || ScheSu03.Content.ToString() == "")
                {
                    ScheSu03.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(4, 2).Insert(4, "01");
                }
                else if (ScheSu03.Content.ToString() == "P")
                {
                    ScheSu03.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(4, 2).Insert(4, "10");
                }
                else if (ScheSu03.Content.ToString() == "C")
                {
                    ScheSu03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(4, 2).Insert(4, "00");
                }
            }
        }

        /// <summary>
        /// Mo03 writes offset 48 + (3 − 1) × 2 = 52. Monday's first three cells occupy characters
        /// 48 to 53.
        /// </summary>
        private void ScheMo03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo03.Content.ToString() == "-" || ScheMo03.Content.ToString() == "")
                {
                    ScheMo03.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(52, 2).Insert(52, "01");
                }
                else if (ScheMo03.Content.ToString() == "C")
                {
                    ScheMo03.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(52, 2).Insert(52, "10");
                }
                else if (ScheMo03.Content.ToString() == "M")
                {
                    ScheMo03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(52, 2).Insert(52, "00");
                }
            }
            else
            {
                if (ScheMo03.Content.ToString() == "-" || ScheMo03.Content.ToString() == "")
                {
                    ScheMo03.Content = "P";
                    // "P" is written as "01" at 52, the same code mode 0 would write for "C" in
                    // this slot.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(52, 2).Insert(52, "01");
                }
                else if (ScheMo03.Content.ToString() == "P")
                {
                    ScheMo03.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(52, 2).Insert(52, "10");
                }
                else if (ScheMo03.Content.ToString() == "C")
                {
                    ScheMo03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(52, 2).Insert(52, "00");
                }
            }
        }

        /// <summary>
        /// Tu03 writes offset 96 + 4 = 100. Tuesday's first three cells cover characters 96 to 101.
        /// </summary>
        private void ScheTu03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu03.Content.ToString() == "-" || ScheTu03.Content.ToString() == "")
                {
                    ScheTu03.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(100, 2).Insert(100, "01");
                }
                else if (ScheTu03.Content.ToString() == "C")
                {
                    ScheTu03.Content = "M";
                    // "C" to "M" stores "10" at 100 and 101.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(100, 2).Insert(100, "10");
                }
                else if (ScheTu03.Content.ToString() == "M")
                {
                    ScheTu03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(100, 2).Insert(100, "00");
                }
            }
            else
            {
                if (ScheTu03.Content.ToString() == "-" || ScheTu03.Content.ToString() == "")
                {
                    ScheTu03.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(100, 2).Insert(100, "01");
                }
                else if (ScheTu03.Content.ToString() == "P")
                {
                    ScheTu03.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(100, 2).Insert(100, "10");
                }
                else if (ScheTu03.Content.ToString() == "C")
                {
                    ScheTu03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(100, 2).Insert(100, "00");
                }
            }
        }

        /// <summary>
        /// We03 writes offset 144 + 4 = 148, after We01 at 144 and We02 at 146.
        /// </summary>
        private void ScheWe03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe03.Content.ToString() == "-" || ScheWe03.Content.ToString() == "")
                {
                    ScheWe03.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(148, 2).Insert(148, "01");
                }
                else if (ScheWe03.Content.ToString() == "C")
                {
                    ScheWe03.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(148, 2).Insert(148, "10");
                }
                else if (ScheWe03.Content.ToString() == "M")
                {
                    ScheWe03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(148, 2).Insert(148, "00");
                }
            }
            else
            {
                // In non-zero mode the blank or "-" cell goes to "P", writing "01" at 148.
                if (ScheWe03.Content.ToString() == "-" || ScheWe03.Content.ToString() == "")
                {
                    ScheWe03.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(148, 2).Insert(148, "01");
                }
                else if (ScheWe03.Content.ToString() == "P")
                {
                    ScheWe03.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(148, 2).Insert(148, "10");
                }
                else if (ScheWe03.Content.ToString() == "C")
                {
                    ScheWe03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(148, 2).Insert(148, "00");
                }
            }
        }

        /// <summary>
        /// Th03 writes offset 4 × 48 + (3 − 1) × 2 = 196. Its slot is characters 196 and 197, and
        /// strAll must be at least 198 characters long.
        /// </summary>
        private void ScheTh03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh03.Content.ToString() == "-" || ScheTh03.Content.ToString() == "")
                {
                    ScheTh03.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(196, 2).Insert(196, "01");
                }
                else if (ScheTh03.Content.ToString() == "C")
                {
                    ScheTh03.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(196, 2).Insert(196, "10");
                }
                else if (ScheTh03.Content.ToString() == "M")
                {
                    // The mode-0 cycle ends here: "M" returns to "-" with "00" at 196.
                    ScheTh03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(196, 2).Insert(196, "00");
                }
            }
            else
            {
                if (ScheTh03.Content.ToString() == "-" || ScheTh03.Content.ToString() == "")
                {
                    ScheTh03.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(196, 2).Insert(196, "01");
                }
                else if (ScheTh03.Content.ToString() == "P")
                {
                    ScheTh03.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(196, 2).Insert(196, "10");
                }
                else if (ScheTh03.Content.ToString() == "C")
                {
                    // The non-zero cycle ends the same way: "C" returns to "-" and slot 196
                    // becomes "00". Both modes leave an identical string after a full cycle.
                    ScheTh03.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(196, 2).Insert(196, "00");
                }
            }
        }
    }
}
