namespace Regular30
{
    public partial class Main : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.ToolStripBar = new System.Windows.Forms.StatusStrip();
            this.TStrip_DateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.TStrip_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.TStrip_UITimer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripTaskName = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuSettings_Speed = new System.Windows.Forms.ToolStripMenuItem();
            this.hast1xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hast2xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hast5xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hast10xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hast20xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hast50xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hast100xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuSettings_restartSimulation = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuSettingsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.subMenuSettings_ExterntIO = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuSettings_Comports = new System.Windows.Forms.ToolStripComboBox();
            this.subMenuSettings_UpdateList = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuSettings_Debugg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.subMenuSettings_Unlock = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSettings_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcess_Level = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcess_Flow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcess_Contration = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcess_Temperature = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcess_PIDTest = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcess_ForwardControl = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProcess_RatioControl = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuProcess_CascadeControl = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuProcess_Jalratra = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuProcess_JalratraLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuProcess_JalratraFlow = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuProcess_JalratraForward = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuProcess_TwoPointLevelRelay = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuProcess_TwoPointLevelPIDDutycycle = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuProcess_LampModel = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuProcess_LampModelTempRelay = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuProcess_LampModelPIDdutycycle = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuProcess_External = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_IOUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_IOUnit3x2 = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_IOUnitBasic = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtJalratraTank = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtJalratraTankLEvel = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtJalratraTankFlow = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtJalratraTankSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuExtJalratraFan = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuExtJalratraFanLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtTwoPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtTwoPointTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtTwoPointPIDDutycycle = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtPID = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtTwoPointCooling = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtDutycycle_Cooling = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_ExtPID_Cooling = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuProcess_HouseModel = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuProcess_HouseModelSimple = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuProcess_HouseModelRoomControl = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuProcess_RGames = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenu_RGames_G1Flow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBasic = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBasic_TempTwoPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBasic_DutyCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBasic_LevelTwoPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBasic_LevelDutyCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.menuBasic_ExtTempTwoPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBasic_ExtTempDutyCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCases = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_Process_Analysis = new System.Windows.Forms.ToolStripMenuItem();
            this.introToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flödeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.koncentrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nIVÅToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_PIDController = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuTestCase_Intro = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuTestCase_PPart = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuTestCase_IPart = new System.Windows.Forms.ToolStripMenuItem();
            this.SubMenuTestCase_DPart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_ConstantController = new System.Windows.Forms.ToolStripMenuItem();
            this.introToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.nivåToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.flödeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.koncentrationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_Optimization = new System.Windows.Forms.ToolStripMenuItem();
            this.introToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gissaProvaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zieglerNicholsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lambdaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tredjedelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_CascadeController = new System.Windows.Forms.ToolStripMenuItem();
            this.introToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sekundärkretsenFlödeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.primärkretsenTemperaturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optimeringAvKaskadregleringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_FeedForward = new System.Windows.Forms.ToolStripMenuItem();
            this.introToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.statiskFramkopplingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_RatioControl = new System.Windows.Forms.ToolStripMenuItem();
            this.introToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.optimeringToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_ExtendedFunctions = new System.Windows.Forms.ToolStripMenuItem();
            this.linjäriseringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.givarbrusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.glappToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.friktionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_TankModel = new System.Windows.Forms.ToolStripMenuItem();
            this.nivåToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.flödeToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.framkopplingToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.TestCases_Level_TwoPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.TestCases_Level_DutyCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_External = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_Ext_Intro = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_Ext_Tank = new System.Windows.Forms.ToolStripMenuItem();
            this.tankNivåToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tankFlödeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tankMotorToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_Ext_Fan = new System.Windows.Forms.ToolStripMenuItem();
            this.fläktHöjdToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_Ext_Lamp = new System.Windows.Forms.ToolStripMenuItem();
            this.tempReläToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempPulskvotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTestCase_LampModel = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturTermostatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturPulskvotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_Process_Analysis = new System.Windows.Forms.ToolStripMenuItem();
            this.flödeToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.koncentrationToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.nivåToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_PIDController = new System.Windows.Forms.ToolStripMenuItem();
            this.pFunktionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.iFunktionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dFunktionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_ConstantController = new System.Windows.Forms.ToolStripMenuItem();
            this.nivåToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.flödeToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.koncentrationToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_Optimization = new System.Windows.Forms.ToolStripMenuItem();
            this.gissaProvaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zieglerNicholsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lambdaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tredjedelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_CascadeController = new System.Windows.Forms.ToolStripMenuItem();
            this.idrifttagningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.primärSekundärToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optimeringToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_FeedForward = new System.Windows.Forms.ToolStripMenuItem();
            this.statiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_RatioControl = new System.Windows.Forms.ToolStripMenuItem();
            this.seriellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_ExtendedFunctions = new System.Windows.Forms.ToolStripMenuItem();
            this.linjäriseringVentilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.givarbrusFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterstyrningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.givareTrögheterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.glappVentilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.friktionVentilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_TankModel = new System.Windows.Forms.ToolStripMenuItem();
            this.nivåToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.flödeToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.framkopplingToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.Solution_Level_TwoPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.Solution_Level_DutyCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_External = new System.Windows.Forms.ToolStripMenuItem();
            this.jalraTraTankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tankNivåToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tankFlödeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tankMotorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.jalraTraFläktToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fläktHöjdToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.jalraTraLampaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempTermostatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempPulskvotToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSolution_LampModel = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturTermostatToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturPulskvotToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLearningMaterial = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLearningMaterial_PPAPAid = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLearningMaterial_PPADemo = new System.Windows.Forms.ToolStripMenuItem();
            this.tvålägesregleringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintout_PrintExercise = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintout_PrintChart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintout_SaveChartAsPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintout_ExportChartToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_userGuide = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_processes = new System.Windows.Forms.ToolStripMenuItem();
            this.nivåToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.flödeToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.koncentrationToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.temperaturToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.framkopplingToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.kvotreglergingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kaskadregleringToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tankmodellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nivåToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.flödeToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.framkopplingToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.nivåNivåvaktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nivåPulskvotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lampmodellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lampaTemperaturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempPulskvotToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_devices = new System.Windows.Forms.ToolStripMenuItem();
            this.regulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.givareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summeringsenhetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anpassningsenhetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kvotenhetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_showStartupGuide = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_externalIo = new System.Windows.Forms.ToolStripMenuItem();
            this.subMenuGuide_ExtGuides = new System.Windows.Forms.ToolStripMenuItem();
            this.subGuide_ExtGrund = new System.Windows.Forms.ToolStripMenuItem();
            this.subGuide_Ext2x3 = new System.Windows.Forms.ToolStripMenuItem();
            this.subGuide_ExtConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.subGuide_ExtConnect_2x3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_Diagnostics = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout_regular30 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDevelopersTools = new System.Windows.Forms.ToolStripMenuItem();
            this.listaAllaMenyerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTempFolderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menyToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importLicensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collectInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_startStop = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Panel_Preview = new System.Windows.Forms.Panel();
            this.tabGraph = new System.Windows.Forms.TabPage();
            this.btn_ClickToCreateMarkers = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ReZoom = new System.Windows.Forms.Button();
            this.gBox_Info = new System.Windows.Forms.GroupBox();
            this.rBox_Info = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rBox_Tips = new System.Windows.Forms.RichTextBox();
            this.btn_ShowLineMarkers = new System.Windows.Forms.Button();
            this.btn_Addreferens = new System.Windows.Forms.Button();
            this.MainChart = new OxyPlot.WindowsForms.PlotView();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.sbar_ChartMax = new System.Windows.Forms.HScrollBar();
            this.tabMainPage = new System.Windows.Forms.TabPage();
            this.ProcessWindow = new System.Windows.Forms.Panel();
            this.SerialData = new System.Windows.Forms.TabControl();
            this.tabStart = new System.Windows.Forms.TabPage();
            this.lb_Demo = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lb_TankSensor1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_LC01 = new System.Windows.Forms.Label();
            this.Table_Place_LC01 = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lb_LC01_OUT = new System.Windows.Forms.Label();
            this.lb_LC01_SP = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lb_LC01_PV = new System.Windows.Forms.Label();
            this.lb_LV01 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_NoiseIN = new System.Windows.Forms.Button();
            this.MainTimer = new System.Windows.Forms.Timer(this.components);
            this.printChartPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.printChartDialog = new System.Windows.Forms.PrintDialog();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Timer_Modbus = new System.Windows.Forms.Timer(this.components);
            this.btn_Load_Tiny1 = new System.Windows.Forms.Button();
            this.btn_Load_Tiny2 = new System.Windows.Forms.Button();
            this.btn_Load_Tiny3 = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ToolStripBar.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.tabGraph.SuspendLayout();
            this.gBox_Info.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabMainPage.SuspendLayout();
            this.SerialData.SuspendLayout();
            this.tabStart.SuspendLayout();
            this.Table_Place_LC01.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStripBar
            // 
            this.ToolStripBar.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ToolStripBar.AutoSize = false;
            this.ToolStripBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.ToolStripBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TStrip_DateTime,
            this.TStrip_Status,
            this.TStrip_UITimer,
            this.toolStripStatusLabel1,
            this.StripTaskName});
            this.ToolStripBar.Location = new System.Drawing.Point(0, 809);
            this.ToolStripBar.Name = "ToolStripBar";
            this.ToolStripBar.Size = new System.Drawing.Size(1400, 20);
            this.ToolStripBar.SizingGrip = false;
            this.ToolStripBar.Stretch = false;
            this.ToolStripBar.TabIndex = 0;
            this.ToolStripBar.Text = "statusStrip1";
            this.ToolStripBar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.strip_Progress_ItemClicked);
            // 
            // TStrip_DateTime
            // 
            this.TStrip_DateTime.AutoSize = false;
            this.TStrip_DateTime.Name = "TStrip_DateTime";
            this.TStrip_DateTime.Size = new System.Drawing.Size(150, 15);
            this.TStrip_DateTime.Text = "Tid o datum";
            // 
            // TStrip_Status
            // 
            this.TStrip_Status.AutoSize = false;
            this.TStrip_Status.Name = "TStrip_Status";
            this.TStrip_Status.Size = new System.Drawing.Size(200, 15);
            this.TStrip_Status.Text = "Status";
            // 
            // TStrip_UITimer
            // 
            this.TStrip_UITimer.AutoSize = false;
            this.TStrip_UITimer.Name = "TStrip_UITimer";
            this.TStrip_UITimer.Size = new System.Drawing.Size(200, 15);
            this.TStrip_UITimer.Text = "UI timer";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(100, 15);
            // 
            // StripTaskName
            // 
            this.StripTaskName.AutoSize = false;
            this.StripTaskName.Name = "StripTaskName";
            this.StripTaskName.Size = new System.Drawing.Size(300, 15);
            this.StripTaskName.Text = "Regulär 3.0";
            this.StripTaskName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MainMenu
            // 
            this.MainMenu.AutoSize = false;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSettings,
            this.menuProcess,
            this.menuBasic,
            this.menuTestCases,
            this.menuSolution,
            this.menuLearningMaterial,
            this.menuPrint,
            this.menuHelp,
            this.menuAbout,
            this.menuDevelopersTools});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1400, 24);
            this.MainMenu.TabIndex = 1;
            this.MainMenu.Text = "menuStrip1";
            // 
            // menuSettings
            // 
            this.menuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subMenuSettings_Speed,
            this.subMenuSettings_restartSimulation,
            this.subMenuSettingsSeparator1,
            this.subMenuSettings_ExterntIO,
            this.toolStripSeparator3,
            this.subMenuSettings_Unlock,
            this.toolStripSeparator2,
            this.menuSettings_exit});
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Size = new System.Drawing.Size(84, 20);
            this.menuSettings.Text = "Inställningar";
            // 
            // subMenuSettings_Speed
            // 
            this.subMenuSettings_Speed.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hast1xToolStripMenuItem,
            this.hast2xToolStripMenuItem,
            this.hast5xToolStripMenuItem,
            this.hast10xToolStripMenuItem,
            this.hast20xToolStripMenuItem,
            this.hast50xToolStripMenuItem,
            this.hast100xToolStripMenuItem});
            this.subMenuSettings_Speed.Name = "subMenuSettings_Speed";
            this.subMenuSettings_Speed.Size = new System.Drawing.Size(184, 22);
            this.subMenuSettings_Speed.Text = "Hastighet";
            // 
            // hast1xToolStripMenuItem
            // 
            this.hast1xToolStripMenuItem.Name = "hast1xToolStripMenuItem";
            this.hast1xToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.hast1xToolStripMenuItem.Text = "Hast 1x";
            this.hast1xToolStripMenuItem.Click += new System.EventHandler(this.Hast1xToolStripMenuItem_Click);
            // 
            // hast2xToolStripMenuItem
            // 
            this.hast2xToolStripMenuItem.Name = "hast2xToolStripMenuItem";
            this.hast2xToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.hast2xToolStripMenuItem.Text = "Hast 2x";
            this.hast2xToolStripMenuItem.Click += new System.EventHandler(this.Hast2xToolStripMenuItem_Click);
            // 
            // hast5xToolStripMenuItem
            // 
            this.hast5xToolStripMenuItem.Name = "hast5xToolStripMenuItem";
            this.hast5xToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.hast5xToolStripMenuItem.Text = "Hast 5x";
            this.hast5xToolStripMenuItem.Click += new System.EventHandler(this.Hast5xToolStripMenuItem_Click);
            // 
            // hast10xToolStripMenuItem
            // 
            this.hast10xToolStripMenuItem.Name = "hast10xToolStripMenuItem";
            this.hast10xToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.hast10xToolStripMenuItem.Text = "Hast 10x";
            this.hast10xToolStripMenuItem.Click += new System.EventHandler(this.Hast10xToolStripMenuItem_Click);
            // 
            // hast20xToolStripMenuItem
            // 
            this.hast20xToolStripMenuItem.Name = "hast20xToolStripMenuItem";
            this.hast20xToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.hast20xToolStripMenuItem.Text = "Hast 20x";
            this.hast20xToolStripMenuItem.Click += new System.EventHandler(this.Hast20xToolStripMenuItem_Click);
            // 
            // hast50xToolStripMenuItem
            // 
            this.hast50xToolStripMenuItem.Name = "hast50xToolStripMenuItem";
            this.hast50xToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.hast50xToolStripMenuItem.Text = "Hast 50x";
            this.hast50xToolStripMenuItem.Click += new System.EventHandler(this.Hast50xToolStripMenuItem_Click);
            // 
            // hast100xToolStripMenuItem
            // 
            this.hast100xToolStripMenuItem.Name = "hast100xToolStripMenuItem";
            this.hast100xToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.hast100xToolStripMenuItem.Text = "Hast 100x";
            this.hast100xToolStripMenuItem.Click += new System.EventHandler(this.Hast100xToolStripMenuItem_Click);
            // 
            // subMenuSettings_restartSimulation
            // 
            this.subMenuSettings_restartSimulation.Name = "subMenuSettings_restartSimulation";
            this.subMenuSettings_restartSimulation.Size = new System.Drawing.Size(184, 22);
            this.subMenuSettings_restartSimulation.Text = "Starta om simulering";
            this.subMenuSettings_restartSimulation.Click += new System.EventHandler(this.ReStartSimulation_Click);
            // 
            // subMenuSettingsSeparator1
            // 
            this.subMenuSettingsSeparator1.Name = "subMenuSettingsSeparator1";
            this.subMenuSettingsSeparator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.subMenuSettingsSeparator1.Size = new System.Drawing.Size(181, 6);
            this.subMenuSettingsSeparator1.Visible = false;
            // 
            // subMenuSettings_ExterntIO
            // 
            this.subMenuSettings_ExterntIO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subMenuSettings_Comports,
            this.subMenuSettings_UpdateList,
            this.subMenuSettings_Debugg});
            this.subMenuSettings_ExterntIO.Name = "subMenuSettings_ExterntIO";
            this.subMenuSettings_ExterntIO.Size = new System.Drawing.Size(184, 22);
            this.subMenuSettings_ExterntIO.Text = "I/O Kommunikation";
            // 
            // subMenuSettings_Comports
            // 
            this.subMenuSettings_Comports.Name = "subMenuSettings_Comports";
            this.subMenuSettings_Comports.Size = new System.Drawing.Size(121, 23);
            this.subMenuSettings_Comports.SelectedIndexChanged += new System.EventHandler(this.toolStripComport_SelectedIndexChanged);
            this.subMenuSettings_Comports.TextUpdate += new System.EventHandler(this.toolStripComport_TextUpdate);
            // 
            // subMenuSettings_UpdateList
            // 
            this.subMenuSettings_UpdateList.Name = "subMenuSettings_UpdateList";
            this.subMenuSettings_UpdateList.Size = new System.Drawing.Size(197, 22);
            this.subMenuSettings_UpdateList.Text = "Uppdatera COM-portar";
            this.subMenuSettings_UpdateList.Click += new System.EventHandler(this.ToolStripMenuItem_ReloadComport_Click);
            // 
            // subMenuSettings_Debugg
            // 
            this.subMenuSettings_Debugg.Name = "subMenuSettings_Debugg";
            this.subMenuSettings_Debugg.Size = new System.Drawing.Size(197, 22);
            this.subMenuSettings_Debugg.Text = "Felsökning I/O-3x2";
            this.subMenuSettings_Debugg.Click += new System.EventHandler(this.MenuSetting_IO_3x2_Sandbox_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            // 
            // subMenuSettings_Unlock
            // 
            this.subMenuSettings_Unlock.Name = "subMenuSettings_Unlock";
            this.subMenuSettings_Unlock.Size = new System.Drawing.Size(184, 22);
            this.subMenuSettings_Unlock.Text = "Lås upp funktioner";
            this.subMenuSettings_Unlock.Click += new System.EventHandler(this.låsUppFunktionerToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // menuSettings_exit
            // 
            this.menuSettings_exit.Name = "menuSettings_exit";
            this.menuSettings_exit.Size = new System.Drawing.Size(184, 22);
            this.menuSettings_exit.Text = "Stäng";
            this.menuSettings_exit.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // menuProcess
            // 
            this.menuProcess.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuProcess_Level,
            this.menuProcess_Flow,
            this.menuProcess_Contration,
            this.menuProcess_Temperature,
            this.menuProcess_PIDTest,
            this.menuProcess_ForwardControl,
            this.menuProcess_RatioControl,
            this.subMenuProcess_CascadeControl,
            this.subMenuProcess_Jalratra,
            this.subMenuProcess_LampModel,
            this.subMenuProcess_External,
            this.subMenuProcess_HouseModel,
            this.subMenuProcess_RGames});
            this.menuProcess.Name = "menuProcess";
            this.menuProcess.Size = new System.Drawing.Size(69, 20);
            this.menuProcess.Text = "Reglertyp";
            // 
            // menuProcess_Level
            // 
            this.menuProcess_Level.Name = "menuProcess_Level";
            this.menuProcess_Level.Size = new System.Drawing.Size(180, 22);
            this.menuProcess_Level.Text = "Nivå";
            this.menuProcess_Level.Click += new System.EventHandler(this.Menu_Contr_ConstHeight_Click);
            // 
            // menuProcess_Flow
            // 
            this.menuProcess_Flow.Name = "menuProcess_Flow";
            this.menuProcess_Flow.Size = new System.Drawing.Size(180, 22);
            this.menuProcess_Flow.Text = "Flöde";
            this.menuProcess_Flow.Click += new System.EventHandler(this.Menu_Contr_ConstFlow_Click);
            // 
            // menuProcess_Contration
            // 
            this.menuProcess_Contration.Name = "menuProcess_Contration";
            this.menuProcess_Contration.Size = new System.Drawing.Size(180, 22);
            this.menuProcess_Contration.Text = "Koncentration";
            this.menuProcess_Contration.Click += new System.EventHandler(this.Menu_Concentration_Click);
            // 
            // menuProcess_Temperature
            // 
            this.menuProcess_Temperature.Name = "menuProcess_Temperature";
            this.menuProcess_Temperature.Size = new System.Drawing.Size(180, 22);
            this.menuProcess_Temperature.Text = "Temperatur";
            this.menuProcess_Temperature.Click += new System.EventHandler(this.Menu_Contr_ConstTemp_Click);
            // 
            // menuProcess_PIDTest
            // 
            this.menuProcess_PIDTest.Name = "menuProcess_PIDTest";
            this.menuProcess_PIDTest.Size = new System.Drawing.Size(180, 22);
            this.menuProcess_PIDTest.Text = "PID test";
            this.menuProcess_PIDTest.Click += new System.EventHandler(this.Menu_5_PID_Click);
            // 
            // menuProcess_ForwardControl
            // 
            this.menuProcess_ForwardControl.Name = "menuProcess_ForwardControl";
            this.menuProcess_ForwardControl.Size = new System.Drawing.Size(180, 22);
            this.menuProcess_ForwardControl.Text = "Framkoppling";
            this.menuProcess_ForwardControl.Click += new System.EventHandler(this.Menu_Contr_ForwardTemp_Click);
            // 
            // menuProcess_RatioControl
            // 
            this.menuProcess_RatioControl.Name = "menuProcess_RatioControl";
            this.menuProcess_RatioControl.Size = new System.Drawing.Size(180, 22);
            this.menuProcess_RatioControl.Text = "Kvotreglering";
            this.menuProcess_RatioControl.Click += new System.EventHandler(this.Menu_Contr_Kvot_Flow_Click);
            // 
            // subMenuProcess_CascadeControl
            // 
            this.subMenuProcess_CascadeControl.Name = "subMenuProcess_CascadeControl";
            this.subMenuProcess_CascadeControl.Size = new System.Drawing.Size(180, 22);
            this.subMenuProcess_CascadeControl.Text = "Kaskadreglering";
            this.subMenuProcess_CascadeControl.Click += new System.EventHandler(this.Menu_Contr_Kask_Height_Click);
            // 
            // subMenuProcess_Jalratra
            // 
            this.subMenuProcess_Jalratra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenuProcess_JalratraLevel,
            this.SubMenuProcess_JalratraFlow,
            this.SubMenuProcess_JalratraForward,
            this.SubMenuProcess_TwoPointLevelRelay,
            this.SubMenuProcess_TwoPointLevelPIDDutycycle});
            this.subMenuProcess_Jalratra.Name = "subMenuProcess_Jalratra";
            this.subMenuProcess_Jalratra.Size = new System.Drawing.Size(180, 22);
            this.subMenuProcess_Jalratra.Text = "Tankmodell";
            // 
            // SubMenuProcess_JalratraLevel
            // 
            this.SubMenuProcess_JalratraLevel.Name = "SubMenuProcess_JalratraLevel";
            this.SubMenuProcess_JalratraLevel.Size = new System.Drawing.Size(202, 22);
            this.SubMenuProcess_JalratraLevel.Text = "Nivå, konstantreglering";
            this.SubMenuProcess_JalratraLevel.Click += new System.EventHandler(this.SubMenuProcess_JalratraLevel_Click);
            // 
            // SubMenuProcess_JalratraFlow
            // 
            this.SubMenuProcess_JalratraFlow.Name = "SubMenuProcess_JalratraFlow";
            this.SubMenuProcess_JalratraFlow.Size = new System.Drawing.Size(202, 22);
            this.SubMenuProcess_JalratraFlow.Text = "Flöde, konstantreglering";
            this.SubMenuProcess_JalratraFlow.Click += new System.EventHandler(this.SubMenuProcess_JalratraFlow_Click);
            // 
            // SubMenuProcess_JalratraForward
            // 
            this.SubMenuProcess_JalratraForward.Name = "SubMenuProcess_JalratraForward";
            this.SubMenuProcess_JalratraForward.Size = new System.Drawing.Size(202, 22);
            this.SubMenuProcess_JalratraForward.Text = "Nivå, Framkoppling";
            this.SubMenuProcess_JalratraForward.Click += new System.EventHandler(this.SubMenuProcess_JalratraForward_Click);
            // 
            // SubMenuProcess_TwoPointLevelRelay
            // 
            this.SubMenuProcess_TwoPointLevelRelay.Name = "SubMenuProcess_TwoPointLevelRelay";
            this.SubMenuProcess_TwoPointLevelRelay.Size = new System.Drawing.Size(202, 22);
            this.SubMenuProcess_TwoPointLevelRelay.Text = "Nivå, Nivåvakt";
            this.SubMenuProcess_TwoPointLevelRelay.Click += new System.EventHandler(this.SubMenuProcess_TwoPointLevelRelay_Click_1);
            // 
            // SubMenuProcess_TwoPointLevelPIDDutycycle
            // 
            this.SubMenuProcess_TwoPointLevelPIDDutycycle.Name = "SubMenuProcess_TwoPointLevelPIDDutycycle";
            this.SubMenuProcess_TwoPointLevelPIDDutycycle.Size = new System.Drawing.Size(202, 22);
            this.SubMenuProcess_TwoPointLevelPIDDutycycle.Text = "Nivå, Pulskvot";
            this.SubMenuProcess_TwoPointLevelPIDDutycycle.Click += new System.EventHandler(this.SubMenuProcess_TwoPointLevelPIDDutycycle_Click_1);
            // 
            // subMenuProcess_LampModel
            // 
            this.subMenuProcess_LampModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenuProcess_LampModelTempRelay,
            this.SubMenuProcess_LampModelPIDdutycycle});
            this.subMenuProcess_LampModel.Name = "subMenuProcess_LampModel";
            this.subMenuProcess_LampModel.Size = new System.Drawing.Size(180, 22);
            this.subMenuProcess_LampModel.Text = "Lampmodell";
            this.subMenuProcess_LampModel.Visible = false;
            // 
            // SubMenuProcess_LampModelTempRelay
            // 
            this.SubMenuProcess_LampModelTempRelay.Name = "SubMenuProcess_LampModelTempRelay";
            this.SubMenuProcess_LampModelTempRelay.Size = new System.Drawing.Size(194, 22);
            this.SubMenuProcess_LampModelTempRelay.Text = "Temperatur, Termostat";
            this.SubMenuProcess_LampModelTempRelay.Click += new System.EventHandler(this.SubMenuProcess_TwoPointTempRelay_Click);
            // 
            // SubMenuProcess_LampModelPIDdutycycle
            // 
            this.SubMenuProcess_LampModelPIDdutycycle.Name = "SubMenuProcess_LampModelPIDdutycycle";
            this.SubMenuProcess_LampModelPIDdutycycle.Size = new System.Drawing.Size(194, 22);
            this.SubMenuProcess_LampModelPIDdutycycle.Text = "Temperatur,  Pulskvot";
            this.SubMenuProcess_LampModelPIDdutycycle.Click += new System.EventHandler(this.SubMenuProcess_TwoPointPIDdutycycle_Click);
            // 
            // subMenuProcess_External
            // 
            this.subMenuProcess_External.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenu_IOUnit,
            this.SubMenu_ExtJalratraTank,
            this.SubMenuExtJalratraFan,
            this.SubMenu_ExtTwoPoint});
            this.subMenuProcess_External.Name = "subMenuProcess_External";
            this.subMenuProcess_External.Size = new System.Drawing.Size(180, 22);
            this.subMenuProcess_External.Text = "Externa";
            // 
            // SubMenu_IOUnit
            // 
            this.SubMenu_IOUnit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenu_IOUnit3x2,
            this.SubMenu_IOUnitBasic});
            this.SubMenu_IOUnit.Name = "SubMenu_IOUnit";
            this.SubMenu_IOUnit.Size = new System.Drawing.Size(139, 22);
            this.SubMenu_IOUnit.Text = "I/O -enhet";
            // 
            // SubMenu_IOUnit3x2
            // 
            this.SubMenu_IOUnit3x2.Name = "SubMenu_IOUnit3x2";
            this.SubMenu_IOUnit3x2.Size = new System.Drawing.Size(119, 22);
            this.SubMenu_IOUnit3x2.Text = "I/O, 3x2";
            this.SubMenu_IOUnit3x2.Click += new System.EventHandler(this.SubMenu_IOUnit3x2_Click);
            // 
            // SubMenu_IOUnitBasic
            // 
            this.SubMenu_IOUnitBasic.Name = "SubMenu_IOUnitBasic";
            this.SubMenu_IOUnitBasic.Size = new System.Drawing.Size(119, 22);
            this.SubMenu_IOUnitBasic.Text = "I/O, Relä";
            this.SubMenu_IOUnitBasic.Click += new System.EventHandler(this.SubMenu_IOUnitBasic_Click);
            // 
            // SubMenu_ExtJalratraTank
            // 
            this.SubMenu_ExtJalratraTank.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenu_ExtJalratraTankLEvel,
            this.SubMenu_ExtJalratraTankFlow,
            this.SubMenu_ExtJalratraTankSpeed});
            this.SubMenu_ExtJalratraTank.Name = "SubMenu_ExtJalratraTank";
            this.SubMenu_ExtJalratraTank.Size = new System.Drawing.Size(139, 22);
            this.SubMenu_ExtJalratraTank.Text = "Tankmodul";
            // 
            // SubMenu_ExtJalratraTankLEvel
            // 
            this.SubMenu_ExtJalratraTankLEvel.Name = "SubMenu_ExtJalratraTankLEvel";
            this.SubMenu_ExtJalratraTankLEvel.Size = new System.Drawing.Size(164, 22);
            this.SubMenu_ExtJalratraTankLEvel.Text = "Tank, Nivå";
            this.SubMenu_ExtJalratraTankLEvel.Click += new System.EventHandler(this.SubMenu_ExtJalratraTankLEvel_Click);
            // 
            // SubMenu_ExtJalratraTankFlow
            // 
            this.SubMenu_ExtJalratraTankFlow.Name = "SubMenu_ExtJalratraTankFlow";
            this.SubMenu_ExtJalratraTankFlow.Size = new System.Drawing.Size(164, 22);
            this.SubMenu_ExtJalratraTankFlow.Text = "Tank, Flöde";
            this.SubMenu_ExtJalratraTankFlow.Click += new System.EventHandler(this.SubMenu_ExtJalratraTankFlow_Click);
            // 
            // SubMenu_ExtJalratraTankSpeed
            // 
            this.SubMenu_ExtJalratraTankSpeed.Name = "SubMenu_ExtJalratraTankSpeed";
            this.SubMenu_ExtJalratraTankSpeed.Size = new System.Drawing.Size(164, 22);
            this.SubMenu_ExtJalratraTankSpeed.Text = "Motor, Hastighet";
            this.SubMenu_ExtJalratraTankSpeed.Click += new System.EventHandler(this.SubMenu_ExtJalratraTankSpeed_Click);
            // 
            // SubMenuExtJalratraFan
            // 
            this.SubMenuExtJalratraFan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenuExtJalratraFanLevel});
            this.SubMenuExtJalratraFan.Name = "SubMenuExtJalratraFan";
            this.SubMenuExtJalratraFan.Size = new System.Drawing.Size(139, 22);
            this.SubMenuExtJalratraFan.Text = "Fläktmodul";
            // 
            // SubMenuExtJalratraFanLevel
            // 
            this.SubMenuExtJalratraFanLevel.Name = "SubMenuExtJalratraFanLevel";
            this.SubMenuExtJalratraFanLevel.Size = new System.Drawing.Size(131, 22);
            this.SubMenuExtJalratraFanLevel.Text = "Fläkt, Höjd";
            this.SubMenuExtJalratraFanLevel.Click += new System.EventHandler(this.SubMenuExtJalratraFanLevel_Click);
            // 
            // SubMenu_ExtTwoPoint
            // 
            this.SubMenu_ExtTwoPoint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenu_ExtTwoPointTemp,
            this.SubMenu_ExtTwoPointPIDDutycycle,
            this.SubMenu_ExtPID,
            this.SubMenu_ExtTwoPointCooling,
            this.SubMenu_ExtDutycycle_Cooling,
            this.SubMenu_ExtPID_Cooling});
            this.SubMenu_ExtTwoPoint.Name = "SubMenu_ExtTwoPoint";
            this.SubMenu_ExtTwoPoint.Size = new System.Drawing.Size(139, 22);
            this.SubMenu_ExtTwoPoint.Text = "Lampmodul";
            // 
            // SubMenu_ExtTwoPointTemp
            // 
            this.SubMenu_ExtTwoPointTemp.Name = "SubMenu_ExtTwoPointTemp";
            this.SubMenu_ExtTwoPointTemp.Size = new System.Drawing.Size(163, 22);
            this.SubMenu_ExtTwoPointTemp.Text = "Temp, Termostat";
            this.SubMenu_ExtTwoPointTemp.Click += new System.EventHandler(this.SubMenu_ExtTwoPointTemp_Click);
            // 
            // SubMenu_ExtTwoPointPIDDutycycle
            // 
            this.SubMenu_ExtTwoPointPIDDutycycle.Name = "SubMenu_ExtTwoPointPIDDutycycle";
            this.SubMenu_ExtTwoPointPIDDutycycle.Size = new System.Drawing.Size(163, 22);
            this.SubMenu_ExtTwoPointPIDDutycycle.Text = "Temp, Pulskvot";
            this.SubMenu_ExtTwoPointPIDDutycycle.Click += new System.EventHandler(this.SubMenu_ExtTwoPointPIDDutycycle_Click);
            // 
            // SubMenu_ExtPID
            // 
            this.SubMenu_ExtPID.Name = "SubMenu_ExtPID";
            this.SubMenu_ExtPID.Size = new System.Drawing.Size(163, 22);
            this.SubMenu_ExtPID.Text = "Temp, PID";
            this.SubMenu_ExtPID.Click += new System.EventHandler(this.SubMenu_ExtPID_Click);
            // 
            // SubMenu_ExtTwoPointCooling
            // 
            this.SubMenu_ExtTwoPointCooling.Name = "SubMenu_ExtTwoPointCooling";
            this.SubMenu_ExtTwoPointCooling.Size = new System.Drawing.Size(163, 22);
            this.SubMenu_ExtTwoPointCooling.Text = "Kyla, Termostat";
            this.SubMenu_ExtTwoPointCooling.Click += new System.EventHandler(this.SubMenu_ExtTwoPointCooling_Click);
            // 
            // SubMenu_ExtDutycycle_Cooling
            // 
            this.SubMenu_ExtDutycycle_Cooling.Name = "SubMenu_ExtDutycycle_Cooling";
            this.SubMenu_ExtDutycycle_Cooling.Size = new System.Drawing.Size(163, 22);
            this.SubMenu_ExtDutycycle_Cooling.Text = "Kyla, Pulskvot";
            this.SubMenu_ExtDutycycle_Cooling.Click += new System.EventHandler(this.SubMenu_ExtDutycycle_Cooling_Click);
            // 
            // SubMenu_ExtPID_Cooling
            // 
            this.SubMenu_ExtPID_Cooling.Name = "SubMenu_ExtPID_Cooling";
            this.SubMenu_ExtPID_Cooling.Size = new System.Drawing.Size(163, 22);
            this.SubMenu_ExtPID_Cooling.Text = "Kyla, PID";
            this.SubMenu_ExtPID_Cooling.Click += new System.EventHandler(this.kylaPIDToolStripMenuItem_Click);
            // 
            // subMenuProcess_HouseModel
            // 
            this.subMenuProcess_HouseModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenuProcess_HouseModelSimple,
            this.SubMenuProcess_HouseModelRoomControl});
            this.subMenuProcess_HouseModel.Name = "subMenuProcess_HouseModel";
            this.subMenuProcess_HouseModel.Size = new System.Drawing.Size(180, 22);
            this.subMenuProcess_HouseModel.Text = "Husmodell";
            this.subMenuProcess_HouseModel.Visible = false;
            // 
            // SubMenuProcess_HouseModelSimple
            // 
            this.SubMenuProcess_HouseModelSimple.Name = "SubMenuProcess_HouseModelSimple";
            this.SubMenuProcess_HouseModelSimple.Size = new System.Drawing.Size(147, 22);
            this.SubMenuProcess_HouseModelSimple.Text = "Enkel Värme";
            this.SubMenuProcess_HouseModelSimple.Click += new System.EventHandler(this.SubMenuProcess_HouseModelSimple_Click);
            // 
            // SubMenuProcess_HouseModelRoomControl
            // 
            this.SubMenuProcess_HouseModelRoomControl.Name = "SubMenuProcess_HouseModelRoomControl";
            this.SubMenuProcess_HouseModelRoomControl.Size = new System.Drawing.Size(147, 22);
            this.SubMenuProcess_HouseModelRoomControl.Text = "Rumsstyrning";
            this.SubMenuProcess_HouseModelRoomControl.Click += new System.EventHandler(this.SubMenuProcess_HouseModelRoomControl_Click);
            // 
            // subMenuProcess_RGames
            // 
            this.subMenuProcess_RGames.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenu_RGames_G1Flow});
            this.subMenuProcess_RGames.Name = "subMenuProcess_RGames";
            this.subMenuProcess_RGames.Size = new System.Drawing.Size(180, 22);
            this.subMenuProcess_RGames.Text = "R-Games";
            // 
            // SubMenu_RGames_G1Flow
            // 
            this.SubMenu_RGames_G1Flow.Name = "SubMenu_RGames_G1Flow";
            this.SubMenu_RGames_G1Flow.Size = new System.Drawing.Size(122, 22);
            this.SubMenu_RGames_G1Flow.Text = "G1_Flöde";
            this.SubMenu_RGames_G1Flow.Click += new System.EventHandler(this.SubMenu_RGames_G1Flow_Click);
            // 
            // menuBasic
            // 
            this.menuBasic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBasic_TempTwoPoint,
            this.menuBasic_DutyCycle,
            this.menuBasic_LevelTwoPoint,
            this.menuBasic_LevelDutyCycle,
            this.toolStripSeparator4,
            this.toolStripTextBox1,
            this.menuBasic_ExtTempTwoPoint,
            this.menuBasic_ExtTempDutyCycle});
            this.menuBasic.Name = "menuBasic";
            this.menuBasic.Size = new System.Drawing.Size(69, 20);
            this.menuBasic.Text = "Reglertyp";
            // 
            // menuBasic_TempTwoPoint
            // 
            this.menuBasic_TempTwoPoint.Name = "menuBasic_TempTwoPoint";
            this.menuBasic_TempTwoPoint.Size = new System.Drawing.Size(194, 22);
            this.menuBasic_TempTwoPoint.Text = "Temperatur, Termostat";
            this.menuBasic_TempTwoPoint.Click += new System.EventHandler(this.menuBasic_TempTwoPoint_Click);
            // 
            // menuBasic_DutyCycle
            // 
            this.menuBasic_DutyCycle.Name = "menuBasic_DutyCycle";
            this.menuBasic_DutyCycle.Size = new System.Drawing.Size(194, 22);
            this.menuBasic_DutyCycle.Text = "Temperatur, Pulskvot";
            this.menuBasic_DutyCycle.Click += new System.EventHandler(this.menuBasic_DutyCycle_Click);
            // 
            // menuBasic_LevelTwoPoint
            // 
            this.menuBasic_LevelTwoPoint.Name = "menuBasic_LevelTwoPoint";
            this.menuBasic_LevelTwoPoint.Size = new System.Drawing.Size(194, 22);
            this.menuBasic_LevelTwoPoint.Text = "Nivå, Nivåvakt ";
            this.menuBasic_LevelTwoPoint.Click += new System.EventHandler(this.menuBasic_LevelTwoPoint_Click);
            // 
            // menuBasic_LevelDutyCycle
            // 
            this.menuBasic_LevelDutyCycle.Name = "menuBasic_LevelDutyCycle";
            this.menuBasic_LevelDutyCycle.Size = new System.Drawing.Size(194, 22);
            this.menuBasic_LevelDutyCycle.Text = "Nivå, Pulskvot";
            this.menuBasic_LevelDutyCycle.Click += new System.EventHandler(this.menuBasic_LevelDutyCycle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(191, 6);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBox1.Text = "Externa övningar";
            // 
            // menuBasic_ExtTempTwoPoint
            // 
            this.menuBasic_ExtTempTwoPoint.Name = "menuBasic_ExtTempTwoPoint";
            this.menuBasic_ExtTempTwoPoint.Size = new System.Drawing.Size(194, 22);
            this.menuBasic_ExtTempTwoPoint.Text = "Temperatur, Termostat";
            this.menuBasic_ExtTempTwoPoint.Click += new System.EventHandler(this.menuBasic_ExtTempTwoPoint_Click);
            // 
            // menuBasic_ExtTempDutyCycle
            // 
            this.menuBasic_ExtTempDutyCycle.Name = "menuBasic_ExtTempDutyCycle";
            this.menuBasic_ExtTempDutyCycle.Size = new System.Drawing.Size(194, 22);
            this.menuBasic_ExtTempDutyCycle.Text = "Temperatur, Pulskvot";
            this.menuBasic_ExtTempDutyCycle.Click += new System.EventHandler(this.menuBasic_ExtTempDutyCycle_Click);
            // 
            // menuTestCases
            // 
            this.menuTestCases.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTestCase_Process_Analysis,
            this.menuTestCase_PIDController,
            this.menuTestCase_ConstantController,
            this.menuTestCase_Optimization,
            this.menuTestCase_CascadeController,
            this.menuTestCase_FeedForward,
            this.menuTestCase_RatioControl,
            this.menuTestCase_ExtendedFunctions,
            this.menuTestCase_TankModel,
            this.menuTestCase_External,
            this.menuTestCase_LampModel});
            this.menuTestCases.Name = "menuTestCases";
            this.menuTestCases.Size = new System.Drawing.Size(68, 20);
            this.menuTestCases.Text = "Övningar";
            // 
            // menuTestCase_Process_Analysis
            // 
            this.menuTestCase_Process_Analysis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.introToolStripMenuItem,
            this.flödeToolStripMenuItem,
            this.koncentrationToolStripMenuItem,
            this.temperaturToolStripMenuItem,
            this.nIVÅToolStripMenuItem});
            this.menuTestCase_Process_Analysis.Name = "menuTestCase_Process_Analysis";
            this.menuTestCase_Process_Analysis.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_Process_Analysis.Text = "1 Processanalys";
            // 
            // introToolStripMenuItem
            // 
            this.introToolStripMenuItem.Name = "introToolStripMenuItem";
            this.introToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.introToolStripMenuItem.Text = "1.0 Intro";
            this.introToolStripMenuItem.Click += new System.EventHandler(this.IntroToolStripMenuItem_Click);
            // 
            // flödeToolStripMenuItem
            // 
            this.flödeToolStripMenuItem.Name = "flödeToolStripMenuItem";
            this.flödeToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.flödeToolStripMenuItem.Text = "1.1 Flöde";
            this.flödeToolStripMenuItem.Click += new System.EventHandler(this.FlödeToolStripMenuItem_Click);
            // 
            // koncentrationToolStripMenuItem
            // 
            this.koncentrationToolStripMenuItem.Name = "koncentrationToolStripMenuItem";
            this.koncentrationToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.koncentrationToolStripMenuItem.Text = "1.2 Koncentration";
            this.koncentrationToolStripMenuItem.Click += new System.EventHandler(this.KoncentrationToolStripMenuItem_Click);
            // 
            // temperaturToolStripMenuItem
            // 
            this.temperaturToolStripMenuItem.Name = "temperaturToolStripMenuItem";
            this.temperaturToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.temperaturToolStripMenuItem.Text = "1.3 Temperatur";
            this.temperaturToolStripMenuItem.Click += new System.EventHandler(this.TemperaturToolStripMenuItem_Click);
            // 
            // nIVÅToolStripMenuItem
            // 
            this.nIVÅToolStripMenuItem.Name = "nIVÅToolStripMenuItem";
            this.nIVÅToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.nIVÅToolStripMenuItem.Text = "1.4 Nivå";
            this.nIVÅToolStripMenuItem.Click += new System.EventHandler(this.NIVÅToolStripMenuItem_Click);
            // 
            // menuTestCase_PIDController
            // 
            this.menuTestCase_PIDController.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubMenuTestCase_Intro,
            this.SubMenuTestCase_PPart,
            this.SubMenuTestCase_IPart,
            this.SubMenuTestCase_DPart});
            this.menuTestCase_PIDController.Name = "menuTestCase_PIDController";
            this.menuTestCase_PIDController.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_PIDController.Text = "2 PID-regulatorn";
            // 
            // SubMenuTestCase_Intro
            // 
            this.SubMenuTestCase_Intro.Name = "SubMenuTestCase_Intro";
            this.SubMenuTestCase_Intro.Size = new System.Drawing.Size(153, 22);
            this.SubMenuTestCase_Intro.Text = "2.0 Intro";
            this.SubMenuTestCase_Intro.Click += new System.EventHandler(this.IntroToolStripMenuItem1_Click);
            // 
            // SubMenuTestCase_PPart
            // 
            this.SubMenuTestCase_PPart.Name = "SubMenuTestCase_PPart";
            this.SubMenuTestCase_PPart.Size = new System.Drawing.Size(153, 22);
            this.SubMenuTestCase_PPart.Text = "2.1 P -funktion";
            this.SubMenuTestCase_PPart.Click += new System.EventHandler(this.PfunktionToolStripMenuItem_Click);
            // 
            // SubMenuTestCase_IPart
            // 
            this.SubMenuTestCase_IPart.Name = "SubMenuTestCase_IPart";
            this.SubMenuTestCase_IPart.Size = new System.Drawing.Size(153, 22);
            this.SubMenuTestCase_IPart.Text = "2.2 I -funktion";
            this.SubMenuTestCase_IPart.Click += new System.EventHandler(this.IfunktionToolStripMenuItem_Click);
            // 
            // SubMenuTestCase_DPart
            // 
            this.SubMenuTestCase_DPart.Name = "SubMenuTestCase_DPart";
            this.SubMenuTestCase_DPart.Size = new System.Drawing.Size(153, 22);
            this.SubMenuTestCase_DPart.Text = "2.3 D -funktion";
            this.SubMenuTestCase_DPart.Click += new System.EventHandler(this.DfunktionToolStripMenuItem_Click);
            // 
            // menuTestCase_ConstantController
            // 
            this.menuTestCase_ConstantController.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.introToolStripMenuItem2,
            this.nivåToolStripMenuItem1,
            this.flödeToolStripMenuItem1,
            this.koncentrationToolStripMenuItem1,
            this.temperaturToolStripMenuItem1});
            this.menuTestCase_ConstantController.Name = "menuTestCase_ConstantController";
            this.menuTestCase_ConstantController.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_ConstantController.Text = "3 Konstantreglering";
            // 
            // introToolStripMenuItem2
            // 
            this.introToolStripMenuItem2.Name = "introToolStripMenuItem2";
            this.introToolStripMenuItem2.Size = new System.Drawing.Size(167, 22);
            this.introToolStripMenuItem2.Text = "3.0 Intro";
            this.introToolStripMenuItem2.Click += new System.EventHandler(this.IntroToolStripMenuItem2_Click);
            // 
            // nivåToolStripMenuItem1
            // 
            this.nivåToolStripMenuItem1.Name = "nivåToolStripMenuItem1";
            this.nivåToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.nivåToolStripMenuItem1.Text = "3.1 Nivå";
            this.nivåToolStripMenuItem1.Click += new System.EventHandler(this.NivåToolStripMenuItem1_Click);
            // 
            // flödeToolStripMenuItem1
            // 
            this.flödeToolStripMenuItem1.Name = "flödeToolStripMenuItem1";
            this.flödeToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.flödeToolStripMenuItem1.Text = "3.2 Flöde";
            this.flödeToolStripMenuItem1.Click += new System.EventHandler(this.FlödeToolStripMenuItem1_Click);
            // 
            // koncentrationToolStripMenuItem1
            // 
            this.koncentrationToolStripMenuItem1.Name = "koncentrationToolStripMenuItem1";
            this.koncentrationToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.koncentrationToolStripMenuItem1.Text = "3.3 Koncentration";
            this.koncentrationToolStripMenuItem1.Click += new System.EventHandler(this.KoncentrationToolStripMenuItem1_Click);
            // 
            // temperaturToolStripMenuItem1
            // 
            this.temperaturToolStripMenuItem1.Name = "temperaturToolStripMenuItem1";
            this.temperaturToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.temperaturToolStripMenuItem1.Text = "3.4 Temperatur";
            this.temperaturToolStripMenuItem1.Click += new System.EventHandler(this.TemperaturToolStripMenuItem1_Click);
            // 
            // menuTestCase_Optimization
            // 
            this.menuTestCase_Optimization.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.introToolStripMenuItem3,
            this.gissaProvaToolStripMenuItem,
            this.zieglerNicholsToolStripMenuItem,
            this.lambdaToolStripMenuItem,
            this.tredjedelToolStripMenuItem});
            this.menuTestCase_Optimization.Name = "menuTestCase_Optimization";
            this.menuTestCase_Optimization.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_Optimization.Text = "4 Optimering";
            // 
            // introToolStripMenuItem3
            // 
            this.introToolStripMenuItem3.Name = "introToolStripMenuItem3";
            this.introToolStripMenuItem3.Size = new System.Drawing.Size(173, 22);
            this.introToolStripMenuItem3.Text = "4.0 Intro";
            this.introToolStripMenuItem3.Click += new System.EventHandler(this.IntroToolStripMenuItem3_Click);
            // 
            // gissaProvaToolStripMenuItem
            // 
            this.gissaProvaToolStripMenuItem.Name = "gissaProvaToolStripMenuItem";
            this.gissaProvaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.gissaProvaToolStripMenuItem.Text = "4.1 Gissa prova";
            this.gissaProvaToolStripMenuItem.Click += new System.EventHandler(this.GissaProvaToolStripMenuItem_Click);
            // 
            // zieglerNicholsToolStripMenuItem
            // 
            this.zieglerNicholsToolStripMenuItem.Name = "zieglerNicholsToolStripMenuItem";
            this.zieglerNicholsToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.zieglerNicholsToolStripMenuItem.Text = "4.2 Ziegler-Nichols";
            this.zieglerNicholsToolStripMenuItem.Click += new System.EventHandler(this.ZieglerNicholsToolStripMenuItem_Click);
            // 
            // lambdaToolStripMenuItem
            // 
            this.lambdaToolStripMenuItem.Name = "lambdaToolStripMenuItem";
            this.lambdaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.lambdaToolStripMenuItem.Text = "4.3 Lambda";
            this.lambdaToolStripMenuItem.Click += new System.EventHandler(this.LambdaToolStripMenuItem_Click);
            // 
            // tredjedelToolStripMenuItem
            // 
            this.tredjedelToolStripMenuItem.Name = "tredjedelToolStripMenuItem";
            this.tredjedelToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.tredjedelToolStripMenuItem.Text = "4.4 Tredjedel";
            this.tredjedelToolStripMenuItem.Click += new System.EventHandler(this.TredjedelToolStripMenuItem_Click);
            // 
            // menuTestCase_CascadeController
            // 
            this.menuTestCase_CascadeController.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.introToolStripMenuItem4,
            this.sekundärkretsenFlödeToolStripMenuItem,
            this.primärkretsenTemperaturToolStripMenuItem,
            this.optimeringAvKaskadregleringToolStripMenuItem});
            this.menuTestCase_CascadeController.Name = "menuTestCase_CascadeController";
            this.menuTestCase_CascadeController.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_CascadeController.Text = "5 Kaskadreglering";
            // 
            // introToolStripMenuItem4
            // 
            this.introToolStripMenuItem4.Name = "introToolStripMenuItem4";
            this.introToolStripMenuItem4.Size = new System.Drawing.Size(182, 22);
            this.introToolStripMenuItem4.Text = "5.0 Intro";
            this.introToolStripMenuItem4.Click += new System.EventHandler(this.introToolStripMenuItem4_Click);
            // 
            // sekundärkretsenFlödeToolStripMenuItem
            // 
            this.sekundärkretsenFlödeToolStripMenuItem.Name = "sekundärkretsenFlödeToolStripMenuItem";
            this.sekundärkretsenFlödeToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.sekundärkretsenFlödeToolStripMenuItem.Text = "5.1 Idrifttagning";
            this.sekundärkretsenFlödeToolStripMenuItem.Click += new System.EventHandler(this.sekundärkretsenFlödeToolStripMenuItem_Click);
            // 
            // primärkretsenTemperaturToolStripMenuItem
            // 
            this.primärkretsenTemperaturToolStripMenuItem.Name = "primärkretsenTemperaturToolStripMenuItem";
            this.primärkretsenTemperaturToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.primärkretsenTemperaturToolStripMenuItem.Text = "5.2 Primär, Sekundär";
            this.primärkretsenTemperaturToolStripMenuItem.Click += new System.EventHandler(this.primärkretsenTemperaturToolStripMenuItem_Click);
            // 
            // optimeringAvKaskadregleringToolStripMenuItem
            // 
            this.optimeringAvKaskadregleringToolStripMenuItem.Name = "optimeringAvKaskadregleringToolStripMenuItem";
            this.optimeringAvKaskadregleringToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.optimeringAvKaskadregleringToolStripMenuItem.Text = "5.3 Optimering";
            this.optimeringAvKaskadregleringToolStripMenuItem.Click += new System.EventHandler(this.optimeringAvKaskadregleringToolStripMenuItem_Click);
            // 
            // menuTestCase_FeedForward
            // 
            this.menuTestCase_FeedForward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.introToolStripMenuItem5,
            this.statiskFramkopplingToolStripMenuItem});
            this.menuTestCase_FeedForward.Name = "menuTestCase_FeedForward";
            this.menuTestCase_FeedForward.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_FeedForward.Text = "6 Framkoppling";
            // 
            // introToolStripMenuItem5
            // 
            this.introToolStripMenuItem5.Name = "introToolStripMenuItem5";
            this.introToolStripMenuItem5.Size = new System.Drawing.Size(126, 22);
            this.introToolStripMenuItem5.Text = "6.0 Intro";
            this.introToolStripMenuItem5.Click += new System.EventHandler(this.introToolStripMenuItem5_Click);
            // 
            // statiskFramkopplingToolStripMenuItem
            // 
            this.statiskFramkopplingToolStripMenuItem.Name = "statiskFramkopplingToolStripMenuItem";
            this.statiskFramkopplingToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.statiskFramkopplingToolStripMenuItem.Text = "6.1 Statisk";
            this.statiskFramkopplingToolStripMenuItem.Click += new System.EventHandler(this.statiskFramkopplingToolStripMenuItem_Click);
            // 
            // menuTestCase_RatioControl
            // 
            this.menuTestCase_RatioControl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.introToolStripMenuItem6,
            this.optimeringToolStripMenuItem1});
            this.menuTestCase_RatioControl.Name = "menuTestCase_RatioControl";
            this.menuTestCase_RatioControl.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_RatioControl.Text = "7 Kvotreglering";
            // 
            // introToolStripMenuItem6
            // 
            this.introToolStripMenuItem6.Name = "introToolStripMenuItem6";
            this.introToolStripMenuItem6.Size = new System.Drawing.Size(123, 22);
            this.introToolStripMenuItem6.Text = "7.0 Intro";
            this.introToolStripMenuItem6.Click += new System.EventHandler(this.introToolStripMenuItem6_Click);
            // 
            // optimeringToolStripMenuItem1
            // 
            this.optimeringToolStripMenuItem1.Name = "optimeringToolStripMenuItem1";
            this.optimeringToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.optimeringToolStripMenuItem1.Text = "7.1 Seriell";
            this.optimeringToolStripMenuItem1.Click += new System.EventHandler(this.optimeringToolStripMenuItem1_Click);
            // 
            // menuTestCase_ExtendedFunctions
            // 
            this.menuTestCase_ExtendedFunctions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linjäriseringToolStripMenuItem,
            this.givarbrusToolStripMenuItem,
            this.filterToolStripMenuItem,
            this.glappToolStripMenuItem,
            this.toolStripMenuItem3,
            this.friktionToolStripMenuItem});
            this.menuTestCase_ExtendedFunctions.Name = "menuTestCase_ExtendedFunctions";
            this.menuTestCase_ExtendedFunctions.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_ExtendedFunctions.Text = "8 Utökade funktioner";
            // 
            // linjäriseringToolStripMenuItem
            // 
            this.linjäriseringToolStripMenuItem.Name = "linjäriseringToolStripMenuItem";
            this.linjäriseringToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.linjäriseringToolStripMenuItem.Text = "8.1 Linjärisering, ventil";
            this.linjäriseringToolStripMenuItem.Click += new System.EventHandler(this.linjäriseringToolStripMenuItem_Click);
            // 
            // givarbrusToolStripMenuItem
            // 
            this.givarbrusToolStripMenuItem.Name = "givarbrusToolStripMenuItem";
            this.givarbrusToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.givarbrusToolStripMenuItem.Text = "8.2 Givarbrus, filter";
            this.givarbrusToolStripMenuItem.Click += new System.EventHandler(this.givarbrusToolStripMenuItem_Click);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.filterToolStripMenuItem.Text = "8.3 Parameterstyrning";
            this.filterToolStripMenuItem.Click += new System.EventHandler(this.ParameterstyrningToolStripMenuItem_Click);
            // 
            // glappToolStripMenuItem
            // 
            this.glappToolStripMenuItem.Name = "glappToolStripMenuItem";
            this.glappToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.glappToolStripMenuItem.Text = "8.4 Givare, trögheter";
            this.glappToolStripMenuItem.Click += new System.EventHandler(this.GivardynamikToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenuItem3.Text = "8.5 Glapp, ventil";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // friktionToolStripMenuItem
            // 
            this.friktionToolStripMenuItem.Name = "friktionToolStripMenuItem";
            this.friktionToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.friktionToolStripMenuItem.Text = "8.6 Friktion, ventil";
            this.friktionToolStripMenuItem.Click += new System.EventHandler(this.friktionToolStripMenuItem_Click);
            // 
            // menuTestCase_TankModel
            // 
            this.menuTestCase_TankModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nivåToolStripMenuItem9,
            this.flödeToolStripMenuItem9,
            this.framkopplingToolStripMenuItem7,
            this.TestCases_Level_TwoPoint,
            this.TestCases_Level_DutyCycle});
            this.menuTestCase_TankModel.Name = "menuTestCase_TankModel";
            this.menuTestCase_TankModel.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_TankModel.Text = "9 Tankmodell";
            // 
            // nivåToolStripMenuItem9
            // 
            this.nivåToolStripMenuItem9.Name = "nivåToolStripMenuItem9";
            this.nivåToolStripMenuItem9.Size = new System.Drawing.Size(168, 22);
            this.nivåToolStripMenuItem9.Text = "9.1 Nivå";
            this.nivåToolStripMenuItem9.Click += new System.EventHandler(this.nivåToolStripMenuItem9_Click);
            // 
            // flödeToolStripMenuItem9
            // 
            this.flödeToolStripMenuItem9.Name = "flödeToolStripMenuItem9";
            this.flödeToolStripMenuItem9.Size = new System.Drawing.Size(168, 22);
            this.flödeToolStripMenuItem9.Text = "9.2 Flöde";
            this.flödeToolStripMenuItem9.Click += new System.EventHandler(this.flödeToolStripMenuItem9_Click);
            // 
            // framkopplingToolStripMenuItem7
            // 
            this.framkopplingToolStripMenuItem7.Name = "framkopplingToolStripMenuItem7";
            this.framkopplingToolStripMenuItem7.Size = new System.Drawing.Size(168, 22);
            this.framkopplingToolStripMenuItem7.Text = "9.3 Framkoppling";
            this.framkopplingToolStripMenuItem7.Click += new System.EventHandler(this.framkopplingToolStripMenuItem7_Click);
            // 
            // TestCases_Level_TwoPoint
            // 
            this.TestCases_Level_TwoPoint.Name = "TestCases_Level_TwoPoint";
            this.TestCases_Level_TwoPoint.Size = new System.Drawing.Size(168, 22);
            this.TestCases_Level_TwoPoint.Text = "9.4 Nivå, Nivåvakt";
            this.TestCases_Level_TwoPoint.Click += new System.EventHandler(this.TestCases_Level_TwoPoint_Click);
            // 
            // TestCases_Level_DutyCycle
            // 
            this.TestCases_Level_DutyCycle.Name = "TestCases_Level_DutyCycle";
            this.TestCases_Level_DutyCycle.Size = new System.Drawing.Size(168, 22);
            this.TestCases_Level_DutyCycle.Text = "9.5 Nivå, Pulskvot";
            this.TestCases_Level_DutyCycle.Click += new System.EventHandler(this.TestCases_Level_DutyCycle_Click);
            // 
            // menuTestCase_External
            // 
            this.menuTestCase_External.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTestCase_Ext_Intro,
            this.menuTestCase_Ext_Tank,
            this.menuTestCase_Ext_Fan,
            this.menuTestCase_Ext_Lamp});
            this.menuTestCase_External.Name = "menuTestCase_External";
            this.menuTestCase_External.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_External.Text = "10 Externa";
            // 
            // menuTestCase_Ext_Intro
            // 
            this.menuTestCase_Ext_Intro.Name = "menuTestCase_Ext_Intro";
            this.menuTestCase_Ext_Intro.Size = new System.Drawing.Size(143, 22);
            this.menuTestCase_Ext_Intro.Text = "10.0 Uppstart";
            this.menuTestCase_Ext_Intro.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // menuTestCase_Ext_Tank
            // 
            this.menuTestCase_Ext_Tank.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tankNivåToolStripMenuItem2,
            this.tankFlödeToolStripMenuItem2,
            this.tankMotorToolStripMenuItem2});
            this.menuTestCase_Ext_Tank.Name = "menuTestCase_Ext_Tank";
            this.menuTestCase_Ext_Tank.Size = new System.Drawing.Size(143, 22);
            this.menuTestCase_Ext_Tank.Text = "Tankmodul";
            // 
            // tankNivåToolStripMenuItem2
            // 
            this.tankNivåToolStripMenuItem2.Name = "tankNivåToolStripMenuItem2";
            this.tankNivåToolStripMenuItem2.Size = new System.Drawing.Size(171, 22);
            this.tankNivåToolStripMenuItem2.Text = "10.1.1 Tank, Nivå";
            this.tankNivåToolStripMenuItem2.Click += new System.EventHandler(this.tankNivåToolStripMenuItem2_Click);
            // 
            // tankFlödeToolStripMenuItem2
            // 
            this.tankFlödeToolStripMenuItem2.Name = "tankFlödeToolStripMenuItem2";
            this.tankFlödeToolStripMenuItem2.Size = new System.Drawing.Size(171, 22);
            this.tankFlödeToolStripMenuItem2.Text = "10.1.2 Tank, Flöde";
            this.tankFlödeToolStripMenuItem2.Click += new System.EventHandler(this.tankFlödeToolStripMenuItem2_Click);
            // 
            // tankMotorToolStripMenuItem2
            // 
            this.tankMotorToolStripMenuItem2.Name = "tankMotorToolStripMenuItem2";
            this.tankMotorToolStripMenuItem2.Size = new System.Drawing.Size(171, 22);
            this.tankMotorToolStripMenuItem2.Text = "10.1.3 Tank, Motor";
            this.tankMotorToolStripMenuItem2.Click += new System.EventHandler(this.tankMotorToolStripMenuItem2_Click);
            // 
            // menuTestCase_Ext_Fan
            // 
            this.menuTestCase_Ext_Fan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fläktHöjdToolStripMenuItem2});
            this.menuTestCase_Ext_Fan.Name = "menuTestCase_Ext_Fan";
            this.menuTestCase_Ext_Fan.Size = new System.Drawing.Size(143, 22);
            this.menuTestCase_Ext_Fan.Text = "Fläktmodul";
            // 
            // fläktHöjdToolStripMenuItem2
            // 
            this.fläktHöjdToolStripMenuItem2.Name = "fläktHöjdToolStripMenuItem2";
            this.fläktHöjdToolStripMenuItem2.Size = new System.Drawing.Size(164, 22);
            this.fläktHöjdToolStripMenuItem2.Text = "10.2.4 Fläkt, Höjd";
            this.fläktHöjdToolStripMenuItem2.Click += new System.EventHandler(this.fläktHöjdToolStripMenuItem2_Click);
            // 
            // menuTestCase_Ext_Lamp
            // 
            this.menuTestCase_Ext_Lamp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tempReläToolStripMenuItem,
            this.tempPulskvotToolStripMenuItem});
            this.menuTestCase_Ext_Lamp.Name = "menuTestCase_Ext_Lamp";
            this.menuTestCase_Ext_Lamp.Size = new System.Drawing.Size(143, 22);
            this.menuTestCase_Ext_Lamp.Text = "Lampmodul";
            // 
            // tempReläToolStripMenuItem
            // 
            this.tempReläToolStripMenuItem.Name = "tempReläToolStripMenuItem";
            this.tempReläToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.tempReläToolStripMenuItem.Text = "10.3.1 Temp, Termostat";
            this.tempReläToolStripMenuItem.Click += new System.EventHandler(this.ext_TM1_Basic_TwoPoint_Temp_Click);
            // 
            // tempPulskvotToolStripMenuItem
            // 
            this.tempPulskvotToolStripMenuItem.Name = "tempPulskvotToolStripMenuItem";
            this.tempPulskvotToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.tempPulskvotToolStripMenuItem.Text = "10.3.1 Temp, Pulskvot";
            this.tempPulskvotToolStripMenuItem.Click += new System.EventHandler(this.ext_TM1_Basic_Dutycycle_Temp_Click);
            // 
            // menuTestCase_LampModel
            // 
            this.menuTestCase_LampModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.temperaturTermostatToolStripMenuItem,
            this.temperaturPulskvotToolStripMenuItem});
            this.menuTestCase_LampModel.Name = "menuTestCase_LampModel";
            this.menuTestCase_LampModel.Size = new System.Drawing.Size(185, 22);
            this.menuTestCase_LampModel.Text = "11 Lampmodell";
            this.menuTestCase_LampModel.Click += new System.EventHandler(this.menuTestCase_LampModel_Click);
            // 
            // temperaturTermostatToolStripMenuItem
            // 
            this.temperaturTermostatToolStripMenuItem.Name = "temperaturTermostatToolStripMenuItem";
            this.temperaturTermostatToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.temperaturTermostatToolStripMenuItem.Text = "11.1 Temperatur, Termostat";
            this.temperaturTermostatToolStripMenuItem.Click += new System.EventHandler(this.temperaturTermostatToolStripMenuItem_Click);
            // 
            // temperaturPulskvotToolStripMenuItem
            // 
            this.temperaturPulskvotToolStripMenuItem.Name = "temperaturPulskvotToolStripMenuItem";
            this.temperaturPulskvotToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.temperaturPulskvotToolStripMenuItem.Text = "11.2 Temperatur, Pulskvot";
            this.temperaturPulskvotToolStripMenuItem.Click += new System.EventHandler(this.temperaturPulskvotToolStripMenuItem_Click);
            // 
            // menuSolution
            // 
            this.menuSolution.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSolution_Process_Analysis,
            this.menuSolution_PIDController,
            this.menuSolution_ConstantController,
            this.menuSolution_Optimization,
            this.menuSolution_CascadeController,
            this.menuSolution_FeedForward,
            this.menuSolution_RatioControl,
            this.menuSolution_ExtendedFunctions,
            this.menuSolution_TankModel,
            this.menuSolution_External,
            this.menuSolution_LampModel});
            this.menuSolution.Name = "menuSolution";
            this.menuSolution.Size = new System.Drawing.Size(94, 20);
            this.menuSolution.Text = "Facit övningar";
            // 
            // menuSolution_Process_Analysis
            // 
            this.menuSolution_Process_Analysis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flödeToolStripMenuItem4,
            this.koncentrationToolStripMenuItem3,
            this.temperaturToolStripMenuItem4,
            this.nivåToolStripMenuItem4});
            this.menuSolution_Process_Analysis.Name = "menuSolution_Process_Analysis";
            this.menuSolution_Process_Analysis.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_Process_Analysis.Text = "1 Processanalys";
            // 
            // flödeToolStripMenuItem4
            // 
            this.flödeToolStripMenuItem4.Name = "flödeToolStripMenuItem4";
            this.flödeToolStripMenuItem4.Size = new System.Drawing.Size(167, 22);
            this.flödeToolStripMenuItem4.Text = "1.1 Flöde";
            this.flödeToolStripMenuItem4.Click += new System.EventHandler(this.flödeToolStripMenuItem4_Click);
            // 
            // koncentrationToolStripMenuItem3
            // 
            this.koncentrationToolStripMenuItem3.Name = "koncentrationToolStripMenuItem3";
            this.koncentrationToolStripMenuItem3.Size = new System.Drawing.Size(167, 22);
            this.koncentrationToolStripMenuItem3.Text = "1.2 Koncentration";
            this.koncentrationToolStripMenuItem3.Click += new System.EventHandler(this.koncentrationToolStripMenuItem3_Click);
            // 
            // temperaturToolStripMenuItem4
            // 
            this.temperaturToolStripMenuItem4.Name = "temperaturToolStripMenuItem4";
            this.temperaturToolStripMenuItem4.Size = new System.Drawing.Size(167, 22);
            this.temperaturToolStripMenuItem4.Text = "1.3 Temperatur";
            this.temperaturToolStripMenuItem4.Click += new System.EventHandler(this.temperaturToolStripMenuItem4_Click);
            // 
            // nivåToolStripMenuItem4
            // 
            this.nivåToolStripMenuItem4.Name = "nivåToolStripMenuItem4";
            this.nivåToolStripMenuItem4.Size = new System.Drawing.Size(167, 22);
            this.nivåToolStripMenuItem4.Text = "1.4 Nivå";
            this.nivåToolStripMenuItem4.Click += new System.EventHandler(this.nivåToolStripMenuItem4_Click);
            // 
            // menuSolution_PIDController
            // 
            this.menuSolution_PIDController.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pFunktionToolStripMenuItem1,
            this.iFunktionToolStripMenuItem1,
            this.dFunktionToolStripMenuItem1});
            this.menuSolution_PIDController.Name = "menuSolution_PIDController";
            this.menuSolution_PIDController.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_PIDController.Text = "2 PID-regualtorn";
            // 
            // pFunktionToolStripMenuItem1
            // 
            this.pFunktionToolStripMenuItem1.Name = "pFunktionToolStripMenuItem1";
            this.pFunktionToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.pFunktionToolStripMenuItem1.Text = "2.1 P -Funktion";
            this.pFunktionToolStripMenuItem1.Click += new System.EventHandler(this.pFunktionToolStripMenuItem1_Click);
            // 
            // iFunktionToolStripMenuItem1
            // 
            this.iFunktionToolStripMenuItem1.Name = "iFunktionToolStripMenuItem1";
            this.iFunktionToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.iFunktionToolStripMenuItem1.Text = "2.2 I -Funktion";
            this.iFunktionToolStripMenuItem1.Click += new System.EventHandler(this.iFunktionToolStripMenuItem1_Click);
            // 
            // dFunktionToolStripMenuItem1
            // 
            this.dFunktionToolStripMenuItem1.Name = "dFunktionToolStripMenuItem1";
            this.dFunktionToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.dFunktionToolStripMenuItem1.Text = "2.3 D _Funktion";
            this.dFunktionToolStripMenuItem1.Click += new System.EventHandler(this.dFunktionToolStripMenuItem1_Click);
            // 
            // menuSolution_ConstantController
            // 
            this.menuSolution_ConstantController.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nivåToolStripMenuItem5,
            this.flödeToolStripMenuItem5,
            this.koncentrationToolStripMenuItem4,
            this.temperaturToolStripMenuItem5});
            this.menuSolution_ConstantController.Name = "menuSolution_ConstantController";
            this.menuSolution_ConstantController.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_ConstantController.Text = "3 Konstantreglering";
            // 
            // nivåToolStripMenuItem5
            // 
            this.nivåToolStripMenuItem5.Name = "nivåToolStripMenuItem5";
            this.nivåToolStripMenuItem5.Size = new System.Drawing.Size(167, 22);
            this.nivåToolStripMenuItem5.Text = "3.1 Nivå";
            this.nivåToolStripMenuItem5.Click += new System.EventHandler(this.nivåToolStripMenuItem5_Click);
            // 
            // flödeToolStripMenuItem5
            // 
            this.flödeToolStripMenuItem5.Name = "flödeToolStripMenuItem5";
            this.flödeToolStripMenuItem5.Size = new System.Drawing.Size(167, 22);
            this.flödeToolStripMenuItem5.Text = "3.2 Flöde";
            this.flödeToolStripMenuItem5.Click += new System.EventHandler(this.flödeToolStripMenuItem5_Click);
            // 
            // koncentrationToolStripMenuItem4
            // 
            this.koncentrationToolStripMenuItem4.Name = "koncentrationToolStripMenuItem4";
            this.koncentrationToolStripMenuItem4.Size = new System.Drawing.Size(167, 22);
            this.koncentrationToolStripMenuItem4.Text = "3.3 Koncentration";
            this.koncentrationToolStripMenuItem4.Click += new System.EventHandler(this.koncentrationToolStripMenuItem4_Click);
            // 
            // temperaturToolStripMenuItem5
            // 
            this.temperaturToolStripMenuItem5.Name = "temperaturToolStripMenuItem5";
            this.temperaturToolStripMenuItem5.Size = new System.Drawing.Size(167, 22);
            this.temperaturToolStripMenuItem5.Text = "3.4 Temperatur";
            this.temperaturToolStripMenuItem5.Click += new System.EventHandler(this.temperaturToolStripMenuItem5_Click);
            // 
            // menuSolution_Optimization
            // 
            this.menuSolution_Optimization.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gissaProvaToolStripMenuItem1,
            this.zieglerNicholsToolStripMenuItem1,
            this.lambdaToolStripMenuItem1,
            this.tredjedelToolStripMenuItem1});
            this.menuSolution_Optimization.Name = "menuSolution_Optimization";
            this.menuSolution_Optimization.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_Optimization.Text = "4 Optimering";
            // 
            // gissaProvaToolStripMenuItem1
            // 
            this.gissaProvaToolStripMenuItem1.Name = "gissaProvaToolStripMenuItem1";
            this.gissaProvaToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.gissaProvaToolStripMenuItem1.Text = "4.1 Gissa prova";
            this.gissaProvaToolStripMenuItem1.Click += new System.EventHandler(this.gissaProvaToolStripMenuItem1_Click);
            // 
            // zieglerNicholsToolStripMenuItem1
            // 
            this.zieglerNicholsToolStripMenuItem1.Name = "zieglerNicholsToolStripMenuItem1";
            this.zieglerNicholsToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.zieglerNicholsToolStripMenuItem1.Text = "4.2 Ziegler -Nichols";
            this.zieglerNicholsToolStripMenuItem1.Click += new System.EventHandler(this.zieglerNicholsToolStripMenuItem1_Click);
            // 
            // lambdaToolStripMenuItem1
            // 
            this.lambdaToolStripMenuItem1.Name = "lambdaToolStripMenuItem1";
            this.lambdaToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.lambdaToolStripMenuItem1.Text = "4.3 Lambda";
            this.lambdaToolStripMenuItem1.Click += new System.EventHandler(this.lambdaToolStripMenuItem1_Click);
            // 
            // tredjedelToolStripMenuItem1
            // 
            this.tredjedelToolStripMenuItem1.Name = "tredjedelToolStripMenuItem1";
            this.tredjedelToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.tredjedelToolStripMenuItem1.Text = "4.4 Tredjedel";
            this.tredjedelToolStripMenuItem1.Click += new System.EventHandler(this.tredjedelToolStripMenuItem1_Click);
            // 
            // menuSolution_CascadeController
            // 
            this.menuSolution_CascadeController.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.idrifttagningToolStripMenuItem,
            this.primärSekundärToolStripMenuItem,
            this.optimeringToolStripMenuItem3});
            this.menuSolution_CascadeController.Name = "menuSolution_CascadeController";
            this.menuSolution_CascadeController.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_CascadeController.Text = "5 Kaskadreglering";
            // 
            // idrifttagningToolStripMenuItem
            // 
            this.idrifttagningToolStripMenuItem.Name = "idrifttagningToolStripMenuItem";
            this.idrifttagningToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.idrifttagningToolStripMenuItem.Text = "5.1 Idrifttagning";
            this.idrifttagningToolStripMenuItem.Click += new System.EventHandler(this.idrifttagningToolStripMenuItem_Click);
            // 
            // primärSekundärToolStripMenuItem
            // 
            this.primärSekundärToolStripMenuItem.Name = "primärSekundärToolStripMenuItem";
            this.primärSekundärToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.primärSekundärToolStripMenuItem.Text = "5.2 Primär, Sekundär";
            this.primärSekundärToolStripMenuItem.Click += new System.EventHandler(this.primärSekundärToolStripMenuItem_Click);
            // 
            // optimeringToolStripMenuItem3
            // 
            this.optimeringToolStripMenuItem3.Name = "optimeringToolStripMenuItem3";
            this.optimeringToolStripMenuItem3.Size = new System.Drawing.Size(182, 22);
            this.optimeringToolStripMenuItem3.Text = "5.3 Optimering";
            this.optimeringToolStripMenuItem3.Click += new System.EventHandler(this.optimeringToolStripMenuItem3_Click);
            // 
            // menuSolution_FeedForward
            // 
            this.menuSolution_FeedForward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statiskToolStripMenuItem});
            this.menuSolution_FeedForward.Name = "menuSolution_FeedForward";
            this.menuSolution_FeedForward.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_FeedForward.Text = "6 Framkoppling";
            // 
            // statiskToolStripMenuItem
            // 
            this.statiskToolStripMenuItem.Name = "statiskToolStripMenuItem";
            this.statiskToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.statiskToolStripMenuItem.Text = "6.1 Statisk";
            this.statiskToolStripMenuItem.Click += new System.EventHandler(this.statiskToolStripMenuItem_Click);
            // 
            // menuSolution_RatioControl
            // 
            this.menuSolution_RatioControl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seriellToolStripMenuItem});
            this.menuSolution_RatioControl.Name = "menuSolution_RatioControl";
            this.menuSolution_RatioControl.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_RatioControl.Text = "7 Kvotreglering";
            // 
            // seriellToolStripMenuItem
            // 
            this.seriellToolStripMenuItem.Name = "seriellToolStripMenuItem";
            this.seriellToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.seriellToolStripMenuItem.Text = "7.1 Seriell";
            this.seriellToolStripMenuItem.Click += new System.EventHandler(this.seriellToolStripMenuItem_Click);
            // 
            // menuSolution_ExtendedFunctions
            // 
            this.menuSolution_ExtendedFunctions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linjäriseringVentilToolStripMenuItem,
            this.givarbrusFilterToolStripMenuItem,
            this.parameterstyrningToolStripMenuItem,
            this.givareTrögheterToolStripMenuItem,
            this.glappVentilToolStripMenuItem,
            this.friktionVentilToolStripMenuItem});
            this.menuSolution_ExtendedFunctions.Name = "menuSolution_ExtendedFunctions";
            this.menuSolution_ExtendedFunctions.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_ExtendedFunctions.Text = "8 Utökade funktioner";
            // 
            // linjäriseringVentilToolStripMenuItem
            // 
            this.linjäriseringVentilToolStripMenuItem.Name = "linjäriseringVentilToolStripMenuItem";
            this.linjäriseringVentilToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.linjäriseringVentilToolStripMenuItem.Text = "8.1 Linjärisering, ventil";
            this.linjäriseringVentilToolStripMenuItem.Click += new System.EventHandler(this.linjäriseringVentilToolStripMenuItem_Click);
            // 
            // givarbrusFilterToolStripMenuItem
            // 
            this.givarbrusFilterToolStripMenuItem.Name = "givarbrusFilterToolStripMenuItem";
            this.givarbrusFilterToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.givarbrusFilterToolStripMenuItem.Text = "8.2 Givarbrus, filter";
            this.givarbrusFilterToolStripMenuItem.Click += new System.EventHandler(this.givarbrusFilterToolStripMenuItem_Click);
            // 
            // parameterstyrningToolStripMenuItem
            // 
            this.parameterstyrningToolStripMenuItem.Name = "parameterstyrningToolStripMenuItem";
            this.parameterstyrningToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.parameterstyrningToolStripMenuItem.Text = "8.3 Parameterstyrning";
            this.parameterstyrningToolStripMenuItem.Click += new System.EventHandler(this.parameterstyrningToolStripMenuItem_Click_1);
            // 
            // givareTrögheterToolStripMenuItem
            // 
            this.givareTrögheterToolStripMenuItem.Name = "givareTrögheterToolStripMenuItem";
            this.givareTrögheterToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.givareTrögheterToolStripMenuItem.Text = "8.4 Givare, trögheter";
            this.givareTrögheterToolStripMenuItem.Click += new System.EventHandler(this.givareTrögheterToolStripMenuItem_Click);
            // 
            // glappVentilToolStripMenuItem
            // 
            this.glappVentilToolStripMenuItem.Name = "glappVentilToolStripMenuItem";
            this.glappVentilToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.glappVentilToolStripMenuItem.Text = "8.5 Glapp (Ventil)";
            this.glappVentilToolStripMenuItem.Click += new System.EventHandler(this.glappVentilToolStripMenuItem_Click);
            // 
            // friktionVentilToolStripMenuItem
            // 
            this.friktionVentilToolStripMenuItem.Name = "friktionVentilToolStripMenuItem";
            this.friktionVentilToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.friktionVentilToolStripMenuItem.Text = "8.6 Friktion (Ventil)";
            this.friktionVentilToolStripMenuItem.Click += new System.EventHandler(this.friktionVentilToolStripMenuItem_Click);
            // 
            // menuSolution_TankModel
            // 
            this.menuSolution_TankModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nivåToolStripMenuItem8,
            this.flödeToolStripMenuItem8,
            this.framkopplingToolStripMenuItem6,
            this.Solution_Level_TwoPoint,
            this.Solution_Level_DutyCycle});
            this.menuSolution_TankModel.Name = "menuSolution_TankModel";
            this.menuSolution_TankModel.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_TankModel.Text = "9 Tankmodell";
            // 
            // nivåToolStripMenuItem8
            // 
            this.nivåToolStripMenuItem8.Name = "nivåToolStripMenuItem8";
            this.nivåToolStripMenuItem8.Size = new System.Drawing.Size(168, 22);
            this.nivåToolStripMenuItem8.Text = "9.1 Nivå";
            this.nivåToolStripMenuItem8.Click += new System.EventHandler(this.nivåToolStripMenuItem8_Click);
            // 
            // flödeToolStripMenuItem8
            // 
            this.flödeToolStripMenuItem8.Name = "flödeToolStripMenuItem8";
            this.flödeToolStripMenuItem8.Size = new System.Drawing.Size(168, 22);
            this.flödeToolStripMenuItem8.Text = "9.2 Flöde";
            this.flödeToolStripMenuItem8.Click += new System.EventHandler(this.flödeToolStripMenuItem8_Click);
            // 
            // framkopplingToolStripMenuItem6
            // 
            this.framkopplingToolStripMenuItem6.Name = "framkopplingToolStripMenuItem6";
            this.framkopplingToolStripMenuItem6.Size = new System.Drawing.Size(168, 22);
            this.framkopplingToolStripMenuItem6.Text = "9.3 Framkoppling";
            this.framkopplingToolStripMenuItem6.Click += new System.EventHandler(this.framkopplingToolStripMenuItem6_Click);
            // 
            // Solution_Level_TwoPoint
            // 
            this.Solution_Level_TwoPoint.Name = "Solution_Level_TwoPoint";
            this.Solution_Level_TwoPoint.Size = new System.Drawing.Size(168, 22);
            this.Solution_Level_TwoPoint.Text = "9.4 Nivå, Nivåvakt";
            this.Solution_Level_TwoPoint.Click += new System.EventHandler(this.Solution_Level_TwoPoint_Click);
            // 
            // Solution_Level_DutyCycle
            // 
            this.Solution_Level_DutyCycle.Name = "Solution_Level_DutyCycle";
            this.Solution_Level_DutyCycle.Size = new System.Drawing.Size(168, 22);
            this.Solution_Level_DutyCycle.Text = "9.5 Nivå, Pulskvot";
            this.Solution_Level_DutyCycle.Click += new System.EventHandler(this.Solution_Level_DutyCycle_Click);
            // 
            // menuSolution_External
            // 
            this.menuSolution_External.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jalraTraTankToolStripMenuItem,
            this.jalraTraFläktToolStripMenuItem1,
            this.jalraTraLampaToolStripMenuItem});
            this.menuSolution_External.Name = "menuSolution_External";
            this.menuSolution_External.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_External.Text = "10 Externa";
            // 
            // jalraTraTankToolStripMenuItem
            // 
            this.jalraTraTankToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tankNivåToolStripMenuItem1,
            this.tankFlödeToolStripMenuItem1,
            this.tankMotorToolStripMenuItem1});
            this.jalraTraTankToolStripMenuItem.Name = "jalraTraTankToolStripMenuItem";
            this.jalraTraTankToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.jalraTraTankToolStripMenuItem.Text = "JALRATRA, Tank";
            // 
            // tankNivåToolStripMenuItem1
            // 
            this.tankNivåToolStripMenuItem1.Name = "tankNivåToolStripMenuItem1";
            this.tankNivåToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.tankNivåToolStripMenuItem1.Text = "10.1 Tank, Nivå";
            this.tankNivåToolStripMenuItem1.Click += new System.EventHandler(this.tankNivåToolStripMenuItem1_Click);
            // 
            // tankFlödeToolStripMenuItem1
            // 
            this.tankFlödeToolStripMenuItem1.Name = "tankFlödeToolStripMenuItem1";
            this.tankFlödeToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.tankFlödeToolStripMenuItem1.Text = "10.2 Tank, Flöde";
            this.tankFlödeToolStripMenuItem1.Click += new System.EventHandler(this.tankFlödeToolStripMenuItem1_Click);
            // 
            // tankMotorToolStripMenuItem1
            // 
            this.tankMotorToolStripMenuItem1.Name = "tankMotorToolStripMenuItem1";
            this.tankMotorToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.tankMotorToolStripMenuItem1.Text = "10.3 Tank, Motor";
            this.tankMotorToolStripMenuItem1.Click += new System.EventHandler(this.tankMotorToolStripMenuItem1_Click);
            // 
            // jalraTraFläktToolStripMenuItem1
            // 
            this.jalraTraFläktToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fläktHöjdToolStripMenuItem1});
            this.jalraTraFläktToolStripMenuItem1.Name = "jalraTraFläktToolStripMenuItem1";
            this.jalraTraFläktToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.jalraTraFläktToolStripMenuItem1.Text = "JALRATRA, Fläkt";
            // 
            // fläktHöjdToolStripMenuItem1
            // 
            this.fläktHöjdToolStripMenuItem1.Name = "fläktHöjdToolStripMenuItem1";
            this.fläktHöjdToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.fläktHöjdToolStripMenuItem1.Text = "10.4 Fläkt, Höjd";
            this.fläktHöjdToolStripMenuItem1.Click += new System.EventHandler(this.fläktHöjdToolStripMenuItem1_Click);
            // 
            // jalraTraLampaToolStripMenuItem
            // 
            this.jalraTraLampaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tempTermostatToolStripMenuItem,
            this.tempPulskvotToolStripMenuItem1});
            this.jalraTraLampaToolStripMenuItem.Name = "jalraTraLampaToolStripMenuItem";
            this.jalraTraLampaToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.jalraTraLampaToolStripMenuItem.Text = "JALRATRA, Lampa";
            // 
            // tempTermostatToolStripMenuItem
            // 
            this.tempTermostatToolStripMenuItem.Name = "tempTermostatToolStripMenuItem";
            this.tempTermostatToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.tempTermostatToolStripMenuItem.Text = "Temp, Termostat";
            this.tempTermostatToolStripMenuItem.Click += new System.EventHandler(this.tempTermostatToolStripMenuItem_Click);
            // 
            // tempPulskvotToolStripMenuItem1
            // 
            this.tempPulskvotToolStripMenuItem1.Name = "tempPulskvotToolStripMenuItem1";
            this.tempPulskvotToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.tempPulskvotToolStripMenuItem1.Text = "Temp, Pulskvot";
            this.tempPulskvotToolStripMenuItem1.Click += new System.EventHandler(this.tempPulskvotToolStripMenuItem1_Click);
            // 
            // menuSolution_LampModel
            // 
            this.menuSolution_LampModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.temperaturTermostatToolStripMenuItem1,
            this.temperaturPulskvotToolStripMenuItem1});
            this.menuSolution_LampModel.Name = "menuSolution_LampModel";
            this.menuSolution_LampModel.Size = new System.Drawing.Size(185, 22);
            this.menuSolution_LampModel.Text = "11 Lampmodell";
            // 
            // temperaturTermostatToolStripMenuItem1
            // 
            this.temperaturTermostatToolStripMenuItem1.Name = "temperaturTermostatToolStripMenuItem1";
            this.temperaturTermostatToolStripMenuItem1.Size = new System.Drawing.Size(218, 22);
            this.temperaturTermostatToolStripMenuItem1.Text = "11.1 Temperatur, Termostat";
            this.temperaturTermostatToolStripMenuItem1.Click += new System.EventHandler(this.temperaturTermostatToolStripMenuItem1_Click);
            // 
            // temperaturPulskvotToolStripMenuItem1
            // 
            this.temperaturPulskvotToolStripMenuItem1.Name = "temperaturPulskvotToolStripMenuItem1";
            this.temperaturPulskvotToolStripMenuItem1.Size = new System.Drawing.Size(218, 22);
            this.temperaturPulskvotToolStripMenuItem1.Text = "11.2 Temperatur, Pulskvot";
            this.temperaturPulskvotToolStripMenuItem1.Click += new System.EventHandler(this.temperaturPulskvotToolStripMenuItem1_Click);
            // 
            // menuLearningMaterial
            // 
            this.menuLearningMaterial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLearningMaterial_PPAPAid,
            this.menuLearningMaterial_PPADemo,
            this.tvålägesregleringToolStripMenuItem});
            this.menuLearningMaterial.Name = "menuLearningMaterial";
            this.menuLearningMaterial.Size = new System.Drawing.Size(45, 20);
            this.menuLearningMaterial.Text = "Teori";
            // 
            // menuLearningMaterial_PPAPAid
            // 
            this.menuLearningMaterial_PPAPAid.Name = "menuLearningMaterial_PPAPAid";
            this.menuLearningMaterial_PPAPAid.Size = new System.Drawing.Size(166, 22);
            this.menuLearningMaterial_PPAPAid.Text = "PPA-Bok";
            this.menuLearningMaterial_PPAPAid.Click += new System.EventHandler(this.pPABokToolStripMenuItem_Click);
            // 
            // menuLearningMaterial_PPADemo
            // 
            this.menuLearningMaterial_PPADemo.Name = "menuLearningMaterial_PPADemo";
            this.menuLearningMaterial_PPADemo.Size = new System.Drawing.Size(166, 22);
            this.menuLearningMaterial_PPADemo.Text = "PPA-Bok Demo";
            this.menuLearningMaterial_PPADemo.Click += new System.EventHandler(this.pPABokDemoToolStripMenuItem_Click);
            // 
            // tvålägesregleringToolStripMenuItem
            // 
            this.tvålägesregleringToolStripMenuItem.Name = "tvålägesregleringToolStripMenuItem";
            this.tvålägesregleringToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.tvålägesregleringToolStripMenuItem.Text = "Tvålägesreglering";
            this.tvålägesregleringToolStripMenuItem.Click += new System.EventHandler(this.tvålägesregleringToolStripMenuItem_Click);
            // 
            // menuPrint
            // 
            this.menuPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPrintout_PrintExercise,
            this.menuPrintout_PrintChart,
            this.menuPrintout_SaveChartAsPDF,
            this.menuPrintout_ExportChartToFile});
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(57, 20);
            this.menuPrint.Text = "Utskrift";
            // 
            // menuPrintout_PrintExercise
            // 
            this.menuPrintout_PrintExercise.Name = "menuPrintout_PrintExercise";
            this.menuPrintout_PrintExercise.Size = new System.Drawing.Size(174, 22);
            this.menuPrintout_PrintExercise.Text = "Skriv ut övning";
            this.menuPrintout_PrintExercise.Visible = false;
            this.menuPrintout_PrintExercise.Click += new System.EventHandler(this.menuPrintout_PrintExercise_Click);
            // 
            // menuPrintout_PrintChart
            // 
            this.menuPrintout_PrintChart.Name = "menuPrintout_PrintChart";
            this.menuPrintout_PrintChart.Size = new System.Drawing.Size(174, 22);
            this.menuPrintout_PrintChart.Text = "Skriv ut graf";
            this.menuPrintout_PrintChart.Click += new System.EventHandler(this.skrivUtGraphMenuItem_Click_1);
            // 
            // menuPrintout_SaveChartAsPDF
            // 
            this.menuPrintout_SaveChartAsPDF.Name = "menuPrintout_SaveChartAsPDF";
            this.menuPrintout_SaveChartAsPDF.Size = new System.Drawing.Size(174, 22);
            this.menuPrintout_SaveChartAsPDF.Text = "Spara graf som pdf";
            this.menuPrintout_SaveChartAsPDF.Click += new System.EventHandler(this.SparaGrafSomPdfToolStripMenuItem_Click);
            // 
            // menuPrintout_ExportChartToFile
            // 
            this.menuPrintout_ExportChartToFile.Name = "menuPrintout_ExportChartToFile";
            this.menuPrintout_ExportChartToFile.Size = new System.Drawing.Size(174, 22);
            this.menuPrintout_ExportChartToFile.Text = "Exportera till fil";
            this.menuPrintout_ExportChartToFile.Click += new System.EventHandler(this.exporteraTillFilToolStripMenuItem_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelp_userGuide,
            this.menuHelp_processes,
            this.menuHelp_devices,
            this.menuHelp_showStartupGuide,
            this.menuHelp_externalIo,
            this.menuHelp_Diagnostics});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(47, 20);
            this.menuHelp.Text = "Hjälp";
            // 
            // menuHelp_userGuide
            // 
            this.menuHelp_userGuide.Name = "menuHelp_userGuide";
            this.menuHelp_userGuide.Size = new System.Drawing.Size(207, 22);
            this.menuHelp_userGuide.Text = "Handhavande  ";
            this.menuHelp_userGuide.Click += new System.EventHandler(this.snabbhandledningToolStripMenuItem_Click);
            // 
            // menuHelp_processes
            // 
            this.menuHelp_processes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nivåToolStripMenuItem3,
            this.flödeToolStripMenuItem3,
            this.koncentrationToolStripMenuItem2,
            this.temperaturToolStripMenuItem3,
            this.framkopplingToolStripMenuItem2,
            this.kvotreglergingToolStripMenuItem,
            this.kaskadregleringToolStripMenuItem2,
            this.tankmodellToolStripMenuItem,
            this.lampmodellToolStripMenuItem});
            this.menuHelp_processes.Name = "menuHelp_processes";
            this.menuHelp_processes.Size = new System.Drawing.Size(207, 22);
            this.menuHelp_processes.Text = "Processer";
            // 
            // nivåToolStripMenuItem3
            // 
            this.nivåToolStripMenuItem3.Name = "nivåToolStripMenuItem3";
            this.nivåToolStripMenuItem3.Size = new System.Drawing.Size(158, 22);
            this.nivåToolStripMenuItem3.Text = "Nivå";
            this.nivåToolStripMenuItem3.Click += new System.EventHandler(this.nivåToolStripMenuItem3_Click);
            // 
            // flödeToolStripMenuItem3
            // 
            this.flödeToolStripMenuItem3.Name = "flödeToolStripMenuItem3";
            this.flödeToolStripMenuItem3.Size = new System.Drawing.Size(158, 22);
            this.flödeToolStripMenuItem3.Text = "Flöde";
            this.flödeToolStripMenuItem3.Click += new System.EventHandler(this.flödeToolStripMenuItem3_Click);
            // 
            // koncentrationToolStripMenuItem2
            // 
            this.koncentrationToolStripMenuItem2.Name = "koncentrationToolStripMenuItem2";
            this.koncentrationToolStripMenuItem2.Size = new System.Drawing.Size(158, 22);
            this.koncentrationToolStripMenuItem2.Text = "Koncentration";
            this.koncentrationToolStripMenuItem2.Click += new System.EventHandler(this.koncentrationToolStripMenuItem2_Click);
            // 
            // temperaturToolStripMenuItem3
            // 
            this.temperaturToolStripMenuItem3.Name = "temperaturToolStripMenuItem3";
            this.temperaturToolStripMenuItem3.Size = new System.Drawing.Size(158, 22);
            this.temperaturToolStripMenuItem3.Text = "Temperatur";
            this.temperaturToolStripMenuItem3.Click += new System.EventHandler(this.temperaturToolStripMenuItem3_Click);
            // 
            // framkopplingToolStripMenuItem2
            // 
            this.framkopplingToolStripMenuItem2.Name = "framkopplingToolStripMenuItem2";
            this.framkopplingToolStripMenuItem2.Size = new System.Drawing.Size(158, 22);
            this.framkopplingToolStripMenuItem2.Text = "Framkoppling";
            this.framkopplingToolStripMenuItem2.Click += new System.EventHandler(this.framkopplingToolStripMenuItem2_Click);
            // 
            // kvotreglergingToolStripMenuItem
            // 
            this.kvotreglergingToolStripMenuItem.Name = "kvotreglergingToolStripMenuItem";
            this.kvotreglergingToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.kvotreglergingToolStripMenuItem.Text = "Kvotreglerging";
            this.kvotreglergingToolStripMenuItem.Click += new System.EventHandler(this.kvotreglergingToolStripMenuItem_Click);
            // 
            // kaskadregleringToolStripMenuItem2
            // 
            this.kaskadregleringToolStripMenuItem2.Name = "kaskadregleringToolStripMenuItem2";
            this.kaskadregleringToolStripMenuItem2.Size = new System.Drawing.Size(158, 22);
            this.kaskadregleringToolStripMenuItem2.Text = "Kaskadreglering";
            this.kaskadregleringToolStripMenuItem2.Click += new System.EventHandler(this.kaskadregleringToolStripMenuItem2_Click);
            // 
            // tankmodellToolStripMenuItem
            // 
            this.tankmodellToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nivåToolStripMenuItem7,
            this.flödeToolStripMenuItem7,
            this.framkopplingToolStripMenuItem5,
            this.nivåNivåvaktToolStripMenuItem,
            this.nivåPulskvotToolStripMenuItem});
            this.tankmodellToolStripMenuItem.Name = "tankmodellToolStripMenuItem";
            this.tankmodellToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.tankmodellToolStripMenuItem.Text = "Tankmodell";
            // 
            // nivåToolStripMenuItem7
            // 
            this.nivåToolStripMenuItem7.Name = "nivåToolStripMenuItem7";
            this.nivåToolStripMenuItem7.Size = new System.Drawing.Size(150, 22);
            this.nivåToolStripMenuItem7.Text = "Nivå";
            this.nivåToolStripMenuItem7.Click += new System.EventHandler(this.nivåToolStripMenuItem7_Click);
            // 
            // flödeToolStripMenuItem7
            // 
            this.flödeToolStripMenuItem7.Name = "flödeToolStripMenuItem7";
            this.flödeToolStripMenuItem7.Size = new System.Drawing.Size(150, 22);
            this.flödeToolStripMenuItem7.Text = "Flöde";
            this.flödeToolStripMenuItem7.Click += new System.EventHandler(this.flödeToolStripMenuItem7_Click);
            // 
            // framkopplingToolStripMenuItem5
            // 
            this.framkopplingToolStripMenuItem5.Name = "framkopplingToolStripMenuItem5";
            this.framkopplingToolStripMenuItem5.Size = new System.Drawing.Size(150, 22);
            this.framkopplingToolStripMenuItem5.Text = "Framkoppling";
            this.framkopplingToolStripMenuItem5.Click += new System.EventHandler(this.framkopplingToolStripMenuItem5_Click);
            // 
            // nivåNivåvaktToolStripMenuItem
            // 
            this.nivåNivåvaktToolStripMenuItem.Name = "nivåNivåvaktToolStripMenuItem";
            this.nivåNivåvaktToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.nivåNivåvaktToolStripMenuItem.Text = "Nivå, Nivåvakt";
            this.nivåNivåvaktToolStripMenuItem.Click += new System.EventHandler(this.nivåNivåvaktToolStripMenuItem_Click);
            // 
            // nivåPulskvotToolStripMenuItem
            // 
            this.nivåPulskvotToolStripMenuItem.Name = "nivåPulskvotToolStripMenuItem";
            this.nivåPulskvotToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.nivåPulskvotToolStripMenuItem.Text = "Nivå, Pulskvot";
            this.nivåPulskvotToolStripMenuItem.Click += new System.EventHandler(this.nivåPulskvotToolStripMenuItem_Click);
            // 
            // lampmodellToolStripMenuItem
            // 
            this.lampmodellToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lampaTemperaturToolStripMenuItem,
            this.tempPulskvotToolStripMenuItem2});
            this.lampmodellToolStripMenuItem.Name = "lampmodellToolStripMenuItem";
            this.lampmodellToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.lampmodellToolStripMenuItem.Text = "Lampmodell";
            // 
            // lampaTemperaturToolStripMenuItem
            // 
            this.lampaTemperaturToolStripMenuItem.Name = "lampaTemperaturToolStripMenuItem";
            this.lampaTemperaturToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.lampaTemperaturToolStripMenuItem.Text = "Temp, Termostat";
            this.lampaTemperaturToolStripMenuItem.Click += new System.EventHandler(this.lampaTemperaturToolStripMenuItem_Click);
            // 
            // tempPulskvotToolStripMenuItem2
            // 
            this.tempPulskvotToolStripMenuItem2.Name = "tempPulskvotToolStripMenuItem2";
            this.tempPulskvotToolStripMenuItem2.Size = new System.Drawing.Size(163, 22);
            this.tempPulskvotToolStripMenuItem2.Text = "Temp, Pulskvot";
            this.tempPulskvotToolStripMenuItem2.Click += new System.EventHandler(this.tempPulskvotToolStripMenuItem2_Click);
            // 
            // menuHelp_devices
            // 
            this.menuHelp_devices.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.regulatorToolStripMenuItem,
            this.ventilToolStripMenuItem,
            this.givareToolStripMenuItem,
            this.summeringsenhetToolStripMenuItem,
            this.anpassningsenhetToolStripMenuItem,
            this.kvotenhetToolStripMenuItem});
            this.menuHelp_devices.Name = "menuHelp_devices";
            this.menuHelp_devices.Size = new System.Drawing.Size(207, 22);
            this.menuHelp_devices.Text = "Apparatater";
            // 
            // regulatorToolStripMenuItem
            // 
            this.regulatorToolStripMenuItem.Name = "regulatorToolStripMenuItem";
            this.regulatorToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.regulatorToolStripMenuItem.Text = "Regulator";
            this.regulatorToolStripMenuItem.Click += new System.EventHandler(this.regulatorToolStripMenuItem_Click);
            // 
            // ventilToolStripMenuItem
            // 
            this.ventilToolStripMenuItem.Name = "ventilToolStripMenuItem";
            this.ventilToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.ventilToolStripMenuItem.Text = "Ventil";
            this.ventilToolStripMenuItem.Click += new System.EventHandler(this.ventilToolStripMenuItem_Click);
            // 
            // givareToolStripMenuItem
            // 
            this.givareToolStripMenuItem.Name = "givareToolStripMenuItem";
            this.givareToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.givareToolStripMenuItem.Text = "Givare";
            this.givareToolStripMenuItem.Click += new System.EventHandler(this.givareToolStripMenuItem_Click);
            // 
            // summeringsenhetToolStripMenuItem
            // 
            this.summeringsenhetToolStripMenuItem.Name = "summeringsenhetToolStripMenuItem";
            this.summeringsenhetToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.summeringsenhetToolStripMenuItem.Text = "Summeringsenhet";
            this.summeringsenhetToolStripMenuItem.Click += new System.EventHandler(this.summeringsenhetToolStripMenuItem_Click);
            // 
            // anpassningsenhetToolStripMenuItem
            // 
            this.anpassningsenhetToolStripMenuItem.Name = "anpassningsenhetToolStripMenuItem";
            this.anpassningsenhetToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.anpassningsenhetToolStripMenuItem.Text = "Anpassningsenhet";
            this.anpassningsenhetToolStripMenuItem.Click += new System.EventHandler(this.anpassningsenhetToolStripMenuItem_Click);
            // 
            // kvotenhetToolStripMenuItem
            // 
            this.kvotenhetToolStripMenuItem.Name = "kvotenhetToolStripMenuItem";
            this.kvotenhetToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.kvotenhetToolStripMenuItem.Text = "Kvotenhet";
            this.kvotenhetToolStripMenuItem.Click += new System.EventHandler(this.kvotenhetToolStripMenuItem_Click);
            // 
            // menuHelp_showStartupGuide
            // 
            this.menuHelp_showStartupGuide.Name = "menuHelp_showStartupGuide";
            this.menuHelp_showStartupGuide.Size = new System.Drawing.Size(207, 22);
            this.menuHelp_showStartupGuide.Text = "Visa startguiden";
            this.menuHelp_showStartupGuide.Click += new System.EventHandler(this.visaStartguidenToolStripMenuItem_Click);
            // 
            // menuHelp_externalIo
            // 
            this.menuHelp_externalIo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subMenuGuide_ExtGuides,
            this.subGuide_ExtConnect});
            this.menuHelp_externalIo.Name = "menuHelp_externalIo";
            this.menuHelp_externalIo.Size = new System.Drawing.Size(207, 22);
            this.menuHelp_externalIo.Text = "Extern I/O";
            // 
            // subMenuGuide_ExtGuides
            // 
            this.subMenuGuide_ExtGuides.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subGuide_ExtGrund,
            this.subGuide_Ext2x3});
            this.subMenuGuide_ExtGuides.Name = "subMenuGuide_ExtGuides";
            this.subMenuGuide_ExtGuides.Size = new System.Drawing.Size(179, 22);
            this.subMenuGuide_ExtGuides.Text = "Handhavande";
            // 
            // subGuide_ExtGrund
            // 
            this.subGuide_ExtGrund.Name = "subGuide_ExtGrund";
            this.subGuide_ExtGrund.Size = new System.Drawing.Size(162, 22);
            this.subGuide_ExtGrund.Text = "I/O Grundmodul";
            this.subGuide_ExtGrund.Click += new System.EventHandler(this.handhavandeExterntIOGrundToolStripMenuItem1_Click);
            // 
            // subGuide_Ext2x3
            // 
            this.subGuide_Ext2x3.Name = "subGuide_Ext2x3";
            this.subGuide_Ext2x3.Size = new System.Drawing.Size(162, 22);
            this.subGuide_Ext2x3.Text = "I/O Modul 3x2";
            this.subGuide_Ext2x3.Click += new System.EventHandler(this.iO2x3EnToolStripMenuItem_Click);
            // 
            // subGuide_ExtConnect
            // 
            this.subGuide_ExtConnect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subGuide_ExtConnect_2x3});
            this.subGuide_ExtConnect.Name = "subGuide_ExtConnect";
            this.subGuide_ExtConnect.Size = new System.Drawing.Size(179, 22);
            this.subGuide_ExtConnect.Text = "Inkoppling av enhet";
            // 
            // subGuide_ExtConnect_2x3
            // 
            this.subGuide_ExtConnect_2x3.Name = "subGuide_ExtConnect_2x3";
            this.subGuide_ExtConnect_2x3.Size = new System.Drawing.Size(171, 22);
            this.subGuide_ExtConnect_2x3.Text = "Inkoppling I/O 3x2";
            this.subGuide_ExtConnect_2x3.Click += new System.EventHandler(this.iO2x2ToolStripMenuItem_Click);
            // 
            // menuHelp_Diagnostics
            // 
            this.menuHelp_Diagnostics.Name = "menuHelp_Diagnostics";
            this.menuHelp_Diagnostics.Size = new System.Drawing.Size(207, 22);
            this.menuHelp_Diagnostics.Text = "Skapa felsökningsrapport";
            this.menuHelp_Diagnostics.Click += new System.EventHandler(this.menuHelp_Diagnostics_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout_regular30});
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(79, 20);
            this.menuAbout.Text = "Om regulär";
            // 
            // menuAbout_regular30
            // 
            this.menuAbout_regular30.Name = "menuAbout_regular30";
            this.menuAbout_regular30.Size = new System.Drawing.Size(152, 22);
            this.menuAbout_regular30.Text = "Om regulär 3.0";
            this.menuAbout_regular30.Click += new System.EventHandler(this.omRegulär30ToolStripMenuItem_Click);
            // 
            // menuDevelopersTools
            // 
            this.menuDevelopersTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listaAllaMenyerToolStripMenuItem,
            this.openTempFolderToolStripMenuItem1,
            this.menyToExcelToolStripMenuItem,
            this.importLicensToolStripMenuItem,
            this.collectInformationToolStripMenuItem,
            this.portSettingsToolStripMenuItem});
            this.menuDevelopersTools.Name = "menuDevelopersTools";
            this.menuDevelopersTools.Size = new System.Drawing.Size(77, 20);
            this.menuDevelopersTools.Text = "Developers";
            // 
            // listaAllaMenyerToolStripMenuItem
            // 
            this.listaAllaMenyerToolStripMenuItem.Name = "listaAllaMenyerToolStripMenuItem";
            this.listaAllaMenyerToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.listaAllaMenyerToolStripMenuItem.Text = "Lista alla menyer";
            this.listaAllaMenyerToolStripMenuItem.Click += new System.EventHandler(this.listaAllaMenyerToolStripMenuItem_Click);
            // 
            // openTempFolderToolStripMenuItem1
            // 
            this.openTempFolderToolStripMenuItem1.Name = "openTempFolderToolStripMenuItem1";
            this.openTempFolderToolStripMenuItem1.Size = new System.Drawing.Size(197, 22);
            this.openTempFolderToolStripMenuItem1.Text = "Open TempFolder";
            this.openTempFolderToolStripMenuItem1.Click += new System.EventHandler(this.openTempFolderToolStripMenuItem1_Click);
            // 
            // menyToExcelToolStripMenuItem
            // 
            this.menyToExcelToolStripMenuItem.Name = "menyToExcelToolStripMenuItem";
            this.menyToExcelToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.menyToExcelToolStripMenuItem.Text = "Meny licensener (Excel)";
            this.menyToExcelToolStripMenuItem.Click += new System.EventHandler(this.menyToExcelToolStripMenuItem_Click);
            // 
            // importLicensToolStripMenuItem
            // 
            this.importLicensToolStripMenuItem.Name = "importLicensToolStripMenuItem";
            this.importLicensToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.importLicensToolStripMenuItem.Text = "ImportLicens";
            this.importLicensToolStripMenuItem.Click += new System.EventHandler(this.importLicensToolStripMenuItem_Click);
            // 
            // collectInformationToolStripMenuItem
            // 
            this.collectInformationToolStripMenuItem.Name = "collectInformationToolStripMenuItem";
            this.collectInformationToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.collectInformationToolStripMenuItem.Text = "Collect information";
            this.collectInformationToolStripMenuItem.Click += new System.EventHandler(this.collectInformationToolStripMenuItem_Click);
            // 
            // portSettingsToolStripMenuItem
            // 
            this.portSettingsToolStripMenuItem.Name = "portSettingsToolStripMenuItem";
            this.portSettingsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.portSettingsToolStripMenuItem.Text = "PortSettings";
            this.portSettingsToolStripMenuItem.Click += new System.EventHandler(this.portSettingsToolStripMenuItem_Click);
            // 
            // Btn_startStop
            // 
            this.Btn_startStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_startStop.Location = new System.Drawing.Point(1168, 652);
            this.Btn_startStop.Name = "Btn_startStop";
            this.Btn_startStop.Size = new System.Drawing.Size(195, 60);
            this.Btn_startStop.TabIndex = 3;
            this.Btn_startStop.Text = "Starta";
            this.Btn_startStop.UseVisualStyleBackColor = true;
            this.Btn_startStop.Click += new System.EventHandler(this.Btn_StartStop_Click);
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.listBox1.Items.AddRange(new object[] {
            "Övning 1",
            "",
            "1. Välj Konstant temperatur",
            "2. Sätt börväde till 35C",
            "3. Kontrollera regualtorn",
            "4. Starta simulering",
            "5. Kontrollera att tempen är stabil",
            "6. Gör några stegsvar",
            "7. justera in reulatorn",
            "8. testa om det blev bra"});
            this.listBox1.Location = new System.Drawing.Point(1421, 239);
            this.listBox1.Margin = new System.Windows.Forms.Padding(10);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(24, 303);
            this.listBox1.TabIndex = 15;
            this.listBox1.Visible = false;
            // 
            // Panel_Preview
            // 
            this.Panel_Preview.AccessibleName = "";
            this.Panel_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_Preview.Location = new System.Drawing.Point(1168, 67);
            this.Panel_Preview.Name = "Panel_Preview";
            this.Panel_Preview.Size = new System.Drawing.Size(195, 500);
            this.Panel_Preview.TabIndex = 72;
            // 
            // tabGraph
            // 
            this.tabGraph.AllowDrop = true;
            this.tabGraph.Controls.Add(this.btn_ClickToCreateMarkers);
            this.tabGraph.Controls.Add(this.label1);
            this.tabGraph.Controls.Add(this.btn_ReZoom);
            this.tabGraph.Controls.Add(this.gBox_Info);
            this.tabGraph.Controls.Add(this.groupBox1);
            this.tabGraph.Controls.Add(this.btn_ShowLineMarkers);
            this.tabGraph.Controls.Add(this.btn_Addreferens);
            this.tabGraph.Controls.Add(this.MainChart);
            this.tabGraph.Controls.Add(this.btn_ShowHelpPage);
            this.tabGraph.Controls.Add(this.label2);
            this.tabGraph.Controls.Add(this.sbar_ChartMax);
            this.tabGraph.Location = new System.Drawing.Point(4, 29);
            this.tabGraph.Name = "tabGraph";
            this.tabGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabGraph.Size = new System.Drawing.Size(1131, 722);
            this.tabGraph.TabIndex = 1;
            this.tabGraph.Text = "Graf";
            this.tabGraph.UseVisualStyleBackColor = true;
            this.tabGraph.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tabGraph_PreviewKeyDown);
            // 
            // btn_ClickToCreateMarkers
            // 
            this.btn_ClickToCreateMarkers.BackgroundImage = global::Regular30.Properties.Resources.auto;
            this.btn_ClickToCreateMarkers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_ClickToCreateMarkers.Location = new System.Drawing.Point(6, 269);
            this.btn_ClickToCreateMarkers.Name = "btn_ClickToCreateMarkers";
            this.btn_ClickToCreateMarkers.Size = new System.Drawing.Size(40, 40);
            this.btn_ClickToCreateMarkers.TabIndex = 121;
            this.btn_ClickToCreateMarkers.UseVisualStyleBackColor = true;
            this.btn_ClickToCreateMarkers.Visible = false;
            this.btn_ClickToCreateMarkers.Click += new System.EventHandler(this.btn_ClickToCreateMarkers_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(555, 640);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(549, 19);
            this.label1.TabIndex = 134;
            this.label1.Text = "Håll nere \'ctrl\' knappen samtidigt som du ritar med musen vart du vill sätta ut lin" +
    "jer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // btn_ReZoom
            // 
            this.btn_ReZoom.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ReZoom.Location = new System.Drawing.Point(6, 651);
            this.btn_ReZoom.Name = "btn_ReZoom";
            this.btn_ReZoom.Size = new System.Drawing.Size(132, 49);
            this.btn_ReZoom.TabIndex = 133;
            this.btn_ReZoom.Text = "Zooma ut och \r\nvisa allt";
            this.btn_ReZoom.UseVisualStyleBackColor = true;
            this.btn_ReZoom.Click += new System.EventHandler(this.btn_ReZoom_Click_1);
            // 
            // gBox_Info
            // 
            this.gBox_Info.BackColor = System.Drawing.SystemColors.Info;
            this.gBox_Info.Controls.Add(this.rBox_Info);
            this.gBox_Info.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBox_Info.Location = new System.Drawing.Point(6, 83);
            this.gBox_Info.Name = "gBox_Info";
            this.gBox_Info.Size = new System.Drawing.Size(138, 180);
            this.gBox_Info.TabIndex = 130;
            this.gBox_Info.TabStop = false;
            this.gBox_Info.Text = "Mätresultat";
            // 
            // rBox_Info
            // 
            this.rBox_Info.BackColor = System.Drawing.SystemColors.Info;
            this.rBox_Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rBox_Info.Location = new System.Drawing.Point(6, 27);
            this.rBox_Info.Name = "rBox_Info";
            this.rBox_Info.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rBox_Info.Size = new System.Drawing.Size(126, 147);
            this.rBox_Info.TabIndex = 131;
            this.rBox_Info.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Info;
            this.groupBox1.Controls.Add(this.rBox_Tips);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(7, 325);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(137, 312);
            this.groupBox1.TabIndex = 129;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tips för grafen";
            // 
            // rBox_Tips
            // 
            this.rBox_Tips.BackColor = System.Drawing.SystemColors.Info;
            this.rBox_Tips.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rBox_Tips.Location = new System.Drawing.Point(6, 35);
            this.rBox_Tips.Name = "rBox_Tips";
            this.rBox_Tips.Size = new System.Drawing.Size(129, 271);
            this.rBox_Tips.TabIndex = 132;
            this.rBox_Tips.Text = "";
            // 
            // btn_ShowLineMarkers
            // 
            this.btn_ShowLineMarkers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowLineMarkers.BackgroundImage = global::Regular30.Properties.Resources.Vertical1;
            this.btn_ShowLineMarkers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_ShowLineMarkers.Location = new System.Drawing.Point(104, 269);
            this.btn_ShowLineMarkers.Name = "btn_ShowLineMarkers";
            this.btn_ShowLineMarkers.Size = new System.Drawing.Size(40, 40);
            this.btn_ShowLineMarkers.TabIndex = 120;
            this.btn_ShowLineMarkers.UseVisualStyleBackColor = true;
            this.btn_ShowLineMarkers.Visible = false;
            this.btn_ShowLineMarkers.Click += new System.EventHandler(this.ShowLineMarkes_Click);
            // 
            // btn_Addreferens
            // 
            this.btn_Addreferens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Addreferens.BackgroundImage = global::Regular30.Properties.Resources.Horisontal1;
            this.btn_Addreferens.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Addreferens.Location = new System.Drawing.Point(56, 269);
            this.btn_Addreferens.Name = "btn_Addreferens";
            this.btn_Addreferens.Size = new System.Drawing.Size(40, 40);
            this.btn_Addreferens.TabIndex = 120;
            this.btn_Addreferens.UseVisualStyleBackColor = true;
            this.btn_Addreferens.Visible = false;
            // 
            // MainChart
            // 
            this.MainChart.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainChart.Location = new System.Drawing.Point(150, 25);
            this.MainChart.Name = "MainChart";
            this.MainChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MainChart.Size = new System.Drawing.Size(954, 612);
            this.MainChart.TabIndex = 123;
            this.MainChart.Text = "plotView1";
            this.MainChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MainChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MainChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            this.MainChart.Click += new System.EventHandler(this.MainChart_Click);
            this.MainChart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainChart_KeyDown);
            this.MainChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainChart_MouseDown);
            this.MainChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainChart_MouseMove);
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(12, 25);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 119;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(147, 660);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(281, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Skala hur många punkter på grafen som ska visas samtidigt";
            // 
            // sbar_ChartMax
            // 
            this.sbar_ChartMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbar_ChartMax.Location = new System.Drawing.Point(150, 682);
            this.sbar_ChartMax.Maximum = 3000;
            this.sbar_ChartMax.Name = "sbar_ChartMax";
            this.sbar_ChartMax.Size = new System.Drawing.Size(954, 18);
            this.sbar_ChartMax.TabIndex = 20;
            this.sbar_ChartMax.Value = 250;
            // 
            // tabMainPage
            // 
            this.tabMainPage.Controls.Add(this.ProcessWindow);
            this.tabMainPage.Location = new System.Drawing.Point(4, 29);
            this.tabMainPage.Name = "tabMainPage";
            this.tabMainPage.Size = new System.Drawing.Size(1131, 722);
            this.tabMainPage.TabIndex = 14;
            this.tabMainPage.Text = "Process";
            this.tabMainPage.UseVisualStyleBackColor = true;
            // 
            // ProcessWindow
            // 
            this.ProcessWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessWindow.Location = new System.Drawing.Point(0, 0);
            this.ProcessWindow.Name = "ProcessWindow";
            this.ProcessWindow.Size = new System.Drawing.Size(1131, 722);
            this.ProcessWindow.TabIndex = 0;
            // 
            // SerialData
            // 
            this.SerialData.Controls.Add(this.tabStart);
            this.SerialData.Controls.Add(this.tabMainPage);
            this.SerialData.Controls.Add(this.tabGraph);
            this.SerialData.HotTrack = true;
            this.SerialData.ItemSize = new System.Drawing.Size(120, 25);
            this.SerialData.Location = new System.Drawing.Point(12, 35);
            this.SerialData.Name = "SerialData";
            this.SerialData.Padding = new System.Drawing.Point(10, 3);
            this.SerialData.SelectedIndex = 0;
            this.SerialData.Size = new System.Drawing.Size(1139, 755);
            this.SerialData.TabIndex = 14;
            // 
            // tabStart
            // 
            this.tabStart.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabStart.BackgroundImage = global::Regular30.Properties.Resources.StartPage;
            this.tabStart.Controls.Add(this.lb_Demo);
            this.tabStart.Controls.Add(this.label20);
            this.tabStart.Controls.Add(this.listBox1);
            this.tabStart.Controls.Add(this.label14);
            this.tabStart.Controls.Add(this.label16);
            this.tabStart.Controls.Add(this.label12);
            this.tabStart.Controls.Add(this.label11);
            this.tabStart.Controls.Add(this.lb_TankSensor1);
            this.tabStart.Controls.Add(this.label10);
            this.tabStart.Controls.Add(this.label5);
            this.tabStart.Controls.Add(this.lb_LC01);
            this.tabStart.Controls.Add(this.Table_Place_LC01);
            this.tabStart.Controls.Add(this.lb_LV01);
            this.tabStart.Controls.Add(this.label6);
            this.tabStart.Controls.Add(this.btn_NoiseIN);
            this.tabStart.Location = new System.Drawing.Point(4, 29);
            this.tabStart.Name = "tabStart";
            this.tabStart.Padding = new System.Windows.Forms.Padding(3);
            this.tabStart.Size = new System.Drawing.Size(1131, 722);
            this.tabStart.TabIndex = 3;
            this.tabStart.Text = "Start";
            this.tabStart.Enter += new System.EventHandler(this.tabStart_Enter);
            // 
            // lb_Demo
            // 
            this.lb_Demo.AutoSize = true;
            this.lb_Demo.BackColor = System.Drawing.Color.Transparent;
            this.lb_Demo.Font = new System.Drawing.Font("Verdana", 50F, System.Drawing.FontStyle.Bold);
            this.lb_Demo.ForeColor = System.Drawing.Color.DarkRed;
            this.lb_Demo.Location = new System.Drawing.Point(35, 161);
            this.lb_Demo.Name = "lb_Demo";
            this.lb_Demo.Size = new System.Drawing.Size(554, 80);
            this.lb_Demo.TabIndex = 122;
            this.lb_Demo.Text = "Demo version";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 40F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.DarkRed;
            this.label20.Location = new System.Drawing.Point(871, 903);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(207, 65);
            this.label20.TabIndex = 121;
            this.label20.Text = "DEMO";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 40F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(412, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(335, 65);
            this.label14.TabIndex = 121;
            this.label14.Text = "ReguLär 3";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(616, 175);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(212, 174);
            this.label16.TabIndex = 121;
            this.label16.Text = "- nivå\r\n- flöde\r\n- temperatur\r\n- kaskad\r\n- kvot\r\n- framkoppling";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(416, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(412, 38);
            this.label12.TabIndex = 121;
            this.label12.Text = "praktisk reglerträning";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(831, 458);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 40);
            this.label11.TabIndex = 120;
            this.label11.Text = "Värmeväxlare\r\nVVX 02";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_TankSensor1
            // 
            this.lb_TankSensor1.AutoSize = true;
            this.lb_TankSensor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_TankSensor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TankSensor1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_TankSensor1.Location = new System.Drawing.Point(290, 572);
            this.lb_TankSensor1.Name = "lb_TankSensor1";
            this.lb_TankSensor1.Size = new System.Drawing.Size(35, 16);
            this.lb_TankSensor1.TabIndex = 119;
            this.lb_TankSensor1.Text = "LT-1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(686, 623);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 16);
            this.label10.TabIndex = 118;
            this.label10.Text = "HV-2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(625, 592);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 24);
            this.label5.TabIndex = 116;
            this.label5.Text = "P1";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01
            // 
            this.lb_LC01.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_LC01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_LC01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01.Location = new System.Drawing.Point(49, 537);
            this.lb_LC01.Name = "lb_LC01";
            this.lb_LC01.Size = new System.Drawing.Size(118, 25);
            this.lb_LC01.TabIndex = 114;
            this.lb_LC01.Text = "LC 01";
            this.lb_LC01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Table_Place_LC01
            // 
            this.Table_Place_LC01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_LC01.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_LC01.ColumnCount = 2;
            this.Table_Place_LC01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_LC01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.Table_Place_LC01.Controls.Add(this.label15, 0, 2);
            this.Table_Place_LC01.Controls.Add(this.label9, 0, 0);
            this.Table_Place_LC01.Controls.Add(this.lb_LC01_OUT, 1, 2);
            this.Table_Place_LC01.Controls.Add(this.lb_LC01_SP, 1, 1);
            this.Table_Place_LC01.Controls.Add(this.label13, 0, 1);
            this.Table_Place_LC01.Controls.Add(this.lb_LC01_PV, 1, 0);
            this.Table_Place_LC01.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_LC01.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_LC01.Location = new System.Drawing.Point(49, 565);
            this.Table_Place_LC01.Name = "Table_Place_LC01";
            this.Table_Place_LC01.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_LC01.RowCount = 3;
            this.Table_Place_LC01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC01.Size = new System.Drawing.Size(118, 77);
            this.Table_Place_LC01.TabIndex = 115;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label15.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(6, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 22);
            this.label15.TabIndex = 65;
            this.label15.Text = "OUT";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 22);
            this.label9.TabIndex = 65;
            this.label9.Text = "PV";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_OUT
            // 
            this.lb_LC01_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC01_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lb_LC01_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_LC01_OUT.Name = "lb_LC01_OUT";
            this.lb_LC01_OUT.Size = new System.Drawing.Size(56, 22);
            this.lb_LC01_OUT.TabIndex = 66;
            this.lb_LC01_OUT.Text = "33%";
            this.lb_LC01_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_SP
            // 
            this.lb_LC01_SP.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC01_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_SP.ForeColor = System.Drawing.Color.Blue;
            this.lb_LC01_SP.Location = new System.Drawing.Point(57, 28);
            this.lb_LC01_SP.Name = "lb_LC01_SP";
            this.lb_LC01_SP.Size = new System.Drawing.Size(56, 22);
            this.lb_LC01_SP.TabIndex = 56;
            this.lb_LC01_SP.Text = "35°C";
            this.lb_LC01_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label13.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 22);
            this.label13.TabIndex = 64;
            this.label13.Text = "SP";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_PV
            // 
            this.lb_LC01_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC01_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_PV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lb_LC01_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_LC01_PV.Name = "lb_LC01_PV";
            this.lb_LC01_PV.Size = new System.Drawing.Size(56, 22);
            this.lb_LC01_PV.TabIndex = 14;
            this.lb_LC01_PV.Text = "35°C";
            this.lb_LC01_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LV01
            // 
            this.lb_LV01.AutoSize = true;
            this.lb_LV01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_LV01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LV01.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LV01.Location = new System.Drawing.Point(210, 285);
            this.lb_LV01.Name = "lb_LV01";
            this.lb_LV01.Size = new System.Drawing.Size(35, 16);
            this.lb_LV01.TabIndex = 113;
            this.lb_LV01.Text = "LV-1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(418, 517);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 58);
            this.label6.TabIndex = 112;
            this.label6.Text = "Tank \r\n01";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_NoiseIN
            // 
            this.btn_NoiseIN.BackColor = System.Drawing.Color.Yellow;
            this.btn_NoiseIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_NoiseIN.Font = new System.Drawing.Font("Calibri", 10F);
            this.btn_NoiseIN.Location = new System.Drawing.Point(221, 79);
            this.btn_NoiseIN.Name = "btn_NoiseIN";
            this.btn_NoiseIN.Size = new System.Drawing.Size(116, 53);
            this.btn_NoiseIN.TabIndex = 111;
            this.btn_NoiseIN.Text = "Aktivera systemstörningar";
            this.btn_NoiseIN.UseVisualStyleBackColor = false;
            this.btn_NoiseIN.Click += new System.EventHandler(this.btn_NoiseIN_Click);
            // 
            // MainTimer
            // 
            this.MainTimer.Enabled = true;
            this.MainTimer.Interval = 500;
            this.MainTimer.Tick += new System.EventHandler(this.MainTimer_Tick);
            // 
            // printChartPreview
            // 
            this.printChartPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printChartPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printChartPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.printChartPreview.Enabled = true;
            this.printChartPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("printChartPreview.Icon")));
            this.printChartPreview.Name = "printChartPreview";
            this.printChartPreview.Visible = false;
            // 
            // printChartDialog
            // 
            this.printChartDialog.UseEXDialog = true;
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.PortName = "COM0";
            UtilityLibraries.SerialPortHost.SetReceivedBytesThreshold(this.serialPort1, 4);
            this.serialPort1.RtsEnable = true;
            // 
            // Timer_Modbus
            // 
            this.Timer_Modbus.Enabled = true;
            this.Timer_Modbus.Interval = 500;
            this.Timer_Modbus.Tick += new System.EventHandler(this.Timer_Modbus_Tick);
            // 
            // btn_Load_Tiny1
            // 
            this.btn_Load_Tiny1.Location = new System.Drawing.Point(1168, 573);
            this.btn_Load_Tiny1.Name = "btn_Load_Tiny1";
            this.btn_Load_Tiny1.Size = new System.Drawing.Size(60, 40);
            this.btn_Load_Tiny1.TabIndex = 73;
            this.btn_Load_Tiny1.Text = "tiny1";
            this.btn_Load_Tiny1.UseVisualStyleBackColor = true;
            // 
            // btn_Load_Tiny2
            // 
            this.btn_Load_Tiny2.Location = new System.Drawing.Point(1236, 573);
            this.btn_Load_Tiny2.Name = "btn_Load_Tiny2";
            this.btn_Load_Tiny2.Size = new System.Drawing.Size(60, 40);
            this.btn_Load_Tiny2.TabIndex = 73;
            this.btn_Load_Tiny2.Text = "tiny2";
            this.btn_Load_Tiny2.UseVisualStyleBackColor = true;
            // 
            // btn_Load_Tiny3
            // 
            this.btn_Load_Tiny3.Location = new System.Drawing.Point(1304, 573);
            this.btn_Load_Tiny3.Name = "btn_Load_Tiny3";
            this.btn_Load_Tiny3.Size = new System.Drawing.Size(60, 40);
            this.btn_Load_Tiny3.TabIndex = 73;
            this.btn_Load_Tiny3.Text = "tiny3";
            this.btn_Load_Tiny3.UseVisualStyleBackColor = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1400, 829);
            this.Controls.Add(this.btn_Load_Tiny3);
            this.Controls.Add(this.btn_Load_Tiny2);
            this.Controls.Add(this.btn_Load_Tiny1);
            this.Controls.Add(this.Panel_Preview);
            this.Controls.Add(this.SerialData);
            this.Controls.Add(this.Btn_startStop);
            this.Controls.Add(this.ToolStripBar);
            this.Controls.Add(this.MainMenu);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.MaximumSize = new System.Drawing.Size(1500, 1000);
            this.Name = "Main";
            this.Text = "ReguLär 3.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.ToolStripBar.ResumeLayout(false);
            this.ToolStripBar.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.tabGraph.ResumeLayout(false);
            this.tabGraph.PerformLayout();
            this.gBox_Info.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabMainPage.ResumeLayout(false);
            this.SerialData.ResumeLayout(false);
            this.tabStart.ResumeLayout(false);
            this.tabStart.PerformLayout();
            this.Table_Place_LC01.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
