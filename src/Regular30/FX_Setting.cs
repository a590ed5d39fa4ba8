/*
 * Shows a settings window for one FX_Function, loading its constant, gain and limits into text
 * boxes and writing edited values back. Keystrokes are filtered through keyCheck. Enter applies
 * the values at once, and any other key marks unsaved changes and turns the Enter button on in
 * sienna. Applying clamps the constant and gain into the min/max range, sets ForceTinyUpdate on
 * the shared object and reloads the boxes. A timer reloads the boxes whenever ForceBigUpdate is
 * set on the object, clearing the flag first.
 */
namespace Regular30
{
    using Regular30.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FX_Setting : Form
    {
        private FX_Function _FX_Function;
        public Color ProcessBGColor;
        private bool ChangeMadeNotSet;
        private IContainer components;
        private Label label1;
        private TextBox tb_MaxValue;
        private Label lb_MaxLevel;
        private TextBox tb_MinValue;
        private Label lb_MinValue;
        private TextBox tb_Kvot;
        private Label lb_Kvot;
        private Button Btn_ApplySettings;
        private TextBox tb_Constant;
        private Label lb_Constant;
        private Timer timer1;
        private Button btn_ShowHelpPage;

        /// <summary>
        /// Static readonly initializers run before any instance exists, so FormTitle is already set
        /// here, although it is declared at the end of the class.
        /// </summary>
        public string FXTitle { get; } = FormTitle;
        keyCheck _keyCheck = new keyCheck();

        public FX_Setting(FX_Function FXvalue, Color ProcessBGColor)
        {
            this.InitializeComponent();
            _FX_Function = FXvalue;
            this.ProcessBGColor = ProcessBGColor;
        }



        private void FX_Setting_Load(object sender, EventArgs e)
        {
            this.LoadSettings();
            this.BackColor = this.ProcessBGColor;
        }

        /// <summary>
        /// Rewrites every box from the object and resets the change flag, so any typing not yet
        /// applied is discarded. The Enter button goes grey and disabled.
        /// </summary>
        private void LoadSettings()
        {
            this.Text = FormTitle + _FX_Function.GetTitle();
            this.tb_Constant.Text = _FX_Function.FX_Constant.ToString();
            this.tb_Kvot.Text = _FX_Function.FX_Kvot.ToString();
            this.tb_MinValue.Text = _FX_Function.FX_MinValue.ToString();
            this.tb_MaxValue.Text = _FX_Function.FX_MaxValue.ToString();

            this.ChangeMadeNotSet = false;
            this.Btn_ApplySettings.Enabled = ChangeMadeNotSet;
            this.Btn_ApplySettings.BackColor = System.Drawing.Color.Silver;
        }


        /// <summary>
        /// Runs on each timer tick. The flag is cleared before reloading, so one request causes one
        /// reload.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_FX_Function.ForceBigUpdate == true)
            {
                _FX_Function.ForceBigUpdate = false;
                LoadSettings();
            }
        }

