/*
 * Implements a PID controller with two selectable gain profiles, optional setpoint ramping,
 * bumpless manual/auto transfer and output limits. RunController runs once per sample: it picks
 * the active profile, ramps the clamped setpoint, filters the derivative, and either latches the
 * integrator to the manual output or computes and clamps the auto output. Measurement history,
 * integral, filter state and the private transfer flags live in the instance between calls.
 * Members marked PidSetting form the configuration copied between controllers by reflection, after
 * which ClampToOwnLimits repairs inconsistent limits.
 */
using System;
using System.Reflection;

namespace UtilityLibraries {
    /// <summary>
    /// Marks what CopyEverythingFrom and CopySettingsFrom copy; unmarked runtime state such as
    /// OutputSignal, Int_sum and the measurement history is not copied.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PidSettingAttribute : Attribute { }

    public class Std_PIDController {

        [PidSetting] public string PIDUnit { get; set; }
        [PidSetting] public string PIDTitle { get; set; }
        /// <summary>
        /// In manual mode the caller writes this value and RunController only clamps it; in auto
        /// RunController computes it.
        /// </summary>
        public double OutputSignal { get; set; }

        [PidSetting] public double InternalSetpoint { get; set; }
        [PidSetting] public double ExternalSetpoint { get; set; }
        [PidSetting] public bool UseExternalSetpoint { get; set; }
        [PidSetting] public double MinSetpoint { get; set; }
        [PidSetting] public int MinOutputsignal { get; set; }
        [PidSetting] public double MaxSetpoint { get; set; } = 100.0;
        [PidSetting] public int MaxOutputsignal { get; set; } = 100;
        public double UsedSetpoint { get; set; }
        [PidSetting] public double Kc { get; set; }
        [PidSetting] public double Ki { get; set; }
        [PidSetting] public double Kd { get; set; }
        [PidSetting] public double Kc2 { get; set; }
        [PidSetting] public double Ki2 { get; set; }
        [PidSetting] public double Kd2 { get; set; }
        [PidSetting] public int H { get; set; }
        [PidSetting] public int OutputSwichLevel { get; set; }
        public int TimeCounter { get; set; }
        [PidSetting] public double RampMaxChange { get; set; }
        public double Old_RampSetpoint { get; set; }
        /// <summary>
        /// AD is the derivative filter coefficient and KD the derivative gain; RunController
        /// recomputes both every sample from the active gains.
        /// </summary>
        public double AD;
        public double KD;
        [PidSetting] public double Max_Kc { get; set; } = 1000.0;
        [PidSetting] public double Max_Ki { get; set; } = 1000.0;
        [PidSetting] public double Max_Kd { get; set; } = 1000.0;
        public double old_ProcessValue;
        public double older_ProcessValue;
        public double old_ProcessError;
        [PidSetting] public bool UseRampToSetpointChanges { get; set; }
        [PidSetting] public int Bias_OutputsignalOffset { get; set; }
        private bool _manualControl;
        [PidSetting]
        public bool ManualControl {
            get { return _manualControl; }
            set {
                if (_manualControl == value) return;
                if (value) { _manualOutputAtEntry = OutputSignal; }
                else { _manualOutputAdjusted |= OutputSignal != _manualOutputAtEntry; }
                _manualControl = value;
            }
        }
        /// <summary>
        /// _zeroIntegralBias is the fixed offset used instead of Int_sum while Ki is 0 in auto and
        /// stays null until captured; _integrationEnabledOnLastSample is null before the first
        /// sample.
        /// </summary>
        private double _manualOutputAtEntry;
        private bool   _manualOutputAdjusted;
        private bool   _sampledManual;
        private bool?  _integrationEnabledOnLastSample;
        private bool   _seedIntegralOnAuto;
        private double? _zeroIntegralBias;
        /// <summary>
        /// True feeds the derivative with the process error; false feeds it the measurement change,
        /// so setpoint steps do not reach it.
        /// </summary>
        [PidSetting] public bool LatencyOnProcessError { get; set; } = true;
        [PidSetting] public bool NormalDirection { get; set; } = true;
        [PidSetting] public bool UsePID2SetUP { get; set; }
        [PidSetting] public bool UsePID2onOut { get; set; }
        [PidSetting] public bool ForceInternalSetpoint { get; set; } = true;
        [PidSetting] public bool ForceExternalSetpoint { get; set; }
        /// <summary>
        /// ResetStartValues reads this to choose Ki 3 or 10 for both profiles.
        /// </summary>
        [PidSetting] public bool AllowPID { get; set; } = true;
        [PidSetting] public bool TrainingSetting { get; set; }
        public double ProcessError { get; set; }
        public double Int_sum { get; set; }
        public double Latency_sum { get; set; }
        public double Gain_sum { get; set; }
        [PidSetting] public bool ForceTinyUpdate { get; set; }
        [PidSetting] public bool ForceBigUpdate { get; set; }
        public bool ValuesHaveChanged { get; set; } = true;
        public double PV_ProcessValue;

