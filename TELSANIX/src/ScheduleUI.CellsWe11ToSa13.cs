/*
 * Turns left-button releases on eighteen schedule grid cells into edits of the shared string
 * jScheVariable.sche.strAll, keeping each cell's label in step with a two-character code in that
 * string. Every handler returns at once when the string is null. It then reads
 * jGlobalVariable.gv.nCameraMode to choose one of two three-step label cycles and writes "01",
 * "10" or "00" at its own fixed offset. Offsets follow 48 × column (Su = 0, Mo = 1 up to Sa = 6)
 * plus 2 × (suffix − 1), so each column spans 48 characters. The handlers decide the next step
 * from the label's current text, never from the string.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace TELSANIX
{
    public partial class ScheduleUI
    {
        /// <summary>
        /// Cycles the We11 cell. Its slot starts at 164, which is 48 × 3 for the We column plus 2 ×
        /// (11 − 1) = 20.
        /// </summary>
        private void ScheWe11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Returning here, before the label is touched, means a click with no string to write
            // leaves the display unchanged, so label and string cannot drift apart.
            if (jScheVariable.sche.strAll == null)
                return;

            // Mode 0 selects the cycle "-", "C", "M". Any other value, negative ones included,
            // selects "-", "P", "C".
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An empty label counts as the "-" rest state, so a cell with no text starts its
                // cycle on the first click.
                if (ScheWe11.Content.ToString() == "-" || ScheWe11.Content.ToString() == "")
                {
                    ScheWe11.Content = "C";
                    // Remove then Insert of two characters replaces the slot and keeps the string
                    // length unchanged. Strings are immutable, so the result must be assigned
                    // back. strAll needs at least 166 characters here, or Remove throws
                    // ArgumentOutOfRangeException.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(164, 2).Insert(164, "01");
                }
                else if (ScheWe11.Content.ToString() == "C")
                {
                    ScheWe11.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(164, 2).Insert(164, "10");
                }
                else if (ScheWe11.Content.ToString() == "M")
                {
                    ScheWe11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(164, 2).Insert(164, "00");
                }
            }
            else
            {
                // In this mode, a label other than "-", "", "P" or "C" matches no branch. An "M"
                // left over from mode 0 is one such label, and clicking it changes neither label
                // nor string.
                if (ScheWe11.Content.ToString() == "-" || ScheWe11.Content.ToString() == "")
                {
                    ScheWe11.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(164, 2).Insert(164, "01");
                }
                else if (ScheWe11.Content.ToString() == "P")
                {
                    // "C" is stored as "10" in this mode but as "01" under mode 0, so the code
                    // saved for a letter depends on the mode at click time.
                    ScheWe11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(164, 2).Insert(164, "10");
                }
                else if (ScheWe11.Content.ToString() == "C")
                {
                    ScheWe11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(164, 2).Insert(164, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Th11 at offset 212: the Th column starts at 48 × 4 = 192, and suffix 11 adds 20.
        /// </summary>
        private void ScheTh11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            // The mode is read on every click, so a mode change applies to this cell's next click
            // without any reload.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh11.Content.ToString() == "-" || ScheTh11.Content.ToString() == "")
                {
                    // Trace in mode 0 from rest: the label becomes "C" and positions 212 and 213
                    // become "01".
                    ScheTh11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(212, 2).Insert(212, "01");
                }
                else if (ScheTh11.Content.ToString() == "C")
                {
                    ScheTh11.Content = "M";
                    // A second click in mode 0 moves "C" to "M" and the slot from "01" to "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(212, 2).Insert(212, "10");
                }
                else if (ScheTh11.Content.ToString() == "M")
                {
                    ScheTh11.Content = "-";
                    // A third click returns the label to "-" and writes "00", so three clicks in
                    // mode 0 form a full loop.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(212, 2).Insert(212, "00");
                }
            }
            else
            {
                if (ScheTh11.Content.ToString() == "-" || ScheTh11.Content.ToString() == "")
                {
                    ScheTh11.Content = "P";
                    // "P" takes the same "01" that "C" takes in mode 0, so the first step of each
                    // cycle stores the same code.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(212, 2).Insert(212, "01");
                }
                else if (ScheTh11.Content.ToString() == "P")
                {
                    ScheTh11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(212, 2).Insert(212, "10");
                }
                else if (ScheTh11.Content.ToString() == "C")
                {
                    // A cell showing "C" from mode 0 (stored "01"), clicked after the mode
                    // changes, lands here and becomes "-" with "00", skipping "P".
                    ScheTh11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(212, 2).Insert(212, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Fr11 at offset 260: the Fr column starts at 48 × 5 = 240, plus 20 for suffix 11.
        /// </summary>
        private void ScheFr11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // An empty but non-null string passes this test, and Remove then throws because 260 is
            // past its end.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // Content is an object, so ToString yields its text. The match is ordinal and
                // case-sensitive, so "c" or " C" matches no branch and the click does nothing.
                if (ScheFr11.Content.ToString() == "-" || ScheFr11.Content.ToString() == "")
                {
                    ScheFr11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(260, 2).Insert(260, "01");
                }
                else if (ScheFr11.Content.ToString() == "C")
                {
                    ScheFr11.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(260, 2).Insert(260, "10");
                }
                else if (ScheFr11.Content.ToString() == "M")
                {
                    // Within mode 0, this is the only step that clears the slot to "00".
                    ScheFr11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(260, 2).Insert(260, "00");
                }
            }
            else
            {
                if (ScheFr11.Content.ToString() == "-" || ScheFr11.Content.ToString() == "")
                {
                    ScheFr11.Content = "P";
                    // Positions 260 and 261 take the new code, and every character before and
                    // after them is kept as it was.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(260, 2).Insert(260, "01");
                }
                else if (ScheFr11.Content.ToString() == "P")
                {
                    ScheFr11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(260, 2).Insert(260, "10");
                }
                else if (ScheFr11.Content.ToString() == "C")
                {
                    // After this branch the label is "-", which the first test accepts again, so
                    // the cycle repeats without end.
                    ScheFr11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(260, 2).Insert(260, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Sa11 at offset 308: the Sa column starts at 48 × 6 = 288, plus 20. The highest
        /// slot any handler here writes is Sa13 at 312–313, so strAll needs 314 characters for all
        /// of them to work.
        /// </summary>
        private void ScheSa11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // Nothing in this handler reads strAll, so a slot changed elsewhere is not shown
                // until the label is reset.
                if (ScheSa11.Content.ToString() == "-" || ScheSa11.Content.ToString() == "")
                {
                    ScheSa11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(308, 2).Insert(308, "01");
                }
                else if (ScheSa11.Content.ToString() == "C")
                {
                    ScheSa11.Content = "M";
                    // For example, a string holding "01" at 308–309 holds "10" there after this
                    // line, while its length stays the same.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(308, 2).Insert(308, "10");
                }
                else if (ScheSa11.Content.ToString() == "M")
                {
                    ScheSa11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(308, 2).Insert(308, "00");
                }
            }
            else
            {
                if (ScheSa11.Content.ToString() == "-" || ScheSa11.Content.ToString() == "")
                {
                    ScheSa11.Content = "P";
                    // Every code written has exactly two characters, matching the two removed, so
                    // the offsets of later cells never shift.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(308, 2).Insert(308, "01");
                }
                else if (ScheSa11.Content.ToString() == "P")
                {
                    ScheSa11.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(308, 2).Insert(308, "10");
                }
                else if (ScheSa11.Content.ToString() == "C")
                {
                    // Under a non-zero mode, "C" is the last state before rest; in mode 0 it is
                    // the first.
                    ScheSa11.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(308, 2).Insert(308, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Su12 at offset 22: the Su column starts at 0, so the offset is just 2 × (12 − 1).
        /// </summary>
        private void ScheSu12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The guard checks only for null; a string shorter than 24 characters still reaches
            // Remove and throws.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu12.Content.ToString() == "-" || ScheSu12.Content.ToString() == "")
                {
                    ScheSu12.Content = "C";
                    // Su cells sit at the very front of the string, so Su12 writes positions 22
                    // and 23 and nothing before them.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(22, 2).Insert(22, "01");
                }
                else if (ScheSu12.Content.ToString() == "C")
                {
                    ScheSu12.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(22, 2).Insert(22, "10");
                }
                else if (ScheSu12.Content.ToString() == "M")
                {
                    ScheSu12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(22, 2).Insert(22, "00");
                }
            }
            else
            {
                if (ScheSu12.Content.ToString() == "-" || ScheSu12.Content.ToString() == "")
                {
                    ScheSu12.Content = "P";
                    // Each of the three branches writes a distinct code, so the slot tells the
                    // three states apart. The letter behind "01" or "10" still depends on the
                    // mode.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(22, 2).Insert(22, "01");
                }
                else if (ScheSu12.Content.ToString() == "P")
                {
                    ScheSu12.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(22, 2).Insert(22, "10");
                }
                else if (ScheSu12.Content.ToString() == "C")
                {
                    ScheSu12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(22, 2).Insert(22, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Mo12 at offset 70: the Mo column starts at 48, plus 22 for suffix 12.
        /// </summary>
        private void ScheMo12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The handler ignores sender and e and always edits ScheMo12, so it is tied to that
            // one cell.
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo12.Content.ToString() == "-" || ScheMo12.Content.ToString() == "")
                {
                    ScheMo12.Content = "C";
                    // Su12 and Mo12 use slots exactly 48 apart (22 and 70), one column width.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(70, 2).Insert(70, "01");
                }
                else if (ScheMo12.Content.ToString() == "C")
                {
                    ScheMo12.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(70, 2).Insert(70, "10");
                }
                else if (ScheMo12.Content.ToString() == "M")
                {
                    ScheMo12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(70, 2).Insert(70, "00");
                }
            }
            else
            {
                if (ScheMo12.Content.ToString() == "-" || ScheMo12.Content.ToString() == "")
                {
                    ScheMo12.Content = "P";
                    // The label is set before the string is rewritten. If Remove throws on a short
                    // string, the label has already changed to "P".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(70, 2).Insert(70, "01");
                }
                else if (ScheMo12.Content.ToString() == "P")
                {
                    ScheMo12.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(70, 2).Insert(70, "10");
                }
                else if (ScheMo12.Content.ToString() == "C")
                {
                    ScheMo12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(70, 2).Insert(70, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Tu12 at offset 118: the Tu column starts at 96, plus 22.
        /// </summary>
        private void ScheTu12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An unmatched label in mode 0, such as "P" left from the other mode, leaves label
                // and slot as they are.
                if (ScheTu12.Content.ToString() == "-" || ScheTu12.Content.ToString() == "")
                {
                    ScheTu12.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(118, 2).Insert(118, "01");
                }
                else if (ScheTu12.Content.ToString() == "C")
                {
                    ScheTu12.Content = "M";
                    // The slot runs from 118 to 119, next to Tu11's 116–117 and Tu13's 120–121
                    // with no overlap.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(118, 2).Insert(118, "10");
                }
                else if (ScheTu12.Content.ToString() == "M")
                {
                    ScheTu12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(118, 2).Insert(118, "00");
                }
            }
            else
            {
                if (ScheTu12.Content.ToString() == "-" || ScheTu12.Content.ToString() == "")
                {
                    ScheTu12.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(118, 2).Insert(118, "01");
                }
                else if (ScheTu12.Content.ToString() == "P")
                {
                    ScheTu12.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(118, 2).Insert(118, "10");
                }
                else if (ScheTu12.Content.ToString() == "C")
                {
                    ScheTu12.Content = "-";
                    // Clearing writes "00" whatever the slot held before, even a code another
                    // cell's handler could not have placed here.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(118, 2).Insert(118, "00");
                }
            }
        }

        /// <summary>
        /// Cycles We12 at offset 166 (144 + 22), the two characters right after We11's 164–165.
        /// </summary>
        private void ScheWe12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe12.Content.ToString() == "-" || ScheWe12.Content.ToString() == "")
                {
                    ScheWe12.Content = "C";
                    // Rewriting the whole string builds a new object on every click. The shared
                    // field then points at the new string, and any earlier reference to strAll
                    // keeps the old text.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(166, 2).Insert(166, "01");
                }
                else if (ScheWe12.Content.ToString() == "C")
                {
                    ScheWe12.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(166, 2).Insert(166, "10");
                }
                else if (ScheWe12.Content.ToString() == "M")
                {
                    ScheWe12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(166, 2).Insert(166, "00");
                }
            }
            else
            {
                if (ScheWe12.Content.ToString() == "-" || ScheWe12.Content.ToString() == "")
                {
                    ScheWe12.Content = "P";
                    // Starting from rest in the other mode, a first click shows "P" and stores
                    // "01".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(166, 2).Insert(166, "01");
                }
                else if (ScheWe12.Content.ToString() == "P")
                {
                    ScheWe12.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(166, 2).Insert(166, "10");
                }
                else if (ScheWe12.Content.ToString() == "C")
                {
                    ScheWe12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(166, 2).Insert(166, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Th12 at offset 214 (192 + 22).
        /// </summary>
        private void ScheTh12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh12.Content.ToString() == "-" || ScheTh12.Content.ToString() == "")
                {
                    ScheTh12.Content = "C";
                    // After this line, a fresh string of zeros reads "01" at 214–215, and its
                    // other characters stay "0".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(214, 2).Insert(214, "01");
                }
                else if (ScheTh12.Content.ToString() == "C")
                {
                    ScheTh12.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(214, 2).Insert(214, "10");
                }
                else if (ScheTh12.Content.ToString() == "M")
                {
                    ScheTh12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(214, 2).Insert(214, "00");
                }
            }
            else
            {
                if (ScheTh12.Content.ToString() == "-" || ScheTh12.Content.ToString() == "")
                {
                    ScheTh12.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(214, 2).Insert(214, "01");
                }
                else if (ScheTh12.Content.ToString() == "P")
                {
                    ScheTh12.Content = "C";
                    // The second click in this mode turns "P" into "C" and stores "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(214, 2).Insert(214, "10");
                }
                else if (ScheTh12.Content.ToString() == "C")
                {
                    ScheTh12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(214, 2).Insert(214, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Fr12 at offset 262 (240 + 22).
        /// </summary>
        private void ScheFr12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr12.Content.ToString() == "-" || ScheFr12.Content.ToString() == "")
                {
                    ScheFr12.Content = "C";
                    // Fr12's code lands two characters after Fr11's slot at 260.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(262, 2).Insert(262, "01");
                }
                else if (ScheFr12.Content.ToString() == "C")
                {
                    ScheFr12.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(262, 2).Insert(262, "10");
                }
                else if (ScheFr12.Content.ToString() == "M")
                {
                    ScheFr12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(262, 2).Insert(262, "00");
                }
            }
            else
            {
                if (ScheFr12.Content.ToString() == "-" || ScheFr12.Content.ToString() == "")
                {
                    ScheFr12.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(262, 2).Insert(262, "01");
                }
                else if (ScheFr12.Content.ToString() == "P")
                {
                    ScheFr12.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(262, 2).Insert(262, "10");
                }
                else if (ScheFr12.Content.ToString() == "C")
                {
                    ScheFr12.Content = "-";
                    // From "C", this mode goes straight to "-", so "M" never appears in this
                    // cycle.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(262, 2).Insert(262, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Sa12 at offset 310 (288 + 22).
        /// </summary>
        private void ScheSa12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa12.Content.ToString() == "-" || ScheSa12.Content.ToString() == "")
                {
                    ScheSa12.Content = "C";
                    // The first step writes "01" at 310–311; a later click on "C" writes "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(310, 2).Insert(310, "01");
                }
                else if (ScheSa12.Content.ToString() == "C")
                {
                    ScheSa12.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(310, 2).Insert(310, "10");
                }
                else if (ScheSa12.Content.ToString() == "M")
                {
                    ScheSa12.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(310, 2).Insert(310, "00");
                }
            }
            else
            {
                if (ScheSa12.Content.ToString() == "-" || ScheSa12.Content.ToString() == "")
                {
                    ScheSa12.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(310, 2).Insert(310, "01");
                }
                else if (ScheSa12.Content.ToString() == "P")
                {
                    ScheSa12.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(310, 2).Insert(310, "10");
                }
                else if (ScheSa12.Content.ToString() == "C")
                {
                    ScheSa12.Content = "-";
                    // Two clicks past "P" bring the cell back to rest: "P" turns to "C", and then
                    // "C" turns to "-" with "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(310, 2).Insert(310, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Su13 at offset 24, which is 2 × (13 − 1) in the Su column, starting at 0.
        /// </summary>
        private void ScheSu13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu13.Content.ToString() == "-" || ScheSu13.Content.ToString() == "")
                {
                    ScheSu13.Content = "C";
                    // Su13's offset 24 sits right after Su12's 22–23, so one step in the suffix
                    // moves the slot by two characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(24, 2).Insert(24, "01");
                }
                else if (ScheSu13.Content.ToString() == "C")
                {
                    ScheSu13.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(24, 2).Insert(24, "10");
                }
                else if (ScheSu13.Content.ToString() == "M")
                {
                    ScheSu13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(24, 2).Insert(24, "00");
                }
            }
            else
            {
                if (ScheSu13.Content.ToString() == "-" || ScheSu13.Content.ToString() == "")
                {
                    ScheSu13.Content = "P";
                    // Both cycles begin by writing "01" from rest, whatever letter they show.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(24, 2).Insert(24, "01");
                }
                else if (ScheSu13.Content.ToString() == "P")
                {
                    ScheSu13.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(24, 2).Insert(24, "10");
                }
                else if (ScheSu13.Content.ToString() == "C")
                {
                    ScheSu13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(24, 2).Insert(24, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Mo13 at offset 72 (48 + 24).
        /// </summary>
        private void ScheMo13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo13.Content.ToString() == "-" || ScheMo13.Content.ToString() == "")
                {
                    ScheMo13.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(72, 2).Insert(72, "01");
                }
                else if (ScheMo13.Content.ToString() == "C")
                {
                    ScheMo13.Content = "M";
                    // "M" exists only in the mode 0 cycle and is always stored as "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(72, 2).Insert(72, "10");
                }
                else if (ScheMo13.Content.ToString() == "M")
                {
                    ScheMo13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(72, 2).Insert(72, "00");
                }
            }
            else
            {
                if (ScheMo13.Content.ToString() == "-" || ScheMo13.Content.ToString() == "")
                {
                    ScheMo13.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(72, 2).Insert(72, "01");
                }
                else if (ScheMo13.Content.ToString() == "P")
                {
                    ScheMo13.Content = "C";
                    // A label of "P" means the cell was last clicked under a non-zero mode.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(72, 2).Insert(72, "10");
                }
                else if (ScheMo13.Content.ToString() == "C")
                {
                    ScheMo13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(72, 2).Insert(72, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Tu13 at offset 120 (96 + 24).
        /// </summary>
        private void ScheTu13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu13.Content.ToString() == "-" || ScheTu13.Content.ToString() == "")
                {
                    ScheTu13.Content = "C";
                    // Positions 120 and 121 are rewritten; no other cell's slot starts at an odd
                    // index.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(120, 2).Insert(120, "01");
                }
                else if (ScheTu13.Content.ToString() == "C")
                {
                    ScheTu13.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(120, 2).Insert(120, "10");
                }
                else if (ScheTu13.Content.ToString() == "M")
                {
                    ScheTu13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(120, 2).Insert(120, "00");
                }
            }
            else
            {
                if (ScheTu13.Content.ToString() == "-" || ScheTu13.Content.ToString() == "")
                {
                    ScheTu13.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(120, 2).Insert(120, "01");
                }
                else if (ScheTu13.Content.ToString() == "P")
                {
                    ScheTu13.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(120, 2).Insert(120, "10");
                }
                else if (ScheTu13.Content.ToString() == "C")
                {
                    ScheTu13.Content = "-";
                    // The else-if order means "C" is tested only after "-", "" and "P" have
                    // failed.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(120, 2).Insert(120, "00");
                }
            }
        }

        /// <summary>
        /// Cycles We13 at offset 168 (144 + 24).
        /// </summary>
        private void ScheWe13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe13.Content.ToString() == "-" || ScheWe13.Content.ToString() == "")
                {
                    ScheWe13.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(168, 2).Insert(168, "01");
                }
                else if (ScheWe13.Content.ToString() == "C")
                {
                    ScheWe13.Content = "M";
                    // Three We cells here use 164, 166 and 168, so slots for nearby suffixes sit
                    // next to each other within a column.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(168, 2).Insert(168, "10");
                }
                else if (ScheWe13.Content.ToString() == "M")
                {
                    ScheWe13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(168, 2).Insert(168, "00");
                }
            }
            else
            {
                if (ScheWe13.Content.ToString() == "-" || ScheWe13.Content.ToString() == "")
                {
                    ScheWe13.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(168, 2).Insert(168, "01");
                }
                else if (ScheWe13.Content.ToString() == "P")
                {
                    ScheWe13.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(168, 2).Insert(168, "10");
                }
                else if (ScheWe13.Content.ToString() == "C")
                {
                    ScheWe13.Content = "-";
                    // The cell now matches the first test again, so the next click restarts this
                    // mode's cycle with "P".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(168, 2).Insert(168, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Th13 at offset 216 (192 + 24).
        /// </summary>
        private void ScheTh13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh13.Content.ToString() == "-" || ScheTh13.Content.ToString() == "")
                {
                    ScheTh13.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(216, 2).Insert(216, "01");
                }
                else if (ScheTh13.Content.ToString() == "C")
                {
                    ScheTh13.Content = "M";
                    // As in every mode 0 cycle, "C" becomes "M" here and the code becomes "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(216, 2).Insert(216, "10");
                }
                else if (ScheTh13.Content.ToString() == "M")
                {
                    ScheTh13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(216, 2).Insert(216, "00");
                }
            }
            else
            {
                if (ScheTh13.Content.ToString() == "-" || ScheTh13.Content.ToString() == "")
                {
                    ScheTh13.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(216, 2).Insert(216, "01");
                }
                else if (ScheTh13.Content.ToString() == "P")
                {
                    ScheTh13.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(216, 2).Insert(216, "10");
                }
                else if (ScheTh13.Content.ToString() == "C")
                {
                    ScheTh13.Content = "-";
                    // In both modes, resetting a cell to "-" stores "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(216, 2).Insert(216, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Fr13 at offset 264 (240 + 24).
        /// </summary>
        private void ScheFr13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr13.Content.ToString() == "-" || ScheFr13.Content.ToString() == "")
                {
                    ScheFr13.Content = "C";
                    // The string must be at least 266 characters long for this write to succeed.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(264, 2).Insert(264, "01");
                }
                else if (ScheFr13.Content.ToString() == "C")
                {
                    ScheFr13.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(264, 2).Insert(264, "10");
                }
                else if (ScheFr13.Content.ToString() == "M")
                {
                    ScheFr13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(264, 2).Insert(264, "00");
                }
            }
            else
            {
                if (ScheFr13.Content.ToString() == "-" || ScheFr13.Content.ToString() == "")
                {
                    ScheFr13.Content = "P";
                    // A mode change between clicks does not rewrite existing labels, so cells can
                    // show letters from both cycles at once.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(264, 2).Insert(264, "01");
                }
                else if (ScheFr13.Content.ToString() == "P")
                {
                    ScheFr13.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(264, 2).Insert(264, "10");
                }
                else if (ScheFr13.Content.ToString() == "C")
                {
                    ScheFr13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(264, 2).Insert(264, "00");
                }
            }
        }

        /// <summary>
        /// Cycles Sa13 at offset 312 (288 + 24), the highest slot written in this file.
        /// </summary>
        private void ScheSa13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (jScheVariable.sche.strAll == null)
                return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa13.Content.ToString() == "-" || ScheSa13.Content.ToString() == "")
                {
                    ScheSa13.Content = "C";
                    // Positions 312 and 313 are the furthest any handler here reaches in strAll.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(312, 2).Insert(312, "01");
                }
                else if (ScheSa13.Content.ToString() == "C")
                {
                    ScheSa13.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(312, 2).Insert(312, "10");
                }
                else if (ScheSa13.Content.ToString() == "M")
                {
                    ScheSa13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(312, 2).Insert(312, "00");
                }
            }
            else
            {
                if (ScheSa13.Content.ToString() == "-" || ScheSa13.Content.ToString() == "")
                {
                    ScheSa13.Content = "P";
                    // As in the other handlers, "P" is set only when the mode is non-zero and the
                    // cell is at rest.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(312, 2).Insert(312, "01");
                }
                else if (ScheSa13.Content.ToString() == "P")
                {
                    ScheSa13.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(312, 2).Insert(312, "10");
                }
                else if (ScheSa13.Content.ToString() == "C")
                {
                    ScheSa13.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(312, 2).Insert(312, "00");
                }
            }
        }
    }
}
