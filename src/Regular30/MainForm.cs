/*
 * Holds part of the program's main window: the version strings built at compile time, the fields
 * for the selected task, its equipment settings and the chart state, and the handlers for working
 * with the chart. Mouse and keyboard events on the chart and the graph tab go to the shared
 * SignalPlot object. After most zoom or line changes, the text from ChartCalcTimeBetweenChartLines
 * is written back into rBox_Info. The flag showChartSeriesMarkers is shared by two key handlers,
 * and AddSeriesToMainChart hands SignalPlot to currentTask before the task builds its series.
 * Printing runs a modal dialog first and prints only when the user did not abort; a static
 * comparer and a helper support choosing a printer resolution.
 */
using Microsoft.Win32;
using OxyPlot;
using OxyPlot.WindowsForms;
using Regular30.Equipment_Settings;
using Regular30.IO_Modbus;
using Regular30.PopUp_and_Info;
using Regular30.Tasks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Control = System.Windows.Forms.Control;
using ListBox = System.Windows.Forms.ListBox;
using System.Windows.Markup;

namespace Regular30
{
    public partial class Main : Form
    {
        /// <summary>
        /// All seven flags start false and have no synchronisation of their own.
        /// </summary>
        bool _externalInputsWereReady = false;
        bool _externalDataFault = false;
        bool _hadHe3Ball = false;
        bool _wasHe3Restricted = false;
        bool _he3LicenseTaskSwitch = false;
        bool _he3LicenseRefreshPending = false;
        bool _he3ReturnToDemoPending = false;

        private LockPicker _lockPickerWindow;

        /// <summary>
        /// The five Cr_ parts below are concatenated into ShortVersion and CreationDay at compile
        /// time, so changing any of them takes a rebuild. Cr_Year holds only two digits because
        /// CreationDay puts "20" in front of it.
        /// </summary>
        private const string MainVers = "3.";   // Versioner som ska med i kompileringen
        private const string Cr_Year = "26";    // Ska kunna uppdateras de tre variablerna
        private const string Cr_Month = "11";    // till "reellt".
        private const string Cr_day = "18";      
        private const string Cr_vers = "c";

        /// <summary>
        /// ShortVersion joins the parts with no separators: main version, two-digit year, month and
        /// day, then the letter suffix, all inside the brackets. Month and day have to stay
        /// two-character strings for the result to keep a fixed width. Because these are public
        /// const values, any other assembly compiled against them copies the text into itself and
        /// keeps the old text until it is rebuilt.
        /// </summary>
        public const string ShortVersion = "[Version " + MainVers + Cr_Year + Cr_Month + Cr_day + Cr_vers + "]";                     // Korta versionssträng (för 'save as')
        /// <summary>
        /// CreationDay uses the same parts but separates year, month and day with hyphens after the
        /// "20" prefix, giving a year-month-day form inside the parentheses.
        /// </summary>
        public const string CreationDay = "(skapad: 20" + Cr_Year + "-" + Cr_Month + "-" + Cr_day + " av XYz)";
        /// <summary>
        /// Version ends in a space, so text appended directly after it stays separated.
        /// </summary>
        public const string Version = "ReguLär 3.0 ";


        public ulong regularTimeStamp = 0;  // Varje gång process/test körs kan dessa tidsstämplar anges. iFtimestamp ska vara 0 för sparade filer.


        /// <summary>
        /// ActiveTask records which task is selected as a TaskToRun value, while currentTask holds
        /// the ITask object that does the work. AddSeriesToMainChart dereferences currentTask, so
        /// currentTask has to be set before that method runs.
        /// </summary>
        private TaskToRun ActiveTask;
        private ITask currentTask;
        /// <summary>
        /// Keyed by TaskToRun, so each task value maps to at most one TaskConfiguration.
        /// Dictionary.Add throws on a duplicate key, whereas assigning through the indexer replaces
        /// the existing entry.
        /// </summary>
        private Dictionary<TaskToRun, TaskConfiguration> taskConfigs;  // Används för mer effektiv tillgång till beskrivningar från Recource-filen
        /// <summary>
        /// Because box is readonly, it can only be assigned in a field initializer or a
        /// constructor. After that the reference stays fixed for the form's lifetime, though the
        /// Converter it points to can still change internally.
        /// </summary>
        private readonly Converter box;

