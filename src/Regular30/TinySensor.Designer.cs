namespace Regular30
{
    partial class TinySensor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pboxStanding_PV_Sensor1;
        private System.Windows.Forms.PictureBox pboxStanding_Back_Sensor1;
        private System.Windows.Forms.Button Btn_Apply;
        private System.Windows.Forms.Label lb_Title;
        private System.Windows.Forms.Label lb_OutputSignalValue;
        private System.Windows.Forms.Label lb_SetpointValue;
        private System.Windows.Forms.Label lb_ProcessValue;
        private System.Windows.Forms.Label lb_PW_OutputSignal;
        private System.Windows.Forms.Label lb_PW_Setpoint;
        private System.Windows.Forms.Label lb_PW_Process;
        private System.Windows.Forms.Label lb_NoiseTime;
        private System.Windows.Forms.HScrollBar Sbar_NoiseTime;
        private System.Windows.Forms.HScrollBar Sbar_MaxNoise;
        private System.Windows.Forms.Label lb_FilterTime;
        private System.Windows.Forms.HScrollBar Sbar_FilterTime;
        private System.Windows.Forms.Label lb_MaxNoise;
        private System.Windows.Forms.Timer UI_Timer;
        private System.Windows.Forms.Label lb_MaxValue;
        private System.Windows.Forms.Label lb_MiddleValue;
        private System.Windows.Forms.Label lb_MinValue;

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
            this.Btn_Apply = new System.Windows.Forms.Button();
            this.lb_Title = new System.Windows.Forms.Label();
            this.lb_ProcessValue = new System.Windows.Forms.Label();
            this.lb_PW_Process = new System.Windows.Forms.Label();
            this.lb_NoiseTime = new System.Windows.Forms.Label();
            this.Sbar_NoiseTime = new System.Windows.Forms.HScrollBar();
            this.Sbar_MaxNoise = new System.Windows.Forms.HScrollBar();
            this.lb_FilterTime = new System.Windows.Forms.Label();
            this.Sbar_FilterTime = new System.Windows.Forms.HScrollBar();
            this.lb_MaxNoise = new System.Windows.Forms.Label();
            this.UI_Timer = new System.Windows.Forms.Timer(this.components);
            this.lb_OutputSignalValue = new System.Windows.Forms.Label();
            this.lb_SetpointValue = new System.Windows.Forms.Label();
            this.lb_PW_OutputSignal = new System.Windows.Forms.Label();
            this.lb_PW_Setpoint = new System.Windows.Forms.Label();
            this.lb_MaxValue = new System.Windows.Forms.Label();
            this.lb_MiddleValue = new System.Windows.Forms.Label();
            this.lb_MinValue = new System.Windows.Forms.Label();
            this.pboxStanding_PV_Sensor1 = new System.Windows.Forms.PictureBox();
            this.pboxStanding_Back_Sensor1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_PV_Sensor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_Sensor1)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Apply
            // 
            this.Btn_Apply.Location = new System.Drawing.Point(13, 452);
            this.Btn_Apply.Name = "Btn_Apply";
            this.Btn_Apply.Size = new System.Drawing.Size(169, 37);
            this.Btn_Apply.TabIndex = 154;
            this.Btn_Apply.Text = "Enter";
            this.Btn_Apply.UseVisualStyleBackColor = true;
            this.Btn_Apply.Click += new System.EventHandler(this.Btn_Apply_Click);
            // 
            // lb_Title
            // 
            this.lb_Title.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Title.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title.Location = new System.Drawing.Point(10, 9);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(172, 32);
            this.lb_Title.TabIndex = 153;
            this.lb_Title.Text = "Tiny Sensor";
            this.lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ProcessValue
            // 
            this.lb_ProcessValue.AutoSize = true;
            this.lb_ProcessValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_ProcessValue.ForeColor = System.Drawing.Color.Green;
            this.lb_ProcessValue.Location = new System.Drawing.Point(126, 70);
            this.lb_ProcessValue.Name = "lb_ProcessValue";
            this.lb_ProcessValue.Size = new System.Drawing.Size(16, 17);
            this.lb_ProcessValue.TabIndex = 149;
            this.lb_ProcessValue.Text = "--";
            // 
            // lb_PW_Process
            // 
            this.lb_PW_Process.AutoSize = true;
            this.lb_PW_Process.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PW_Process.ForeColor = System.Drawing.Color.Green;
            this.lb_PW_Process.Location = new System.Drawing.Point(12, 69);
            this.lb_PW_Process.Name = "lb_PW_Process";
            this.lb_PW_Process.Size = new System.Drawing.Size(81, 17);
            this.lb_PW_Process.TabIndex = 146;
            this.lb_PW_Process.Text = "Ärvärde (PV)";
            // 
            // lb_NoiseTime
            // 
            this.lb_NoiseTime.AutoSize = true;
            this.lb_NoiseTime.Location = new System.Drawing.Point(10, 346);
            this.lb_NoiseTime.Name = "lb_NoiseTime";
            this.lb_NoiseTime.Size = new System.Drawing.Size(72, 13);
            this.lb_NoiseTime.TabIndex = 161;
            this.lb_NoiseTime.Text = "Givarbrus (tid)";
            // 
            // Sbar_NoiseTime
            // 
            this.Sbar_NoiseTime.LargeChange = 1;
            this.Sbar_NoiseTime.Location = new System.Drawing.Point(13, 360);
            this.Sbar_NoiseTime.Maximum = 50;
            this.Sbar_NoiseTime.Name = "Sbar_NoiseTime";
            this.Sbar_NoiseTime.Size = new System.Drawing.Size(169, 21);
            this.Sbar_NoiseTime.TabIndex = 160;
            this.Sbar_NoiseTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_NoiseTime_Scroll);
            // 
            // Sbar_MaxNoise
            // 
            this.Sbar_MaxNoise.LargeChange = 1;
            this.Sbar_MaxNoise.Location = new System.Drawing.Point(12, 313);
            this.Sbar_MaxNoise.Maximum = 50;
            this.Sbar_MaxNoise.Name = "Sbar_MaxNoise";
            this.Sbar_MaxNoise.Size = new System.Drawing.Size(170, 21);
            this.Sbar_MaxNoise.TabIndex = 159;
            this.Sbar_MaxNoise.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_MaxNoise_Scroll);
            // 
            // lb_FilterTime
            // 
            this.lb_FilterTime.AutoSize = true;
            this.lb_FilterTime.Location = new System.Drawing.Point(10, 390);
            this.lb_FilterTime.Name = "lb_FilterTime";
            this.lb_FilterTime.Size = new System.Drawing.Size(56, 13);
            this.lb_FilterTime.TabIndex = 158;
            this.lb_FilterTime.Text = "Filterfaktor";
            // 
            // Sbar_FilterTime
            // 
            this.Sbar_FilterTime.LargeChange = 1;
            this.Sbar_FilterTime.Location = new System.Drawing.Point(13, 405);
            this.Sbar_FilterTime.Maximum = 60;
            this.Sbar_FilterTime.Minimum = 1;
            this.Sbar_FilterTime.Name = "Sbar_FilterTime";
            this.Sbar_FilterTime.Size = new System.Drawing.Size(169, 21);
            this.Sbar_FilterTime.TabIndex = 157;
            this.Sbar_FilterTime.Value = 10;
            this.Sbar_FilterTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_FilterTime_Scroll);
            // 
            // lb_MaxNoise
            // 
            this.lb_MaxNoise.AutoSize = true;
            this.lb_MaxNoise.Location = new System.Drawing.Point(9, 298);
            this.lb_MaxNoise.Name = "lb_MaxNoise";
            this.lb_MaxNoise.Size = new System.Drawing.Size(52, 13);
            this.lb_MaxNoise.TabIndex = 156;
            this.lb_MaxNoise.Text = "Givarbrus";
            // 
            // UI_Timer
            // 
            this.UI_Timer.Enabled = true;
            this.UI_Timer.Tick += new System.EventHandler(this.UI_Timer_Tick);
            // 
            // lb_OutputSignalValue
            // 
            this.lb_OutputSignalValue.AutoSize = true;
            this.lb_OutputSignalValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_OutputSignalValue.ForeColor = System.Drawing.Color.Magenta;
            this.lb_OutputSignalValue.Location = new System.Drawing.Point(126, 104);
            this.lb_OutputSignalValue.Name = "lb_OutputSignalValue";
            this.lb_OutputSignalValue.Size = new System.Drawing.Size(16, 17);
            this.lb_OutputSignalValue.TabIndex = 209;
            this.lb_OutputSignalValue.Text = "--";
            // 
            // lb_SetpointValue
            // 
            this.lb_SetpointValue.AutoSize = true;
            this.lb_SetpointValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_SetpointValue.ForeColor = System.Drawing.Color.Blue;
            this.lb_SetpointValue.Location = new System.Drawing.Point(126, 87);
            this.lb_SetpointValue.Name = "lb_SetpointValue";
            this.lb_SetpointValue.Size = new System.Drawing.Size(16, 17);
            this.lb_SetpointValue.TabIndex = 208;
            this.lb_SetpointValue.Text = "--";
            // 
            // lb_PW_OutputSignal
            // 
            this.lb_PW_OutputSignal.AutoSize = true;
            this.lb_PW_OutputSignal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PW_OutputSignal.ForeColor = System.Drawing.Color.Magenta;
            this.lb_PW_OutputSignal.Location = new System.Drawing.Point(12, 105);
            this.lb_PW_OutputSignal.Name = "lb_PW_OutputSignal";
            this.lb_PW_OutputSignal.Size = new System.Drawing.Size(88, 17);
            this.lb_PW_OutputSignal.TabIndex = 207;
            this.lb_PW_OutputSignal.Text = "Utsignal (out)";
            // 
            // lb_PW_Setpoint
            // 
            this.lb_PW_Setpoint.AutoSize = true;
            this.lb_PW_Setpoint.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PW_Setpoint.ForeColor = System.Drawing.Color.Blue;
            this.lb_PW_Setpoint.Location = new System.Drawing.Point(12, 87);
            this.lb_PW_Setpoint.Name = "lb_PW_Setpoint";
            this.lb_PW_Setpoint.Size = new System.Drawing.Size(88, 17);
            this.lb_PW_Setpoint.TabIndex = 206;
            this.lb_PW_Setpoint.Text = "Börvärde (SP)";
            // 
            // lb_MaxValue
            // 
            this.lb_MaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_MaxValue.Location = new System.Drawing.Point(16, 121);
            this.lb_MaxValue.Name = "lb_MaxValue";
            this.lb_MaxValue.Size = new System.Drawing.Size(40, 20);
            this.lb_MaxValue.TabIndex = 204;
            this.lb_MaxValue.Text = "10";
            this.lb_MaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_MiddleValue
            // 
            this.lb_MiddleValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_MiddleValue.Location = new System.Drawing.Point(16, 235);
            this.lb_MiddleValue.Name = "lb_MiddleValue";
            this.lb_MiddleValue.Size = new System.Drawing.Size(40, 20);
            this.lb_MiddleValue.TabIndex = 205;
            this.lb_MiddleValue.Text = "10";
            this.lb_MiddleValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_MinValue
            // 
            this.lb_MinValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_MinValue.Location = new System.Drawing.Point(16, 352);
            this.lb_MinValue.Name = "lb_MinValue";
            this.lb_MinValue.Size = new System.Drawing.Size(40, 20);
            this.lb_MinValue.TabIndex = 204;
            this.lb_MinValue.Text = "10";
            this.lb_MinValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pboxStanding_PV_Sensor1
            // 
            this.pboxStanding_PV_Sensor1.BackColor = System.Drawing.Color.Green;
            this.pboxStanding_PV_Sensor1.Location = new System.Drawing.Point(57, 122);
            this.pboxStanding_PV_Sensor1.Name = "pboxStanding_PV_Sensor1";
            this.pboxStanding_PV_Sensor1.Size = new System.Drawing.Size(85, 252);
            this.pboxStanding_PV_Sensor1.TabIndex = 203;
            this.pboxStanding_PV_Sensor1.TabStop = false;
            // 
            // pboxStanding_Back_Sensor1
            // 
            this.pboxStanding_Back_Sensor1.BackColor = System.Drawing.Color.Transparent;
            this.pboxStanding_Back_Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxStanding_Back_Sensor1.Location = new System.Drawing.Point(57, 122);
            this.pboxStanding_Back_Sensor1.Name = "pboxStanding_Back_Sensor1";
            this.pboxStanding_Back_Sensor1.Size = new System.Drawing.Size(85, 252);
            this.pboxStanding_Back_Sensor1.TabIndex = 202;
            this.pboxStanding_Back_Sensor1.TabStop = false;
            this.pboxStanding_Back_Sensor1.Click += new System.EventHandler(this.pboxStanding_Back_Sensor1_Click);
            // 
            // TinySensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(195, 498);
            this.Controls.Add(this.lb_OutputSignalValue);
            this.Controls.Add(this.lb_SetpointValue);
            this.Controls.Add(this.lb_PW_OutputSignal);
            this.Controls.Add(this.lb_PW_Setpoint);
            this.Controls.Add(this.lb_MiddleValue);
            this.Controls.Add(this.lb_MinValue);
            this.Controls.Add(this.lb_MaxValue);
            this.Controls.Add(this.pboxStanding_Back_Sensor1);
            this.Controls.Add(this.pboxStanding_PV_Sensor1);
            this.Controls.Add(this.lb_NoiseTime);
            this.Controls.Add(this.Sbar_NoiseTime);
            this.Controls.Add(this.Sbar_MaxNoise);
            this.Controls.Add(this.lb_FilterTime);
            this.Controls.Add(this.Sbar_FilterTime);
            this.Controls.Add(this.lb_MaxNoise);
            this.Controls.Add(this.Btn_Apply);
            this.Controls.Add(this.lb_Title);
            this.Controls.Add(this.lb_ProcessValue);
            this.Controls.Add(this.lb_PW_Process);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TinySensor";
            this.Text = "TinySensor";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.TinySensor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_PV_Sensor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxStanding_Back_Sensor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
