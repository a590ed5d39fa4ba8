namespace Regular30
{
    partial class Extern_IO_Input_Settings
    {
        /// <summary>
        /// Obligatorisk designervariabel.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rensa alla resurser som används.
        /// </summary>
        /// <param name="disposing">sant om hanterade resurser ska kastas; annars falskt.</param>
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
        /// Krävs för designerstöd - ändra inte innehållet i den här metoden med kodredigeraren.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Btn_Apply = new System.Windows.Forms.Button();
            this.UI_Timer = new System.Windows.Forms.Timer(this.components);
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_SelectInput = new System.Windows.Forms.Label();
            this.cbox_SelectInput = new System.Windows.Forms.ComboBox();
            this.lb_FilterTime = new System.Windows.Forms.Label();
            this.Sbar_FilterTime = new System.Windows.Forms.HScrollBar();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_HeaderInput = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbox_Sensor_ADSignal = new System.Windows.Forms.TextBox();
            this.tb_Range_InputSignal_Max = new System.Windows.Forms.TextBox();
            this.tb_Range_InputSignal_Min = new System.Windows.Forms.TextBox();
            this.tb_Range_Measurement_Max = new System.Windows.Forms.TextBox();
            this.tb_Range_Measurement_Min = new System.Windows.Forms.TextBox();
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.btn_AutoCalibartion = new System.Windows.Forms.Button();
            this.lb_AutoCalibrationStatus = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Apply
            // 
            this.Btn_Apply.Enabled = false;
            this.Btn_Apply.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Apply.Location = new System.Drawing.Point(12, 415);
            this.Btn_Apply.Name = "Btn_Apply";
            this.Btn_Apply.Size = new System.Drawing.Size(100, 42);
            this.Btn_Apply.TabIndex = 25;
            this.Btn_Apply.Text = "Enter";
            this.Btn_Apply.UseVisualStyleBackColor = true;
            this.Btn_Apply.Click += new System.EventHandler(this.Btn_Apply_Click);
            // 
            // UI_Timer
            // 
            this.UI_Timer.Enabled = true;
            this.UI_Timer.Tick += new System.EventHandler(this.UI_Timer_Tick);
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(1024, 22);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(40, 40);
            this.btn_ShowHelpPage.TabIndex = 115;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_SelectInput);
            this.groupBox1.Controls.Add(this.cbox_SelectInput);
            this.groupBox1.Controls.Add(this.lb_FilterTime);
            this.groupBox1.Controls.Add(this.Sbar_FilterTime);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lb_HeaderInput);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbox_Sensor_ADSignal);
            this.groupBox1.Controls.Add(this.tb_Range_InputSignal_Max);
            this.groupBox1.Controls.Add(this.tb_Range_InputSignal_Min);
            this.groupBox1.Controls.Add(this.tb_Range_Measurement_Max);
            this.groupBox1.Controls.Add(this.tb_Range_Measurement_Min);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 368);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Skalning av mätområde";
            // 
            // lb_SelectInput
            // 
            this.lb_SelectInput.AutoSize = true;
            this.lb_SelectInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_SelectInput.Location = new System.Drawing.Point(188, 192);
            this.lb_SelectInput.Name = "lb_SelectInput";
            this.lb_SelectInput.Size = new System.Drawing.Size(78, 17);
            this.lb_SelectInput.TabIndex = 130;
            this.lb_SelectInput.Text = "Välj ingång";
            // 
            // cbox_SelectInput
            // 
            this.cbox_SelectInput.FormattingEnabled = true;
            this.cbox_SelectInput.Items.AddRange(new object[] {
            "Ingång 1",
            "Ingång 2",
            "Ingång 3"});
            this.cbox_SelectInput.Location = new System.Drawing.Point(191, 212);
            this.cbox_SelectInput.Name = "cbox_SelectInput";
            this.cbox_SelectInput.Size = new System.Drawing.Size(136, 26);
            this.cbox_SelectInput.TabIndex = 129;
            this.cbox_SelectInput.SelectedIndexChanged += new System.EventHandler(this.cbox_SelectInput_SelectedIndexChanged);
            // 
            // lb_FilterTime
            // 
            this.lb_FilterTime.AutoSize = true;
            this.lb_FilterTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FilterTime.Location = new System.Drawing.Point(10, 297);
            this.lb_FilterTime.Name = "lb_FilterTime";
            this.lb_FilterTime.Size = new System.Drawing.Size(116, 19);
            this.lb_FilterTime.TabIndex = 128;
            this.lb_FilterTime.Text = "Filter av insignal";
            // 
            // Sbar_FilterTime
            // 
            this.Sbar_FilterTime.LargeChange = 1;
            this.Sbar_FilterTime.Location = new System.Drawing.Point(14, 318);
            this.Sbar_FilterTime.Maximum = 60;
            this.Sbar_FilterTime.Minimum = 1;
            this.Sbar_FilterTime.Name = "Sbar_FilterTime";
            this.Sbar_FilterTime.Size = new System.Drawing.Size(233, 21);
            this.Sbar_FilterTime.TabIndex = 127;
            this.Sbar_FilterTime.Value = 10;
            this.Sbar_FilterTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_FilterTime_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(188, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 17);
            this.label5.TabIndex = 123;
            this.label5.Text = "Givarsignal, min";
            // 
            // lb_HeaderInput
            // 
            this.lb_HeaderInput.AutoSize = true;
            this.lb_HeaderInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_HeaderInput.Location = new System.Drawing.Point(11, 195);
            this.lb_HeaderInput.Name = "lb_HeaderInput";
            this.lb_HeaderInput.Size = new System.Drawing.Size(122, 17);
            this.lb_HeaderInput.TabIndex = 124;
            this.lb_HeaderInput.Text = "Aktuell givarsignal";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(188, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 17);
            this.label4.TabIndex = 124;
            this.label4.Text = "Givarsignal, max";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(11, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(128, 15);
            this.label8.TabIndex = 125;
            this.label8.Text = "I/O-kortets IN(x)-värde ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(11, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(163, 30);
            this.label6.TabIndex = 125;
            this.label6.Text = "önskat skalvärde anges, t ex.\r\n0-20cm, 0-100%, 0-4l/min";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 125;
            this.label3.Text = "Mätvärde, max";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 17);
            this.label2.TabIndex = 126;
            this.label2.Text = "Mätvärde, min";
            // 
            // tbox_Sensor_ADSignal
            // 
            this.tbox_Sensor_ADSignal.Enabled = false;
            this.tbox_Sensor_ADSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbox_Sensor_ADSignal.Location = new System.Drawing.Point(14, 215);
            this.tbox_Sensor_ADSignal.Name = "tbox_Sensor_ADSignal";
            this.tbox_Sensor_ADSignal.Size = new System.Drawing.Size(135, 23);
            this.tbox_Sensor_ADSignal.TabIndex = 4;
            // 
            // tb_Range_InputSignal_Max
            // 
            this.tb_Range_InputSignal_Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Range_InputSignal_Max.Location = new System.Drawing.Point(191, 109);
            this.tb_Range_InputSignal_Max.Name = "tb_Range_InputSignal_Max";
            this.tb_Range_InputSignal_Max.Size = new System.Drawing.Size(136, 23);
            this.tb_Range_InputSignal_Max.TabIndex = 4;
            this.tb_Range_InputSignal_Max.TextChanged += new System.EventHandler(this.tb_SignalMin_TextChanged);
            this.tb_Range_InputSignal_Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FloatCheckForNumbers_KeyPress);
            // 
            // tb_Range_InputSignal_Min
            // 
            this.tb_Range_InputSignal_Min.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Range_InputSignal_Min.Location = new System.Drawing.Point(191, 56);
            this.tb_Range_InputSignal_Min.Name = "tb_Range_InputSignal_Min";
            this.tb_Range_InputSignal_Min.Size = new System.Drawing.Size(136, 23);
            this.tb_Range_InputSignal_Min.TabIndex = 2;
            this.tb_Range_InputSignal_Min.TextChanged += new System.EventHandler(this.tb_SignalMin_TextChanged);
            this.tb_Range_InputSignal_Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FloatCheckForNumbers_KeyPress);
            // 
            // tb_Range_Measurement_Max
            // 
            this.tb_Range_Measurement_Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Range_Measurement_Max.Location = new System.Drawing.Point(14, 109);
            this.tb_Range_Measurement_Max.Name = "tb_Range_Measurement_Max";
            this.tb_Range_Measurement_Max.Size = new System.Drawing.Size(135, 23);
            this.tb_Range_Measurement_Max.TabIndex = 3;
            this.tb_Range_Measurement_Max.TextChanged += new System.EventHandler(this.tb_SignalMin_TextChanged);
            this.tb_Range_Measurement_Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FloatCheckForNumbers_KeyPress);
            // 
            // tb_Range_Measurement_Min
            // 
            this.tb_Range_Measurement_Min.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Range_Measurement_Min.Location = new System.Drawing.Point(12, 56);
            this.tb_Range_Measurement_Min.Name = "tb_Range_Measurement_Min";
            this.tb_Range_Measurement_Min.Size = new System.Drawing.Size(137, 23);
            this.tb_Range_Measurement_Min.TabIndex = 1;
            this.tb_Range_Measurement_Min.TextChanged += new System.EventHandler(this.tb_SignalMin_TextChanged);
            this.tb_Range_Measurement_Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FloatCheckForNumbers_KeyPress);
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.White;
            this.MiniChart.Location = new System.Drawing.Point(444, 22);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(574, 435);
            this.MiniChart.TabIndex = 119;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // btn_AutoCalibartion
            // 
            this.btn_AutoCalibartion.Location = new System.Drawing.Point(282, 415);
            this.btn_AutoCalibartion.Name = "btn_AutoCalibartion";
            this.btn_AutoCalibartion.Size = new System.Drawing.Size(120, 42);
            this.btn_AutoCalibartion.TabIndex = 120;
            this.btn_AutoCalibartion.Text = "Starta";
            this.btn_AutoCalibartion.UseVisualStyleBackColor = true;
            this.btn_AutoCalibartion.Visible = false;
            this.btn_AutoCalibartion.Click += new System.EventHandler(this.btn_AutoCalibartion_Click);
            // 
            // lb_AutoCalibrationStatus
            // 
            this.lb_AutoCalibrationStatus.AutoSize = true;
            this.lb_AutoCalibrationStatus.Location = new System.Drawing.Point(279, 399);
            this.lb_AutoCalibrationStatus.Name = "lb_AutoCalibrationStatus";
            this.lb_AutoCalibrationStatus.Size = new System.Drawing.Size(56, 13);
            this.lb_AutoCalibrationStatus.TabIndex = 121;
            this.lb_AutoCalibrationStatus.Text = "Kalibrering";
            this.lb_AutoCalibrationStatus.Visible = false;
            // 
            // Extern_IO_Input_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(1093, 483);
            this.Controls.Add(this.lb_AutoCalibrationStatus);
            this.Controls.Add(this.btn_AutoCalibartion);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.Btn_Apply);
            this.Name = "Extern_IO_Input_Settings";
            this.Text = "Sensor_Settings";
            this.Load += new System.EventHandler(this.Extern_Sensor_Settings_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Btn_Apply;
        private System.Windows.Forms.Timer UI_Timer;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_Range_InputSignal_Max;
        private System.Windows.Forms.TextBox tb_Range_InputSignal_Min;
        private System.Windows.Forms.TextBox tb_Range_Measurement_Max;
        private System.Windows.Forms.TextBox tb_Range_Measurement_Min;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_FilterTime;
        private System.Windows.Forms.HScrollBar Sbar_FilterTime;
        private System.Windows.Forms.Label lb_HeaderInput;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbox_Sensor_ADSignal;
        private System.Windows.Forms.Label lb_SelectInput;
        private System.Windows.Forms.ComboBox cbox_SelectInput;
        private OxyPlot.WindowsForms.PlotView MiniChart;
        private System.Windows.Forms.Button btn_AutoCalibartion;
        private System.Windows.Forms.Label lb_AutoCalibrationStatus;
    }
}