        // Big-processerna, stora datamängder
        public PID_settings ActiveBig_PIDSettings;
        public Sensor_Settings ActiveBig_SensorSettings;
        public Valve_Settings ActiveBig_ValveSettings;

        // Tiny-processerna, små datamängder
        public TinyPIDSettings ActiveTiny_PIDSettings;
        public TinyPIDSettings_Ctr ActiveTiny_PIDSettings_Ctr;
        public Tiny_TwoPosController ActiveTiny_TwoPosCntrl;
        public TinySensor ActiveTiny_SensorSettings;
        public TinyValveSettings ActiveTiny_ValveSettings;

        /// <summary>
        /// One flag serves both the chart's B key and the graph tab's H key, so a press on either
        /// flips the same state. Pressing B and then H therefore returns the markers to where they
        /// started.
        /// </summary>
        private bool showChartSeriesMarkers;
        /// <summary>
        /// Flipped only in ShowLineMarkes_Click, and only when the chart holds more than 15 points.
        /// It therefore records whether the vertical reference lines were last added or removed.
        /// </summary>
        private bool showMarkers;
        public DataRecording DataRecorder;
        public List<DataLoggSet> ListRecording;
        public UtilityLibraries.ExternalDevices ExternalIO;
        public Regular30.IO_Modbus.IOVersionChecker dversion;
        /// <summary>
        /// Read by skrivUtGraphMenuItem_Click_1. It has to be assigned before that menu item is
        /// used, or the print call throws a NullReferenceException.
        /// </summary>
        private Regular30.PopUp_and_Info.PrintChart chartPrinter;
        private Task_T1_Level Task_One;

        /// <summary>
        /// These four private references are separate from the public ActiveTiny_ fields above, so
        /// the two sets can point to different settings objects at the same time.
        /// </summary>
        private TinyPIDSettings _currentTinyPID;
        private TinyPIDSettings_Ctr _currentTinyPIDCntr;
        private TinySensor _currentTinySensor;
        private TinyValveSettings _currentTinyValve;