        public Std_PIDController(string PID_Title, string PID_Unit) {
            PIDTitle = PID_Title;
            PIDUnit = PID_Unit;

            ResetStartValues();
        }

        /// <summary>
        /// Restores default gains and limits and clears the integral, filter and manual/auto
        /// tracking state; the measurement history, UsedSetpoint and the remembered active profile
        /// are left as they are.
        /// </summary>
        public void ResetStartValues() {
            ExternalSetpoint = -1.0; //Setpoints
            InternalSetpoint = 0.0;
            UsePID2onOut = true;
            OutputSwichLevel = 50; // When outputsignal is larger than this value the Setup 2 will be used
            UseRampToSetpointChanges = false; // This will only work if Setpoints are changed
            ManualControl = true;

            H = 1; // Allways update
            TimeCounter = 0;

            if (AllowPID) {
                Kc = 1;
                Ki = 3;
                Kd = 0;

                // setup 2
                Kc2 = 1;
                Ki2 = 3;
                Kd2 = 0;
            } else {
                Kc = 1;
                Ki = 10;
                Kd = 0;

                // setup 2
                Kc2 = 1;
                Ki2 = 10;
                Kd2 = 0;
            }

            AD = 0;
            KD = 0;

            RampMaxChange = 0.25;
            MinOutputsignal = 0; //Level L.
            MaxOutputsignal = 100; //Level H.
            MinSetpoint = 0;
            MaxSetpoint = 100;
            Bias_OutputsignalOffset = 0;

            Int_sum = 0;
            Latency_sum = 0;
            Gain_sum = 0;
            ProcessError = 0;
            OutputSignal = 0;
            // OutputSignal was zeroed after the ManualControl setter recorded its old value, so
            // the entry value is re-synced; otherwise leaving manual would see an operator change
            // that never happened.
            _manualOutputAtEntry = OutputSignal;
            _manualOutputAdjusted = false;
            _sampledManual = false;
            _integrationEnabledOnLastSample = null;
            _seedIntegralOnAuto = false;
            _zeroIntegralBias = null;
        }

        public string GetTitle() {
            return PIDTitle;
        }

        public string GetUnit() {
            return PIDUnit;
        }

        /// <summary>
        /// Returns true on every H-th call: with H = 3, the first two calls return false and the
        /// third returns true and restarts the count.
        /// </summary>
        public bool PID_tick() {
            if (H <= ++TimeCounter) {
                TimeCounter = 0;
                return true;
            }
            return false;
        }

