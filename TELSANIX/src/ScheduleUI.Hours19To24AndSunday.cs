/*
 * Handles left clicks on the schedule window's buttons for hours 19 through 24 and on the Sunday
 * "all" button. Each click cycles a button's label and writes the matching two-character code into
 * the shared schedule string jScheVariable.sche.strAll. Every cycle has three states with codes
 * "00", "01" and "10". The letter shown for a code depends on jGlobalVariable.gv.nCameraMode: "C"
 * and "M" when it is 0, "P" and "C" otherwise. Hour handlers pass the code to StrScheAll_Update
 * and ScheHrAllUI, while the Sunday handler rewrites the first 48 characters of strAll itself and
 * redraws the 24 Sunday labels through ScheSunUI. Every handler returns without doing anything
 * while strAll is null.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace TELSANIX {
    /// <summary>
    /// ScheduleUI.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ScheduleUI : Window {
        #region Sch Click
        /// <summary>
        /// Cycles hour 19's button through three states on each left click. In camera mode 0 the
        /// order is "-" → "C" → "M" → "-", writing codes "01", "10" and "00". In any other mode the
        /// order is "-" → "P" → "C" → "-" with the same codes, so only the letters shown differ by
        /// mode. A label that matches none of the texts tested for the current mode, for example
        /// "M" while nCameraMode is not 0, leaves both the label and strAll unchanged.
        /// </summary>
        private void Sche19Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            // Returning before the label is touched keeps the button text and strAll in step: with
            // no schedule string loaded, the click changes neither.
            if (jScheVariable.sche.strAll == null) return;

            // Event 동작 상황
            if (jGlobalVariable.gv.nCameraMode == 0) {  // Normal
                // An empty label is treated the same as "-", so a button whose Content was never
                // filled in starts the cycle at the first state.
                if ((Sche19Hr.Content.ToString() == "-") || (Sche19Hr.Content.ToString() == "")) {
                    Sche19Hr.Content = "C";
                    // Each hour takes two characters, so the offset is (hour - 1) * 2: hour 19
                    // gives 18 * 2 = 36. The same code then goes to ScheHrAllUI together with the
                    // hour number, so the label, the string and that call always receive one
                    // matching code.
                    StrScheAll_Update(36, "01");
                    ScheHrAllUI(19, "01");
                }
                else if (Sche19Hr.Content.ToString() == "C") {
                    // The second click writes "10", which mode 0 shows as "M".
                    Sche19Hr.Content = "M";
                    StrScheAll_Update(36, "10");
                    ScheHrAllUI(19, "10");
                }
                else if (Sche19Hr.Content.ToString() == "M") {
                    Sche19Hr.Content = "-";
                    StrScheAll_Update(36, "00");
                    ScheHrAllUI(19, "00");
                }
            }
            else {  // WDR Normal, WDR Action
                // Any nonzero nCameraMode takes this branch, where code "01" is shown as "P". This
                // is the same letter ScheSunUI uses for "01" outside mode 0.
                if ((Sche19Hr.Content.ToString() == "-") || (Sche19Hr.Content.ToString() == "")) {
                    Sche19Hr.Content = "P";
                    StrScheAll_Update(36, "01");
                    ScheHrAllUI(19, "01");
                }
                else if (Sche19Hr.Content.ToString() == "P") {
                    // In this branch "C" stands for code "10", while in mode 0 "C" stands for
                    // "01". The code a letter means therefore depends on the mode at the time of
                    // the click.
                    Sche19Hr.Content = "C";
                    StrScheAll_Update(36, "10");
                    ScheHrAllUI(19, "10");
                }
                else if (Sche19Hr.Content.ToString() == "C") {
                    // The third click returns to "-" and code "00", closing the cycle.
                    Sche19Hr.Content = "-";
                    StrScheAll_Update(36, "00");
                    ScheHrAllUI(19, "00");
                }
            }
        }

        /// <summary>
        /// Same three-state cycle as the hour 19 handler, applied to hour 20's button. Only the
        /// button, the hour number and the string offset differ.
        /// </summary>
        private void Sche20Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            if (jScheVariable.sche.strAll == null) return;

            // Event 동작 상황
            if (jGlobalVariable.gv.nCameraMode == 0) {  // Normal
                if ((Sche20Hr.Content.ToString() == "-") || (Sche20Hr.Content.ToString() == "")) {
                    Sche20Hr.Content = "C";
                    // Offset 38 = (20 - 1) * 2, the pair of characters right after hour 19's slot
                    // at indices 36–37.
                    StrScheAll_Update(38, "01");
                    ScheHrAllUI(20, "01");
                }
                else if (Sche20Hr.Content.ToString() == "C") {
                    Sche20Hr.Content = "M";
                    StrScheAll_Update(38, "10");
                    ScheHrAllUI(20, "10");
                }
                else if (Sche20Hr.Content.ToString() == "M") {
                    Sche20Hr.Content = "-";
                    StrScheAll_Update(38, "00");
                    ScheHrAllUI(20, "00");
                }
            }
            else {  // WDR Normal, WDR Action
                if ((Sche20Hr.Content.ToString() == "-") || (Sche20Hr.Content.ToString() == "")) {
                    Sche20Hr.Content = "P";
                    StrScheAll_Update(38, "01");
                    ScheHrAllUI(20, "01");
                }
                else if (Sche20Hr.Content.ToString() == "P") {
                    Sche20Hr.Content = "C";
                    StrScheAll_Update(38, "10");
                    ScheHrAllUI(20, "10");
                }
                else if (Sche20Hr.Content.ToString() == "C") {
                    Sche20Hr.Content = "-";
                    StrScheAll_Update(38, "00");
                    ScheHrAllUI(20, "00");
                }
            }
        }

        /// <summary>
        /// Hour 21 version of the click cycle, with the same mode-dependent letters and codes as
        /// the handlers above.
        /// </summary>
        private void Sche21Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            if (jScheVariable.sche.strAll == null) return;

            // Event 동작 상황
            if (jGlobalVariable.gv.nCameraMode == 0) {  // Normal
                if ((Sche21Hr.Content.ToString() == "-") || (Sche21Hr.Content.ToString() == "")) {
                    Sche21Hr.Content = "C";
                    // Offset 40 = (21 - 1) * 2, so hour 21's code sits at indices 40–41.
                    StrScheAll_Update(40, "01");
                    ScheHrAllUI(21, "01");
                }
                else if (Sche21Hr.Content.ToString() == "C") {
                    Sche21Hr.Content = "M";
                    StrScheAll_Update(40, "10");
                    ScheHrAllUI(21, "10");
                }
                else if (Sche21Hr.Content.ToString() == "M") {
                    Sche21Hr.Content = "-";
                    StrScheAll_Update(40, "00");
                    ScheHrAllUI(21, "00");
                }
            }
            else {  // WDR Normal, WDR Action
                if ((Sche21Hr.Content.ToString() == "-") || (Sche21Hr.Content.ToString() == "")) {
                    Sche21Hr.Content = "P";
                    StrScheAll_Update(40, "01");
                    ScheHrAllUI(21, "01");
                }
                else if (Sche21Hr.Content.ToString() == "P") {
                    Sche21Hr.Content = "C";
                    StrScheAll_Update(40, "10");
                    ScheHrAllUI(21, "10");
                }
                else if (Sche21Hr.Content.ToString() == "C") {
                    Sche21Hr.Content = "-";
                    StrScheAll_Update(40, "00");
                    ScheHrAllUI(21, "00");
                }
            }
        }

        /// <summary>
        /// Hour 22 version of the click cycle. Its label, string offset and ScheHrAllUI call must
        /// change together so the three stay consistent.
        /// </summary>
        private void Sche22Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            if (jScheVariable.sche.strAll == null) return;

            // Event 동작 상황
            if (jGlobalVariable.gv.nCameraMode == 0) {  // Normal
                if ((Sche22Hr.Content.ToString() == "-") || (Sche22Hr.Content.ToString() == "")) {
                    Sche22Hr.Content = "C";
                    // Offset 42 = (22 - 1) * 2.
                    StrScheAll_Update(42, "01");
                    ScheHrAllUI(22, "01");
                }
                else if (Sche22Hr.Content.ToString() == "C") {
                    Sche22Hr.Content = "M";
                    StrScheAll_Update(42, "10");
                    ScheHrAllUI(22, "10");
                }
                else if (Sche22Hr.Content.ToString() == "M") {
                    Sche22Hr.Content = "-";
                    StrScheAll_Update(42, "00");
                    ScheHrAllUI(22, "00");
                }
            }
            else {  // WDR Normal, WDR Action
                if ((Sche22Hr.Content.ToString() == "-") || (Sche22Hr.Content.ToString() == "")) {
                    Sche22Hr.Content = "P";
                    StrScheAll_Update(42, "01");
                    ScheHrAllUI(22, "01");
                }
                else if (Sche22Hr.Content.ToString() == "P") {
                    Sche22Hr.Content = "C";
                    StrScheAll_Update(42, "10");
                    ScheHrAllUI(22, "10");
                }
                else if (Sche22Hr.Content.ToString() == "C") {
                    Sche22Hr.Content = "-";
                    StrScheAll_Update(42, "00");
                    ScheHrAllUI(22, "00");
                }
            }
        }

        /// <summary>
        /// Hour 23 version of the click cycle.
        /// </summary>
        private void Sche23Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            if (jScheVariable.sche.strAll == null) return;

            // Event 동작 상황
            if (jGlobalVariable.gv.nCameraMode == 0) {  // Normal
                if ((Sche23Hr.Content.ToString() == "-") || (Sche23Hr.Content.ToString() == "")) {
                    Sche23Hr.Content = "C";
                    // Offset 44 = (23 - 1) * 2, covering indices 44–45.
                    StrScheAll_Update(44, "01");
                    ScheHrAllUI(23, "01");
                }
                else if (Sche23Hr.Content.ToString() == "C") {
                    Sche23Hr.Content = "M";
                    StrScheAll_Update(44, "10");
                    ScheHrAllUI(23, "10");
                }
                else if (Sche23Hr.Content.ToString() == "M") {
                    Sche23Hr.Content = "-";
                    StrScheAll_Update(44, "00");
                    ScheHrAllUI(23, "00");
                }
            }
            else {  // WDR Normal, WDR Action
                if ((Sche23Hr.Content.ToString() == "-") || (Sche23Hr.Content.ToString() == "")) {
                    Sche23Hr.Content = "P";
                    StrScheAll_Update(44, "01");
                    ScheHrAllUI(23, "01");
                }
                else if (Sche23Hr.Content.ToString() == "P") {
                    Sche23Hr.Content = "C";
                    StrScheAll_Update(44, "10");
                    ScheHrAllUI(23, "10");
                }
                else if (Sche23Hr.Content.ToString() == "C") {
                    Sche23Hr.Content = "-";
                    StrScheAll_Update(44, "00");
                    ScheHrAllUI(23, "00");
                }
            }
        }

        /// <summary>
        /// Hour 24 version of the click cycle, the last hour handled here.
        /// </summary>
        private void Sche24Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            if (jScheVariable.sche.strAll == null) return;

            // Event 동작 상황
            if (jGlobalVariable.gv.nCameraMode == 0) {  // Normal
                if ((Sche24Hr.Content.ToString() == "-") || (Sche24Hr.Content.ToString() == "")) {
                    Sche24Hr.Content = "C";
                    // Offset 46 = (24 - 1) * 2. This slot covers indices 46–47, the last pair
                    // inside the first 48 characters that ScheSuAll_MouseLeftButtonUp overwrites
                    // in one step.
                    StrScheAll_Update(46, "01");
                    ScheHrAllUI(24, "01");
                }
                else if (Sche24Hr.Content.ToString() == "C") {
                    Sche24Hr.Content = "M";
                    StrScheAll_Update(46, "10");
                    ScheHrAllUI(24, "10");
                }
                else if (Sche24Hr.Content.ToString() == "M") {
                    Sche24Hr.Content = "-";
                    StrScheAll_Update(46, "00");
                    ScheHrAllUI(24, "00");
                }
            }
            else {  // WDR Normal, WDR Action
                if ((Sche24Hr.Content.ToString() == "-") || (Sche24Hr.Content.ToString() == "")) {
                    Sche24Hr.Content = "P";
                    StrScheAll_Update(46, "01");
                    ScheHrAllUI(24, "01");
                }
                else if (Sche24Hr.Content.ToString() == "P") {
                    Sche24Hr.Content = "C";
                    StrScheAll_Update(46, "10");
                    ScheHrAllUI(24, "10");
                }
                else if (Sche24Hr.Content.ToString() == "C") {
                    Sche24Hr.Content = "-";
                    StrScheAll_Update(46, "00");
                    ScheHrAllUI(24, "00");
                }
            }
        }

        /// <summary>
        /// Sets the label of Sunday slot i (1 to 24, mapped to ScheSu01 through ScheSu24) from a
        /// two-character code. "00" gives "-" in every mode. "01" and "10" read nCameraMode at call
        /// time, so the letters follow whatever mode is current when the redraw happens. A value of
        /// i outside 1–24, or a code other than these three, matches no case and changes no label.
        /// Only labels are touched; keeping strAll consistent is left to the caller.
        /// </summary>
        private void ScheSunUI(int i, String str) {
            // The code is switched on first and the slot second, so each code branch repeats the
            // full 24-case slot switch.
            switch (str) {
                case "00":
                    switch (i) {
                        // Clearing a slot needs no mode check because "-" means code "00" in both
                        // modes.
                        case 1: { ScheSu01.Content = "-"; } break;
                        case 2: { ScheSu02.Content = "-"; } break;
                        case 3: { ScheSu03.Content = "-"; } break;
                        case 4: { ScheSu04.Content = "-"; } break;
                        case 5: { ScheSu05.Content = "-"; } break;
                        case 6: { ScheSu06.Content = "-"; } break;
                        case 7: { ScheSu07.Content = "-"; } break;
                        case 8: { ScheSu08.Content = "-"; } break;
                        case 9: { ScheSu09.Content = "-"; } break;
                        case 10: { ScheSu10.Content = "-"; } break;
                        case 11: { ScheSu11.Content = "-"; } break;
                        case 12: { ScheSu12.Content = "-"; } break;
                        case 13: { ScheSu13.Content = "-"; } break;
                        case 14: { ScheSu14.Content = "-"; } break;
                        case 15: { ScheSu15.Content = "-"; } break;
                        case 16: { ScheSu16.Content = "-"; } break;
                        case 17: { ScheSu17.Content = "-"; } break;
                        case 18: { ScheSu18.Content = "-"; } break;
                        case 19: { ScheSu19.Content = "-"; } break;
                        case 20: { ScheSu20.Content = "-"; } break;
                        case 21: { ScheSu21.Content = "-"; } break;
                        case 22: { ScheSu22.Content = "-"; } break;
                        case 23: { ScheSu23.Content = "-"; } break;
                        case 24: { ScheSu24.Content = "-"; } break;
                    }
                    break;
                case "01":
                    switch (i) {
                        // Code "01" shows "C" in mode 0 and "P" otherwise, the same letters the
                        // click handlers set for the first state.
                        case 1: { ScheSu01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 2: { ScheSu02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 3: { ScheSu03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 4: { ScheSu04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 5: { ScheSu05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 6: { ScheSu06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 7: { ScheSu07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 8: { ScheSu08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 9: { ScheSu09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 10: { ScheSu10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 11: { ScheSu11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 12: { ScheSu12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 13: { ScheSu13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 14: { ScheSu14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 15: { ScheSu15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 16: { ScheSu16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 17: { ScheSu17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 18: { ScheSu18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 19: { ScheSu19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 20: { ScheSu20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 21: { ScheSu21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 22: { ScheSu22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 23: { ScheSu23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                        case 24: { ScheSu24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P"; } break;
                    }
                    break;
                case "10":
                    switch (i) {
                        // Code "10" shows "M" in mode 0 and "C" otherwise, matching the second
                        // state of the click cycle.
                        case 1: { ScheSu01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 2: { ScheSu02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 3: { ScheSu03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 4: { ScheSu04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 5: { ScheSu05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 6: { ScheSu06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 7: { ScheSu07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 8: { ScheSu08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 9: { ScheSu09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 10: { ScheSu10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 11: { ScheSu11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 12: { ScheSu12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 13: { ScheSu13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 14: { ScheSu14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 15: { ScheSu15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 16: { ScheSu16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 17: { ScheSu17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 18: { ScheSu18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 19: { ScheSu19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 20: { ScheSu20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 21: { ScheSu21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 22: { ScheSu22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 23: { ScheSu23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                        case 24: { ScheSu24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C"; } break;
                    }
                    break;
                // An unrecognised code falls through here and leaves every label as it was.
                default: break;
            }
        }

        /// <summary>
        /// Sets all 24 Sunday slots at once by cycling the ScheSuAll button through the same three
        /// states as the hour buttons. Rather than going through StrScheAll_Update one slot at a
        /// time, it replaces the first 48 characters of strAll with 24 copies of the chosen code.
        /// It then redraws each Sunday label through ScheSunUI. Only the ScheSuAll label decides
        /// the next state, so slots changed one at a time do not affect what this button writes
        /// next.
        /// </summary>
        private void ScheSuAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            // Same guard as the hour handlers. Without it, the Remove call below would run on a
            // null string.
            if (jScheVariable.sche.strAll == null) return;

            // One loop counter is shared by all six redraw loops across both mode branches.
            int i;
            // Event 동작 상황
            if (jGlobalVariable.gv.nCameraMode == 0) {  // Normal
                if ((ScheSuAll.Content.ToString() == "-") || (ScheSuAll.Content.ToString() == "")) {
                    ScheSuAll.Content = "C";
                    // Remove(0, 48) followed by Insert(0, ...) swaps characters 0–47 for 48 new
                    // ones. The length of strAll stays the same and everything after index 47 is
                    // kept. The replacement is "01" repeated 24 times, one pair per slot. Strings
                    // are immutable, so the result must be assigned back to strAll. Remove throws
                    // ArgumentOutOfRangeException if strAll holds fewer than 48 characters.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 48).Insert(0, "010101010101010101010101010101010101010101010101");
                    // The loop starts at 0, which matches no case in ScheSunUI and changes
                    // nothing. The labels actually redrawn are ScheSu01 through ScheSu24, the same
                    // 24 slots whose codes were just written.
                    for (i = 0; i <= 24; i++)
                        ScheSunUI(i, "01");
                }
                else if (ScheSuAll.Content.ToString() == "C") {
                    ScheSuAll.Content = "M";
                    // "10" repeated 24 times moves every slot to the second state, which is "M" in
                    // this mode.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 48).Insert(0, "101010101010101010101010101010101010101010101010");
                    for (i = 0; i <= 24; i++)
                        ScheSunUI(i, "10");
                }
                else if (ScheSuAll.Content.ToString() == "M") {
                    ScheSuAll.Content = "-";
                    // Forty-eight zeros return every slot to "00", shown as "-".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 48).Insert(0, "000000000000000000000000000000000000000000000000");
                    for (i = 0; i <= 24; i++)
                        ScheSunUI(i, "00");
                }
            }
            else {  // WDR Normal, WDR Action
                // Outside mode 0 the same three code strings are written; only the letters differ,
                // with "P" for "01" and "C" for "10".
                if ((ScheSuAll.Content.ToString() == "-") || (ScheSuAll.Content.ToString() == "")) {
                    ScheSuAll.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 48).Insert(0, "010101010101010101010101010101010101010101010101");
                    for (i = 0; i <= 24; i++)
                        ScheSunUI(i, "01");
                }
                else if (ScheSuAll.Content.ToString() == "P") {
                    // Here "C" marks the second state ("10"), not the first as it does in mode 0.
                    ScheSuAll.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 48).Insert(0, "101010101010101010101010101010101010101010101010");
                    for (i = 0; i <= 24; i++)
                        ScheSunUI(i, "10");
                }
                else if (ScheSuAll.Content.ToString() == "C") {
                    ScheSuAll.Content = "-";
                    // The third state clears all 24 Sunday slots to "00", so the next click starts
                    // the cycle again from "-".
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(0, 48).Insert(0, "000000000000000000000000000000000000000000000000");
                    for (i = 0; i <= 24; i++)
                        ScheSunUI(i, "00");
                }
            }
        }
        #endregion
    }
}