        private IContainer components;
        private StatusStrip ToolStripBar;
        private ToolStripStatusLabel TStrip_DateTime;
        private ToolStripStatusLabel TStrip_Status;
        private MenuStrip MainMenu;
        private ToolStripMenuItem menuSettings;
        private Button Btn_startStop;
        private ToolStripMenuItem subMenuSettings_Speed;
        private ToolStripMenuItem hast2xToolStripMenuItem;
        private ToolStripMenuItem hast5xToolStripMenuItem;
        private ToolStripMenuItem hast10xToolStripMenuItem;
        private ToolStripMenuItem hast20xToolStripMenuItem;
        private ToolStripMenuItem hast50xToolStripMenuItem;
        private ToolStripMenuItem subMenuSettings_restartSimulation;
        private ToolStripMenuItem menuTestCases;
        private ToolStripMenuItem menuTestCase_Process_Analysis;
        private ToolStripMenuItem menuTestCase_PIDController;
        private ToolStripMenuItem menuTestCase_ConstantController;
        private ListBox listBox1;
        private ToolStripMenuItem hast1xToolStripMenuItem;
        private ToolStripMenuItem menuPrint;
        private ToolStripMenuItem menuPrintout_PrintExercise;
        private ToolStripMenuItem menuPrintout_PrintChart;
        private TabPage tabGraph;
        private Label label2;
        private HScrollBar sbar_ChartMax;
        private TabPage tabMainPage;
        private TabPage tabStart;
        private TabControl SerialData;
        public Panel Panel_Preview;
        private ToolStripMenuItem menuSettings_exit;
        private Panel ProcessWindow;
        private Label label5;
        private Label lb_LC01;
        private TableLayoutPanel Table_Place_LC01;
        private Label label15;
        private Label label9;
        private Label lb_LC01_OUT;
        private Label lb_LC01_SP;
        private Label label13;
        private Label lb_LC01_PV;
        private Label lb_LV01;
        private Label label6;
        private Button btn_NoiseIN;
        private Label label10;
        private Label lb_TankSensor1;
        private Label label12;
        private Label label11;
        private Label label14;
        private Label label16;
        private Label label20;
        private ToolStripStatusLabel StripTaskName;
        private ToolStripMenuItem flödeToolStripMenuItem;
        private ToolStripMenuItem koncentrationToolStripMenuItem;
        private ToolStripMenuItem temperaturToolStripMenuItem;
        private ToolStripMenuItem nIVÅToolStripMenuItem;
        private ToolStripMenuItem SubMenuTestCase_PPart;
        private ToolStripMenuItem SubMenuTestCase_IPart;
        private ToolStripMenuItem SubMenuTestCase_DPart;
        private ToolStripMenuItem nivåToolStripMenuItem1;
        private ToolStripMenuItem flödeToolStripMenuItem1;
        private ToolStripMenuItem koncentrationToolStripMenuItem1;
        private ToolStripMenuItem temperaturToolStripMenuItem1;
        private ToolStripMenuItem menuTestCase_Optimization;
        private ToolStripMenuItem gissaProvaToolStripMenuItem;
        private ToolStripMenuItem zieglerNicholsToolStripMenuItem;
        private ToolStripMenuItem lambdaToolStripMenuItem;
        private ToolStripMenuItem menuTestCase_CascadeController;
        private ToolStripMenuItem sekundärkretsenFlödeToolStripMenuItem;
        private ToolStripMenuItem primärkretsenTemperaturToolStripMenuItem;
        private ToolStripMenuItem optimeringAvKaskadregleringToolStripMenuItem;
        private ToolStripMenuItem menuTestCase_FeedForward;
        private ToolStripMenuItem statiskFramkopplingToolStripMenuItem;
        private ToolStripMenuItem menuTestCase_RatioControl;
        private ToolStripMenuItem optimeringToolStripMenuItem1;
        private ToolStripMenuItem menuTestCase_ExtendedFunctions;
        private ToolStripMenuItem linjäriseringToolStripMenuItem;
        private ToolStripMenuItem givarbrusToolStripMenuItem;
        private ToolStripMenuItem filterToolStripMenuItem;
        private ToolStripMenuItem glappToolStripMenuItem;
        /// <summary>
        /// Fully qualified because System.Threading is also imported and declares its own Timer,
        /// which would make the bare name ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer MainTimer;
        private ToolStripStatusLabel TStrip_UITimer;
        private ToolStripMenuItem introToolStripMenuItem;
        private ToolStripMenuItem SubMenuTestCase_Intro;
        private ToolStripMenuItem introToolStripMenuItem2;
        private ToolStripMenuItem introToolStripMenuItem3;
        private ToolStripMenuItem introToolStripMenuItem4;
        private ToolStripMenuItem introToolStripMenuItem5;
        private ToolStripMenuItem introToolStripMenuItem6;
        private ToolStripMenuItem tredjedelToolStripMenuItem;
        private ToolStripMenuItem hast100xToolStripMenuItem;
        private ToolStripMenuItem menuProcess;
        private ToolStripMenuItem menuSolution;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuAbout;
        private ToolStripMenuItem menuProcess_Level;
        private ToolStripMenuItem menuProcess_Flow;
        private ToolStripMenuItem menuProcess_Contration;
        private ToolStripMenuItem menuProcess_Temperature;
        private ToolStripMenuItem menuProcess_PIDTest;
        private ToolStripMenuItem menuProcess_ForwardControl;
        private ToolStripMenuItem menuProcess_RatioControl;
        private ToolStripMenuItem subMenuProcess_CascadeControl;
        private ToolStripSeparator subMenuSettingsSeparator1;
        private ToolStripMenuItem menuPrintout_SaveChartAsPDF;
        private Button btn_ShowHelpPage;
        private Button btn_Addreferens;
        private ToolStripMenuItem menuHelp_processes;
        private ToolStripMenuItem nivåToolStripMenuItem3;
        private ToolStripMenuItem flödeToolStripMenuItem3;
        private ToolStripMenuItem koncentrationToolStripMenuItem2;
        private ToolStripMenuItem temperaturToolStripMenuItem3;
        private ToolStripMenuItem framkopplingToolStripMenuItem2;
        private ToolStripMenuItem kvotreglergingToolStripMenuItem;
        private ToolStripMenuItem kaskadregleringToolStripMenuItem2;
        private ToolStripMenuItem menuHelp_devices;
        private ToolStripMenuItem regulatorToolStripMenuItem;
        private ToolStripMenuItem ventilToolStripMenuItem;
        private ToolStripMenuItem givareToolStripMenuItem;
        private ToolStripMenuItem summeringsenhetToolStripMenuItem;
        private ToolStripMenuItem anpassningsenhetToolStripMenuItem;
        private ToolStripMenuItem kvotenhetToolStripMenuItem;
        private ToolStripMenuItem menuAbout_regular30;
        private ToolStripMenuItem menuSolution_Process_Analysis;
        private ToolStripMenuItem flödeToolStripMenuItem4;
        private ToolStripMenuItem koncentrationToolStripMenuItem3;
        private ToolStripMenuItem temperaturToolStripMenuItem4;
        private ToolStripMenuItem nivåToolStripMenuItem4;
        private ToolStripMenuItem menuSolution_PIDController;
        private ToolStripMenuItem pFunktionToolStripMenuItem1;
        private ToolStripMenuItem iFunktionToolStripMenuItem1;
        private ToolStripMenuItem dFunktionToolStripMenuItem1;
        private ToolStripMenuItem menuSolution_ConstantController;
        private ToolStripMenuItem nivåToolStripMenuItem5;
        private ToolStripMenuItem flödeToolStripMenuItem5;
        private ToolStripMenuItem koncentrationToolStripMenuItem4;
        private ToolStripMenuItem temperaturToolStripMenuItem5;
        private ToolStripMenuItem menuSolution_Optimization;
        private ToolStripMenuItem gissaProvaToolStripMenuItem1;
        private ToolStripMenuItem zieglerNicholsToolStripMenuItem1;
        private ToolStripMenuItem lambdaToolStripMenuItem1;
        private ToolStripMenuItem tredjedelToolStripMenuItem1;
        private ToolStripMenuItem menuSolution_CascadeController;
        private ToolStripMenuItem idrifttagningToolStripMenuItem;
        private ToolStripMenuItem primärSekundärToolStripMenuItem;
        private ToolStripMenuItem optimeringToolStripMenuItem3;
        private ToolStripMenuItem menuSolution_FeedForward;
        private ToolStripMenuItem statiskToolStripMenuItem;
        private ToolStripMenuItem menuSolution_RatioControl;
        private ToolStripMenuItem seriellToolStripMenuItem;
        private ToolStripMenuItem menuSolution_ExtendedFunctions;
        private ToolStripMenuItem linjäriseringVentilToolStripMenuItem;
        private ToolStripMenuItem givarbrusFilterToolStripMenuItem;
        private ToolStripMenuItem parameterstyrningToolStripMenuItem;
        private ToolStripMenuItem givareTrögheterToolStripMenuItem;
        private ToolStripMenuItem menuLearningMaterial;
        private ToolStripMenuItem menuLearningMaterial_PPAPAid;
        private ToolStripMenuItem subMenuSettings_Unlock;
        private ToolStripMenuItem menuHelp_userGuide;
        private Label lb_Demo;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem friktionToolStripMenuItem;
        private ToolStripMenuItem glappVentilToolStripMenuItem;
        private ToolStripMenuItem friktionVentilToolStripMenuItem;
        private ToolStripMenuItem menuLearningMaterial_PPADemo;
        private ToolStripMenuItem menuHelp_showStartupGuide;
        private PrintPreviewDialog printChartPreview;
        private PrintDialog printChartDialog;
        private ToolStripMenuItem subMenuProcess_Jalratra;
        private SerialPort serialPort1;
        private PlotView MainChart;
        private ToolStripMenuItem SubMenuProcess_JalratraLevel;
        private ToolStripMenuItem SubMenuProcess_JalratraFlow;
        private ToolStripMenuItem SubMenuProcess_JalratraForward;
        private ToolStripMenuItem menuPrintout_ExportChartToFile;
        private GroupBox groupBox1;
        private GroupBox gBox_Info;
        private RichTextBox rBox_Tips;
        private RichTextBox rBox_Info;
        private Button btn_ReZoom;
        private Label label1;
        private Button btn_ClickToCreateMarkers;
        private Button btn_ShowLineMarkers;
        private ToolStripMenuItem tankmodellToolStripMenuItem;
        private ToolStripMenuItem nivåToolStripMenuItem7;
        private ToolStripMenuItem flödeToolStripMenuItem7;
        private ToolStripMenuItem framkopplingToolStripMenuItem5;
        private ToolStripMenuItem menuSolution_TankModel;
        private ToolStripMenuItem nivåToolStripMenuItem8;
        private ToolStripMenuItem flödeToolStripMenuItem8;
        private ToolStripMenuItem framkopplingToolStripMenuItem6;
        private ToolStripMenuItem menuTestCase_TankModel;
        private ToolStripMenuItem nivåToolStripMenuItem9;
        private ToolStripMenuItem flödeToolStripMenuItem9;
        private ToolStripMenuItem framkopplingToolStripMenuItem7;
        /// <summary>
        /// Qualified for the same reason as MainTimer. Being a separate Forms timer, it keeps its
        /// own interval and enabled state independent of MainTimer.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Modbus;
        private ToolStripMenuItem subMenuProcess_External;
        private Button btn_Load_Tiny1;
        private Button btn_Load_Tiny2;
        private Button btn_Load_Tiny3;
        private ToolStripMenuItem subMenuSettings_ExterntIO;
        private ToolStripComboBox subMenuSettings_Comports;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem subMenuSettings_UpdateList;
        private ToolStripMenuItem SubMenu_IOUnit;
        private ToolStripMenuItem SubMenu_IOUnit3x2;
        private ToolStripMenuItem SubMenu_ExtJalratraTank;
        private ToolStripMenuItem SubMenu_ExtJalratraTankLEvel;
        private ToolStripMenuItem SubMenu_ExtJalratraTankFlow;
        private ToolStripMenuItem menuHelp_externalIo;
        private ToolStripMenuItem subGuide_ExtConnect;
        private ToolStripMenuItem subGuide_ExtConnect_2x3;
        private ToolStripMenuItem SubMenu_ExtJalratraTankSpeed;
        private ToolStripMenuItem menuTestCase_External;
        private ToolStripMenuItem menuSolution_External;
        private ToolStripMenuItem menuTestCase_Ext_Intro;
        private ToolStripMenuItem menuTestCase_Ext_Tank;
        private ToolStripMenuItem tankNivåToolStripMenuItem2;
        private ToolStripMenuItem tankFlödeToolStripMenuItem2;
        private ToolStripMenuItem tankMotorToolStripMenuItem2;
        private ToolStripMenuItem menuTestCase_Ext_Fan;
        private ToolStripMenuItem fläktHöjdToolStripMenuItem2;
        private ToolStripMenuItem SubMenuExtJalratraFan;
        private ToolStripMenuItem SubMenuExtJalratraFanLevel;
        private ToolStripMenuItem subMenuSettings_Debugg;
        private ToolStripMenuItem jalraTraTankToolStripMenuItem;
        private ToolStripMenuItem tankNivåToolStripMenuItem1;
        private ToolStripMenuItem tankFlödeToolStripMenuItem1;
        private ToolStripMenuItem tankMotorToolStripMenuItem1;
        private ToolStripMenuItem jalraTraFläktToolStripMenuItem1;
        private ToolStripMenuItem fläktHöjdToolStripMenuItem1;
        private ToolStripMenuItem subMenuProcess_HouseModel;
        private ToolStripMenuItem SubMenuProcess_HouseModelSimple;
        private ToolStripMenuItem SubMenuProcess_HouseModelRoomControl;
        private ToolStripMenuItem subMenuProcess_LampModel;
        private ToolStripMenuItem SubMenuProcess_LampModelPIDdutycycle;
        private ToolStripMenuItem SubMenuProcess_LampModelTempRelay;
        private ToolStripMenuItem SubMenu_IOUnitBasic;
        private ToolStripMenuItem SubMenu_ExtTwoPoint;
        private ToolStripMenuItem SubMenu_ExtTwoPointTemp;
        private ToolStripMenuItem SubMenu_ExtTwoPointPIDDutycycle;
        private ToolStripMenuItem menuTestCase_Ext_Lamp;
        private ToolStripMenuItem tempReläToolStripMenuItem;
        private ToolStripMenuItem tempPulskvotToolStripMenuItem;
        private ToolStripMenuItem menuBasic;
        private ToolStripMenuItem menuBasic_TempTwoPoint;
        private ToolStripMenuItem menuBasic_DutyCycle;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripMenuItem menuBasic_ExtTempTwoPoint;
        private ToolStripMenuItem menuBasic_ExtTempDutyCycle;
        private ToolStripMenuItem SubMenuProcess_TwoPointLevelRelay;
        private ToolStripMenuItem SubMenuProcess_TwoPointLevelPIDDutycycle;
        private ToolStripMenuItem menuTestCase_LampModel;
        private ToolStripMenuItem temperaturTermostatToolStripMenuItem;
        private ToolStripMenuItem temperaturPulskvotToolStripMenuItem;
        private ToolStripMenuItem menuDevelopersTools;
        private ToolStripMenuItem menuSolution_LampModel;
        private ToolStripMenuItem temperaturTermostatToolStripMenuItem1;
        private ToolStripMenuItem temperaturPulskvotToolStripMenuItem1;
        private ToolStripMenuItem listaAllaMenyerToolStripMenuItem;
        private ToolStripMenuItem openTempFolderToolStripMenuItem1;
        private ToolStripMenuItem tvålägesregleringToolStripMenuItem;
        private ToolStripMenuItem subMenuGuide_ExtGuides;
        private ToolStripMenuItem subGuide_ExtGrund;
        private ToolStripMenuItem subGuide_Ext2x3;
        private ToolStripMenuItem jalraTraLampaToolStripMenuItem;
        private ToolStripMenuItem tempTermostatToolStripMenuItem;
        private ToolStripMenuItem tempPulskvotToolStripMenuItem1;
        private ToolStripMenuItem menyToExcelToolStripMenuItem;
        private ToolStripMenuItem importLicensToolStripMenuItem;
        private ToolStripMenuItem lampmodellToolStripMenuItem;
        private ToolStripMenuItem lampaTemperaturToolStripMenuItem;
        private ToolStripMenuItem tempPulskvotToolStripMenuItem2;
        private ToolStripMenuItem collectInformationToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripMenuItem menuHelp_Diagnostics;
        private ToolStripMenuItem menuBasic_LevelTwoPoint;
        private ToolStripMenuItem menuBasic_LevelDutyCycle;
        private ToolStripMenuItem nivåNivåvaktToolStripMenuItem;
        private ToolStripMenuItem nivåPulskvotToolStripMenuItem;
        private ToolStripMenuItem TestCases_Level_TwoPoint;
        private ToolStripMenuItem TestCases_Level_DutyCycle;
        private ToolStripMenuItem Solution_Level_TwoPoint;
        private ToolStripMenuItem Solution_Level_DutyCycle;
        private ToolStripMenuItem portSettingsToolStripMenuItem;
        private ToolStripMenuItem SubMenu_ExtPID;
        private ToolStripMenuItem SubMenu_ExtTwoPointCooling;
        private ToolStripMenuItem SubMenu_ExtDutycycle_Cooling;
        private ToolStripMenuItem SubMenu_ExtPID_Cooling;
        private ToolStripMenuItem subMenuProcess_RGames;
        private ToolStripMenuItem SubMenu_RGames_G1Flow;
        private BackgroundWorker backgroundWorker1;

