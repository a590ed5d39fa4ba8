namespace Regular30
{
  partial class TinyPIDSettings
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
      this.cbox_PW_Manual = new System.Windows.Forms.CheckBox();
      this.lb_PW_manual_Header = new System.Windows.Forms.Label();
      this.lb_PW_header_SP = new System.Windows.Forms.Label();
      this.lb_PW_OUT = new System.Windows.Forms.Label();
      this.Btn_ApplySettings = new System.Windows.Forms.Button();
      this.tb_PID_InternSetpoint = new System.Windows.Forms.TextBox();
      this.tb_PID_OutputSignal = new System.Windows.Forms.TextBox();
      this.lb_PW_SP = new System.Windows.Forms.Label();
      this.lb_Title = new System.Windows.Forms.Label();
      this.lb_OutputSignalValue = new System.Windows.Forms.Label();
      this.lb_ExternalSetpointValue = new System.Windows.Forms.Label();
      this.lb_SetpointValue = new System.Windows.Forms.Label();
      this.lb_ProcessValue = new System.Windows.Forms.Label();
      this.lb_PW_OutputSignal = new System.Windows.Forms.Label();
      this.lb_ExternalSetpoint = new System.Windows.Forms.Label();
      this.lb_PW_Setpoint = new System.Windows.Forms.Label();
      this.lb_PW_Process = new System.Windows.Forms.Label();
      this.lb_PW_50H = new System.Windows.Forms.Label();
      this.lb_PW_50 = new System.Windows.Forms.Label();
      this.lb_PW_100H = new System.Windows.Forms.Label();
      this.lb_PW_0H = new System.Windows.Forms.Label();
      this.lb_PW_100 = new System.Windows.Forms.Label();
      this.lb_PW_0 = new System.Windows.Forms.Label();
      this.Lb_PW_PV = new System.Windows.Forms.Label();
      this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
      this.Level_FG_SP = new System.Windows.Forms.PictureBox();
      this.Level_PW_BG_SP = new System.Windows.Forms.PictureBox();
      this.Level_FG_PV = new System.Windows.Forms.PictureBox();
      this.Level_PW_BG_PV = new System.Windows.Forms.PictureBox();
      this.Level_BG_Uk = new System.Windows.Forms.PictureBox();
      this.Level_PW_BG_Uk = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.Level_FG_SP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_PW_BG_SP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_PW_BG_PV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_BG_Uk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_PW_BG_Uk)).BeginInit();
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
      this.lb_PW_OUT.Location = new System.Drawing.Point(131, 154);
      this.lb_PW_OUT.Name = "lb_PW_OUT";
      this.lb_PW_OUT.Size = new System.Drawing.Size(22, 13);
      this.lb_PW_OUT.TabIndex = 113;
      this.lb_PW_OUT.Text = "UT";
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
      this.lb_PW_SP.Location = new System.Drawing.Point(88, 153);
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
      this.lb_Title.Size = new System.Drawing.Size(172, 42);
      this.lb_Title.TabIndex = 109;
      this.lb_Title.Text = "PID";
      this.lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lb_OutputSignalValue
      // 
      this.lb_OutputSignalValue.AutoSize = true;
      this.lb_OutputSignalValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lb_OutputSignalValue.ForeColor = System.Drawing.Color.Magenta;
      this.lb_OutputSignalValue.Location = new System.Drawing.Point(134, 102);
      this.lb_OutputSignalValue.Name = "lb_OutputSignalValue";
      this.lb_OutputSignalValue.Size = new System.Drawing.Size(16, 17);
      this.lb_OutputSignalValue.TabIndex = 106;
      this.lb_OutputSignalValue.Text = "--";
      // 
      // lb_ExternalSetpointValue
      // 
      this.lb_ExternalSetpointValue.AutoSize = true;
      this.lb_ExternalSetpointValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lb_ExternalSetpointValue.Location = new System.Drawing.Point(134, 121);
      this.lb_ExternalSetpointValue.Name = "lb_ExternalSetpointValue";
      this.lb_ExternalSetpointValue.Size = new System.Drawing.Size(16, 17);
      this.lb_ExternalSetpointValue.TabIndex = 105;
      this.lb_ExternalSetpointValue.Text = "--";
      // 
      // lb_SetpointValue
      // 
      this.lb_SetpointValue.AutoSize = true;
      this.lb_SetpointValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lb_SetpointValue.ForeColor = System.Drawing.Color.Blue;
      this.lb_SetpointValue.Location = new System.Drawing.Point(134, 83);
      this.lb_SetpointValue.Name = "lb_SetpointValue";
      this.lb_SetpointValue.Size = new System.Drawing.Size(16, 17);
      this.lb_SetpointValue.TabIndex = 104;
      this.lb_SetpointValue.Text = "--";
      // 
      // lb_ProcessValue
      // 
      this.lb_ProcessValue.AutoSize = true;
      this.lb_ProcessValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lb_ProcessValue.ForeColor = System.Drawing.Color.Green;
      this.lb_ProcessValue.Location = new System.Drawing.Point(134, 64);
      this.lb_ProcessValue.Name = "lb_ProcessValue";
      this.lb_ProcessValue.Size = new System.Drawing.Size(16, 17);
      this.lb_ProcessValue.TabIndex = 103;
      this.lb_ProcessValue.Text = "--";
      // 
      // lb_PW_OutputSignal
      // 
      this.lb_PW_OutputSignal.AutoSize = true;
      this.lb_PW_OutputSignal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lb_PW_OutputSignal.ForeColor = System.Drawing.Color.Magenta;
      this.lb_PW_OutputSignal.Location = new System.Drawing.Point(14, 102);
      this.lb_PW_OutputSignal.Name = "lb_PW_OutputSignal";
      this.lb_PW_OutputSignal.Size = new System.Drawing.Size(88, 17);
      this.lb_PW_OutputSignal.TabIndex = 102;
      this.lb_PW_OutputSignal.Text = "Utsignal (out)";
      // 
      // lb_ExternalSetpoint
      // 
      this.lb_ExternalSetpoint.AutoSize = true;
      this.lb_ExternalSetpoint.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lb_ExternalSetpoint.Location = new System.Drawing.Point(14, 121);
      this.lb_ExternalSetpoint.Name = "lb_ExternalSetpoint";
      this.lb_ExternalSetpoint.Size = new System.Drawing.Size(109, 17);
      this.lb_ExternalSetpoint.TabIndex = 101;
      this.lb_ExternalSetpoint.Text = "Externt börvärde";
      // 
      // lb_PW_Setpoint
      // 
      this.lb_PW_Setpoint.AutoSize = true;
      this.lb_PW_Setpoint.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lb_PW_Setpoint.ForeColor = System.Drawing.Color.Blue;
      this.lb_PW_Setpoint.Location = new System.Drawing.Point(14, 83);
      this.lb_PW_Setpoint.Name = "lb_PW_Setpoint";
      this.lb_PW_Setpoint.Size = new System.Drawing.Size(88, 17);
      this.lb_PW_Setpoint.TabIndex = 100;
      this.lb_PW_Setpoint.Text = "Börvärde (SP)";
      // 
      // lb_PW_Process
      // 
      this.lb_PW_Process.AutoSize = true;
      this.lb_PW_Process.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lb_PW_Process.ForeColor = System.Drawing.Color.Green;
      this.lb_PW_Process.Location = new System.Drawing.Point(14, 64);
      this.lb_PW_Process.Name = "lb_PW_Process";
      this.lb_PW_Process.Size = new System.Drawing.Size(81, 17);
      this.lb_PW_Process.TabIndex = 99;
      this.lb_PW_Process.Text = "Ärvärde (PV)";
      // 
      // lb_PW_50H
      // 
      this.lb_PW_50H.AutoSize = true;
      this.lb_PW_50H.Location = new System.Drawing.Point(156, 261);
      this.lb_PW_50H.Name = "lb_PW_50H";
      this.lb_PW_50H.Size = new System.Drawing.Size(27, 13);
      this.lb_PW_50H.TabIndex = 98;
      this.lb_PW_50H.Text = "50%";
      // 
      // lb_PW_50
      // 
      this.lb_PW_50.AutoSize = true;
      this.lb_PW_50.Location = new System.Drawing.Point(13, 261);
      this.lb_PW_50.Name = "lb_PW_50";
      this.lb_PW_50.Size = new System.Drawing.Size(27, 13);
      this.lb_PW_50.TabIndex = 97;
      this.lb_PW_50.Text = "50%";
      // 
      // lb_PW_100H
      // 
      this.lb_PW_100H.AutoSize = true;
      this.lb_PW_100H.Location = new System.Drawing.Point(154, 168);
      this.lb_PW_100H.Name = "lb_PW_100H";
      this.lb_PW_100H.Size = new System.Drawing.Size(33, 13);
      this.lb_PW_100H.TabIndex = 96;
      this.lb_PW_100H.Text = "100%";
      // 
      // lb_PW_0H
      // 
      this.lb_PW_0H.AutoSize = true;
      this.lb_PW_0H.Location = new System.Drawing.Point(156, 355);
      this.lb_PW_0H.Name = "lb_PW_0H";
      this.lb_PW_0H.Size = new System.Drawing.Size(27, 13);
      this.lb_PW_0H.TabIndex = 95;
      this.lb_PW_0H.Text = "_0%";
      // 
      // lb_PW_100
      // 
      this.lb_PW_100.AutoSize = true;
      this.lb_PW_100.Location = new System.Drawing.Point(11, 168);
      this.lb_PW_100.Name = "lb_PW_100";
      this.lb_PW_100.Size = new System.Drawing.Size(33, 13);
      this.lb_PW_100.TabIndex = 94;
      this.lb_PW_100.Text = "100%";
      // 
      // lb_PW_0
      // 
      this.lb_PW_0.AutoSize = true;
      this.lb_PW_0.Location = new System.Drawing.Point(11, 355);
      this.lb_PW_0.Name = "lb_PW_0";
      this.lb_PW_0.Size = new System.Drawing.Size(27, 13);
      this.lb_PW_0.TabIndex = 93;
      this.lb_PW_0.Text = "0%_";
      // 
      // Lb_PW_PV
      // 
      this.Lb_PW_PV.AutoSize = true;
      this.Lb_PW_PV.Location = new System.Drawing.Point(46, 152);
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
      this.Level_FG_SP.Location = new System.Drawing.Point(89, 168);
      this.Level_FG_SP.Name = "Level_FG_SP";
      this.Level_FG_SP.Size = new System.Drawing.Size(18, 200);
      this.Level_FG_SP.TabIndex = 88;
      this.Level_FG_SP.TabStop = false;
      // 
      // Level_PW_BG_SP
      // 
      this.Level_PW_BG_SP.BackColor = System.Drawing.Color.RoyalBlue;
      this.Level_PW_BG_SP.Location = new System.Drawing.Point(89, 168);
      this.Level_PW_BG_SP.Name = "Level_PW_BG_SP";
      this.Level_PW_BG_SP.Size = new System.Drawing.Size(18, 200);
      this.Level_PW_BG_SP.TabIndex = 89;
      this.Level_PW_BG_SP.TabStop = false;
      // 
      // Level_FG_PV
      // 
      this.Level_FG_PV.BackColor = System.Drawing.Color.Black;
      this.Level_FG_PV.Location = new System.Drawing.Point(46, 168);
      this.Level_FG_PV.Name = "Level_FG_PV";
      this.Level_FG_PV.Size = new System.Drawing.Size(18, 200);
      this.Level_FG_PV.TabIndex = 86;
      this.Level_FG_PV.TabStop = false;
      // 
      // Level_PW_BG_PV
      // 
      this.Level_PW_BG_PV.BackColor = System.Drawing.Color.Green;
      this.Level_PW_BG_PV.Location = new System.Drawing.Point(46, 168);
      this.Level_PW_BG_PV.Name = "Level_PW_BG_PV";
      this.Level_PW_BG_PV.Size = new System.Drawing.Size(18, 200);
      this.Level_PW_BG_PV.TabIndex = 87;
      this.Level_PW_BG_PV.TabStop = false;
      // 
      // Level_BG_Uk
      // 
      this.Level_BG_Uk.BackColor = System.Drawing.Color.Black;
      this.Level_BG_Uk.Location = new System.Drawing.Point(131, 168);
      this.Level_BG_Uk.Name = "Level_BG_Uk";
      this.Level_BG_Uk.Size = new System.Drawing.Size(18, 200);
      this.Level_BG_Uk.TabIndex = 90;
      this.Level_BG_Uk.TabStop = false;
      // 
      // Level_PW_BG_Uk
      // 
      this.Level_PW_BG_Uk.BackColor = System.Drawing.Color.Violet;
      this.Level_PW_BG_Uk.Location = new System.Drawing.Point(131, 168);
      this.Level_PW_BG_Uk.Name = "Level_PW_BG_Uk";
      this.Level_PW_BG_Uk.Size = new System.Drawing.Size(18, 200);
      this.Level_PW_BG_Uk.TabIndex = 91;
      this.Level_PW_BG_Uk.TabStop = false;
      // 
      // TinyPIDSettings
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(195, 500);
      this.ControlBox = false;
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
      this.Controls.Add(this.lb_ExternalSetpointValue);
      this.Controls.Add(this.lb_SetpointValue);
      this.Controls.Add(this.lb_ProcessValue);
      this.Controls.Add(this.lb_PW_OutputSignal);
      this.Controls.Add(this.lb_ExternalSetpoint);
      this.Controls.Add(this.lb_PW_Setpoint);
      this.Controls.Add(this.lb_PW_Process);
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
      this.Name = "TinyPIDSettings";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "TinyPIDSettings";
      this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
      this.Load += new System.EventHandler(this.TinyPIDSettings_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Level_FG_SP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_PW_BG_SP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_FG_PV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_PW_BG_PV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_BG_Uk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Level_PW_BG_Uk)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.CheckBox cbox_PW_Manual;
    private System.Windows.Forms.Label lb_PW_manual_Header;
    private System.Windows.Forms.Label lb_PW_header_SP;
    private System.Windows.Forms.Label lb_PW_OUT;
    private System.Windows.Forms.Button Btn_ApplySettings;
    private System.Windows.Forms.TextBox tb_PID_InternSetpoint;
    private System.Windows.Forms.TextBox tb_PID_OutputSignal;
    private System.Windows.Forms.Label lb_PW_SP;
    private System.Windows.Forms.Label lb_Title;
    private System.Windows.Forms.Label lb_OutputSignalValue;
    private System.Windows.Forms.Label lb_ExternalSetpointValue;
    private System.Windows.Forms.Label lb_SetpointValue;
    private System.Windows.Forms.Label lb_ProcessValue;
    private System.Windows.Forms.Label lb_PW_OutputSignal;
    private System.Windows.Forms.Label lb_ExternalSetpoint;
    private System.Windows.Forms.Label lb_PW_Setpoint;
    private System.Windows.Forms.Label lb_PW_Process;
    private System.Windows.Forms.Label lb_PW_50H;
    private System.Windows.Forms.Label lb_PW_50;
    private System.Windows.Forms.Label lb_PW_100H;
    private System.Windows.Forms.Label lb_PW_0H;
    private System.Windows.Forms.Label lb_PW_100;
    private System.Windows.Forms.Label lb_PW_0;
    private System.Windows.Forms.Label Lb_PW_PV;
    private System.Windows.Forms.PictureBox Level_FG_SP;
    private System.Windows.Forms.PictureBox Level_PW_BG_SP;
    private System.Windows.Forms.PictureBox Level_FG_PV;
    private System.Windows.Forms.PictureBox Level_PW_BG_PV;
    private System.Windows.Forms.PictureBox Level_BG_Uk;
    private System.Windows.Forms.PictureBox Level_PW_BG_Uk;
    private System.Windows.Forms.Timer UpdateTimer;
  }
}
