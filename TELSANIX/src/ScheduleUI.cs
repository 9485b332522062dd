/*
 * Shows a weekly schedule window at a given screen position and labels its status codes by camera
 * mode. ScheduleLayoutUpdate unpacks 21 packed status words into the shared
 * jScheVariable.sche.strAll string, then passes each hour's two-character code to the per-day
 * Sche*UI methods.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TELSANIX
{
    /// <summary>
    /// ScheduleUI.xaml Interaction Logic
    /// </summary>
    public partial class ScheduleUI : Window
    {
        public ScheduleUI(double x, double y)
        {
            InitializeComponent();

            this.Visibility = Visibility.Visible;
            Left = x;
            Top = y;

            // When nCameraMode is neither 0 nor 1, ScheTag keeps its existing content.
            if (jGlobalVariable.gv.nCameraMode == 0)
                ScheTag.Content = "Motion : M , Continue : C ,  None : -" ;
            else if (jGlobalVariable.gv.nCameraMode == 1)
                ScheTag.Content = "Continue : C , PIR : P ,  None : -";
        }

        public void ScheduleLayoutUpdate()
        {
            string strTemp = null;
            string strLow01 = null, strLow23 = null, strLow45 = null, strLow67 = null, strLow89 = null, strLow1011 = null, strLow1213 = null, strLow1415 = null;
             
            // 21 words × 16 characters give 336 characters, which is 168 two-character slots: 7
            // days × 24 hours.
            for (int i = 0; i < 21; i++)
            {
                // PadLeft gives a 16-character binary string for values below 65536, so the fixed
                // offsets below apply.
                strTemp = Convert.ToString(jScheVariable.sche.nGetAllStatus[i], 2).PadLeft(16, '0');

                // Each 4-character group has its two pairs swapped: for value 6, the last group
                // "0110" is appended as "10" + "01" = "1001".
                strLow01 = strTemp.Substring(2, 2);
                strLow23 = strTemp.Substring(0, 2);

                strLow45 = strTemp.Substring(6, 2);
                strLow67 = strTemp.Substring(4, 2);

                strLow89 = strTemp.Substring(10, 2);
                strLow1011 = strTemp.Substring(8, 2);

                strLow1213 = strTemp.Substring(14, 2);
                strLow1415 = strTemp.Substring(12, 2);

                jScheVariable.sche.strAll += strLow01 + strLow23 + strLow45 + strLow67 + strLow89 + strLow1011 + strLow1213 + strLow1415;
            }

            // Day d (0 for Sunday) reads hour j at offset (j − 1 + 24d) × 2; Saturday's hour 24
            // ends at character 336.
            for (int j = 1; j <= 24; j++)
                ScheSunUI(j, jScheVariable.sche.strAll.Substring(((j-1) * 2), 2));

            for (int j = 1; j <= 24; j++)
                ScheMonUI(j, jScheVariable.sche.strAll.Substring(((j + 23) * 2), 2));

            for (int j = 1; j <= 24 ; j++)
                ScheTueUI(j, jScheVariable.sche.strAll.Substring(((j + 47) * 2), 2));

            for (int j = 1; j <= 24; j++)
                ScheWedUI(j, jScheVariable.sche.strAll.Substring(((j + 71) * 2), 2));

            for (int j = 1; j <= 24; j++)
                ScheThuUI(j, jScheVariable.sche.strAll.Substring(((j + 95) * 2), 2));

            for (int j = 1; j <= 24; j++)
                ScheFriUI(j, jScheVariable.sche.strAll.Substring(((j + 119) * 2), 2));

            for (int j = 1; j <= 24; j++)
                ScheSatUI(j, jScheVariable.sche.strAll.Substring(((j + 143) * 2), 2));

        }
   

    }
}