        // ------------------------------------------------------------
        // Adds the current task's series to the main chart
        // ------------------------------------------------------------
        private void AddSeriesToMainChart()
        {
            // The task receives the form's SignalPlot before it builds its series, so
            // CreateChartSeries already has that plot object. With the two lines swapped, series
            // creation would run against whatever plot the task held before.
            currentTask.SignalPlot = SignalPlot;
            currentTask.CreateChartSeries(MainChart);
        }

        /// <summary>
        /// Toggles the vertical reference lines, when the chart holds enough data.
        /// </summary>
        private void ShowLineMarkes_Click(object sender, EventArgs e)
        {
            // With 15 or fewer points (for example a ChartCnt of 10), the click does nothing.
            // showMarkers keeps its value and stays matched to the lines actually drawn.
            if (SignalPlot.ChartCnt > 15)
            {
                showMarkers = !showMarkers;
                if (showMarkers)
                {
                    SignalPlot.AddVerticalRefernsLines(true);
                }
                else
                {
                    SignalPlot.RemoveVerticalRefernsLines();
                }
            }
        }

        private void MainChart_Click(object sender, EventArgs e)
        {

        }

        // Ctrl + left click on the chart places the start lines
        private void MainChart_MouseDown(object sender, MouseEventArgs e)
        {
            // Both conditions are required: a left click without Ctrl, or a Ctrl click with
            // another button, leaves the start lines untouched. The event reaches SetMouseDown
            // before AddStartLines runs, and the text in rBox_Info is recomputed only after both
            // calls.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys.HasFlag(Keys.Control))
            {
                SignalPlot.SetMouseDown(e);
                SignalPlot.AddStartLines();
                SignalPlot.ChartCalcTimeBetweenChartLines(rBox_Info);
            }
        }