        /// <summary>
        /// keyCheck returns true only for Enter. Every other key, including one the filter rejects,
        /// goes to ChangesAreMade.
        /// </summary>
        private void Tb_float_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyCheck.FloatCheckForNumbersAndSigns(sender, e))
            {
                ApplyNewSettings();
            }
            else
                ChangesAreMade();
        }

        private void Tb_Int_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (keyCheck.IntCheckForNumbers(sender, e))
            {
                ApplyNewSettings();
            }
            else
                ChangesAreMade();
        }

        private void Btn_Apply_Click(object sender, EventArgs e)
        {
            ApplyNewSettings();
        }

        /// <summary>
        /// All four boxes must parse with the current culture, or nothing is changed. Min and max
        /// are stored first, so the constant and gain are clamped against the new range. With min
        /// -100 and max 100, a typed gain of 150 becomes 100 and the box shows 100.
        /// </summary>
        private void ApplyNewSettings()
        {
            double parsedValue;
            if (!double.TryParse(tb_MinValue.Text, out parsedValue) || !double.TryParse(tb_MaxValue.Text, out parsedValue)
                || !double.TryParse(tb_Constant.Text, out parsedValue) || !double.TryParse(tb_Kvot.Text, out parsedValue))
            {
                return;
            }

            double settingValue = Convert.ToDouble(tb_MinValue.Text);
            _FX_Function.FX_MinValue = settingValue;

            settingValue = Convert.ToDouble(tb_MaxValue.Text);
            _FX_Function.FX_MaxValue = settingValue;


            settingValue = Convert.ToDouble(tb_Constant.Text);
            settingValue = settingValue < _FX_Function.FX_MinValue ? _FX_Function.FX_MinValue : settingValue;
            settingValue = settingValue > _FX_Function.FX_MaxValue ? _FX_Function.FX_MaxValue : settingValue;
            _FX_Function.FX_Constant = settingValue;
            tb_Constant.Text = settingValue.ToString();

            settingValue = Convert.ToDouble(tb_Kvot.Text);
            settingValue = settingValue < _FX_Function.FX_MinValue ? _FX_Function.FX_MinValue : settingValue;
            settingValue = settingValue > _FX_Function.FX_MaxValue ? _FX_Function.FX_MaxValue : settingValue;
            _FX_Function.FX_Kvot = settingValue;
            this.tb_Kvot.Text = settingValue.ToString();

            // Raises the flag on the shared object; this form never clears it.
            _FX_Function.ForceTinyUpdate = true;

            ChangeMadeNotSet = false;
            // Reloading shows the clamped values in all the boxes.
            LoadSettings();

            this.Btn_ApplySettings.Enabled = ChangeMadeNotSet;
            this.Btn_ApplySettings.BackColor = System.Drawing.Color.Silver;
        }

        private void btn_ShowHelpPage_Click(object sender, EventArgs e)
        {
            // Chooses which embedded PDF to open from the object's IsAnpassningsenhet field.
            if (_FX_Function.IsAnpassningsenhet)
            {
                PdfOpener.OpenEmbeddedPdf(Resources._Apparat_Anpassningsenhet);
            }
            else
            {
                PdfOpener.OpenEmbeddedPdf(Resources._Apparat_Kvotenhet);
            };
        }

        private void ChangesAreMade()
        {
            this.ChangeMadeNotSet = true;
            this.Btn_ApplySettings.Enabled = this.ChangeMadeNotSet;
            this.Btn_ApplySettings.BackColor = System.Drawing.Color.Sienna;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_MaxValue = new System.Windows.Forms.TextBox();
            this.lb_MaxLevel = new System.Windows.Forms.Label();
            this.tb_MinValue = new System.Windows.Forms.TextBox();
            this.lb_MinValue = new System.Windows.Forms.Label();
            this.tb_Kvot = new System.Windows.Forms.TextBox();
            this.lb_Kvot = new System.Windows.Forms.Label();
            this.Btn_ApplySettings = new System.Windows.Forms.Button();
            this.tb_Constant = new System.Windows.Forms.TextBox();
            this.lb_Constant = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_ShowHelpPage = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe Print", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(294, 28);
            this.label1.TabIndex = 15;
            this.label1.Text = "UT = IN * Förstärkning + Konstant";

            this.tb_MaxValue.Location = new System.Drawing.Point(118, 146);
            this.tb_MaxValue.Name = "tb_MaxValue";
            this.tb_MaxValue.Size = new System.Drawing.Size(100, 20);
            this.tb_MaxValue.TabIndex = 14;
            this.tb_MaxValue.Visible = false;
            this.tb_MaxValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tb_Int_KeyPress);

            this.lb_MaxLevel.AutoSize = true;
            this.lb_MaxLevel.Location = new System.Drawing.Point(115, 130);
            this.lb_MaxLevel.Name = "lb_MaxLevel";
            this.lb_MaxLevel.Size = new System.Drawing.Size(74, 13);
            this.lb_MaxLevel.TabIndex = 13;
            this.lb_MaxLevel.Text = "Max värde (%)";
            this.lb_MaxLevel.Visible = false;

            this.tb_MinValue.Location = new System.Drawing.Point(12, 146);
            this.tb_MinValue.Name = "tb_MinValue";
            this.tb_MinValue.Size = new System.Drawing.Size(100, 20);
            this.tb_MinValue.TabIndex = 12;
            this.tb_MinValue.Visible = false;
            this.tb_MinValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tb_Int_KeyPress);

            this.lb_MinValue.AutoSize = true;
            this.lb_MinValue.Location = new System.Drawing.Point(9, 130);
            this.lb_MinValue.Name = "lb_MinValue";
            this.lb_MinValue.Size = new System.Drawing.Size(71, 13);
            this.lb_MinValue.TabIndex = 11;
            this.lb_MinValue.Text = "Min värde (%)";
            this.lb_MinValue.Visible = false;

            this.tb_Kvot.Location = new System.Drawing.Point(12, 85);
            this.tb_Kvot.Name = "tb_Kvot";
            this.tb_Kvot.Size = new System.Drawing.Size(100, 20);
            this.tb_Kvot.TabIndex = 10;
            this.tb_Kvot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tb_float_KeyPress);

            this.lb_Kvot.AutoSize = true;
            this.lb_Kvot.Location = new System.Drawing.Point(9, 69);
            this.lb_Kvot.Name = "lb_Kvot";
            this.lb_Kvot.Size = new System.Drawing.Size(65, 13);
            this.lb_Kvot.TabIndex = 9;
            this.lb_Kvot.Text = "Förstärkning";

            this.Btn_ApplySettings.Location = new System.Drawing.Point(12, 133);
            this.Btn_ApplySettings.Name = "Btn_ApplySettings";
            this.Btn_ApplySettings.Size = new System.Drawing.Size(100, 33);
            this.Btn_ApplySettings.TabIndex = 8;
            this.Btn_ApplySettings.Text = "Enter";
            this.Btn_ApplySettings.UseVisualStyleBackColor = true;
            this.Btn_ApplySettings.Click += new System.EventHandler(this.Btn_Apply_Click);

            this.tb_Constant.Location = new System.Drawing.Point(118, 85);
            this.tb_Constant.Name = "tb_Constant";
            this.tb_Constant.Size = new System.Drawing.Size(100, 20);
            this.tb_Constant.TabIndex = 17;
            this.tb_Constant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tb_float_KeyPress);

            this.lb_Constant.AutoSize = true;
            this.lb_Constant.Location = new System.Drawing.Point(115, 69);
            this.lb_Constant.Name = "lb_Constant";
            this.lb_Constant.Size = new System.Drawing.Size(65, 13);
            this.lb_Constant.TabIndex = 16;
            this.lb_Constant.Text = "Konstant (K)";

            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.btn_ShowHelpPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_ShowHelpPage.BackColor = System.Drawing.Color.White;
            this.btn_ShowHelpPage.BackgroundImage = Regular30.Properties.Resources.Manual;
            this.btn_ShowHelpPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ShowHelpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShowHelpPage.Location = new System.Drawing.Point(407, 11);
            this.btn_ShowHelpPage.Name = "btn_ShowHelpPage";
            this.btn_ShowHelpPage.Size = new System.Drawing.Size(40, 40);
            this.btn_ShowHelpPage.TabIndex = 115;
            this.btn_ShowHelpPage.UseVisualStyleBackColor = false;
            this.btn_ShowHelpPage.Click += new System.EventHandler(this.btn_ShowHelpPage_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 186);

            this.Controls.Add(this.btn_ShowHelpPage);
            this.Controls.Add(this.Btn_ApplySettings);
            this.Controls.Add(this.tb_Constant);
            this.Controls.Add(this.lb_Constant);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_MaxValue);
            this.Controls.Add(this.lb_MaxLevel);
            this.Controls.Add(this.tb_MinValue);
            this.Controls.Add(this.lb_MinValue);
            this.Controls.Add(this.tb_Kvot);
            this.Controls.Add(this.lb_Kvot);
            this.Name = "FX_Setting";
            this.Text = "FX_Setting";
            this.Load += new System.EventHandler(this.FX_Setting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private static readonly string FormTitle = "Inställningar för: ";
    }
}
