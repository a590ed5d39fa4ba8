namespace Regular30
{
    partial class Sensor_Settings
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

        private void InitializeComponent()
        {
            this.Btn_Apply = new System.Windows.Forms.Button();
            this.lb_NoiseTime = new System.Windows.Forms.Label();
            this.Sbar_NoiseTime = new System.Windows.Forms.HScrollBar();
            this.Sbar_MaxNoise = new System.Windows.Forms.HScrollBar();
            this.lb_FilterTime = new System.Windows.Forms.Label();
            this.Sbar_FilterTime = new System.Windows.Forms.HScrollBar();
            this.lb_MaxNoise = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.Sbar_SensorCloggTime = new System.Windows.Forms.HScrollBar();
            this.lb_SensorCloggTime = new System.Windows.Forms.Label();
            this.Sbar_SensorDelay = new System.Windows.Forms.HScrollBar();
            this.lb_SensorDelay = new System.Windows.Forms.Label();
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.SuspendLayout();
            // 
            // Btn_Apply
            // 
            this.Btn_Apply.Enabled = false;
            this.Btn_Apply.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Apply.Location = new System.Drawing.Point(40, 371);
            this.Btn_Apply.Name = "Btn_Apply";
            this.Btn_Apply.Size = new System.Drawing.Size(100, 42);
            this.Btn_Apply.TabIndex = 25;
            this.Btn_Apply.Text = "Enter";
            this.Btn_Apply.UseVisualStyleBackColor = true;
            this.Btn_Apply.Click += new System.EventHandler(this.Btn_Apply_Click);
            // 
            // lb_NoiseTime
            // 
            this.lb_NoiseTime.AutoSize = true;
            this.lb_NoiseTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_NoiseTime.Location = new System.Drawing.Point(36, 102);
            this.lb_NoiseTime.Name = "lb_NoiseTime";
            this.lb_NoiseTime.Size = new System.Drawing.Size(102, 19);
            this.lb_NoiseTime.TabIndex = 24;
            this.lb_NoiseTime.Text = "Givarbrus (tid)";
            // 
            // Sbar_NoiseTime
            // 
            this.Sbar_NoiseTime.LargeChange = 1;
            this.Sbar_NoiseTime.Location = new System.Drawing.Point(39, 122);
            this.Sbar_NoiseTime.Maximum = 50;
            this.Sbar_NoiseTime.Name = "Sbar_NoiseTime";
            this.Sbar_NoiseTime.Size = new System.Drawing.Size(205, 21);
            this.Sbar_NoiseTime.TabIndex = 23;
            this.Sbar_NoiseTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_NoiseTime_Scroll);
            // 
            // Sbar_MaxNoise
            // 
            this.Sbar_MaxNoise.LargeChange = 1;
            this.Sbar_MaxNoise.Location = new System.Drawing.Point(39, 65);
            this.Sbar_MaxNoise.Maximum = 50;
            this.Sbar_MaxNoise.Name = "Sbar_MaxNoise";
            this.Sbar_MaxNoise.Size = new System.Drawing.Size(205, 21);
            this.Sbar_MaxNoise.TabIndex = 22;
            this.Sbar_MaxNoise.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_MaxNoise_Scroll);
            // 
            // lb_FilterTime
            // 
            this.lb_FilterTime.AutoSize = true;
            this.lb_FilterTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FilterTime.Location = new System.Drawing.Point(36, 158);
            this.lb_FilterTime.Name = "lb_FilterTime";
            this.lb_FilterTime.Size = new System.Drawing.Size(80, 19);
            this.lb_FilterTime.TabIndex = 20;
            this.lb_FilterTime.Text = "Filterfaktor";
            // 
            // Sbar_FilterTime
            // 
            this.Sbar_FilterTime.LargeChange = 1;
            this.Sbar_FilterTime.Location = new System.Drawing.Point(39, 178);
            this.Sbar_FilterTime.Maximum = 60;
            this.Sbar_FilterTime.Minimum = 1;
            this.Sbar_FilterTime.Name = "Sbar_FilterTime";
            this.Sbar_FilterTime.Size = new System.Drawing.Size(205, 21);
            this.Sbar_FilterTime.TabIndex = 19;
            this.Sbar_FilterTime.Value = 10;
            this.Sbar_FilterTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_FilterTime_Scroll);
            // 
            // lb_MaxNoise
            // 
            this.lb_MaxNoise.AutoSize = true;
            this.lb_MaxNoise.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_MaxNoise.Location = new System.Drawing.Point(36, 45);
            this.lb_MaxNoise.Name = "lb_MaxNoise";
            this.lb_MaxNoise.Size = new System.Drawing.Size(71, 19);
            this.lb_MaxNoise.TabIndex = 16;
            this.lb_MaxNoise.Text = "Givarbrus";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(286, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 19);
            this.label1.TabIndex = 31;
            this.label1.Text = "Signal före och efter filter.";
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(749, 12);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(40, 40);
            this.btn_ShowHelpPage.TabIndex = 115;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // Sbar_SensorCloggTime
            // 
            this.Sbar_SensorCloggTime.LargeChange = 1;
            this.Sbar_SensorCloggTime.Location = new System.Drawing.Point(41, 261);
            this.Sbar_SensorCloggTime.Minimum = 1;
            this.Sbar_SensorCloggTime.Name = "Sbar_SensorCloggTime";
            this.Sbar_SensorCloggTime.Size = new System.Drawing.Size(205, 21);
            this.Sbar_SensorCloggTime.TabIndex = 19;
            this.Sbar_SensorCloggTime.Value = 10;
            this.Sbar_SensorCloggTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_SensorCloggTime_Scroll);
            // 
            // lb_SensorCloggTime
            // 
            this.lb_SensorCloggTime.AutoSize = true;
            this.lb_SensorCloggTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_SensorCloggTime.Location = new System.Drawing.Point(38, 241);
            this.lb_SensorCloggTime.Name = "lb_SensorCloggTime";
            this.lb_SensorCloggTime.Size = new System.Drawing.Size(124, 19);
            this.lb_SensorCloggTime.TabIndex = 20;
            this.lb_SensorCloggTime.Text = "Givartröghet (T2) ";
            // 
            // Sbar_SensorDelay
            // 
            this.Sbar_SensorDelay.LargeChange = 1;
            this.Sbar_SensorDelay.Location = new System.Drawing.Point(42, 312);
            this.Sbar_SensorDelay.Name = "Sbar_SensorDelay";
            this.Sbar_SensorDelay.Size = new System.Drawing.Size(205, 21);
            this.Sbar_SensorDelay.TabIndex = 19;
            this.Sbar_SensorDelay.Value = 10;
            this.Sbar_SensorDelay.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_SensorDelay_Scroll);
            // 
            // lb_SensorDelay
            // 
            this.lb_SensorDelay.AutoSize = true;
            this.lb_SensorDelay.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_SensorDelay.Location = new System.Drawing.Point(39, 292);
            this.lb_SensorDelay.Name = "lb_SensorDelay";
            this.lb_SensorDelay.Size = new System.Drawing.Size(113, 19);
            this.lb_SensorDelay.TabIndex = 20;
            this.lb_SensorDelay.Text = "Givardödtid (L2)";
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.White;
            this.MiniChart.Location = new System.Drawing.Point(290, 65);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(499, 348);
            this.MiniChart.TabIndex = 116;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // Sensor_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(825, 445);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Btn_Apply);
            this.Controls.Add(this.lb_NoiseTime);
            this.Controls.Add(this.Sbar_NoiseTime);
            this.Controls.Add(this.Sbar_MaxNoise);
            this.Controls.Add(this.lb_SensorDelay);
            this.Controls.Add(this.lb_SensorCloggTime);
            this.Controls.Add(this.lb_FilterTime);
            this.Controls.Add(this.Sbar_SensorDelay);
            this.Controls.Add(this.Sbar_SensorCloggTime);
            this.Controls.Add(this.Sbar_FilterTime);
            this.Controls.Add(this.lb_MaxNoise);
            this.Name = "Sensor_Settings";
            this.Text = "Sensor_Settings";
            this.Load += new System.EventHandler(this.Sensor_Settings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Btn_Apply;
        private System.Windows.Forms.Label lb_NoiseTime;
        private System.Windows.Forms.HScrollBar Sbar_NoiseTime;
        private System.Windows.Forms.HScrollBar Sbar_MaxNoise;
        private System.Windows.Forms.Label lb_FilterTime;
        private System.Windows.Forms.HScrollBar Sbar_FilterTime;
        private System.Windows.Forms.Label lb_MaxNoise;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.HScrollBar Sbar_SensorCloggTime;
        private System.Windows.Forms.Label lb_SensorCloggTime;
        private System.Windows.Forms.HScrollBar Sbar_SensorDelay;
        private System.Windows.Forms.Label lb_SensorDelay;
        private OxyPlot.WindowsForms.PlotView MiniChart;
    }
}
