namespace Regular30.Sandbox
{
    partial class Task_H1_2x2_Extern_IO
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
            this.lb_Main = new System.Windows.Forms.Label();
            this.Table_Place_xC101 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.lb_xC101_OUT = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lb_xC101_SP = new System.Windows.Forms.Label();
            this.lb_xC101_PV = new System.Windows.Forms.Label();
            this.lb_PID101 = new System.Windows.Forms.Label();
            this.lb_xT101 = new System.Windows.Forms.Label();
            this.lb_xV101 = new System.Windows.Forms.Label();
            this.lb_xV100 = new System.Windows.Forms.Label();
            this.lb_xT100 = new System.Windows.Forms.Label();
            this.SecTick = new System.Windows.Forms.Timer(this.components);
            this.Table_Place_xC100 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_xC100_OUT = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lb_xC100_SP = new System.Windows.Forms.Label();
            this.lb_xC100_PV = new System.Windows.Forms.Label();
            this.lb_PID100 = new System.Windows.Forms.Label();
            this.lb_exSens1 = new System.Windows.Forms.Label();
            this.lb_exSens2 = new System.Windows.Forms.Label();
            this.pbox_Running = new System.Windows.Forms.PictureBox();
            this.pbox_Comport = new System.Windows.Forms.PictureBox();
            this.pbox_Power = new System.Windows.Forms.PictureBox();
            this.lb_IOcom = new System.Windows.Forms.Label();
            this.lb_IOActive = new System.Windows.Forms.Label();
            this.lb_exOut2 = new System.Windows.Forms.Label();
            this.lb_exOut1 = new System.Windows.Forms.Label();
            this.cbox_xt100Invert = new System.Windows.Forms.CheckBox();
            this.cbox_xt101Invert = new System.Windows.Forms.CheckBox();
            this.cbox_Puls = new System.Windows.Forms.CheckBox();
            this.lb_xT101_pulse = new System.Windows.Forms.Label();
            this.nr_puls_2 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.tBtn_Aux1 = new Regular30.Help_functions.RoundedToggleButton();
            this.Table_Place_xC101.SuspendLayout();
            this.Table_Place_xC100.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nr_puls_2)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(1066, 12);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 125;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // lb_Main
            // 
            this.lb_Main.AutoSize = true;
            this.lb_Main.BackColor = System.Drawing.Color.Transparent;
            this.lb_Main.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Main.ForeColor = System.Drawing.Color.White;
            this.lb_Main.Location = new System.Drawing.Point(500, 619);
            this.lb_Main.Name = "lb_Main";
            this.lb_Main.Size = new System.Drawing.Size(164, 24);
            this.lb_Main.TabIndex = 122;
            this.lb_Main.Text = "Extern I/O-enhet";
            this.lb_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Table_Place_xC101
            // 
            this.Table_Place_xC101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_xC101.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_xC101.ColumnCount = 2;
            this.Table_Place_xC101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_xC101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 265F));
            this.Table_Place_xC101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_xC101.Controls.Add(this.label21, 0, 0);
            this.Table_Place_xC101.Controls.Add(this.lb_xC101_OUT, 1, 2);
            this.Table_Place_xC101.Controls.Add(this.label28, 0, 1);
            this.Table_Place_xC101.Controls.Add(this.label29, 0, 2);
            this.Table_Place_xC101.Controls.Add(this.lb_xC101_SP, 1, 1);
            this.Table_Place_xC101.Controls.Add(this.lb_xC101_PV, 1, 0);
            this.Table_Place_xC101.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_xC101.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_xC101.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Table_Place_xC101.Location = new System.Drawing.Point(702, 246);
            this.Table_Place_xC101.Name = "Table_Place_xC101";
            this.Table_Place_xC101.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_xC101.RowCount = 3;
            this.Table_Place_xC101.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC101.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC101.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC101.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_xC101.Size = new System.Drawing.Size(121, 76);
            this.Table_Place_xC101.TabIndex = 119;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(6, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 22);
            this.label21.TabIndex = 65;
            this.label21.Text = "PV";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC101_OUT
            // 
            this.lb_xC101_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC101_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC101_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC101_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lb_xC101_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_xC101_OUT.Name = "lb_xC101_OUT";
            this.lb_xC101_OUT.Size = new System.Drawing.Size(59, 22);
            this.lb_xC101_OUT.TabIndex = 66;
            this.lb_xC101_OUT.Text = "33%";
            this.lb_xC101_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label28.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label29.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(6, 51);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 22);
            this.label29.TabIndex = 65;
            this.label29.Text = "OUT";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC101_SP
            // 
            this.lb_xC101_SP.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC101_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC101_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC101_SP.ForeColor = System.Drawing.Color.Blue;
            this.lb_xC101_SP.Location = new System.Drawing.Point(57, 28);
            this.lb_xC101_SP.Name = "lb_xC101_SP";
            this.lb_xC101_SP.Size = new System.Drawing.Size(59, 22);
            this.lb_xC101_SP.TabIndex = 56;
            this.lb_xC101_SP.Text = "35°C";
            this.lb_xC101_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC101_PV
            // 
            this.lb_xC101_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC101_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC101_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC101_PV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lb_xC101_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_xC101_PV.Name = "lb_xC101_PV";
            this.lb_xC101_PV.Size = new System.Drawing.Size(59, 22);
            this.lb_xC101_PV.TabIndex = 14;
            this.lb_xC101_PV.Text = "35°C";
            this.lb_xC101_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_PID101
            // 
            this.lb_PID101.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_PID101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_PID101.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_PID101.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID101.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_PID101.Location = new System.Drawing.Point(702, 218);
            this.lb_PID101.Name = "lb_PID101";
            this.lb_PID101.Size = new System.Drawing.Size(121, 25);
            this.lb_PID101.TabIndex = 118;
            this.lb_PID101.Text = "LC 11";
            this.lb_PID101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_PID101.Click += new System.EventHandler(this.lb_PID101_Click);
            this.lb_PID101.DoubleClick += new System.EventHandler(this.PID101_DoubleClick);
            // 
            // lb_xT101
            // 
            this.lb_xT101.AutoSize = true;
            this.lb_xT101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_xT101.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xT101.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xT101.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_xT101.Location = new System.Drawing.Point(630, 558);
            this.lb_xT101.Name = "lb_xT101";
            this.lb_xT101.Size = new System.Drawing.Size(46, 16);
            this.lb_xT101.TabIndex = 117;
            this.lb_xT101.Text = "xT101";
            this.lb_xT101.Click += new System.EventHandler(this.lb_xT101_Click);
            this.lb_xT101.DoubleClick += new System.EventHandler(this.lb_xT101_DoubleClick);
            // 
            // lb_xV101
            // 
            this.lb_xV101.AutoSize = true;
            this.lb_xV101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_xV101.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xV101.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xV101.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_xV101.Location = new System.Drawing.Point(830, 559);
            this.lb_xV101.Name = "lb_xV101";
            this.lb_xV101.Size = new System.Drawing.Size(46, 16);
            this.lb_xV101.TabIndex = 126;
            this.lb_xV101.Text = "xV101";
            this.lb_xV101.Click += new System.EventHandler(this.lb_xV101_Click);
            this.lb_xV101.DoubleClick += new System.EventHandler(this.lb_xV101_DoubleClick);
            // 
            // lb_xV100
            // 
            this.lb_xV100.AutoSize = true;
            this.lb_xV100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_xV100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xV100.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xV100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_xV100.Location = new System.Drawing.Point(463, 555);
            this.lb_xV100.Name = "lb_xV100";
            this.lb_xV100.Size = new System.Drawing.Size(46, 16);
            this.lb_xV100.TabIndex = 128;
            this.lb_xV100.Text = "xV101";
            this.lb_xV100.Click += new System.EventHandler(this.lb_xV100_Click);
            this.lb_xV100.DoubleClick += new System.EventHandler(this.lb_xV100_DoubleClick);
            // 
            // lb_xT100
            // 
            this.lb_xT100.AutoSize = true;
            this.lb_xT100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_xT100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xT100.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xT100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_xT100.Location = new System.Drawing.Point(264, 555);
            this.lb_xT100.Name = "lb_xT100";
            this.lb_xT100.Size = new System.Drawing.Size(46, 16);
            this.lb_xT100.TabIndex = 130;
            this.lb_xT100.Text = "xT100";
            this.lb_xT100.Click += new System.EventHandler(this.lb_xT100_Click);
            this.lb_xT100.DoubleClick += new System.EventHandler(this.lb_xT100_DoubleClick);
            // 
            // SecTick
            // 
            this.SecTick.Enabled = true;
            this.SecTick.Interval = 200;
            this.SecTick.Tick += new System.EventHandler(this.SecTick_Tick);
            // 
            // Table_Place_xC100
            // 
            this.Table_Place_xC100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_xC100.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_xC100.ColumnCount = 2;
            this.Table_Place_xC100.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_xC100.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 265F));
            this.Table_Place_xC100.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_xC100.Controls.Add(this.label1, 0, 0);
            this.Table_Place_xC100.Controls.Add(this.lb_xC100_OUT, 1, 2);
            this.Table_Place_xC100.Controls.Add(this.label5, 0, 1);
            this.Table_Place_xC100.Controls.Add(this.label6, 0, 2);
            this.Table_Place_xC100.Controls.Add(this.lb_xC100_SP, 1, 1);
            this.Table_Place_xC100.Controls.Add(this.lb_xC100_PV, 1, 0);
            this.Table_Place_xC100.Cursor = System.Windows.Forms.Cursors.Default;
            this.Table_Place_xC100.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table_Place_xC100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Table_Place_xC100.Location = new System.Drawing.Point(333, 245);
            this.Table_Place_xC100.Name = "Table_Place_xC100";
            this.Table_Place_xC100.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_xC100.RowCount = 3;
            this.Table_Place_xC100.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC100.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC100.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_xC100.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_xC100.Size = new System.Drawing.Size(121, 76);
            this.Table_Place_xC100.TabIndex = 164;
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
            // lb_xC100_OUT
            // 
            this.lb_xC100_OUT.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC100_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC100_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC100_OUT.ForeColor = System.Drawing.Color.Fuchsia;
            this.lb_xC100_OUT.Location = new System.Drawing.Point(57, 51);
            this.lb_xC100_OUT.Name = "lb_xC100_OUT";
            this.lb_xC100_OUT.Size = new System.Drawing.Size(59, 22);
            this.lb_xC100_OUT.TabIndex = 66;
            this.lb_xC100_OUT.Text = "33%";
            this.lb_xC100_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // lb_xC100_SP
            // 
            this.lb_xC100_SP.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC100_SP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC100_SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC100_SP.ForeColor = System.Drawing.Color.Blue;
            this.lb_xC100_SP.Location = new System.Drawing.Point(57, 28);
            this.lb_xC100_SP.Name = "lb_xC100_SP";
            this.lb_xC100_SP.Size = new System.Drawing.Size(59, 22);
            this.lb_xC100_SP.TabIndex = 56;
            this.lb_xC100_SP.Text = "35°C";
            this.lb_xC100_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_xC100_PV
            // 
            this.lb_xC100_PV.BackColor = System.Drawing.Color.Transparent;
            this.lb_xC100_PV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC100_PV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xC100_PV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lb_xC100_PV.Location = new System.Drawing.Point(57, 5);
            this.lb_xC100_PV.Name = "lb_xC100_PV";
            this.lb_xC100_PV.Size = new System.Drawing.Size(59, 22);
            this.lb_xC100_PV.TabIndex = 14;
            this.lb_xC100_PV.Text = "35°C";
            this.lb_xC100_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_PID100
            // 
            this.lb_PID100.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_PID100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_PID100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_PID100.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PID100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_PID100.Location = new System.Drawing.Point(333, 217);
            this.lb_PID100.Name = "lb_PID100";
            this.lb_PID100.Size = new System.Drawing.Size(121, 25);
            this.lb_PID100.TabIndex = 163;
            this.lb_PID100.Text = "LC 11";
            this.lb_PID100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_PID100.Click += new System.EventHandler(this.lb_PID100_Click);
            this.lb_PID100.DoubleClick += new System.EventHandler(this.PID100_DoubleClick);
            // 
            // lb_exSens1
            // 
            this.lb_exSens1.AutoSize = true;
            this.lb_exSens1.BackColor = System.Drawing.Color.Transparent;
            this.lb_exSens1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_exSens1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_exSens1.Location = new System.Drawing.Point(258, 571);
            this.lb_exSens1.Name = "lb_exSens1";
            this.lb_exSens1.Size = new System.Drawing.Size(58, 19);
            this.lb_exSens1.TabIndex = 165;
            this.lb_exSens1.Text = "label10";
            this.lb_exSens1.Visible = false;
            // 
            // lb_exSens2
            // 
            this.lb_exSens2.AutoSize = true;
            this.lb_exSens2.BackColor = System.Drawing.Color.Transparent;
            this.lb_exSens2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_exSens2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_exSens2.Location = new System.Drawing.Point(625, 575);
            this.lb_exSens2.Name = "lb_exSens2";
            this.lb_exSens2.Size = new System.Drawing.Size(58, 19);
            this.lb_exSens2.TabIndex = 165;
            this.lb_exSens2.Text = "label10";
            this.lb_exSens2.Visible = false;
            // 
            // pbox_Running
            // 
            this.pbox_Running.BackColor = System.Drawing.Color.Brown;
            this.pbox_Running.Location = new System.Drawing.Point(1097, 148);
            this.pbox_Running.Name = "pbox_Running";
            this.pbox_Running.Size = new System.Drawing.Size(15, 15);
            this.pbox_Running.TabIndex = 166;
            this.pbox_Running.TabStop = false;
            // 
            // pbox_Comport
            // 
            this.pbox_Comport.BackColor = System.Drawing.Color.Brown;
            this.pbox_Comport.Location = new System.Drawing.Point(1097, 118);
            this.pbox_Comport.Name = "pbox_Comport";
            this.pbox_Comport.Size = new System.Drawing.Size(15, 15);
            this.pbox_Comport.TabIndex = 166;
            this.pbox_Comport.TabStop = false;
            // 
            // pbox_Power
            // 
            this.pbox_Power.BackColor = System.Drawing.Color.Brown;
            this.pbox_Power.Location = new System.Drawing.Point(1097, 89);
            this.pbox_Power.Name = "pbox_Power";
            this.pbox_Power.Size = new System.Drawing.Size(15, 15);
            this.pbox_Power.TabIndex = 166;
            this.pbox_Power.TabStop = false;
            this.pbox_Power.Visible = false;
            // 
            // lb_IOcom
            // 
            this.lb_IOcom.AutoSize = true;
            this.lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOcom.Location = new System.Drawing.Point(943, 120);
            this.lb_IOcom.Name = "lb_IOcom";
            this.lb_IOcom.Size = new System.Drawing.Size(148, 13);
            this.lb_IOcom.TabIndex = 183;
            this.lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // lb_IOActive
            // 
            this.lb_IOActive.AutoSize = true;
            this.lb_IOActive.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOActive.Location = new System.Drawing.Point(1019, 150);
            this.lb_IOActive.Name = "lb_IOActive";
            this.lb_IOActive.Size = new System.Drawing.Size(72, 13);
            this.lb_IOActive.TabIndex = 184;
            this.lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // lb_exOut2
            // 
            this.lb_exOut2.AutoSize = true;
            this.lb_exOut2.BackColor = System.Drawing.Color.Transparent;
            this.lb_exOut2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_exOut2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_exOut2.Location = new System.Drawing.Point(825, 576);
            this.lb_exOut2.Name = "lb_exOut2";
            this.lb_exOut2.Size = new System.Drawing.Size(58, 19);
            this.lb_exOut2.TabIndex = 185;
            this.lb_exOut2.Text = "label10";
            this.lb_exOut2.Visible = false;
            // 
            // lb_exOut1
            // 
            this.lb_exOut1.AutoSize = true;
            this.lb_exOut1.BackColor = System.Drawing.Color.Transparent;
            this.lb_exOut1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_exOut1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_exOut1.Location = new System.Drawing.Point(458, 572);
            this.lb_exOut1.Name = "lb_exOut1";
            this.lb_exOut1.Size = new System.Drawing.Size(58, 19);
            this.lb_exOut1.TabIndex = 186;
            this.lb_exOut1.Text = "label10";
            this.lb_exOut1.Visible = false;
            // 
            // cbox_xt100Invert
            // 
            this.cbox_xt100Invert.AutoSize = true;
            this.cbox_xt100Invert.BackColor = System.Drawing.Color.Transparent;
            this.cbox_xt100Invert.ForeColor = System.Drawing.Color.Black;
            this.cbox_xt100Invert.Location = new System.Drawing.Point(262, 593);
            this.cbox_xt100Invert.Name = "cbox_xt100Invert";
            this.cbox_xt100Invert.Size = new System.Drawing.Size(68, 17);
            this.cbox_xt100Invert.TabIndex = 191;
            this.cbox_xt100Invert.Text = "Invertera";
            this.cbox_xt100Invert.UseVisualStyleBackColor = false;
            this.cbox_xt100Invert.CheckedChanged += new System.EventHandler(this.cbox_xt100Invert_CheckedChanged);
            // 
            // cbox_xt101Invert
            // 
            this.cbox_xt101Invert.AutoSize = true;
            this.cbox_xt101Invert.BackColor = System.Drawing.Color.Transparent;
            this.cbox_xt101Invert.ForeColor = System.Drawing.Color.Black;
            this.cbox_xt101Invert.Location = new System.Drawing.Point(629, 593);
            this.cbox_xt101Invert.Name = "cbox_xt101Invert";
            this.cbox_xt101Invert.Size = new System.Drawing.Size(68, 17);
            this.cbox_xt101Invert.TabIndex = 191;
            this.cbox_xt101Invert.Text = "Invertera";
            this.cbox_xt101Invert.UseVisualStyleBackColor = false;
            this.cbox_xt101Invert.CheckedChanged += new System.EventHandler(this.cbox_xt101Invert_CheckedChanged);
            // 
            // cbox_Puls
            // 
            this.cbox_Puls.AutoSize = true;
            this.cbox_Puls.BackColor = System.Drawing.Color.Transparent;
            this.cbox_Puls.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbox_Puls.ForeColor = System.Drawing.Color.Black;
            this.cbox_Puls.Location = new System.Drawing.Point(605, 236);
            this.cbox_Puls.Name = "cbox_Puls";
            this.cbox_Puls.Size = new System.Drawing.Size(78, 17);
            this.cbox_Puls.TabIndex = 192;
            this.cbox_Puls.Text = "Pulsingång";
            this.cbox_Puls.UseVisualStyleBackColor = false;
            this.cbox_Puls.Visible = false;
            this.cbox_Puls.CheckedChanged += new System.EventHandler(this.cbox_Puls_CheckedChanged);
            // 
            // lb_xT101_pulse
            // 
            this.lb_xT101_pulse.BackColor = System.Drawing.Color.Transparent;
            this.lb_xT101_pulse.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_xT101_pulse.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_xT101_pulse.Location = new System.Drawing.Point(603, 214);
            this.lb_xT101_pulse.Name = "lb_xT101_pulse";
            this.lb_xT101_pulse.Size = new System.Drawing.Size(80, 19);
            this.lb_xT101_pulse.TabIndex = 193;
            this.lb_xT101_pulse.Text = "--";
            this.lb_xT101_pulse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_xT101_pulse.Visible = false;
            // 
            // nr_puls_2
            // 
            this.nr_puls_2.Location = new System.Drawing.Point(605, 182);
            this.nr_puls_2.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nr_puls_2.Name = "nr_puls_2";
            this.nr_puls_2.Size = new System.Drawing.Size(120, 20);
            this.nr_puls_2.TabIndex = 194;
            this.nr_puls_2.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nr_puls_2.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(133, 448);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 17);
            this.label4.TabIndex = 198;
            this.label4.Text = "AUX";
            this.label4.Click += new System.EventHandler(this.tBtn_Aux1_Click);
            // 
            // tBtn_Aux1
            // 
            this.tBtn_Aux1.BackColor = System.Drawing.Color.Gray;
            this.tBtn_Aux1.IsChecked = false;
            this.tBtn_Aux1.Location = new System.Drawing.Point(129, 470);
            this.tBtn_Aux1.Name = "tBtn_Aux1";
            this.tBtn_Aux1.Size = new System.Drawing.Size(50, 20);
            this.tBtn_Aux1.TabIndex = 197;
            this.tBtn_Aux1.Load += new System.EventHandler(this.tBtn_Aux1_Load);
            this.tBtn_Aux1.Click += new System.EventHandler(this.tBtn_Aux1_Click);
            // 
            // Task_H1_2x2_Extern_IO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.BackgroundImage = global::Regular30.Properties.Resources.Processbild_IO_2x2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tBtn_Aux1);
            this.Controls.Add(this.nr_puls_2);
            this.Controls.Add(this.lb_xT101_pulse);
            this.Controls.Add(this.cbox_Puls);
            this.Controls.Add(this.cbox_xt101Invert);
            this.Controls.Add(this.cbox_xt100Invert);
            this.Controls.Add(this.lb_exOut2);
            this.Controls.Add(this.lb_exOut1);
            this.Controls.Add(this.lb_IOActive);
            this.Controls.Add(this.lb_IOcom);
            this.Controls.Add(this.pbox_Power);
            this.Controls.Add(this.pbox_Comport);
            this.Controls.Add(this.pbox_Running);
            this.Controls.Add(this.lb_exSens2);
            this.Controls.Add(this.lb_exSens1);
            this.Controls.Add(this.Table_Place_xC100);
            this.Controls.Add(this.lb_PID100);
            this.Controls.Add(this.lb_xT100);
            this.Controls.Add(this.lb_xV100);
            this.Controls.Add(this.lb_xV101);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.lb_Main);
            this.Controls.Add(this.Table_Place_xC101);
            this.Controls.Add(this.lb_PID101);
            this.Controls.Add(this.lb_xT101);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_H1_2x2_Extern_IO";
            this.Text = "Task_E1_PumpLevel";
            this.Load += new System.EventHandler(this.Task_H1_External_Load);
            this.Table_Place_xC101.ResumeLayout(false);
            this.Table_Place_xC100.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nr_puls_2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.Label lb_Main;
        private System.Windows.Forms.TableLayoutPanel Table_Place_xC101;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lb_xC101_OUT;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lb_xC101_SP;
        private System.Windows.Forms.Label lb_xC101_PV;
        private System.Windows.Forms.Label lb_PID101;
        private System.Windows.Forms.Label lb_xT101;
        private System.Windows.Forms.Label lb_xV101;
        private System.Windows.Forms.Label lb_xV100;
        private System.Windows.Forms.Label lb_xT100;
        private System.Windows.Forms.Timer SecTick;
        private System.Windows.Forms.TableLayoutPanel Table_Place_xC100;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_xC100_OUT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_xC100_SP;
        private System.Windows.Forms.Label lb_xC100_PV;
        private System.Windows.Forms.Label lb_PID100;
        private System.Windows.Forms.Label lb_exSens1;
        private System.Windows.Forms.Label lb_exSens2;
        private System.Windows.Forms.PictureBox pbox_Running;
        private System.Windows.Forms.PictureBox pbox_Comport;
        private System.Windows.Forms.PictureBox pbox_Power;
        private System.Windows.Forms.Label lb_IOcom;
        private System.Windows.Forms.Label lb_IOActive;
        private System.Windows.Forms.Label lb_exOut2;
        private System.Windows.Forms.Label lb_exOut1;
        private System.Windows.Forms.CheckBox cbox_xt100Invert;
        private System.Windows.Forms.CheckBox cbox_xt101Invert;
        private System.Windows.Forms.CheckBox cbox_Puls;
        private System.Windows.Forms.Label lb_xT101_pulse;
        private System.Windows.Forms.NumericUpDown nr_puls_2;
        private Regular30.Help_functions.RoundedToggleButton tBtn_Aux1;
        private System.Windows.Forms.Label label4;
    }
}
