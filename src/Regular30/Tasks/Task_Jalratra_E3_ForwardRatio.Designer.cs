namespace Regular30.Tasks
{
    partial class Task_Jalratra_E3_ForwardRatio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.btn_NoiseOUT = new System.Windows.Forms.Button();
            this.lb_Main = new System.Windows.Forms.Label();
            this.lb_Chargepump_Signal = new System.Windows.Forms.Label();
            this.lb_FlowIN_Signal = new System.Windows.Forms.Label();
            this.Table_Place_LC01 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.lb_LC01_OUT = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lb_LC01_SP = new System.Windows.Forms.Label();
            this.lb_LC01_PV = new System.Windows.Forms.Label();
            this.lb_PID = new System.Windows.Forms.Label();
            this.lb_FlowIN_Title = new System.Windows.Forms.Label();
            this.lb_FlowOut_Signal = new System.Windows.Forms.Label();
            this.lb_FlowOut_Title = new System.Windows.Forms.Label();
            this.lb_LT11_Signal = new System.Windows.Forms.Label();
            this.lb_LT11_Title = new System.Windows.Forms.Label();
            this.lb_ValveFlowOut_Signal = new System.Windows.Forms.Label();
            this.lb_ValveFlowOut_Title = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Level_FG_PV_Back = new System.Windows.Forms.PictureBox();
            this.Level_FG_PV = new System.Windows.Forms.PictureBox();
            this.Level_FG_Sump_Back = new System.Windows.Forms.PictureBox();
            this.Level_FG_Sump = new System.Windows.Forms.PictureBox();
            this.pbox_Setpoint_Level = new System.Windows.Forms.PictureBox();
            this.lb_SumpVolyme = new System.Windows.Forms.Label();
            this.lb_tankVolyme = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rBtn_OpenFull = new System.Windows.Forms.RadioButton();
            this.rBtn_OpenMedium = new System.Windows.Forms.RadioButton();
            this.rBtn_OpenSmall = new System.Windows.Forms.RadioButton();
            this.rBtn_Close = new System.Windows.Forms.RadioButton();
            this.Table_Place_FX = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.lb_FX_K = new System.Windows.Forms.Label();
            this.lb_FX_IN1 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lb_FX_OUT = new System.Windows.Forms.Label();
            this.lb_FX = new System.Windows.Forms.Label();
            this.Table_Place_LQ = new System.Windows.Forms.TableLayoutPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.lb_LQ_IN1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lb_LQ_IN2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lb_LQ_OUT = new System.Windows.Forms.Label();
            this.lb_LQ = new System.Windows.Forms.Label();
            this.pboxStanding_Back_FlowIN = new System.Windows.Forms.PictureBox();
            this.pboxStanding_Value_FlowIN = new System.Windows.Forms.PictureBox();
            this.Pump_BG = new System.Windows.Forms.PictureBox();
            this.CBox_UseFlowOUT = new System.Windows.Forms.CheckBox();
            this.lb_overflow = new System.Windows.Forms.Label();
            this.pBox_overFlow = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Table_Place_LC01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_Sump_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_Sump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Setpoint_Level)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.Table_Place_FX.SuspendLayout();
            this.Table_Place_LQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_FlowIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Value_FlowIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pump_BG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_overFlow)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(12, 12);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 125;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // btn_NoiseOUT
            // 
            this.btn_NoiseOUT.BackColor = System.Drawing.Color.Yellow;
            this.btn_NoiseOUT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_NoiseOUT.Font = new System.Drawing.Font("Calibri", 10F);
            this.btn_NoiseOUT.Location = new System.Drawing.Point(1079, 80);
            this.btn_NoiseOUT.Name = "btn_NoiseOUT";
            this.btn_NoiseOUT.Size = new System.Drawing.Size(39, 29);
            this.btn_NoiseOUT.TabIndex = 124;
            this.btn_NoiseOUT.Text = "Aktivera systemstörningar";
            this.btn_NoiseOUT.UseVisualStyleBackColor = false;
            this.btn_NoiseOUT.Visible = false;
            // 
            // lb_Main
            // 
            this.lb_Main.AutoSize = true;
            this.lb_Main.BackColor = System.Drawing.Color.Transparent;
            this.lb_Main.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Main.ForeColor = System.Drawing.Color.White;
            this.lb_Main.Location = new System.Drawing.Point(466, 80);
            this.lb_Main.Name = "lb_Main";
            this.lb_Main.Size = new System.Drawing.Size(93, 24);
            this.lb_Main.TabIndex = 122;
            this.lb_Main.Text = "TANK 03";
            this.lb_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Chargepump_Signal
            // 
            this.lb_Chargepump_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_Chargepump_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Chargepump_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Chargepump_Signal.ForeColor = System.Drawing.Color.White;
            this.lb_Chargepump_Signal.Location = new System.Drawing.Point(274, 581);
            this.lb_Chargepump_Signal.Name = "lb_Chargepump_Signal";
            this.lb_Chargepump_Signal.Size = new System.Drawing.Size(42, 23);
            this.lb_Chargepump_Signal.TabIndex = 121;
            this.lb_Chargepump_Signal.Text = "AV";
            this.lb_Chargepump_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_Chargepump_Signal.Click += new System.EventHandler(this.lb_Pump_Title_Click);
            // 
            // lb_FlowIN_Signal
            // 
            this.lb_FlowIN_Signal.AutoSize = true;
            this.lb_FlowIN_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_FlowIN_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FlowIN_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowIN_Signal.ForeColor = System.Drawing.Color.White;
            this.lb_FlowIN_Signal.Location = new System.Drawing.Point(328, 87);
            this.lb_FlowIN_Signal.Name = "lb_FlowIN_Signal";
            this.lb_FlowIN_Signal.Size = new System.Drawing.Size(36, 17);
            this.lb_FlowIN_Signal.TabIndex = 120;
            this.lb_FlowIN_Signal.Text = "83%";
            this.lb_FlowIN_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_FlowIN_Signal.Visible = false;
            this.lb_FlowIN_Signal.Click += new System.EventHandler(this.lb_FT01_Title_Click);
            this.lb_FlowIN_Signal.DoubleClick += new System.EventHandler(this.lb_FT01_Title_DoubleClick);
            // 
            // Table_Place_LC01
            // 
            this.Table_Place_LC01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_LC01.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_LC01.ColumnCount = 2;
            this.Table_Place_LC01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_LC01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 209F));
            this.Table_Place_LC01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_LC01.Controls.Add(this.label21, 0, 0);
            this.Table_Place_LC01.Controls.Add(this.lb_LC01_OUT, 1, 2);
            this.Table_Place_LC01.Controls.Add(this.label28, 0, 1);
            this.Table_Place_LC01.Controls.Add(this.label29, 0, 2);
            this.Table_Place_LC01.Controls.Add(this.lb_LC01_SP, 1, 1);
            this.Table_Place_LC01.Controls.Add(this.lb_LC01_PV, 1, 0);
            this.Table_Place_LC01.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_LC01.Font = new System.Drawing.Font("Rockwell", 10F);
            this.Table_Place_LC01.Location = new System.Drawing.Point(804, 277);
            this.Table_Place_LC01.Name = "Table_Place_LC01";
            this.Table_Place_LC01.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_LC01.RowCount = 3;
            this.Table_Place_LC01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LC01.Size = new System.Drawing.Size(121, 76);
            this.Table_Place_LC01.TabIndex = 119;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label21.Font = new System.Drawing.Font("Arial", 10F);
            this.label21.Location = new System.Drawing.Point(6, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 22);
            this.label21.TabIndex = 65;
            this.label21.Text = "PV";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_OUT
            // 
            this.lb_LC01_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC01_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lb_LC01_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_LC01_OUT.Name = "lb_LC01_OUT";
            this.lb_LC01_OUT.Size = new System.Drawing.Size(59, 22);
            this.lb_LC01_OUT.TabIndex = 66;
            this.lb_LC01_OUT.Text = "33%";
            this.lb_LC01_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label28.Font = new System.Drawing.Font("Arial", 10F);
            this.label28.Location = new System.Drawing.Point(6, 28);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 22);
            this.label28.TabIndex = 64;
            this.label28.Text = "SP";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label29.Font = new System.Drawing.Font("Arial", 10F);
            this.label29.Location = new System.Drawing.Point(6, 51);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 22);
            this.label29.TabIndex = 65;
            this.label29.Text = "OUT";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_SP
            // 
            this.lb_LC01_SP.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC01_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_SP.ForeColor = System.Drawing.Color.Blue;
            this.lb_LC01_SP.Location = new System.Drawing.Point(57, 28);
            this.lb_LC01_SP.Name = "lb_LC01_SP";
            this.lb_LC01_SP.Size = new System.Drawing.Size(59, 22);
            this.lb_LC01_SP.TabIndex = 56;
            this.lb_LC01_SP.Text = "35°C";
            this.lb_LC01_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LC01_PV
            // 
            this.lb_LC01_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_LC01_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LC01_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LC01_PV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lb_LC01_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_LC01_PV.Name = "lb_LC01_PV";
            this.lb_LC01_PV.Size = new System.Drawing.Size(59, 22);
            this.lb_LC01_PV.TabIndex = 14;
            this.lb_LC01_PV.Text = "35°C";
            this.lb_LC01_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_PID
            // 
            this.lb_PID.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_PID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_PID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_PID.Font = new System.Drawing.Font("Arial Black", 11F);
            this.lb_PID.Location = new System.Drawing.Point(804, 249);
            this.lb_PID.Name = "lb_PID";
            this.lb_PID.Size = new System.Drawing.Size(121, 25);
            this.lb_PID.TabIndex = 118;
            this.lb_PID.Text = "LC 11";
            this.lb_PID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_PID.Click += new System.EventHandler(this.lb_LC01_Click);
            this.lb_PID.DoubleClick += new System.EventHandler(this.lb_LC01_DoubleClick);
            // 
            // lb_FlowIN_Title
            // 
            this.lb_FlowIN_Title.AutoSize = true;
            this.lb_FlowIN_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_FlowIN_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FlowIN_Title.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_FlowIN_Title.Location = new System.Drawing.Point(247, 141);
            this.lb_FlowIN_Title.Name = "lb_FlowIN_Title";
            this.lb_FlowIN_Title.Size = new System.Drawing.Size(45, 16);
            this.lb_FlowIN_Title.TabIndex = 117;
            this.lb_FlowIN_Title.Text = "FT 05";
            this.lb_FlowIN_Title.Click += new System.EventHandler(this.lb_FT01_Title_Click);
            this.lb_FlowIN_Title.DoubleClick += new System.EventHandler(this.lb_FT01_Title_DoubleClick);
            // 
            // lb_FlowOut_Signal
            // 
            this.lb_FlowOut_Signal.AutoSize = true;
            this.lb_FlowOut_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_FlowOut_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FlowOut_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FlowOut_Signal.ForeColor = System.Drawing.Color.White;
            this.lb_FlowOut_Signal.Location = new System.Drawing.Point(610, 435);
            this.lb_FlowOut_Signal.Name = "lb_FlowOut_Signal";
            this.lb_FlowOut_Signal.Size = new System.Drawing.Size(36, 17);
            this.lb_FlowOut_Signal.TabIndex = 127;
            this.lb_FlowOut_Signal.Text = "83%";
            this.lb_FlowOut_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_FlowOut_Signal.Visible = false;
            this.lb_FlowOut_Signal.Click += new System.EventHandler(this.lb_FT02_Title_Click);
            this.lb_FlowOut_Signal.DoubleClick += new System.EventHandler(this.lb_FT02_Title_DoubleClick);
            // 
            // lb_FlowOut_Title
            // 
            this.lb_FlowOut_Title.AutoSize = true;
            this.lb_FlowOut_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_FlowOut_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FlowOut_Title.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_FlowOut_Title.Location = new System.Drawing.Point(559, 444);
            this.lb_FlowOut_Title.Name = "lb_FlowOut_Title";
            this.lb_FlowOut_Title.Size = new System.Drawing.Size(45, 16);
            this.lb_FlowOut_Title.TabIndex = 126;
            this.lb_FlowOut_Title.Text = "FT 05";
            this.lb_FlowOut_Title.Click += new System.EventHandler(this.lb_FT02_Title_Click);
            this.lb_FlowOut_Title.DoubleClick += new System.EventHandler(this.lb_FT02_Title_DoubleClick);
            // 
            // lb_LT11_Signal
            // 
            this.lb_LT11_Signal.AutoSize = true;
            this.lb_LT11_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_LT11_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LT11_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LT11_Signal.ForeColor = System.Drawing.Color.White;
            this.lb_LT11_Signal.Location = new System.Drawing.Point(609, 383);
            this.lb_LT11_Signal.Name = "lb_LT11_Signal";
            this.lb_LT11_Signal.Size = new System.Drawing.Size(36, 17);
            this.lb_LT11_Signal.TabIndex = 129;
            this.lb_LT11_Signal.Text = "83%";
            this.lb_LT11_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_LT11_Signal.Visible = false;
            this.lb_LT11_Signal.Click += new System.EventHandler(this.lb_LT01_Title_Click);
            this.lb_LT11_Signal.DoubleClick += new System.EventHandler(this.lb_LT01_Title_DoubleClick);
            // 
            // lb_LT11_Title
            // 
            this.lb_LT11_Title.AutoSize = true;
            this.lb_LT11_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_LT11_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LT11_Title.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_LT11_Title.Location = new System.Drawing.Point(556, 398);
            this.lb_LT11_Title.Name = "lb_LT11_Title";
            this.lb_LT11_Title.Size = new System.Drawing.Size(47, 16);
            this.lb_LT11_Title.TabIndex = 128;
            this.lb_LT11_Title.Text = "LT_01";
            this.lb_LT11_Title.Click += new System.EventHandler(this.lb_LT01_Title_Click);
            this.lb_LT11_Title.DoubleClick += new System.EventHandler(this.lb_LT01_Title_DoubleClick);
            // 
            // lb_ValveFlowOut_Signal
            // 
            this.lb_ValveFlowOut_Signal.AutoSize = true;
            this.lb_ValveFlowOut_Signal.BackColor = System.Drawing.Color.Transparent;
            this.lb_ValveFlowOut_Signal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_ValveFlowOut_Signal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_ValveFlowOut_Signal.ForeColor = System.Drawing.Color.White;
            this.lb_ValveFlowOut_Signal.Location = new System.Drawing.Point(451, 413);
            this.lb_ValveFlowOut_Signal.Name = "lb_ValveFlowOut_Signal";
            this.lb_ValveFlowOut_Signal.Size = new System.Drawing.Size(34, 20);
            this.lb_ValveFlowOut_Signal.TabIndex = 131;
            this.lb_ValveFlowOut_Signal.Text = "3%";
            this.lb_ValveFlowOut_Signal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_ValveFlowOut_Signal.Visible = false;
            this.lb_ValveFlowOut_Signal.Click += new System.EventHandler(this.lb_HV01_Title_Click);
            this.lb_ValveFlowOut_Signal.DoubleClick += new System.EventHandler(this.lb_HV01_Title_DoubleClick);
            // 
            // lb_ValveFlowOut_Title
            // 
            this.lb_ValveFlowOut_Title.AutoSize = true;
            this.lb_ValveFlowOut_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_ValveFlowOut_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_ValveFlowOut_Title.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_ValveFlowOut_Title.Location = new System.Drawing.Point(442, 394);
            this.lb_ValveFlowOut_Title.Name = "lb_ValveFlowOut_Title";
            this.lb_ValveFlowOut_Title.Size = new System.Drawing.Size(45, 16);
            this.lb_ValveFlowOut_Title.TabIndex = 130;
            this.lb_ValveFlowOut_Title.Text = "HV-01";
            this.lb_ValveFlowOut_Title.Click += new System.EventHandler(this.lb_HV01_Title_Click);
            this.lb_ValveFlowOut_Title.DoubleClick += new System.EventHandler(this.lb_HV01_Title_DoubleClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::Regular30.Properties.Resources.HIFAlogo;
            this.pictureBox1.Location = new System.Drawing.Point(903, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(5);
            this.pictureBox1.Size = new System.Drawing.Size(94, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 132;
            this.pictureBox1.TabStop = false;
            // 
            // Level_FG_PV_Back
            // 
            this.Level_FG_PV_Back.BackColor = System.Drawing.Color.Transparent;
            this.Level_FG_PV_Back.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Level_FG_PV_Back.Location = new System.Drawing.Point(481, 120);
            this.Level_FG_PV_Back.Name = "Level_FG_PV_Back";
            this.Level_FG_PV_Back.Size = new System.Drawing.Size(60, 150);
            this.Level_FG_PV_Back.TabIndex = 133;
            this.Level_FG_PV_Back.TabStop = false;
            // 
            // Level_FG_PV
            // 
            this.Level_FG_PV.BackColor = System.Drawing.Color.Green;
            this.Level_FG_PV.Location = new System.Drawing.Point(481, 120);
            this.Level_FG_PV.Name = "Level_FG_PV";
            this.Level_FG_PV.Size = new System.Drawing.Size(60, 240);
            this.Level_FG_PV.TabIndex = 134;
            this.Level_FG_PV.TabStop = false;
            // 
            // Level_FG_Sump_Back
            // 
            this.Level_FG_Sump_Back.BackColor = System.Drawing.Color.Transparent;
            this.Level_FG_Sump_Back.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Level_FG_Sump_Back.Location = new System.Drawing.Point(453, 499);
            this.Level_FG_Sump_Back.Margin = new System.Windows.Forms.Padding(5);
            this.Level_FG_Sump_Back.Name = "Level_FG_Sump_Back";
            this.Level_FG_Sump_Back.Size = new System.Drawing.Size(114, 26);
            this.Level_FG_Sump_Back.TabIndex = 135;
            this.Level_FG_Sump_Back.TabStop = false;
            // 
            // Level_FG_Sump
            // 
            this.Level_FG_Sump.BackColor = System.Drawing.Color.Green;
            this.Level_FG_Sump.Location = new System.Drawing.Point(453, 499);
            this.Level_FG_Sump.Name = "Level_FG_Sump";
            this.Level_FG_Sump.Size = new System.Drawing.Size(114, 58);
            this.Level_FG_Sump.TabIndex = 136;
            this.Level_FG_Sump.TabStop = false;
            this.Level_FG_Sump.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pbox_Setpoint_Level
            // 
            this.pbox_Setpoint_Level.BackColor = System.Drawing.Color.Blue;
            this.pbox_Setpoint_Level.Location = new System.Drawing.Point(484, 167);
            this.pbox_Setpoint_Level.Name = "pbox_Setpoint_Level";
            this.pbox_Setpoint_Level.Size = new System.Drawing.Size(60, 5);
            this.pbox_Setpoint_Level.TabIndex = 137;
            this.pbox_Setpoint_Level.TabStop = false;
            this.pbox_Setpoint_Level.Visible = false;
            // 
            // lb_SumpVolyme
            // 
            this.lb_SumpVolyme.AutoSize = true;
            this.lb_SumpVolyme.ForeColor = System.Drawing.Color.Red;
            this.lb_SumpVolyme.Location = new System.Drawing.Point(606, 576);
            this.lb_SumpVolyme.Name = "lb_SumpVolyme";
            this.lb_SumpVolyme.Size = new System.Drawing.Size(51, 13);
            this.lb_SumpVolyme.TabIndex = 142;
            this.lb_SumpVolyme.Text = "sump liter";
            this.lb_SumpVolyme.Visible = false;
            // 
            // lb_tankVolyme
            // 
            this.lb_tankVolyme.AutoSize = true;
            this.lb_tankVolyme.ForeColor = System.Drawing.Color.Red;
            this.lb_tankVolyme.Location = new System.Drawing.Point(554, 347);
            this.lb_tankVolyme.Name = "lb_tankVolyme";
            this.lb_tankVolyme.Size = new System.Drawing.Size(47, 13);
            this.lb_tankVolyme.TabIndex = 142;
            this.lb_tankVolyme.Text = "tank liter";
            this.lb_tankVolyme.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1013, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 24);
            this.label3.TabIndex = 138;
            this.label3.Text = "Reglertank ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rBtn_OpenFull);
            this.groupBox1.Controls.Add(this.rBtn_OpenMedium);
            this.groupBox1.Controls.Add(this.rBtn_OpenSmall);
            this.groupBox1.Controls.Add(this.rBtn_Close);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(213, 311);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(157, 122);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Utflöde (HV-12)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(26, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 20);
            this.label2.TabIndex = 146;
            // 
            // rBtn_OpenFull
            // 
            this.rBtn_OpenFull.AutoSize = true;
            this.rBtn_OpenFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenFull.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenFull.Location = new System.Drawing.Point(29, 80);
            this.rBtn_OpenFull.Name = "rBtn_OpenFull";
            this.rBtn_OpenFull.Size = new System.Drawing.Size(95, 21);
            this.rBtn_OpenFull.TabIndex = 143;
            this.rBtn_OpenFull.Text = "Öppna fullt";
            this.rBtn_OpenFull.UseVisualStyleBackColor = true;
            this.rBtn_OpenFull.CheckedChanged += new System.EventHandler(this.rBtn_HVOpenChanged);
            // 
            // rBtn_OpenMedium
            // 
            this.rBtn_OpenMedium.AutoSize = true;
            this.rBtn_OpenMedium.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenMedium.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenMedium.Location = new System.Drawing.Point(29, 62);
            this.rBtn_OpenMedium.Name = "rBtn_OpenMedium";
            this.rBtn_OpenMedium.Size = new System.Drawing.Size(114, 21);
            this.rBtn_OpenMedium.TabIndex = 144;
            this.rBtn_OpenMedium.Text = "Öppna mellan";
            this.rBtn_OpenMedium.UseVisualStyleBackColor = true;
            this.rBtn_OpenMedium.CheckedChanged += new System.EventHandler(this.rBtn_HVOpenChanged);
            // 
            // rBtn_OpenSmall
            // 
            this.rBtn_OpenSmall.AutoSize = true;
            this.rBtn_OpenSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenSmall.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenSmall.Location = new System.Drawing.Point(29, 43);
            this.rBtn_OpenSmall.Name = "rBtn_OpenSmall";
            this.rBtn_OpenSmall.Size = new System.Drawing.Size(91, 21);
            this.rBtn_OpenSmall.TabIndex = 145;
            this.rBtn_OpenSmall.Text = "Öppna lite";
            this.rBtn_OpenSmall.UseVisualStyleBackColor = true;
            this.rBtn_OpenSmall.CheckedChanged += new System.EventHandler(this.rBtn_HVOpenChanged);
            // 
            // rBtn_Close
            // 
            this.rBtn_Close.AutoSize = true;
            this.rBtn_Close.Checked = true;
            this.rBtn_Close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Close.ForeColor = System.Drawing.Color.White;
            this.rBtn_Close.Location = new System.Drawing.Point(29, 24);
            this.rBtn_Close.Name = "rBtn_Close";
            this.rBtn_Close.Size = new System.Drawing.Size(90, 21);
            this.rBtn_Close.TabIndex = 142;
            this.rBtn_Close.TabStop = true;
            this.rBtn_Close.Text = "Stäng helt";
            this.rBtn_Close.UseVisualStyleBackColor = true;
            this.rBtn_Close.CheckedChanged += new System.EventHandler(this.rBtn_HVOpenChanged);
            // 
            // Table_Place_FX
            // 
            this.Table_Place_FX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_FX.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_FX.ColumnCount = 2;
            this.Table_Place_FX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_FX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.Table_Place_FX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_FX.Controls.Add(this.label24, 0, 2);
            this.Table_Place_FX.Controls.Add(this.lb_FX_K, 1, 1);
            this.Table_Place_FX.Controls.Add(this.lb_FX_IN1, 1, 0);
            this.Table_Place_FX.Controls.Add(this.label27, 0, 1);
            this.Table_Place_FX.Controls.Add(this.label26, 0, 0);
            this.Table_Place_FX.Controls.Add(this.lb_FX_OUT, 1, 2);
            this.Table_Place_FX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Table_Place_FX.Font = new System.Drawing.Font("Rockwell", 10F);
            this.Table_Place_FX.Location = new System.Drawing.Point(805, 433);
            this.Table_Place_FX.Name = "Table_Place_FX";
            this.Table_Place_FX.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_FX.RowCount = 3;
            this.Table_Place_FX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_FX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_FX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_FX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_FX.Size = new System.Drawing.Size(120, 76);
            this.Table_Place_FX.TabIndex = 158;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label24.Font = new System.Drawing.Font("Arial", 10F);
            this.label24.Location = new System.Drawing.Point(6, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 22);
            this.label24.TabIndex = 65;
            this.label24.Text = "Out";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_FX_K
            // 
            this.lb_FX_K.BackColor = System.Drawing.Color.Transparent;
            this.lb_FX_K.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FX_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FX_K.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_FX_K.Location = new System.Drawing.Point(57, 28);
            this.lb_FX_K.Name = "lb_FX_K";
            this.lb_FX_K.Size = new System.Drawing.Size(56, 22);
            this.lb_FX_K.TabIndex = 14;
            this.lb_FX_K.Text = "--°C";
            this.lb_FX_K.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_FX_K.Visible = false;
            // 
            // lb_FX_IN1
            // 
            this.lb_FX_IN1.BackColor = System.Drawing.Color.Transparent;
            this.lb_FX_IN1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FX_IN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FX_IN1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_FX_IN1.Location = new System.Drawing.Point(57, 5);
            this.lb_FX_IN1.Name = "lb_FX_IN1";
            this.lb_FX_IN1.Size = new System.Drawing.Size(56, 22);
            this.lb_FX_IN1.TabIndex = 56;
            this.lb_FX_IN1.Text = "35°C";
            this.lb_FX_IN1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label27.Font = new System.Drawing.Font("Arial", 10F);
            this.label27.Location = new System.Drawing.Point(6, 28);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 22);
            this.label27.TabIndex = 65;
            this.label27.Text = "--";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label27.Visible = false;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label26.Font = new System.Drawing.Font("Arial", 10F);
            this.label26.Location = new System.Drawing.Point(6, 5);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(44, 22);
            this.label26.TabIndex = 64;
            this.label26.Text = "IN 1";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_FX_OUT
            // 
            this.lb_FX_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_FX_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FX_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FX_OUT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_FX_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_FX_OUT.Name = "lb_FX_OUT";
            this.lb_FX_OUT.Size = new System.Drawing.Size(55, 22);
            this.lb_FX_OUT.TabIndex = 66;
            this.lb_FX_OUT.Text = "33%";
            this.lb_FX_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_FX
            // 
            this.lb_FX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_FX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FX.Font = new System.Drawing.Font("Arial Black", 11F);
            this.lb_FX.Location = new System.Drawing.Point(805, 405);
            this.lb_FX.Name = "lb_FX";
            this.lb_FX.Size = new System.Drawing.Size(120, 25);
            this.lb_FX.TabIndex = 157;
            this.lb_FX.Text = "FX 14";
            this.lb_FX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_FX.Click += new System.EventHandler(this.lb_FX_Click);
            this.lb_FX.DoubleClick += new System.EventHandler(this.lb_FX_DoubleClick);
            // 
            // Table_Place_LQ
            // 
            this.Table_Place_LQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_LQ.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_LQ.ColumnCount = 2;
            this.Table_Place_LQ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_LQ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.Table_Place_LQ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_LQ.Controls.Add(this.label19, 0, 0);
            this.Table_Place_LQ.Controls.Add(this.lb_LQ_IN1, 1, 0);
            this.Table_Place_LQ.Controls.Add(this.label20, 0, 1);
            this.Table_Place_LQ.Controls.Add(this.lb_LQ_IN2, 1, 1);
            this.Table_Place_LQ.Controls.Add(this.label12, 0, 2);
            this.Table_Place_LQ.Controls.Add(this.lb_LQ_OUT, 1, 2);
            this.Table_Place_LQ.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_LQ.Font = new System.Drawing.Font("Rockwell", 10F);
            this.Table_Place_LQ.Location = new System.Drawing.Point(805, 597);
            this.Table_Place_LQ.Name = "Table_Place_LQ";
            this.Table_Place_LQ.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_LQ.RowCount = 3;
            this.Table_Place_LQ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LQ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LQ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_LQ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_LQ.Size = new System.Drawing.Size(120, 76);
            this.Table_Place_LQ.TabIndex = 156;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label19.Font = new System.Drawing.Font("Arial", 10F);
            this.label19.Location = new System.Drawing.Point(6, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 22);
            this.label19.TabIndex = 64;
            this.label19.Text = "IN 1";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LQ_IN1
            // 
            this.lb_LQ_IN1.BackColor = System.Drawing.Color.Transparent;
            this.lb_LQ_IN1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LQ_IN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LQ_IN1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_LQ_IN1.Location = new System.Drawing.Point(57, 5);
            this.lb_LQ_IN1.Name = "lb_LQ_IN1";
            this.lb_LQ_IN1.Size = new System.Drawing.Size(56, 22);
            this.lb_LQ_IN1.TabIndex = 56;
            this.lb_LQ_IN1.Text = "35°C";
            this.lb_LQ_IN1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label20.Font = new System.Drawing.Font("Arial", 10F);
            this.label20.Location = new System.Drawing.Point(6, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 22);
            this.label20.TabIndex = 65;
            this.label20.Text = "IN 2";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LQ_IN2
            // 
            this.lb_LQ_IN2.BackColor = System.Drawing.Color.Transparent;
            this.lb_LQ_IN2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LQ_IN2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LQ_IN2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_LQ_IN2.Location = new System.Drawing.Point(57, 28);
            this.lb_LQ_IN2.Name = "lb_LQ_IN2";
            this.lb_LQ_IN2.Size = new System.Drawing.Size(55, 22);
            this.lb_LQ_IN2.TabIndex = 14;
            this.lb_LQ_IN2.Text = "35°C";
            this.lb_LQ_IN2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label12.Font = new System.Drawing.Font("Arial", 10F);
            this.label12.Location = new System.Drawing.Point(6, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 22);
            this.label12.TabIndex = 65;
            this.label12.Text = "Out";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LQ_OUT
            // 
            this.lb_LQ_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_LQ_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LQ_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_LQ_OUT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_LQ_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_LQ_OUT.Name = "lb_LQ_OUT";
            this.lb_LQ_OUT.Size = new System.Drawing.Size(55, 22);
            this.lb_LQ_OUT.TabIndex = 66;
            this.lb_LQ_OUT.Text = "33%";
            this.lb_LQ_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LQ
            // 
            this.lb_LQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_LQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_LQ.Font = new System.Drawing.Font("Arial Black", 11F);
            this.lb_LQ.Location = new System.Drawing.Point(805, 569);
            this.lb_LQ.Name = "lb_LQ";
            this.lb_LQ.Size = new System.Drawing.Size(120, 25);
            this.lb_LQ.TabIndex = 155;
            this.lb_LQ.Text = "LQ 11";
            this.lb_LQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_LQ.Click += new System.EventHandler(this.lb_LQ_Click);
            this.lb_LQ.DoubleClick += new System.EventHandler(this.lb_LQ_DoubleClick);
            // 
            // pboxStanding_Back_FlowIN
            // 
            this.pboxStanding_Back_FlowIN.BackColor = System.Drawing.Color.Transparent;
            this.pboxStanding_Back_FlowIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxStanding_Back_FlowIN.Location = new System.Drawing.Point(144, 225);
            this.pboxStanding_Back_FlowIN.Margin = new System.Windows.Forms.Padding(5);
            this.pboxStanding_Back_FlowIN.Name = "pboxStanding_Back_FlowIN";
            this.pboxStanding_Back_FlowIN.Size = new System.Drawing.Size(17, 65);
            this.pboxStanding_Back_FlowIN.TabIndex = 159;
            this.pboxStanding_Back_FlowIN.TabStop = false;
            // 
            // pboxStanding_Value_FlowIN
            // 
            this.pboxStanding_Value_FlowIN.BackColor = System.Drawing.Color.Green;
            this.pboxStanding_Value_FlowIN.Location = new System.Drawing.Point(144, 226);
            this.pboxStanding_Value_FlowIN.Name = "pboxStanding_Value_FlowIN";
            this.pboxStanding_Value_FlowIN.Size = new System.Drawing.Size(17, 85);
            this.pboxStanding_Value_FlowIN.TabIndex = 160;
            this.pboxStanding_Value_FlowIN.TabStop = false;
            // 
            // Pump_BG
            // 
            this.Pump_BG.BackColor = System.Drawing.Color.Transparent;
            this.Pump_BG.Location = new System.Drawing.Point(299, 524);
            this.Pump_BG.Name = "Pump_BG";
            this.Pump_BG.Size = new System.Drawing.Size(40, 40);
            this.Pump_BG.TabIndex = 161;
            this.Pump_BG.TabStop = false;
            // 
            // CBox_UseFlowOUT
            // 
            this.CBox_UseFlowOUT.AutoSize = true;
            this.CBox_UseFlowOUT.Checked = true;
            this.CBox_UseFlowOUT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBox_UseFlowOUT.Location = new System.Drawing.Point(704, 267);
            this.CBox_UseFlowOUT.Name = "CBox_UseFlowOUT";
            this.CBox_UseFlowOUT.Size = new System.Drawing.Size(94, 17);
            this.CBox_UseFlowOUT.TabIndex = 162;
            this.CBox_UseFlowOUT.Text = "Använd FT-13";
            this.CBox_UseFlowOUT.UseVisualStyleBackColor = true;
            this.CBox_UseFlowOUT.Visible = false;
            this.CBox_UseFlowOUT.CheckedChanged += new System.EventHandler(this.CBox_UseFlowOUT_CheckedChanged);
            // 
            // lb_overflow
            // 
            this.lb_overflow.AutoSize = true;
            this.lb_overflow.BackColor = System.Drawing.Color.Transparent;
            this.lb_overflow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_overflow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_overflow.ForeColor = System.Drawing.Color.White;
            this.lb_overflow.Location = new System.Drawing.Point(621, 74);
            this.lb_overflow.Name = "lb_overflow";
            this.lb_overflow.Size = new System.Drawing.Size(36, 17);
            this.lb_overflow.TabIndex = 166;
            this.lb_overflow.Text = "83%";
            this.lb_overflow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_overflow.Visible = false;
            // 
            // pBox_overFlow
            // 
            this.pBox_overFlow.AccessibleRole = System.Windows.Forms.AccessibleRole.WhiteSpace;
            this.pBox_overFlow.BackColor = System.Drawing.Color.Transparent;
            this.pBox_overFlow.Image = global::Regular30.Properties.Resources.overflowAlarm;
            this.pBox_overFlow.Location = new System.Drawing.Point(680, 55);
            this.pBox_overFlow.Name = "pBox_overFlow";
            this.pBox_overFlow.Size = new System.Drawing.Size(65, 47);
            this.pBox_overFlow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBox_overFlow.TabIndex = 167;
            this.pBox_overFlow.TabStop = false;
            this.pBox_overFlow.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.SecTick_Tick);
            // 
            // Task_E3_ForwardRatio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.BackgroundImage = global::Regular30.Properties.Resources.FacePlate_TaskE_One_Forward_R2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.pBox_overFlow);
            this.Controls.Add(this.lb_overflow);
            this.Controls.Add(this.CBox_UseFlowOUT);
            this.Controls.Add(this.pboxStanding_Back_FlowIN);
            this.Controls.Add(this.pboxStanding_Value_FlowIN);
            this.Controls.Add(this.Table_Place_FX);
            this.Controls.Add(this.lb_FX);
            this.Controls.Add(this.Table_Place_LQ);
            this.Controls.Add(this.lb_LQ);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Level_FG_Sump_Back);
            this.Controls.Add(this.lb_tankVolyme);
            this.Controls.Add(this.lb_SumpVolyme);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pbox_Setpoint_Level);
            this.Controls.Add(this.Level_FG_Sump);
            this.Controls.Add(this.Level_FG_PV_Back);
            this.Controls.Add(this.Level_FG_PV);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lb_ValveFlowOut_Signal);
            this.Controls.Add(this.lb_ValveFlowOut_Title);
            this.Controls.Add(this.lb_LT11_Signal);
            this.Controls.Add(this.lb_LT11_Title);
            this.Controls.Add(this.lb_FlowOut_Signal);
            this.Controls.Add(this.lb_FlowOut_Title);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.btn_NoiseOUT);
            this.Controls.Add(this.lb_Main);
            this.Controls.Add(this.lb_Chargepump_Signal);
            this.Controls.Add(this.lb_FlowIN_Signal);
            this.Controls.Add(this.Table_Place_LC01);
            this.Controls.Add(this.lb_PID);
            this.Controls.Add(this.lb_FlowIN_Title);
            this.Controls.Add(this.Pump_BG);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_E3_ForwardRatio";
            this.Text = "Task_E1_PumpLevel";
            this.Load += new System.EventHandler(this.Task_E1_PumpLevel_Load);
            this.Table_Place_LC01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_Sump_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_Sump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Setpoint_Level)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Table_Place_FX.ResumeLayout(false);
            this.Table_Place_LQ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_FlowIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Value_FlowIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pump_BG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_overFlow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.Button btn_NoiseOUT;
        private System.Windows.Forms.Label lb_Main;
        private System.Windows.Forms.Label lb_Chargepump_Signal;
        private System.Windows.Forms.Label lb_FlowIN_Signal;
        private System.Windows.Forms.TableLayoutPanel Table_Place_LC01;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lb_LC01_OUT;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lb_LC01_SP;
        private System.Windows.Forms.Label lb_LC01_PV;
        private System.Windows.Forms.Label lb_PID;
        private System.Windows.Forms.Label lb_FlowIN_Title;
        private System.Windows.Forms.Label lb_FlowOut_Signal;
        private System.Windows.Forms.Label lb_FlowOut_Title;
        private System.Windows.Forms.Label lb_LT11_Signal;
        private System.Windows.Forms.Label lb_LT11_Title;
        private System.Windows.Forms.Label lb_ValveFlowOut_Signal;
        private System.Windows.Forms.Label lb_ValveFlowOut_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox Level_FG_PV_Back;
        private System.Windows.Forms.PictureBox Level_FG_PV;
        private System.Windows.Forms.PictureBox Level_FG_Sump_Back;
        private System.Windows.Forms.PictureBox Level_FG_Sump;
        private System.Windows.Forms.PictureBox pbox_Setpoint_Level;
        private System.Windows.Forms.Label lb_SumpVolyme;
        private System.Windows.Forms.Label lb_tankVolyme;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rBtn_OpenFull;
        private System.Windows.Forms.RadioButton rBtn_OpenMedium;
        private System.Windows.Forms.RadioButton rBtn_OpenSmall;
        private System.Windows.Forms.RadioButton rBtn_Close;
        private System.Windows.Forms.TableLayoutPanel Table_Place_FX;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lb_FX_K;
        private System.Windows.Forms.Label lb_FX_IN1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lb_FX_OUT;
        private System.Windows.Forms.Label lb_FX;
        private System.Windows.Forms.TableLayoutPanel Table_Place_LQ;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lb_LQ_IN1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lb_LQ_IN2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_LQ_OUT;
        private System.Windows.Forms.Label lb_LQ;
        private System.Windows.Forms.PictureBox pboxStanding_Back_FlowIN;
        private System.Windows.Forms.PictureBox pboxStanding_Value_FlowIN;
        private System.Windows.Forms.PictureBox Pump_BG;
        private System.Windows.Forms.CheckBox CBox_UseFlowOUT;
        private System.Windows.Forms.Label lb_overflow;
        private System.Windows.Forms.PictureBox pBox_overFlow;
        private System.Windows.Forms.Timer timer1;
    }
}