        // When holding and moving the mouse, an indicator line should show on the chart
        private void MainChart_MouseMove(object sender, MouseEventArgs e)
        {
            // The first block needs Ctrl plus the left button, but the second needs only the left
            // button. A plain left drag therefore still refreshes rBox_Info on every move, while
            // AddMovingLines runs only with Ctrl held. With Ctrl held, both blocks run and the
            // recomputation comes after the moving lines are updated.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys.HasFlag(Keys.Control))
            {
                SignalPlot.SetMousePos(e);
                SignalPlot.AddMovingLines();
            }

            if (e.Button == MouseButtons.Left)
            {
                SignalPlot.ChartCalcTimeBetweenChartLines(rBox_Info);
            }
        }

        private void btn_ReZoom_Click_1(object sender, EventArgs e)
        {
            // Same sequence as the A key in MainChart_KeyDown. OxyPlot's ResetAllAxes returns
            // every axis to its automatic range, and the info text is then rebuilt against the
            // restored view.
            SignalPlot.chartPlotModel.ResetAllAxes();
            SignalPlot.ChartCalcTimeBetweenChartLines(rBox_Info);
        }

        // ------------------------------------------------------------------
        //   ZOOMNING OCH FLYTT AV VÄRDEN I GRAFEN
        // ------------------------------------------------------------------
        private void MainChart_KeyDown(object sender, KeyEventArgs e)
        {
            // Toggle the series markers
            if (e.KeyCode == Keys.B)
            {
                // The chain is if/else-if, so one key press runs at most one action. The B, A, Y
                // and X branches ignore modifier keys, so Ctrl+A or Shift+B also trigger them. S
                // and P act only with Ctrl held, and a bare S or P does nothing here.
                showChartSeriesMarkers = !showChartSeriesMarkers;
                SignalPlot.ToggleChartMarkers(showChartSeriesMarkers);
            }

            // ReZoom the chart
            else if (e.KeyCode == Keys.A)
            {
                SignalPlot.chartPlotModel.ResetAllAxes();
                SignalPlot.ChartCalcTimeBetweenChartLines(rBox_Info);
            }

            // Reset the zoom of the Y axis
            else if (e.KeyCode == Keys.Y)
            {
                // Y and X each reset a single axis and then recompute the info text, the same
                // follow-up step the full A reset uses.
                SignalPlot.ResetYZoom();
                SignalPlot.ChartCalcTimeBetweenChartLines(rBox_Info);
            }

            // Reset the zoom of the X axis
            else if (e.KeyCode == Keys.X)
            {
                SignalPlot.ResetXZoom();
                SignalPlot.ChartCalcTimeBetweenChartLines(rBox_Info);
            }
            // Export to file
            else if (e.KeyCode == Keys.S && e.Control)
            {
                // ChartHandler is called through its type with the plot model, so the CSV data
                // comes from chartPlotModel rather than from the PlotView control.
                ChartHandler.ExportDataToCSV(SignalPlot.chartPlotModel);
            }
            else if (e.KeyCode == Keys.P && e.Control)
            {
                // The PDF export goes through the SignalPlot instance, unlike the CSV export
                // above, which uses the static ChartHandler call.
                SignalPlot.ExportChartToPdf();
            }
        }


