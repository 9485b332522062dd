/*
 * Handles left-button releases on a grid of schedule label cells. Each click moves one cell
 * through a three-state cycle and writes a matching two-character code into the shared string
 * jScheVariable.sche.strAll. Each handler reads the cell's current Content to pick the next state,
 * so the label text, not the string, drives the cycle. The letters shown depend on
 * jGlobalVariable.gv.nCameraMode, but both modes write the same codes in the same order: '01',
 * then '10', then '00'. Each cell owns a fixed offset: the Su, Mo, Tu, We, Th, Fr and Sa prefixes
 * start at 0, 48, 96, 144, 192, 240 and 288, and the suffix NN adds (NN-1)*2, so Fr03 lands at
 * 240+4=244.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Input;
using System.Windows.Threading;

namespace TELSANIX
{	
	public partial class ScheduleUI
	{
		
		// 스케줄 화면 /////////////////////////////////////////////////
		private void ScheFr03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			// With no schedule string the click is ignored and the label keeps its text. The null
			// test does not check length, so strAll must already reach at least index 245 here, or
			// Remove throws ArgumentOutOfRangeException after the label has already been changed.
			if (jScheVariable.sche.strAll == null) return;
			// Mode 0 cycles the label '-' to 'C' to 'M' and back, and any other mode value cycles
			// '-' to 'P' to 'C' and back. The two branches share codes, so '01' stands for C in
			// mode 0 but P otherwise, and '10' stands for M or C.
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				// An empty label is treated like '-', so a cell that starts blank enters the cycle
				// on the first click. A label holding a letter that only the other mode's cycle
				// uses, such as 'P' while the mode is 0, matches no branch, and the click changes
				// neither the label nor the string.
				if (ScheFr03.Content.ToString() == "-" || ScheFr03.Content.ToString() == "")
				{
					ScheFr03.Content = "C";
					// Remove followed by Insert at the same offset swaps exactly two characters.
					// The string length therefore stays fixed and every other cell's offset stays
					// valid. Strings are immutable, so the result has to be assigned back to
					// strAll.
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(244, 2).Insert(244, "01");
				}
				else if (ScheFr03.Content.ToString() == "C")
				{
					ScheFr03.Content = "M";
					// Second click writes '10'. For example, a string holding '01' at positions
					// 244-245 gets '10' there, and no other character moves.
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(244, 2).Insert(244, "10");
				}
				else if (ScheFr03.Content.ToString() == "M")
				{
					ScheFr03.Content = "-";
					// Third click resets the pair to '00', which closes the cycle, so a fourth
					// click starts again at 'C' with '01'.
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(244, 2).Insert(244, "00");
				}
			}
			else
			{
				// In this mode the first state is 'P', yet it writes the same '01' that 'C' writes
				// in mode 0, so any reader of strAll needs the mode to tell the two apart.
				if (ScheFr03.Content.ToString() == "-" || ScheFr03.Content.ToString() == "")
				{
					ScheFr03.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(244, 2).Insert(244, "01");
				}
				else if (ScheFr03.Content.ToString() == "P")
				{
					ScheFr03.Content = "C";
					// Here 'C' is the second state and writes '10', whereas in mode 0 'C' writes
					// '01'. The code stored for a cell showing 'C' therefore depends on the mode
					// at the time of the click.
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(244, 2).Insert(244, "10");
				}
				else if (ScheFr03.Content.ToString() == "C")
				{
					ScheFr03.Content = "-";
					// Reset to '00' in this mode as well, so an empty cell is stored the same way
					// whichever mode set it.
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(244, 2).Insert(244, "00");
				}
			}
		}
		/// <summary>
		/// Same three-state cycle as the Fr03 handler, applied to cell Sa03 at offset 292, which is
		/// the Sa block start 288 plus (3-1)*2 = 4.
		/// </summary>
		private void ScheSa03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			// The mode is read on every click rather than cached. If it changes between clicks, a
			// label left with 'M' or 'P' from the other cycle stops responding until it is set
			// back to '-' or empty elsewhere.
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheSa03.Content.ToString() == "-" || ScheSa03.Content.ToString() == "")
				{
					ScheSa03.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(292, 2).Insert(292, "01");
				}
				else if (ScheSa03.Content.ToString() == "C")
				{
					ScheSa03.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(292, 2).Insert(292, "10");
				}
				else if (ScheSa03.Content.ToString() == "M")
				{
					ScheSa03.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(292, 2).Insert(292, "00");
				}
			}
			else
			{
				if (ScheSa03.Content.ToString() == "-" || ScheSa03.Content.ToString() == "")
				{
					ScheSa03.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(292, 2).Insert(292, "01");
				}
				else if (ScheSa03.Content.ToString() == "P")
				{
					ScheSa03.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(292, 2).Insert(292, "10");
				}
				else if (ScheSa03.Content.ToString() == "C")
				{
					ScheSa03.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(292, 2).Insert(292, "00");
				}
			}
		}
		/// <summary>
		/// Su04 writes at offset 6: the Su block starts at 0 and (4-1)*2 = 6. This is the lowest
		/// offset in this file, and Su05 and Su06 follow at 8 and 10.
		/// </summary>
		private void ScheSu04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			// Both branches edit the same two characters; only the letter shown on the label
			// differs between modes.
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheSu04.Content.ToString() == "-" || ScheSu04.Content.ToString() == "")
				{
					ScheSu04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(6, 2).Insert(6, "01");
				}
				else if (ScheSu04.Content.ToString() == "C")
				{
					ScheSu04.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(6, 2).Insert(6, "10");
				}
				else if (ScheSu04.Content.ToString() == "M")
				{
					ScheSu04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(6, 2).Insert(6, "00");
				}
			}
			else
			{
				// A blank or '-' cell becomes 'P' with code '01', the same pair a mode-0 click
				// would store as 'C'.
				if (ScheSu04.Content.ToString() == "-" || ScheSu04.Content.ToString() == "")
				{
					ScheSu04.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(6, 2).Insert(6, "01");
				}
				else if (ScheSu04.Content.ToString() == "P")
				{
					ScheSu04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(6, 2).Insert(6, "10");
				}
				else if (ScheSu04.Content.ToString() == "C")
				{
					ScheSu04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(6, 2).Insert(6, "00");
				}
			}
		}
		/// <summary>
		/// Cell Mo04 uses offset 54, which is the Mo block start 48 plus (4-1)*2 = 6, matching
		/// Su04's position within its own block.
		/// </summary>
		private void ScheMo04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			// 녹화
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheMo04.Content.ToString() == "-" || ScheMo04.Content.ToString() == "")
				{
					ScheMo04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(54, 2).Insert(54, "01");
				}
				else if (ScheMo04.Content.ToString() == "C")
				{
					ScheMo04.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(54, 2).Insert(54, "10");
				}
				else if (ScheMo04.Content.ToString() == "M")
				{
					ScheMo04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(54, 2).Insert(54, "00");
				}
			}
			// 플레이백
			else
			{
				if (ScheMo04.Content.ToString() == "-" || ScheMo04.Content.ToString() == "")
				{
					ScheMo04.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(54, 2).Insert(54, "01");
				}
				else if (ScheMo04.Content.ToString() == "P")
				{
					ScheMo04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(54, 2).Insert(54, "10");
				}
				else if (ScheMo04.Content.ToString() == "C")
				{
					ScheMo04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(54, 2).Insert(54, "00");
				}
			}
		}
		/// <summary>
		/// Cell Tu04 uses offset 102, the Tu block start 96 plus 6. The cycle and the codes match
		/// every other handler here.
		/// </summary>
		private void ScheTu04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			// As in the other handlers, the label is updated before the string. If the Remove call
			// throws for a short string, the label will already show the new state.
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheTu04.Content.ToString() == "-" || ScheTu04.Content.ToString() == "")
				{
					ScheTu04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(102, 2).Insert(102, "01");
				}
				else if (ScheTu04.Content.ToString() == "C")
				{
					ScheTu04.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(102, 2).Insert(102, "10");
				}
				else if (ScheTu04.Content.ToString() == "M")
				{
					ScheTu04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(102, 2).Insert(102, "00");
				}
			}
			else
			{
				if (ScheTu04.Content.ToString() == "-" || ScheTu04.Content.ToString() == "")
				{
					ScheTu04.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(102, 2).Insert(102, "01");
				}
				else if (ScheTu04.Content.ToString() == "P")
				{
					ScheTu04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(102, 2).Insert(102, "10");
				}
				else if (ScheTu04.Content.ToString() == "C")
				{
					ScheTu04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(102, 2).Insert(102, "00");
				}
			}
		}
		/// <summary>
		/// Cell We04 uses offset 150, the We block start 144 plus 6.
		/// </summary>
		private void ScheWe04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheWe04.Content.ToString() == "-" || ScheWe04.Content.ToString() == "")
				{
					ScheWe04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(150, 2).Insert(150, "01");
				}
				else if (ScheWe04.Content.ToString() == "C")
				{
					ScheWe04.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(150, 2).Insert(150, "10");
				}
				else if (ScheWe04.Content.ToString() == "M")
				{
					ScheWe04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(150, 2).Insert(150, "00");
				}
			}
			else
			{
				if (ScheWe04.Content.ToString() == "-" || ScheWe04.Content.ToString() == "")
				{
					ScheWe04.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(150, 2).Insert(150, "01");
				}
				else if (ScheWe04.Content.ToString() == "P")
				{
					ScheWe04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(150, 2).Insert(150, "10");
				}
				else if (ScheWe04.Content.ToString() == "C")
				{
					ScheWe04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(150, 2).Insert(150, "00");
				}
			}
		}
		/// <summary>
		/// Cell Th04 uses offset 198, the Th block start 192 plus 6.
		/// </summary>
		private void ScheTh04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheTh04.Content.ToString() == "-" || ScheTh04.Content.ToString() == "")
				{
					ScheTh04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(198, 2).Insert(198, "01");
				}
				else if (ScheTh04.Content.ToString() == "C")
				{
					ScheTh04.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(198, 2).Insert(198, "10");
				}
				else if (ScheTh04.Content.ToString() == "M")
				{
					ScheTh04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(198, 2).Insert(198, "00");
				}
			}
			else
			{
				if (ScheTh04.Content.ToString() == "-" || ScheTh04.Content.ToString() == "")
				{
					ScheTh04.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(198, 2).Insert(198, "01");
				}
				else if (ScheTh04.Content.ToString() == "P")
				{
					ScheTh04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(198, 2).Insert(198, "10");
				}
				else if (ScheTh04.Content.ToString() == "C")
				{
					ScheTh04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(198, 2).Insert(198, "00");
				}
			}
		}
		/// <summary>
		/// Cell Fr04 uses offset 246, the Fr block start 240 plus 6. It sits right after Fr03's
		/// pair at 244-245, so consecutive suffixes within one block take consecutive two-character
		/// pairs.
		/// </summary>
		private void ScheFr04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			// Only the offset separates this handler from Fr03's. Copying a handler for a new cell
			// means changing all six offset pairs in it, since each Remove and Insert repeats the
			// index.
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheFr04.Content.ToString() == "-" || ScheFr04.Content.ToString() == "")
				{
					ScheFr04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(246, 2).Insert(246, "01");
				}
				else if (ScheFr04.Content.ToString() == "C")
				{
					ScheFr04.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(246, 2).Insert(246, "10");
				}
				else if (ScheFr04.Content.ToString() == "M")
				{
					ScheFr04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(246, 2).Insert(246, "00");
				}
			}
			else
			{
				if (ScheFr04.Content.ToString() == "-" || ScheFr04.Content.ToString() == "")
				{
					ScheFr04.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(246, 2).Insert(246, "01");
				}
				else if (ScheFr04.Content.ToString() == "P")
				{
					ScheFr04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(246, 2).Insert(246, "10");
				}
				else if (ScheFr04.Content.ToString() == "C")
				{
					ScheFr04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(246, 2).Insert(246, "00");
				}
			}
		}
		/// <summary>
		/// Cell Sa04 uses offset 294, the Sa block start 288 plus 6.
		/// </summary>
		private void ScheSa04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheSa04.Content.ToString() == "-" || ScheSa04.Content.ToString() == "")
				{
					ScheSa04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(294, 2).Insert(294, "01");
				}
				else if (ScheSa04.Content.ToString() == "C")
				{
					ScheSa04.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(294, 2).Insert(294, "10");
				}
				else if (ScheSa04.Content.ToString() == "M")
				{
					ScheSa04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(294, 2).Insert(294, "00");
				}
			}
			else
			{
				if (ScheSa04.Content.ToString() == "-" || ScheSa04.Content.ToString() == "")
				{
					ScheSa04.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(294, 2).Insert(294, "01");
				}
				else if (ScheSa04.Content.ToString() == "P")
				{
					ScheSa04.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(294, 2).Insert(294, "10");
				}
				else if (ScheSa04.Content.ToString() == "C")
				{
					ScheSa04.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(294, 2).Insert(294, "00");
				}
			}
		}
		/// <summary>
		/// Cell Su05 uses offset 8, since (5-1)*2 = 8 in the Su block, which starts at 0.
		/// </summary>
		private void ScheSu05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheSu05.Content.ToString() == "-" || ScheSu05.Content.ToString() == "")
				{
					ScheSu05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(8, 2).Insert(8, "01");
				}
				else if (ScheSu05.Content.ToString() == "C")
				{
					ScheSu05.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(8, 2).Insert(8, "10");
				}
				else if (ScheSu05.Content.ToString() == "M")
				{
					ScheSu05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(8, 2).Insert(8, "00");
				}
			}
			else
			{
				if (ScheSu05.Content.ToString() == "-" || ScheSu05.Content.ToString() == "")
				{
					ScheSu05.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(8, 2).Insert(8, "01");
				}
				else if (ScheSu05.Content.ToString() == "P")
				{
					ScheSu05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(8, 2).Insert(8, "10");
				}
				else if (ScheSu05.Content.ToString() == "C")
				{
					ScheSu05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(8, 2).Insert(8, "00");
				}
			}
		}
		/// <summary>
		/// Cell Mo05 uses offset 56, the Mo block start 48 plus 8.
		/// </summary>
		private void ScheMo05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheMo05.Content.ToString() == "-" || ScheMo05.Content.ToString() == "")
				{
					ScheMo05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(56, 2).Insert(56, "01");
				}
				else if (ScheMo05.Content.ToString() == "C")
				{
					ScheMo05.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(56, 2).Insert(56, "10");
				}
				else if (ScheMo05.Content.ToString() == "M")
				{
					ScheMo05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(56, 2).Insert(56, "00");
				}
			}
			else
			{
				if (ScheMo05.Content.ToString() == "-" || ScheMo05.Content.ToString() == "")
				{
					ScheMo05.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(56, 2).Insert(56, "01");
				}
				else if (ScheMo05.Content.ToString() == "P")
				{
					ScheMo05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(56, 2).Insert(56, "10");
				}
				else if (ScheMo05.Content.ToString() == "C")
				{
					ScheMo05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(56, 2).Insert(56, "00");
				}
			}
		}
		/// <summary>
		/// Cell Tu05 uses offset 104, the Tu block start 96 plus 8.
		/// </summary>
		private void ScheTu05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheTu05.Content.ToString() == "-" || ScheTu05.Content.ToString() == "")
				{
					ScheTu05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(104, 2).Insert(104, "01");
				}
				else if (ScheTu05.Content.ToString() == "C")
				{
					ScheTu05.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(104, 2).Insert(104, "10");
				}
				else if (ScheTu05.Content.ToString() == "M")
				{
					ScheTu05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(104, 2).Insert(104, "00");
				}
			}
			else
			{
				if (ScheTu05.Content.ToString() == "-" || ScheTu05.Content.ToString() == "")
				{
					ScheTu05.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(104, 2).Insert(104, "01");
				}
				else if (ScheTu05.Content.ToString() == "P")
				{
					ScheTu05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(104, 2).Insert(104, "10");
				}
				else if (ScheTu05.Content.ToString() == "C")
				{
					ScheTu05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(104, 2).Insert(104, "00");
				}
			}
		}
		/// <summary>
		/// Cell We05 uses offset 152, the We block start 144 plus 8.
		/// </summary>
		private void ScheWe05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheWe05.Content.ToString() == "-" || ScheWe05.Content.ToString() == "")
				{
					ScheWe05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(152, 2).Insert(152, "01");
				}
				else if (ScheWe05.Content.ToString() == "C")
				{
					ScheWe05.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(152, 2).Insert(152, "10");
				}
				else if (ScheWe05.Content.ToString() == "M")
				{
					ScheWe05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(152, 2).Insert(152, "00");
				}
			}
			else
			{
				if (ScheWe05.Content.ToString() == "-" || ScheWe05.Content.ToString() == "")
				{
					ScheWe05.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(152, 2).Insert(152, "01");
				}
				else if (ScheWe05.Content.ToString() == "P")
				{
					ScheWe05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(152, 2).Insert(152, "10");
				}
				else if (ScheWe05.Content.ToString() == "C")
				{
					ScheWe05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(152, 2).Insert(152, "00");
				}
			}
		}
		/// <summary>
		/// Cell Th05 uses offset 200, the Th block start 192 plus 8.
		/// </summary>
		private void ScheTh05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheTh05.Content.ToString() == "-" || ScheTh05.Content.ToString() == "")
				{
					ScheTh05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(200, 2).Insert(200, "01");
				}
				else if (ScheTh05.Content.ToString() == "C")
				{
					ScheTh05.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(200, 2).Insert(200, "10");
				}
				else if (ScheTh05.Content.ToString() == "M")
				{
					ScheTh05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(200, 2).Insert(200, "00");
				}
			}
			else
			{
				if (ScheTh05.Content.ToString() == "-" || ScheTh05.Content.ToString() == "")
				{
					ScheTh05.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(200, 2).Insert(200, "01");
				}
				else if (ScheTh05.Content.ToString() == "P")
				{
					ScheTh05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(200, 2).Insert(200, "10");
				}
				else if (ScheTh05.Content.ToString() == "C")
				{
					ScheTh05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(200, 2).Insert(200, "00");
				}
			}
		}
		/// <summary>
		/// Cell Fr05 uses offset 248, the Fr block start 240 plus 8.
		/// </summary>
		private void ScheFr05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheFr05.Content.ToString() == "-" || ScheFr05.Content.ToString() == "")
				{
					ScheFr05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(248, 2).Insert(248, "01");
				}
				else if (ScheFr05.Content.ToString() == "C")
				{
					ScheFr05.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(248, 2).Insert(248, "10");
				}
				else if (ScheFr05.Content.ToString() == "M")
				{
					ScheFr05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(248, 2).Insert(248, "00");
				}
			}
			else
			{
				if (ScheFr05.Content.ToString() == "-" || ScheFr05.Content.ToString() == "")
				{
					ScheFr05.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(248, 2).Insert(248, "01");
				}
				else if (ScheFr05.Content.ToString() == "P")
				{
					ScheFr05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(248, 2).Insert(248, "10");
				}
				else if (ScheFr05.Content.ToString() == "C")
				{
					ScheFr05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(248, 2).Insert(248, "00");
				}
			}
		}
		/// <summary>
		/// Cell Sa05 uses offset 296, the Sa block start 288 plus 8. This is the highest offset
		/// edited in this file, so these handlers need strAll to be at least 298 characters long.
		/// </summary>
		private void ScheSa05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheSa05.Content.ToString() == "-" || ScheSa05.Content.ToString() == "")
				{
					ScheSa05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(296, 2).Insert(296, "01");
				}
				else if (ScheSa05.Content.ToString() == "C")
				{
					ScheSa05.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(296, 2).Insert(296, "10");
				}
				else if (ScheSa05.Content.ToString() == "M")
				{
					ScheSa05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(296, 2).Insert(296, "00");
				}
			}
			else
			{
				if (ScheSa05.Content.ToString() == "-" || ScheSa05.Content.ToString() == "")
				{
					ScheSa05.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(296, 2).Insert(296, "01");
				}
				else if (ScheSa05.Content.ToString() == "P")
				{
					ScheSa05.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(296, 2).Insert(296, "10");
				}
				else if (ScheSa05.Content.ToString() == "C")
				{
					ScheSa05.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(296, 2).Insert(296, "00");
				}
			}
		}
		/// <summary>
		/// Cell Su06 uses offset 10, since (6-1)*2 = 10 in the Su block.
		/// </summary>
		private void ScheSu06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			// Mode 0 shows C then M. Any other mode shows P then C. Both store '01', '10', then
			// '00'.
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheSu06.Content.ToString() == "-" || ScheSu06.Content.ToString() == "")
				{
					ScheSu06.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(10, 2).Insert(10, "01");
				}
				else if (ScheSu06.Content.ToString() == "C")
				{
					ScheSu06.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(10, 2).Insert(10, "10");
				}
				else if (ScheSu06.Content.ToString() == "M")
				{
					ScheSu06.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(10, 2).Insert(10, "00");
				}
			}
			else
			{
				if (ScheSu06.Content.ToString() == "-" || ScheSu06.Content.ToString() == "")
				{
					ScheSu06.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(10, 2).Insert(10, "01");
				}
				else if (ScheSu06.Content.ToString() == "P")
				{
					ScheSu06.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(10, 2).Insert(10, "10");
				}
				else if (ScheSu06.Content.ToString() == "C")
				{
					ScheSu06.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(10, 2).Insert(10, "00");
				}
			}
		}
		/// <summary>
		/// Cell Mo06 uses offset 58, the Mo block start 48 plus 10. It follows Mo05's pair at
		/// 56-57.
		/// </summary>
		private void ScheMo06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (jScheVariable.sche.strAll == null) return;
			if (jGlobalVariable.gv.nCameraMode == 0)
			{
				if (ScheMo06.Content.ToString() == "-" || ScheMo06.Content.ToString() == "")
				{
					ScheMo06.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(58, 2).Insert(58, "01");
				}
				else if (ScheMo06.Content.ToString() == "C")
				{
					ScheMo06.Content = "M";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(58, 2).Insert(58, "10");
				}
				else if (ScheMo06.Content.ToString() == "M")
				{
					ScheMo06.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(58, 2).Insert(58, "00");
				}
			}
			else
			{
				// Outside mode 0 the cycle runs '-' to 'P' to 'C' to '-'. A label still showing
				// 'M' from mode 0 matches none of these tests and is left as it is.
				if (ScheMo06.Content.ToString() == "-" || ScheMo06.Content.ToString() == "")
				{
					ScheMo06.Content = "P";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(58, 2).Insert(58, "01");
				}
				else if (ScheMo06.Content.ToString() == "P")
				{
					ScheMo06.Content = "C";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(58, 2).Insert(58, "10");
				}
				else if (ScheMo06.Content.ToString() == "C")
				{
					ScheMo06.Content = "-";
					jScheVariable.sche.strAll = jScheVariable.sche.strAll.Remove(58, 2).Insert(58, "00");
				}
			}
		}
	}
}
