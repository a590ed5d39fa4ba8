namespace Regular30.RelayTask
{
    partial class Task_R1_Temp_Dutycycle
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
            // Disposes only what was registered in components, which here are the timer and the
            // image list.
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
            this.Table_Place_TC04 = new System.Windows.Forms.TableLayoutPanel();
            this.PV = new System.Windows.Forms.Label();
            this.lb_TC20_OUT = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lb_TC20_SP = new System.Windows.Forms.Label();
            this.lb_TT20_PV = new System.Windows.Forms.Label();
            this.lb_TC20 = new System.Windows.Forms.Label();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.timerLampAnimation = new System.Windows.Forms.Timer(this.components);
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.gbox_Fan = new System.Windows.Forms.GroupBox();
            this.rBtn_Fan_High = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_ON = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Low = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Avg = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_OFF = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Auto = new System.Windows.Forms.RadioButton();
            this.sTable_TT20 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_TO21 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_TO20 = new System.Windows.Forms.TableLayoutPanel();
            this.lb_TaskTitle = new System.Windows.Forms.Label();
            this.cbox_UseSoundEffects = new System.Windows.Forms.CheckBox();
            this.Table_Place_TC04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.gbox_Fan.SuspendLayout();
            this.SuspendLayout();
            // 
            // Table_Place_TC04
            // 
            this.Table_Place_TC04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_TC04.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_TC04.ColumnCount = 2;
            this.Table_Place_TC04.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_TC04.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 223F));
            this.Table_Place_TC04.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_TC04.Controls.Add(this.PV, 0, 0);
            this.Table_Place_TC04.Controls.Add(this.lb_TC20_OUT, 1, 2);
            this.Table_Place_TC04.Controls.Add(this.label32, 0, 1);
            this.Table_Place_TC04.Controls.Add(this.label33, 0, 2);
            this.Table_Place_TC04.Controls.Add(this.lb_TC20_SP, 1, 1);
            this.Table_Place_TC04.Controls.Add(this.lb_TT20_PV, 1, 0);
            this.Table_Place_TC04.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_TC04.Font = new System.Drawing.Font("Rockwell", 10F);
            this.Table_Place_TC04.Location = new System.Drawing.Point(610, 226);
            this.Table_Place_TC04.Name = "Table_Place_TC04";
            this.Table_Place_TC04.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_TC04.RowCount = 3;
            this.Table_Place_TC04.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_TC04.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_TC04.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_TC04.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_TC04.Size = new System.Drawing.Size(120, 76);
            this.Table_Place_TC04.TabIndex = 118;
            this.Table_Place_TC04.Click += new System.EventHandler(this.lb_TC20_Click);
            this.Table_Place_TC04.DoubleClick += new System.EventHandler(this.lb_TC20_DoubleClick);
            // 
            // PV
            // 
            this.PV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PV.Font = new System.Drawing.Font("Arial", 10F);
            this.PV.Location = new System.Drawing.Point(6, 5);
            this.PV.Name = "PV";
            this.PV.Size = new System.Drawing.Size(44, 22);
            this.PV.TabIndex = 65;
            this.PV.Text = "PV";
            this.PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_TC20_OUT
            // 
            this.lb_TC20_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_TC20_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TC20_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TC20_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lb_TC20_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_TC20_OUT.Name = "lb_TC20_OUT";
            this.lb_TC20_OUT.Size = new System.Drawing.Size(56, 22);
            this.lb_TC20_OUT.TabIndex = 66;
            this.lb_TC20_OUT.Text = "33%";
            this.lb_TC20_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label32.Font = new System.Drawing.Font("Arial", 10F);
            this.label32.Location = new System.Drawing.Point(6, 28);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 22);
            this.label32.TabIndex = 64;
            this.label32.Text = "SP";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label33.Font = new System.Drawing.Font("Arial", 10F);
            this.label33.Location = new System.Drawing.Point(6, 51);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 22);
            this.label33.TabIndex = 65;
            this.label33.Text = "OUT";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_TC20_SP
            // 
            this.lb_TC20_SP.BackColor = System.Drawing.Color.Transparent;
            this.lb_TC20_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TC20_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TC20_SP.ForeColor = System.Drawing.Color.Blue;
            this.lb_TC20_SP.Location = new System.Drawing.Point(57, 28);
            this.lb_TC20_SP.Name = "lb_TC20_SP";
            this.lb_TC20_SP.Size = new System.Drawing.Size(56, 22);
            this.lb_TC20_SP.TabIndex = 56;
            this.lb_TC20_SP.Text = "35°C";
            this.lb_TC20_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_TC20_SP.Click += new System.EventHandler(this.lb_TC04_SP_Click);
            // 
            // lb_TT20_PV
            // 
            this.lb_TT20_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_TT20_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TT20_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TT20_PV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lb_TT20_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_TT20_PV.Name = "lb_TT20_PV";
            this.lb_TT20_PV.Size = new System.Drawing.Size(56, 22);
            this.lb_TT20_PV.TabIndex = 14;
            this.lb_TT20_PV.Text = "35°C";
            this.lb_TT20_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_TC20
            // 
            this.lb_TC20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_TC20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TC20.Font = new System.Drawing.Font("Arial Black", 11F);
            this.lb_TC20.Location = new System.Drawing.Point(610, 198);
            this.lb_TC20.Name = "lb_TC20";
            this.lb_TC20.Size = new System.Drawing.Size(120, 25);
            this.lb_TC20.TabIndex = 117;
            this.lb_TC20.Text = "TC 04";
            this.lb_TC20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_TC20.Click += new System.EventHandler(this.lb_TC20_Click);
            this.lb_TC20.DoubleClick += new System.EventHandler(this.lb_TC20_DoubleClick);
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(20, 25);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 132;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.White;
            this.MiniChart.Location = new System.Drawing.Point(600, 431);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(500, 250);
            this.MiniChart.TabIndex = 135;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            this.MiniChart.Click += new System.EventHandler(this.MiniChart_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::Regular30.Properties.Resources.LampÖvning_NorvoTec_2025_May_16_09_38_20PM_000_CustomizedView318807476591;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox3.Location = new System.Drawing.Point(25, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(547, 720);
            this.pictureBox3.TabIndex = 288;
            this.pictureBox3.TabStop = false;
            // 
            // gbox_Fan
            // 
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_High);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_ON);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_Low);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_Avg);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_OFF);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_Auto);
            this.gbox_Fan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.gbox_Fan.ForeColor = System.Drawing.Color.White;
            this.gbox_Fan.Location = new System.Drawing.Point(886, 187);
            this.gbox_Fan.Name = "gbox_Fan";
            this.gbox_Fan.Size = new System.Drawing.Size(214, 139);
            this.gbox_Fan.TabIndex = 300;
            this.gbox_Fan.TabStop = false;
            this.gbox_Fan.Text = "Kylning, Fläkt";
            // 
            // rBtn_Fan_High
            // 
            this.rBtn_Fan_High.AutoSize = true;
            this.rBtn_Fan_High.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.rBtn_Fan_High.Location = new System.Drawing.Point(126, 77);
            this.rBtn_Fan_High.Name = "rBtn_Fan_High";
            this.rBtn_Fan_High.Size = new System.Drawing.Size(54, 22);
            this.rBtn_Fan_High.TabIndex = 280;
            this.rBtn_Fan_High.Text = "Hög";
            this.rBtn_Fan_High.UseVisualStyleBackColor = true;
            this.rBtn_Fan_High.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_ON
            // 
            this.rBtn_Fan_ON.AutoSize = true;
            this.rBtn_Fan_ON.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.rBtn_Fan_ON.Location = new System.Drawing.Point(30, 54);
            this.rBtn_Fan_ON.Name = "rBtn_Fan_ON";
            this.rBtn_Fan_ON.Size = new System.Drawing.Size(44, 22);
            this.rBtn_Fan_ON.TabIndex = 280;
            this.rBtn_Fan_ON.Text = "På";
            this.rBtn_Fan_ON.UseVisualStyleBackColor = true;
            this.rBtn_Fan_ON.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_Low
            // 
            this.rBtn_Fan_Low.AutoSize = true;
            this.rBtn_Fan_Low.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.rBtn_Fan_Low.Location = new System.Drawing.Point(126, 31);
            this.rBtn_Fan_Low.Name = "rBtn_Fan_Low";
            this.rBtn_Fan_Low.Size = new System.Drawing.Size(50, 22);
            this.rBtn_Fan_Low.TabIndex = 280;
            this.rBtn_Fan_Low.Text = "Låg";
            this.rBtn_Fan_Low.UseVisualStyleBackColor = true;
            this.rBtn_Fan_Low.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_Avg
            // 
            this.rBtn_Fan_Avg.AutoSize = true;
            this.rBtn_Fan_Avg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.rBtn_Fan_Avg.Location = new System.Drawing.Point(126, 54);
            this.rBtn_Fan_Avg.Name = "rBtn_Fan_Avg";
            this.rBtn_Fan_Avg.Size = new System.Drawing.Size(66, 22);
            this.rBtn_Fan_Avg.TabIndex = 280;
            this.rBtn_Fan_Avg.Text = "Medel";
            this.rBtn_Fan_Avg.UseVisualStyleBackColor = true;
            this.rBtn_Fan_Avg.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_OFF
            // 
            this.rBtn_Fan_OFF.AutoSize = true;
            this.rBtn_Fan_OFF.Checked = true;
            this.rBtn_Fan_OFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.rBtn_Fan_OFF.Location = new System.Drawing.Point(30, 77);
            this.rBtn_Fan_OFF.Name = "rBtn_Fan_OFF";
            this.rBtn_Fan_OFF.Size = new System.Drawing.Size(42, 22);
            this.rBtn_Fan_OFF.TabIndex = 279;
            this.rBtn_Fan_OFF.TabStop = true;
            this.rBtn_Fan_OFF.Text = "Av";
            this.rBtn_Fan_OFF.UseVisualStyleBackColor = true;
            this.rBtn_Fan_OFF.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_Auto
            // 
            this.rBtn_Fan_Auto.AutoSize = true;
            this.rBtn_Fan_Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.rBtn_Fan_Auto.Location = new System.Drawing.Point(30, 31);
            this.rBtn_Fan_Auto.Name = "rBtn_Lamp_Auto";
            this.rBtn_Fan_Auto.Size = new System.Drawing.Size(56, 22);
            this.rBtn_Fan_Auto.TabIndex = 278;
            this.rBtn_Fan_Auto.Text = "Auto";
            this.rBtn_Fan_Auto.UseVisualStyleBackColor = true;
            this.rBtn_Fan_Auto.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // sTable_TT20
            // 
            this.sTable_TT20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TT20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TT20.ColumnCount = 1;
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TT20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TT20.Font = new System.Drawing.Font("Rockwell", 10F);
            this.sTable_TT20.Location = new System.Drawing.Point(118, 218);
            this.sTable_TT20.Name = "sTable_FT30";
            this.sTable_TT20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TT20.RowCount = 1;
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.Size = new System.Drawing.Size(99, 76);
            this.sTable_TT20.TabIndex = 309;
            this.sTable_TT20.Click += new System.EventHandler(this.lb_TT20_Sensor_Click);
            this.sTable_TT20.DoubleClick += new System.EventHandler(this.lb_TT20_Sensor_DoubleClick);
            // 
            // sTable_TO21
            // 
            this.sTable_TO21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TO21.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO21.ColumnCount = 1;
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO21.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO21.Font = new System.Drawing.Font("Rockwell", 10F);
            this.sTable_TO21.Location = new System.Drawing.Point(418, 592);
            this.sTable_TO21.Name = "sTable_TO21";
            this.sTable_TO21.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO21.RowCount = 1;
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.Size = new System.Drawing.Size(99, 55);
            this.sTable_TO21.TabIndex = 308;
            this.sTable_TO21.DoubleClick += new System.EventHandler(this.lb_TO21_DoubleClick);
            // 
            // sTable_TO20
            // 
            this.sTable_TO20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TO20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO20.ColumnCount = 1;
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO20.Font = new System.Drawing.Font("Rockwell", 10F);
            this.sTable_TO20.Location = new System.Drawing.Point(295, 430);
            this.sTable_TO20.Name = "sTable_TO30";
            this.sTable_TO20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO20.RowCount = 1;
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.Size = new System.Drawing.Size(99, 63);
            this.sTable_TO20.TabIndex = 307;
            this.sTable_TO20.Click += new System.EventHandler(this.lb_TO20_Click);
            this.sTable_TO20.DoubleClick += new System.EventHandler(this.sTable_TO20_DoubleClick);
            // 
            // lb_TaskTitle
            // 
            this.lb_TaskTitle.AutoSize = true;
            this.lb_TaskTitle.BackColor = System.Drawing.Color.Transparent;
            this.lb_TaskTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TaskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TaskTitle.ForeColor = System.Drawing.Color.White;
            this.lb_TaskTitle.Location = new System.Drawing.Point(596, 25);
            this.lb_TaskTitle.Name = "lb_TaskTitle";
            this.lb_TaskTitle.Size = new System.Drawing.Size(362, 20);
            this.lb_TaskTitle.TabIndex = 312;
            this.lb_TaskTitle.Text = "Tvålägesreglering:  TEMPERATUR, Pulskvot";
            this.lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbox_UseSoundEffects
            // 
            this.cbox_UseSoundEffects.AutoSize = true;
            this.cbox_UseSoundEffects.Checked = true;
            this.cbox_UseSoundEffects.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbox_UseSoundEffects.ForeColor = System.Drawing.Color.White;
            this.cbox_UseSoundEffects.Location = new System.Drawing.Point(12, 691);
            this.cbox_UseSoundEffects.Name = "cbox_UseSoundEffects";
            this.cbox_UseSoundEffects.Size = new System.Drawing.Size(118, 17);
            this.cbox_UseSoundEffects.TabIndex = 313;
            this.cbox_UseSoundEffects.Text = "Använd ljudeffekter";
            this.cbox_UseSoundEffects.UseVisualStyleBackColor = true;
            // 
            // Task_R1_Temp_Dutycycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.ControlBox = false;
            this.Controls.Add(this.cbox_UseSoundEffects);
            this.Controls.Add(this.lb_TaskTitle);
            this.Controls.Add(this.sTable_TT20);
            this.Controls.Add(this.sTable_TO21);
            this.Controls.Add(this.sTable_TO20);
            this.Controls.Add(this.gbox_Fan);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.Table_Place_TC04);
            this.Controls.Add(this.lb_TC20);
            this.Controls.Add(this.pictureBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_R1_Temp_Dutycycle";
            this.Text = "RelayTemp";
            this.Load += new System.EventHandler(this.RelayTemp_R1_Load);
            this.Table_Place_TC04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.gbox_Fan.ResumeLayout(false);
            this.gbox_Fan.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Table_Place_TC04;
        private System.Windows.Forms.Label PV;
        private System.Windows.Forms.Label lb_TC20_OUT;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lb_TC20_SP;
        private System.Windows.Forms.Label lb_TT20_PV;
        private System.Windows.Forms.Label lb_TC20;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.Timer timerLampAnimation;
        private OxyPlot.WindowsForms.PlotView MiniChart;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox gbox_Fan;
        private System.Windows.Forms.RadioButton rBtn_Fan_High;
        private System.Windows.Forms.RadioButton rBtn_Fan_ON;
        private System.Windows.Forms.RadioButton rBtn_Fan_Low;
        private System.Windows.Forms.RadioButton rBtn_Fan_Avg;
        private System.Windows.Forms.RadioButton rBtn_Fan_OFF;
        private System.Windows.Forms.RadioButton rBtn_Fan_Auto;
        private System.Windows.Forms.TableLayoutPanel sTable_TT20;
        private System.Windows.Forms.TableLayoutPanel sTable_TO21;
        private System.Windows.Forms.TableLayoutPanel sTable_TO20;
        private System.Windows.Forms.Label lb_TaskTitle;
        private System.Windows.Forms.CheckBox cbox_UseSoundEffects;
    }
}
