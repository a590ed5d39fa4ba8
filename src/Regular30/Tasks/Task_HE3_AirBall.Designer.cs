namespace Regular30.Tasks
{
    partial class Task_HE3_AirBall
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbox_Power = new System.Windows.Forms.PictureBox();
            this.pbox_Comport = new System.Windows.Forms.PictureBox();
            this.pbox_Running = new System.Windows.Forms.PictureBox();
            this.lb_Main = new System.Windows.Forms.Label();
            this.Pump_BG = new System.Windows.Forms.PictureBox();
            this.pboxStanding_Back_Sensor1 = new System.Windows.Forms.PictureBox();
            this.pboxStanding_PV_Sensor1 = new System.Windows.Forms.PictureBox();
            this.lb_Sensor1_Title = new System.Windows.Forms.Label();
            this.Table_Place_PID1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_PID1_OUT = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lb_PID1_SP = new System.Windows.Forms.Label();
            this.lb_PID1_PV = new System.Windows.Forms.Label();
            this.lb_PID1_Title = new System.Windows.Forms.Label();
            this.lb_FanMotor = new System.Windows.Forms.Label();
            this.lb_IOcom = new System.Windows.Forms.Label();
            this.lb_IOActive = new System.Windows.Forms.Label();
            this.SecTick = new System.Windows.Forms.Timer(this.components);
            this.PBox_Fan_Blades = new System.Windows.Forms.PictureBox();
            this.pBox_FlyingBall = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tBtn_Aux1 = new Regular30.Help_functions.RoundedToggleButton();
            this.btn_ShowballHelpPage = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pump_BG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_Sensor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_PV_Sensor1)).BeginInit();
            this.Table_Place_PID1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBox_Fan_Blades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_FlyingBall)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(24, 20);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 212;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(979, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 24);
            this.label3.TabIndex = 211;
            this.label3.Text = "Reglerövning";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::Regular30.Properties.Resources.HIFAlogo;
            this.pictureBox1.Location = new System.Drawing.Point(879, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(5);
            this.pictureBox1.Size = new System.Drawing.Size(94, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 210;
            this.pictureBox1.TabStop = false;
            // 
            // pbox_Power
            // 
            this.pbox_Power.BackColor = System.Drawing.Color.Brown;
            this.pbox_Power.Location = new System.Drawing.Point(1062, 67);
            this.pbox_Power.Name = "pbox_Power";
            this.pbox_Power.Size = new System.Drawing.Size(15, 15);
            this.pbox_Power.TabIndex = 207;
            this.pbox_Power.TabStop = false;
            this.pbox_Power.Visible = false;
            // 
            // pbox_Comport
            // 
            this.pbox_Comport.BackColor = System.Drawing.Color.Brown;
            this.pbox_Comport.Location = new System.Drawing.Point(1062, 96);
            this.pbox_Comport.Name = "pbox_Comport";
            this.pbox_Comport.Size = new System.Drawing.Size(15, 15);
            this.pbox_Comport.TabIndex = 208;
            this.pbox_Comport.TabStop = false;
            // 
            // pbox_Running
            // 
            this.pbox_Running.BackColor = System.Drawing.Color.Brown;
            this.pbox_Running.Location = new System.Drawing.Point(1062, 126);
            this.pbox_Running.Name = "pbox_Running";
            this.pbox_Running.Size = new System.Drawing.Size(15, 15);
            this.pbox_Running.TabIndex = 209;
            this.pbox_Running.TabStop = false;
            // 
            // lb_Main
            // 
            this.lb_Main.AutoSize = true;
            this.lb_Main.BackColor = System.Drawing.Color.Transparent;
            this.lb_Main.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Main.ForeColor = System.Drawing.Color.White;
            this.lb_Main.Location = new System.Drawing.Point(471, 79);
            this.lb_Main.Name = "lb_Main";
            this.lb_Main.Size = new System.Drawing.Size(93, 24);
            this.lb_Main.TabIndex = 206;
            this.lb_Main.Text = "TANK 03";
            this.lb_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pump_BG
            // 
            this.Pump_BG.BackColor = System.Drawing.Color.Transparent;
            this.Pump_BG.Location = new System.Drawing.Point(275, 554);
            this.Pump_BG.Name = "Pump_BG";
            this.Pump_BG.Size = new System.Drawing.Size(40, 40);
            this.Pump_BG.TabIndex = 204;
            this.Pump_BG.TabStop = false;
            this.Pump_BG.DoubleClick += new System.EventHandler(this.lb_FanMotor_DoubleClick);
            // 
            // pboxStanding_Back_Sensor1
            // 
            this.pboxStanding_Back_Sensor1.BackColor = System.Drawing.Color.Transparent;
            this.pboxStanding_Back_Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxStanding_Back_Sensor1.Location = new System.Drawing.Point(365, 204);
            this.pboxStanding_Back_Sensor1.Name = "pboxStanding_Back_Sensor1";
            this.pboxStanding_Back_Sensor1.Size = new System.Drawing.Size(60, 242);
            this.pboxStanding_Back_Sensor1.TabIndex = 200;
            this.pboxStanding_Back_Sensor1.TabStop = false;
            this.pboxStanding_Back_Sensor1.Visible = false;
            // 
            // pboxStanding_PV_Sensor1
            // 
            this.pboxStanding_PV_Sensor1.BackColor = System.Drawing.Color.Green;
            this.pboxStanding_PV_Sensor1.Location = new System.Drawing.Point(365, 204);
            this.pboxStanding_PV_Sensor1.Name = "pboxStanding_PV_Sensor1";
            this.pboxStanding_PV_Sensor1.Size = new System.Drawing.Size(60, 332);
            this.pboxStanding_PV_Sensor1.TabIndex = 201;
            this.pboxStanding_PV_Sensor1.TabStop = false;
            this.pboxStanding_PV_Sensor1.Visible = false;
            // 
            // lb_Sensor1_Title
            // 
            this.lb_Sensor1_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_Sensor1_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Sensor1_Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Sensor1_Title.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_Sensor1_Title.Location = new System.Drawing.Point(367, 135);
            this.lb_Sensor1_Title.Name = "lb_Sensor1_Title";
            this.lb_Sensor1_Title.Size = new System.Drawing.Size(60, 16);
            this.lb_Sensor1_Title.TabIndex = 199;
            this.lb_Sensor1_Title.Text = "DynamicValue1";
            this.lb_Sensor1_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Sensor1_Title.Click += new System.EventHandler(this.lb_Sensor1_Title_Click);
            this.lb_Sensor1_Title.DoubleClick += new System.EventHandler(this.lb_Sensor1_Title_DoubleClick);
            // 
            // Table_Place_PID1
            // 
            this.Table_Place_PID1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_PID1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_PID1.ColumnCount = 2;
            this.Table_Place_PID1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_PID1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 257F));
            this.Table_Place_PID1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_PID1.Controls.Add(this.label1, 0, 0);
            this.Table_Place_PID1.Controls.Add(this.lb_PID1_OUT, 1, 2);
            this.Table_Place_PID1.Controls.Add(this.label5, 0, 1);
            this.Table_Place_PID1.Controls.Add(this.label6, 0, 2);
            this.Table_Place_PID1.Controls.Add(this.lb_PID1_SP, 1, 1);
            this.Table_Place_PID1.Controls.Add(this.lb_PID1_PV, 1, 0);
            this.Table_Place_PID1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_PID1.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_PID1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Table_Place_PID1.Location = new System.Drawing.Point(629, 396);
            this.Table_Place_PID1.Name = "Table_Place_PID1";
            this.Table_Place_PID1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_PID1.RowCount = 3;
            this.Table_Place_PID1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_PID1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_PID1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_PID1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_PID1.Size = new System.Drawing.Size(121, 76);
            this.Table_Place_PID1.TabIndex = 198;
            this.Table_Place_PID1.Click += new System.EventHandler(this.lb_PID1_Title_Click);
            this.Table_Place_PID1.DoubleClick += new System.EventHandler(this.lb_PID1_Title_DoubleClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 22);
            this.label1.TabIndex = 65;
            this.label1.Text = "PV";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_PID1_OUT
            // 
            this.lb_PID1_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_PID1_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_PID1_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID1_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lb_PID1_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_PID1_OUT.Name = "lb_PID1_OUT";
            this.lb_PID1_OUT.Size = new System.Drawing.Size(59, 22);
            this.lb_PID1_OUT.TabIndex = 66;
            this.lb_PID1_OUT.Text = "33%";
            this.lb_PID1_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 22);
            this.label5.TabIndex = 64;
            this.label5.Text = "SP";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 22);
            this.label6.TabIndex = 65;
            this.label6.Text = "OUT";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_PID1_SP
            // 
            this.lb_PID1_SP.BackColor = System.Drawing.Color.Transparent;
            this.lb_PID1_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_PID1_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID1_SP.ForeColor = System.Drawing.Color.Blue;
            this.lb_PID1_SP.Location = new System.Drawing.Point(57, 28);
            this.lb_PID1_SP.Name = "lb_PID1_SP";
            this.lb_PID1_SP.Size = new System.Drawing.Size(59, 22);
            this.lb_PID1_SP.TabIndex = 56;
            this.lb_PID1_SP.Text = "35°C";
            this.lb_PID1_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_PID1_PV
            // 
            this.lb_PID1_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_PID1_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_PID1_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID1_PV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lb_PID1_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_PID1_PV.Name = "lb_PID1_PV";
            this.lb_PID1_PV.Size = new System.Drawing.Size(59, 22);
            this.lb_PID1_PV.TabIndex = 14;
            this.lb_PID1_PV.Text = "35°C";
            this.lb_PID1_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_PID1_Title
            // 
            this.lb_PID1_Title.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_PID1_Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_PID1_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_PID1_Title.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID1_Title.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_PID1_Title.Location = new System.Drawing.Point(629, 368);
            this.lb_PID1_Title.Name = "lb_PID1_Title";
            this.lb_PID1_Title.Size = new System.Drawing.Size(121, 25);
            this.lb_PID1_Title.TabIndex = 197;
            this.lb_PID1_Title.Text = "PID1_Title";
            this.lb_PID1_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_PID1_Title.Click += new System.EventHandler(this.lb_PID1_Title_Click);
            this.lb_PID1_Title.DoubleClick += new System.EventHandler(this.lb_PID1_Title_DoubleClick);
            // 
            // lb_FanMotor
            // 
            this.lb_FanMotor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_FanMotor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_FanMotor.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FanMotor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_FanMotor.Location = new System.Drawing.Point(269, 644);
            this.lb_FanMotor.Name = "lb_FanMotor";
            this.lb_FanMotor.Size = new System.Drawing.Size(60, 16);
            this.lb_FanMotor.TabIndex = 213;
            this.lb_FanMotor.Text = "DynamicValue1";
            this.lb_FanMotor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_FanMotor.DoubleClick += new System.EventHandler(this.lb_FanMotor_DoubleClick);
            // 
            // lb_IOcom
            // 
            this.lb_IOcom.AutoSize = true;
            this.lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOcom.Location = new System.Drawing.Point(908, 96);
            this.lb_IOcom.Name = "lb_IOcom";
            this.lb_IOcom.Size = new System.Drawing.Size(148, 13);
            this.lb_IOcom.TabIndex = 214;
            this.lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // lb_IOActive
            // 
            this.lb_IOActive.AutoSize = true;
            this.lb_IOActive.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOActive.Location = new System.Drawing.Point(984, 126);
            this.lb_IOActive.Name = "lb_IOActive";
            this.lb_IOActive.Size = new System.Drawing.Size(72, 13);
            this.lb_IOActive.TabIndex = 215;
            this.lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // SecTick
            // 
            this.SecTick.Enabled = true;
            this.SecTick.Tick += new System.EventHandler(this.SecTick_Tick);
            // 
            // PBox_Fan_Blades
            // 
            this.PBox_Fan_Blades.BackColor = System.Drawing.Color.Transparent;
            this.PBox_Fan_Blades.Image = global::Regular30.Properties.Resources.fanblades;
            this.PBox_Fan_Blades.Location = new System.Drawing.Point(255, 531);
            this.PBox_Fan_Blades.Name = "PBox_Fan_Blades";
            this.PBox_Fan_Blades.Size = new System.Drawing.Size(87, 85);
            this.PBox_Fan_Blades.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBox_Fan_Blades.TabIndex = 216;
            this.PBox_Fan_Blades.TabStop = false;
            // 
            // pBox_FlyingBall
            // 
            this.pBox_FlyingBall.Location = new System.Drawing.Point(370, 198);
            this.pBox_FlyingBall.Name = "pBox_FlyingBall";
            this.pBox_FlyingBall.Size = new System.Drawing.Size(50, 50);
            this.pBox_FlyingBall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pBox_FlyingBall.TabIndex = 218;
            this.pBox_FlyingBall.TabStop = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(176, 515);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 16);
            this.label7.TabIndex = 219;
            this.label7.Text = "Spjäll";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(178, 623);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 17);
            this.label8.TabIndex = 229;
            this.label8.Text = "AUX";
            // 
            // tBtn_Aux1
            // 
            this.tBtn_Aux1.BackColor = System.Drawing.Color.Gray;
            this.tBtn_Aux1.IsChecked = false;
            this.tBtn_Aux1.Location = new System.Drawing.Point(173, 644);
            this.tBtn_Aux1.Name = "tBtn_Aux1";
            this.tBtn_Aux1.Size = new System.Drawing.Size(50, 20);
            this.tBtn_Aux1.TabIndex = 228;
            this.tBtn_Aux1.Click += new System.EventHandler(this.tBtn_Aux1_Click);
            // 
            // btn_ShowballHelpPage
            // 
            this.btn_ShowballHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowballHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowballHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowballHelpPage.Image = global::Regular30.Properties.Resources.setting__1_;
            this.btn_ShowballHelpPage.Location = new System.Drawing.Point(24, 644);
            this.btn_ShowballHelpPage.Name = "btn_ShowballHelpPage";
            this.btn_ShowballHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowballHelpPage.TabIndex = 212;
            this.btn_ShowballHelpPage.UseCompatibleTextRendering = true;
            this.btn_ShowballHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowballHelpPage.Click += new System.EventHandler(this.btn_ShowballHelpPage_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(15, 628);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 230;
            this.label2.Text = "Fläkt/Givare";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(15, 609);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 16);
            this.label4.TabIndex = 231;
            this.label4.Text = "Kalibrera";
            // 
            // Task_HE3_AirBall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BackgroundImage = global::Regular30.Properties.Resources.FacePlate_Task_Jalratra_AirBall_R11;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tBtn_Aux1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pBox_FlyingBall);
            this.Controls.Add(this.PBox_Fan_Blades);
            this.Controls.Add(this.lb_IOActive);
            this.Controls.Add(this.lb_IOcom);
            this.Controls.Add(this.lb_FanMotor);
            this.Controls.Add(this.btn_ShowballHelpPage);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pbox_Power);
            this.Controls.Add(this.pbox_Comport);
            this.Controls.Add(this.pbox_Running);
            this.Controls.Add(this.lb_Main);
            this.Controls.Add(this.Pump_BG);
            this.Controls.Add(this.pboxStanding_Back_Sensor1);
            this.Controls.Add(this.pboxStanding_PV_Sensor1);
            this.Controls.Add(this.lb_Sensor1_Title);
            this.Controls.Add(this.Table_Place_PID1);
            this.Controls.Add(this.lb_PID1_Title);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_HE3_AirBall";
            this.Text = "Task_HE3_AirBall";
            this.Load += new System.EventHandler(this.Task_HE3_AirBall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pump_BG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_Sensor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_PV_Sensor1)).EndInit();
            this.Table_Place_PID1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBox_Fan_Blades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_FlyingBall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbox_Power;
        private System.Windows.Forms.PictureBox pbox_Comport;
        private System.Windows.Forms.PictureBox pbox_Running;
        private System.Windows.Forms.Label lb_Main;
        private System.Windows.Forms.PictureBox Pump_BG;
        private System.Windows.Forms.PictureBox pboxStanding_Back_Sensor1;
        private System.Windows.Forms.PictureBox pboxStanding_PV_Sensor1;
        private System.Windows.Forms.Label lb_Sensor1_Title;
        private System.Windows.Forms.TableLayoutPanel Table_Place_PID1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_PID1_OUT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_PID1_SP;
        private System.Windows.Forms.Label lb_PID1_PV;
        private System.Windows.Forms.Label lb_PID1_Title;
        private System.Windows.Forms.Label lb_FanMotor;
        private System.Windows.Forms.Label lb_IOcom;
        private System.Windows.Forms.Label lb_IOActive;
        private System.Windows.Forms.Timer SecTick;
        private System.Windows.Forms.PictureBox PBox_Fan_Blades;
        private System.Windows.Forms.PictureBox pBox_FlyingBall;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Regular30.Help_functions.RoundedToggleButton tBtn_Aux1;
        private System.Windows.Forms.Button btn_ShowballHelpPage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
    }
}
