namespace Regular30.Processes.External_Ligth {
    partial class Task_TM1_Basic_DutyCycle_Cooling {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            lb_TaskTitle = new System.Windows.Forms.Label();
            sTable_TT20 = new System.Windows.Forms.TableLayoutPanel();
            sTable_TO21 = new System.Windows.Forms.TableLayoutPanel();
            rBtn_Lamp_High = new System.Windows.Forms.RadioButton();
            rBtn_Lamp_ON = new System.Windows.Forms.RadioButton();
            rBtn_Lamp_Low = new System.Windows.Forms.RadioButton();
            rBtn_Lamp_Avg = new System.Windows.Forms.RadioButton();
            rBtn_Lamp_OFF = new System.Windows.Forms.RadioButton();
            rBtn_Lamp_Auto = new System.Windows.Forms.RadioButton();
            sTable_TO20 = new System.Windows.Forms.TableLayoutPanel();
            gbox_Lamp = new System.Windows.Forms.GroupBox();
            btn_ShowHelpPage = new System.Windows.Forms.Button();
            MiniChart = new OxyPlot.WindowsForms.PlotView();
            label33 = new System.Windows.Forms.Label();
            lb_xC_SP = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            PV = new System.Windows.Forms.Label();
            lb_xC_OUT = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            lb_IOActive = new System.Windows.Forms.Label();
            lb_IOcom = new System.Windows.Forms.Label();
            pbox_Power = new System.Windows.Forms.PictureBox();
            pbox_Comport = new System.Windows.Forms.PictureBox();
            pbox_Running = new System.Windows.Forms.PictureBox();
            Table_Place_xC = new System.Windows.Forms.TableLayoutPanel();
            lb_xC_PV = new System.Windows.Forms.Label();
            lb_xC = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            gbox_Lamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Power).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Comport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Running).BeginInit();
            Table_Place_xC.SuspendLayout();
            SuspendLayout();
            // 
            // lb_TaskTitle
            // 
            lb_TaskTitle.AutoSize = true;
            lb_TaskTitle.BackColor = System.Drawing.Color.Transparent;
            lb_TaskTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_TaskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lb_TaskTitle.ForeColor = System.Drawing.Color.White;
            lb_TaskTitle.Location = new System.Drawing.Point(512, 37);
            lb_TaskTitle.Name = "lb_TaskTitle";
            lb_TaskTitle.Size = new System.Drawing.Size(305, 20);
            lb_TaskTitle.TabIndex = 326;
            lb_TaskTitle.Text = "Task_TM1_Basic_DutyCycle_Cooling";
            lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sTable_TT20
            // 
            sTable_TT20.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            sTable_TT20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            sTable_TT20.ColumnCount = 1;
            sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            sTable_TT20.Cursor = System.Windows.Forms.Cursors.Default;
            sTable_TT20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            sTable_TT20.Location = new System.Drawing.Point(132, 259);
            sTable_TT20.Name = "sTable_FT30";
            sTable_TT20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            sTable_TT20.RowCount = 1;
            sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TT20.Size = new System.Drawing.Size(99, 76);
            sTable_TT20.TabIndex = 325;
            sTable_TT20.Click += sTable_TT20_Click;
            // 
            // sTable_TO21
            // 
            sTable_TO21.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            sTable_TO21.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            sTable_TO21.ColumnCount = 1;
            sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            sTable_TO21.Cursor = System.Windows.Forms.Cursors.Default;
            sTable_TO21.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            sTable_TO21.Location = new System.Drawing.Point(424, 604);
            sTable_TO21.Name = "sTable_TO21";
            sTable_TO21.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            sTable_TO21.RowCount = 1;
            sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TO21.Size = new System.Drawing.Size(99, 55);
            sTable_TO21.TabIndex = 324;
            sTable_TO21.Click += sTable_TO21_Click;
            // 
            // rBtn_Lamp_High
            // 
            rBtn_Lamp_High.AutoSize = true;
            rBtn_Lamp_High.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rBtn_Lamp_High.Location = new System.Drawing.Point(126, 77);
            rBtn_Lamp_High.Name = "rBtn_Lamp_High";
            rBtn_Lamp_High.Size = new System.Drawing.Size(54, 22);
            rBtn_Lamp_High.TabIndex = 280;
            rBtn_Lamp_High.Text = "Hög";
            rBtn_Lamp_High.UseVisualStyleBackColor = true;
            rBtn_Lamp_High.CheckedChanged += rBtn_Lamp_CheckedChanged;
            // 
            // rBtn_Lamp_ON
            // 
            rBtn_Lamp_ON.AutoSize = true;
            rBtn_Lamp_ON.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rBtn_Lamp_ON.Location = new System.Drawing.Point(30, 54);
            rBtn_Lamp_ON.Name = "rBtn_Lamp_ON";
            rBtn_Lamp_ON.Size = new System.Drawing.Size(44, 22);
            rBtn_Lamp_ON.TabIndex = 280;
            rBtn_Lamp_ON.Text = "På";
            rBtn_Lamp_ON.UseVisualStyleBackColor = true;
            rBtn_Lamp_ON.CheckedChanged += rBtn_Lamp_CheckedChanged;
            // 
            // rBtn_Lamp_Low
            // 
            rBtn_Lamp_Low.AutoSize = true;
            rBtn_Lamp_Low.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rBtn_Lamp_Low.Location = new System.Drawing.Point(126, 31);
            rBtn_Lamp_Low.Name = "rBtn_Lamp_Low";
            rBtn_Lamp_Low.Size = new System.Drawing.Size(50, 22);
            rBtn_Lamp_Low.TabIndex = 280;
            rBtn_Lamp_Low.Text = "Låg";
            rBtn_Lamp_Low.UseVisualStyleBackColor = true;
            rBtn_Lamp_Low.CheckedChanged += rBtn_Lamp_CheckedChanged;
            // 
            // rBtn_Lamp_Avg
            // 
            rBtn_Lamp_Avg.AutoSize = true;
            rBtn_Lamp_Avg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rBtn_Lamp_Avg.Location = new System.Drawing.Point(126, 54);
            rBtn_Lamp_Avg.Name = "rBtn_Lamp_Avg";
            rBtn_Lamp_Avg.Size = new System.Drawing.Size(66, 22);
            rBtn_Lamp_Avg.TabIndex = 280;
            rBtn_Lamp_Avg.Text = "Medel";
            rBtn_Lamp_Avg.UseVisualStyleBackColor = true;
            rBtn_Lamp_Avg.CheckedChanged += rBtn_Lamp_CheckedChanged;
            // 
            // rBtn_Lamp_OFF
            // 
            rBtn_Lamp_OFF.AutoSize = true;
            rBtn_Lamp_OFF.Checked = true;
            rBtn_Lamp_OFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rBtn_Lamp_OFF.Location = new System.Drawing.Point(30, 77);
            rBtn_Lamp_OFF.Name = "rBtn_Lamp_OFF";
            rBtn_Lamp_OFF.Size = new System.Drawing.Size(42, 22);
            rBtn_Lamp_OFF.TabIndex = 279;
            rBtn_Lamp_OFF.TabStop = true;
            rBtn_Lamp_OFF.Text = "Av";
            rBtn_Lamp_OFF.UseVisualStyleBackColor = true;
            rBtn_Lamp_OFF.CheckedChanged += rBtn_Lamp_CheckedChanged;
            // 
            // rBtn_Lamp_Auto
            // 
            rBtn_Lamp_Auto.AutoSize = true;
            rBtn_Lamp_Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rBtn_Lamp_Auto.Location = new System.Drawing.Point(30, 31);
            rBtn_Lamp_Auto.Name = "rBtn_Lamp_Auto";
            rBtn_Lamp_Auto.Size = new System.Drawing.Size(56, 22);
            rBtn_Lamp_Auto.TabIndex = 278;
            rBtn_Lamp_Auto.Text = "Auto";
            rBtn_Lamp_Auto.UseVisualStyleBackColor = true;
            rBtn_Lamp_Auto.CheckedChanged += rBtn_Fan_Auto_CheckedChanged;
            // 
            // sTable_TO20
            // 
            sTable_TO20.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            sTable_TO20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            sTable_TO20.ColumnCount = 1;
            sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            sTable_TO20.Cursor = System.Windows.Forms.Cursors.Default;
            sTable_TO20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            sTable_TO20.Location = new System.Drawing.Point(301, 442);
            sTable_TO20.Name = "sTable_TO30";
            sTable_TO20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            sTable_TO20.RowCount = 1;
            sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            sTable_TO20.Size = new System.Drawing.Size(99, 63);
            sTable_TO20.TabIndex = 323;
            sTable_TO20.Click += sTable_TO20_Click;
            // 
            // gbox_Lamp
            // 
            gbox_Lamp.Controls.Add(rBtn_Lamp_High);
            gbox_Lamp.Controls.Add(rBtn_Lamp_ON);
            gbox_Lamp.Controls.Add(rBtn_Lamp_Low);
            gbox_Lamp.Controls.Add(rBtn_Lamp_Avg);
            gbox_Lamp.Controls.Add(rBtn_Lamp_OFF);
            gbox_Lamp.Controls.Add(rBtn_Lamp_Auto);
            gbox_Lamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbox_Lamp.ForeColor = System.Drawing.Color.White;
            gbox_Lamp.Location = new System.Drawing.Point(878, 199);
            gbox_Lamp.Name = "gbox_Lamp";
            gbox_Lamp.Size = new System.Drawing.Size(214, 139);
            gbox_Lamp.TabIndex = 322;
            gbox_Lamp.TabStop = false;
            gbox_Lamp.Text = "Värme, Lampa";
            // 
            // btn_ShowHelpPage
            // 
            btn_ShowHelpPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            btn_ShowHelpPage.BackgroundImage = Properties.Resources.Manual;
            btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_ShowHelpPage.Location = new System.Drawing.Point(-435, 37);
            btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            btn_ShowHelpPage.TabIndex = 321;
            btn_ShowHelpPage.UseVisualStyleBackColor = false;
            // 
            // MiniChart
            // 
            MiniChart.BackColor = System.Drawing.Color.WhiteSmoke;
            MiniChart.Location = new System.Drawing.Point(606, 443);
            MiniChart.Name = "MiniChart";
            MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            MiniChart.Size = new System.Drawing.Size(500, 250);
            MiniChart.TabIndex = 315;
            MiniChart.Text = "plotView1";
            MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // label33
            // 
            label33.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label33.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label33.Location = new System.Drawing.Point(6, 51);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(44, 22);
            label33.TabIndex = 65;
            label33.Text = "OUT";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC_SP
            // 
            lb_xC_SP.BackColor = System.Drawing.Color.Transparent;
            lb_xC_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_xC_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_xC_SP.ForeColor = System.Drawing.Color.Blue;
            lb_xC_SP.Location = new System.Drawing.Point(57, 28);
            lb_xC_SP.Name = "lb_xC_SP";
            lb_xC_SP.Size = new System.Drawing.Size(56, 22);
            lb_xC_SP.TabIndex = 56;
            lb_xC_SP.Text = "35°C";
            lb_xC_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = Properties.Resources.LampÖvning_MMg_2025_May_16_09_38_20PM_000_CustomizedView318807476591;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox1.Location = new System.Drawing.Point(31, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(547, 720);
            pictureBox1.TabIndex = 312;
            pictureBox1.TabStop = false;
            // 
            // PV
            // 
            PV.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            PV.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            PV.Location = new System.Drawing.Point(6, 5);
            PV.Name = "PV";
            PV.Size = new System.Drawing.Size(44, 22);
            PV.TabIndex = 65;
            PV.Text = "PV";
            PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC_OUT
            // 
            lb_xC_OUT.BackColor = System.Drawing.Color.Transparent;
            lb_xC_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_xC_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_xC_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            lb_xC_OUT.Location = new System.Drawing.Point(57, 51);
            lb_xC_OUT.Name = "lb_xC_OUT";
            lb_xC_OUT.Size = new System.Drawing.Size(56, 22);
            lb_xC_OUT.TabIndex = 66;
            lb_xC_OUT.Text = "33%";
            lb_xC_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            label32.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            label32.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label32.Location = new System.Drawing.Point(6, 28);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(44, 22);
            label32.TabIndex = 64;
            label32.Text = "SP";
            label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_IOActive
            // 
            lb_IOActive.AutoSize = true;
            lb_IOActive.ForeColor = System.Drawing.Color.LemonChiffon;
            lb_IOActive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lb_IOActive.Location = new System.Drawing.Point(1020, 54);
            lb_IOActive.Name = "lb_IOActive";
            lb_IOActive.Size = new System.Drawing.Size(72, 13);
            lb_IOActive.TabIndex = 320;
            lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // lb_IOcom
            // 
            lb_IOcom.AutoSize = true;
            lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            lb_IOcom.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lb_IOcom.Location = new System.Drawing.Point(944, 30);
            lb_IOcom.Name = "lb_IOcom";
            lb_IOcom.Size = new System.Drawing.Size(148, 13);
            lb_IOcom.TabIndex = 319;
            lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // pbox_Power
            // 
            pbox_Power.BackColor = System.Drawing.Color.Brown;
            pbox_Power.Location = new System.Drawing.Point(1098, 79);
            pbox_Power.Name = "pbox_Power";
            pbox_Power.Size = new System.Drawing.Size(15, 15);
            pbox_Power.TabIndex = 316;
            pbox_Power.TabStop = false;
            pbox_Power.Visible = false;
            // 
            // pbox_Comport
            // 
            pbox_Comport.BackColor = System.Drawing.Color.Brown;
            pbox_Comport.Location = new System.Drawing.Point(1098, 28);
            pbox_Comport.Name = "pbox_Comport";
            pbox_Comport.Size = new System.Drawing.Size(15, 15);
            pbox_Comport.TabIndex = 317;
            pbox_Comport.TabStop = false;
            // 
            // pbox_Running
            // 
            pbox_Running.BackColor = System.Drawing.Color.Brown;
            pbox_Running.Location = new System.Drawing.Point(1098, 54);
            pbox_Running.Name = "pbox_Running";
            pbox_Running.Size = new System.Drawing.Size(15, 15);
            pbox_Running.TabIndex = 318;
            pbox_Running.TabStop = false;
            // 
            // Table_Place_xC
            // 
            Table_Place_xC.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            Table_Place_xC.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            Table_Place_xC.ColumnCount = 2;
            Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 217F));
            Table_Place_xC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            Table_Place_xC.Controls.Add(PV, 0, 0);
            Table_Place_xC.Controls.Add(lb_xC_OUT, 1, 2);
            Table_Place_xC.Controls.Add(label32, 0, 1);
            Table_Place_xC.Controls.Add(label33, 0, 2);
            Table_Place_xC.Controls.Add(lb_xC_SP, 1, 1);
            Table_Place_xC.Controls.Add(lb_xC_PV, 1, 0);
            Table_Place_xC.Cursor = System.Windows.Forms.Cursors.Default;
            Table_Place_xC.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Table_Place_xC.Location = new System.Drawing.Point(606, 262);
            Table_Place_xC.Name = "Table_Place_xC";
            Table_Place_xC.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            Table_Place_xC.RowCount = 3;
            Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            Table_Place_xC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            Table_Place_xC.Size = new System.Drawing.Size(120, 76);
            Table_Place_xC.TabIndex = 314;
            Table_Place_xC.Click += lb_xC_Click;
            Table_Place_xC.DoubleClick += lb_xC_DoubleClick;
            // 
            // lb_xC_PV
            // 
            lb_xC_PV.BackColor = System.Drawing.Color.Transparent;
            lb_xC_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_xC_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_xC_PV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lb_xC_PV.Location = new System.Drawing.Point(57, 5);
            lb_xC_PV.Name = "lb_xC_PV";
            lb_xC_PV.Size = new System.Drawing.Size(56, 22);
            lb_xC_PV.TabIndex = 14;
            lb_xC_PV.Text = "35°C";
            lb_xC_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC
            // 
            lb_xC.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lb_xC.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_xC.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lb_xC.Location = new System.Drawing.Point(606, 234);
            lb_xC.Name = "lb_xC";
            lb_xC.Size = new System.Drawing.Size(120, 25);
            lb_xC.TabIndex = 313;
            lb_xC.Text = "TC-20";
            lb_xC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_xC.Click += lb_xC_Click;
            lb_xC.DoubleClick += lb_xC_DoubleClick;
            // 
            // button1
            // 
            button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button1.BackColor = System.Drawing.Color.White;
            button1.BackgroundImage = Properties.Resources.Manual;
            button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Location = new System.Drawing.Point(20, 25);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(52, 52);
            button1.TabIndex = 327;
            button1.Text = "11";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // Task_TM1_Basic_DutyCycle_Cooling
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.SteelBlue;
            ClientSize = new System.Drawing.Size(1130, 720);
            Controls.Add(button1);
            Controls.Add(lb_TaskTitle);
            Controls.Add(sTable_TT20);
            Controls.Add(sTable_TO21);
            Controls.Add(sTable_TO20);
            Controls.Add(gbox_Lamp);
            Controls.Add(btn_ShowHelpPage);
            Controls.Add(MiniChart);
            Controls.Add(lb_IOActive);
            Controls.Add(lb_IOcom);
            Controls.Add(pbox_Power);
            Controls.Add(pbox_Comport);
            Controls.Add(pbox_Running);
            Controls.Add(Table_Place_xC);
            Controls.Add(lb_xC);
            Controls.Add(pictureBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Task_TM1_Basic_DutyCycle_Cooling";
            Text = "Task_TM1_Basic_DutyCycle_Cooling";
            Load += Task_TM1_Basic_DutyCycle_Cooling_Load;
            gbox_Lamp.ResumeLayout(false);
            gbox_Lamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Power).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Comport).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbox_Running).EndInit();
            Table_Place_xC.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_TaskTitle;
        private System.Windows.Forms.TableLayoutPanel sTable_TT20;
        private System.Windows.Forms.TableLayoutPanel sTable_TO21;
        private System.Windows.Forms.RadioButton rBtn_Lamp_High;
        private System.Windows.Forms.RadioButton rBtn_Lamp_ON;
        private System.Windows.Forms.RadioButton rBtn_Lamp_Low;
        private System.Windows.Forms.RadioButton rBtn_Lamp_Avg;
        private System.Windows.Forms.RadioButton rBtn_Lamp_OFF;
        private System.Windows.Forms.RadioButton rBtn_Lamp_Auto;
        private System.Windows.Forms.TableLayoutPanel sTable_TO20;
        private System.Windows.Forms.GroupBox gbox_Lamp;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private OxyPlot.WindowsForms.PlotView MiniChart;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lb_xC_SP;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label PV;
        private System.Windows.Forms.Label lb_xC_OUT;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lb_IOActive;
        private System.Windows.Forms.Label lb_IOcom;
        private System.Windows.Forms.PictureBox pbox_Power;
        private System.Windows.Forms.PictureBox pbox_Comport;
        private System.Windows.Forms.PictureBox pbox_Running;
        private System.Windows.Forms.TableLayoutPanel Table_Place_xC;
        private System.Windows.Forms.Label lb_xC_PV;
        private System.Windows.Forms.Label lb_xC;
        private System.Windows.Forms.Button button1;
    }
}
