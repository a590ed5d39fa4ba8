namespace Regular30.Tasks.Sandbox
{
    partial class Task_G1_6x4_Extern_IO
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
            this.lb_In1 = new System.Windows.Forms.Label();
            this.lb_In2 = new System.Windows.Forms.Label();
            this.lb_In3 = new System.Windows.Forms.Label();
            this.lb_In4 = new System.Windows.Forms.Label();
            this.lb_In5 = new System.Windows.Forms.Label();
            this.lb_In6 = new System.Windows.Forms.Label();
            this.lb_Out1 = new System.Windows.Forms.Label();
            this.lb_Out2 = new System.Windows.Forms.Label();
            this.lb_Out3 = new System.Windows.Forms.Label();
            this.lb_Out4 = new System.Windows.Forms.Label();
            this.lb_xC100 = new System.Windows.Forms.Label();
            this.lb_xC101 = new System.Windows.Forms.Label();
            this.lb_xC102 = new System.Windows.Forms.Label();
            this.lb_xC103 = new System.Windows.Forms.Label();
            this.pbox_Running = new System.Windows.Forms.PictureBox();
            this.pbox_Comport = new System.Windows.Forms.PictureBox();
            this.lb_IOcom = new System.Windows.Forms.Label();
            this.lb_IOActive = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = global::Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(23, 26);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 0;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // lb_Main
            // 
            this.lb_Main.AutoSize = true;
            this.lb_Main.BackColor = System.Drawing.Color.Transparent;
            this.lb_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lb_Main.ForeColor = System.Drawing.Color.White;
            this.lb_Main.Location = new System.Drawing.Point(420, 40);
            this.lb_Main.Name = "lb_Main";
            this.lb_Main.Text = "I/O-MODUL 6x4";
            // 
            // lb_In1
            // 
            this.lb_In1.AutoSize = true;
            this.lb_In1.BackColor = System.Drawing.Color.Transparent;
            this.lb_In1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_In1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_In1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_In1.Location = new System.Drawing.Point(40, 140);
            this.lb_In1.Name = "lb_In1";
            this.lb_In1.TabIndex = 1;
            this.lb_In1.Text = "IN(1) = 0";
            this.lb_In1.Click += new System.EventHandler(this.lb_In1_Click);
            // 
            // lb_In2
            // 
            this.lb_In2.AutoSize = true;
            this.lb_In2.BackColor = System.Drawing.Color.Transparent;
            this.lb_In2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_In2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_In2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_In2.Location = new System.Drawing.Point(40, 170);
            this.lb_In2.Name = "lb_In2";
            this.lb_In2.TabIndex = 2;
            this.lb_In2.Text = "IN(2) = 0";
            this.lb_In2.Click += new System.EventHandler(this.lb_In2_Click);
            // 
            // lb_In3
            // 
            this.lb_In3.AutoSize = true;
            this.lb_In3.BackColor = System.Drawing.Color.Transparent;
            this.lb_In3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_In3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_In3.Location = new System.Drawing.Point(40, 200);
            this.lb_In3.Name = "lb_In3";
            this.lb_In3.TabIndex = 3;
            this.lb_In3.Text = "TEMP(1) = 0";
            // 
            // lb_In4
            // 
            this.lb_In4.AutoSize = true;
            this.lb_In4.BackColor = System.Drawing.Color.Transparent;
            this.lb_In4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_In4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_In4.Location = new System.Drawing.Point(40, 230);
            this.lb_In4.Name = "lb_In4";
            this.lb_In4.TabIndex = 4;
            this.lb_In4.Text = "TEMP(2) = 0";
            // 
            // lb_In5
            // 
            this.lb_In5.AutoSize = true;
            this.lb_In5.BackColor = System.Drawing.Color.Transparent;
            this.lb_In5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_In5.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_In5.Location = new System.Drawing.Point(40, 260);
            this.lb_In5.Name = "lb_In5";
            this.lb_In5.TabIndex = 5;
            this.lb_In5.Text = "DI(1) = AV";
            // 
            // lb_In6
            // 
            this.lb_In6.AutoSize = true;
            this.lb_In6.BackColor = System.Drawing.Color.Transparent;
            this.lb_In6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_In6.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_In6.Location = new System.Drawing.Point(40, 290);
            this.lb_In6.Name = "lb_In6";
            this.lb_In6.TabIndex = 6;
            this.lb_In6.Text = "DI(2) = AV";
            // 
            // lb_Out1
            // 
            this.lb_Out1.AutoSize = true;
            this.lb_Out1.BackColor = System.Drawing.Color.Transparent;
            this.lb_Out1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_Out1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Out1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Out1.Location = new System.Drawing.Point(760, 140);
            this.lb_Out1.Name = "lb_Out1";
            this.lb_Out1.TabIndex = 7;
            this.lb_Out1.Text = "UT(1) = 0";
            this.lb_Out1.DoubleClick += new System.EventHandler(this.lb_Out1_DoubleClick);
            // 
            // lb_Out2
            // 
            this.lb_Out2.AutoSize = true;
            this.lb_Out2.BackColor = System.Drawing.Color.Transparent;
            this.lb_Out2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_Out2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Out2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Out2.Location = new System.Drawing.Point(760, 170);
            this.lb_Out2.Name = "lb_Out2";
            this.lb_Out2.TabIndex = 8;
            this.lb_Out2.Text = "UT(2) = 0";
            this.lb_Out2.DoubleClick += new System.EventHandler(this.lb_Out2_DoubleClick);
            // 
            // lb_Out3
            // 
            this.lb_Out3.AutoSize = true;
            this.lb_Out3.BackColor = System.Drawing.Color.Transparent;
            this.lb_Out3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_Out3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Out3.Location = new System.Drawing.Point(760, 200);
            this.lb_Out3.Name = "lb_Out3";
            this.lb_Out3.TabIndex = 9;
            this.lb_Out3.Text = "SSR(1) = AV";
            // 
            // lb_Out4
            // 
            this.lb_Out4.AutoSize = true;
            this.lb_Out4.BackColor = System.Drawing.Color.Transparent;
            this.lb_Out4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_Out4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Out4.Location = new System.Drawing.Point(760, 230);
            this.lb_Out4.Name = "lb_Out4";
            this.lb_Out4.TabIndex = 10;
            this.lb_Out4.Text = "SSR(2) = AV";
            // 
            // lb_xC100
            // 
            this.lb_xC100.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_xC100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_xC100.Font = new System.Drawing.Font("Arial Black", 11F);
            this.lb_xC100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_xC100.Size = new System.Drawing.Size(121, 25);
            this.lb_xC100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_xC100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC100.Location = new System.Drawing.Point(400, 140);
            this.lb_xC100.Name = "lb_xC100";
            this.lb_xC100.TabIndex = 11;
            this.lb_xC100.Text = "xC-100";
            this.lb_xC100.Click += new System.EventHandler(this.lb_xC100_Click);
            // 
            // lb_xC101
            // 
            this.lb_xC101.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_xC101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_xC101.Font = new System.Drawing.Font("Arial Black", 11F);
            this.lb_xC101.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_xC101.Size = new System.Drawing.Size(121, 25);
            this.lb_xC101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_xC101.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC101.Location = new System.Drawing.Point(400, 170);
            this.lb_xC101.Name = "lb_xC101";
            this.lb_xC101.TabIndex = 12;
            this.lb_xC101.Text = "xC-101";
            this.lb_xC101.Click += new System.EventHandler(this.lb_xC101_Click);
            // 
            // lb_xC102
            // 
            this.lb_xC102.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_xC102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_xC102.Font = new System.Drawing.Font("Arial Black", 11F);
            this.lb_xC102.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_xC102.Size = new System.Drawing.Size(121, 25);
            this.lb_xC102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_xC102.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC102.Location = new System.Drawing.Point(400, 200);
            this.lb_xC102.Name = "lb_xC102";
            this.lb_xC102.TabIndex = 13;
            this.lb_xC102.Text = "xC-102";
            this.lb_xC102.Click += new System.EventHandler(this.lb_xC102_Click);
            // 
            // lb_xC103
            // 
            this.lb_xC103.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lb_xC103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_xC103.Font = new System.Drawing.Font("Arial Black", 11F);
            this.lb_xC103.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_xC103.Size = new System.Drawing.Size(121, 25);
            this.lb_xC103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_xC103.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xC103.Location = new System.Drawing.Point(400, 230);
            this.lb_xC103.Name = "lb_xC103";
            this.lb_xC103.TabIndex = 14;
            this.lb_xC103.Text = "xC-103";
            this.lb_xC103.Click += new System.EventHandler(this.lb_xC103_Click);
            // 
            // pbox_Running
            // 
            this.pbox_Running.BackColor = System.Drawing.Color.Brown;
            this.pbox_Running.Location = new System.Drawing.Point(1073, 142);
            this.pbox_Running.Name = "pbox_Running";
            this.pbox_Running.Size = new System.Drawing.Size(15, 15);
            this.pbox_Running.TabStop = false;
            // 
            // pbox_Comport
            // 
            this.pbox_Comport.BackColor = System.Drawing.Color.Brown;
            this.pbox_Comport.Location = new System.Drawing.Point(1073, 112);
            this.pbox_Comport.Name = "pbox_Comport";
            this.pbox_Comport.Size = new System.Drawing.Size(15, 15);
            this.pbox_Comport.TabStop = false;
            // 
            // lb_IOcom
            // 
            this.lb_IOcom.AutoSize = true;
            this.lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOcom.Location = new System.Drawing.Point(919, 114);
            this.lb_IOcom.Name = "lb_IOcom";
            this.lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // lb_IOActive
            // 
            this.lb_IOActive.AutoSize = true;
            this.lb_IOActive.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOActive.Location = new System.Drawing.Point(995, 142);
            this.lb_IOActive.Name = "lb_IOActive";
            this.lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // Task_G1_6x4_Extern_IO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.lb_In1);
            this.Controls.Add(this.lb_In2);
            this.Controls.Add(this.lb_In3);
            this.Controls.Add(this.lb_In4);
            this.Controls.Add(this.lb_In5);
            this.Controls.Add(this.lb_In6);
            this.Controls.Add(this.lb_Out1);
            this.Controls.Add(this.lb_Out2);
            this.Controls.Add(this.lb_Out3);
            this.Controls.Add(this.lb_Out4);
            this.Controls.Add(this.lb_xC100);
            this.Controls.Add(this.lb_xC101);
            this.Controls.Add(this.lb_xC102);
            this.Controls.Add(this.lb_xC103);
            this.Controls.Add(this.lb_IOActive);
            this.Controls.Add(this.lb_IOcom);
            this.Controls.Add(this.pbox_Comport);
            this.Controls.Add(this.pbox_Running);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.lb_Main);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_G1_6x4_Extern_IO";
            this.Text = "Task_G1_6x4_Extern_IO";
            this.Load += new System.EventHandler(this.Task_G1_External_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.Label lb_Main;
        private System.Windows.Forms.Label lb_In1;
        private System.Windows.Forms.Label lb_In2;
        private System.Windows.Forms.Label lb_In3;
        private System.Windows.Forms.Label lb_In4;
        private System.Windows.Forms.Label lb_In5;
        private System.Windows.Forms.Label lb_In6;
        private System.Windows.Forms.Label lb_Out1;
        private System.Windows.Forms.Label lb_Out2;
        private System.Windows.Forms.Label lb_Out3;
        private System.Windows.Forms.Label lb_Out4;
        private System.Windows.Forms.Label lb_xC100;
        private System.Windows.Forms.Label lb_xC101;
        private System.Windows.Forms.Label lb_xC102;
        private System.Windows.Forms.Label lb_xC103;
        private System.Windows.Forms.PictureBox pbox_Running;
        private System.Windows.Forms.PictureBox pbox_Comport;
        private System.Windows.Forms.Label lb_IOcom;
        private System.Windows.Forms.Label lb_IOActive;
    }
}
