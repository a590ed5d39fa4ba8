/*
 * Two-position (on/off) controller with a hysteresis window: Setpoint is the switch-off point and
 * StartTemp the switch-on point, kept Hysteres apart. In heating mode RunController latches the
 * output on when the process value falls to StartTemp and off once it rises above Setpoint;
 * cooling mode mirrors this. All three window setters go through UpdateWindowFromStopAndHyst,
 * which clamps the stop point and the hysteresis and derives StartTemp from Mode. Cntrl_tick can
 * gate how often the controller runs.
 */
using Regular30.IO_Modbus;
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace Regular30.Equipment
{
    public class TwoPosController
    {
        public enum ControlMode
        {
            Heating,
            Cooling
        }

        public enum CntrlType
        {
            StndTwoPos,
            PWMTwoPos
        }


        /// <summary>
        /// Static, so every instance shares it, and each constructor resets it to StndTwoPos for
        /// all of them.
        /// </summary>
        public static TwoPosController.CntrlType controllerType;

        private bool _settingWindow = false; // Flaga för att förhindra onödiga loopar.
        /// <summary>
        /// Remembers between RunController calls whether the output is on; CopyController does not
        /// copy it.
        /// </summary>
        private bool latchState = false;

        /// <summary>
        /// Defaults to Heating, the first enum member. Changing Mode alone does not move StartTemp,
        /// which stays on its old side of Setpoint until a window setter runs.
        /// </summary>
        public ControlMode Mode { get; set; }

        public string Unit { get; set; }
        public string ProcessTitle { get; set; }
        public int TimeCounter { get; set; }
        public int SampleTime { get; set; }
        /// <summary>
        /// Manual by default, so RunController leaves OutputSignal as set from outside until this
        /// is cleared.
        /// </summary>
        public bool ManualControl { get; set; } = true;
        public double MinSetpoint { get; set; }
        public double MaxSetpoint { get; set; } = 100;
        public double MinProcessValue { get; set; }
        public double MaxProcessValue { get; set; } = 100;
        public double MinHysteres { get; set; } = -20.0;
        public double MaxHysteres { get; set; } = 20.0;
        public int MinOutputsignal { get; set; }
        public int MaxOutputsignal { get; set; } = 100;
        public double OutputSignal { get; set; }
        public double ProcessValue { get; set; }
        public double ProcessError { get; set; }
        public double Setpoint { get; set; } = 40;
        public double Hysteres { get; set; } = 5;
        public double StartTemp { get; set; }
        private bool DemoOnly { get; set; } = true;

        public TwoPosController(
            String Title,
            String Unit
            )
        {
            this.ProcessTitle = Title;
            this.Unit = Unit;

            controllerType = CntrlType.StndTwoPos;
        }


        // Need timesample to comply with a ODE-arrangnment. 
        public bool Cntrl_tick() // Sample time.
        {
            // Returns true on every SampleTime-th call: with SampleTime 3, the first two calls
            // return false and the third returns true and restarts the count. A SampleTime of 0 or
            // 1 makes every call return true.
            ++this.TimeCounter;
            if (this.SampleTime > this.TimeCounter)
                return false;
            this.TimeCounter = 0;
            return true;
        }

        // Simply set the start temp which is the offt trigger depending on cntrl_mode.
        public void SetStartTemp(double StartTemp)
        {
            double hyst = Math.Abs(this.Hysteres); // Alltid positiv magnitud.

            // Example in heating mode with hysteresis 5: a start of 30 gives a stop of 35. If
            // MaxSetpoint is 100, a start of 98 asks for a stop of 103, which is clamped to 100,
            // so StartTemp becomes 95 rather than 98.
            double newStopTemp = (Mode == ControlMode.Heating)
                ? StartTemp + hyst
                : StartTemp - hyst;

            // Håller fast StartTemp exakt , justerar SetTemp/Hyst som ev. behövs.
            UpdateWindowFromStopAndHyst(newStopTemp, this.Hysteres);
        }

        // Simply set the width of Hysteres , Setpoint and start temp unchanged.
        public void SetHysteres(double Hysteres)
        {
            // The default band of −20 to 20 allows a negative value, which still widens the window
            // by its magnitude because StartTemp is derived from the absolute value.
            double hyst = Hysteres;

            // Begränsa hyst till MinHysteres/MaxHysteres.
            if (hyst < MinHysteres) hyst = MinHysteres;
            if (hyst > MaxHysteres) hyst = MaxHysteres;

            UpdateWindowFromStopAndHyst(this.Setpoint, hyst);
        }

        public void SetStopTemp(double StopTemp, double Hysteres)
        {
            UpdateWindowFromStopAndHyst(StopTemp, Hysteres);
        }

        public double RunController(double NewProcessValue)
        {

            ProcessValue = NewProcessValue;

            // Automatic hysteresis control
            if (ManualControl == false)
            {

                if (Mode == ControlMode.Heating)
                {
                    // Heating example with Setpoint 40 and StartTemp 35: the output turns on at 35
                    // or below and off only above 40, so between those values it keeps its
                    // previous state.
                    if (latchState == false && ProcessValue <= StartTemp)
                        latchState = true;     // Slå på värmen

                    else if (latchState == true && ProcessValue > Setpoint)
                        latchState = false;    // Slå av värmen
                }
                else // Cooling mode
                {
                    if (latchState == false && ProcessValue >= StartTemp)
                        latchState = true;     // Slå på kyla

                    else if (latchState == true && ProcessValue < Setpoint)
                        latchState = false;    // Slå av kyla
                }

                // Automatic mode produces 100 or 0. The clamp below also runs in manual mode, so
                // MinOutputsignal and MaxOutputsignal limit a manually written value as well.
                OutputSignal = latchState ? 100 : 0;
            }

            // Clamp output signal
            OutputSignal =
                OutputSignal < MinOutputsignal ? MinOutputsignal :
                OutputSignal > MaxOutputsignal ? MaxOutputsignal :
                OutputSignal;

            return OutputSignal;
        }

        private void UpdateWindowFromStopAndHyst(double stopTemp, double hyst)
        {
            // Re-entry guard: a call made while a window update is in progress returns without
            // changing anything.
            if (_settingWindow)
                return;

            _settingWindow = true;

            // Begränsa stop till möjlig process
            double newStop = Math.Max(MinSetpoint, Math.Min(MaxSetpoint, stopTemp));

            // Hyst begränsas med band, till exempel 0–20
            double hystMin = Math.Min(MinHysteres, MaxHysteres);
            double hystMax = Math.Max(MinHysteres, MaxHysteres);
            double newHyst = Math.Max(hystMin, Math.Min(hystMax, hyst));

            // |hyst|
            double absHyst = Math.Abs(newHyst);

            // StartTemp baserat på stopp + hysteres
            double newStart;
            // Heating places StartTemp below the stop point and cooling places it above; for
            // example, cooling with a stop of 20 and hysteresis 5 gives a StartTemp of 25.
            if (Mode == ControlMode.Heating)
            {
                // Value below stop while slowly approaching it.
                newStart = newStop - absHyst;
            }
            else
            {
                // Value above stop while slowly approaching it.
                newStart = newStop + absHyst;
            }

            // Uppdatera fälten det körs på
            Setpoint = newStop;
            StartTemp = newStart;
            Hysteres = newHyst;

            _settingWindow = false;
        }


        /// <summary>
        /// Copies settings and state between two instances; latchState and the static
        /// controllerType are not copied, so the target keeps its own latch.
        /// </summary>
        public void CopyController(TwoPosController Master, TwoPosController Target)
        {
            Target.ManualControl = Master.ManualControl;
            Target.TimeCounter = Master.TimeCounter;
            Target.SampleTime = Master.SampleTime;
            Target.MinSetpoint = Master.MinSetpoint;
            Target.MaxSetpoint = Master.MaxSetpoint;
            Target.MinProcessValue = Master.MinProcessValue;
            Target.MaxProcessValue = Master.MaxProcessValue;
            Target.MinHysteres = Master.MinHysteres;
            Target.MaxHysteres = Master.MaxHysteres;
            Target.MinOutputsignal = Master.MinOutputsignal;
            Target.MaxOutputsignal = Master.MaxOutputsignal;
            Target.OutputSignal = Master.OutputSignal;
            Target.ProcessValue = Master.ProcessValue;
            Target.ProcessError = Master.ProcessError;
            Target.StartTemp = Master.StartTemp;
            Target.Setpoint = Master.Setpoint;
            Target.Hysteres = Master.Hysteres;
            Target.Mode = Master.Mode;
        }
    }

}
