/*
 * Represents one output channel and turns a 0–100 % command into a voltage inside a configurable
 * 0–10 V window, then into a digital count up to DigitalResolution, so MapOutputValue's result can
 * be fed straight into MapVoltageToDigitalOut. The voltage window is loaded from and saved to
 * application settings, first under keys built from SettingsPrefix and SettingsOutputName and
 * otherwise under fixed per-port settings chosen by IOport_nbr. NormalizeVoltageRange keeps the
 * window inside 0–10 V on both load and save. SetPump_BGColor draws an on/off indicator onto a
 * PictureBox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Management.Instrumentation;
using Regular30.IO_Modbus;
using Regular30.Properties;

namespace Regular30.Equipment
{
    [Serializable]
    public class Extern_IO_Output
    {
        /// <summary>
        /// Values for OutputSignalType; the constructor stores one, but nothing in this class
        /// branches on it.
        /// </summary>
        public const byte isOther = 0;
        public const byte isPump = 1;
        public const byte isValve = 2;


        public byte OutputSignalType { get; set; }
        public byte IOport_nbr { get; set; }
        public bool ForceTinyUpdate { get; set; }
        public bool ForceBigUpdate { get; set; }
        public bool ForceSaveIO { get; set; }
        public bool BoolStatus { get; set; }
        public double OutputSignal { get; set; }
        public ushort RAW_External_AD_Out { get; set; }

        /// <summary>
        /// These defaults give a 0–10 V window and 8-bit resolution until settings or
        /// ConfigureHardware replace them; RestExternalOutput uses 1 V as its minimum instead.
        /// </summary>
        public double Range_Voltage_Min { get; set; }   // To be on the safe side
        public double Range_Voltage_Max { get; set; } = 10.0;    // To be on the safe side
        public double DigitalResolution { get; set; } = 255.0;    // To be on the safe side

        /// <summary>
        /// Replaces the default 255 with the maximum SignalManager reports for this hardware and
        /// signal type, which sets the top of MapVoltageToDigitalOut's scale.
        /// </summary>
        public void ConfigureHardware(IHardware hardware, SignalType signalType)
        {
            DigitalResolution = SignalManager.GetOutputMaximum(hardware, signalType);
        }

        public double OutputSignalNature { get; set; }
        public Color Color_BoolOFF { get; } = Color.DarkRed;
        public Color Color_BoolON { get; } = Color.Green;

        public string OutputName { get; set; } = "UT(1)";
        public string SettingsPrefix { get; set; } = string.Empty;
        public string SettingsOutputName { get; set; } = string.Empty;

        public string ExternalIO_Title { get; set; } = "";
        public string SignalUnit { get; set; } = "";


        public Extern_IO_Output(string name, string unit = "", byte SignalType = isOther)
        {
            OutputSignalType = SignalType;
            ExternalIO_Title = name;
            SignalUnit = unit;
        }

        /// <summary>
        /// Restores a 1–10 V window and clears the state and command; DigitalResolution and the
        /// settings store are left as they are.
        /// </summary>
        public void RestExternalOutput()
        {
            Range_Voltage_Min = 1.0;
            Range_Voltage_Max = 10.0;
            OutputSignalNature = 1.0;
            BoolStatus = false;
            OutputSignal = 0;
        }

        /// <summary>
        /// Copies the master's configuration and state onto the target. The master's own window is
        /// clamped to 0–10 V and de-duplicated in place first, so the source object changes too; an
        /// inverted window is copied as it is, never swapped.
        /// </summary>
        public void CopyOutputSignal(Extern_IO_Output _Master, Extern_IO_Output _Target)
        {
            _Target.OutputSignalType = _Master.OutputSignalType;

            _Target.ExternalIO_Title = _Master.ExternalIO_Title;
            _Target.SignalUnit = _Master.SignalUnit;
            _Target.OutputSignal = _Master.OutputSignal;
            _Target.OutputSignalNature = _Master.OutputSignalNature;
            _Target.DigitalResolution = _Master.DigitalResolution;

            _Master.Range_Voltage_Min = Math.Max(0.0, Math.Min(10.0, _Master.Range_Voltage_Min));
            _Master.Range_Voltage_Max = Math.Max(0.0, Math.Min(10.0, _Master.Range_Voltage_Max));

            // Equal bounds would map every command to a single voltage, so they are pulled 1 V
            // apart, downward at the top of the range: (10, 10) becomes (10, 9).
            if (_Master.Range_Voltage_Min == _Master.Range_Voltage_Max)
            {
                _Master.Range_Voltage_Max = _Master.Range_Voltage_Min >= 10.0
                    ? _Master.Range_Voltage_Min - 1.0
                    : _Master.Range_Voltage_Min + 1.0;
            }

            _Target.Range_Voltage_Min = _Master.Range_Voltage_Min;
            _Target.Range_Voltage_Max = _Master.Range_Voltage_Max;

            _Target.BoolStatus = _Master.BoolStatus;
            _Target.RAW_External_AD_Out = _Master.RAW_External_AD_Out;
            _Target.ForceTinyUpdate = _Master.ForceTinyUpdate;
            _Target.ForceBigUpdate = _Master.ForceBigUpdate;
            _Target.ForceSaveIO = _Master.ForceSaveIO;

        }

        /// <summary>
        /// Clamps the command to 0–100 % and scales it linearly into the voltage window. Exactly 0
        /// % returns 0 V instead of Range_Voltage_Min. Example with a 1–10 V window: 50 % gives 50
        /// × 9 / 100 + 1 = 5.5 V, while 0 % gives 0 V. With an inverted window such as 10–0 V, the
        /// voltage falls as the command rises.
        /// </summary>
        public double MapOutputValue(double Signal)
        {
            Signal = (Signal > 100.0) ? 100.0 : Signal;
            Signal = (Signal < 0.0) ? 0.0 : Signal;

            if (Signal == 0)
                return 0;
            else
                return (double)(((Signal - 0.0) * ((Range_Voltage_Max) - Range_Voltage_Min)) / (100.0 - 0.0) + Range_Voltage_Min);

        }

        /// <summary>
        /// Maps 0–10 V linearly onto 0..DigitalResolution without rounding: with 255, 5.5 V gives
        /// 140.25, so any conversion to an integer count is left to the caller.
        /// </summary>
        public double MapVoltageToDigitalOut(double Signal)
        {
            Signal = (Signal > 10.0) ? 10.0 : Signal;
            Signal = (Signal < 0.0) ? 0.0 : Signal;
            return (double)(((double)(Signal - 0.0) * ((double)(DigitalResolution) - 0.0)) / (10.0 - 0.0) + 0.0);

        }

        /// <summary>
        /// Draws a circle as wide as the PictureBox in Color_BoolOFF or Color_BoolON, with Text
        /// written across it in white when off and black when on. x is always 0 because the
        /// diameter equals the width, and y centres the circle vertically.
        /// </summary>
        public void SetPump_BGColor(PictureBox Image, string Text, bool OnOff = false)
        {
            int offtdSize = Image.Width;
            int x = Convert.ToInt32((Image.Width - offtdSize) / 2);
            int y = Convert.ToInt32((Image.Height - offtdSize) / 2);
            Graphics gfx = Image.CreateGraphics();
            SolidBrush myBrushOn = new SolidBrush(Color_BoolON);
            SolidBrush myBrushOff = new SolidBrush(Color_BoolOFF);
            Pen myPen = new Pen(Color.Black);
            myPen.Width = 2;
            if (OnOff == false)
            {
                gfx.FillEllipse(myBrushOff, x, y, offtdSize, offtdSize);
                gfx.DrawEllipse(myPen, x, y, offtdSize, offtdSize);
                using (Font font1 = new Font("Microsoft Sans Serif", 13, FontStyle.Bold))
                {
                    gfx.DrawString(Text, font1, System.Drawing.Brushes.White, new Point(1, (Image.Height / 2) - 10));
                }
            }
            else
            {
                gfx.FillEllipse(myBrushOn, x, y, offtdSize, offtdSize);
                gfx.DrawEllipse(myPen, x, y, offtdSize, offtdSize);
                using (Font font1 = new Font("Microsoft Sans Serif", 13, FontStyle.Bold))
                {
                    gfx.DrawString(Text, font1, System.Drawing.Brushes.Black, new Point(1, (Image.Height / 2) - 10));
                }
            }


        }

        /// <summary>
        /// Prefixed keys win when both exist. Otherwise port 0 and port 1 read the Range1 and
        /// Range2 settings, and any other port number keeps its current values. The result is then
        /// clamped, and an inverted window is allowed.
        /// </summary>
        public void UpdateIO_Output_FromMemory()
        {
            if (!TryLoadPrefixedOutputSettings())
            {
                if (IOport_nbr == 0)
                {
                    Range_Voltage_Min = Settings.Default.Range1_VoltageOutput_Min;
                    Range_Voltage_Max = Settings.Default.Range1_VoltageOutput_Max;
                }
                else if (IOport_nbr == 1)
                {
                    Range_Voltage_Min = Settings.Default.Range2_VoltageOutput_Min;
                    Range_Voltage_Max = Settings.Default.Range2_VoltageOutput_Max;
                }
            }

            NormalizeVoltageRange(allowInverted: true);
        }

        /// <summary>
        /// With prefix A and output name B, the keys are A_B_MinVoltage and A_B_MaxVoltage. The
        /// method returns false and leaves the fields untouched if either part is blank or either
        /// key is not a defined setting. Conversion uses the invariant culture.
        /// </summary>
        private bool TryLoadPrefixedOutputSettings()
        {
            if (string.IsNullOrWhiteSpace(SettingsPrefix) || string.IsNullOrWhiteSpace(SettingsOutputName))
                return false;

            var settings = Settings.Default;
            string minKey = $"{SettingsPrefix}_{SettingsOutputName}_MinVoltage";
            string maxKey = $"{SettingsPrefix}_{SettingsOutputName}_MaxVoltage";

            if (settings.Properties[minKey] == null || settings.Properties[maxKey] == null)
                return false;

            Range_Voltage_Min = Convert.ToDouble(settings[minKey], System.Globalization.CultureInfo.InvariantCulture);
            Range_Voltage_Max = Convert.ToDouble(settings[maxKey], System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// Normalises first so the stored window is already within 0–10 V, then writes it under the
        /// prefixed keys or the per-port fallback. Save() runs even when the port is neither 0 nor
        /// 1 and nothing was assigned.
        /// </summary>
        public void SaveIO_Output_ToMemory()
        {
            NormalizeVoltageRange(allowInverted: true);

            if (!TrySavePrefixedOutputSettings())
            {
                if (IOport_nbr == 0)
                {
                    Settings.Default.Range1_VoltageOutput_Min = Range_Voltage_Min;
                    Settings.Default.Range1_VoltageOutput_Max = Range_Voltage_Max;
                }
                else if (IOport_nbr == 1)
                {
                    Settings.Default.Range2_VoltageOutput_Min = Range_Voltage_Min;
                    Settings.Default.Range2_VoltageOutput_Max = Range_Voltage_Max;
                }
            }

            Settings.Default.Save();
        }

        /// <summary>
        /// Writes only when both keys already exist as defined settings, so a new output name needs
        /// its settings declared before it can be stored this way.
        /// </summary>
        private bool TrySavePrefixedOutputSettings()
        {
            if (string.IsNullOrWhiteSpace(SettingsPrefix) || string.IsNullOrWhiteSpace(SettingsOutputName))
                return false;

            var settings = Settings.Default;
            string minKey = $"{SettingsPrefix}_{SettingsOutputName}_MinVoltage";
            string maxKey = $"{SettingsPrefix}_{SettingsOutputName}_MaxVoltage";

            if (settings.Properties[minKey] == null || settings.Properties[maxKey] == null)
                return false;

            settings[minKey] = Range_Voltage_Min;
            settings[maxKey] = Range_Voltage_Max;
            return true;
        }

        /// <summary>
        /// Clamps both bounds to 0–10 V and separates equal bounds by 1 V. With allowInverted
        /// false, a window whose minimum is above its maximum is swapped into ascending order; both
        /// callers here pass true, so a reversed window such as 8–2 V is kept.
        /// </summary>
        private void NormalizeVoltageRange(bool allowInverted)
        {
            Range_Voltage_Min = Math.Max(0.0, Math.Min(10.0, Range_Voltage_Min));
            Range_Voltage_Max = Math.Max(0.0, Math.Min(10.0, Range_Voltage_Max));

            if (Range_Voltage_Min == Range_Voltage_Max)
            {
                Range_Voltage_Max = Range_Voltage_Min >= 10.0
                    ? Range_Voltage_Min - 1.0
                    : Range_Voltage_Min + 1.0;
            }

            if (!allowInverted && Range_Voltage_Min > Range_Voltage_Max)
            {
                double temp = Range_Voltage_Min;
                Range_Voltage_Min = Range_Voltage_Max;
                Range_Voltage_Max = temp;
            }
        }
    }
}