        public double RunController(double InputValue) { 
            double tmpKp, tmpKi, tmpKd;
            bool pidSettingsChanged;

            GetActivePIDSetting(out tmpKp, out tmpKi, out tmpKd, out pidSettingsChanged);

            var setpointSelected = GetUsedSetpoint();     // Via properties(clamped)

            // The step is multiplied by H because the controller runs once per H ticks; with
            // RampMaxChange 0.25 and H = 4, a change from 20 to 30 takes ten calls.
            UsedSetpoint = RampSetpoint(UsedSetpoint, setpointSelected, RampMaxChange * Math.Max(1,H));

            // tmpKd is already Kd/5, so Kd 8 gives tmpKd 1.6 and AD 0.5; a larger Kd gives a
            // smaller AD and a slower-decaying derivative.
            if (tmpKd > 0.0)
                AD = 1.6 / (tmpKd + 1.6);
            else
                AD = 0.0;

            if (tmpKp > 0.0 && tmpKd > 0.0)
                KD = tmpKp * 8;
            else
                KD = 0.0;

            // Runs before the new error is computed, so the integral is rebuilt from the previous
            // output, error and derivative state, letting P + I + D with the new gains start from
            // the previous output.
            if (pidSettingsChanged)
                RecalculateIntegralForNewPidSettings(tmpKp, tmpKd);

            // In normal direction a rising measurement gives a negative delta, the same sign as
            // the error change it causes.
            var deltaProcessValue = NormalDirection ? old_ProcessValue - InputValue : InputValue - old_ProcessValue;

            if (NormalDirection) {
                ProcessError = UsedSetpoint - InputValue;
                old_ProcessError = ProcessError;
            }
            else
                ProcessError = InputValue - UsedSetpoint;

            var integrationEnabledNow = tmpKi != 0.0;

            //True in Auto with Ki=0 when the output was changed in Manual, or when Manual
            //was sampled and no bias has been captured yet.
            var manualModeInitialization =
                !ManualControl
                && !integrationEnabledNow
                && (_manualOutputAdjusted || (_sampledManual && _zeroIntegralBias == null));

            var latencyError = LatencyOnProcessError ? ProcessError : deltaProcessValue;

            // On an auto sample that needs manual initialization with derivative active,
            // Latency_sum is set to minus the input so the filtered derivative starts at zero.
            if (manualModeInitialization && tmpKd > 0.0) {
                if (!LatencyOnProcessError) latencyError = 0.0;
                Latency_sum = -latencyError;
            }

            // First-order filter: afterwards latencyError + Latency_sum equals (latencyError + old
            // Latency_sum)·(1 − AD), so with AD 0.5 a unit step in the input feeds 0.5, 0.25,
            // 0.125 to the derivative.
            Latency_sum -= AD * (latencyError + Latency_sum);

            //P and D are scheme independent: they read the live measurement / rate of change,
            //so in Auto they track the present deviation whether or not Ki is running.
            var proportionalTerm = tmpKp * ProcessError;
            var derivativeTerm = KD * (latencyError + Latency_sum);

            //The first sample with Ki running after a sample with Ki=0 seeds the integrator
            //from Clamp(OutputSignal) - P - D.
            if (!integrationEnabledNow)
                _seedIntegralOnAuto = false;
            else if (_integrationEnabledOnLastSample == false)
                _seedIntegralOnAuto = true;

            // Gain_sum is still computed but not applied; clearing _zeroIntegralBias forces a
            // fresh capture when auto resumes with Ki 0.
            if (ManualControl) {
                _sampledManual = true;
                _zeroIntegralBias = null;
                Gain_sum = proportionalTerm + Int_sum + derivativeTerm;
                //Latch the live OutputSignal so the integral matches the visible value;
                //otherwise the dashboard and manually sent output disagree.
                Int_sum = OutputSignal;
            }
            else {
                // The bias is captured once, on the first auto sample after manual or after Ki
                // dropped to 0; with output 40, P 5 and D 0 it is 35, so Gain_sum stays 40 on that
                // sample.
                if (!integrationEnabledNow) {
                    //Auto + Ki=0: the operator's OutputSignal is captured once as bias,
                    //so the output holds on bias + P + D.
                    if (manualModeInitialization
                        || (_zeroIntegralBias == null && _integrationEnabledOnLastSample == true)) {
                        _zeroIntegralBias = Clamp(OutputSignal, MinOutputsignal, MaxOutputsignal)
                                            - proportionalTerm
                                            - derivativeTerm;
                    }
                } else if (_seedIntegralOnAuto) {
                    // Seeding this way makes P + I + D reproduce the clamped current output, so
                    // turning Ki on does not step the output.
                    Int_sum = Clamp(OutputSignal, MinOutputsignal, MaxOutputsignal)
                              - proportionalTerm
                              - derivativeTerm;
                    _seedIntegralOnAuto = false;
                }

                var liveIntegralTerm = integrationEnabledNow
                    ? Int_sum
                    : (_zeroIntegralBias ?? 0.0);

                Gain_sum = proportionalTerm + liveIntegralTerm + derivativeTerm;
                OutputSignal = Clamp(Gain_sum, MinOutputsignal, MaxOutputsignal);

                //Manual delta is consumed once it has driven a non-zero integrator.
                _sampledManual = false;
                _manualOutputAdjusted = false;
            }

            _integrationEnabledOnLastSample = integrationEnabledNow;

            if (!integrationEnabledNow) {
                Int_sum = 0;
            }
            else {
                _zeroIntegralBias = null;
                //Anti-windup: don't accumulate error when the output is saturated trying to push toward it
                var atMaxAndPushingUp   = (OutputSignal >= MaxOutputsignal) && (ProcessError > 0.0);
                var atMinAndPushingDown = (OutputSignal <= MinOutputsignal) && (ProcessError < 0.0);
                if (!atMaxAndPushingUp && !atMinAndPushingDown) {
                    // Ki acts as an integral time, so a larger Ki integrates more slowly; with Kp
                    // 1, Ki 3, H = 1 and an error of 6, the integral grows by 2 per sample.
                    Int_sum += (tmpKp * ProcessError * H / tmpKi);
                }
            }

            // Also applies in manual, so an operator value outside the output limits is clipped
            // here.
            OutputSignal = OutputSignal < MinOutputsignal ? MinOutputsignal : OutputSignal > MaxOutputsignal ? MaxOutputsignal : OutputSignal;

            //Update the past values
            this.older_ProcessValue = this.old_ProcessValue;
            this.old_ProcessValue = InputValue;

            return OutputSignal;
        }