        /// <summary>
        /// On the graph tab, H flips the same series-marker flag as B on the chart, Ctrl+P exports
        /// to PDF, and A resets all axes. Unlike the chart's A key, this path does not recompute
        /// rBox_Info. The H and A branches accept any modifier.
        /// </summary>
        private void tabGraph_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Toggle the series markers
            if (e.KeyCode == Keys.H)
            {
                showChartSeriesMarkers = !showChartSeriesMarkers;
                SignalPlot.ToggleChartMarkers(showChartSeriesMarkers);
            }

            // Export to PDF
            else if (e.KeyCode == Keys.P && e.Control)
            {
                SignalPlot.ExportChartToPdf();
            }

            // ReZoom the chart
            else if (e.KeyCode == Keys.A)
            {
                SignalPlot.chartPlotModel.ResetAllAxes();
            }

        }

        /// <summary>
        /// Builds a new Std_PIDController with two empty strings and a fresh PrintChartTextInfo,
        /// then passes both, together with "2", to the GetPrintInfo dialog.
        /// </summary>
        private void skrivUtGraphMenuItem_Click_1(object sender, EventArgs e)
        {
            UtilityLibraries.Std_PIDController PID_1 = new UtilityLibraries.Std_PIDController("", "");
            PrintChartTextInfo Chart_textInfo = new PrintChartTextInfo();
            GetPrintInfo Get_Info_To_Print = new GetPrintInfo("2", PID_1, Chart_textInfo);
            // ShowDialog is modal, so execution waits here until the dialog closes. Chart_textInfo
            // is read only after that, and it is the same instance handed to the dialog, so its
            // aborted flag and texts are whatever the dialog left in it.
            Get_Info_To_Print.ShowDialog(); // Ta reda på om något önskas skrivas ut, info till texterna under bilden

            // When aborted is true, nothing is printed and the method simply returns. Otherwise
            // the filled-in text info goes to chartPrinter together with the value 1.
            if (!Chart_textInfo.aborted)                // Om användaren vill skriva ut något, skriv ut det
            {
                // Print out the chart through a custom made class
                chartPrinter.PrintGraph(Chart_textInfo, 1);
            }
        }

