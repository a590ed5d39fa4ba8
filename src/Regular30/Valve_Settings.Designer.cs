namespace Regular30
{
    partial class Valve_Settings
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
            this.components = new System.ComponentModel.Container();
            this.lb_Friction = new System.Windows.Forms.Label();
            this.Sbar_Nature = new System.Windows.Forms.HScrollBar();
            this.lb_Nature = new System.Windows.Forms.Label();
            this.Sbar_Friction = new System.Windows.Forms.HScrollBar();
            this.Sbar_Backlash = new System.Windows.Forms.HScrollBar();
            this.lb_Backlash = new System.Windows.Forms.Label();
            this.Btn_ApplySettings = new System.Windows.Forms.Button();
            this.lb_ValvePosText = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tb_AccualValvePos = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.rbtn_Use_Friction = new System.Windows.Forms.RadioButton();
            this.rbtn_Use_Backlash = new System.Windows.Forms.RadioButton();
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.SuspendLayout();
            // 
            // lb_Friction
            // 
            this.lb_Friction.AutoSize = true;
            this.lb_Friction.BackColor = System.Drawing.Color.Transparent;
            this.lb_Friction.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Friction.Location = new System.Drawing.Point(50, 54);
            this.lb_Friction.Name = "lb_Friction";
            this.lb_Friction.Size = new System.Drawing.Size(113, 19);
            this.lb_Friction.TabIndex = 2;
            this.lb_Friction.Text = "Friktion, S-värde";
            // 
            // Sbar_Nature
            // 
            this.Sbar_Nature.LargeChange = 1;
            this.Sbar_Nature.Location = new System.Drawing.Point(53, 238);
            this.Sbar_Nature.Name = "Sbar_Nature";
            this.Sbar_Nature.Size = new System.Drawing.Size(205, 21);
            this.Sbar_Nature.TabIndex = 6;
            this.Sbar_Nature.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_Nature_Scroll);
            // 
            // lb_Nature
            // 
            this.lb_Nature.AutoSize = true;
            this.lb_Nature.BackColor = System.Drawing.Color.Transparent;
            this.lb_Nature.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Nature.Location = new System.Drawing.Point(52, 210);
            this.lb_Nature.Name = "lb_Nature";
            this.lb_Nature.Size = new System.Drawing.Size(53, 19);
            this.lb_Nature.TabIndex = 7;
            this.lb_Nature.Text = "Olinjär";
            // 
            // Sbar_Friction
            // 
            this.Sbar_Friction.LargeChange = 1;
            this.Sbar_Friction.Location = new System.Drawing.Point(53, 73);
            this.Sbar_Friction.Name = "Sbar_Friction";
            this.Sbar_Friction.Size = new System.Drawing.Size(205, 21);
            this.Sbar_Friction.TabIndex = 9;
            this.Sbar_Friction.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_Friction_Scroll);
            // 
            // Sbar_Backlash
            // 
            this.Sbar_Backlash.LargeChange = 1;
            this.Sbar_Backlash.Location = new System.Drawing.Point(54, 153);
            this.Sbar_Backlash.Maximum = 10;
            this.Sbar_Backlash.Name = "Sbar_Backlash";
            this.Sbar_Backlash.Size = new System.Drawing.Size(205, 21);
            this.Sbar_Backlash.TabIndex = 10;
            this.Sbar_Backlash.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Sbar_Backlash_Scroll);
            // 
            // lb_Backlash
            // 
            this.lb_Backlash.AutoSize = true;
            this.lb_Backlash.BackColor = System.Drawing.Color.Transparent;
            this.lb_Backlash.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Backlash.Location = new System.Drawing.Point(51, 134);
            this.lb_Backlash.Name = "lb_Backlash";
            this.lb_Backlash.Size = new System.Drawing.Size(47, 19);
            this.lb_Backlash.TabIndex = 11;
            this.lb_Backlash.Text = "Glapp";
            // 
            // Btn_ApplySettings
            // 
            this.Btn_ApplySettings.Enabled = false;
            this.Btn_ApplySettings.Location = new System.Drawing.Point(52, 361);
            this.Btn_ApplySettings.Name = "Btn_ApplySettings";
            this.Btn_ApplySettings.Size = new System.Drawing.Size(100, 42);
            this.Btn_ApplySettings.TabIndex = 12;
            this.Btn_ApplySettings.Text = "Enter";
            this.Btn_ApplySettings.UseVisualStyleBackColor = true;
            this.Btn_ApplySettings.Click += new System.EventHandler(this.Btn_Apply_Click);
            // 
            // lb_ValvePosText
            // 
            this.lb_ValvePosText.AutoSize = true;
            this.lb_ValvePosText.BackColor = System.Drawing.Color.Transparent;
            this.lb_ValvePosText.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_ValvePosText.Location = new System.Drawing.Point(49, 281);
            this.lb_ValvePosText.Name = "lb_ValvePosText";
            this.lb_ValvePosText.Size = new System.Drawing.Size(102, 19);
            this.lb_ValvePosText.TabIndex = 15;
            this.lb_ValvePosText.Text = "Ventil position";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // tb_AccualValvePos
            // 
            this.tb_AccualValvePos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_AccualValvePos.Location = new System.Drawing.Point(52, 303);
            this.tb_AccualValvePos.Name = "tb_AccualValvePos";
            this.tb_AccualValvePos.Size = new System.Drawing.Size(100, 26);
            this.tb_AccualValvePos.TabIndex = 18;
            this.tb_AccualValvePos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_AccualValvePos.TextChanged += new System.EventHandler(this.Tb_AccualValvePos_TextChanged);
            this.tb_AccualValvePos.Enter += new System.EventHandler(this.Tb_AccualValvePos_Enter);
            this.tb_AccualValvePos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_AccualValvePos_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(341, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 19);
            this.label2.TabIndex = 19;
            this.label2.Text = "Karaktäristik";
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(735, 12);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(40, 40);
            this.btn_ShowHelpPage.TabIndex = 114;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // rbtn_Use_Friction
            // 
            this.rbtn_Use_Friction.AutoSize = true;
            this.rbtn_Use_Friction.Location = new System.Drawing.Point(53, 97);
            this.rbtn_Use_Friction.Name = "rbtn_Use_Friction";
            this.rbtn_Use_Friction.Size = new System.Drawing.Size(96, 17);
            this.rbtn_Use_Friction.TabIndex = 115;
            this.rbtn_Use_Friction.Text = "Använd friktion";
            this.rbtn_Use_Friction.UseVisualStyleBackColor = true;
            this.rbtn_Use_Friction.CheckedChanged += new System.EventHandler(this.rbtn_Use_Friction_CheckedChanged);
            // 
            // rbtn_Use_Backlash
            // 
            this.rbtn_Use_Backlash.AutoSize = true;
            this.rbtn_Use_Backlash.Checked = true;
            this.rbtn_Use_Backlash.Location = new System.Drawing.Point(54, 175);
            this.rbtn_Use_Backlash.Name = "rbtn_Use_Backlash";
            this.rbtn_Use_Backlash.Size = new System.Drawing.Size(93, 17);
            this.rbtn_Use_Backlash.TabIndex = 115;
            this.rbtn_Use_Backlash.TabStop = true;
            this.rbtn_Use_Backlash.Text = "Använd Glapp";
            this.rbtn_Use_Backlash.UseVisualStyleBackColor = true;
            this.rbtn_Use_Backlash.CheckedChanged += new System.EventHandler(this.rbtn_Use_Backlash_CheckedChanged);
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.White;
            this.MiniChart.Location = new System.Drawing.Point(334, 58);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(441, 345);
            this.MiniChart.TabIndex = 116;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // Valve_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 432);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MiniChart);
            this.Controls.Add(this.rbtn_Use_Backlash);
            this.Controls.Add(this.rbtn_Use_Friction);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.tb_AccualValvePos);
            this.Controls.Add(this.lb_ValvePosText);
            this.Controls.Add(this.Btn_ApplySettings);
            this.Controls.Add(this.lb_Backlash);
            this.Controls.Add(this.Sbar_Backlash);
            this.Controls.Add(this.Sbar_Friction);
            this.Controls.Add(this.lb_Nature);
            this.Controls.Add(this.Sbar_Nature);
            this.Controls.Add(this.lb_Friction);
            this.Name = "Valve_Settings";
            this.Text = "Valve_Settings";
            this.Load += new System.EventHandler(this.Valve_Settings_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckTheKeyPressed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_Friction;
        private System.Windows.Forms.HScrollBar Sbar_Nature;
        private System.Windows.Forms.Label lb_Nature;
        private System.Windows.Forms.HScrollBar Sbar_Friction;
        private System.Windows.Forms.HScrollBar Sbar_Backlash;
        private System.Windows.Forms.Label lb_Backlash;
        private System.Windows.Forms.Button Btn_ApplySettings;
        private System.Windows.Forms.Label lb_ValvePosText;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox tb_AccualValvePos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.RadioButton rbtn_Use_Friction;
        private System.Windows.Forms.RadioButton rbtn_Use_Backlash;
        private OxyPlot.WindowsForms.PlotView MiniChart;
    }
}
