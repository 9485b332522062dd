/*
 * Fills one row of a seven-column grid of named content controls with a one-letter marker. The
 * marker is chosen from a two-character code and the shared camera-mode value in
 * jGlobalVariable.gv.nCameraMode. ScheHrAllUI takes a row number nHr from 1 to 24 and a code str,
 * picks the seven controls whose names end in that row's two-digit suffix, and sets each one's
 * Content to the same marker. Code "00" writes "-", "01" writes "C" or "P", and "10" writes "M" or
 * "C", using the second letter of each pair whenever the mode is not zero. Only the named row is
 * touched, so redrawing the whole grid takes one call per row, and because the targets are WPF
 * controls every call must run on the window's dispatcher thread.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using jRalbeVio;
using jGlobalVariable;
using jXMLFunc;
using jScheVariable;

namespace TELSANIX
{
    /// <summary>
    /// ScheduleUI.xaml 的交互逻辑
    /// </summary>
    public partial class ScheduleUI : Window
    {
        #region 班次时间表显示的UI

        //班次时间表UI显示
        private void ScheHrAllUI(int nHr, String str)
        {
            // The outer switch chooses which letters to write and the inner switch chooses which
            // row receives them, so one call changes at most seven cells. Matching on str is an
            // exact, case-sensitive comparison: "1", " 01" or "01 " match no case. A null str also
            // matches no case and falls to the default branch, so the method returns without
            // touching the grid and without throwing. Any unknown code likewise leaves every cell
            // as it was, and the caller gets no signal that nothing happened.
            switch (str)
            {
                //所有数据显示
                case ("00"):
                    // The "00" code writes "-" and, unlike the other two codes, never reads
                    // nCameraMode, so the same call gives the same row whatever mode is set.
                    // Calling ScheHrAllUI(n, "00") on a row that earlier showed "C", "P" or "M"
                    // overwrites all seven of its cells, which resets a single row before
                    // something else is written.
                    switch (nHr)
                    {
                        // Row numbers are 1-based and map to a two-digit, zero-padded name suffix.
                        // For example, nHr = 1 selects the controls ending in 01, so
                        // ScheHrAllUI(1, "00") sets ScheSu01, ScheMo01, ScheTu01, ScheWe01,
                        // ScheTh01, ScheFr01 and ScheSa01 to "-". There is no row 0, so a caller
                        // that counts from zero must add one first, or its first row is never
                        // written.
                        case 1:
                            // The first assignment of a row is where WPF checks thread access. A
                            // call from a thread other than the window's dispatcher thread throws
                            // InvalidOperationException here, before any cell of the row has
                            // changed, so such callers have to go through Dispatcher.Invoke or
                            // BeginInvoke.
                            ScheSu01.Content = "-"; ScheMo01.Content = "-";
                            ScheTu01.Content = "-"; ScheWe01.Content = "-";
                            ScheTh01.Content = "-"; ScheFr01.Content = "-";
                            ScheSa01.Content = "-";
                            break;
                        // Each case writes exactly the seven controls whose suffix equals its own
                        // label, Su through Sa in that order. When editing a case, the suffix in
                        // every assignment has to match the label. A mistyped suffix still
                        // compiles as long as that control exists, and would then silently draw
                        // into another row while leaving part of this one stale.
                        case 2:
                            ScheSu02.Content = "-"; ScheMo02.Content = "-";
                            ScheTu02.Content = "-"; ScheWe02.Content = "-";
                            ScheTh02.Content = "-"; ScheFr02.Content = "-";
                            ScheSa02.Content = "-";
                            break;
                        case 3:
                            ScheSu03.Content = "-"; ScheMo03.Content = "-";
                            ScheTu03.Content = "-"; ScheWe03.Content = "-";
                            ScheTh03.Content = "-"; ScheFr03.Content = "-";
                            ScheSa03.Content = "-";
                            break;
                        case 4:
                            ScheSu04.Content = "-"; ScheMo04.Content = "-";
                            ScheTu04.Content = "-"; ScheWe04.Content = "-";
                            ScheTh04.Content = "-"; ScheFr04.Content = "-";
                            ScheSa04.Content = "-";
                            break;
                        // Trace for nHr = 5, str = "00": the outer switch takes this branch, the
                        // inner switch lands here, and the seven cells ScheSu05 through ScheSa05
                        // become "-". Rows 1 to 4 and 6 to 24 keep whatever they showed before the
                        // call.
                        case 5:
                            ScheSu05.Content = "-"; ScheMo05.Content = "-";
                            ScheTu05.Content = "-"; ScheWe05.Content = "-";
                            ScheTh05.Content = "-"; ScheFr05.Content = "-";
                            ScheSa05.Content = "-";
                            break;
                        case 6:
                            ScheSu06.Content = "-"; ScheMo06.Content = "-";
                            ScheTu06.Content = "-"; ScheWe06.Content = "-";
                            ScheTh06.Content = "-"; ScheFr06.Content = "-";
                            ScheSa06.Content = "-";
                            break;
                        case 7:
                            ScheSu07.Content = "-"; ScheMo07.Content = "-";
                            ScheTu07.Content = "-"; ScheWe07.Content = "-";
                            ScheTh07.Content = "-"; ScheFr07.Content = "-";
                            ScheSa07.Content = "-";
                            break;
                        case 8:
                            ScheSu08.Content = "-"; ScheMo08.Content = "-";
                            ScheTu08.Content = "-"; ScheWe08.Content = "-";
                            ScheTh08.Content = "-"; ScheFr08.Content = "-";
                            ScheSa08.Content = "-";
                            break;
                        case 9:
                            ScheSu09.Content = "-"; ScheMo09.Content = "-";
                            ScheTu09.Content = "-"; ScheWe09.Content = "-";
                            ScheTh09.Content = "-"; ScheFr09.Content = "-";
                            ScheSa09.Content = "-";
                            break;
                        // From row 10 on the suffix already has two digits, so nHr = 10 maps to
                        // names ending in 10 with no padding. Rows are matched by integer case
                        // labels, not by building a control name from nHr. Adding a row 25
                        // therefore needs a new control in the window and a new case in each of
                        // the three code blocks.
                        case 10:
                            ScheSu10.Content = "-"; ScheMo10.Content = "-";
                            ScheTu10.Content = "-"; ScheWe10.Content = "-";
                            ScheTh10.Content = "-"; ScheFr10.Content = "-";
                            ScheSa10.Content = "-";
                            break;
                        case 11:
                            ScheSu11.Content = "-"; ScheMo11.Content = "-";
                            ScheTu11.Content = "-"; ScheWe11.Content = "-";
                            ScheTh11.Content = "-"; ScheFr11.Content = "-";
                            ScheSa11.Content = "-";
                            break;
                        case 12:
                            ScheSu12.Content = "-"; ScheMo12.Content = "-";
                            ScheTu12.Content = "-"; ScheWe12.Content = "-";
                            ScheTh12.Content = "-"; ScheFr12.Content = "-";
                            ScheSa12.Content = "-";
                            break;
                        case 13:
                            ScheSu13.Content = "-"; ScheMo13.Content = "-";
                            ScheTu13.Content = "-"; ScheWe13.Content = "-";
                            ScheTh13.Content = "-"; ScheFr13.Content = "-";
                            ScheSa13.Content = "-";
                            break;
                        case 14:
                            ScheSu14.Content = "-"; ScheMo14.Content = "-";
                            ScheTu14.Content = "-"; ScheWe14.Content = "-";
                            ScheTh14.Content = "-"; ScheFr14.Content = "-";
                            ScheSa14.Content = "-";
                            break;
                        case 15:
                            ScheSu15.Content = "-"; ScheMo15.Content = "-";
                            ScheTu15.Content = "-"; ScheWe15.Content = "-";
                            ScheTh15.Content = "-"; ScheFr15.Content = "-";
                            ScheSa15.Content = "-";
                            break;
                        // Every assignment here stores the same literal "-", so the seven cells of
                        // a row never differ after a "00" call. For nHr = 16 the cells ScheSu16
                        // through ScheSa16 are set, and nothing else in the grid changes.
                        case 16:
                            ScheSu16.Content = "-"; ScheMo16.Content = "-";
                            ScheTu16.Content = "-"; ScheWe16.Content = "-";
                            ScheTh16.Content = "-"; ScheFr16.Content = "-";
                            ScheSa16.Content = "-";
                            break;
                        case 17:
                            ScheSu17.Content = "-"; ScheMo17.Content = "-";
                            ScheTu17.Content = "-"; ScheWe17.Content = "-";
                            ScheTh17.Content = "-"; ScheFr17.Content = "-";
                            ScheSa17.Content = "-";
                            break;
                        case 18:
                            ScheSu18.Content = "-"; ScheMo18.Content = "-";
                            ScheTu18.Content = "-"; ScheWe18.Content = "-";
                            ScheTh18.Content = "-"; ScheFr18.Content = "-";
                            ScheSa18.Content = "-";
                            break;
                        case 19:
                            ScheSu19.Content = "-"; ScheMo19.Content = "-";
                            ScheTu19.Content = "-"; ScheWe19.Content = "-";
                            ScheTh19.Content = "-"; ScheFr19.Content = "-";
                            ScheSa19.Content = "-";
                            break;
                        case 20:
                            ScheSu20.Content = "-"; ScheMo20.Content = "-";
                            ScheTu20.Content = "-"; ScheWe20.Content = "-";
                            ScheTh20.Content = "-"; ScheFr20.Content = "-";
                            ScheSa20.Content = "-";
                            break;
                        case 21:
                            ScheSu21.Content = "-"; ScheMo21.Content = "-";
                            ScheTu21.Content = "-"; ScheWe21.Content = "-";
                            ScheTh21.Content = "-"; ScheFr21.Content = "-";
                            ScheSa21.Content = "-";
                            break;
                        case 22:
                            ScheSu22.Content = "-"; ScheMo22.Content = "-";
                            ScheTu22.Content = "-"; ScheWe22.Content = "-";
                            ScheTh22.Content = "-"; ScheFr22.Content = "-";
                            ScheSa22.Content = "-";
                            break;
                        case 23:
                            ScheSu23.Content = "-"; ScheMo23.Content = "-";
                            ScheTu23.Content = "-"; ScheWe23.Content = "-";
                            ScheTh23.Content = "-"; ScheFr23.Content = "-";
                            ScheSa23.Content = "-";
                            break;
                        // Row 24 is the last row any code accepts. nHr = 24 with "00" clears
                        // ScheSu24 through ScheSa24, while nHr = 25 skips every case and falls to
                        // the default below.
                        case 24:
                            ScheSu24.Content = "-"; ScheMo24.Content = "-";
                            ScheTu24.Content = "-"; ScheWe24.Content = "-";
                            ScheTh24.Content = "-"; ScheFr24.Content = "-";
                            ScheSa24.Content = "-";
                            break;
                        // Row numbers outside 1 to 24, such as 0, -1 or 25, land here and change
                        // nothing. No exception is raised, so an out-of-range row from a caller
                        // shows up only as a row that keeps its old markers.
                        default: break;
                    }
                    // C# does not let control fall from one switch section into the next, so this
                    // break is needed to end the "00" section after its inner switch. Without it
                    // the code would not compile, rather than running on into the "01" section.
                    break;
                //预置位显示
                case ("01"):
                    // The "01" code picks its letter from the shared
                    // jGlobalVariable.gv.nCameraMode: exactly 0 gives "C", and any other value
                    // gives "P". The mode is read at the moment of the call, so the caller has to
                    // set the mode before redrawing. A later change of mode does not alter cells
                    // already drawn until the row is written again.
                    switch (nHr)
                    {
                        case 1:
                            // Trace for nHr = 1, str = "01": with nCameraMode = 0 the condition is
                            // true and ScheSu01 shows "C", and with nCameraMode = 1 it is false
                            // and the cell shows "P". The same comparison is repeated in each of
                            // the seven assignments of the row.
                            ScheSu01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        // The mode test is evaluated separately for each cell rather than once per
                        // row, so writing a row takes seven reads of nCameraMode. As long as the
                        // mode is only changed on this same UI thread, nothing can change it
                        // between those reads, and all cells of the row carry the same letter.
                        case 2:
                            ScheSu02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 3:
                            ScheSu03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 4:
                            ScheSu04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 5:
                            ScheSu05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        // Trace for nHr = 6, str = "01", nCameraMode = 3: since 3 is not 0, each
                        // of ScheSu06 through ScheSa06 becomes "P", and rows other than 6 are
                        // unchanged.
                        case 6:
                            ScheSu06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 7:
                            ScheSu07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 8:
                            ScheSu08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        // Trace for nHr = 9, str = "01", nCameraMode = -1: a negative mode is
                        // still not 0, so ScheSu09 through ScheSa09 show "P". Only an exact 0
                        // produces "C".
                        case 9:
                            ScheSu09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        // For nHr = 10 this case targets the controls ending in 10, and with mode
                        // 0 they read "C". That same "C" is what code "10" writes when the mode is
                        // not 0, so a cell showing "C" cannot by itself tell which of the two
                        // codes produced it.
                        case 10:
                            ScheSu10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 11:
                            ScheSu11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 12:
                            ScheSu12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 13:
                            ScheSu13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        // Every row in this block receives one letter for all seven cells, with no
                        // variation between columns, so this method cannot give different markers
                        // to different cells of one row. For example, nHr = 14 with mode 0 fills
                        // ScheSu14 through ScheSa14 with "C".
                        case 14:
                            ScheSu14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 15:
                            ScheSu15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 16:
                            ScheSu16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 17:
                            ScheSu17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 18:
                            ScheSu18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        // Trace for nHr = 19 called first with mode 0 and then again with mode 2:
                        // the first call writes "C" into ScheSu19 through ScheSa19, and the second
                        // overwrites them with "P". The last call for a row decides what it shows.
                        case 19:
                            ScheSu19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 20:
                            ScheSu20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 21:
                            ScheSu21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 22:
                            ScheSu22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        case 23:
                            ScheSu23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        // As in the "00" block, row 24 is the highest number this code accepts.
                        // The row number and the code are checked independently, so a valid code
                        // with an invalid row and an invalid code with a valid row both do
                        // nothing.
                        case 24:
                            ScheSu24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheMo24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTu24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheWe24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheTh24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheFr24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            ScheSa24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "C" : "P";
                            break;
                        // Out-of-range rows are ignored in the "01" branch in the same way, and
                        // nCameraMode is never read on this path.
                        default: break;
                    }
                    // Ends the "01" section once its row, if any, has been written. The method
                    // then returns with no value, so a caller can learn the result only by looking
                    // at the grid.
                    break;
                //状态显示
                case ("10"):
                    // The "10" code uses its own letter pair: mode 0 gives "M" and any other mode
                    // gives "C". Its row handling is identical to the two blocks above, rows 1 to
                    // 24 with the same control suffixes, so any change to the set of rows has to
                    // be made in all three nested switches together.
                    switch (nHr)
                    {
                        case 1:
                            // Trace for nHr = 1, str = "10": with nCameraMode = 0 ScheSu01 shows
                            // "M", and with nCameraMode = 5 it shows "C". Code "01" on the same
                            // row would show "C" and "P" for those two modes.
                            ScheSu01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa01.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 2:
                            ScheSu02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa02.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 3:
                            ScheSu03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa03.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 4:
                            ScheSu04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa04.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        // Trace for nHr = 5, str = "10", nCameraMode = 0: the seven cells ScheSu05
                        // through ScheSa05 become "M". Calling ScheHrAllUI(5, "00") afterwards
                        // returns them to "-".
                        case 5:
                            ScheSu05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa05.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 6:
                            ScheSu06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa06.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 7:
                            ScheSu07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa07.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 8:
                            ScheSu08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa08.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 9:
                            ScheSu09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa09.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        // nHr = 10 and str = "10" are unrelated values even though both read as
                        // ten: the string selects the letter pair and the integer selects the row.
                        // With mode 1 this call writes "C" into ScheSu10 through ScheSa10.
                        case 10:
                            ScheSu10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa10.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 11:
                            ScheSu11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa11.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 12:
                            ScheSu12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa12.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 13:
                            ScheSu13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa13.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 14:
                            ScheSu14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa14.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        // Trace for nHr = 15 with mode 0: ScheSu15 through ScheSa15 become "M". If
                        // an earlier "01" call with mode 0 left "C" in this row, the "M" replaces
                        // it, because each call overwrites the whole row.
                        case 15:
                            ScheSu15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa15.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 16:
                            ScheSu16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa16.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 17:
                            ScheSu17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa17.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        // Trace for a full redraw in which a caller loops nHr from 1 to 24 with
                        // "10" and mode 0: when the loop reaches 18, this case fills ScheSu18
                        // through ScheSa18 with "M", and after the 24th call every row shows "M".
                        case 18:
                            ScheSu18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa18.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 19:
                            ScheSu19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa19.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        // Assigning a string to Content replaces the control's previous content
                        // object entirely, so whatever a cell held before is gone after this
                        // assignment. For example, nHr = 20 with mode 4 gives "C" in all seven
                        // cells.
                        case 20:
                            ScheSu20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa20.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 21:
                            ScheSu21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa21.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 22:
                            ScheSu22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa22.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        case 23:
                            ScheSu23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa23.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        // Row 24 closes this block as it closes the other two. For example, nHr =
                        // 24, str = "10", mode 0 puts "M" in ScheSu24 through ScheSa24.
                        case 24:
                            ScheSu24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheMo24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTu24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheWe24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheTh24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheFr24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            ScheSa24.Content = (jGlobalVariable.gv.nCameraMode == 0) ? "M" : "C";
                            break;
                        // Rows outside 1 to 24 end up here for code "10" too, leaving the grid
                        // unchanged.
                        default: break;
                    }
                    // Ends the "10" section. After it, only the default for unrecognised codes
                    // remains.
                    break;
                // Codes other than "00", "01" and "10", including an empty string and null, reach
                // this default, and the method returns without changing any cell. Adding a new
                // code means adding a new section above this one, with its own nested switch over
                // rows 1 to 24.
                default: break;
            }

        }

        #endregion
    }
}