        /// <summary>
        /// Menu route to the same PDF export that Ctrl+P triggers on the chart or the graph tab.
        /// </summary>
        private void SparaGrafSomPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SignalPlot.ExportChartToPdf();
        }

        /// <summary>
        /// Menu route to the CSV export that Ctrl+S triggers on the chart, using the same plot
        /// model.
        /// </summary>
        private void exporteraTillFilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChartHandler.ExportDataToCSV(SignalPlot.chartPlotModel);
        }

        // ------------------------------------------------------------
        // Compares two printer resolutions so that the highest comes first,
        // to increase quality of printout.
        // ------------------------------------------------------------
        public static int CompareResolutions(PrinterResolution y, PrinterResolution x)
        {
            // The parameters are declared as (y, x) but compared as if swapped, which makes the
            // order descending: when x covers more dots than y, the result is positive and y sorts
            // after x. Example: y = 300×300 (90 000) and x = 600×600 (360 000) give 1, so
            // List<PrinterResolution>.Sort with this method puts 600×600 first. Equal areas, such
            // as 600×300 and 300×600, return 0, and Sort keeps no defined order between them.
            if (x.X * x.Y > y.X * y.Y)
                return 1;

            if (x.X * x.Y < y.X * y.Y)
                return -1;

            return 0;
        }

        /// <summary>
        /// Passes the document's PrinterSettings to the overload that takes settings. pd must not
        /// be null, because its property is read before that call is made.
        /// </summary>
        public static PrinterResolution GetMaxResolution(PrintDocument pd)
        {
            // Highest DPI setting allowed by the printer
            return GetMaxResolution(pd.PrinterSettings);
        }

    }
}
