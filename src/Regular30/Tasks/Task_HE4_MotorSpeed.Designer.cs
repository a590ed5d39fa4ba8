namespace Regular30.Tasks
{
    partial class Task_HE4_MotorSpeed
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
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lb_Main = new System.Windows.Forms.Label();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.lb_Sensor1_Title = new System.Windows.Forms.Label();
            this.lb_MotorTitle = new System.Windows.Forms.Label();
            this.Table_Place_PID1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_PID1_OUT = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lb_PID1_SP = new System.Windows.Forms.Label();
            this.lb_PID1_PV = new System.Windows.Forms.Label();
            this.lb_PID1_Title = new System.Windows.Forms.Label();
            this.lb_IOActive = new System.Windows.Forms.Label();
            this.lb_IOcom = new System.Windows.Forms.Label();
            this.pbox_Power = new System.Windows.Forms.PictureBox();
            this.pbox_Comport = new System.Windows.Forms.PictureBox();
            this.pbox_Running = new System.Windows.Forms.PictureBox();
            this.lb_Motor_pulses = new System.Windows.Forms.Label();
            this.pBox_Speed = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tBtn_Aux1 = new Regular30.Help_functions.RoundedToggleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Table_Place_PID1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Speed)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1002, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 24);
            this.label3.TabIndex = 182;
            this.label3.Text = "Reglertank ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::Regular30.Properties.Resources.HIFAlogo;
            this.pictureBox1.Location = new System.Drawing.Point(892, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(5);
            this.pictureBox1.Size = new System.Drawing.Size(94, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 181;
            this.pictureBox1.TabStop = false;
            // 
            // lb_Main
            // 
            this.lb_Main.AutoSize = true;
            this.lb_Main.BackColor = System.Drawing.Color.Transparent;
            this.lb_Main.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Main.ForeColor = System.Drawing.Color.White;
            this.lb_Main.Location = new System.Drawing.Point(517, 532);
            this.lb_Main.Name = "lb_Main";
            this.lb_Main.Size = new System.Drawing.Size(93, 24);
            this.lb_Main.TabIndex = 180;
            this.lb_Main.Text = "TANK 03";
            this.lb_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Main.Visible = false;
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(18, 18);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 183;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // lb_Sensor1_Title
            // 
            this.lb_Sensor1_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_Sensor1_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Sensor1_Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Sensor1_Title.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_Sensor1_Title.Location = new System.Drawing.Point(683, 278);
            this.lb_Sensor1_Title.Name = "lb_Sensor1_Title";
            this.lb_Sensor1_Title.Size = new System.Drawing.Size(55, 16);
            this.lb_Sensor1_Title.TabIndex = 190;
            this.lb_Sensor1_Title.Text = "S1";
            this.lb_Sensor1_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Sensor1_Title.Click += new System.EventHandler(this.lb_Sensor1_Title_Click);
            this.lb_Sensor1_Title.DoubleClick += new System.EventHandler(this.lb_Sensor1_Title_DoubleClick);
            // 
            // lb_MotorTitle
            // 
            this.lb_MotorTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lb_MotorTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_MotorTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_MotorTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_MotorTitle.Location = new System.Drawing.Point(175, 283);
            this.lb_MotorTitle.Name = "lb_MotorTitle";
            this.lb_MotorTitle.Size = new System.Drawing.Size(55, 16);
            this.lb_MotorTitle.TabIndex = 191;
            this.lb_MotorTitle.Text = "LT_01";
            this.lb_MotorTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_MotorTitle.Click += new System.EventHandler(this.lb_MotorTitle_Click);
            this.lb_MotorTitle.DoubleClick += new System.EventHandler(this.lb_MotorTitle_DoubleClick);
            // 
            // Table_Place_PID1
            // 
            this.Table_Place_PID1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Table_Place_PID1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Table_Place_PID1.ColumnCount = 2;
            this.Table_Place_PID1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Table_Place_PID1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 251F));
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
            this.Table_Place_PID1.Location = new System.Drawing.Point(790, 391);
            this.Table_Place_PID1.Name = "Table_Place_PID1";
            this.Table_Place_PID1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.Table_Place_PID1.RowCount = 3;
            this.Table_Place_PID1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_PID1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_PID1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.Table_Place_PID1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table_Place_PID1.Size = new System.Drawing.Size(121, 76);
            this.Table_Place_PID1.TabIndex = 193;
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
            this.lb_PID1_Title.Location = new System.Drawing.Point(790, 363);
            this.lb_PID1_Title.Name = "lb_PID1_Title";
            this.lb_PID1_Title.Size = new System.Drawing.Size(121, 25);
            this.lb_PID1_Title.TabIndex = 192;
            this.lb_PID1_Title.Text = "PID1_Title";
            this.lb_PID1_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_PID1_Title.Click += new System.EventHandler(this.lb_PID1_Title_Click);
            this.lb_PID1_Title.DoubleClick += new System.EventHandler(this.lb_PID1_Title_DoubleClick);
            // 
            // lb_IOActive
            // 
            this.lb_IOActive.AutoSize = true;
            this.lb_IOActive.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOActive.Location = new System.Drawing.Point(1001, 136);
            this.lb_IOActive.Name = "lb_IOActive";
            this.lb_IOActive.Size = new System.Drawing.Size(72, 13);
            this.lb_IOActive.TabIndex = 220;
            this.lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // lb_IOcom
            // 
            this.lb_IOcom.AutoSize = true;
            this.lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOcom.Location = new System.Drawing.Point(925, 106);
            this.lb_IOcom.Name = "lb_IOcom";
            this.lb_IOcom.Size = new System.Drawing.Size(148, 13);
            this.lb_IOcom.TabIndex = 219;
            this.lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // pbox_Power
            // 
            this.pbox_Power.BackColor = System.Drawing.Color.Brown;
            this.pbox_Power.Location = new System.Drawing.Point(1079, 77);
            this.pbox_Power.Name = "pbox_Power";
            this.pbox_Power.Size = new System.Drawing.Size(15, 15);
            this.pbox_Power.TabIndex = 216;
            this.pbox_Power.TabStop = false;
            this.pbox_Power.Visible = false;
            // 
            // pbox_Comport
            // 
            this.pbox_Comport.BackColor = System.Drawing.Color.Brown;
            this.pbox_Comport.Location = new System.Drawing.Point(1079, 106);
            this.pbox_Comport.Name = "pbox_Comport";
            this.pbox_Comport.Size = new System.Drawing.Size(15, 15);
            this.pbox_Comport.TabIndex = 217;
            this.pbox_Comport.TabStop = false;
            // 
            // pbox_Running
            // 
            this.pbox_Running.BackColor = System.Drawing.Color.Brown;
            this.pbox_Running.Location = new System.Drawing.Point(1079, 136);
            this.pbox_Running.Name = "pbox_Running";
            this.pbox_Running.Size = new System.Drawing.Size(15, 15);
            this.pbox_Running.TabIndex = 218;
            this.pbox_Running.TabStop = false;
            // 
            // lb_Motor_pulses
            // 
            this.lb_Motor_pulses.BackColor = System.Drawing.Color.Transparent;
            this.lb_Motor_pulses.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Motor_pulses.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_Motor_pulses.Location = new System.Drawing.Point(581, 237);
            this.lb_Motor_pulses.Name = "lb_Motor_pulses";
            this.lb_Motor_pulses.Size = new System.Drawing.Size(80, 19);
            this.lb_Motor_pulses.TabIndex = 221;
            this.lb_Motor_pulses.Text = "--";
            this.lb_Motor_pulses.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pBox_Speed
            // 
            this.pBox_Speed.BackColor = System.Drawing.Color.SlateGray;
            this.pBox_Speed.Image = global::Regular30.Properties.Resources.Speedometer;
            this.pBox_Speed.Location = new System.Drawing.Point(553, 136);
            this.pBox_Speed.Name = "pBox_Speed";
            this.pBox_Speed.Size = new System.Drawing.Size(103, 76);
            this.pBox_Speed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox_Speed.TabIndex = 223;
            this.pBox_Speed.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(122, 376);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 17);
            this.label7.TabIndex = 225;
            this.label7.Text = "AUX";
            // 
            // tBtn_Aux1
            // 
            this.tBtn_Aux1.BackColor = System.Drawing.Color.Gray;
            this.tBtn_Aux1.IsChecked = false;
            this.tBtn_Aux1.Location = new System.Drawing.Point(117, 396);
            this.tBtn_Aux1.Name = "tBtn_Aux1";
            this.tBtn_Aux1.Size = new System.Drawing.Size(50, 20);
            this.tBtn_Aux1.TabIndex = 224;
            this.tBtn_Aux1.Click += new System.EventHandler(this.tBtn_Aux1_Click);
            // 
            // Task_HE4_MotorSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.BackgroundImage = global::Regular30.Properties.Resources.FacePlate_Task_Jalratra_MotorRotor_R2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tBtn_Aux1);
            this.Controls.Add(this.pBox_Speed);
            this.Controls.Add(this.lb_Motor_pulses);
            this.Controls.Add(this.lb_IOActive);
            this.Controls.Add(this.lb_IOcom);
            this.Controls.Add(this.pbox_Power);
            this.Controls.Add(this.pbox_Comport);
            this.Controls.Add(this.pbox_Running);
            this.Controls.Add(this.Table_Place_PID1);
            this.Controls.Add(this.lb_PID1_Title);
            this.Controls.Add(this.lb_MotorTitle);
            this.Controls.Add(this.lb_Sensor1_Title);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lb_Main);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_HE4_MotorSpeed";
            this.Text = "Task_HE4_MotorRotor";
            this.Load += new System.EventHandler(this.Task_HE4_MotorRotor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Table_Place_PID1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Speed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lb_Main;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.Label lb_Sensor1_Title;
        private System.Windows.Forms.Label lb_MotorTitle;
        private System.Windows.Forms.TableLayoutPanel Table_Place_PID1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_PID1_OUT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_PID1_SP;
        private System.Windows.Forms.Label lb_PID1_PV;
        private System.Windows.Forms.Label lb_PID1_Title;
        private System.Windows.Forms.Label lb_IOActive;
        private System.Windows.Forms.Label lb_IOcom;
        private System.Windows.Forms.PictureBox pbox_Power;
        private System.Windows.Forms.PictureBox pbox_Comport;
        private System.Windows.Forms.PictureBox pbox_Running;
        private System.Windows.Forms.Label lb_Motor_pulses;
        private System.Windows.Forms.PictureBox pBox_Speed;
        private System.Windows.Forms.Label label7;
        private Help_functions.RoundedToggleButton tBtn_Aux1;
    }
}
