/*
 * Builds an on/off selector from two adjacent flat buttons and exposes the choice as IsOn.
 * Clicking a button sets IsOn, and the setter acts only on a real change: it restyles the buttons
 * and then raises StateChanged. Clicking the side that is already selected therefore does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Regular30.Help_functions
{
    public class OnOffSwitch : UserControl
    {
        private Button btnOn;
        private Button btnOff;
        private bool isOn = false;

        public event EventHandler StateChanged;

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Beteende")]
        [System.ComponentModel.Description("Anger om knappen är på (On) eller av (Off).")]
        public bool IsOn
        {
            get => isOn;
            set
            {
                if (isOn != value)
                {
                    isOn = value;
                    UpdateVisual();
                    // Raised after the visuals change, so handlers see the buttons already
                    // restyled.
                    StateChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The initial Off state is drawn here without raising StateChanged, because the field
        /// starts false and is not set through the property.
        /// </summary>
        public OnOffSwitch()
        {
            CreateButtons();
            UpdateVisual();
        }

        private void CreateButtons()
        {
            btnOn = new Button();
            btnOff = new Button();

            btnOn.Text = "På";
            btnOff.Text = "Av";

            // Two 40×28 buttons at X 0 and X 42 leave a 2-pixel gap inside the 84×28 control.
            btnOn.Width = btnOff.Width = 40;
            btnOn.Height = btnOff.Height = 28;

            btnOn.Location = new Point(0, 0);
            btnOff.Location = new Point(42, 0);

            btnOn.FlatStyle = FlatStyle.Flat;
            btnOff.FlatStyle = FlatStyle.Flat;

            btnOn.Click += (s, e) => IsOn = true;
            btnOff.Click += (s, e) => IsOn = false;

            this.Controls.Add(btnOn);
            this.Controls.Add(btnOff);

            this.Size = new Size(84, 28);
        }

        private void UpdateVisual()
        {
            // The selected side gets a 2-pixel green border and green text; the other side gets a
            // 1-pixel gray border and black text.
            if (isOn)
            {
                btnOn.FlatAppearance.BorderColor = Color.Green;
                btnOn.FlatAppearance.BorderSize = 2;
                btnOn.ForeColor = Color.Green;

                btnOff.FlatAppearance.BorderColor = Color.Gray;
                btnOff.FlatAppearance.BorderSize = 1;
                btnOff.ForeColor = Color.Black;
            }
            else
            {
                btnOff.FlatAppearance.BorderColor = Color.Green;
                btnOff.FlatAppearance.BorderSize = 2;
                btnOff.ForeColor = Color.Green;

                btnOn.FlatAppearance.BorderColor = Color.Gray;
                btnOn.FlatAppearance.BorderSize = 1;
                btnOn.ForeColor = Color.Black;
            }
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OnOffSwitch
            // 
            this.Name = "OnOffSwitch";
            this.Load += new System.EventHandler(this.OnOffSwitch_Load);
            this.ResumeLayout(false);

        }

        private void OnOffSwitch_Load(object sender, EventArgs e)
        {

        }
    }
}
