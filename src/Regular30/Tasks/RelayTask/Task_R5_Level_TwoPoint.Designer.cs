namespace Regular30.Tasks.RelayTask
{
    partial class Task_R5_Level_TwoPoint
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rBtn_OpenFull = new System.Windows.Forms.RadioButton();
            this.rBtn_OpenMedium = new System.Windows.Forms.RadioButton();
            this.rBtn_OpenSmall = new System.Windows.Forms.RadioButton();
            this.rBtn_Close = new System.Windows.Forms.RadioButton();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.gbox_Heating = new System.Windows.Forms.GroupBox();
            this.btn_ForceHeaterON = new System.Windows.Forms.Button();
            this.btn_ForceHeaterOFF = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lb_TaskTitle = new System.Windows.Forms.Label();
            this.lb_overflow = new System.Windows.Forms.Label();
            this.pBox_overFlow = new System.Windows.Forms.PictureBox();
            this.sTable_TT20 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_TO21 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_TO20 = new System.Windows.Forms.TableLayoutPanel();
            this.cbox_UseSoundEffects = new System.Windows.Forms.CheckBox();
            this.SecTick_Tick = new System.Windows.Forms.Timer(this.components);
            this.Level_FG_PV_Back = new System.Windows.Forms.PictureBox();
            this.Level_FG_PV = new System.Windows.Forms.PictureBox();
            this.sTable_LT22 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gbox_Heating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_overFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rBtn_OpenFull);
            this.groupBox1.Controls.Add(this.rBtn_OpenMedium);
            this.groupBox1.Controls.Add(this.rBtn_OpenSmall);
            this.groupBox1.Controls.Add(this.rBtn_Close);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(901, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(206, 139);
            this.groupBox1.TabIndex = 162;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Utflöde (HV-22)";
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
            this.rBtn_OpenFull.Checked = true;
            this.rBtn_OpenFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenFull.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenFull.Location = new System.Drawing.Point(30, 95);
            this.rBtn_OpenFull.Name = "rBtn_OpenFull";
            this.rBtn_OpenFull.Size = new System.Drawing.Size(95, 21);
            this.rBtn_OpenFull.TabIndex = 143;
            this.rBtn_OpenFull.TabStop = true;
            this.rBtn_OpenFull.Text = "Öppna fullt";
            this.rBtn_OpenFull.UseVisualStyleBackColor = true;
            this.rBtn_OpenFull.CheckedChanged += new System.EventHandler(this.rBtn_OpenFull_CheckedChanged);
            // 
            // rBtn_OpenMedium
            // 
            this.rBtn_OpenMedium.AutoSize = true;
            this.rBtn_OpenMedium.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenMedium.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenMedium.Location = new System.Drawing.Point(30, 73);
            this.rBtn_OpenMedium.Name = "rBtn_OpenMedium";
            this.rBtn_OpenMedium.Size = new System.Drawing.Size(114, 21);
            this.rBtn_OpenMedium.TabIndex = 144;
            this.rBtn_OpenMedium.Text = "Öppna mellan";
            this.rBtn_OpenMedium.UseVisualStyleBackColor = true;
            this.rBtn_OpenMedium.CheckedChanged += new System.EventHandler(this.rBtn_OpenFull_CheckedChanged);
            // 
            // rBtn_OpenSmall
            // 
            this.rBtn_OpenSmall.AutoSize = true;
            this.rBtn_OpenSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_OpenSmall.ForeColor = System.Drawing.Color.White;
            this.rBtn_OpenSmall.Location = new System.Drawing.Point(30, 51);
            this.rBtn_OpenSmall.Name = "rBtn_OpenSmall";
            this.rBtn_OpenSmall.Size = new System.Drawing.Size(91, 21);
            this.rBtn_OpenSmall.TabIndex = 145;
            this.rBtn_OpenSmall.Text = "Öppna lite";
            this.rBtn_OpenSmall.UseVisualStyleBackColor = true;
            this.rBtn_OpenSmall.CheckedChanged += new System.EventHandler(this.rBtn_OpenFull_CheckedChanged);
            // 
            // rBtn_Close
            // 
            this.rBtn_Close.AutoSize = true;
            this.rBtn_Close.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Close.ForeColor = System.Drawing.Color.White;
            this.rBtn_Close.Location = new System.Drawing.Point(30, 29);
            this.rBtn_Close.Name = "rBtn_Close";
            this.rBtn_Close.Size = new System.Drawing.Size(90, 21);
            this.rBtn_Close.TabIndex = 142;
            this.rBtn_Close.Text = "Stäng helt";
            this.rBtn_Close.UseVisualStyleBackColor = true;
            this.rBtn_Close.CheckedChanged += new System.EventHandler(this.rBtn_OpenFull_CheckedChanged);
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(21, 17);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 158;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Regular30.Properties.Resources.Startnivå;
            this.pictureBox2.Location = new System.Drawing.Point(607, 293);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(500, 136);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 311;
            this.pictureBox2.TabStop = false;
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MiniChart.Location = new System.Drawing.Point(607, 447);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(500, 250);
            this.MiniChart.TabIndex = 310;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            this.MiniChart.Click += new System.EventHandler(this.MiniChart_Click);
            // 
            // gbox_Heating
            // 
            this.gbox_Heating.Controls.Add(this.btn_ForceHeaterON);
            this.gbox_Heating.Controls.Add(this.btn_ForceHeaterOFF);
            this.gbox_Heating.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbox_Heating.ForeColor = System.Drawing.Color.White;
            this.gbox_Heating.Location = new System.Drawing.Point(607, 128);
            this.gbox_Heating.Name = "gbox_Heating";
            this.gbox_Heating.Size = new System.Drawing.Size(222, 139);
            this.gbox_Heating.TabIndex = 309;
            this.gbox_Heating.TabStop = false;
            this.gbox_Heating.Text = "Pump, AV/PÅ";
            this.gbox_Heating.Enter += new System.EventHandler(this.gbox_Heating_Enter);
            // 
            // btn_ForceHeaterON
            // 
            this.btn_ForceHeaterON.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_ForceHeaterON.Location = new System.Drawing.Point(33, 31);
            this.btn_ForceHeaterON.Name = "btn_ForceHeaterON";
            this.btn_ForceHeaterON.Size = new System.Drawing.Size(120, 39);
            this.btn_ForceHeaterON.TabIndex = 277;
            this.btn_ForceHeaterON.Text = "Aktivera";
            this.btn_ForceHeaterON.UseVisualStyleBackColor = true;
            this.btn_ForceHeaterON.Click += new System.EventHandler(this.btn_ForceHeaterON_Click);
            // 
            // btn_ForceHeaterOFF
            // 
            this.btn_ForceHeaterOFF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_ForceHeaterOFF.Location = new System.Drawing.Point(33, 80);
            this.btn_ForceHeaterOFF.Name = "btn_ForceHeaterOFF";
            this.btn_ForceHeaterOFF.Size = new System.Drawing.Size(120, 38);
            this.btn_ForceHeaterOFF.TabIndex = 276;
            this.btn_ForceHeaterOFF.Text = "Stäng av";
            this.btn_ForceHeaterOFF.UseVisualStyleBackColor = true;
            this.btn_ForceHeaterOFF.Click += new System.EventHandler(this.btn_ForceHeaterOFF_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Regular30.Properties.Resources.pumpModul_1018d;
            this.pictureBox1.Location = new System.Drawing.Point(36, 75);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(515, 631);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 312;
            this.pictureBox1.TabStop = false;
            // 
            // lb_TaskTitle
            // 
            this.lb_TaskTitle.AutoSize = true;
            this.lb_TaskTitle.BackColor = System.Drawing.Color.Transparent;
            this.lb_TaskTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TaskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TaskTitle.ForeColor = System.Drawing.Color.White;
            this.lb_TaskTitle.Location = new System.Drawing.Point(603, 17);
            this.lb_TaskTitle.Name = "lb_TaskTitle";
            this.lb_TaskTitle.Size = new System.Drawing.Size(279, 20);
            this.lb_TaskTitle.TabIndex = 314;
            this.lb_TaskTitle.Text = "Tvålägesreglering: NIVÅ, Nivåvakt";
            this.lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_overflow
            // 
            this.lb_overflow.AutoSize = true;
            this.lb_overflow.BackColor = System.Drawing.Color.Transparent;
            this.lb_overflow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_overflow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_overflow.ForeColor = System.Drawing.Color.White;
            this.lb_overflow.Location = new System.Drawing.Point(518, 202);
            this.lb_overflow.Name = "lb_overflow";
            this.lb_overflow.Size = new System.Drawing.Size(36, 17);
            this.lb_overflow.TabIndex = 321;
            this.lb_overflow.Text = "83%";
            this.lb_overflow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_overflow.Visible = false;
            this.lb_overflow.Click += new System.EventHandler(this.lb_overflow_Click);
            // 
            // pBox_overFlow
            // 
            this.pBox_overFlow.AccessibleRole = System.Windows.Forms.AccessibleRole.WhiteSpace;
            this.pBox_overFlow.BackColor = System.Drawing.Color.Transparent;
            this.pBox_overFlow.Image = global::Regular30.Properties.Resources.overflowAlarm;
            this.pBox_overFlow.Location = new System.Drawing.Point(521, 149);
            this.pBox_overFlow.Name = "pBox_overFlow";
            this.pBox_overFlow.Size = new System.Drawing.Size(65, 47);
            this.pBox_overFlow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBox_overFlow.TabIndex = 320;
            this.pBox_overFlow.TabStop = false;
            this.pBox_overFlow.Visible = false;
            this.pBox_overFlow.Click += new System.EventHandler(this.pBox_overFlow_Click);
            // 
            // sTable_TT20
            // 
            this.sTable_TT20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TT20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TT20.ColumnCount = 1;
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TT20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TT20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TT20.Location = new System.Drawing.Point(64, 168);
            this.sTable_TT20.Name = "sTable_FT30";
            this.sTable_TT20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TT20.RowCount = 1;
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.Size = new System.Drawing.Size(99, 76);
            this.sTable_TT20.TabIndex = 330;
            this.sTable_TT20.Click += new System.EventHandler(this.sTable_TT20_Click);
            // 
            // sTable_TO21
            // 
            this.sTable_TO21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TO21.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO21.ColumnCount = 1;
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO21.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO21.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TO21.Location = new System.Drawing.Point(238, 489);
            this.sTable_TO21.Name = "sTable_TO21";
            this.sTable_TO21.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO21.RowCount = 1;
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.Size = new System.Drawing.Size(99, 55);
            this.sTable_TO21.TabIndex = 329;
            // 
            // sTable_TO20
            // 
            this.sTable_TO20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TO20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO20.ColumnCount = 1;
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_TO20.Location = new System.Drawing.Point(17, 444);
            this.sTable_TO20.Name = "sTable_TO30";
            this.sTable_TO20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO20.RowCount = 1;
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.Size = new System.Drawing.Size(99, 63);
            this.sTable_TO20.TabIndex = 328;
            this.sTable_TO20.DoubleClick += new System.EventHandler(this.sTable_TO20_DoubleClick);
            // 
            // cbox_UseSoundEffects
            // 
            this.cbox_UseSoundEffects.AutoSize = true;
            this.cbox_UseSoundEffects.Checked = true;
            this.cbox_UseSoundEffects.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbox_UseSoundEffects.ForeColor = System.Drawing.Color.Black;
            this.cbox_UseSoundEffects.Location = new System.Drawing.Point(21, 691);
            this.cbox_UseSoundEffects.Name = "cbox_UseSoundEffects";
            this.cbox_UseSoundEffects.Size = new System.Drawing.Size(118, 17);
            this.cbox_UseSoundEffects.TabIndex = 331;
            this.cbox_UseSoundEffects.Text = "Använd ljudeffekter";
            this.cbox_UseSoundEffects.UseVisualStyleBackColor = true;
            // 
            // SecTick_Tick
            // 
            this.SecTick_Tick.Enabled = true;
            this.SecTick_Tick.Interval = 1000;
            this.SecTick_Tick.Tick += new System.EventHandler(this.SecTick_Tick_Tick);
            // 
            // Level_FG_PV_Back
            // 
            this.Level_FG_PV_Back.BackColor = System.Drawing.Color.LightGray;
            this.Level_FG_PV_Back.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Level_FG_PV_Back.Location = new System.Drawing.Point(353, 192);
            this.Level_FG_PV_Back.Name = "Level_FG_PV_Back";
            this.Level_FG_PV_Back.Size = new System.Drawing.Size(44, 155);
            this.Level_FG_PV_Back.TabIndex = 336;
            this.Level_FG_PV_Back.TabStop = false;
            // 
            // Level_FG_PV
            // 
            this.Level_FG_PV.BackColor = System.Drawing.Color.Green;
            this.Level_FG_PV.Location = new System.Drawing.Point(353, 192);
            this.Level_FG_PV.Name = "Level_FG_PV";
            this.Level_FG_PV.Size = new System.Drawing.Size(44, 245);
            this.Level_FG_PV.TabIndex = 337;
            this.Level_FG_PV.TabStop = false;
            // 
            // sTable_LT22
            // 
            this.sTable_LT22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_LT22.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_LT22.ColumnCount = 1;
            this.sTable_LT22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.sTable_LT22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_LT22.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_LT22.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sTable_LT22.Location = new System.Drawing.Point(455, 313);
            this.sTable_LT22.Name = "sTable_LT22";
            this.sTable_LT22.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_LT22.RowCount = 1;
            this.sTable_LT22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_LT22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_LT22.Size = new System.Drawing.Size(99, 62);
            this.sTable_LT22.TabIndex = 331;
            this.sTable_LT22.Click += new System.EventHandler(this.sTable_LT22_Click);
            // 
            // Task_R5_Level_TwoPoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.sTable_LT22);
            this.Controls.Add(this.Level_FG_PV_Back);
            this.Controls.Add(this.Level_FG_PV);
            this.Controls.Add(this.cbox_UseSoundEffects);
            this.Controls.Add(this.sTable_TT20);
            this.Controls.Add(this.sTable_TO21);
            this.Controls.Add(this.sTable_TO20);
            this.Controls.Add(this.lb_overflow);
            this.Controls.Add(this.pBox_overFlow);
            this.Controls.Add(this.lb_TaskTitle);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.gbox_Heating);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_R5_Level_TwoPoint";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.Task_R5_Level_PID_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gbox_Heating.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_overFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rBtn_OpenFull;
        private System.Windows.Forms.RadioButton rBtn_OpenMedium;
        private System.Windows.Forms.RadioButton rBtn_OpenSmall;
        private System.Windows.Forms.RadioButton rBtn_Close;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private OxyPlot.WindowsForms.PlotView MiniChart;
        private System.Windows.Forms.GroupBox gbox_Heating;
        private System.Windows.Forms.Button btn_ForceHeaterON;
        private System.Windows.Forms.Button btn_ForceHeaterOFF;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lb_TaskTitle;
        private System.Windows.Forms.Label lb_overflow;
        private System.Windows.Forms.PictureBox pBox_overFlow;
        private System.Windows.Forms.TableLayoutPanel sTable_TT20;
        private System.Windows.Forms.TableLayoutPanel sTable_TO21;
        private System.Windows.Forms.TableLayoutPanel sTable_TO20;
        private System.Windows.Forms.CheckBox cbox_UseSoundEffects;
        private System.Windows.Forms.Timer SecTick_Tick;
        private System.Windows.Forms.PictureBox Level_FG_PV_Back;
        private System.Windows.Forms.PictureBox Level_FG_PV;
        private System.Windows.Forms.TableLayoutPanel sTable_LT22;
    }
}
