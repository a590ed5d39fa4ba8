using System.ComponentModel;
using System.Windows.Forms;

namespace Regular30
{
	partial class TinyPIDSettings_Ctr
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
			this.components = new Container();
			this.cbox_PW_Manual = new CheckBox();
			this.lb_PW_manual_Header = new Label();
			this.lb_PW_header_SP = new Label();
			this.lb_PW_OUT = new Label();
			this.Btn_ApplySettings = new Button();
			this.tb_PID_InternSetpoint = new TextBox();
			this.tb_PID_OutputSignal = new TextBox();
			this.lb_PW_SP = new Label();
			this.lb_Title = new Label();
			this.lb_OutputSignalValue = new Label();
			this.lb_SetpointValue = new Label();
			this.lb_ProcessValue = new Label();
			this.lb_PW_50H = new Label();
			this.lb_PW_50 = new Label();
			this.lb_PW_100H = new Label();
			this.lb_PW_0H = new Label();
			this.lb_PW_100 = new Label();
			this.lb_PW_0 = new Label();
			this.Lb_PW_PV = new Label();
			this.UpdateTimer = new Timer(this.components);
			this.Level_FG_SP = new PictureBox();
			this.Level_PW_BG_SP = new PictureBox();
			this.Level_FG_PV = new PictureBox();
			this.Level_PW_BG_PV = new PictureBox();
			this.Level_BG_Uk = new PictureBox();
			this.Level_PW_BG_Uk = new PictureBox();
			this.tb_PIDSettings_Kc = new TextBox();
			this.tb_PIDSettings_Ki = new TextBox();
			this.tb_PIDSettings_Kd = new TextBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			((ISupportInitialize)(this.Level_FG_SP)).BeginInit();
			((ISupportInitialize)(this.Level_PW_BG_SP)).BeginInit();
			((ISupportInitialize)(this.Level_FG_PV)).BeginInit();
			((ISupportInitialize)(this.Level_PW_BG_PV)).BeginInit();
			((ISupportInitialize)(this.Level_BG_Uk)).BeginInit();
			((ISupportInitialize)(this.Level_PW_BG_Uk)).BeginInit();
			this.SuspendLayout();
			// 
			// cbox_PW_Manual
			// 
			this.cbox_PW_Manual.AutoSize = true;
			this.cbox_PW_Manual.Location = new System.Drawing.Point(109, 430);
			this.cbox_PW_Manual.Name = "cbox_PW_Manual";
			this.cbox_PW_Manual.Size = new System.Drawing.Size(66, 17);
			this.cbox_PW_Manual.TabIndex = 108;
			this.cbox_PW_Manual.Text = "Manuellt";
			this.cbox_PW_Manual.UseVisualStyleBackColor = true;
			this.cbox_PW_Manual.CheckedChanged += new System.EventHandler(this.Cbox_PW_Manual_CheckedChanged);
			// 
			// lb_PW_manual_Header
			// 
			this.lb_PW_manual_Header.AutoSize = true;
			this.lb_PW_manual_Header.Location = new System.Drawing.Point(106, 388);
			this.lb_PW_manual_Header.Name = "lb_PW_manual_Header";
			this.lb_PW_manual_Header.Size = new System.Drawing.Size(77, 13);
			this.lb_PW_manual_Header.TabIndex = 115;
			this.lb_PW_manual_Header.Text = "Utsignal (OUT)";
			// 
			// lb_PW_header_SP
			// 
			this.lb_PW_header_SP.AutoSize = true;
			this.lb_PW_header_SP.Location = new System.Drawing.Point(10, 388);
			this.lb_PW_header_SP.Name = "lb_PW_header_SP";
			this.lb_PW_header_SP.Size = new System.Drawing.Size(73, 13);
			this.lb_PW_header_SP.TabIndex = 114;
			this.lb_PW_header_SP.Text = "Börvärde (SP)";
			// 
			// lb_PW_OUT
			// 
			this.lb_PW_OUT.AutoSize = true;
			this.lb_PW_OUT.Location = new System.Drawing.Point(124, 143);
			this.lb_PW_OUT.Name = "lb_PW_OUT";
			this.lb_PW_OUT.Size = new System.Drawing.Size(30, 13);
			this.lb_PW_OUT.TabIndex = 113;
			this.lb_PW_OUT.Text = "OUT";
			this.lb_PW_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Btn_ApplySettings
			// 
			this.Btn_ApplySettings.Location = new System.Drawing.Point(11, 453);
			this.Btn_ApplySettings.Name = "Btn_ApplySettings";
			this.Btn_ApplySettings.Size = new System.Drawing.Size(173, 35);
			this.Btn_ApplySettings.TabIndex = 110;
			this.Btn_ApplySettings.Text = "Enter";
			this.Btn_ApplySettings.UseVisualStyleBackColor = true;
			this.Btn_ApplySettings.Click += new System.EventHandler(this.Btn_ApplySettings_Click);
			// 
			// tb_PID_InternSetpoint
			// 
			this.tb_PID_InternSetpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_PID_InternSetpoint.Location = new System.Drawing.Point(12, 404);
			this.tb_PID_InternSetpoint.Name = "tb_PID_InternSetpoint";
			this.tb_PID_InternSetpoint.Size = new System.Drawing.Size(71, 23);
			this.tb_PID_InternSetpoint.TabIndex = 112;
			this.tb_PID_InternSetpoint.Text = "33";
			this.tb_PID_InternSetpoint.TextChanged += new System.EventHandler(this.tb_PID_InternSetpoint_TextChanged);
			this.tb_PID_InternSetpoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FloatCheckForNumbers_KeyPress);
			// 
			// tb_PID_OutputSignal
			// 
			this.tb_PID_OutputSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_PID_OutputSignal.Location = new System.Drawing.Point(109, 404);
			this.tb_PID_OutputSignal.Name = "tb_PID_OutputSignal";
			this.tb_PID_OutputSignal.Size = new System.Drawing.Size(74, 23);
			this.tb_PID_OutputSignal.TabIndex = 107;
			this.tb_PID_OutputSignal.Text = "44";
			this.tb_PID_OutputSignal.TextChanged += new System.EventHandler(this.tb_PID_OutputSignal_TextChanged);
			this.tb_PID_OutputSignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FloatCheckForNumbers_KeyPress);
			// 
			// lb_PW_SP
			// 
			this.lb_PW_SP.AutoSize = true;
			this.lb_PW_SP.Location = new System.Drawing.Point(86, 143);
			this.lb_PW_SP.Name = "lb_PW_SP";
			this.lb_PW_SP.Size = new System.Drawing.Size(21, 13);
			this.lb_PW_SP.TabIndex = 111;
			this.lb_PW_SP.Text = "SP";
			this.lb_PW_SP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lb_Title
			// 
			this.lb_Title.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.lb_Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lb_Title.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lb_Title.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_Title.Location = new System.Drawing.Point(12, 9);
			this.lb_Title.Name = "lb_Title";
			this.lb_Title.Size = new System.Drawing.Size(172, 31);
			this.lb_Title.TabIndex = 109;
			this.lb_Title.Text = "PID";
			this.lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lb_OutputSignalValue
			// 
			this.lb_OutputSignalValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_OutputSignalValue.ForeColor = System.Drawing.Color.Magenta;
			this.lb_OutputSignalValue.Location = new System.Drawing.Point(123, 155);
			this.lb_OutputSignalValue.Name = "lb_OutputSignalValue";
			this.lb_OutputSignalValue.Size = new System.Drawing.Size(37, 20);
			this.lb_OutputSignalValue.TabIndex = 106;
			this.lb_OutputSignalValue.Text = "100";
			this.lb_OutputSignalValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lb_SetpointValue
			// 
			this.lb_SetpointValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_SetpointValue.ForeColor = System.Drawing.Color.Blue;
			this.lb_SetpointValue.Location = new System.Drawing.Point(78, 155);
			this.lb_SetpointValue.Name = "lb_SetpointValue";
			this.lb_SetpointValue.Size = new System.Drawing.Size(40, 20);
			this.lb_SetpointValue.TabIndex = 104;
			this.lb_SetpointValue.Text = "--";
			this.lb_SetpointValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lb_ProcessValue
			// 
			this.lb_ProcessValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_ProcessValue.ForeColor = System.Drawing.Color.Green;
			this.lb_ProcessValue.Location = new System.Drawing.Point(36, 155);
			this.lb_ProcessValue.Name = "lb_ProcessValue";
			this.lb_ProcessValue.Size = new System.Drawing.Size(40, 20);
			this.lb_ProcessValue.TabIndex = 103;
			this.lb_ProcessValue.Text = "12,3";
			this.lb_ProcessValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lb_PW_50H
			// 
			this.lb_PW_50H.AutoSize = true;
			this.lb_PW_50H.Location = new System.Drawing.Point(156, 266);
			this.lb_PW_50H.Name = "lb_PW_50H";
			this.lb_PW_50H.Size = new System.Drawing.Size(27, 13);
			this.lb_PW_50H.TabIndex = 98;
			this.lb_PW_50H.Text = "50%";
			// 
			// lb_PW_50
			// 
			this.lb_PW_50.Location = new System.Drawing.Point(2, 266);
			this.lb_PW_50.Name = "lb_PW_50";
			this.lb_PW_50.Size = new System.Drawing.Size(40, 13);
			this.lb_PW_50.TabIndex = 97;
			this.lb_PW_50.Text = "50%";
			this.lb_PW_50.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lb_PW_100H
			// 
			this.lb_PW_100H.AutoSize = true;
			this.lb_PW_100H.Location = new System.Drawing.Point(156, 173);
			this.lb_PW_100H.Name = "lb_PW_100H";
			this.lb_PW_100H.Size = new System.Drawing.Size(33, 13);
			this.lb_PW_100H.TabIndex = 96;
			this.lb_PW_100H.Text = "100%";
			// 
			// lb_PW_0H
			// 
			this.lb_PW_0H.AutoSize = true;
			this.lb_PW_0H.Location = new System.Drawing.Point(156, 360);
			this.lb_PW_0H.Name = "lb_PW_0H";
			this.lb_PW_0H.Size = new System.Drawing.Size(21, 13);
			this.lb_PW_0H.TabIndex = 95;
			this.lb_PW_0H.Text = "0%";
			// 
			// lb_PW_100
			// 
			this.lb_PW_100.Location = new System.Drawing.Point(2, 169);
			this.lb_PW_100.Name = "lb_PW_100";
			this.lb_PW_100.Size = new System.Drawing.Size(40, 13);
			this.lb_PW_100.TabIndex = 94;
			this.lb_PW_100.Text = "100%";
			this.lb_PW_100.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lb_PW_0
			// 
			this.lb_PW_0.Location = new System.Drawing.Point(2, 360);
			this.lb_PW_0.Name = "lb_PW_0";
			this.lb_PW_0.Size = new System.Drawing.Size(40, 13);
			this.lb_PW_0.TabIndex = 93;
			this.lb_PW_0.Text = "0%";
			this.lb_PW_0.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Lb_PW_PV
			// 
			this.Lb_PW_PV.AutoSize = true;
			this.Lb_PW_PV.Location = new System.Drawing.Point(43, 143);
			this.Lb_PW_PV.Name = "Lb_PW_PV";
			this.Lb_PW_PV.Size = new System.Drawing.Size(21, 13);
			this.Lb_PW_PV.TabIndex = 92;
			this.Lb_PW_PV.Text = "PV";
			this.Lb_PW_PV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// UpdateTimer
			// 
			this.UpdateTimer.Enabled = true;
			this.UpdateTimer.Interval = 10;
			this.UpdateTimer.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// Level_FG_SP
			// 
			this.Level_FG_SP.BackColor = System.Drawing.Color.Black;
			this.Level_FG_SP.Location = new System.Drawing.Point(89, 173);
			this.Level_FG_SP.Name = "Level_FG_SP";
			this.Level_FG_SP.Size = new System.Drawing.Size(18, 200);
			this.Level_FG_SP.TabIndex = 88;
			this.Level_FG_SP.TabStop = false;
			// 
			// Level_PW_BG_SP
			// 
			this.Level_PW_BG_SP.BackColor = System.Drawing.Color.RoyalBlue;
			this.Level_PW_BG_SP.Location = new System.Drawing.Point(89, 173);
			this.Level_PW_BG_SP.Name = "Level_PW_BG_SP";
			this.Level_PW_BG_SP.Size = new System.Drawing.Size(18, 200);
			this.Level_PW_BG_SP.TabIndex = 89;
			this.Level_PW_BG_SP.TabStop = false;
			// 
			// Level_FG_PV
			// 
			this.Level_FG_PV.BackColor = System.Drawing.Color.Black;
			this.Level_FG_PV.Location = new System.Drawing.Point(46, 173);
			this.Level_FG_PV.Name = "Level_FG_PV";
			this.Level_FG_PV.Size = new System.Drawing.Size(18, 200);
			this.Level_FG_PV.TabIndex = 86;
			this.Level_FG_PV.TabStop = false;
			// 
			// Level_PW_BG_PV
			// 
			this.Level_PW_BG_PV.BackColor = System.Drawing.Color.Green;
			this.Level_PW_BG_PV.Location = new System.Drawing.Point(46, 173);
			this.Level_PW_BG_PV.Name = "Level_PW_BG_PV";
			this.Level_PW_BG_PV.Size = new System.Drawing.Size(18, 200);
			this.Level_PW_BG_PV.TabIndex = 87;
			this.Level_PW_BG_PV.TabStop = false;
			// 
			// Level_BG_Uk
			// 
			this.Level_BG_Uk.BackColor = System.Drawing.Color.Black;
			this.Level_BG_Uk.Location = new System.Drawing.Point(131, 173);
			this.Level_BG_Uk.Name = "Level_BG_Uk";
			this.Level_BG_Uk.Size = new System.Drawing.Size(18, 200);
			this.Level_BG_Uk.TabIndex = 90;
			this.Level_BG_Uk.TabStop = false;
			// 
			// Level_PW_BG_Uk
			// 
			this.Level_PW_BG_Uk.BackColor = System.Drawing.Color.Violet;
			this.Level_PW_BG_Uk.Location = new System.Drawing.Point(131, 173);
			this.Level_PW_BG_Uk.Name = "Level_PW_BG_Uk";
			this.Level_PW_BG_Uk.Size = new System.Drawing.Size(18, 200);
			this.Level_PW_BG_Uk.TabIndex = 91;
			this.Level_PW_BG_Uk.TabStop = false;
			// 
			// tb_PIDSettings_Kc
			// 
			this.tb_PIDSettings_Kc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_PIDSettings_Kc.Location = new System.Drawing.Point(62, 53);
			this.tb_PIDSettings_Kc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.tb_PIDSettings_Kc.Name = "tb_PIDSettings_Kc";
			this.tb_PIDSettings_Kc.Size = new System.Drawing.Size(39, 23);
			this.tb_PIDSettings_Kc.TabIndex = 116;
			this.tb_PIDSettings_Kc.Text = "10";
			this.tb_PIDSettings_Kc.WordWrap = false;
			this.tb_PIDSettings_Kc.TextChanged += new System.EventHandler(this.tPIDSettings_Kc_TextChanged);
			this.tb_PIDSettings_Kc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FloatCheckForNumbers_KeyPress);
			// 
			// tb_PIDSettings_Ki
			// 
			this.tb_PIDSettings_Ki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_PIDSettings_Ki.Location = new System.Drawing.Point(62, 79);
			this.tb_PIDSettings_Ki.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.tb_PIDSettings_Ki.Name = "tb_PIDSettings_Ki";
			this.tb_PIDSettings_Ki.Size = new System.Drawing.Size(39, 23);
			this.tb_PIDSettings_Ki.TabIndex = 116;
			this.tb_PIDSettings_Ki.Text = "10";
			this.tb_PIDSettings_Ki.WordWrap = false;
			this.tb_PIDSettings_Ki.TextChanged += new System.EventHandler(this.tPIDSettings_Ki_TextChanged);
			this.tb_PIDSettings_Ki.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FloatCheckForNumbers_KeyPress);
			// 
			// tb_PIDSettings_Kd
			// 
			this.tb_PIDSettings_Kd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_PIDSettings_Kd.Location = new System.Drawing.Point(62, 105);
			this.tb_PIDSettings_Kd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.tb_PIDSettings_Kd.Name = "tb_PIDSettings_Kd";
			this.tb_PIDSettings_Kd.Size = new System.Drawing.Size(39, 23);
			this.tb_PIDSettings_Kd.TabIndex = 116;
			this.tb_PIDSettings_Kd.Text = "0";
			this.tb_PIDSettings_Kd.WordWrap = false;
			this.tb_PIDSettings_Kd.TextChanged += new System.EventHandler(this.tPIDSettings_Kd_TextChanged);
			this.tb_PIDSettings_Kd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FloatCheckForNumbers_KeyPress);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(22, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 20);
			this.label1.TabIndex = 117;
			this.label1.Text = "I  = ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(21, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 20);
			this.label2.TabIndex = 117;
			this.label2.Text = "P = ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(20, 106);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(38, 20);
			this.label3.TabIndex = 117;
			this.label3.Text = "D = ";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(103, 82);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(15, 17);
			this.label4.TabIndex = 117;
			this.label4.Text = "s";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(103, 56);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 17);
			this.label5.TabIndex = 117;
			this.label5.Text = "först.";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(103, 108);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(15, 17);
			this.label6.TabIndex = 117;
			this.label6.Text = "s";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TinyPIDSettings_Ctr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(195, 500);
			this.ControlBox = false;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tb_PIDSettings_Kd);
			this.Controls.Add(this.tb_PIDSettings_Ki);
			this.Controls.Add(this.tb_PIDSettings_Kc);
			this.Controls.Add(this.cbox_PW_Manual);
			this.Controls.Add(this.lb_PW_manual_Header);
			this.Controls.Add(this.lb_PW_header_SP);
			this.Controls.Add(this.lb_PW_OUT);
			this.Controls.Add(this.Btn_ApplySettings);
			this.Controls.Add(this.tb_PID_InternSetpoint);
			this.Controls.Add(this.tb_PID_OutputSignal);
			this.Controls.Add(this.lb_PW_SP);
			this.Controls.Add(this.lb_Title);
			this.Controls.Add(this.lb_OutputSignalValue);
			this.Controls.Add(this.lb_SetpointValue);
			this.Controls.Add(this.lb_ProcessValue);
			this.Controls.Add(this.lb_PW_50H);
			this.Controls.Add(this.lb_PW_50);
			this.Controls.Add(this.lb_PW_100H);
			this.Controls.Add(this.lb_PW_0H);
			this.Controls.Add(this.lb_PW_100);
			this.Controls.Add(this.lb_PW_0);
			this.Controls.Add(this.Lb_PW_PV);
			this.Controls.Add(this.Level_FG_SP);
			this.Controls.Add(this.Level_PW_BG_SP);
			this.Controls.Add(this.Level_FG_PV);
			this.Controls.Add(this.Level_PW_BG_PV);
			this.Controls.Add(this.Level_BG_Uk);
			this.Controls.Add(this.Level_PW_BG_Uk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TinyPIDSettings_Ctr";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "TinyPIDSettings_Ctr";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.Load += new System.EventHandler(this.TinyPIDSettings_Load);
			((ISupportInitialize)(this.Level_FG_SP)).EndInit();
			((ISupportInitialize)(this.Level_PW_BG_SP)).EndInit();
			((ISupportInitialize)(this.Level_FG_PV)).EndInit();
			((ISupportInitialize)(this.Level_PW_BG_PV)).EndInit();
			((ISupportInitialize)(this.Level_BG_Uk)).EndInit();
			((ISupportInitialize)(this.Level_PW_BG_Uk)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private CheckBox cbox_PW_Manual;
		private Label lb_PW_manual_Header;
		private Label lb_PW_header_SP;
		private Label lb_PW_OUT;
		private Button Btn_ApplySettings;
		private TextBox tb_PID_InternSetpoint;
		private TextBox tb_PID_OutputSignal;
		private Label lb_PW_SP;
		private Label lb_Title;
		private Label lb_OutputSignalValue;
		private Label lb_SetpointValue;
		private Label lb_ProcessValue;
		private Label lb_PW_50H;
		private Label lb_PW_50;
		private Label lb_PW_100H;
		private Label lb_PW_0H;
		private Label lb_PW_100;
		private Label lb_PW_0;
		private Label Lb_PW_PV;
		private PictureBox Level_FG_SP;
		private PictureBox Level_PW_BG_SP;
		private PictureBox Level_FG_PV;
		private PictureBox Level_PW_BG_PV;
		private PictureBox Level_BG_Uk;
		private PictureBox Level_PW_BG_Uk;
		private Timer UpdateTimer;
		private TextBox tb_PIDSettings_Kc;
		private TextBox tb_PIDSettings_Ki;
		private TextBox tb_PIDSettings_Kd;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
	}
}
