/*
 * Builds the schedule window's clickable controls in code and sends each label's left-button
 * release to one of two methods picked by an integer flag. InitializeScheduleControls calls
 * CreateScheLabel 200 times and stores each label in the field of the same name: one ScheAll
 * label, 24 labels Sche01Hr to Sche24Hr, seven day labels ScheSuAll to ScheSaAll, and 168 cells,
 * one for each pairing of day Su to Sa with slot 01 to 24. It also creates the ScheTag label and
 * the OK and Cancel buttons. Each label handler reads a flag named after its label: 0 calls the
 * plain Function method, 1 calls the matching Re method, and any other value does nothing. The
 * handlers only read these flags and never assign them.
 */
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Input;
using System.Windows.Controls;
using ScheVariable;
using RalbeVio;
using ErrMessage;
using ST_Image;
using OpenMacro;
using GlobalVariable;
using XMLFunc;
using ForDataAccess;
using PrService;
using System.IO;
using Microsoft.Win32;
using Path = System.IO.Path;
using ScheService;
using Window1;
using OpenDesignManager;
using ImageGoAugi;

namespace TELSANIX
{
    /// <summary>
    /// ScheduleUI.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ScheduleUI : Window
    {
        /// <summary>
        /// ScheAll and the 24 slot labels below stay null until InitializeScheduleControls assigns
        /// them, so any code that touches them before that call fails with a NullReferenceException
        /// on the first member access.
        /// </summary>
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
        /// <summary>
        /// Seven day labels in the fixed order Su, Mo, Tu, We, Th, Fr, Sa; each one is tied by name
        /// to a handler such as ScheSuAll_MouseLeftButtonUp and a flag such as ScheSuAllFu.
        /// </summary>
        internal Label ScheSuAll;
        internal Label ScheMoAll;
        internal Label ScheTuAll;
        internal Label ScheWeAll;
        internal Label ScheThAll;
        internal Label ScheFrAll;
        internal Label ScheSaAll;
        /// <summary>
        /// Cell fields are named Sche plus a day abbreviation plus a two-digit slot, 7 days by 24
        /// slots for 168 in all; they are declared slot by slot, Su to Sa within each slot, and
        /// InitializeScheduleControls creates them in the same order.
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
        /// <summary>
        /// ScheTag is built as a plain Label with only a Name and no mouse handler, so clicking it
        /// runs none of the flag-driven methods in this class.
        /// </summary>
        internal Label ScheTag;
        /// <summary>
        /// The two buttons are the only controls here that react through Click rather than
        /// MouseLeftButtonUp; their handlers ScheOK_Click and ScheCancel_Click are attached in
        /// InitializeScheduleControls.
        /// </summary>
        internal Button ScheOK;
        internal Button ScheCancel;

        /// <summary>
        /// Each call returns a brand-new label, so two calls with the same name give two separate
        /// labels that share only the Name string. Only Name and one MouseLeftButtonUp subscription
        /// are set: content, size, style and placement in a panel are left to the caller. Setting
        /// Name in code does not register the label in a name scope, so FindName with that string
        /// finds it only if RegisterName is also called for it.
        /// </summary>
        private Label CreateScheLabel(string name, MouseButtonEventHandler handler)    // 스케줄 셀 생성
        {
            Label label = new Label();
            label.Name = name;
            // The label is new, so this += is its first subscription to MouseLeftButtonUp; any
            // handler added later by other code runs in addition to this one, not instead of it.
            label.MouseLeftButtonUp += handler;
            // The label comes back without a parent, so it is not visible until some code adds it
            // to a panel or other container.
            return label;
        }

        /// <summary>
        /// Must run before anything reads the label or button fields. Calling it a second time
        /// builds a whole new set and overwrites every field; labels from the first call keep their
        /// own handlers and stay wherever they were placed, but the fields no longer reach them, so
        /// clicks on them still run the handlers while code that goes through the fields sees only
        /// the new labels.
        /// </summary>
        private void InitializeScheduleControls()    // 스케줄 화면 컨트롤 생성 및 이벤트 연결
        {
            // Every call passes the field's own name as the string and the handler whose name is
            // that field plus _MouseLeftButtonUp, so ScheAll gets ScheAll_MouseLeftButtonUp. This
            // one-to-one pairing is the only link from a clicked label to its flag and methods;
            // swapping two handler arguments would make one label toggle another label's slot.
            ScheAll = CreateScheLabel("ScheAll", ScheAll_MouseLeftButtonUp);
            // The 24 slot labels Sche01Hr to Sche24Hr are created in ascending order, each wired
            // to the handler that reads its own SchennHrFu flag.
            Sche01Hr = CreateScheLabel("Sche01Hr", Sche01Hr_MouseLeftButtonUp);
            Sche02Hr = CreateScheLabel("Sche02Hr", Sche02Hr_MouseLeftButtonUp);
            Sche03Hr = CreateScheLabel("Sche03Hr", Sche03Hr_MouseLeftButtonUp);
            Sche04Hr = CreateScheLabel("Sche04Hr", Sche04Hr_MouseLeftButtonUp);
            Sche05Hr = CreateScheLabel("Sche05Hr", Sche05Hr_MouseLeftButtonUp);
            Sche06Hr = CreateScheLabel("Sche06Hr", Sche06Hr_MouseLeftButtonUp);
            Sche07Hr = CreateScheLabel("Sche07Hr", Sche07Hr_MouseLeftButtonUp);
            Sche08Hr = CreateScheLabel("Sche08Hr", Sche08Hr_MouseLeftButtonUp);
            Sche09Hr = CreateScheLabel("Sche09Hr", Sche09Hr_MouseLeftButtonUp);
            Sche10Hr = CreateScheLabel("Sche10Hr", Sche10Hr_MouseLeftButtonUp);
            Sche11Hr = CreateScheLabel("Sche11Hr", Sche11Hr_MouseLeftButtonUp);
            Sche12Hr = CreateScheLabel("Sche12Hr", Sche12Hr_MouseLeftButtonUp);
            Sche13Hr = CreateScheLabel("Sche13Hr", Sche13Hr_MouseLeftButtonUp);
            Sche14Hr = CreateScheLabel("Sche14Hr", Sche14Hr_MouseLeftButtonUp);
            Sche15Hr = CreateScheLabel("Sche15Hr", Sche15Hr_MouseLeftButtonUp);
            Sche16Hr = CreateScheLabel("Sche16Hr", Sche16Hr_MouseLeftButtonUp);
            Sche17Hr = CreateScheLabel("Sche17Hr", Sche17Hr_MouseLeftButtonUp);
            Sche18Hr = CreateScheLabel("Sche18Hr", Sche18Hr_MouseLeftButtonUp);
            Sche19Hr = CreateScheLabel("Sche19Hr", Sche19Hr_MouseLeftButtonUp);
            Sche20Hr = CreateScheLabel("Sche20Hr", Sche20Hr_MouseLeftButtonUp);
            Sche21Hr = CreateScheLabel("Sche21Hr", Sche21Hr_MouseLeftButtonUp);
            Sche22Hr = CreateScheLabel("Sche22Hr", Sche22Hr_MouseLeftButtonUp);
            Sche23Hr = CreateScheLabel("Sche23Hr", Sche23Hr_MouseLeftButtonUp);
            Sche24Hr = CreateScheLabel("Sche24Hr", Sche24Hr_MouseLeftButtonUp);
            // The seven day labels follow, Su first and Sa last, each with the handler that reads
            // its ScheXxAllFu flag.
            ScheSuAll = CreateScheLabel("ScheSuAll", ScheSuAll_MouseLeftButtonUp);
            ScheMoAll = CreateScheLabel("ScheMoAll", ScheMoAll_MouseLeftButtonUp);
            ScheTuAll = CreateScheLabel("ScheTuAll", ScheTuAll_MouseLeftButtonUp);
            ScheWeAll = CreateScheLabel("ScheWeAll", ScheWeAll_MouseLeftButtonUp);
            ScheThAll = CreateScheLabel("ScheThAll", ScheThAll_MouseLeftButtonUp);
            ScheFrAll = CreateScheLabel("ScheFrAll", ScheFrAll_MouseLeftButtonUp);
            ScheSaAll = CreateScheLabel("ScheSaAll", ScheSaAll_MouseLeftButtonUp);
            // The 168 cells are created slot by slot: all seven days for slot 01, then all seven
            // for slot 02, ending with ScheSa24, which matches the order of the field
            // declarations.
            ScheSu01 = CreateScheLabel("ScheSu01", ScheSu01_MouseLeftButtonUp);
            ScheMo01 = CreateScheLabel("ScheMo01", ScheMo01_MouseLeftButtonUp);
            ScheTu01 = CreateScheLabel("ScheTu01", ScheTu01_MouseLeftButtonUp);
            ScheWe01 = CreateScheLabel("ScheWe01", ScheWe01_MouseLeftButtonUp);
            ScheTh01 = CreateScheLabel("ScheTh01", ScheTh01_MouseLeftButtonUp);
            ScheFr01 = CreateScheLabel("ScheFr01", ScheFr01_MouseLeftButtonUp);
            ScheSa01 = CreateScheLabel("ScheSa01", ScheSa01_MouseLeftButtonUp);
            ScheSu02 = CreateScheLabel("ScheSu02", ScheSu02_MouseLeftButtonUp);
            ScheMo02 = CreateScheLabel("ScheMo02", ScheMo02_MouseLeftButtonUp);
            ScheTu02 = CreateScheLabel("ScheTu02", ScheTu02_MouseLeftButtonUp);
            ScheWe02 = CreateScheLabel("ScheWe02", ScheWe02_MouseLeftButtonUp);
            ScheTh02 = CreateScheLabel("ScheTh02", ScheTh02_MouseLeftButtonUp);
            ScheFr02 = CreateScheLabel("ScheFr02", ScheFr02_MouseLeftButtonUp);
            ScheSa02 = CreateScheLabel("ScheSa02", ScheSa02_MouseLeftButtonUp);
            ScheSu03 = CreateScheLabel("ScheSu03", ScheSu03_MouseLeftButtonUp);
            ScheMo03 = CreateScheLabel("ScheMo03", ScheMo03_MouseLeftButtonUp);
            ScheTu03 = CreateScheLabel("ScheTu03", ScheTu03_MouseLeftButtonUp);
            ScheWe03 = CreateScheLabel("ScheWe03", ScheWe03_MouseLeftButtonUp);
            ScheTh03 = CreateScheLabel("ScheTh03", ScheTh03_MouseLeftButtonUp);
            ScheFr03 = CreateScheLabel("ScheFr03", ScheFr03_MouseLeftButtonUp);
            ScheSa03 = CreateScheLabel("ScheSa03", ScheSa03_MouseLeftButtonUp);
            ScheSu04 = CreateScheLabel("ScheSu04", ScheSu04_MouseLeftButtonUp);
            ScheMo04 = CreateScheLabel("ScheMo04", ScheMo04_MouseLeftButtonUp);
            ScheTu04 = CreateScheLabel("ScheTu04", ScheTu04_MouseLeftButtonUp);
            ScheWe04 = CreateScheLabel("ScheWe04", ScheWe04_MouseLeftButtonUp);
            ScheTh04 = CreateScheLabel("ScheTh04", ScheTh04_MouseLeftButtonUp);
            ScheFr04 = CreateScheLabel("ScheFr04", ScheFr04_MouseLeftButtonUp);
            ScheSa04 = CreateScheLabel("ScheSa04", ScheSa04_MouseLeftButtonUp);
            ScheSu05 = CreateScheLabel("ScheSu05", ScheSu05_MouseLeftButtonUp);
            ScheMo05 = CreateScheLabel("ScheMo05", ScheMo05_MouseLeftButtonUp);
            ScheTu05 = CreateScheLabel("ScheTu05", ScheTu05_MouseLeftButtonUp);
            ScheWe05 = CreateScheLabel("ScheWe05", ScheWe05_MouseLeftButtonUp);
            ScheTh05 = CreateScheLabel("ScheTh05", ScheTh05_MouseLeftButtonUp);
            ScheFr05 = CreateScheLabel("ScheFr05", ScheFr05_MouseLeftButtonUp);
            ScheSa05 = CreateScheLabel("ScheSa05", ScheSa05_MouseLeftButtonUp);
            ScheSu06 = CreateScheLabel("ScheSu06", ScheSu06_MouseLeftButtonUp);
            ScheMo06 = CreateScheLabel("ScheMo06", ScheMo06_MouseLeftButtonUp);
            ScheTu06 = CreateScheLabel("ScheTu06", ScheTu06_MouseLeftButtonUp);
            ScheWe06 = CreateScheLabel("ScheWe06", ScheWe06_MouseLeftButtonUp);
            ScheTh06 = CreateScheLabel("ScheTh06", ScheTh06_MouseLeftButtonUp);
            ScheFr06 = CreateScheLabel("ScheFr06", ScheFr06_MouseLeftButtonUp);
            ScheSa06 = CreateScheLabel("ScheSa06", ScheSa06_MouseLeftButtonUp);
            ScheSu07 = CreateScheLabel("ScheSu07", ScheSu07_MouseLeftButtonUp);
            ScheMo07 = CreateScheLabel("ScheMo07", ScheMo07_MouseLeftButtonUp);
            ScheTu07 = CreateScheLabel("ScheTu07", ScheTu07_MouseLeftButtonUp);
            ScheWe07 = CreateScheLabel("ScheWe07", ScheWe07_MouseLeftButtonUp);
            ScheTh07 = CreateScheLabel("ScheTh07", ScheTh07_MouseLeftButtonUp);
            ScheFr07 = CreateScheLabel("ScheFr07", ScheFr07_MouseLeftButtonUp);
            ScheSa07 = CreateScheLabel("ScheSa07", ScheSa07_MouseLeftButtonUp);
            ScheSu08 = CreateScheLabel("ScheSu08", ScheSu08_MouseLeftButtonUp);
            ScheMo08 = CreateScheLabel("ScheMo08", ScheMo08_MouseLeftButtonUp);
            ScheTu08 = CreateScheLabel("ScheTu08", ScheTu08_MouseLeftButtonUp);
            ScheWe08 = CreateScheLabel("ScheWe08", ScheWe08_MouseLeftButtonUp);
            ScheTh08 = CreateScheLabel("ScheTh08", ScheTh08_MouseLeftButtonUp);
            ScheFr08 = CreateScheLabel("ScheFr08", ScheFr08_MouseLeftButtonUp);
            ScheSa08 = CreateScheLabel("ScheSa08", ScheSa08_MouseLeftButtonUp);
            ScheSu09 = CreateScheLabel("ScheSu09", ScheSu09_MouseLeftButtonUp);
            ScheMo09 = CreateScheLabel("ScheMo09", ScheMo09_MouseLeftButtonUp);
            ScheTu09 = CreateScheLabel("ScheTu09", ScheTu09_MouseLeftButtonUp);
            ScheWe09 = CreateScheLabel("ScheWe09", ScheWe09_MouseLeftButtonUp);
            ScheTh09 = CreateScheLabel("ScheTh09", ScheTh09_MouseLeftButtonUp);
            ScheFr09 = CreateScheLabel("ScheFr09", ScheFr09_MouseLeftButtonUp);
            ScheSa09 = CreateScheLabel("ScheSa09", ScheSa09_MouseLeftButtonUp);
            ScheSu10 = CreateScheLabel("ScheSu10", ScheSu10_MouseLeftButtonUp);
            ScheMo10 = CreateScheLabel("ScheMo10", ScheMo10_MouseLeftButtonUp);
            ScheTu10 = CreateScheLabel("ScheTu10", ScheTu10_MouseLeftButtonUp);
            ScheWe10 = CreateScheLabel("ScheWe10", ScheWe10_MouseLeftButtonUp);
            ScheTh10 = CreateScheLabel("ScheTh10", ScheTh10_MouseLeftButtonUp);
            ScheFr10 = CreateScheLabel("ScheFr10", ScheFr10_MouseLeftButtonUp);
            ScheSa10 = CreateScheLabel("ScheSa10", ScheSa10_MouseLeftButtonUp);
            ScheSu11 = CreateScheLabel("ScheSu11", ScheSu11_MouseLeftButtonUp);
            ScheMo11 = CreateScheLabel("ScheMo11", ScheMo11_MouseLeftButtonUp);
            ScheTu11 = CreateScheLabel("ScheTu11", ScheTu11_MouseLeftButtonUp);
            ScheWe11 = CreateScheLabel("ScheWe11", ScheWe11_MouseLeftButtonUp);
            ScheTh11 = CreateScheLabel("ScheTh11", ScheTh11_MouseLeftButtonUp);
            ScheFr11 = CreateScheLabel("ScheFr11", ScheFr11_MouseLeftButtonUp);
            ScheSa11 = CreateScheLabel("ScheSa11", ScheSa11_MouseLeftButtonUp);
            ScheSu12 = CreateScheLabel("ScheSu12", ScheSu12_MouseLeftButtonUp);
            ScheMo12 = CreateScheLabel("ScheMo12", ScheMo12_MouseLeftButtonUp);
            ScheTu12 = CreateScheLabel("ScheTu12", ScheTu12_MouseLeftButtonUp);
            ScheWe12 = CreateScheLabel("ScheWe12", ScheWe12_MouseLeftButtonUp);
            ScheTh12 = CreateScheLabel("ScheTh12", ScheTh12_MouseLeftButtonUp);
            ScheFr12 = CreateScheLabel("ScheFr12", ScheFr12_MouseLeftButtonUp);
            ScheSa12 = CreateScheLabel("ScheSa12", ScheSa12_MouseLeftButtonUp);
            ScheSu13 = CreateScheLabel("ScheSu13", ScheSu13_MouseLeftButtonUp);
            ScheMo13 = CreateScheLabel("ScheMo13", ScheMo13_MouseLeftButtonUp);
            ScheTu13 = CreateScheLabel("ScheTu13", ScheTu13_MouseLeftButtonUp);
            ScheWe13 = CreateScheLabel("ScheWe13", ScheWe13_MouseLeftButtonUp);
            ScheTh13 = CreateScheLabel("ScheTh13", ScheTh13_MouseLeftButtonUp);
            ScheFr13 = CreateScheLabel("ScheFr13", ScheFr13_MouseLeftButtonUp);
            ScheSa13 = CreateScheLabel("ScheSa13", ScheSa13_MouseLeftButtonUp);
            ScheSu14 = CreateScheLabel("ScheSu14", ScheSu14_MouseLeftButtonUp);
            ScheMo14 = CreateScheLabel("ScheMo14", ScheMo14_MouseLeftButtonUp);
            ScheTu14 = CreateScheLabel("ScheTu14", ScheTu14_MouseLeftButtonUp);
            ScheWe14 = CreateScheLabel("ScheWe14", ScheWe14_MouseLeftButtonUp);
            ScheTh14 = CreateScheLabel("ScheTh14", ScheTh14_MouseLeftButtonUp);
            ScheFr14 = CreateScheLabel("ScheFr14", ScheFr14_MouseLeftButtonUp);
            ScheSa14 = CreateScheLabel("ScheSa14", ScheSa14_MouseLeftButtonUp);
            ScheSu15 = CreateScheLabel("ScheSu15", ScheSu15_MouseLeftButtonUp);
            ScheMo15 = CreateScheLabel("ScheMo15", ScheMo15_MouseLeftButtonUp);
            ScheTu15 = CreateScheLabel("ScheTu15", ScheTu15_MouseLeftButtonUp);
            ScheWe15 = CreateScheLabel("ScheWe15", ScheWe15_MouseLeftButtonUp);
            ScheTh15 = CreateScheLabel("ScheTh15", ScheTh15_MouseLeftButtonUp);
            ScheFr15 = CreateScheLabel("ScheFr15", ScheFr15_MouseLeftButtonUp);
            ScheSa15 = CreateScheLabel("ScheSa15", ScheSa15_MouseLeftButtonUp);
            ScheSu16 = CreateScheLabel("ScheSu16", ScheSu16_MouseLeftButtonUp);
            ScheMo16 = CreateScheLabel("ScheMo16", ScheMo16_MouseLeftButtonUp);
            ScheTu16 = CreateScheLabel("ScheTu16", ScheTu16_MouseLeftButtonUp);
            ScheWe16 = CreateScheLabel("ScheWe16", ScheWe16_MouseLeftButtonUp);
            ScheTh16 = CreateScheLabel("ScheTh16", ScheTh16_MouseLeftButtonUp);
            ScheFr16 = CreateScheLabel("ScheFr16", ScheFr16_MouseLeftButtonUp);
            ScheSa16 = CreateScheLabel("ScheSa16", ScheSa16_MouseLeftButtonUp);
            ScheSu17 = CreateScheLabel("ScheSu17", ScheSu17_MouseLeftButtonUp);
            ScheMo17 = CreateScheLabel("ScheMo17", ScheMo17_MouseLeftButtonUp);
            ScheTu17 = CreateScheLabel("ScheTu17", ScheTu17_MouseLeftButtonUp);
            ScheWe17 = CreateScheLabel("ScheWe17", ScheWe17_MouseLeftButtonUp);
            ScheTh17 = CreateScheLabel("ScheTh17", ScheTh17_MouseLeftButtonUp);
            ScheFr17 = CreateScheLabel("ScheFr17", ScheFr17_MouseLeftButtonUp);
            ScheSa17 = CreateScheLabel("ScheSa17", ScheSa17_MouseLeftButtonUp);
            ScheSu18 = CreateScheLabel("ScheSu18", ScheSu18_MouseLeftButtonUp);
            ScheMo18 = CreateScheLabel("ScheMo18", ScheMo18_MouseLeftButtonUp);
            ScheTu18 = CreateScheLabel("ScheTu18", ScheTu18_MouseLeftButtonUp);
            ScheWe18 = CreateScheLabel("ScheWe18", ScheWe18_MouseLeftButtonUp);
            ScheTh18 = CreateScheLabel("ScheTh18", ScheTh18_MouseLeftButtonUp);
            ScheFr18 = CreateScheLabel("ScheFr18", ScheFr18_MouseLeftButtonUp);
            ScheSa18 = CreateScheLabel("ScheSa18", ScheSa18_MouseLeftButtonUp);
            ScheSu19 = CreateScheLabel("ScheSu19", ScheSu19_MouseLeftButtonUp);
            ScheMo19 = CreateScheLabel("ScheMo19", ScheMo19_MouseLeftButtonUp);
            ScheTu19 = CreateScheLabel("ScheTu19", ScheTu19_MouseLeftButtonUp);
            ScheWe19 = CreateScheLabel("ScheWe19", ScheWe19_MouseLeftButtonUp);
            ScheTh19 = CreateScheLabel("ScheTh19", ScheTh19_MouseLeftButtonUp);
            ScheFr19 = CreateScheLabel("ScheFr19", ScheFr19_MouseLeftButtonUp);
            ScheSa19 = CreateScheLabel("ScheSa19", ScheSa19_MouseLeftButtonUp);
            ScheSu20 = CreateScheLabel("ScheSu20", ScheSu20_MouseLeftButtonUp);
            ScheMo20 = CreateScheLabel("ScheMo20", ScheMo20_MouseLeftButtonUp);
            ScheTu20 = CreateScheLabel("ScheTu20", ScheTu20_MouseLeftButtonUp);
            ScheWe20 = CreateScheLabel("ScheWe20", ScheWe20_MouseLeftButtonUp);
            ScheTh20 = CreateScheLabel("ScheTh20", ScheTh20_MouseLeftButtonUp);
            ScheFr20 = CreateScheLabel("ScheFr20", ScheFr20_MouseLeftButtonUp);
            ScheSa20 = CreateScheLabel("ScheSa20", ScheSa20_MouseLeftButtonUp);
            ScheSu21 = CreateScheLabel("ScheSu21", ScheSu21_MouseLeftButtonUp);
            ScheMo21 = CreateScheLabel("ScheMo21", ScheMo21_MouseLeftButtonUp);
            ScheTu21 = CreateScheLabel("ScheTu21", ScheTu21_MouseLeftButtonUp);
            ScheWe21 = CreateScheLabel("ScheWe21", ScheWe21_MouseLeftButtonUp);
            ScheTh21 = CreateScheLabel("ScheTh21", ScheTh21_MouseLeftButtonUp);
            ScheFr21 = CreateScheLabel("ScheFr21", ScheFr21_MouseLeftButtonUp);
            ScheSa21 = CreateScheLabel("ScheSa21", ScheSa21_MouseLeftButtonUp);
            ScheSu22 = CreateScheLabel("ScheSu22", ScheSu22_MouseLeftButtonUp);
            ScheMo22 = CreateScheLabel("ScheMo22", ScheMo22_MouseLeftButtonUp);
            ScheTu22 = CreateScheLabel("ScheTu22", ScheTu22_MouseLeftButtonUp);
            ScheWe22 = CreateScheLabel("ScheWe22", ScheWe22_MouseLeftButtonUp);
            ScheTh22 = CreateScheLabel("ScheTh22", ScheTh22_MouseLeftButtonUp);
            ScheFr22 = CreateScheLabel("ScheFr22", ScheFr22_MouseLeftButtonUp);
            ScheSa22 = CreateScheLabel("ScheSa22", ScheSa22_MouseLeftButtonUp);
            ScheSu23 = CreateScheLabel("ScheSu23", ScheSu23_MouseLeftButtonUp);
            ScheMo23 = CreateScheLabel("ScheMo23", ScheMo23_MouseLeftButtonUp);
            ScheTu23 = CreateScheLabel("ScheTu23", ScheTu23_MouseLeftButtonUp);
            ScheWe23 = CreateScheLabel("ScheWe23", ScheWe23_MouseLeftButtonUp);
            ScheTh23 = CreateScheLabel("ScheTh23", ScheTh23_MouseLeftButtonUp);
            ScheFr23 = CreateScheLabel("ScheFr23", ScheFr23_MouseLeftButtonUp);
            ScheSa23 = CreateScheLabel("ScheSa23", ScheSa23_MouseLeftButtonUp);
            ScheSu24 = CreateScheLabel("ScheSu24", ScheSu24_MouseLeftButtonUp);
            ScheMo24 = CreateScheLabel("ScheMo24", ScheMo24_MouseLeftButtonUp);
            ScheTu24 = CreateScheLabel("ScheTu24", ScheTu24_MouseLeftButtonUp);
            ScheWe24 = CreateScheLabel("ScheWe24", ScheWe24_MouseLeftButtonUp);
            ScheTh24 = CreateScheLabel("ScheTh24", ScheTh24_MouseLeftButtonUp);
            ScheFr24 = CreateScheLabel("ScheFr24", ScheFr24_MouseLeftButtonUp);
            // ScheSa24 is the last labelled cell; after this line every one of the 200 label
            // fields holds a new label with exactly one MouseLeftButtonUp handler attached.
            ScheSa24 = CreateScheLabel("ScheSa24", ScheSa24_MouseLeftButtonUp);

            // ScheTag is built directly rather than through CreateScheLabel because it takes no
            // mouse handler.
            ScheTag = new Label();
            ScheTag.Name = "ScheTag";

            // The OK button gets only a Name and a Click handler here; its content and layout are
            // not set in this method.
            ScheOK = new Button();
            ScheOK.Name = "ScheOK";
            // Wrapping the method in new RoutedEventHandler has the same effect as ScheOK.Click +=
            // ScheOK_Click.
            ScheOK.Click += new RoutedEventHandler(ScheOK_Click);

            // The Cancel button is set up the same way as OK: a new instance, a Name and a single
            // Click handler.
            ScheCancel = new Button();
            ScheCancel.Name = "ScheCancel";
            ScheCancel.Click += new RoutedEventHandler(ScheCancel_Click);
        }

        //00시 관련 시작 ---------------------
        private void ScheAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 해당시간 내내 스케줄 시작 결정
        {
            // In WPF the MouseLeftButtonUp event is raised for the left button, so ChangedButton
            // is Left here; the test keeps the body limited to left releases even if this method
            // were attached to the more general MouseUp event.
            if (e.ChangedButton == MouseButton.Left)
            {
               
                // ScheAllFu works as a two-state switch: 0 calls ScheAllFunction and 1 calls
                // ScheReAllFunction. Any other value, for example 2, matches neither test and the
                // click has no effect. This handler only reads ScheAllFu, so whether repeated
                // clicks alternate between the two methods depends on those methods updating the
                // flag.
                if (ScheAllFu == 0)
                {
                    ScheAllFunction();
                }
                else if (ScheAllFu == 1)
                {
                    // The reverse method for this label puts Re before All (ScheReAllFunction),
                    // which differs from the day labels, where Re follows the day
                    // (ScheSuReAllFunction).
                    ScheReAllFunction();
                }
            }
        }


        //01시 관련 시작 ---------------------
        private void Sche01Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            // The sender argument is not read; the handler knows which label was clicked only
            // because InitializeScheduleControls attached this method to Sche01Hr alone.
            if (e.ChangedButton == MouseButton.Left)
            {

                // For slot 01 a flag of 0 calls Sche01HrFunction and a flag of 1 calls
                // Sche01ReHrFunction. In the slot labels Re sits between the number and Hr, while
                // the cell methods put it after the day, as in ScheSuRe01Function.
                if (Sche01HrFu == 0)
                {
                    Sche01HrFunction();
                }
                else if (Sche01HrFu == 1)
                {
                    Sche01ReHrFunction();
                }
            }
        }


