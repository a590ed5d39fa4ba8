using Regular30.Properties;

namespace Regular30.Tasks.External_Ligth
{
    partial class Task_TM1_Basic_TwoPoint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.MiniChart = new OxyPlot.WindowsForms.PlotView();
            this.lb_IOActive = new System.Windows.Forms.Label();
            this.lb_IOcom = new System.Windows.Forms.Label();
            this.pbox_Power = new System.Windows.Forms.PictureBox();
            this.pbox_Comport = new System.Windows.Forms.PictureBox();
            this.pbox_Running = new System.Windows.Forms.PictureBox();
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.gbox_Heating = new System.Windows.Forms.GroupBox();
            this.btn_ForceHeaterON = new System.Windows.Forms.Button();
            this.btn_ForceHeaterOFF = new System.Windows.Forms.Button();
            this.gbox_Fan = new System.Windows.Forms.GroupBox();
            this.rBtn_Fan_High = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_ON = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Low = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Avg = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_OFF = new System.Windows.Forms.RadioButton();
            this.rBtn_Fan_Auto = new System.Windows.Forms.RadioButton();
            this.sTable_TT20 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_TO21 = new System.Windows.Forms.TableLayoutPanel();
            this.sTable_TO20 = new System.Windows.Forms.TableLayoutPanel();
            this.lb_TaskTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gbox_Heating.SuspendLayout();
            this.gbox_Fan.SuspendLayout();
            this.SuspendLayout();
            // 
            // MiniChart
            // 
            this.MiniChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MiniChart.Location = new System.Drawing.Point(601, 444);
            this.MiniChart.Name = "MiniChart";
            this.MiniChart.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.MiniChart.Size = new System.Drawing.Size(500, 250);
            this.MiniChart.TabIndex = 263;
            this.MiniChart.Text = "plotView1";
            this.MiniChart.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.MiniChart.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.MiniChart.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // lb_IOActive
            // 
            this.lb_IOActive.AutoSize = true;
            this.lb_IOActive.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOActive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_IOActive.Location = new System.Drawing.Point(1002, 46);
            this.lb_IOActive.Name = "lb_IOActive";
            this.lb_IOActive.Size = new System.Drawing.Size(72, 13);
            this.lb_IOActive.TabIndex = 268;
            this.lb_IOActive.Text = "I/O Port Aktiv";
            // 
            // lb_IOcom
            // 
            this.lb_IOcom.AutoSize = true;
            this.lb_IOcom.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IOcom.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_IOcom.Location = new System.Drawing.Point(926, 22);
            this.lb_IOcom.Name = "lb_IOcom";
            this.lb_IOcom.Size = new System.Drawing.Size(148, 13);
            this.lb_IOcom.TabIndex = 267;
            this.lb_IOcom.Text = " USB-kommunikation med I/O";
            // 
            // pbox_Power
            // 
            this.pbox_Power.BackColor = System.Drawing.Color.Brown;
            this.pbox_Power.Location = new System.Drawing.Point(1080, 71);
            this.pbox_Power.Name = "pbox_Power";
            this.pbox_Power.Size = new System.Drawing.Size(15, 15);
            this.pbox_Power.TabIndex = 264;
            this.pbox_Power.TabStop = false;
            this.pbox_Power.Visible = false;
            // 
            // pbox_Comport
            // 
            this.pbox_Comport.BackColor = System.Drawing.Color.Brown;
            this.pbox_Comport.Location = new System.Drawing.Point(1080, 20);
            this.pbox_Comport.Name = "pbox_Comport";
            this.pbox_Comport.Size = new System.Drawing.Size(15, 15);
            this.pbox_Comport.TabIndex = 265;
            this.pbox_Comport.TabStop = false;
            // 
            // pbox_Running
            // 
            this.pbox_Running.BackColor = System.Drawing.Color.Brown;
            this.pbox_Running.Location = new System.Drawing.Point(1080, 46);
            this.pbox_Running.Name = "pbox_Running";
            this.pbox_Running.Size = new System.Drawing.Size(15, 15);
            this.pbox_Running.TabIndex = 266;
            this.pbox_Running.TabStop = false;
            // 
            // btn_ShowHelpPage
            // 
            this.btn_ShowHelpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(20, 25);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(52, 52);
            this.btn_ShowHelpPage.TabIndex = 275;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = Resources.LampÖvning_MMg_2025_May_16_09_38_20PM_000_CustomizedView318807476591;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox3.Location = new System.Drawing.Point(25, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(547, 720);
            this.pictureBox3.TabIndex = 280;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Resources.TempHysteres_Vit_Börvärde_SP;
            this.pictureBox2.Location = new System.Drawing.Point(601, 281);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(500, 136);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 282;
            this.pictureBox2.TabStop = false;
            // 
            // gbox_Heating
            // 
            this.gbox_Heating.Controls.Add(this.btn_ForceHeaterON);
            this.gbox_Heating.Controls.Add(this.btn_ForceHeaterOFF);
            this.gbox_Heating.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbox_Heating.ForeColor = System.Drawing.Color.White;
            this.gbox_Heating.Location = new System.Drawing.Point(601, 115);
            this.gbox_Heating.Name = "gbox_Heating";
            this.gbox_Heating.Size = new System.Drawing.Size(222, 139);
            this.gbox_Heating.TabIndex = 291;
            this.gbox_Heating.TabStop = false;
            this.gbox_Heating.Text = "Värme, Lampa";
            // 
            // btn_ForceHeaterON
            // 
            this.btn_ForceHeaterON.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_ForceHeaterON.Location = new System.Drawing.Point(33, 31);
            this.btn_ForceHeaterON.Name = "btn_ForceHeaterON";
            this.btn_ForceHeaterON.Size = new System.Drawing.Size(120, 39);
            this.btn_ForceHeaterON.TabIndex = 277;
            this.btn_ForceHeaterON.Text = "Aktivera";
            this.btn_ForceHeaterON.UseVisualStyleBackColor = true;
            this.btn_ForceHeaterON.Click += new System.EventHandler(this.btn_ForceHeaterON_Click);
            // 
            // btn_ForceHeaterOFF
            // 
            this.btn_ForceHeaterOFF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_ForceHeaterOFF.Location = new System.Drawing.Point(33, 80);
            this.btn_ForceHeaterOFF.Name = "btn_ForceHeaterOFF";
            this.btn_ForceHeaterOFF.Size = new System.Drawing.Size(120, 38);
            this.btn_ForceHeaterOFF.TabIndex = 276;
            this.btn_ForceHeaterOFF.Text = "Stäng av";
            this.btn_ForceHeaterOFF.UseVisualStyleBackColor = true;
            this.btn_ForceHeaterOFF.Click += new System.EventHandler(this.btn_ForceHeaterOFF_Click);
            // 
            // gbox_Fan
            // 
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_High);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_ON);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_Low);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_Avg);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_OFF);
            this.gbox_Fan.Controls.Add(this.rBtn_Fan_Auto);
            this.gbox_Fan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbox_Fan.ForeColor = System.Drawing.Color.White;
            this.gbox_Fan.Location = new System.Drawing.Point(850, 115);
            this.gbox_Fan.Name = "gbox_Fan";
            this.gbox_Fan.Size = new System.Drawing.Size(251, 139);
            this.gbox_Fan.TabIndex = 290;
            this.gbox_Fan.TabStop = false;
            this.gbox_Fan.Text = "Kylning, Fläkt";
            // 
            // rBtn_Fan_High
            // 
            this.rBtn_Fan_High.AutoSize = true;
            this.rBtn_Fan_High.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_High.Location = new System.Drawing.Point(126, 77);
            this.rBtn_Fan_High.Name = "rBtn_Fan_High";
            this.rBtn_Fan_High.Size = new System.Drawing.Size(54, 22);
            this.rBtn_Fan_High.TabIndex = 280;
            this.rBtn_Fan_High.Text = "Hög";
            this.rBtn_Fan_High.UseVisualStyleBackColor = true;
            this.rBtn_Fan_High.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_ON
            // 
            this.rBtn_Fan_ON.AutoSize = true;
            this.rBtn_Fan_ON.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_ON.Location = new System.Drawing.Point(30, 54);
            this.rBtn_Fan_ON.Name = "rBtn_Fan_ON";
            this.rBtn_Fan_ON.Size = new System.Drawing.Size(44, 22);
            this.rBtn_Fan_ON.TabIndex = 280;
            this.rBtn_Fan_ON.Text = "På";
            this.rBtn_Fan_ON.UseVisualStyleBackColor = true;
            this.rBtn_Fan_ON.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_Low
            // 
            this.rBtn_Fan_Low.AutoSize = true;
            this.rBtn_Fan_Low.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_Low.Location = new System.Drawing.Point(126, 31);
            this.rBtn_Fan_Low.Name = "rBtn_Fan_Low";
            this.rBtn_Fan_Low.Size = new System.Drawing.Size(50, 22);
            this.rBtn_Fan_Low.TabIndex = 280;
            this.rBtn_Fan_Low.Text = "Låg";
            this.rBtn_Fan_Low.UseVisualStyleBackColor = true;
            this.rBtn_Fan_Low.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_Avg
            // 
            this.rBtn_Fan_Avg.AutoSize = true;
            this.rBtn_Fan_Avg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_Avg.Location = new System.Drawing.Point(126, 54);
            this.rBtn_Fan_Avg.Name = "rBtn_Fan_Avg";
            this.rBtn_Fan_Avg.Size = new System.Drawing.Size(66, 22);
            this.rBtn_Fan_Avg.TabIndex = 280;
            this.rBtn_Fan_Avg.Text = "Medel";
            this.rBtn_Fan_Avg.UseVisualStyleBackColor = true;
            this.rBtn_Fan_Avg.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_OFF
            // 
            this.rBtn_Fan_OFF.AutoSize = true;
            this.rBtn_Fan_OFF.Checked = true;
            this.rBtn_Fan_OFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_OFF.Location = new System.Drawing.Point(30, 77);
            this.rBtn_Fan_OFF.Name = "rBtn_Fan_OFF";
            this.rBtn_Fan_OFF.Size = new System.Drawing.Size(42, 22);
            this.rBtn_Fan_OFF.TabIndex = 279;
            this.rBtn_Fan_OFF.TabStop = true;
            this.rBtn_Fan_OFF.Text = "Av";
            this.rBtn_Fan_OFF.UseVisualStyleBackColor = true;
            this.rBtn_Fan_OFF.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // rBtn_Fan_Auto
            // 
            this.rBtn_Fan_Auto.AutoSize = true;
            this.rBtn_Fan_Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtn_Fan_Auto.Location = new System.Drawing.Point(30, 31);
            this.rBtn_Fan_Auto.Name = "rBtn_Fan_Auto";
            this.rBtn_Fan_Auto.Size = new System.Drawing.Size(56, 22);
            this.rBtn_Fan_Auto.TabIndex = 278;
            this.rBtn_Fan_Auto.Text = "Auto";
            this.rBtn_Fan_Auto.UseVisualStyleBackColor = true;
            this.rBtn_Fan_Auto.CheckedChanged += new System.EventHandler(this.rBtn_Fan_CheckedChanged);
            // 
            // sTable_TT20
            //             
            this.sTable_TT20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TT20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TT20.ColumnCount = 1;            
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.sTable_TT20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TT20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TT20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            
            this.sTable_TT20.Location = new System.Drawing.Point(118, 217);
            this.sTable_TT20.Name = "sTable_FT30";
            this.sTable_TT20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TT20.RowCount = 1;
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TT20.Size = new System.Drawing.Size(99, 76);
            this.sTable_TT20.TabIndex = 309;
            this.sTable_TT20.Click += new System.EventHandler(this.lb_TT20_Click);
            this.sTable_TT20.DoubleClick += new System.EventHandler(this.lb_TT20_DoubleClick);
            // 
            // sTable_TO21
            // 
            this.sTable_TO21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TO21.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO21.ColumnCount = 1;            
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.sTable_TO21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO21.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO21.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            
            this.sTable_TO21.Location = new System.Drawing.Point(418, 592);
            this.sTable_TO21.Name = "sTable_TO21";
            this.sTable_TO21.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO21.RowCount = 1;
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO21.Size = new System.Drawing.Size(99, 55);
            this.sTable_TO21.TabIndex = 308;
            this.sTable_TO21.Click += new System.EventHandler(this.lb_TO21_Click);
            this.sTable_TO21.DoubleClick += new System.EventHandler(this.lb_TO21_DoubleClick);
            // 
            // sTable_TO20
            // 
            this.sTable_TO20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sTable_TO20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sTable_TO20.ColumnCount = 1;            
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.sTable_TO20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sTable_TO20.Cursor = System.Windows.Forms.Cursors.Default;
            this.sTable_TO20.Font = new System.Drawing.Font("Rockwell", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            
            this.sTable_TO20.Location = new System.Drawing.Point(295, 430);
            this.sTable_TO20.Name = "sTable_TO30";
            this.sTable_TO20.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.sTable_TO20.RowCount = 1;
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sTable_TO20.Size = new System.Drawing.Size(99, 63);
            this.sTable_TO20.TabIndex = 307;
            this.sTable_TO20.Click += new System.EventHandler(this.lb_TO20_Click);
            this.sTable_TO20.DoubleClick += new System.EventHandler(this.lb_TO20_DoubleClick);
            // 
            // lb_TaskTitle
            // 
            this.lb_TaskTitle.AutoSize = true;
            this.lb_TaskTitle.BackColor = System.Drawing.Color.Transparent;
            this.lb_TaskTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_TaskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_TaskTitle.ForeColor = System.Drawing.Color.White;
            this.lb_TaskTitle.Location = new System.Drawing.Point(482, 25);
            this.lb_TaskTitle.Name = "lb_TaskTitle";
            this.lb_TaskTitle.Size = new System.Drawing.Size(228, 20);
            this.lb_TaskTitle.TabIndex = 312;
            this.lb_TaskTitle.Text = "Task_TM1_Basic_TwoPoint";
            this.lb_TaskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;            
            // 
            // Task_TM1_Basic_TwoPoint
            //             
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1130, 720);
            this.Controls.Add(this.lb_TaskTitle);            
            this.Controls.Add(this.sTable_TT20);
            this.Controls.Add(this.sTable_TO21);
            this.Controls.Add(this.sTable_TO20);
            this.Controls.Add(this.gbox_Heating);
            this.Controls.Add(this.gbox_Fan);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.MiniChart);            
            this.Controls.Add(this.lb_IOActive);
            this.Controls.Add(this.lb_IOcom);
            this.Controls.Add(this.pbox_Power);
            this.Controls.Add(this.pbox_Comport);
            this.Controls.Add(this.pbox_Running);
            this.Controls.Add(this.pictureBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Task_TM1_Basic_TwoPoint";
            this.Text = "Task_TM1_Basic_TwoPoint";
            this.Load += new System.EventHandler(this.Task_G3_Relay_Lamp_Load);            
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Comport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_Running)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gbox_Heating.ResumeLayout(false);
            this.gbox_Fan.ResumeLayout(false);
            this.gbox_Fan.PerformLayout();            
            this.ResumeLayout(false);
            this.PerformLayout();              
        }
        #endregion

        private OxyPlot.WindowsForms.PlotView MiniChart;        
        
        private System.Windows.Forms.Label lb_IOActive;
        private System.Windows.Forms.Label lb_IOcom;
        private System.Windows.Forms.PictureBox pbox_Power;
        private System.Windows.Forms.PictureBox pbox_Comport;
        private System.Windows.Forms.PictureBox pbox_Running;
        private System.Windows.Forms.Button btn_ShowHelpPage;
        private System.Windows.Forms.PictureBox pictureBox3;
        
        private System.Windows.Forms.PictureBox pictureBox2;

        private System.Windows.Forms.GroupBox gbox_Heating;
        private System.Windows.Forms.Button btn_ForceHeaterON;
        private System.Windows.Forms.Button btn_ForceHeaterOFF;
        private System.Windows.Forms.GroupBox gbox_Fan;
        private System.Windows.Forms.RadioButton rBtn_Fan_High;
        private System.Windows.Forms.RadioButton rBtn_Fan_ON;
        private System.Windows.Forms.RadioButton rBtn_Fan_Low;
        private System.Windows.Forms.RadioButton rBtn_Fan_Avg;
        private System.Windows.Forms.RadioButton rBtn_Fan_OFF;
        private System.Windows.Forms.RadioButton rBtn_Fan_Auto;
        private System.Windows.Forms.TableLayoutPanel sTable_TT20;
        private System.Windows.Forms.TableLayoutPanel sTable_TO21;
        private System.Windows.Forms.TableLayoutPanel sTable_TO20;
        private System.Windows.Forms.Label lb_TaskTitle;
    }
}
