namespace Regular30
{
    partial class TinyTQ_Settings
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Constant = new System.Windows.Forms.TextBox();
            this.lb_Constant = new System.Windows.Forms.Label();
            this.Btn_ApplySettings = new System.Windows.Forms.Button();
            this.lb_Title = new System.Windows.Forms.Label();
            this.lb_OutputSignalValue = new System.Windows.Forms.Label();
            this.lb_SetpointValue = new System.Windows.Forms.Label();
            this.lb_ProcessValue = new System.Windows.Forms.Label();
            this.lb_PW_OutputSignal = new System.Windows.Forms.Label();
            this.lb_PW_Setpoint = new System.Windows.Forms.Label();
            this.lb_PW_Process = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 194);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 32);
            this.label1.TabIndex = 11;
            this.label1.Text = "Utsignal = \r\nIN1 + IN2 + Konstant";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Constant
            // 
            this.tb_Constant.Location = new System.Drawing.Point(22, 267);
            this.tb_Constant.Name = "tb_Constant";
            this.tb_Constant.Size = new System.Drawing.Size(100, 20);
            this.tb_Constant.TabIndex = 10;
            this.tb_Constant.TextChanged += new System.EventHandler(this.tb_Constant_TextChanged);
            this.tb_Constant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tb_float_KeyPress);
            // 
            // lb_Constant
            // 
            this.lb_Constant.AutoSize = true;
            this.lb_Constant.Location = new System.Drawing.Point(19, 251);
            this.lb_Constant.Name = "lb_Constant";
            this.lb_Constant.Size = new System.Drawing.Size(65, 13);
            this.lb_Constant.TabIndex = 9;
            this.lb_Constant.Text = "Konstant (K)";
            // 
            // Btn_ApplySettings
            // 
            this.Btn_ApplySettings.Location = new System.Drawing.Point(22, 364);
            this.Btn_ApplySettings.Name = "Btn_ApplySettings";
            this.Btn_ApplySettings.Size = new System.Drawing.Size(145, 44);
            this.Btn_ApplySettings.TabIndex = 8;
            this.Btn_ApplySettings.Text = "Enter";
            this.Btn_ApplySettings.UseVisualStyleBackColor = true;
            this.Btn_ApplySettings.Click += new System.EventHandler(this.btn_Apply_Click_1);
            // 
            // lb_Title
            // 
            this.lb_Title.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_Title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Title.Font = new System.Drawing.Font("Arial Black", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Title.Location = new System.Drawing.Point(11, 9);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(172, 32);
            this.lb_Title.TabIndex = 153;
            this.lb_Title.Text = "Ventil";
            this.lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_OutputSignalValue
            // 
            this.lb_OutputSignalValue.AutoSize = true;
            this.lb_OutputSignalValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_OutputSignalValue.ForeColor = System.Drawing.Color.Magenta;
            this.lb_OutputSignalValue.Location = new System.Drawing.Point(122, 106);
            this.lb_OutputSignalValue.Name = "lb_OutputSignalValue";
            this.lb_OutputSignalValue.Size = new System.Drawing.Size(16, 17);
            this.lb_OutputSignalValue.TabIndex = 152;
            this.lb_OutputSignalValue.Text = "--";
            // 
            // lb_SetpointValue
            // 
            this.lb_SetpointValue.AutoSize = true;
            this.lb_SetpointValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_SetpointValue.ForeColor = System.Drawing.Color.Blue;
            this.lb_SetpointValue.Location = new System.Drawing.Point(122, 87);
            this.lb_SetpointValue.Name = "lb_SetpointValue";
            this.lb_SetpointValue.Size = new System.Drawing.Size(16, 17);
            this.lb_SetpointValue.TabIndex = 151;
            this.lb_SetpointValue.Text = "--";
            // 
            // lb_ProcessValue
            // 
            this.lb_ProcessValue.AutoSize = true;
            this.lb_ProcessValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_ProcessValue.ForeColor = System.Drawing.Color.Green;
            this.lb_ProcessValue.Location = new System.Drawing.Point(122, 68);
            this.lb_ProcessValue.Name = "lb_ProcessValue";
            this.lb_ProcessValue.Size = new System.Drawing.Size(16, 17);
            this.lb_ProcessValue.TabIndex = 150;
            this.lb_ProcessValue.Text = "--";
            // 
            // lb_PW_OutputSignal
            // 
            this.lb_PW_OutputSignal.AutoSize = true;
            this.lb_PW_OutputSignal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PW_OutputSignal.ForeColor = System.Drawing.Color.Magenta;
            this.lb_PW_OutputSignal.Location = new System.Drawing.Point(13, 106);
            this.lb_PW_OutputSignal.Name = "lb_PW_OutputSignal";
            this.lb_PW_OutputSignal.Size = new System.Drawing.Size(88, 17);
            this.lb_PW_OutputSignal.TabIndex = 149;
            this.lb_PW_OutputSignal.Text = "Utsignal (out)";
            // 
            // lb_PW_Setpoint
            // 
            this.lb_PW_Setpoint.AutoSize = true;
            this.lb_PW_Setpoint.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PW_Setpoint.ForeColor = System.Drawing.Color.Blue;
            this.lb_PW_Setpoint.Location = new System.Drawing.Point(13, 87);
            this.lb_PW_Setpoint.Name = "lb_PW_Setpoint";
            this.lb_PW_Setpoint.Size = new System.Drawing.Size(88, 17);
            this.lb_PW_Setpoint.TabIndex = 148;
            this.lb_PW_Setpoint.Text = "Börvärde (SP)";
            // 
            // lb_PW_Process
            // 
            this.lb_PW_Process.AutoSize = true;
            this.lb_PW_Process.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PW_Process.ForeColor = System.Drawing.Color.Green;
            this.lb_PW_Process.Location = new System.Drawing.Point(13, 68);
            this.lb_PW_Process.Name = "lb_PW_Process";
            this.lb_PW_Process.Size = new System.Drawing.Size(81, 17);
            this.lb_PW_Process.TabIndex = 147;
            this.lb_PW_Process.Text = "Ärvärde (PV)";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TinyTQ_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(195, 500);
            this.Controls.Add(this.lb_Title);
            this.Controls.Add(this.lb_OutputSignalValue);
            this.Controls.Add(this.lb_SetpointValue);
            this.Controls.Add(this.lb_ProcessValue);
            this.Controls.Add(this.lb_PW_OutputSignal);
            this.Controls.Add(this.lb_PW_Setpoint);
            this.Controls.Add(this.lb_PW_Process);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_Constant);
            this.Controls.Add(this.lb_Constant);
            this.Controls.Add(this.Btn_ApplySettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TinyTQ_Settings";
            this.Text = "TinyTQ_settings";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.TinyTQ_settings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_Constant;
        private System.Windows.Forms.Label lb_Constant;
        private System.Windows.Forms.Button Btn_ApplySettings;
        private System.Windows.Forms.Label lb_Title;
        private System.Windows.Forms.Label lb_OutputSignalValue;
        private System.Windows.Forms.Label lb_SetpointValue;
        private System.Windows.Forms.Label lb_ProcessValue;
        private System.Windows.Forms.Label lb_PW_OutputSignal;
        private System.Windows.Forms.Label lb_PW_Setpoint;
        private System.Windows.Forms.Label lb_PW_Process;
        private System.Windows.Forms.Timer timer1;
    }
}
