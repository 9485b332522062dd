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
        internal Label ScheAll;
        internal Label Sche01Hr;
        internal Label Sche02Hr;
        internal Label Sche03Hr;
        internal Label Sche04Hr;
        internal Label Sche05Hr;
        internal Label Sche06Hr;
        internal Label Sche07Hr;
        internal Label Sche08Hr;
        internal Label Sche09Hr;
        internal Label Sche10Hr;
        internal Label Sche11Hr;
        internal Label Sche12Hr;
        internal Label Sche13Hr;
        internal Label Sche14Hr;
        internal Label Sche15Hr;
        internal Label Sche16Hr;
        internal Label Sche17Hr;
        internal Label Sche18Hr;
        internal Label Sche19Hr;
        internal Label Sche20Hr;
        internal Label Sche21Hr;
        internal Label Sche22Hr;
        internal Label Sche23Hr;
        internal Label Sche24Hr;
        internal Label ScheSuAll;
        internal Label ScheMoAll;
        internal Label ScheTuAll;
        internal Label ScheWeAll;
        internal Label ScheThAll;
        internal Label ScheFrAll;
        internal Label ScheSaAll;
        /// <summary>
        /// One label per weekday and hour, 7 × 24 = 168 cells, one for each two-character code
        /// built in ScheduleLayoutUpdate.
        /// </summary>
        internal Label ScheSu01;
        internal Label ScheMo01;
        internal Label ScheTu01;
        internal Label ScheWe01;
        internal Label ScheTh01;
        internal Label ScheFr01;
        internal Label ScheSa01;
        internal Label ScheSu02;
        internal Label ScheMo02;
        internal Label ScheTu02;
        internal Label ScheWe02;
        internal Label ScheTh02;
        internal Label ScheFr02;
        internal Label ScheSa02;
        internal Label ScheSu03;
        internal Label ScheMo03;
        internal Label ScheTu03;
        internal Label ScheWe03;
        internal Label ScheTh03;
        internal Label ScheFr03;
        internal Label ScheSa03;
        internal Label ScheSu04;
        internal Label ScheMo04;
        internal Label ScheTu04;
        internal Label ScheWe04;
        internal Label ScheTh04;
        internal Label ScheFr04;
        internal Label ScheSa04;
        internal Label ScheSu05;
        internal Label ScheMo05;
        internal Label ScheTu05;
        internal Label ScheWe05;
        internal Label ScheTh05;
        internal Label ScheFr05;
        internal Label ScheSa05;
        internal Label ScheSu06;
        internal Label ScheMo06;
        internal Label ScheTu06;
        internal Label ScheWe06;
        internal Label ScheTh06;
        internal Label ScheFr06;
        internal Label ScheSa06;
        internal Label ScheSu07;
        internal Label ScheMo07;
        internal Label ScheTu07;
        internal Label ScheWe07;
        internal Label ScheTh07;
        internal Label ScheFr07;
        internal Label ScheSa07;
        internal Label ScheSu08;
        internal Label ScheMo08;
        internal Label ScheTu08;
        internal Label ScheWe08;
        internal Label ScheTh08;
        internal Label ScheFr08;
        internal Label ScheSa08;
        internal Label ScheSu09;
        internal Label ScheMo09;
        internal Label ScheTu09;
        internal Label ScheWe09;
        internal Label ScheTh09;
        internal Label ScheFr09;
        internal Label ScheSa09;
        internal Label ScheSu10;
        internal Label ScheMo10;
        internal Label ScheTu10;
        internal Label ScheWe10;
        internal Label ScheTh10;
        internal Label ScheFr10;
        internal Label ScheSa10;
        internal Label ScheSu11;
        internal Label ScheMo11;
        internal Label ScheTu11;
        internal Label ScheWe11;
        internal Label ScheTh11;
        internal Label ScheFr11;
        internal Label ScheSa11;
        internal Label ScheSu12;
        internal Label ScheMo12;
        internal Label ScheTu12;
        internal Label ScheWe12;
        internal Label ScheTh12;
        internal Label ScheFr12;
        internal Label ScheSa12;
        internal Label ScheSu13;
        internal Label ScheMo13;
        internal Label ScheTu13;
        internal Label ScheWe13;
        internal Label ScheTh13;
        internal Label ScheFr13;
        internal Label ScheSa13;
        internal Label ScheSu14;
        internal Label ScheMo14;
        internal Label ScheTu14;
        internal Label ScheWe14;
        internal Label ScheTh14;
        internal Label ScheFr14;
        internal Label ScheSa14;
        internal Label ScheSu15;
        internal Label ScheMo15;
        internal Label ScheTu15;
        internal Label ScheWe15;
        internal Label ScheTh15;
        internal Label ScheFr15;
        internal Label ScheSa15;
        internal Label ScheSu16;
        internal Label ScheMo16;
        internal Label ScheTu16;
        internal Label ScheWe16;
        internal Label ScheTh16;
        internal Label ScheFr16;
        internal Label ScheSa16;
        internal Label ScheSu17;
        internal Label ScheMo17;
        internal Label ScheTu17;
        internal Label ScheWe17;
        internal Label ScheTh17;
        internal Label ScheFr17;
        internal Label ScheSa17;
        internal Label ScheSu18;
        internal Label ScheMo18;
        internal Label ScheTu18;
        internal Label ScheWe18;
        internal Label ScheTh18;
        internal Label ScheFr18;
        internal Label ScheSa18;
        internal Label ScheSu19;
        internal Label ScheMo19;
        internal Label ScheTu19;
        internal Label ScheWe19;
        internal Label ScheTh19;
        internal Label ScheFr19;
        internal Label ScheSa19;
        internal Label ScheSu20;
        internal Label ScheMo20;
        internal Label ScheTu20;
        internal Label ScheWe20;
        internal Label ScheTh20;
        internal Label ScheFr20;
        internal Label ScheSa20;
        internal Label ScheSu21;
        internal Label ScheMo21;
        internal Label ScheTu21;
        internal Label ScheWe21;
        internal Label ScheTh21;
        internal Label ScheFr21;
        internal Label ScheSa21;
        internal Label ScheSu22;
        internal Label ScheMo22;
        internal Label ScheTu22;
        internal Label ScheWe22;
        internal Label ScheTh22;
        internal Label ScheFr22;
        internal Label ScheSa22;
        internal Label ScheSu23;
        internal Label ScheMo23;
        internal Label ScheTu23;
        internal Label ScheWe23;
        internal Label ScheTh23;
        internal Label ScheFr23;
        internal Label ScheSa23;
        internal Label ScheSu24;
        internal Label ScheMo24;
        internal Label ScheTu24;
        internal Label ScheWe24;
        internal Label ScheTh24;
        internal Label ScheFr24;
        internal Label ScheSa24;
        internal Label ScheTag;
        internal Button ScheOK;
        internal Button ScheCancel;

        public ScheduleUI(double x, double y)
        {
            InitializeComponent();

            this.Visibility = Visibility.Visible;
            Left = x;
            Top = y;

            // Only modes 0 and 1 set a legend; any other value leaves ScheTag with its initial
            // content.
            if (jGlobalVariable.gv.nCameraMode == 0)
                ScheTag.Content = "Motion : M , Continue : C ,  None : -" ;
            else if (jGlobalVariable.gv.nCameraMode == 1)
                ScheTag.Content = "Continue : C , PIR : P ,  None : -";
        }

        /// <summary>
        /// Rebuilds strAll from the 21 status words and passes each day's 24 hourly codes to that
        /// day's handler, Sunday first and Saturday last.
        /// </summary>
        public void ScheduleLayoutUpdate()
        {
            // strAll is appended to below and then read from index 0, so it is expected to be null
            // or empty on entry.
            string strTemp = null;
            string strLow01 = null, strLow23 = null, strLow45 = null, strLow67 = null, strLow89 = null, strLow1011 = null, strLow1213 = null, strLow1415 = null;
             
            // Each word yields 8 two-bit hour codes, so 21 words give 168 codes, which is 7 days ×
            // 24 hours and 336 characters.
            for (int i = 0; i < 21; i++)
            {
                // Padding to 16 makes the string positions fixed: index 0 is bit 15 and index 15
                // is bit 0. A value wider than 16 bits would not be cut and would shift every
                // field.
                strTemp = Convert.ToString(jScheVariable.sche.ucGetAllStatus[i], 2).PadLeft(16, '0');

                // Within each 4-bit group, the lower bit pair is the earlier hour. Here bits 13-12
                // (index 2) come before bits 15-14 (index 0). For 0xC000, "1100000000000000" gives
                // "00" then "11", so the second hour of this word is "11".
                strLow01 = strTemp.Substring(2, 2);
                strLow23 = strTemp.Substring(0, 2);

                // The same swap is applied to each 4-bit group. The group order is kept from the
                // most significant bits down, giving index pairs 2,0 then 6,4 then 10,8 then
                // 14,12.
                strLow45 = strTemp.Substring(6, 2);
                strLow67 = strTemp.Substring(4, 2);

                strLow89 = strTemp.Substring(10, 2);
                strLow1011 = strTemp.Substring(8, 2);

                strLow1213 = strTemp.Substring(14, 2);
                strLow1415 = strTemp.Substring(12, 2);

                // Each word appends 16 characters, so word i fills characters 16·i to 16·i+15 of
                // strAll.
                jScheVariable.sche.strAll += strLow01 + strLow23 + strLow45 + strLow67 + strLow89 + strLow1011 + strLow1213 + strLow1415;
            }

            // Sunday's hour j uses code j-1, which starts at character (j-1)·2. For hour 1 that is
            // characters 0-1.
            for (int j = 1; j <= 24; j++)
                ScheSunUI(j, jScheVariable.sche.strAll.Substring(((j-1) * 2), 2));

            // The +23, +47 and so on offsets skip 24 codes per earlier day. Monday hour 1 is at
            // (1+23)·2 = 48, just after Sunday's 48 characters.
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

            // Saturday hour 24 is at (24+143)·2 = 334, the last two characters of the 336 built
            // above.
            for (int j = 1; j <= 24; j++)
                ScheSatUI(j, jScheVariable.sche.strAll.Substring(((j + 143) * 2), 2));

        }
   

    }
}