        /// <summary>
        /// ForceExternalSetpoint overrides everything; otherwise the external setpoint is used only
        /// when UseExternalSetpoint is set and ForceInternalSetpoint, true by default, is not. The
        /// result is clamped, so an external value of −1 becomes MinSetpoint.
        /// </summary>
        public double GetUsedSetpoint() {
            double SetPointValue;

            if (!UseExternalSetpoint || ForceInternalSetpoint)
                SetPointValue = InternalSetpoint;
            else
                SetPointValue = ExternalSetpoint;

            if (ForceExternalSetpoint)
                SetPointValue = ExternalSetpoint;

            SetPointValue = SetPointValue < MinSetpoint ? MinSetpoint : SetPointValue > MaxSetpoint ? MaxSetpoint : SetPointValue;

            return SetPointValue;
        }

        private void RampSetpoint1() {
            double SetPointValue = GetUsedSetpoint();

            if (UseRampToSetpointChanges) {
                if (Old_RampSetpoint <= SetPointValue) {
                    Old_RampSetpoint += RampMaxChange;
                    UsedSetpoint = Old_RampSetpoint;
                    UsedSetpoint = UsedSetpoint > SetPointValue ? SetPointValue : UsedSetpoint;
                }
                if (Old_RampSetpoint > SetPointValue) {
                    Old_RampSetpoint -= RampMaxChange;
                    UsedSetpoint = Old_RampSetpoint;
                }
            }

            UsedSetpoint = SetPointValue;
        }

