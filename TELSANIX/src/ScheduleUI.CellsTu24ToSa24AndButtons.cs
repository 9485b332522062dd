/*
 * Five label click handlers step their label through a three-state cycle and write a matching
 * two-character code into the shared schedule string jScheVariable.sche.strAll at a fixed offset.
 * The letters in the cycle depend on jGlobalVariable.gv.nCameraMode. The offsets 142, 190, 238,
 * 286 and 334 are 48 apart, which fits 48-character day blocks of 24 two-character sections; each
 * handler edits the last section of its block. The OK and Cancel buttons set a flag on the same
 * shared schedule object and then close the window. The window overrides let a left press drag the
 * window and force closing to proceed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TELSANIX
{
    /// <summary>
    /// ScheduleUI.xaml 的互動邏輯
    /// </summary>
    public partial class ScheduleUI : Window
    {
        /// <summary>
        /// Offset 142 = 2 × 48 + 23 × 2, the 24th two-character slot of the third block. strAll
        /// must hold at least 144 characters or Remove throws ArgumentOutOfRangeException. If
        /// strAll is null, the handler returns without touching the label.
        /// </summary>
        private void ScheTu24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            //section 24
            if (jScheVariable.sche.strAll == null) return;
            // Mode 0 cycles -, C, M; any other mode value cycles -, P, C. In both, the first step
            // writes 01, the second 10 and the third 00. So the letter C stands for 01 in mode 0
            // but for 10 in other modes.
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                // An empty label counts as unset, so a cell never filled in starts the cycle like
                // "-". Content that is not a string makes the cast throw. A string outside the
                // current cycle, such as "P" in mode 0, matches no branch, and the click changes
                // nothing.
                if (((string)ScheTu24.Content == "-") || ((string)ScheTu24.Content == ""))
                {
                    ScheTu24.Content = "C";
                    // Strings are immutable, so Remove then Insert builds a new string that
                    // replaces exactly characters 142 and 143 and keeps the total length. The
                    // result has to be assigned back to strAll.
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(142, 2).Insert(142, "01");
                }
                else if ((string)ScheTu24.Content == "C")
                {
                    // Second click in mode 0: C becomes M and the slot holds 10.
                    ScheTu24.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(142, 2).Insert(142, "10");

                }
                else if ((string)ScheTu24.Content == "M")
                {
                    // The third click wraps back to "-" and clears the slot to 00, so three clicks
                    // return both label and string to where they started.
                    ScheTu24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(142, 2).Insert(142, "00");
                }
            }
            else
            {
                // Nonzero mode uses the same codes in the same order, but the first letter shown
                // is P instead of C.
                if (((string)ScheTu24.Content == "-") || ((string)ScheTu24.Content == ""))
                {
                    ScheTu24.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(142, 2).Insert(142, "01");
                }
                else if ((string)ScheTu24.Content == "P")
                {
                    ScheTu24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(142, 2).Insert(142, "10");
                }
                else if ((string)ScheTu24.Content == "C")
                {
                    ScheTu24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(142, 2).Insert(142, "00");
                }
            }
        }

        /// <summary>
        /// Same cycle as the handler above, at offset 190 = 3 × 48 + 46, the last slot of the
        /// fourth block; strAll needs at least 192 characters.
        /// </summary>
        private void ScheWe24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            //section 24
            if (jScheVariable.sche.strAll == null) return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (((string)ScheWe24.Content == "-") || ((string)ScheWe24.Content == ""))
                {
                    ScheWe24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(190, 2).Insert(190, "01");
                }
                else if ((string)ScheWe24.Content == "C")
                {
                    ScheWe24.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(190, 2).Insert(190, "10");

                }
                else if ((string)ScheWe24.Content == "M")
                {
                    ScheWe24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(190, 2).Insert(190, "00");
                }
            }
            else
            {
                if (((string)ScheWe24.Content == "-") || ((string)ScheWe24.Content == ""))
                {
                    ScheWe24.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(190, 2).Insert(190, "01");
                }
                else if ((string)ScheWe24.Content == "P")
                {
                    ScheWe24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(190, 2).Insert(190, "10");
                }
                else if ((string)ScheWe24.Content == "C")
                {
                    ScheWe24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(190, 2).Insert(190, "00");
                }
            }
        }

        /// <summary>
        /// Same cycle at offset 238 = 4 × 48 + 46, the last slot of the fifth block; strAll needs
        /// at least 240 characters.
        /// </summary>
        private void ScheTh24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            //section 24
            if (jScheVariable.sche.strAll == null) return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (((string)ScheTh24.Content == "-") || ((string)ScheTh24.Content == ""))
                {
                    ScheTh24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(238, 2).Insert(238, "01");
                }
                else if ((string)ScheTh24.Content == "C")
                {
                    ScheTh24.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(238, 2).Insert(238, "10");

                }
                else if ((string)ScheTh24.Content == "M")
                {
                    ScheTh24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(238, 2).Insert(238, "00");
                }
            }
            else
            {
                if (((string)ScheTh24.Content == "-") || ((string)ScheTh24.Content == ""))
                {
                    ScheTh24.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(238, 2).Insert(238, "01");
                }
                else if ((string)ScheTh24.Content == "P")
                {
                    ScheTh24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(238, 2).Insert(238, "10");
                }
                else if ((string)ScheTh24.Content == "C")
                {
                    ScheTh24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(238, 2).Insert(238, "00");
                }
            }
        }

        /// <summary>
        /// Same cycle at offset 286 = 5 × 48 + 46, the last slot of the sixth block; strAll needs
        /// at least 288 characters.
        /// </summary>
        private void ScheFr24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            //section 24
            if (jScheVariable.sche.strAll == null) return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (((string)ScheFr24.Content == "-") || ((string)ScheFr24.Content == ""))
                {
                    ScheFr24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(286, 2).Insert(286, "01");
                }
                else if ((string)ScheFr24.Content == "C")
                {
                    ScheFr24.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(286, 2).Insert(286, "10");

                }
                else if ((string)ScheFr24.Content == "M")
                {
                    ScheFr24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(286, 2).Insert(286, "00");
                }
            }
            else
            {
                if (((string)ScheFr24.Content == "-") || ((string)ScheFr24.Content == ""))
                {
                    ScheFr24.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(286, 2).Insert(286, "01");
                }
                else if ((string)ScheFr24.Content == "P")
                {
                    ScheFr24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(286, 2).Insert(286, "10");
                }
                else if ((string)ScheFr24.Content == "C")
                {
                    ScheFr24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(286, 2).Insert(286, "00");
                }
            }
        }

        /// <summary>
        /// Same cycle at offset 334 = 6 × 48 + 46. This slot ends at 336 = 7 × 48, so it is the
        /// last two characters of a seven-block string of exactly that length.
        /// </summary>
        private void ScheSa24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            //section 24
            if (jScheVariable.sche.strAll == null) return;
            if (jGlobalVariable.gv.nCameraMode == 0)
            {
                if (((string)ScheSa24.Content == "-") || ((string)ScheSa24.Content == ""))
                {
                    ScheSa24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(334, 2).Insert(334, "01");
                }
                else if ((string)ScheSa24.Content == "C")
                {
                    ScheSa24.Content = "M";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(334, 2).Insert(334, "10");

                }
                else if ((string)ScheSa24.Content == "M")
                {
                    ScheSa24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(334, 2).Insert(334, "00");
                }
            }
            else
            {
                if (((string)ScheSa24.Content == "-") || ((string)ScheSa24.Content == ""))
                {
                    ScheSa24.Content = "P";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(334, 2).Insert(334, "01");
                }
                else if ((string)ScheSa24.Content == "P")
                {
                    ScheSa24.Content = "C";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(334, 2).Insert(334, "10");
                }
                else if ((string)ScheSa24.Content == "C")
                {
                    ScheSa24.Content = "-";
                    jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(334, 2).Insert(334, "00");
                }
            }
        }

        /// <summary>
        /// Sets bSetOk before Close, so the flag is already true by the time the window has closed.
        /// bSetCancel is left as it is.
        /// </summary>
        private void ScheOK_Click(object sender, RoutedEventArgs e)
        {
            jScheVariable.sche.bSetOk = true;
            // SuppressFinalize stops the runtime from calling a finalizer for this object. Collect
            // followed by WaitForPendingFinalizers forces a full collection and blocks until
            // queued finalizers have run. OnClosing runs the same three calls again once Close
            // starts.
            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            this.Close();
        }

        /// <summary>
        /// Mirrors OK but sets bSetCancel. Codes already written into strAll by the cell handlers
        /// stay in the shared string.
        /// </summary>
        private void ScheCancel_Click(object sender, RoutedEventArgs e)
        {
            jScheVariable.sche.bSetCancel = true;
            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            this.Close();
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // A left press that reaches the window starts a drag, except on a schedule label, whose
            // MouseLeftButtonUp handler DragMove would swallow. DragMove needs the left button held
            // down, which is true inside this handler.
            if (!(e.Source is Label))
                this.DragMove();
        }
        /// <summary>
        /// Runs on every close path, whether OK, Cancel or the window's own close, and repeats the
        /// collection sequence from the button handlers.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            GC.SuppressFinalize(this);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Cancel is cleared before base.OnClosing raises the Closing event. Subscribers to
            // that event therefore see false, and they can still set it to true to keep the window
            // open.
            e.Cancel = false;

            base.OnClosing(e);
        }
    }
}
