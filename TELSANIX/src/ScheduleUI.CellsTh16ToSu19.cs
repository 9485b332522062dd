/*
 * Handles left-button clicks on the schedule grid cells for hours 16 to 19. Each click moves a
 * cell's label one step through a cycle and writes a matching two-character code into the shared
 * string jScheVariable.sche.strAll. Every handler returns at once while strAll is null. Otherwise
 * it picks its cycle from jGlobalVariable.gv.nCameraMode: with 0 the cycle is -, C, M, back to -,
 * and with any other value it is -, P, C, back to -. In both cycles the first label stores "01",
 * the second stores "10" and "-" stores "00". Each write removes two characters at the cell's
 * fixed offset and inserts the new pair there, so strAll keeps its length.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace TELSANIX
{
    public partial class ScheduleUI : Window
    {
        // ==============================================================
        //  16시

        #region 16 Th

        private void ScheTh16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // ScheTh16 owns characters 222 and 223 of strAll. Across these handlers, cells of one
            // hour sit 48 characters apart in the order Su, Mo, Tu, We, Th, Fr, Sa, and adjacent
            // hours sit 2 apart, so 222 = 4 × 48 + 15 × 2. Returning while strAll is null leaves
            // the label unchanged too, so the display never shows a value the string does not
            // hold.
            if (jScheVariable.sche.strAll == null) return;

            // The mode is read on every click, not remembered per cell. If nCameraMode changes
            // between clicks, a label from the other cycle can remain: P here, or M in the else
            // branch. Neither matches any branch, so such a click changes nothing until the label
            // is reset elsewhere.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An empty label counts the same as "-". A cell whose Content starts as ""
                // therefore enters the cycle on its first click.
                if (ScheTh16.Content.ToString() == "-" || ScheTh16.Content.ToString() == "")
                {
                    ScheTh16.Content = "C";
                    // Remove followed by Insert at the same index swaps exactly two characters.
                    // strAll keeps its length, and the offsets of every other cell stay valid.
                    // Strings are immutable, so each result must be assigned back. If strAll is
                    // shorter than 224 characters, Remove throws ArgumentOutOfRangeException.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(222, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(222, "01");
                }
                else if (ScheTh16.Content.ToString() == "C")
                {
                    // The second mode-0 step: C becomes M, and the pair at 222 goes from "01" to
                    // "10".
                    ScheTh16.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(222, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(222, "10");
                }
                else if (ScheTh16.Content.ToString() == "M")
                {
                    // M wraps back to -, and the pair is cleared to "00". Three clicks from "-"
                    // return both the label and the code to where they started.
                    ScheTh16.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(222, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(222, "00");
                }
            }
            else
            {
                // In any nonzero mode the first label is P, yet it stores "01", the same code that
                // C stores in mode 0. The stored code follows the position in the cycle, not the
                // letter shown.
                if (ScheTh16.Content.ToString() == "-" || ScheTh16.Content.ToString() == "")
                {
                    ScheTh16.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(222, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(222, "01");
                }
                else if (ScheTh16.Content.ToString() == "P")
                {
                    // Here C stores "10", while in mode 0 C stores "01". Code that reads strAll
                    // back into labels must therefore know the mode in order to turn a pair into
                    // the right letter.
                    ScheTh16.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(222, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(222, "10");
                }
                else if (ScheTh16.Content.ToString() == "C")
                {
                    // C ends this cycle and clears the pair to "00". The sequence is "-" → P
                    // ("01") → C ("10") → "-" ("00").
                    ScheTh16.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(222, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(222, "00");
                }
            }
        }

        /// <summary>
        /// Same cycle logic as ScheTh16, but on characters 270 and 271. 270 = 5 × 48 + 15 × 2: the
        /// Fr column is one 48-character step past Th, at the same hour-16 slot.
        /// </summary>
        private void ScheFr16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A null strAll means no schedule string is loaded yet, so the click is ignored and
            // the label is left alone.
            if (jScheVariable.sche.strAll == null) return;

            // Mode 0 selects the C/M cycle; every other value of nCameraMode, negative ones
            // included, falls to the P/C cycle.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr16.Content.ToString() == "-" || ScheFr16.Content.ToString() == "")
                {
                    ScheFr16.Content = "C";
                    // The pair at 270 becomes "01". Removing first and then inserting is what
                    // keeps the length fixed; inserting alone would shift every later cell's
                    // offset by two.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(270, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(270, "01");
                }
                else if (ScheFr16.Content.ToString() == "C")
                {
                    // C to M rewrites the same two characters with "10".
                    ScheFr16.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(270, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(270, "10");
                }
                else if (ScheFr16.Content.ToString() == "M")
                {
                    // Back to "-" with "00". A label outside "-", "", C and M, such as a P left
                    // from the other mode, skips all three branches.
                    ScheFr16.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(270, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(270, "00");
                }
            }
            else
            {
                // Nonzero mode: the first click on an empty or "-" cell shows P and stores "01".
                if (ScheFr16.Content.ToString() == "-" || ScheFr16.Content.ToString() == "")
                {
                    ScheFr16.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(270, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(270, "01");
                }
                else if (ScheFr16.Content.ToString() == "P")
                {
                    // P becomes C and stores "10".
                    ScheFr16.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(270, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(270, "10");
                }
                else if (ScheFr16.Content.ToString() == "C")
                {
                    // C returns the cell to "-" and "00", closing the three-step cycle for Fr16.
                    ScheFr16.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(270, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(270, "00");
                }
            }
        }

        /// <summary>
        /// The handler for ScheSa16 edits characters 318 and 319. 318 = 6 × 48 + 15 × 2: the last
        /// column, at the same hour slot as Th16 (222) and Fr16 (270).
        /// </summary>
        private void ScheSa16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // No edits happen before strAll exists. Without this guard, Remove on a null string
            // would throw NullReferenceException.
            if (jScheVariable.sche.strAll == null) return;

            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa16.Content.ToString() == "-" || ScheSa16.Content.ToString() == "")
                {
                    // "-" or "" becomes C with "01" at 318.
                    ScheSa16.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(318, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(318, "01");
                }
                else if (ScheSa16.Content.ToString() == "C")
                {
                    // C becomes M, and the pair turns to "10".
                    ScheSa16.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(318, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(318, "10");
                }
                else if (ScheSa16.Content.ToString() == "M")
                {
                    // M becomes "-", and the pair is cleared to "00".
                    ScheSa16.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(318, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(318, "00");
                }
            }
            else
            {
                if (ScheSa16.Content.ToString() == "-" || ScheSa16.Content.ToString() == "")
                {
                    // Outside mode 0 the first state is P, coded "01".
                    ScheSa16.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(318, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(318, "01");
                }
                else if (ScheSa16.Content.ToString() == "P")
                {
                    // P advances to C, coded "10" in this cycle.
                    ScheSa16.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(318, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(318, "10");
                }
                else if (ScheSa16.Content.ToString() == "C")
                {
                    // C clears to "-" and "00"; a further click starts the cycle again at P.
                    ScheSa16.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(318, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(318, "00");
                }
            }
        }
        #endregion

        // ==============================================================
        //  17시

        #region 17

        private void ScheSu17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // ScheSu17 writes characters 32 and 33. 32 = 0 × 48 + 16 × 2, so the Su column begins
            // the string, and hour 17 sits one pair (2 characters) after the pair used for hour
            // 16.
            if (jScheVariable.sche.strAll == null) return;

            // Both branches write the same three codes in the same order; only the labels shown
            // differ, so mode 0 and nonzero modes share one storage format.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu17.Content.ToString() == "-" || ScheSu17.Content.ToString() == "")
                {
                    ScheSu17.Content = "C";
                    // The pair at 32 becomes "01". For example, an input "…00…" at 32–33 becomes
                    // "…01…", and the string length is unchanged.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(32, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(32, "01");
                }
                else if (ScheSu17.Content.ToString() == "C")
                {
                    // C moves to M: "10" at 32.
                    ScheSu17.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(32, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(32, "10");
                }
                else if (ScheSu17.Content.ToString() == "M")
                {
                    // M returns to "-": "00" at 32.
                    ScheSu17.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(32, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(32, "00");
                }
            }
            else
            {
                if (ScheSu17.Content.ToString() == "-" || ScheSu17.Content.ToString() == "")
                {
                    // Nonzero mode, first step: P and "01".
                    ScheSu17.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(32, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(32, "01");
                }
                else if (ScheSu17.Content.ToString() == "P")
                {
                    // Second step: C and "10".
                    ScheSu17.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(32, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(32, "10");
                }
                else if (ScheSu17.Content.ToString() == "C")
                {
                    // Third step: back to "-" and "00".
                    ScheSu17.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(32, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(32, "00");
                }
            }
        }

        /// <summary>
        /// ScheMo17 edits characters 80 and 81. 80 = 1 × 48 + 16 × 2, one day step after ScheSu17
        /// at 32.
        /// </summary>
        private void ScheMo17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // This guard is repeated in every handler because each cell can be clicked on its own,
            // in any order.
            if (jScheVariable.sche.strAll == null) return;

            // The label comparisons below use exact, case-sensitive string equality on
            // Content.ToString(), so a lowercase "c" or a padded " C" matches none of them.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo17.Content.ToString() == "-" || ScheMo17.Content.ToString() == "")
                {
                    ScheMo17.Content = "C";
                    // "01" goes into positions 80–81.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(80, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(80, "01");
                }
                else if (ScheMo17.Content.ToString() == "C")
                {
                    ScheMo17.Content = "M";
                    // "10" replaces it when C moves to M.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(80, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(80, "10");
                }
                else if (ScheMo17.Content.ToString() == "M")
                {
                    ScheMo17.Content = "-";
                    // "00" clears it when M wraps to "-".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(80, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(80, "00");
                }
            }
            else
            {
                if (ScheMo17.Content.ToString() == "-" || ScheMo17.Content.ToString() == "")
                {
                    // In the P/C cycle the first click stores "01" at 80.
                    ScheMo17.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(80, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(80, "01");
                }
                else if (ScheMo17.Content.ToString() == "P")
                {
                    // P to C stores "10".
                    ScheMo17.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(80, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(80, "10");
                }
                else if (ScheMo17.Content.ToString() == "C")
                {
                    // C to "-" stores "00".
                    ScheMo17.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(80, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(80, "00");
                }
            }
        }

        /// <summary>
        /// ScheTu17 edits characters 128 and 129. 128 = 2 × 48 + 16 × 2.
        /// </summary>
        private void ScheTu17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicks before strAll is assigned are ignored, and the label keeps whatever it
            // showed.
            if (jScheVariable.sche.strAll == null) return;

            // The branch depends only on nCameraMode at click time; it does not depend on the code
            // already at 128.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu17.Content.ToString() == "-" || ScheTu17.Content.ToString() == "")
                {
                    ScheTu17.Content = "C";
                    // The first state writes "01"; Remove drops the old two characters and Insert
                    // puts the new pair at the same index.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(128, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(128, "01");
                }
                else if (ScheTu17.Content.ToString() == "C")
                {
                    ScheTu17.Content = "M";
                    // The second state writes "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(128, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(128, "10");
                }
                else if (ScheTu17.Content.ToString() == "M")
                {
                    ScheTu17.Content = "-";
                    // Clearing writes "00", matching the "-" label.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(128, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(128, "00");
                }
            }
            else
            {
                // Nonzero mode starts the cycle with P.
                if (ScheTu17.Content.ToString() == "-" || ScheTu17.Content.ToString() == "")
                {
                    ScheTu17.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(128, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(128, "01");
                }
                else if (ScheTu17.Content.ToString() == "P")
                {
                    // P to C; the pair at 128 becomes "10".
                    ScheTu17.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(128, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(128, "10");
                }
                else if (ScheTu17.Content.ToString() == "C")
                {
                    // C to "-"; the pair at 128 becomes "00".
                    ScheTu17.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(128, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(128, "00");
                }
            }
        }

        /// <summary>
        /// ScheWe17 edits characters 176 and 177. 176 = 3 × 48 + 16 × 2, one 48-character step
        /// after Tu17 at 128.
        /// </summary>
        private void ScheWe17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // As in every handler, a null strAll stops the click before the label is touched.
            if (jScheVariable.sche.strAll == null) return;

            // Mode 0 shows C and M; any other mode shows P and C, for the same stored codes.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe17.Content.ToString() == "-" || ScheWe17.Content.ToString() == "")
                {
                    ScheWe17.Content = "C";
                    // "-" or "" to C: "01" at 176.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(176, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(176, "01");
                }
                else if (ScheWe17.Content.ToString() == "C")
                {
                    ScheWe17.Content = "M";
                    // C to M: "10" at 176.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(176, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(176, "10");
                }
                else if (ScheWe17.Content.ToString() == "M")
                {
                    ScheWe17.Content = "-";
                    // M to "-": "00" at 176.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(176, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(176, "00");
                }
            }
            else
            {
                if (ScheWe17.Content.ToString() == "-" || ScheWe17.Content.ToString() == "")
                {
                    // Nonzero mode: "-" or "" to P, "01".
                    ScheWe17.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(176, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(176, "01");
                }
                else if (ScheWe17.Content.ToString() == "P")
                {
                    // P to C, "10".
                    ScheWe17.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(176, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(176, "10");
                }
                else if (ScheWe17.Content.ToString() == "C")
                {
                    // C to "-", "00".
                    ScheWe17.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(176, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(176, "00");
                }
            }
        }

        /// <summary>
        /// ScheTh17 edits characters 224 and 225. 224 = 4 × 48 + 16 × 2, two characters after
        /// ScheTh16 at 222. This shows that adjacent hours of one column are stored next to each
        /// other.
        /// </summary>
        private void ScheTh17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Nothing is written while strAll is null.
            if (jScheVariable.sche.strAll == null) return;

            // A label that belongs to neither cycle of the current mode falls through every
            // branch, and the click is ignored.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh17.Content.ToString() == "-" || ScheTh17.Content.ToString() == "")
                {
                    ScheTh17.Content = "C";
                    // "01" at 224. Because only 224–225 change, the ScheTh16 pair at 222–223 stays
                    // intact.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(224, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(224, "01");
                }
                else if (ScheTh17.Content.ToString() == "C")
                {
                    ScheTh17.Content = "M";
                    // C to M: "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(224, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(224, "10");
                }
                else if (ScheTh17.Content.ToString() == "M")
                {
                    ScheTh17.Content = "-";
                    // M to "-": "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(224, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(224, "00");
                }
            }
            else
            {
                if (ScheTh17.Content.ToString() == "-" || ScheTh17.Content.ToString() == "")
                {
                    // P is the first state outside mode 0: "01".
                    ScheTh17.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(224, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(224, "01");
                }
                else if (ScheTh17.Content.ToString() == "P")
                {
                    // P to C: "10".
                    ScheTh17.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(224, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(224, "10");
                }
                else if (ScheTh17.Content.ToString() == "C")
                {
                    // C to "-": "00".
                    ScheTh17.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(224, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(224, "00");
                }
            }
        }

        /// <summary>
        /// ScheFr17 edits characters 272 and 273. 272 = 5 × 48 + 16 × 2.
        /// </summary>
        private void ScheFr17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The null check must come first, because every branch below calls Remove on strAll.
            if (jScheVariable.sche.strAll == null) return;

            // The cycle is chosen afresh on each click from nCameraMode.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr17.Content.ToString() == "-" || ScheFr17.Content.ToString() == "")
                {
                    ScheFr17.Content = "C";
                    // Writes "01" at 272.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(272, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(272, "01");
                }
                else if (ScheFr17.Content.ToString() == "C")
                {
                    ScheFr17.Content = "M";
                    // Writes "10" at 272.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(272, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(272, "10");
                }
                else if (ScheFr17.Content.ToString() == "M")
                {
                    ScheFr17.Content = "-";
                    // Writes "00" at 272.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(272, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(272, "00");
                }
            }
            else
            {
                if (ScheFr17.Content.ToString() == "-" || ScheFr17.Content.ToString() == "")
                {
                    // In the P/C cycle, the first click writes "01".
                    ScheFr17.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(272, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(272, "01");
                }
                else if (ScheFr17.Content.ToString() == "P")
                {
                    // The second click writes "10".
                    ScheFr17.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(272, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(272, "10");
                }
                else if (ScheFr17.Content.ToString() == "C")
                {
                    // The third click writes "00" and shows "-" again.
                    ScheFr17.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(272, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(272, "00");
                }
            }
        }

        /// <summary>
        /// ScheSa17 edits characters 320 and 321. 320 = 6 × 48 + 16 × 2, the highest hour-17 offset
        /// in the grid.
        /// </summary>
        private void ScheSa17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The click is ignored until strAll is set.
            if (jScheVariable.sche.strAll == null) return;

            // Only a value of exactly 0 selects the C/M labels.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa17.Content.ToString() == "-" || ScheSa17.Content.ToString() == "")
                {
                    ScheSa17.Content = "C";
                    // "-" or "" becomes C, "01".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(320, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(320, "01");
                }
                else if (ScheSa17.Content.ToString() == "C")
                {
                    ScheSa17.Content = "M";
                    // C becomes M, "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(320, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(320, "10");
                }
                else if (ScheSa17.Content.ToString() == "M")
                {
                    ScheSa17.Content = "-";
                    // M becomes "-", "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(320, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(320, "00");
                }
            }
            else
            {
                if (ScheSa17.Content.ToString() == "-" || ScheSa17.Content.ToString() == "")
                {
                    // Nonzero mode: "-" or "" becomes P, "01".
                    ScheSa17.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(320, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(320, "01");
                }
                else if (ScheSa17.Content.ToString() == "P")
                {
                    // P becomes C, "10".
                    ScheSa17.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(320, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(320, "10");
                }
                else if (ScheSa17.Content.ToString() == "C")
                {
                    // C becomes "-", "00".
                    ScheSa17.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(320, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(320, "00");
                }
            }
        }
        #endregion

        // ==============================================================
        //  18시
        #region 18

        private void ScheSu18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // ScheSu18 edits characters 34 and 35. 34 = 0 × 48 + 17 × 2: the hour-18 pair follows
            // the hour-17 pair at 32.
            if (jScheVariable.sche.strAll == null) return;

            // Same two cycles as every other cell: C/M in mode 0, P/C otherwise.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu18.Content.ToString() == "-" || ScheSu18.Content.ToString() == "")
                {
                    ScheSu18.Content = "C";
                    // "01" at 34. Remove and Insert together leave strAll's length unchanged.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(34, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(34, "01");
                }
                else if (ScheSu18.Content.ToString() == "C")
                {
                    ScheSu18.Content = "M";
                    // "10" at 34.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(34, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(34, "10");
                }
                else if (ScheSu18.Content.ToString() == "M")
                {
                    ScheSu18.Content = "-";
                    // "00" at 34.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(34, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(34, "00");
                }
            }
            else
            {
                if (ScheSu18.Content.ToString() == "-" || ScheSu18.Content.ToString() == "")
                {
                    // P and "01".
                    ScheSu18.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(34, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(34, "01");
                }
                else if (ScheSu18.Content.ToString() == "P")
                {
                    // C and "10".
                    ScheSu18.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(34, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(34, "10");
                }
                else if (ScheSu18.Content.ToString() == "C")
                {
                    // "-" and "00".
                    ScheSu18.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(34, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(34, "00");
                }
            }
        }

        /// <summary>
        /// ScheMo18 edits characters 82 and 83. 82 = 1 × 48 + 17 × 2.
        /// </summary>
        private void ScheMo18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Guard against a schedule string that has not been loaded.
            if (jScheVariable.sche.strAll == null) return;

            // nCameraMode decides which letters are shown; the codes written are the same in both
            // branches.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheMo18.Content.ToString() == "-" || ScheMo18.Content.ToString() == "")
                {
                    ScheMo18.Content = "C";
                    // First state, "01".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(82, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(82, "01");
                }
                else if (ScheMo18.Content.ToString() == "C")
                {
                    ScheMo18.Content = "M";
                    // Second state, "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(82, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(82, "10");
                }
                else if (ScheMo18.Content.ToString() == "M")
                {
                    ScheMo18.Content = "-";
                    // Cleared, "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(82, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(82, "00");
                }
            }
            else
            {
                if (ScheMo18.Content.ToString() == "-" || ScheMo18.Content.ToString() == "")
                {
                    // First state in the P/C cycle, "01".
                    ScheMo18.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(82, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(82, "01");
                }
                else if (ScheMo18.Content.ToString() == "P")
                {
                    // Second state, "10".
                    ScheMo18.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(82, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(82, "10");
                }
                else if (ScheMo18.Content.ToString() == "C")
                {
                    // Cleared, "00".
                    ScheMo18.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(82, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(82, "00");
                }
            }
        }

        /// <summary>
        /// ScheTu18 edits characters 130 and 131. 130 = 2 × 48 + 17 × 2.
        /// </summary>
        private void ScheTu18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // No change while strAll is null.
            if (jScheVariable.sche.strAll == null) return;

            // A label from the other mode's cycle matches nothing here and stays as it is.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTu18.Content.ToString() == "-" || ScheTu18.Content.ToString() == "")
                {
                    ScheTu18.Content = "C";
                    // "01" at 130.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(130, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(130, "01");
                }
                else if (ScheTu18.Content.ToString() == "C")
                {
                    ScheTu18.Content = "M";
                    // "10" at 130.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(130, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(130, "10");
                }
                else if (ScheTu18.Content.ToString() == "M")
                {
                    ScheTu18.Content = "-";
                    // "00" at 130.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(130, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(130, "00");
                }
            }
            else
            {
                if (ScheTu18.Content.ToString() == "-" || ScheTu18.Content.ToString() == "")
                {
                    // P, "01".
                    ScheTu18.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(130, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(130, "01");
                }
                else if (ScheTu18.Content.ToString() == "P")
                {
                    // C, "10".
                    ScheTu18.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(130, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(130, "10");
                }
                else if (ScheTu18.Content.ToString() == "C")
                {
                    // "-", "00".
                    ScheTu18.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(130, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(130, "00");
                }
            }
        }

        /// <summary>
        /// ScheWe18 edits characters 178 and 179. 178 = 3 × 48 + 17 × 2.
        /// </summary>
        private void ScheWe18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The click is ignored until strAll is available.
            if (jScheVariable.sche.strAll == null) return;

            // The cycle follows nCameraMode as read now, not the mode in force when the label was
            // last set.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheWe18.Content.ToString() == "-" || ScheWe18.Content.ToString() == "")
                {
                    ScheWe18.Content = "C";
                    // "-" or "" to C; the pair at 178 becomes "01".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(178, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(178, "01");
                }
                else if (ScheWe18.Content.ToString() == "C")
                {
                    ScheWe18.Content = "M";
                    // C to M; it becomes "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(178, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(178, "10");
                }
                else if (ScheWe18.Content.ToString() == "M")
                {
                    ScheWe18.Content = "-";
                    // M to "-"; it becomes "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(178, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(178, "00");
                }
            }
            else
            {
                if (ScheWe18.Content.ToString() == "-" || ScheWe18.Content.ToString() == "")
                {
                    // "-" or "" to P; "01".
                    ScheWe18.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(178, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(178, "01");
                }
                else if (ScheWe18.Content.ToString() == "P")
                {
                    // P to C; "10".
                    ScheWe18.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(178, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(178, "10");
                }
                else if (ScheWe18.Content.ToString() == "C")
                {
                    // C to "-"; "00".
                    ScheWe18.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(178, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(178, "00");
                }
            }
        }

        /// <summary>
        /// ScheTh18 edits characters 226 and 227. 226 = 4 × 48 + 17 × 2, right after ScheTh17 at
        /// 224.
        /// </summary>
        private void ScheTh18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Nothing changes while strAll is null.
            if (jScheVariable.sche.strAll == null) return;

            // Mode 0 uses C/M; every other value uses P/C.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheTh18.Content.ToString() == "-" || ScheTh18.Content.ToString() == "")
                {
                    ScheTh18.Content = "C";
                    // Writes "01" at 226.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(226, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(226, "01");
                }
                else if (ScheTh18.Content.ToString() == "C")
                {
                    ScheTh18.Content = "M";
                    // Writes "10" at 226.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(226, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(226, "10");
                }
                else if (ScheTh18.Content.ToString() == "M")
                {
                    ScheTh18.Content = "-";
                    // Writes "00" at 226.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(226, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(226, "00");
                }
            }
            else
            {
                if (ScheTh18.Content.ToString() == "-" || ScheTh18.Content.ToString() == "")
                {
                    // P with "01".
                    ScheTh18.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(226, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(226, "01");
                }
                else if (ScheTh18.Content.ToString() == "P")
                {
                    // C with "10".
                    ScheTh18.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(226, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(226, "10");
                }
                else if (ScheTh18.Content.ToString() == "C")
                {
                    // "-" with "00".
                    ScheTh18.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(226, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(226, "00");
                }
            }
        }

        /// <summary>
        /// ScheFr18 edits characters 274 and 275. 274 = 5 × 48 + 17 × 2.
        /// </summary>
        private void ScheFr18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A null strAll ends the click before any edit.
            if (jScheVariable.sche.strAll == null) return;

            // The stored code depends on position in the cycle, so "01" is written as C in mode 0
            // and as P in other modes.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheFr18.Content.ToString() == "-" || ScheFr18.Content.ToString() == "")
                {
                    ScheFr18.Content = "C";
                    // "01" at 274.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(274, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(274, "01");
                }
                else if (ScheFr18.Content.ToString() == "C")
                {
                    ScheFr18.Content = "M";
                    // "10" at 274.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(274, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(274, "10");
                }
                else if (ScheFr18.Content.ToString() == "M")
                {
                    ScheFr18.Content = "-";
                    // "00" at 274.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(274, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(274, "00");
                }
            }
            else
            {
                if (ScheFr18.Content.ToString() == "-" || ScheFr18.Content.ToString() == "")
                {
                    // P, "01".
                    ScheFr18.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(274, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(274, "01");
                }
                else if (ScheFr18.Content.ToString() == "P")
                {
                    // C, "10".
                    ScheFr18.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(274, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(274, "10");
                }
                else if (ScheFr18.Content.ToString() == "C")
                {
                    // "-", "00".
                    ScheFr18.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(274, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(274, "00");
                }
            }
        }

        /// <summary>
        /// ScheSa18 edits characters 322 and 323. 322 = 6 × 48 + 17 × 2. Remove(322, 2) needs
        /// strAll to be at least 324 characters long, or it throws ArgumentOutOfRangeException.
        /// </summary>
        private void ScheSa18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // No edit without a schedule string.
            if (jScheVariable.sche.strAll == null) return;

            // The mode is checked before the label so that each branch only needs to compare
            // against its own three states.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSa18.Content.ToString() == "-" || ScheSa18.Content.ToString() == "")
                {
                    ScheSa18.Content = "C";
                    // First state: "01".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(322, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(322, "01");
                }
                else if (ScheSa18.Content.ToString() == "C")
                {
                    ScheSa18.Content = "M";
                    // Second state: "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(322, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(322, "10");
                }
                else if (ScheSa18.Content.ToString() == "M")
                {
                    ScheSa18.Content = "-";
                    // Cleared: "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(322, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(322, "00");
                }
            }
            else
            {
                if (ScheSa18.Content.ToString() == "-" || ScheSa18.Content.ToString() == "")
                {
                    // P: "01".
                    ScheSa18.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(322, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(322, "01");
                }
                else if (ScheSa18.Content.ToString() == "P")
                {
                    // C: "10".
                    ScheSa18.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(322, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(322, "10");
                }
                else if (ScheSa18.Content.ToString() == "C")
                {
                    // "-": "00".
                    ScheSa18.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(322, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(322, "00");
                }
            }
        }
        #endregion

        // ==============================================================
        //  19시
        #region 19

        private void ScheSu19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // ScheSu19 edits characters 36 and 37. 36 = 0 × 48 + 18 × 2, after Su17 at 32 and Su18
            // at 34.
            if (jScheVariable.sche.strAll == null) return;

            // Same mode split as every other handler: C/M when nCameraMode is 0, P/C otherwise.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (ScheSu19.Content.ToString() == "-" || ScheSu19.Content.ToString() == "")
                {
                    ScheSu19.Content = "C";
                    // "-" or "" becomes C and "01" at 36; the neighbouring pairs at 34 and 38 are
                    // not touched.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(36, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(36, "01");
                }
                else if (ScheSu19.Content.ToString() == "C")
                {
                    ScheSu19.Content = "M";
                    // C becomes M and "10".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(36, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(36, "10");
                }
                else if (ScheSu19.Content.ToString() == "M")
                {
                    ScheSu19.Content = "-";
                    // M becomes "-" and "00".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(36, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(36, "00");
                }
            }
            else
            {
                if (ScheSu19.Content.ToString() == "-" || ScheSu19.Content.ToString() == "")
                {
                    // Nonzero mode: P and "01".
                    ScheSu19.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(36, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(36, "01");
                }
                else if (ScheSu19.Content.ToString() == "P")
                {
                    // P becomes C and "10".
                    ScheSu19.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(36, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(36, "10");
                }
                else if (ScheSu19.Content.ToString() == "C")
                {
                    // C becomes "-" and "00", completing the cycle.
                    ScheSu19.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(36, 2);
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Insert(36, "00");
                }
            }
        }
        #endregion
    }
}