        //02시 관련 시작 ---------------------

        private void Sche02Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Sche02HrFu decides the call: 0 runs Sche02HrFunction, 1 runs Sche02ReHrFunction,
                // and values such as -1 or 2 leave the click without effect.
                if (Sche02HrFu == 0)
                {
                    Sche02HrFunction();
                }
                else if (Sche02HrFu == 1)
                {
                    Sche02ReHrFunction();
                }
            }
        }


        //03시 관련 시작 ---------------------

        private void Sche03Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The tests run in order, 0 before 1, and cannot both hold, so a release over
                // Sche03Hr runs at most one of Sche03HrFunction and Sche03ReHrFunction.
                if (Sche03HrFu == 0)
                {
                    Sche03HrFunction();
                }
                else if (Sche03HrFu == 1)
                {
                    Sche03ReHrFunction();
                }
            }
        }

        //04시 관련 시작 ---------------------

        private void Sche04Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: with Sche04HrFu equal to 1, the == 0 test fails and only
                // Sche04ReHrFunction runs; Sche04HrFunction is skipped for that click.
                if (Sche04HrFu == 0)
                {
                    Sche04HrFunction();
                }
                else if (Sche04HrFu == 1)
                {
                    Sche04ReHrFunction();
                }
            }
        }

        //05시 관련 시작 ---------------------

        private void Sche05Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The handler never assigns Sche05HrFu, so two clicks in a row call the same
                // method twice unless Sche05HrFunction or Sche05ReHrFunction changes the flag in
                // between.
                if (Sche05HrFu == 0)
                {
                    Sche05HrFunction();
                }
                else if (Sche05HrFu == 1)
                {
                    Sche05ReHrFunction();
                }
            }
        }

        //06시 관련 시작 ---------------------

        private void Sche06Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Slot 06: 0 leads to Sche06HrFunction, 1 to Sche06ReHrFunction; renaming the
                // label means renaming the flag, both methods and this handler together, since
                // they are linked only by name.
                if (Sche06HrFu == 0)
                {
                    Sche06HrFunction();
                }
                else if (Sche06HrFu == 1)
                {
                    Sche06ReHrFunction();
                }
            }
        }

        //07시 관련 시작 ---------------------

        private void Sche07Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Sche07HrFu is compared as an integer against 0 and then 1; only those two values
                // reach a method call for the Sche07Hr label.
                if (Sche07HrFu == 0)
                {
                    Sche07HrFunction();
                }
                else if (Sche07HrFu == 1)
                {
                    Sche07ReHrFunction();
                }
            }
        }

        //08시 관련 시작 ---------------------

        private void Sche08Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // A flag of 0 on Sche08Hr calls Sche08HrFunction; a flag of 1 calls
                // Sche08ReHrFunction; the handler returns without any call for every other value.
                if (Sche08HrFu == 0)
                {
                    Sche08HrFunction();
                }
                else if (Sche08HrFu == 1)
                {
                    Sche08ReHrFunction();
                }
            }
        }

        //09시 관련 시작 ---------------------

        private void Sche09Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: Sche09HrFu at 0 when the mouse is released over Sche09Hr runs
                // Sche09HrFunction only; the else-if branch is not evaluated once the first test
                // succeeds.
                if (Sche09HrFu == 0)
                {
                    Sche09HrFunction();
                }
                else if (Sche09HrFu == 1)
                {
                    Sche09ReHrFunction();
                }
            }
        }

        //10시 관련 시작 ---------------------

        private void Sche10Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Same dispatch for slot 10: Sche10HrFunction on 0, Sche10ReHrFunction on 1,
                // nothing otherwise; the sender and the rest of e are not consulted.
                if (Sche10HrFu == 0)
                {
                    Sche10HrFunction();
                }
                else if (Sche10HrFu == 1)
                {
                    Sche10ReHrFunction();
                }
            }
        }

        //11시 관련 시작 ---------------------

        private void Sche11Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Sche11HrFu selects between Sche11HrFunction (0) and Sche11ReHrFunction (1);
                // because only this handler is attached to Sche11Hr, no other label's click can
                // reach these methods through this path.
                if (Sche11HrFu == 0)
                {
                    Sche11HrFunction();
                }
                else if (Sche11HrFu == 1)
                {
                    Sche11ReHrFunction();
                }
            }
        }

        //12시 관련 시작 ---------------------

        private void Sche12Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Slot 12 follows the same rule: 0 calls Sche12HrFunction, 1 calls
                // Sche12ReHrFunction, and a value left at, say, 3 makes the label inert.
                if (Sche12HrFu == 0)
                {
                    Sche12HrFunction();
                }
                else if (Sche12HrFu == 1)
                {
                    Sche12ReHrFunction();
                }
            }
        }

        //13시 관련 시작 ---------------------

        private void Sche13Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Checking 0 first means Sche13HrFunction takes priority; Sche13ReHrFunction runs
                // only when Sche13HrFu is exactly 1.
                if (Sche13HrFu == 0)
                {
                    Sche13HrFunction();
                }
                else if (Sche13HrFu == 1)
                {
                    Sche13ReHrFunction();
                }
            }
        }




        //14시 관련 시작 ---------------------

        private void Sche14Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: a release over Sche14Hr with Sche14HrFu equal to 0 calls
                // Sche14HrFunction; with 1 it calls Sche14ReHrFunction; with 5 neither is called.
                if (Sche14HrFu == 0)
                {
                    Sche14HrFunction();
                }
                else if (Sche14HrFu == 1)
                {
                    Sche14ReHrFunction();
                }
            }
        }


        //15시 관련 시작 ---------------------

        private void Sche15Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The flag Sche15HrFu is only read here; which of Sche15HrFunction and
                // Sche15ReHrFunction runs on the next click depends on what the called method
                // leaves in it.
                if (Sche15HrFu == 0)
                {
                    Sche15HrFunction();
                }
                else if (Sche15HrFu == 1)
                {
                    Sche15ReHrFunction();
                }
            }
        }

        //16시 관련 시작 ---------------------

        private void Sche16Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Slot 16 dispatch: 0 runs Sche16HrFunction, 1 runs Sche16ReHrFunction, other
                // values fall through both tests.
                if (Sche16HrFu == 0)
                {
                    Sche16HrFunction();
                }
                else if (Sche16HrFu == 1)
                {
                    Sche16ReHrFunction();
                }
            }
        }

        //17시 관련 시작 ---------------------

        private void Sche17Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Sche17HrFu of 0 calls Sche17HrFunction and of 1 calls Sche17ReHrFunction; the
                // two branches are exclusive, so one click never runs both.
                if (Sche17HrFu == 0)
                {
                    Sche17HrFunction();
                }
                else if (Sche17HrFu == 1)
                {
                    Sche17ReHrFunction();
                }
            }
        }

        //18시 관련 시작 ---------------------

        private void Sche18Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // For Sche18Hr the rule is unchanged: 0 → Sche18HrFunction, 1 →
                // Sche18ReHrFunction; a right-button release never reaches this test because of
                // the ChangedButton check above.
                if (Sche18HrFu == 0)
                {
                    Sche18HrFunction();
                }
                else if (Sche18HrFu == 1)
                {
                    Sche18ReHrFunction();
                }
            }
        }

        //19시 관련 시작 ---------------------

        private void Sche19Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: Sche19HrFu equal to 1 skips Sche19HrFunction and calls
                // Sche19ReHrFunction; if the flag is not updated, the next click calls
                // Sche19ReHrFunction again.
                if (Sche19HrFu == 0)
                {
                    Sche19HrFunction();
                }
                else if (Sche19HrFu == 1)
                {
                    Sche19ReHrFunction();
                }
            }
        }

        //20시 관련 시작 ---------------------

        private void Sche20Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Slot 20: flag value 0 selects Sche20HrFunction, value 1 selects
                // Sche20ReHrFunction, and any other value ends the handler without a call.
                if (Sche20HrFu == 0)
                {
                    Sche20HrFunction();
                }
                else if (Sche20HrFu == 1)
                {
                    Sche20ReHrFunction();
                }
            }
        }

        //21시 관련 시작 ---------------------

        private void Sche21Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Sche21HrFu is tested against the same two values as every other slot label; 0
                // calls Sche21HrFunction, 1 calls Sche21ReHrFunction.
                if (Sche21HrFu == 0)
                {
                    Sche21HrFunction();
                }
                else if (Sche21HrFu == 1)
                {
                    Sche21ReHrFunction();
                }
            }
        }


        //22시 관련 시작 ---------------------

        private void Sche22Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Sche22Hr handler reads Sche22HrFu and branches to Sche22HrFunction on 0 or
                // Sche22ReHrFunction on 1, with no effect for other values.
                if (Sche22HrFu == 0)
                {
                    Sche22HrFunction();
                }
                else if (Sche22HrFu == 1)
                {
                    Sche22ReHrFunction();
                }
            }
        }



        //23시 관련 시작 ---------------------

        private void Sche23Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: with Sche23HrFu set to 0, releasing the left button over Sche23Hr calls
                // Sche23HrFunction once; the else-if is never evaluated in that case.
                if (Sche23HrFu == 0)
                {
                    Sche23HrFunction();
                }
                else if (Sche23HrFu == 1)
                {
                    Sche23ReHrFunction();
                }
            }
        }

        //24시 관련 시작 ---------------------
        private void Sche24Hr_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Sche24Hr is the last slot label; Sche24HrFu of 0 calls Sche24HrFunction, 1 calls
                // Sche24ReHrFunction, anything else does nothing.
                if (Sche24HrFu == 0)
                {
                    Sche24HrFunction();
                }
                else if (Sche24HrFu == 1)
                {
                    Sche24ReHrFunction();
                }
            }
        }

        /// <summary>
        /// The day labels follow the same shape as the slot labels, each with its own flag: for
        /// Sunday the flag is ScheSuAllFu and the pair of methods is ScheSuAllFunction and
        /// ScheSuReAllFunction.
        /// </summary>
        private void ScheSuAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSuAllFu of 0 runs ScheSuAllFunction and 1 runs ScheSuReAllFunction; values
                // other than 0 and 1 match neither branch and the click does nothing.
                if (ScheSuAllFu == 0)
                {
                    ScheSuAllFunction();
                }
                else if (ScheSuAllFu == 1)
                {
                    ScheSuReAllFunction();
                }
            }
        }

        /// <summary>
        /// The Monday label dispatches on ScheMoAllFu; the sender argument is not read, the label
        /// being fixed by which handler InitializeScheduleControls attached.
        /// </summary>
        private void ScheMoAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheMoAllFu equal to 1 skips ScheMoAllFunction and calls
                // ScheMoReAllFunction; with 0 the opposite method runs.
                if (ScheMoAllFu == 0)
                {
                    ScheMoAllFunction();
                }
                else if (ScheMoAllFu == 1)
                {
                    ScheMoReAllFunction();
                }
            }
        }

        /// <summary>
        /// The Tuesday label uses ScheTuAllFu, and renaming it requires renaming that flag and both
        /// methods, because the link between them is only by name.
        /// </summary>
        private void ScheTuAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTuAllFu selects ScheTuAllFunction on 0 or ScheTuReAllFunction on 1; the
                // handler never writes the flag.
                if (ScheTuAllFu == 0)
                {
                    ScheTuAllFunction();
                }
                else if (ScheTuAllFu == 1)
                {
                    ScheTuReAllFunction();
                }
            }
        }

        /// <summary>
        /// The Wednesday label handler has the same two exclusive branches as the other day labels,
        /// keyed on ScheWeAllFu.
        /// </summary>
        private void ScheWeAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // A flag of 0 calls ScheWeAllFunction; a flag of 1 calls ScheWeReAllFunction; a
                // value such as 2 leaves Wednesday's label inert.
                if (ScheWeAllFu == 0)
                {
                    ScheWeAllFunction();
                }
                else if (ScheWeAllFu == 1)
                {
                    ScheWeReAllFunction();
                }
            }
        }

        /// <summary>
        /// The Thursday label reads ScheThAllFu once for each test, 0 first and then 1.
        /// </summary>
        private void ScheThAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheThAllFu at 0 runs ScheThAllFunction and stops; ScheThReAllFunction
                // runs only when the flag is exactly 1.
                if (ScheThAllFu == 0)
                {
                    ScheThAllFunction();
                }
                else if (ScheThAllFu == 1)
                {
                    ScheThReAllFunction();
                }
            }
        }

        /// <summary>
        /// The Friday label follows the pattern of the other days, with ScheFrAllFu as its switch.
        /// </summary>
        private void ScheFrAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // 0 leads to ScheFrAllFunction, 1 to ScheFrReAllFunction; any other value of
                // ScheFrAllFu makes the release a no-op.
                if (ScheFrAllFu == 0)
                {
                    ScheFrAllFunction();
                }
                else if (ScheFrAllFu == 1)
                {
                    ScheFrReAllFunction();
                }
            }
        }

        /// <summary>
        /// The Saturday label is the last of the seven day labels created in
        /// InitializeScheduleControls.
        /// </summary>
        private void ScheSaAll_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSaAllFu of 0 calls ScheSaAllFunction and 1 calls ScheSaReAllFunction;
                // whether the next click alternates depends on those methods changing the flag.
                if (ScheSaAllFu == 0)
                {
                    ScheSaAllFunction();
                }
                else if (ScheSaAllFu == 1)
                {
                    ScheSaReAllFunction();
                }
            }
        }




        //Su00 -------------------------

        private void ScheSu01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            // Cell handlers begin here. The section markers count slots from 00 while label names
            // count from 01, so the Su00 marker above belongs to the label ScheSu01.
            if (e.ChangedButton == MouseButton.Left)
            {

                // For the Sunday cell of slot 01, ScheSu01Fu 0 calls ScheSu01Function and 1 calls
                // ScheSuRe01Function; in cell method names Re follows the day abbreviation.
                if (ScheSu01Fu == 0)
                {
                    ScheSu01Function();
                }
                else if (ScheSu01Fu == 1)
                {
                    ScheSuRe01Function();
                }
            }
        }

        //Mo00 -------------------------

        private void ScheMo01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheMo01Fu decides the call for Monday slot 01: 0 runs ScheMo01Function, 1 runs
                // ScheMoRe01Function, and other values do nothing.
                if (ScheMo01Fu == 0)
                {
                    ScheMo01Function();
                }
                else if (ScheMo01Fu == 1)
                {
                    ScheMoRe01Function();
                }
            }
        }


        //Tu00 -------------------------

        private void ScheTu01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheTu01Fu equal to 1 skips ScheTu01Function and runs
                // ScheTuRe01Function for the Tuesday slot 01 cell.
                if (ScheTu01Fu == 0)
                {
                    ScheTu01Function();
                }
                else if (ScheTu01Fu == 1)
                {
                    ScheTuRe01Function();
                }
            }
        }

        //We00 -------------------------

        private void ScheWe01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // For the Wednesday slot 01 cell, a flag of 0 leads to ScheWe01Function and a flag
                // of 1 to ScheWeRe01Function; the handler does not assign ScheWe01Fu.
                if (ScheWe01Fu == 0)
                {
                    ScheWe01Function();
                }
                else if (ScheWe01Fu == 1)
                {
                    ScheWeRe01Function();
                }
            }
        }

        //Th00 -------------------------

        private void ScheTh01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTh01Fu is tested for 0 and then 1, so ScheTh01Function takes precedence and
                // ScheThRe01Function runs only when the flag is exactly 1.
                if (ScheTh01Fu == 0)
                {
                    ScheTh01Function();
                }
                else if (ScheTh01Fu == 1)
                {
                    ScheThRe01Function();
                }
            }
        }

        //Fr00 -------------------------

        private void ScheFr01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Friday slot 01 cell: 0 calls ScheFr01Function, 1 calls ScheFrRe01Function,
                // and a value like -1 falls through both tests.
                if (ScheFr01Fu == 0)
                {
                    ScheFr01Function();
                }
                else if (ScheFr01Fu == 1)
                {
                    ScheFrRe01Function();
                }
            }
        }

        //Sa00 -------------------------

        private void ScheSa01_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Saturday slot 01 cell completes the first slot's seven cells; ScheSa01Fu of
                // 0 runs ScheSa01Function, 1 runs ScheSaRe01Function.
                if (ScheSa01Fu == 0)
                {
                    ScheSa01Function();
                }
                else if (ScheSa01Fu == 1)
                {
                    ScheSaRe01Function();
                }
            }
        }







        //Su01 -------------------------

        private void ScheSu02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            // From here the cells are grouped by day, Sunday slots 02 to 24 first; each marker
            // names the slot one lower than the label below it, so Su01 belongs to ScheSu02.
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSu02Fu of 0 calls ScheSu02Function; 1 calls ScheSuRe02Function; other values
                // leave the cell unchanged by this handler.
                if (ScheSu02Fu == 0)
                {
                    ScheSu02Function();
                }
                else if (ScheSu02Fu == 1)
                {
                    ScheSuRe02Function();
                }
            }
        }

        //Su02 -------------------------

        private void ScheSu03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheSu03Fu at 0 runs ScheSu03Function; the else-if for
                // ScheSuRe03Function is not evaluated once the first test succeeds.
                if (ScheSu03Fu == 0)
                {
                    ScheSu03Function();
                }
                else if (ScheSu03Fu == 1)
                {
                    ScheSuRe03Function();
                }
            }
        }

        //Su03 -------------------------

        private void ScheSu04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Sunday slot 04 cell switches on ScheSu04Fu between ScheSu04Function (0) and
                // ScheSuRe04Function (1).
                if (ScheSu04Fu == 0)
                {
                    ScheSu04Function();
                }
                else if (ScheSu04Fu == 1)
                {
                    ScheSuRe04Function();
                }
            }
        }

        //Su04 -------------------------

        private void ScheSu05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The handler only reads ScheSu05Fu, so two clicks in a row call the same method
                // twice unless ScheSu05Function or ScheSuRe05Function changes the flag.
                if (ScheSu05Fu == 0)
                {
                    ScheSu05Function();
                }
                else if (ScheSu05Fu == 1)
                {
                    ScheSuRe05Function();
                }
            }
        }

        //Su05 -------------------------

        private void ScheSu06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Slot 06 on Sunday: 0 → ScheSu06Function, 1 → ScheSuRe06Function, anything else →
                // no call.
                if (ScheSu06Fu == 0)
                {
                    ScheSu06Function();
                }
                else if (ScheSu06Fu == 1)
                {
                    ScheSuRe06Function();
                }
            }
        }

        //Su 06 -------------------------

        private void ScheSu07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSu07Fu must be exactly 0 or 1 for a click to have any effect; the two
                // branches call ScheSu07Function and ScheSuRe07Function respectively.
                if (ScheSu07Fu == 0)
                {
                    ScheSu07Function();
                }
                else if (ScheSu07Fu == 1)
                {
                    ScheSuRe07Function();
                }
            }
        }

        //Su07 -------------------------

        private void ScheSu08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: with ScheSu08Fu equal to 1, releasing over ScheSu08 calls
                // ScheSuRe08Function only.
                if (ScheSu08Fu == 0)
                {
                    ScheSu08Function();
                }
                else if (ScheSu08Fu == 1)
                {
                    ScheSuRe08Function();
                }
            }
        }

        //Su08 -------------------------

        private void ScheSu09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The sender is not read; ScheSu09 is identified solely by this handler being
                // attached to it, and the flag it reads is ScheSu09Fu.
                if (ScheSu09Fu == 0)
                {
                    ScheSu09Function();
                }
                else if (ScheSu09Fu == 1)
                {
                    ScheSuRe09Function();
                }
            }
        }

        //Su09 -------------------------

        private void ScheSu10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSu10Fu selects ScheSu10Function on 0 or ScheSuRe10Function on 1; exactly one
                // runs for those values, none for others.
                if (ScheSu10Fu == 0)
                {
                    ScheSu10Function();
                }
                else if (ScheSu10Fu == 1)
                {
                    ScheSuRe10Function();
                }
            }
        }

        //Su10 -------------------------

        private void ScheSu11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Sunday slot 11 cell follows the same rule, with ScheSu11Function for 0 and
                // ScheSuRe11Function for 1.
                if (ScheSu11Fu == 0)
                {
                    ScheSu11Function();
                }
                else if (ScheSu11Fu == 1)
                {
                    ScheSuRe11Function();
                }
            }
        }

        //Su11 -------------------------

        private void ScheSu12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheSu12Fu at 2 fails both tests, so neither ScheSu12Function nor
                // ScheSuRe12Function runs and the click is ignored.
                if (ScheSu12Fu == 0)
                {
                    ScheSu12Function();
                }
                else if (ScheSu12Fu == 1)
                {
                    ScheSuRe12Function();
                }
            }
        }

        //Su12 -------------------------

        private void ScheSu13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Sunday slot 13 cell: 0 calls ScheSu13Function, 1 calls ScheSuRe13Function;
                // renaming ScheSu13 means renaming all of these together.
                if (ScheSu13Fu == 0)
                {
                    ScheSu13Function();
                }
                else if (ScheSu13Fu == 1)
                {
                    ScheSuRe13Function();
                }
            }
        }

        //Su13 -------------------------

        private void ScheSu14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSu14Fu is compared with 0 first, so ScheSu14Function wins when the flag is 0
                // and ScheSuRe14Function runs only on 1.
                if (ScheSu14Fu == 0)
                {
                    ScheSu14Function();
                }
                else if (ScheSu14Fu == 1)
                {
                    ScheSuRe14Function();
                }
            }
        }

        //Su14 -------------------------

        private void ScheSu15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // For ScheSu15 the dispatch is unchanged: 0 leads to ScheSu15Function, 1 to
                // ScheSuRe15Function.
                if (ScheSu15Fu == 0)
                {
                    ScheSu15Function();
                }
                else if (ScheSu15Fu == 1)
                {
                    ScheSuRe15Function();
                }
            }
        }

        //Su15 -------------------------

        private void ScheSu16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: a left release over ScheSu16 with ScheSu16Fu equal to 0 calls
                // ScheSu16Function once and returns.
                if (ScheSu16Fu == 0)
                {
                    ScheSu16Function();
                }
                else if (ScheSu16Fu == 1)
                {
                    ScheSuRe16Function();
                }
            }
        }

        //Su16 -------------------------

        private void ScheSu17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSu17Fu is only read here; whether the next click calls ScheSu17Function or
                // ScheSuRe17Function depends on what the called method leaves in it.
                if (ScheSu17Fu == 0)
                {
                    ScheSu17Function();
                }
                else if (ScheSu17Fu == 1)
                {
                    ScheSuRe17Function();
                }
            }
        }

        //Su17 -------------------------

        private void ScheSu18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Sunday slot 18 cell: 0 → ScheSu18Function, 1 → ScheSuRe18Function, other
                // values do nothing.
                if (ScheSu18Fu == 0)
                {
                    ScheSu18Function();
                }
                else if (ScheSu18Fu == 1)
                {
                    ScheSuRe18Function();
                }
            }
        }

        //Su18 -------------------------

        private void ScheSu19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSu19Fu of 1 runs ScheSuRe19Function; of 0 runs ScheSu19Function; the
                // branches are exclusive.
                if (ScheSu19Fu == 0)
                {
                    ScheSu19Function();
                }
                else if (ScheSu19Fu == 1)
                {
                    ScheSuRe19Function();
                }
            }
        }

        //Su19 -------------------------

        private void ScheSu20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Sunday slot 20 cell uses ScheSu20Fu; a right-button release is filtered out
                // before this test by the ChangedButton check.
                if (ScheSu20Fu == 0)
                {
                    ScheSu20Function();
                }
                else if (ScheSu20Fu == 1)
                {
                    ScheSuRe20Function();
                }
            }
        }

        //Su20 -------------------------

        private void ScheSu21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheSu21Fu equal to 1 skips ScheSu21Function and calls
                // ScheSuRe21Function.
                if (ScheSu21Fu == 0)
                {
                    ScheSu21Function();
                }
                else if (ScheSu21Fu == 1)
                {
                    ScheSuRe21Function();
                }
            }
        }

        //Su21 -------------------------

        private void ScheSu22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSu22Fu chooses between ScheSu22Function (0) and ScheSuRe22Function (1), with
                // no call for any other value.
                if (ScheSu22Fu == 0)
                {
                    ScheSu22Function();
                }
                else if (ScheSu22Fu == 1)
                {
                    ScheSuRe22Function();
                }
            }
        }

        //Su22 -------------------------

        private void ScheSu23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Sunday slot 23 cell reads ScheSu23Fu; the handler writes no state of its
                // own.
                if (ScheSu23Fu == 0)
                {
                    ScheSu23Function();
                }
                else if (ScheSu23Fu == 1)
                {
                    ScheSuRe23Function();
                }
            }
        }

        //Su23 -------------------------

        private void ScheSu24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 일요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSu24 is the last Sunday cell: 0 calls ScheSu24Function, 1 calls
                // ScheSuRe24Function.
                if (ScheSu24Fu == 0)
                {
                    ScheSu24Function();
                }
                else if (ScheSu24Fu == 1)
                {
                    ScheSuRe24Function();
                }
            }
        }




        // Mo01 -------------------------

        private void ScheMo02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            // Monday slots 02 to 24 follow; the Mo01 marker above belongs to the label ScheMo02,
            // the markers counting one lower than the label numbers.
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheMo02Fu of 0 runs ScheMo02Function and of 1 runs ScheMoRe02Function; other
                // values leave the click without effect.
                if (ScheMo02Fu == 0)
                {
                    ScheMo02Function();
                }
                else if (ScheMo02Fu == 1)
                {
                    ScheMoRe02Function();
                }
            }
        }

        //Mo02 -------------------------

        private void ScheMo03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheMo03Fu at 1 skips ScheMo03Function and calls ScheMoRe03Function.
                if (ScheMo03Fu == 0)
                {
                    ScheMo03Function();
                }
                else if (ScheMo03Fu == 1)
                {
                    ScheMoRe03Function();
                }
            }
        }

        //Mo03 -------------------------

        private void ScheMo04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Monday slot 04 cell switches on ScheMo04Fu between ScheMo04Function and
                // ScheMoRe04Function.
                if (ScheMo04Fu == 0)
                {
                    ScheMo04Function();
                }
                else if (ScheMo04Fu == 1)
                {
                    ScheMoRe04Function();
                }
            }
        }

        //Mo04 -------------------------

        private void ScheMo05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The handler never assigns ScheMo05Fu; repeated clicks call the same method until
                // ScheMo05Function or ScheMoRe05Function changes it.
                if (ScheMo05Fu == 0)
                {
                    ScheMo05Function();
                }
                else if (ScheMo05Fu == 1)
                {
                    ScheMoRe05Function();
                }
            }
        }

        //Mo05 -------------------------

        private void ScheMo06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Monday slot 06: 0 → ScheMo06Function, 1 → ScheMoRe06Function, any other value →
                // nothing.
                if (ScheMo06Fu == 0)
                {
                    ScheMo06Function();
                }
                else if (ScheMo06Fu == 1)
                {
                    ScheMoRe06Function();
                }
            }
        }

        //Mo 06 -------------------------

        private void ScheMo07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheMo07Fu is compared to 0 before 1, so ScheMo07Function is chosen when the
                // flag is 0 and ScheMoRe07Function only when it is 1.
                if (ScheMo07Fu == 0)
                {
                    ScheMo07Function();
                }
                else if (ScheMo07Fu == 1)
                {
                    ScheMoRe07Function();
                }
            }
        }

        //Mo07 -------------------------

        private void ScheMo08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: releasing over ScheMo08 with ScheMo08Fu at 0 calls ScheMo08Function
                // only.
                if (ScheMo08Fu == 0)
                {
                    ScheMo08Function();
                }
                else if (ScheMo08Fu == 1)
                {
                    ScheMoRe08Function();
                }
            }
        }

        //Mo08 -------------------------

        private void ScheMo09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Monday slot 09 cell: its flag is ScheMo09Fu and its methods are
                // ScheMo09Function and ScheMoRe09Function, linked only by name.
                if (ScheMo09Fu == 0)
                {
                    ScheMo09Function();
                }
                else if (ScheMo09Fu == 1)
                {
                    ScheMoRe09Function();
                }
            }
        }

        //Mo09 -------------------------

        private void ScheMo10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheMo10Fu of 0 runs ScheMo10Function; 1 runs ScheMoRe10Function; a value like 3
                // makes the cell inert.
                if (ScheMo10Fu == 0)
                {
                    ScheMo10Function();
                }
                else if (ScheMo10Fu == 1)
                {
                    ScheMoRe10Function();
                }
            }
        }

        //Mo10 -------------------------

        private void ScheMo11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The sender is not read; this handler reaches ScheMo11's methods because
                // InitializeScheduleControls attached it to ScheMo11 alone.
                if (ScheMo11Fu == 0)
                {
                    ScheMo11Function();
                }
                else if (ScheMo11Fu == 1)
                {
                    ScheMoRe11Function();
                }
            }
        }

        //Mo11 -------------------------

        private void ScheMo12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheMo12Fu equal to 1 calls ScheMoRe12Function and skips
                // ScheMo12Function.
                if (ScheMo12Fu == 0)
                {
                    ScheMo12Function();
                }
                else if (ScheMo12Fu == 1)
                {
                    ScheMoRe12Function();
                }
            }
        }

        //Mo12 -------------------------

        private void ScheMo13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Monday slot 13 cell dispatches on ScheMo13Fu: 0 to ScheMo13Function, 1 to
                // ScheMoRe13Function.
                if (ScheMo13Fu == 0)
                {
                    ScheMo13Function();
                }
                else if (ScheMo13Fu == 1)
                {
                    ScheMoRe13Function();
                }
            }
        }

        //Mo13 -------------------------

        private void ScheMo14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheMo14Fu outside 0 and 1 matches neither branch, so neither ScheMo14Function
                // nor ScheMoRe14Function runs.
                if (ScheMo14Fu == 0)
                {
                    ScheMo14Function();
                }
                else if (ScheMo14Fu == 1)
                {
                    ScheMoRe14Function();
                }
            }
        }

        //Mo14 -------------------------

        private void ScheMo15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Monday slot 15 cell: 0 → ScheMo15Function, 1 → ScheMoRe15Function.
                if (ScheMo15Fu == 0)
                {
                    ScheMo15Function();
                }
                else if (ScheMo15Fu == 1)
                {
                    ScheMoRe15Function();
                }
            }
        }

        //Mo15 -------------------------

        private void ScheMo16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheMo16Fu at 0 runs ScheMo16Function; the else-if test is skipped once
                // the first test succeeds.
                if (ScheMo16Fu == 0)
                {
                    ScheMo16Function();
                }
                else if (ScheMo16Fu == 1)
                {
                    ScheMoRe16Function();
                }
            }
        }

        //Mo16 -------------------------

        private void ScheMo17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheMo17Fu is only read here; alternation between ScheMo17Function and
                // ScheMoRe17Function depends on those methods updating it.
                if (ScheMo17Fu == 0)
                {
                    ScheMo17Function();
                }
                else if (ScheMo17Fu == 1)
                {
                    ScheMoRe17Function();
                }
            }
        }

        //Mo17 -------------------------

        private void ScheMo18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Monday slot 18 cell switches on ScheMo18Fu between ScheMo18Function (0) and
                // ScheMoRe18Function (1).
                if (ScheMo18Fu == 0)
                {
                    ScheMo18Function();
                }
                else if (ScheMo18Fu == 1)
                {
                    ScheMoRe18Function();
                }
            }
        }

        //Mo18 -------------------------

        private void ScheMo19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheMo19Fu of 1 leads to ScheMoRe19Function; of 0 to ScheMo19Function; the two
                // never run on the same click.
                if (ScheMo19Fu == 0)
                {
                    ScheMo19Function();
                }
                else if (ScheMo19Fu == 1)
                {
                    ScheMoRe19Function();
                }
            }
        }

        //Mo19 -------------------------

        private void ScheMo20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheMo20Fu equal to 2 fails both tests and the release over ScheMo20
                // does nothing.
                if (ScheMo20Fu == 0)
                {
                    ScheMo20Function();
                }
                else if (ScheMo20Fu == 1)
                {
                    ScheMoRe20Function();
                }
            }
        }

        //Mo20 -------------------------

        private void ScheMo21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Monday slot 21 cell uses ScheMo21Fu with the same two exclusive branches as
                // every other cell.
                if (ScheMo21Fu == 0)
                {
                    ScheMo21Function();
                }
                else if (ScheMo21Fu == 1)
                {
                    ScheMoRe21Function();
                }
            }
        }

        //Mo21 -------------------------

        private void ScheMo22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheMo22Fu of 0 runs ScheMo22Function; 1 runs ScheMoRe22Function; any other
                // value, none.
                if (ScheMo22Fu == 0)
                {
                    ScheMo22Function();
                }
                else if (ScheMo22Fu == 1)
                {
                    ScheMoRe22Function();
                }
            }
        }

        //Mo22 -------------------------

        private void ScheMo23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Monday slot 23 cell: 0 → ScheMo23Function, 1 → ScheMoRe23Function.
                if (ScheMo23Fu == 0)
                {
                    ScheMo23Function();
                }
                else if (ScheMo23Fu == 1)
                {
                    ScheMoRe23Function();
                }
            }
        }

        //Mo23 -------------------------

        private void ScheMo24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 월요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheMo24 is the last Monday cell; ScheMo24Fu of 0 calls ScheMo24Function, 1
                // calls ScheMoRe24Function.
                if (ScheMo24Fu == 0)
                {
                    ScheMo24Function();
                }
                else if (ScheMo24Fu == 1)
                {
                    ScheMoRe24Function();
                }
            }
        }

        // Tu01 -------------------------

        private void ScheTu02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            // Tuesday slots 02 to 24 follow; the Tu01 marker above belongs to the label ScheTu02.
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTu02Fu of 0 calls ScheTu02Function; 1 calls ScheTuRe02Function; other values
                // leave the cell unchanged by this handler.
                if (ScheTu02Fu == 0)
                {
                    ScheTu02Function();
                }
                else if (ScheTu02Fu == 1)
                {
                    ScheTuRe02Function();
                }
            }
        }

        //Tu02 -------------------------

        private void ScheTu03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheTu03Fu at 1 skips ScheTu03Function and runs ScheTuRe03Function.
                if (ScheTu03Fu == 0)
                {
                    ScheTu03Function();
                }
                else if (ScheTu03Fu == 1)
                {
                    ScheTuRe03Function();
                }
            }
        }

        //Tu03 -------------------------

        private void ScheTu04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Tuesday slot 04 cell switches on ScheTu04Fu between ScheTu04Function and
                // ScheTuRe04Function.
                if (ScheTu04Fu == 0)
                {
                    ScheTu04Function();
                }
                else if (ScheTu04Fu == 1)
                {
                    ScheTuRe04Function();
                }
            }
        }

        //Tu04 -------------------------

        private void ScheTu05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The handler only reads ScheTu05Fu, so the same method runs on each click until
                // ScheTu05Function or ScheTuRe05Function changes the flag.
                if (ScheTu05Fu == 0)
                {
                    ScheTu05Function();
                }
                else if (ScheTu05Fu == 1)
                {
                    ScheTuRe05Function();
                }
            }
        }

        //Tu05 -------------------------

        private void ScheTu06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Tuesday slot 06: 0 → ScheTu06Function, 1 → ScheTuRe06Function, anything else →
                // no call.
                if (ScheTu06Fu == 0)
                {
                    ScheTu06Function();
                }
                else if (ScheTu06Fu == 1)
                {
                    ScheTuRe06Function();
                }
            }
        }

        //Tu 06 -------------------------

        private void ScheTu07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTu07Fu is tested for 0 first; ScheTuRe07Function runs only when the flag is
                // exactly 1.
                if (ScheTu07Fu == 0)
                {
                    ScheTu07Function();
                }
                else if (ScheTu07Fu == 1)
                {
                    ScheTuRe07Function();
                }
            }
        }

        //Tu07 -------------------------

        private void ScheTu08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: a release over ScheTu08 with ScheTu08Fu equal to 0 calls
                // ScheTu08Function once.
                if (ScheTu08Fu == 0)
                {
                    ScheTu08Function();
                }
                else if (ScheTu08Fu == 1)
                {
                    ScheTuRe08Function();
                }
            }
        }

        //Tu08 -------------------------

        private void ScheTu09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Tuesday slot 09 cell: ScheTu09Fu, ScheTu09Function and ScheTuRe09Function
                // share the label's name and must be renamed together.
                if (ScheTu09Fu == 0)
                {
                    ScheTu09Function();
                }
                else if (ScheTu09Fu == 1)
                {
                    ScheTuRe09Function();
                }
            }
        }

        //Tu09 -------------------------

        private void ScheTu10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTu10Fu of 0 runs ScheTu10Function; 1 runs ScheTuRe10Function; a value such
                // as -1 does nothing.
                if (ScheTu10Fu == 0)
                {
                    ScheTu10Function();
                }
                else if (ScheTu10Fu == 1)
                {
                    ScheTuRe10Function();
                }
            }
        }

        //Tu10 -------------------------

        private void ScheTu11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The sender is not read; ScheTu11 is identified only by this handler being
                // attached to it.
                if (ScheTu11Fu == 0)
                {
                    ScheTu11Function();
                }
                else if (ScheTu11Fu == 1)
                {
                    ScheTuRe11Function();
                }
            }
        }

        //Tu11 -------------------------

        private void ScheTu12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheTu12Fu equal to 1 calls ScheTuRe12Function only.
                if (ScheTu12Fu == 0)
                {
                    ScheTu12Function();
                }
                else if (ScheTu12Fu == 1)
                {
                    ScheTuRe12Function();
                }
            }
        }

        //Tu12 -------------------------

        private void ScheTu13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Tuesday slot 13 cell dispatches on ScheTu13Fu to ScheTu13Function (0) or
                // ScheTuRe13Function (1).
                if (ScheTu13Fu == 0)
                {
                    ScheTu13Function();
                }
                else if (ScheTu13Fu == 1)
                {
                    ScheTuRe13Function();
                }
            }
        }

        //Tu13 -------------------------

        private void ScheTu14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTu14Fu values other than 0 and 1 match neither branch, so the click on
                // ScheTu14 has no effect.
                if (ScheTu14Fu == 0)
                {
                    ScheTu14Function();
                }
                else if (ScheTu14Fu == 1)
                {
                    ScheTuRe14Function();
                }
            }
        }

        //Tu14 -------------------------

        private void ScheTu15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Tuesday slot 15 cell: 0 → ScheTu15Function, 1 → ScheTuRe15Function.
                if (ScheTu15Fu == 0)
                {
                    ScheTu15Function();
                }
                else if (ScheTu15Fu == 1)
                {
                    ScheTuRe15Function();
                }
            }
        }

        //Tu15 -------------------------

        private void ScheTu16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheTu16Fu at 0 runs ScheTu16Function and the else-if is not evaluated.
                if (ScheTu16Fu == 0)
                {
                    ScheTu16Function();
                }
                else if (ScheTu16Fu == 1)
                {
                    ScheTuRe16Function();
                }
            }
        }

        //Tu16 -------------------------

        private void ScheTu17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTu17Fu is only read here; whether the next click alternates depends on
                // ScheTu17Function or ScheTuRe17Function updating it.
                if (ScheTu17Fu == 0)
                {
                    ScheTu17Function();
                }
                else if (ScheTu17Fu == 1)
                {
                    ScheTuRe17Function();
                }
            }
        }

        //Tu17 -------------------------

        private void ScheTu18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Tuesday slot 18 cell switches on ScheTu18Fu between ScheTu18Function and
                // ScheTuRe18Function.
                if (ScheTu18Fu == 0)
                {
                    ScheTu18Function();
                }
                else if (ScheTu18Fu == 1)
                {
                    ScheTuRe18Function();
                }
            }
        }

        //Tu18 -------------------------

        private void ScheTu19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTu19Fu of 1 leads to ScheTuRe19Function, 0 to ScheTu19Function; exactly one
                // runs for those two values.
                if (ScheTu19Fu == 0)
                {
                    ScheTu19Function();
                }
                else if (ScheTu19Fu == 1)
                {
                    ScheTuRe19Function();
                }
            }
        }

        //Tu19 -------------------------

        private void ScheTu20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheTu20Fu equal to 4 fails both tests and the release over ScheTu20 is
                // ignored.
                if (ScheTu20Fu == 0)
                {
                    ScheTu20Function();
                }
                else if (ScheTu20Fu == 1)
                {
                    ScheTuRe20Function();
                }
            }
        }

        //Tu20 -------------------------

        private void ScheTu21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Tuesday slot 21 cell uses ScheTu21Fu with the same exclusive 0 and 1
                // branches.
                if (ScheTu21Fu == 0)
                {
                    ScheTu21Function();
                }
                else if (ScheTu21Fu == 1)
                {
                    ScheTuRe21Function();
                }
            }
        }

        //Tu21 -------------------------

        private void ScheTu22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTu22Fu of 0 runs ScheTu22Function; 1 runs ScheTuRe22Function.
                if (ScheTu22Fu == 0)
                {
                    ScheTu22Function();
                }
                else if (ScheTu22Fu == 1)
                {
                    ScheTuRe22Function();
                }
            }
        }

        //Tu22 -------------------------

        private void ScheTu23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Tuesday slot 23 cell: 0 → ScheTu23Function, 1 → ScheTuRe23Function, other
                // values → nothing.
                if (ScheTu23Fu == 0)
                {
                    ScheTu23Function();
                }
                else if (ScheTu23Fu == 1)
                {
                    ScheTuRe23Function();
                }
            }
        }

        //Tu23 -------------------------

        private void ScheTu24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 화요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTu24 is the last Tuesday cell; ScheTu24Fu of 0 calls ScheTu24Function, 1
                // calls ScheTuRe24Function.
                if (ScheTu24Fu == 0)
                {
                    ScheTu24Function();
                }
                else if (ScheTu24Fu == 1)
                {
                    ScheTuRe24Function();
                }
            }
        }



        // We01 -------------------------

        private void ScheWe02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            // Wednesday slots 02 to 24 follow; the We01 marker above belongs to the label
            // ScheWe02.
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheWe02Fu of 0 calls ScheWe02Function; 1 calls ScheWeRe02Function; any other
                // value does nothing.
                if (ScheWe02Fu == 0)
                {
                    ScheWe02Function();
                }
                else if (ScheWe02Fu == 1)
                {
                    ScheWeRe02Function();
                }
            }
        }

        //We02 -------------------------

        private void ScheWe03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheWe03Fu at 1 skips ScheWe03Function and runs ScheWeRe03Function.
                if (ScheWe03Fu == 0)
                {
                    ScheWe03Function();
                }
                else if (ScheWe03Fu == 1)
                {
                    ScheWeRe03Function();
                }
            }
        }

        //We03 -------------------------

        private void ScheWe04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Wednesday slot 04 cell switches on ScheWe04Fu between ScheWe04Function and
                // ScheWeRe04Function.
                if (ScheWe04Fu == 0)
                {
                    ScheWe04Function();
                }
                else if (ScheWe04Fu == 1)
                {
                    ScheWeRe04Function();
                }
            }
        }

        //We04 -------------------------

        private void ScheWe05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheWe05Fu is never written here, so repeated clicks call the same method until
                // ScheWe05Function or ScheWeRe05Function changes it.
                if (ScheWe05Fu == 0)
                {
                    ScheWe05Function();
                }
                else if (ScheWe05Fu == 1)
                {
                    ScheWeRe05Function();
                }
            }
        }

        //We05 -------------------------

        private void ScheWe06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Wednesday slot 06: 0 → ScheWe06Function, 1 → ScheWeRe06Function.
                if (ScheWe06Fu == 0)
                {
                    ScheWe06Function();
                }
                else if (ScheWe06Fu == 1)
                {
                    ScheWeRe06Function();
                }
            }
        }

        //We 06 -------------------------

        private void ScheWe07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheWe07Fu is compared with 0 before 1, so ScheWe07Function takes precedence
                // when the flag is 0.
                if (ScheWe07Fu == 0)
                {
                    ScheWe07Function();
                }
                else if (ScheWe07Fu == 1)
                {
                    ScheWeRe07Function();
                }
            }
        }

        //We07 -------------------------

        private void ScheWe08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: releasing over ScheWe08 with ScheWe08Fu at 0 calls ScheWe08Function
                // only.
                if (ScheWe08Fu == 0)
                {
                    ScheWe08Function();
                }
                else if (ScheWe08Fu == 1)
                {
                    ScheWeRe08Function();
                }
            }
        }

        //We08 -------------------------

        private void ScheWe09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Wednesday slot 09 cell: its flag ScheWe09Fu and methods ScheWe09Function and
                // ScheWeRe09Function are linked to the label only by name.
                if (ScheWe09Fu == 0)
                {
                    ScheWe09Function();
                }
                else if (ScheWe09Fu == 1)
                {
                    ScheWeRe09Function();
                }
            }
        }

        //We09 -------------------------

        private void ScheWe10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheWe10Fu of 0 runs ScheWe10Function; 1 runs ScheWeRe10Function; 2 or -1 leave
                // the cell inert.
                if (ScheWe10Fu == 0)
                {
                    ScheWe10Function();
                }
                else if (ScheWe10Fu == 1)
                {
                    ScheWeRe10Function();
                }
            }
        }

        //We10 -------------------------

        private void ScheWe11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The sender is not read; this handler reaches ScheWe11's methods because it is
                // attached to ScheWe11 alone.
                if (ScheWe11Fu == 0)
                {
                    ScheWe11Function();
                }
                else if (ScheWe11Fu == 1)
                {
                    ScheWeRe11Function();
                }
            }
        }

        //We11 -------------------------

        private void ScheWe12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheWe12Fu equal to 1 calls ScheWeRe12Function and skips
                // ScheWe12Function.
                if (ScheWe12Fu == 0)
                {
                    ScheWe12Function();
                }
                else if (ScheWe12Fu == 1)
                {
                    ScheWeRe12Function();
                }
            }
        }

        //We12 -------------------------

        private void ScheWe13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Wednesday slot 13 cell dispatches on ScheWe13Fu: 0 to ScheWe13Function, 1 to
                // ScheWeRe13Function.
                if (ScheWe13Fu == 0)
                {
                    ScheWe13Function();
                }
                else if (ScheWe13Fu == 1)
                {
                    ScheWeRe13Function();
                }
            }
        }

        //We13 -------------------------

        private void ScheWe14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheWe14Fu outside 0 and 1 reaches neither ScheWe14Function nor
                // ScheWeRe14Function.
                if (ScheWe14Fu == 0)
                {
                    ScheWe14Function();
                }
                else if (ScheWe14Fu == 1)
                {
                    ScheWeRe14Function();
                }
            }
        }

        //We14 -------------------------

        private void ScheWe15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Wednesday slot 15 cell: 0 → ScheWe15Function, 1 → ScheWeRe15Function.
                if (ScheWe15Fu == 0)
                {
                    ScheWe15Function();
                }
                else if (ScheWe15Fu == 1)
                {
                    ScheWeRe15Function();
                }
            }
        }

        //We15 -------------------------

        private void ScheWe16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheWe16Fu at 0 runs ScheWe16Function and returns without testing for
                // 1.
                if (ScheWe16Fu == 0)
                {
                    ScheWe16Function();
                }
                else if (ScheWe16Fu == 1)
                {
                    ScheWeRe16Function();
                }
            }
        }

        //We16 -------------------------

        private void ScheWe17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheWe17Fu is only read here; alternation depends on ScheWe17Function or
                // ScheWeRe17Function updating it.
                if (ScheWe17Fu == 0)
                {
                    ScheWe17Function();
                }
                else if (ScheWe17Fu == 1)
                {
                    ScheWeRe17Function();
                }
            }
        }

        //We17 -------------------------

        private void ScheWe18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Wednesday slot 18 cell switches on ScheWe18Fu between ScheWe18Function (0)
                // and ScheWeRe18Function (1).
                if (ScheWe18Fu == 0)
                {
                    ScheWe18Function();
                }
                else if (ScheWe18Fu == 1)
                {
                    ScheWeRe18Function();
                }
            }
        }

        //We18 -------------------------

        private void ScheWe19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheWe19Fu of 1 leads to ScheWeRe19Function, 0 to ScheWe19Function; the two
                // never run on one click.
                if (ScheWe19Fu == 0)
                {
                    ScheWe19Function();
                }
                else if (ScheWe19Fu == 1)
                {
                    ScheWeRe19Function();
                }
            }
        }

        //We19 -------------------------

        private void ScheWe20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheWe20Fu equal to 2 fails both tests and the release over ScheWe20
                // does nothing.
                if (ScheWe20Fu == 0)
                {
                    ScheWe20Function();
                }
                else if (ScheWe20Fu == 1)
                {
                    ScheWeRe20Function();
                }
            }
        }

        //We20 -------------------------

        private void ScheWe21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Wednesday slot 21 cell uses ScheWe21Fu with the same two exclusive branches.
                if (ScheWe21Fu == 0)
                {
                    ScheWe21Function();
                }
                else if (ScheWe21Fu == 1)
                {
                    ScheWeRe21Function();
                }
            }
        }

        //We21 -------------------------

        private void ScheWe22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheWe22Fu of 0 runs ScheWe22Function; 1 runs ScheWeRe22Function.
                if (ScheWe22Fu == 0)
                {
                    ScheWe22Function();
                }
                else if (ScheWe22Fu == 1)
                {
                    ScheWeRe22Function();
                }
            }
        }

        //We22 -------------------------

        private void ScheWe23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Wednesday slot 23 cell: 0 → ScheWe23Function, 1 → ScheWeRe23Function.
                if (ScheWe23Fu == 0)
                {
                    ScheWe23Function();
                }
                else if (ScheWe23Fu == 1)
                {
                    ScheWeRe23Function();
                }
            }
        }

        //We23 -------------------------

        private void ScheWe24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 수요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheWe24 is the last Wednesday cell; ScheWe24Fu of 0 calls ScheWe24Function, 1
                // calls ScheWeRe24Function.
                if (ScheWe24Fu == 0)
                {
                    ScheWe24Function();
                }
                else if (ScheWe24Fu == 1)
                {
                    ScheWeRe24Function();
                }
            }
        }




        // Th01 -------------------------

        private void ScheTh02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            // Thursday slots 02 to 24 follow; the Th01 marker above belongs to the label ScheTh02.
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTh02Fu of 0 calls ScheTh02Function; 1 calls ScheThRe02Function; other values
                // do nothing.
                if (ScheTh02Fu == 0)
                {
                    ScheTh02Function();
                }
                else if (ScheTh02Fu == 1)
                {
                    ScheThRe02Function();
                }
            }
        }

        //Th02 -------------------------

        private void ScheTh03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheTh03Fu at 1 skips ScheTh03Function and runs ScheThRe03Function.
                if (ScheTh03Fu == 0)
                {
                    ScheTh03Function();
                }
                else if (ScheTh03Fu == 1)
                {
                    ScheThRe03Function();
                }
            }
        }

        //Th03 -------------------------

        private void ScheTh04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Thursday slot 04 cell switches on ScheTh04Fu between ScheTh04Function and
                // ScheThRe04Function.
                if (ScheTh04Fu == 0)
                {
                    ScheTh04Function();
                }
                else if (ScheTh04Fu == 1)
                {
                    ScheThRe04Function();
                }
            }
        }

        //Th04 -------------------------

        private void ScheTh05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The handler only reads ScheTh05Fu; the same method repeats on each click until
                // ScheTh05Function or ScheThRe05Function changes the flag.
                if (ScheTh05Fu == 0)
                {
                    ScheTh05Function();
                }
                else if (ScheTh05Fu == 1)
                {
                    ScheThRe05Function();
                }
            }
        }

        //Th05 -------------------------

        private void ScheTh06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Thursday slot 06: 0 → ScheTh06Function, 1 → ScheThRe06Function, anything else →
                // no call.
                if (ScheTh06Fu == 0)
                {
                    ScheTh06Function();
                }
                else if (ScheTh06Fu == 1)
                {
                    ScheThRe06Function();
                }
            }
        }

        //Th 06 -------------------------

        private void ScheTh07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTh07Fu is tested for 0 first; ScheThRe07Function runs only when the flag is
                // exactly 1.
                if (ScheTh07Fu == 0)
                {
                    ScheTh07Function();
                }
                else if (ScheTh07Fu == 1)
                {
                    ScheThRe07Function();
                }
            }
        }

        //Th07 -------------------------

        private void ScheTh08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: a release over ScheTh08 with ScheTh08Fu equal to 0 calls
                // ScheTh08Function once.
                if (ScheTh08Fu == 0)
                {
                    ScheTh08Function();
                }
                else if (ScheTh08Fu == 1)
                {
                    ScheThRe08Function();
                }
            }
        }

        //Th08 -------------------------

        private void ScheTh09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Thursday slot 09 cell: ScheTh09Fu, ScheTh09Function and ScheThRe09Function
                // must be renamed together with the label.
                if (ScheTh09Fu == 0)
                {
                    ScheTh09Function();
                }
                else if (ScheTh09Fu == 1)
                {
                    ScheThRe09Function();
                }
            }
        }

        //Th09 -------------------------

        private void ScheTh10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTh10Fu of 0 runs ScheTh10Function; 1 runs ScheThRe10Function; a value like 3
                // does nothing.
                if (ScheTh10Fu == 0)
                {
                    ScheTh10Function();
                }
                else if (ScheTh10Fu == 1)
                {
                    ScheThRe10Function();
                }
            }
        }

        //Th10 -------------------------

        private void ScheTh11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The sender is not read; ScheTh11 is identified only by this handler being
                // attached to it.
                if (ScheTh11Fu == 0)
                {
                    ScheTh11Function();
                }
                else if (ScheTh11Fu == 1)
                {
                    ScheThRe11Function();
                }
            }
        }

        //Th11 -------------------------

        private void ScheTh12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheTh12Fu equal to 1 calls ScheThRe12Function only.
                if (ScheTh12Fu == 0)
                {
                    ScheTh12Function();
                }
                else if (ScheTh12Fu == 1)
                {
                    ScheThRe12Function();
                }
            }
        }

        //Th12 -------------------------

        private void ScheTh13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Thursday slot 13 cell dispatches on ScheTh13Fu to ScheTh13Function (0) or
                // ScheThRe13Function (1).
                if (ScheTh13Fu == 0)
                {
                    ScheTh13Function();
                }
                else if (ScheTh13Fu == 1)
                {
                    ScheThRe13Function();
                }
            }
        }

        //Th13 -------------------------

        private void ScheTh14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTh14Fu values other than 0 and 1 match neither branch, so the click on
                // ScheTh14 has no effect.
                if (ScheTh14Fu == 0)
                {
                    ScheTh14Function();
                }
                else if (ScheTh14Fu == 1)
                {
                    ScheThRe14Function();
                }
            }
        }

        //Th14 -------------------------

        private void ScheTh15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Thursday slot 15 cell: 0 → ScheTh15Function, 1 → ScheThRe15Function.
                if (ScheTh15Fu == 0)
                {
                    ScheTh15Function();
                }
                else if (ScheTh15Fu == 1)
                {
                    ScheThRe15Function();
                }
            }
        }

        //Th15 -------------------------

        private void ScheTh16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheTh16Fu at 0 runs ScheTh16Function and the else-if is not evaluated.
                if (ScheTh16Fu == 0)
                {
                    ScheTh16Function();
                }
                else if (ScheTh16Fu == 1)
                {
                    ScheThRe16Function();
                }
            }
        }

        //Th16 -------------------------

        private void ScheTh17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTh17Fu is only read here; alternation depends on ScheTh17Function or
                // ScheThRe17Function updating it.
                if (ScheTh17Fu == 0)
                {
                    ScheTh17Function();
                }
                else if (ScheTh17Fu == 1)
                {
                    ScheThRe17Function();
                }
            }
        }

        //Th17 -------------------------

        private void ScheTh18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Thursday slot 18 cell switches on ScheTh18Fu between ScheTh18Function and
                // ScheThRe18Function.
                if (ScheTh18Fu == 0)
                {
                    ScheTh18Function();
                }
                else if (ScheTh18Fu == 1)
                {
                    ScheThRe18Function();
                }
            }
        }

        //Th18 -------------------------

        private void ScheTh19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTh19Fu of 1 leads to ScheThRe19Function, 0 to ScheTh19Function; exactly one
                // runs for those two values.
                if (ScheTh19Fu == 0)
                {
                    ScheTh19Function();
                }
                else if (ScheTh19Fu == 1)
                {
                    ScheThRe19Function();
                }
            }
        }

        //Th19 -------------------------

        private void ScheTh20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheTh20Fu equal to -1 fails both tests and the release over ScheTh20
                // is ignored.
                if (ScheTh20Fu == 0)
                {
                    ScheTh20Function();
                }
                else if (ScheTh20Fu == 1)
                {
                    ScheThRe20Function();
                }
            }
        }

        //Th20 -------------------------

        private void ScheTh21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Thursday slot 21 cell uses ScheTh21Fu with the same exclusive 0 and 1
                // branches.
                if (ScheTh21Fu == 0)
                {
                    ScheTh21Function();
                }
                else if (ScheTh21Fu == 1)
                {
                    ScheThRe21Function();
                }
            }
        }

        //Th21 -------------------------

        private void ScheTh22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTh22Fu of 0 runs ScheTh22Function; 1 runs ScheThRe22Function.
                if (ScheTh22Fu == 0)
                {
                    ScheTh22Function();
                }
                else if (ScheTh22Fu == 1)
                {
                    ScheThRe22Function();
                }
            }
        }

        //Th22 -------------------------

        private void ScheTh23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Thursday slot 23 cell: 0 → ScheTh23Function, 1 → ScheThRe23Function, other
                // values → nothing.
                if (ScheTh23Fu == 0)
                {
                    ScheTh23Function();
                }
                else if (ScheTh23Fu == 1)
                {
                    ScheThRe23Function();
                }
            }
        }

        //Th23 -------------------------

        private void ScheTh24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 목요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheTh24 is the last Thursday cell; ScheTh24Fu of 0 calls ScheTh24Function, 1
                // calls ScheThRe24Function.
                if (ScheTh24Fu == 0)
                {
                    ScheTh24Function();
                }
                else if (ScheTh24Fu == 1)
                {
                    ScheThRe24Function();
                }
            }
        }



        // Fr01 -------------------------

        private void ScheFr02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            // Friday slots 02 to 24 follow; the Fr01 marker above belongs to the label ScheFr02.
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheFr02Fu of 0 calls ScheFr02Function; 1 calls ScheFrRe02Function; any other
                // value does nothing.
                if (ScheFr02Fu == 0)
                {
                    ScheFr02Function();
                }
                else if (ScheFr02Fu == 1)
                {
                    ScheFrRe02Function();
                }
            }
        }

        //Fr02 -------------------------

        private void ScheFr03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheFr03Fu at 1 skips ScheFr03Function and runs ScheFrRe03Function.
                if (ScheFr03Fu == 0)
                {
                    ScheFr03Function();
                }
                else if (ScheFr03Fu == 1)
                {
                    ScheFrRe03Function();
                }
            }
        }

        //Fr03 -------------------------

        private void ScheFr04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Friday slot 04 cell switches on ScheFr04Fu between ScheFr04Function and
                // ScheFrRe04Function.
                if (ScheFr04Fu == 0)
                {
                    ScheFr04Function();
                }
                else if (ScheFr04Fu == 1)
                {
                    ScheFrRe04Function();
                }
            }
        }

        //Fr04 -------------------------

        private void ScheFr05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheFr05Fu is never written here, so repeated clicks call the same method until
                // ScheFr05Function or ScheFrRe05Function changes it.
                if (ScheFr05Fu == 0)
                {
                    ScheFr05Function();
                }
                else if (ScheFr05Fu == 1)
                {
                    ScheFrRe05Function();
                }
            }
        }

        //Fr05 -------------------------

        private void ScheFr06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Friday slot 06: 0 → ScheFr06Function, 1 → ScheFrRe06Function.
                if (ScheFr06Fu == 0)
                {
                    ScheFr06Function();
                }
                else if (ScheFr06Fu == 1)
                {
                    ScheFrRe06Function();
                }
            }
        }

        //Fr 06 -------------------------

        private void ScheFr07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheFr07Fu is compared with 0 before 1, so ScheFr07Function takes precedence
                // when the flag is 0.
                if (ScheFr07Fu == 0)
                {
                    ScheFr07Function();
                }
                else if (ScheFr07Fu == 1)
                {
                    ScheFrRe07Function();
                }
            }
        }

        //Fr07 -------------------------

        private void ScheFr08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: releasing over ScheFr08 with ScheFr08Fu at 0 calls ScheFr08Function
                // only.
                if (ScheFr08Fu == 0)
                {
                    ScheFr08Function();
                }
                else if (ScheFr08Fu == 1)
                {
                    ScheFrRe08Function();
                }
            }
        }

        //Fr08 -------------------------

        private void ScheFr09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Friday slot 09 cell: its flag ScheFr09Fu and methods ScheFr09Function and
                // ScheFrRe09Function are linked to the label only by name.
                if (ScheFr09Fu == 0)
                {
                    ScheFr09Function();
                }
                else if (ScheFr09Fu == 1)
                {
                    ScheFrRe09Function();
                }
            }
        }

        //Fr09 -------------------------

        private void ScheFr10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheFr10Fu of 0 runs ScheFr10Function; 1 runs ScheFrRe10Function; other values
                // leave the cell inert.
                if (ScheFr10Fu == 0)
                {
                    ScheFr10Function();
                }
                else if (ScheFr10Fu == 1)
                {
                    ScheFrRe10Function();
                }
            }
        }

        //Fr10 -------------------------

        private void ScheFr11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The sender is not read; this handler reaches ScheFr11's methods because it is
                // attached to ScheFr11 alone.
                if (ScheFr11Fu == 0)
                {
                    ScheFr11Function();
                }
                else if (ScheFr11Fu == 1)
                {
                    ScheFrRe11Function();
                }
            }
        }

        //Fr11 -------------------------

        private void ScheFr12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheFr12Fu equal to 1 calls ScheFrRe12Function and skips
                // ScheFr12Function.
                if (ScheFr12Fu == 0)
                {
                    ScheFr12Function();
                }
                else if (ScheFr12Fu == 1)
                {
                    ScheFrRe12Function();
                }
            }
        }

        //Fr12 -------------------------

        private void ScheFr13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Friday slot 13 cell dispatches on ScheFr13Fu: 0 to ScheFr13Function, 1 to
                // ScheFrRe13Function.
                if (ScheFr13Fu == 0)
                {
                    ScheFr13Function();
                }
                else if (ScheFr13Fu == 1)
                {
                    ScheFrRe13Function();
                }
            }
        }

        //Fr13 -------------------------

        private void ScheFr14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheFr14Fu outside 0 and 1 reaches neither ScheFr14Function nor
                // ScheFrRe14Function.
                if (ScheFr14Fu == 0)
                {
                    ScheFr14Function();
                }
                else if (ScheFr14Fu == 1)
                {
                    ScheFrRe14Function();
                }
            }
        }

        //Fr14 -------------------------

        private void ScheFr15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Friday slot 15 cell: 0 → ScheFr15Function, 1 → ScheFrRe15Function.
                if (ScheFr15Fu == 0)
                {
                    ScheFr15Function();
                }
                else if (ScheFr15Fu == 1)
                {
                    ScheFrRe15Function();
                }
            }
        }

        //Fr15 -------------------------

        private void ScheFr16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheFr16Fu at 0 runs ScheFr16Function and returns without testing for
                // 1.
                if (ScheFr16Fu == 0)
                {
                    ScheFr16Function();
                }
                else if (ScheFr16Fu == 1)
                {
                    ScheFrRe16Function();
                }
            }
        }

        //Fr16 -------------------------

        private void ScheFr17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheFr17Fu is only read here; alternation depends on ScheFr17Function or
                // ScheFrRe17Function updating it.
                if (ScheFr17Fu == 0)
                {
                    ScheFr17Function();
                }
                else if (ScheFr17Fu == 1)
                {
                    ScheFrRe17Function();
                }
            }
        }

        //Fr17 -------------------------

        private void ScheFr18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Friday slot 18 cell switches on ScheFr18Fu between ScheFr18Function (0) and
                // ScheFrRe18Function (1).
                if (ScheFr18Fu == 0)
                {
                    ScheFr18Function();
                }
                else if (ScheFr18Fu == 1)
                {
                    ScheFrRe18Function();
                }
            }
        }

        //Fr18 -------------------------

        private void ScheFr19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheFr19Fu of 1 leads to ScheFrRe19Function, 0 to ScheFr19Function; the two
                // never run on one click.
                if (ScheFr19Fu == 0)
                {
                    ScheFr19Function();
                }
                else if (ScheFr19Fu == 1)
                {
                    ScheFrRe19Function();
                }
            }
        }

        //Fr19 -------------------------

        private void ScheFr20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheFr20Fu equal to 2 fails both tests and the release over ScheFr20
                // does nothing.
                if (ScheFr20Fu == 0)
                {
                    ScheFr20Function();
                }
                else if (ScheFr20Fu == 1)
                {
                    ScheFrRe20Function();
                }
            }
        }

        //Fr20 -------------------------

        private void ScheFr21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Friday slot 21 cell uses ScheFr21Fu with the same two exclusive branches.
                if (ScheFr21Fu == 0)
                {
                    ScheFr21Function();
                }
                else if (ScheFr21Fu == 1)
                {
                    ScheFrRe21Function();
                }
            }
        }

        //Fr21 -------------------------

        private void ScheFr22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheFr22Fu of 0 runs ScheFr22Function; 1 runs ScheFrRe22Function.
                if (ScheFr22Fu == 0)
                {
                    ScheFr22Function();
                }
                else if (ScheFr22Fu == 1)
                {
                    ScheFrRe22Function();
                }
            }
        }

        //Fr22 -------------------------

        private void ScheFr23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Friday slot 23 cell: 0 → ScheFr23Function, 1 → ScheFrRe23Function.
                if (ScheFr23Fu == 0)
                {
                    ScheFr23Function();
                }
                else if (ScheFr23Fu == 1)
                {
                    ScheFrRe23Function();
                }
            }
        }

        //Fr23 -------------------------

        private void ScheFr24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 금요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheFr24 is the last Friday cell; ScheFr24Fu of 0 calls ScheFr24Function, 1
                // calls ScheFrRe24Function.
                if (ScheFr24Fu == 0)
                {
                    ScheFr24Function();
                }
                else if (ScheFr24Fu == 1)
                {
                    ScheFrRe24Function();
                }
            }
        }

        // Sa01 -------------------------

        private void ScheSa02_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            // Saturday slots 02 to 24 close the file; the Sa01 marker above belongs to the label
            // ScheSa02.
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSa02Fu of 0 calls ScheSa02Function; 1 calls ScheSaRe02Function; other values
                // do nothing.
                if (ScheSa02Fu == 0)
                {
                    ScheSa02Function();
                }
                else if (ScheSa02Fu == 1)
                {
                    ScheSaRe02Function();
                }
            }
        }

        //Sa02 -------------------------

        private void ScheSa03_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheSa03Fu at 1 skips ScheSa03Function and runs ScheSaRe03Function.
                if (ScheSa03Fu == 0)
                {
                    ScheSa03Function();
                }
                else if (ScheSa03Fu == 1)
                {
                    ScheSaRe03Function();
                }
            }
        }

        //Sa03 -------------------------

        private void ScheSa04_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Saturday slot 04 cell switches on ScheSa04Fu between ScheSa04Function and
                // ScheSaRe04Function.
                if (ScheSa04Fu == 0)
                {
                    ScheSa04Function();
                }
                else if (ScheSa04Fu == 1)
                {
                    ScheSaRe04Function();
                }
            }
        }

        //Sa04 -------------------------

        private void ScheSa05_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The handler only reads ScheSa05Fu; the same method repeats on each click until
                // ScheSa05Function or ScheSaRe05Function changes the flag.
                if (ScheSa05Fu == 0)
                {
                    ScheSa05Function();
                }
                else if (ScheSa05Fu == 1)
                {
                    ScheSaRe05Function();
                }
            }
        }

        //Sa05 -------------------------

        private void ScheSa06_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Saturday slot 06: 0 → ScheSa06Function, 1 → ScheSaRe06Function, anything else →
                // no call.
                if (ScheSa06Fu == 0)
                {
                    ScheSa06Function();
                }
                else if (ScheSa06Fu == 1)
                {
                    ScheSaRe06Function();
                }
            }
        }

        //Sa 06 -------------------------

        private void ScheSa07_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSa07Fu is tested for 0 first; ScheSaRe07Function runs only when the flag is
                // exactly 1.
                if (ScheSa07Fu == 0)
                {
                    ScheSa07Function();
                }
                else if (ScheSa07Fu == 1)
                {
                    ScheSaRe07Function();
                }
            }
        }

        //Sa07 -------------------------

        private void ScheSa08_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: a release over ScheSa08 with ScheSa08Fu equal to 0 calls
                // ScheSa08Function once.
                if (ScheSa08Fu == 0)
                {
                    ScheSa08Function();
                }
                else if (ScheSa08Fu == 1)
                {
                    ScheSaRe08Function();
                }
            }
        }

        //Sa08 -------------------------

        private void ScheSa09_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Saturday slot 09 cell: ScheSa09Fu, ScheSa09Function and ScheSaRe09Function
                // must be renamed together with the label.
                if (ScheSa09Fu == 0)
                {
                    ScheSa09Function();
                }
                else if (ScheSa09Fu == 1)
                {
                    ScheSaRe09Function();
                }
            }
        }

        //Sa09 -------------------------

        private void ScheSa10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSa10Fu of 0 runs ScheSa10Function; 1 runs ScheSaRe10Function; a value like 5
                // does nothing.
                if (ScheSa10Fu == 0)
                {
                    ScheSa10Function();
                }
                else if (ScheSa10Fu == 1)
                {
                    ScheSaRe10Function();
                }
            }
        }

        //Sa10 -------------------------

        private void ScheSa11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The sender is not read; ScheSa11 is identified only by this handler being
                // attached to it.
                if (ScheSa11Fu == 0)
                {
                    ScheSa11Function();
                }
                else if (ScheSa11Fu == 1)
                {
                    ScheSaRe11Function();
                }
            }
        }

        //Sa11 -------------------------

        private void ScheSa12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheSa12Fu equal to 1 calls ScheSaRe12Function only.
                if (ScheSa12Fu == 0)
                {
                    ScheSa12Function();
                }
                else if (ScheSa12Fu == 1)
                {
                    ScheSaRe12Function();
                }
            }
        }

        //Sa12 -------------------------

        private void ScheSa13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Saturday slot 13 cell dispatches on ScheSa13Fu to ScheSa13Function (0) or
                // ScheSaRe13Function (1).
                if (ScheSa13Fu == 0)
                {
                    ScheSa13Function();
                }
                else if (ScheSa13Fu == 1)
                {
                    ScheSaRe13Function();
                }
            }
        }

        //Sa13 -------------------------

        private void ScheSa14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSa14Fu values other than 0 and 1 match neither branch, so the click on
                // ScheSa14 has no effect.
                if (ScheSa14Fu == 0)
                {
                    ScheSa14Function();
                }
                else if (ScheSa14Fu == 1)
                {
                    ScheSaRe14Function();
                }
            }
        }

        //Sa14 -------------------------

        private void ScheSa15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Saturday slot 15 cell: 0 → ScheSa15Function, 1 → ScheSaRe15Function.
                if (ScheSa15Fu == 0)
                {
                    ScheSa15Function();
                }
                else if (ScheSa15Fu == 1)
                {
                    ScheSaRe15Function();
                }
            }
        }

        //Sa15 -------------------------

        private void ScheSa16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheSa16Fu at 0 runs ScheSa16Function and the else-if is not evaluated.
                if (ScheSa16Fu == 0)
                {
                    ScheSa16Function();
                }
                else if (ScheSa16Fu == 1)
                {
                    ScheSaRe16Function();
                }
            }
        }

        //Sa16 -------------------------

        private void ScheSa17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSa17Fu is only read here; alternation depends on ScheSa17Function or
                // ScheSaRe17Function updating it.
                if (ScheSa17Fu == 0)
                {
                    ScheSa17Function();
                }
                else if (ScheSa17Fu == 1)
                {
                    ScheSaRe17Function();
                }
            }
        }

        //Sa17 -------------------------

        private void ScheSa18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Saturday slot 18 cell switches on ScheSa18Fu between ScheSa18Function and
                // ScheSaRe18Function.
                if (ScheSa18Fu == 0)
                {
                    ScheSa18Function();
                }
                else if (ScheSa18Fu == 1)
                {
                    ScheSaRe18Function();
                }
            }
        }

        //Sa18 -------------------------

        private void ScheSa19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSa19Fu of 1 leads to ScheSaRe19Function, 0 to ScheSa19Function; exactly one
                // runs for those two values.
                if (ScheSa19Fu == 0)
                {
                    ScheSa19Function();
                }
                else if (ScheSa19Fu == 1)
                {
                    ScheSaRe19Function();
                }
            }
        }

        //Sa19 -------------------------

        private void ScheSa20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // Example: ScheSa20Fu equal to 3 fails both tests and the release over ScheSa20 is
                // ignored.
                if (ScheSa20Fu == 0)
                {
                    ScheSa20Function();
                }
                else if (ScheSa20Fu == 1)
                {
                    ScheSaRe20Function();
                }
            }
        }

        //Sa20 -------------------------

        private void ScheSa21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Saturday slot 21 cell uses ScheSa21Fu with the same exclusive 0 and 1
                // branches.
                if (ScheSa21Fu == 0)
                {
                    ScheSa21Function();
                }
                else if (ScheSa21Fu == 1)
                {
                    ScheSaRe21Function();
                }
            }
        }

        //Sa21 -------------------------

        private void ScheSa22_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSa22Fu of 0 runs ScheSa22Function; 1 runs ScheSaRe22Function.
                if (ScheSa22Fu == 0)
                {
                    ScheSa22Function();
                }
                else if (ScheSa22Fu == 1)
                {
                    ScheSaRe22Function();
                }
            }
        }

        //Sa22 -------------------------

        private void ScheSa23_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // The Saturday slot 23 cell: 0 → ScheSa23Function, 1 → ScheSaRe23Function, other
                // values → nothing.
                if (ScheSa23Fu == 0)
                {
                    ScheSa23Function();
                }
                else if (ScheSa23Fu == 1)
                {
                    ScheSaRe23Function();
                }
            }
        }

        //Sa23 -------------------------

        private void ScheSa24_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)    // 토요일 스케줄 시작 결정
        {
            if (e.ChangedButton == MouseButton.Left)
            {

                // ScheSa24 is the last of the 168 cells; ScheSa24Fu of 0 calls ScheSa24Function, 1
                // calls ScheSaRe24Function, and any other value leaves the click without effect.
                if (ScheSa24Fu == 0)
                {
                    ScheSa24Function();
                }
                else if (ScheSa24Fu == 1)
                {
                    ScheSaRe24Function();
                }
            }
        }



    }
}
