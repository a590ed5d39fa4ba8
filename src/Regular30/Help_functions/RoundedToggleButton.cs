/*
 * Draws a pill-shaped toggle that flips IsChecked on every click of the control. The setter
 * ignores unchanged values; on a change it requests a repaint and raises Toggled through the
 * overridable OnToggled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Regular30.Help_functions
{
    public class RoundedToggleButton : UserControl
    {
        private bool isChecked = false;

        public event EventHandler Toggled;

        public bool IsChecked
        {
            get => isChecked;
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    this.Invalidate(); // Rita om kontrollen
                    OnToggled(EventArgs.Empty);
                }
            }
        }

        public RoundedToggleButton()
        {
            this.Size = new Size(50, 25);
            this.BackColor = Color.Gray;
            // Double buffering avoids flicker when Invalidate triggers a repaint.
            this.DoubleBuffered = true;
            this.Click += ToggleButton_Click;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Färgval baserat på tillstånd
            Color baseColor = isChecked ? Color.Green : Color.Gray;

            using (SolidBrush bgBrush = new SolidBrush(baseColor))
            {
                // The pill is made of two circles of diameter Height, one at each end, joined by a
                // rectangle that runs between their centres.
                g.FillEllipse(bgBrush, 0, 0, this.Height, this.Height);
                g.FillEllipse(bgBrush, this.Width - this.Height, 0, this.Height, this.Height);
                g.FillRectangle(bgBrush, this.Height / 2, 0, this.Width - this.Height, this.Height);
            }

            using (SolidBrush circleBrush = new SolidBrush(Color.White))
            {
                // The white knob is inset 2 pixels: at the default 50×25 size it is 21 across, at
                // X 2 when off and at X 27 when on.
                int ballSize = this.Height - 4;
                int ballX = isChecked ? this.Width - this.Height + 2 : 2;
                g.FillEllipse(circleBrush, ballX, 2, ballSize, ballSize);
            }
        }

        private void ToggleButton_Click(object sender, EventArgs e)
        {
            IsChecked = !IsChecked;
        }

        /// <summary>
        /// Overriding this lets a subclass react before, or instead of, the Toggled handlers.
        /// </summary>
        protected virtual void OnToggled(EventArgs e)
        {
            Toggled?.Invoke(this, e);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RoundedToggleButton
            // 
            this.Name = "RoundedToggleButton";
            this.Load += new System.EventHandler(this.RoundedToggleButton_Load);
            this.ResumeLayout(false);

        }

        private void RoundedToggleButton_Load(object sender, EventArgs e)
        {

        }
    }
}