        /// <summary>
        /// Returns the target at once when ramping is off; otherwise moves toward it by at most
        /// maxChange without overshooting, so 10 toward 10.6 with step 0.25 gives 10.25, 10.5, then
        /// 10.6.
        /// </summary>
        public double RampSetpoint(double currentValue, double targetValue, double maxChange) {
            if (currentValue == targetValue || !UseRampToSetpointChanges)
                return targetValue;

            if (currentValue < targetValue) {
                currentValue += maxChange;
                if (currentValue > targetValue) currentValue = targetValue;
            }
            else if (currentValue > targetValue) {
                currentValue -= maxChange;
                if (currentValue < targetValue) currentValue = targetValue;
            }

            return currentValue;
        }

        /// <summary>
        /// Profile 2 is chosen when enabled and the previous sample's output, or the previous used
        /// setpoint when UsePID2onOut is false, exceeds OutputSwichLevel, e.g. level 50 and output
        /// 51.
        /// </summary>
        private void GetActivePIDSetting(out double tmpKp, out double tmpKi, out double tmpKd, out bool pidSettingsChanged) {
            tmpKp = Kc;
            tmpKi = Ki;
            tmpKd = Kd / 5;

            var activePidProfile = 1;

            if (UsePID2SetUP) {
                var switchToSetupTwo = UsePID2onOut
                    ? OutputSignal > OutputSwichLevel
                    : UsedSetpoint > OutputSwichLevel;

                if (switchToSetupTwo) {
                    tmpKp = Kc2;
                    tmpKi = Ki2;
                    tmpKd = Kd2 / 5;

                    activePidProfile = 2;
                }
            }

            pidSettingsChanged = _activePidProfile != -1 && _activePidProfile != activePidProfile;
            _activePidProfile = activePidProfile;
        }

        private void RecalculateIntegralForNewPidSettings(double tmpKp) {
            Int_sum = OutputSignal - tmpKp * ProcessError;
            Int_sum = Clamp(Int_sum, MinOutputsignal, MaxOutputsignal);
        }

        private void RecalculateIntegralForNewPidSettings(double tmpKp, double tmpKd) {
            double derivativeTerm = 0.0;

            if (tmpKd > 0.0) {
                if (LatencyOnProcessError) {
                    derivativeTerm = KD * (ProcessError + Latency_sum);
                }
                else {
                    double deltaProcessValue = NormalDirection
                        ? old_ProcessValue - older_ProcessValue
                        : older_ProcessValue - old_ProcessValue;

                    derivativeTerm = KD * (deltaProcessValue + Latency_sum);
                }
            }

            Int_sum = OutputSignal - tmpKp * ProcessError - derivativeTerm;
            Int_sum = Clamp(Int_sum, MinOutputsignal, MaxOutputsignal);
        }

        /// <summary>
        /// The constructor applies ResetStartValues, then every marked readable, writable,
        /// non-indexed property and every marked field is copied, so runtime state keeps its reset
        /// values. ManualControl is copied through its setter, and a null master gives null.
        /// </summary>
        public static Std_PIDController CopyEverythingFrom(Std_PIDController master) {
            if (master == null)
                return null;

            var copy = new Std_PIDController(master.PIDTitle, master.PIDUnit);
            var type = typeof(Std_PIDController);

            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && Attribute.IsDefined(p, typeof(PidSettingAttribute))) {
                    p.SetValue(copy, p.GetValue(master));
                }
            }

            foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
                if (Attribute.IsDefined(f, typeof(PidSettingAttribute))) {
                    f.SetValue(copy, f.GetValue(master));
                }
            }

            copy.ClampToOwnLimits();

            return copy;
        }

            /// <summary>
            /// Copies the same members into this instance, keeping its own output, integral and
            /// history; a null source does nothing.
            /// </summary>
            public void CopySettingsFrom(Std_PIDController source) {
                if (source == null) return;

                var type = typeof(Std_PIDController);

                // PID settingsParameters
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
                    if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && Attribute.IsDefined(p, typeof(PidSettingAttribute))) {
                        p.SetValue(this, p.GetValue(source));
                    }
                }

                // PID settingsParameters
                foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
                    if (Attribute.IsDefined(f, typeof(PidSettingAttribute))) {
                        f.SetValue(this, f.GetValue(source));
                    }
                }

                ClampToOwnLimits();
            }

        // Math helpers
        private static double Clamp(double value, double min, double max) {
            if (value < min) return min;
            if (value > max) return max;
            return value;
        }

        private static int Clamp(int value, int min, int max) {
            if (value < min) return min;
            if (value > max) return max;
            return value;
        }

        /// <summary>
        /// −1 means no sample has run yet, so the first RunController call never treats the profile
        /// as changed.
        /// </summary>
        private int _activePidProfile = -1;

        /// <summary>
        /// Setpoint limits are ordered before the setpoints are clamped into them, gains are kept
        /// between 0 and their maximum, and the output limits, H and ramp step are forced into
        /// valid ranges.
        /// </summary>
        public void ClampToOwnLimits() {
            // min<max
            if (MaxSetpoint < MinSetpoint)
                MaxSetpoint = MinSetpoint;

            // P/I/D within limits
            Kc = Clamp(Kc, 0.0, Max_Kc);
            Ki = Clamp(Ki, 0.0, Max_Ki);
            Kd = Clamp(Kd, 0.0, Max_Kd);

            Kc2 = Clamp(Kc2, 0.0, Max_Kc);
            Ki2 = Clamp(Ki2, 0.0, Max_Ki);
            Kd2 = Clamp(Kd2, 0.0, Max_Kd);

            // Setpoint
            InternalSetpoint = Clamp(InternalSetpoint, MinSetpoint, MaxSetpoint);
            if (UseExternalSetpoint)
                ExternalSetpoint = Clamp(ExternalSetpoint, MinSetpoint, MaxSetpoint);
            else
                ExternalSetpoint = Clamp(ExternalSetpoint, -1.0, MaxSetpoint);

            UsedSetpoint = Clamp(UsedSetpoint, MinSetpoint, MaxSetpoint);
            Old_RampSetpoint = Clamp(Old_RampSetpoint, MinSetpoint, MaxSetpoint);

            // SetpointOutput limit 0..100 and min < max
            MinOutputsignal = Clamp(MinOutputsignal, 0, 100);
            MaxOutputsignal = Clamp(MaxOutputsignal, 0, 100);
            // Output limits end at least 1 apart inside 0..100: Min 60 and Max 40 become 60 and
            // 61, while Min 100 and Max 100 become 99 and 100.
            if (MaxOutputsignal <= MinOutputsignal) {
                // Enkel reparation: öka Max med 1 om möjligt, annars sänk Min
                if (MinOutputsignal < 100)
                    MaxOutputsignal = MinOutputsignal + 1;
                else {
                    MaxOutputsignal = 100;
                    MinOutputsignal = 99;
                }
            }
            MinOutputsignal = Clamp(MinOutputsignal, 0, MaxOutputsignal - 1);
            MaxOutputsignal = Clamp(MaxOutputsignal, MinOutputsignal + 1, 100);

            // Keep OutputSwichLevel safely away from the MinOutputsignal and MaxOutputsignal ends
            int switchPointMinimoMargin = MinOutputsignal + 1;
            int switchPointMaximoMargin = MaxOutputsignal - 2;
            if (switchPointMaximoMargin < switchPointMinimoMargin)
                switchPointMaximoMargin = switchPointMinimoMargin;

            OutputSwichLevel = Clamp(OutputSwichLevel, switchPointMinimoMargin, switchPointMaximoMargin);

            OutputSignal = Clamp(OutputSignal, MinOutputsignal, MaxOutputsignal);

            if (H < 1) H = 1;
            if (RampMaxChange < 0.0) RampMaxChange = 0.0;
        }
    }
}
