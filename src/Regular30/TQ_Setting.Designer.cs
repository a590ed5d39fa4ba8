namespace Regular30
{
    partial class TQ_Setting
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
            this.label1 = new System.Windows.Forms.Label();
            this.lb_PW_IN1 = new System.Windows.Forms.Label();
            this.lb_IN1Value = new System.Windows.Forms.Label();
            this.lb_PW_IN2 = new System.Windows.Forms.Label();
            this.lb_IN2Value = new System.Windows.Forms.Label();
            this.lb_PW_OutputSignal = new System.Windows.Forms.Label();
            this.lb_OutputSignalValue = new System.Windows.Forms.Label();
            this.lb_Constant = new System.Windows.Forms.Label();
            this.tb_Constant = new System.Windows.Forms.TextBox();
            this.Btn_ApplySettings = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(294, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "UT = IN1 + IN2 + Konstant";
            // 
            // lb_PW_IN1
            // 
            this.lb_PW_IN1.AutoSize = true;
            this.lb_PW_IN1.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PW_IN1.ForeColor = System.Drawing.Color.Green;
            this.lb_PW_IN1.Location = new System.Drawing.Point(12, 60);
            this.lb_PW_IN1.Name = "lb_PW_IN1";
            this.lb_PW_IN1.Size = new System.Drawing.Size(30, 17);
            this.lb_PW_IN1.TabIndex = 1;
            this.lb_PW_IN1.Text = "IN1";
            // 
            // lb_IN1Value
            // 
            this.lb_IN1Value.AutoSize = true;
            this.lb_IN1Value.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_IN1Value.ForeColor = System.Drawing.Color.Green;
            this.lb_IN1Value.Location = new System.Drawing.Point(60, 60);
            this.lb_IN1Value.Name = "lb_IN1Value";
            this.lb_IN1Value.Size = new System.Drawing.Size(16, 17);
            this.lb_IN1Value.TabIndex = 2;
            this.lb_IN1Value.Text = "--";
            // 
            // lb_PW_IN2
            // 
            this.lb_PW_IN2.AutoSize = true;
            this.lb_PW_IN2.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PW_IN2.ForeColor = System.Drawing.Color.Green;
            this.lb_PW_IN2.Location = new System.Drawing.Point(12, 80);
            this.lb_PW_IN2.Name = "lb_PW_IN2";
            this.lb_PW_IN2.Size = new System.Drawing.Size(30, 17);
            this.lb_PW_IN2.TabIndex = 3;
            this.lb_PW_IN2.Text = "IN2";
            // 
            // lb_IN2Value
            // 
            this.lb_IN2Value.AutoSize = true;
            this.lb_IN2Value.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_IN2Value.ForeColor = System.Drawing.Color.Green;
            this.lb_IN2Value.Location = new System.Drawing.Point(60, 80);
            this.lb_IN2Value.Name = "lb_IN2Value";
            this.lb_IN2Value.Size = new System.Drawing.Size(16, 17);
            this.lb_IN2Value.TabIndex = 4;
            this.lb_IN2Value.Text = "--";
            // 
            // lb_PW_OutputSignal
            // 
            this.lb_PW_OutputSignal.AutoSize = true;
            this.lb_PW_OutputSignal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PW_OutputSignal.ForeColor = System.Drawing.Color.Magenta;
            this.lb_PW_OutputSignal.Location = new System.Drawing.Point(12, 100);
            this.lb_PW_OutputSignal.Name = "lb_PW_OutputSignal";
            this.lb_PW_OutputSignal.Size = new System.Drawing.Size(40, 17);
            this.lb_PW_OutputSignal.TabIndex = 5;
            this.lb_PW_OutputSignal.Text = "UT";
            // 
            // lb_OutputSignalValue
            // 
            this.lb_OutputSignalValue.AutoSize = true;
            this.lb_OutputSignalValue.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_OutputSignalValue.ForeColor = System.Drawing.Color.Magenta;
            this.lb_OutputSignalValue.Location = new System.Drawing.Point(60, 100);
            this.lb_OutputSignalValue.Name = "lb_OutputSignalValue";
            this.lb_OutputSignalValue.Size = new System.Drawing.Size(16, 17);
            this.lb_OutputSignalValue.TabIndex = 6;
            this.lb_OutputSignalValue.Text = "--";
            // 
            // lb_Constant
            // 
            this.lb_Constant.AutoSize = true;
            this.lb_Constant.Location = new System.Drawing.Point(115, 130);
            this.lb_Constant.Name = "lb_Constant";
            this.lb_Constant.Size = new System.Drawing.Size(65, 13);
            this.lb_Constant.TabIndex = 7;
            this.lb_Constant.Text = "Konstant (K)";
            // 
            // tb_Constant
            // 
            this.tb_Constant.Location = new System.Drawing.Point(118, 146);
            this.tb_Constant.Name = "tb_Constant";
            this.tb_Constant.Size = new System.Drawing.Size(100, 20);
            this.tb_Constant.TabIndex = 8;
            this.tb_Constant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tb_float_KeyPress);
            // 
            // Btn_ApplySettings
            // 
            this.Btn_ApplySettings.Location = new System.Drawing.Point(12, 133);
            this.Btn_ApplySettings.Name = "Btn_ApplySettings";
            this.Btn_ApplySettings.Size = new System.Drawing.Size(100, 33);
            this.Btn_ApplySettings.TabIndex = 9;
            this.Btn_ApplySettings.Text = "Enter";
            this.Btn_ApplySettings.UseVisualStyleBackColor = true;
            this.Btn_ApplySettings.Click += new System.EventHandler(this.Btn_Apply_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TQ_Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 186);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_PW_IN1);
            this.Controls.Add(this.lb_IN1Value);
            this.Controls.Add(this.lb_PW_IN2);
            this.Controls.Add(this.lb_IN2Value);
            this.Controls.Add(this.lb_PW_OutputSignal);
            this.Controls.Add(this.lb_OutputSignalValue);
            this.Controls.Add(this.lb_Constant);
            this.Controls.Add(this.tb_Constant);
            this.Controls.Add(this.Btn_ApplySettings);
            this.Name = "TQ_Setting";
            this.Text = "TQ_Setting";
            this.Load += new System.EventHandler(this.TQ_Setting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_PW_IN1;
        private System.Windows.Forms.Label lb_IN1Value;
        private System.Windows.Forms.Label lb_PW_IN2;
        private System.Windows.Forms.Label lb_IN2Value;
        private System.Windows.Forms.Label lb_PW_OutputSignal;
        private System.Windows.Forms.Label lb_OutputSignalValue;
        private System.Windows.Forms.Label lb_Constant;
        private System.Windows.Forms.TextBox tb_Constant;
        private System.Windows.Forms.Button Btn_ApplySettings;
        private System.Windows.Forms.Timer timer1;
    }
}
