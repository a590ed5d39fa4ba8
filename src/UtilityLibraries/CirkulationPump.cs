/*
 * Models a circulation pump for a Windows Forms display. Each instance keeps its own title, unit,
 * on/off state, speed and flow range, while the voltage and flow calibration is static and shared
 * by every instance. GetVoltFromProcent turns a 0–100 speed into a control voltage and stores the
 * truncated value in RAW_External_AD_Out. GetFlowFromVoltage turns a voltage into a flow along
 * that shared calibration, and SetPump_BGColor paints the on/off state as a coloured circle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityLibraries {
    public class CirkulationPump {
        public string PumpTitle { get; set; }
        public string PumpUnit { get; set; }
        public bool PumpStatus { get; set; }
        public double Speed { get; set; }
        public ushort RAW_External_AD_Out { get; set; }
        public int MinFlow { get; set; }
        public int MaxFlow { get; set; }
        public double PumpNature { get; set; }

        /// <summary>
        /// Both linear mappings below divide by the span between these two voltages, so MaxVoltage
        /// must differ from MinVoltage.
        /// </summary>
        public static double MinVoltage { get; set; } = 1.0;
        public static double MaxVoltage { get; set; } = 10.0;
        public static double FlowAtMinVoltage { get; set; } = 1.0; // l/m
        public static double FlowAtMaxVoltage { get; set; } = 5.0; // l/m

        public Color Color_PumpOFF { get; } = Color.DarkRed;
        public Color Color_PumpON { get; } = Color.Green;

        public CirkulationPump(string name, string unit = "") {
            PumpTitle = name;
            PumpUnit = unit;

            PumpStatus = false;
            Speed = 0.0;
            MinFlow = 1;
            MaxFlow = 100;
            PumpNature = 1.0;
        }

        public string GetTitle() {
            return PumpTitle;
        }

        public string GetUnit() {
            return PumpUnit;
        }

        /// <summary>
        /// This setter and the three below write static properties, so a call on any pump changes
        /// the calibration of all pumps.
        /// </summary>
        public void SetFlowAtMinxVoltage(double Value) {
            FlowAtMinVoltage = Value;
        }

        public void SetFlowAtMaxVoltage(double Value) {
            FlowAtMaxVoltage = Value;
        }

        public void SetMinVoltage(double Value) {
            MinVoltage = Value;
        }

        public void SetMaxVoltage(double Value) {
            MaxVoltage = Value;
        }

        /// <summary>
        /// Reshapes a 0–100 signal as 100·(signal/100)^PumpNature, with 0 and 100 staying fixed;
        /// with PumpNature 2, a signal of 50 gives 2500·100/10000 = 25, and PumpNature 1 passes the
        /// signal through unchanged.
        /// </summary>
        public double AddPumpAdjustment(double NewSignal) {
            return (double)(Math.Pow(NewSignal, PumpNature) * 100 / Math.Pow(100.0, PumpNature));
        }

        /// <summary>
        /// The diameter equals the box width, so x is 0 and the circle is centred vertically;
        /// drawing through CreateGraphics is lost when the control repaints.
        /// </summary>
        public void SetPump_BGColor(PictureBox Image, string Text, bool OnOff = false) {
            int height = Image.Width;
            int x = Convert.ToInt32((Image.Width - height) / 2);
            int y = Convert.ToInt32((Image.Height - height) / 2);
            Graphics g = Image.CreateGraphics();
            SolidBrush drawBrush_ON = new SolidBrush(Color_PumpON);
            SolidBrush drawBrush_OFF = new SolidBrush(Color_PumpOFF);
            Pen blackPen = new Pen(Color.Black);
            blackPen.Width = 2;
            if (!OnOff) {
                g.FillEllipse(drawBrush_OFF, x, y, height, height);
                g.DrawEllipse(blackPen, x, y, height, height);

                using (Font drawFont = new Font("Microsoft Sans Serif", 13, FontStyle.Bold)) {
                    g.DrawString(Text, drawFont, Brushes.White, new Point(1, Image.Height / 2 - 10));
                }
            } else {
                g.FillEllipse(drawBrush_ON, x, y, height, height);
                g.DrawEllipse(blackPen, x, y, height, height);
                using (Font drawFont = new Font("Microsoft Sans Serif", 13, FontStyle.Bold)) {
                    g.DrawString(Text, drawFont, Brushes.Black, new Point(1, Image.Height / 2 - 10));
                }
            }
        }

        public double GetFlowFromVoltage(double Voltage) {
            // Line through (MinVoltage, FlowAtMinVoltage) and (MaxVoltage, FlowAtMaxVoltage); with
            // defaults a = 4/9 and b ≈ 0.556, so 5.5 V gives 3.0 l/m, and voltages above
            // MaxVoltage are extrapolated.
            double a = (FlowAtMaxVoltage - FlowAtMinVoltage) / (MaxVoltage - MinVoltage);
            double b = FlowAtMinVoltage - (a * MinVoltage);
            double flow = Voltage * a + b;

            if (Voltage < MinVoltage) {
                flow = 0.0;
            }

            return flow;
        }

        public double GetVoltFromProcent(double NewSpeed) {
            // Flow till spänning 0-100% = 1-10V
            double a = (MaxVoltage - MinVoltage) / 99.0;
            double b = MinVoltage - (1.0 * a);
            double AD_out = NewSpeed * a + b;

            // Between 0 and 1% a steeper line runs from 0.1·MinVoltage up to MinVoltage, so 0.5%
            // gives 0.55 V with defaults; exactly 0 gives 0 V.
            if (NewSpeed < 1.0 && NewSpeed > 0.0) {
                a = (MinVoltage - (MinVoltage / 10.0)) / 1.0;
                b = MinVoltage - (a * 1.0);
                AD_out = NewSpeed * a + b;
            } else if (NewSpeed == 0.0) {
                AD_out = 0.0;
            }

            // The cast drops the fraction, so 5.45 V is stored as 5.
            RAW_External_AD_Out = (ushort)AD_out;
            return AD_out;
        }

        /// <summary>
        /// Reads and writes only its two arguments; the instance it is called on is not involved.
        /// </summary>
        public void CopyPump(CirkulationPump _Master, CirkulationPump _Target, bool SaveChanges = true) {
            // Every settable instance property of _Master is copied onto _Target; the shared
            // static limits need no copying.
            _Target.PumpTitle = _Master.PumpTitle;
            _Target.PumpUnit = _Master.PumpUnit;
            _Target.PumpStatus = _Master.PumpStatus;
            _Target.Speed = _Master.Speed;
            _Target.RAW_External_AD_Out = _Master.RAW_External_AD_Out;
            _Target.MinFlow = _Master.MinFlow;
            _Target.MaxFlow = _Master.MaxFlow;
            _Target.PumpNature = _Master.PumpNature;
        }
    }
}
