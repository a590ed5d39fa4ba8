/*
 * Simulates a control valve that turns a controller output into a valve position, with optional
 * friction or backlash and a nonlinear characteristic. UpdateValvePos first records the new
 * signal's step size and direction in the PID_ state. It then passes the signal through either
 * AddFriction or AddBacklash, chosen by UseFrictionNotBacklash, then through AddValveAdjustment,
 * and clamps the result to MinOutputSignal..MaxOutputSignal. The friction and backlash stages keep
 * their last outputs between calls, and ResetOnEndLimits resets that memory whenever the raw
 * signal reaches an end limit. Stage values go to a shared data-point logger, and CopyValve copies
 * settings between instances while recording changes.
 */
using Regular30;
using System;

namespace UtilityLibraries
{
    public class Valve
    {
        /// <summary>
        /// Divides ValveBacklash in CalculateBacklash; at 1.0 the largest play equals ValveBacklash
        /// in signal units.
        /// </summary>
        private const double Scale_Backlash = 1.0;
        private const bool Value_Increasing = true;
        private const bool Value_Decreasing = false;

        #region INITTING - Properties, fields and constructor

        /// <summary>
        /// Change log used only by CopyValve; it is created in the constructor after
        /// ResetStartValues, and CopyValve writes to the log of the instance it is called on, not
        /// to _Target's.
        /// </summary>
        private DataRecording ChangeLogg;

        public string ProcessUnit { get; set; }
        public string ProcessTitle { get; set; }
        /// <summary>
        /// Starts true and is rewritten on every UpdateValvePos call: true when this step's
        /// direction differs from the previous call's.
        /// </summary>
        public bool PID_ValuesDirectionHaveChanged { get; set; } = true;
        public double ValvePosition { get; set; }
        public ushort RAW_External_AD_Out { get; set; }
        /// <summary>
        /// Deadband width for AddFriction: the output only follows once the signal moves more than
        /// this from the last output; zero disables friction.
        /// </summary>
        public double ValveFriction { get; set; }
        /// <summary>
        /// Largest play AddBacklash adds or removes when the signal reverses; zero passes the
        /// signal straight through.
        /// </summary>
        public double ValveBacklash { get; set; }
        /// <summary>
        /// Exponent of the characteristic curve in AddValveAdjustment; 1.0 leaves the signal
        /// unchanged.
        /// </summary>
        public double ValveNature { get; set; }
        /// <summary>
        /// Both limits clamp the final position and, in ResetOnEndLimits, also reset the friction
        /// and backlash memory.
        /// </summary>
        public int MinOutputSignal { get; set; }
        public int MaxOutputSignal { get; set; }
        public bool UseFrictionNotBacklash { get; set; }
        public bool ShowTextValvePos { get; set; } = true;
        public bool ForceTinyUpdate { get; set; }
        public bool ForceBigUpdate { get; set; }

        //Backlash
        private double BacklashToRemove { get; set; }

        /// <summary>
        /// Signal value at which the last direction reversal happened, set in
        /// AreDirectionDifferent; CalculateBacklash measures the play from here.
        /// </summary>
        private double BacklashTurnValue { get; set; }
        private double Old_BacklashSignal { get; set; }
        /// <summary>
        /// Compensated output remembered while falling, so that a later rise can take the play back
        /// out step by step.
        /// </summary>
        private double Old_BacklashValvePos { get; set; }

        //Friction
        private double Old_FrictionSignal { get; set; }
        /// <summary>
        /// Last signal the friction stage actually followed; steps within ValveFriction hold the
        /// output at this value.
        /// </summary>
        private double Old_FrictionLastSameValue { get; set; }

        //New PID value
        private double PID_NewSignal { get; set; }
        private double PID_OldPIDSignal { get; set; }
        private double PID_DiffInSignal { get; set; }
        private bool PID_Direction { get; set; }
        private bool PID_OldDirection { get; set; }

        /// <summary>
        /// Sort_ID values attached to each logged point, one per logged stage value.
        /// </summary>
        private const int ID_NewSignal = 1010;
        private const int ID_nonlinear = 1011;
        private const int ID_backlash_1 = 1012;
        private const int ID_backlash_2 = 1013;
        private const int ID_backlash_3 = 1014;
        private const int ID_backlash_4 = 1015;
        private const int ID_backlash_5 = 1016;
        private const int ID_Friction_1 = 1017;
        private const int ID_Friction_2 = 1018;
        private const int ID_Friction_3 = 1019;
        /// <summary>
        /// True from its initializer and not changed in this class, so every AddBacklash and
        /// AddValveAdjustment call logs its stages.
        /// </summary>
        private bool SaveToDataLogger { get; set; } = true;

        public Valve(string valveTitle, string valveUnit)
        {
            // ResetStartValues sets a placeholder title and unit, which the next two lines
            // replace; it also overrides the ShowTextValvePos initializer with false.
            ResetStartValues();
            ProcessTitle = valveTitle;
            ProcessUnit = valveUnit;
            ChangeLogg = new DataRecording();
        }

        #endregion INITTING - Properties, fields and constructor

        public string GetTitle()
        {
            return ProcessTitle;
        }

        public string GetUnit()
        {
            return ProcessUnit;
        }

        /// <summary>
        /// The order is required: UpdateValveFromPIDSignals must run first because AddFriction and
        /// AddBacklash read the direction, step size and turn point it sets for this call. Friction
        /// and backlash are alternatives, never both, and the nature curve is applied to their
        /// output before the final clamp.
        /// </summary>
        public void UpdateValvePos(double NewPIDvalue)
        {
            UpdateValveFromPIDSignals(NewPIDvalue);
            double AnswerValue = NewPIDvalue;
            if (UseFrictionNotBacklash)
            { AnswerValue = AddFriction(AnswerValue); }
            else
            { AnswerValue = AddBacklash(AnswerValue); }

            AnswerValue = AddValveAdjustment(AnswerValue);
            ValvePosition = AnswerValue;
            ValvePosition = ValvePosition < MinOutputSignal ? MinOutputSignal : ValvePosition > MaxOutputSignal ? MaxOutputSignal : ValvePosition;
        }

        /// <summary>
        /// Resets only settings and labels; the PID_ history and the friction and backlash memories
        /// keep their values, so a reset valve still remembers its last direction and output.
        /// </summary>
        public void ResetStartValues()
        {
            ProcessUnit = "°C/l/m/%";
            ProcessTitle = "SensorTitle missing";

            ValveFriction = 0;
            ValveBacklash = 0;
            ValveNature = 1.0;
            MinOutputSignal = 00;
            MaxOutputSignal = 100;
            ShowTextValvePos = false;
        }

        /// <summary>
        /// Computes the step size and direction against the previous signal, then stores the new
        /// one. AreDirectionDifferent must run before the store at the end because it copies the
        /// previous signal into BacklashTurnValue. On the first call the old signal and direction
        /// are 0 and false, so any positive signal counts as a reversal at 0.
        /// </summary>
        private void UpdateValveFromPIDSignals(double NewPIDvalue)
        {
            PID_NewSignal = NewPIDvalue;
            PID_DiffInSignal = Math.Abs(PID_OldPIDSignal - PID_NewSignal);
            PID_Direction = GetDirectionOFSignal(PID_NewSignal, PID_OldPIDSignal);
            PID_ValuesDirectionHaveChanged = AreDirectionDifferent(PID_Direction, PID_OldDirection);

            PID_OldPIDSignal = PID_NewSignal;
            PID_OldDirection = PID_Direction;
        }

        /// <summary>
        /// Maps the signal through x^n, scaled so that 100 stays 100: with ValveNature 2 an input
        /// of 50 gives 2500*100/10000 = 25, and with 0.5 it gives about 70.7; 0 and 100 stay fixed
        /// for any positive exponent.
        /// </summary>
        public double AddValveAdjustment(double NewSignal)
        {
            double AnswerValue = Math.Pow(NewSignal, ValveNature) * 100 / Math.Pow(100, ValveNature);
            if (SaveToDataLogger)
            {
                SaveDataPoint("Signal", NewSignal, ID_NewSignal);
                SaveDataPoint("Nature added", AnswerValue, ID_nonlinear);
            }

            return AnswerValue;
        }

        /// <summary>
        /// Adds hysteresis on reversal. Falling steps return the signal plus the play measured
        /// since the turn point, stored in Old_BacklashValvePos. Rising steps move that stored
        /// position down by the play but never below the signal, and once it is at or below the
        /// signal the signal passes through. Example with ValveBacklash 5 after turning down at 60:
        /// signal 57 gives 57+3 = 60, and signal 50 gives 50+5 = 55.
        /// </summary>
        public double AddBacklash(double NewSignal)
        {
            //Calc backlash
            if (SaveToDataLogger)
            {
                SaveDataPoint("Backlash_start", NewSignal, ID_backlash_1);
            }
            if (SaveToDataLogger)
            {
                SaveDataPoint("NewDirection", Convert.ToDouble(PID_Direction), ID_backlash_2);
            }
            double AnswerValue = Old_BacklashSignal;
            // With no play configured the signal passes through unchanged, though the end limits
            // still apply below.
            if (ValveBacklash == 0)
            {
                AnswerValue = NewSignal;
            }
            else if (PID_DiffInSignal != 0)
            {
                BacklashToRemove = CalculateBacklash();

                if (SaveToDataLogger)
                {
                    SaveDataPoint("BacklashToRemove", BacklashToRemove, ID_backlash_3);
                }
           
                if (PID_Direction == false)
                {
                    AnswerValue = NewSignal + BacklashToRemove;
                    Old_BacklashValvePos = AnswerValue;
                }
                else if (PID_Direction == true)
                {
                    if (Old_BacklashValvePos> NewSignal)
                    {
                        AnswerValue = Math.Max((Old_BacklashValvePos - BacklashToRemove), NewSignal);
                        Old_BacklashValvePos = AnswerValue;
                    }
                    else
                    {
                        AnswerValue = NewSignal;
                    }
                }

            }
            else
            {
                // An unchanged signal keeps the previous output, so a held controller output
                // leaves the valve where it was.
                AnswerValue = Old_BacklashSignal;
                
                if (SaveToDataLogger)
                {
                    SaveDataPoint("NewDirection", Convert.ToDouble(PID_Direction), ID_backlash_2);
                }
                if (SaveToDataLogger)
                {
                    SaveDataPoint("BacklashToRemove", BacklashToRemove, ID_backlash_3);
                }
            }
            if (SaveToDataLogger)
            {
                SaveDataPoint("ReturnValue", AnswerValue, ID_backlash_4);
            }

            // Applied after the stage logic so that reaching an end limit overrides any held or
            // offset value and clears the memory.
            AnswerValue = ResetOnEndLimits(NewSignal, AnswerValue);

            if (SaveToDataLogger)
            {
                SaveDataPoint("ResetOnEndLimits", AnswerValue, ID_backlash_5);
            }
            // Stored after the end-limit reset, so the next unchanged signal holds the clamped
            // value.
            Old_BacklashSignal = AnswerValue;

            return AnswerValue;
        }

        /// <summary>
        /// Play grows with the distance from the last turn point and is capped at ValveBacklash /
        /// Scale_Backlash: a turn at 40 with backlash 5 gives 3 at signal 43, and 5 at signal 50 or
        /// beyond.
        /// </summary>
        private double CalculateBacklash()
        {
            BacklashToRemove = Math.Max(Math.Abs(BacklashTurnValue - PID_NewSignal), 0);
            BacklashToRemove = BacklashToRemove < 0 ? 0 :
                               BacklashToRemove > (ValveBacklash / Scale_Backlash) ? (ValveBacklash / Scale_Backlash) : BacklashToRemove;
            return BacklashToRemove;
        }

        /// <summary>
        /// When the raw signal reaches or passes a limit, the output and both stored outputs are
        /// pinned to that limit, so friction and backlash restart from the stop. In every case the
        /// result is then clamped into the limits.
        /// </summary>
        private double ResetOnEndLimits(double NewSignal, double AnswerValue)
        {
            if (NewSignal >= MaxOutputSignal)
            {
                AnswerValue = MaxOutputSignal;
                Old_BacklashSignal = MaxOutputSignal;
                Old_FrictionSignal = MaxOutputSignal;
            }
            if (NewSignal <= MinOutputSignal)
            {
                AnswerValue = MinOutputSignal;
                Old_BacklashSignal = MinOutputSignal;
                Old_FrictionSignal = MinOutputSignal;
            }
            AnswerValue = AnswerValue < MinOutputSignal ? MinOutputSignal : AnswerValue > MaxOutputSignal ? MaxOutputSignal : AnswerValue;
            return AnswerValue;
        }

        /// <summary>
        /// The parameter shadows the PID_OldDirection property. On a reversal the previous signal,
        /// still held in PID_OldPIDSignal at this point, becomes the new turn point.
        /// </summary>
        private bool AreDirectionDifferent(bool NewDirection, bool PID_OldDirection)
        {
            if (PID_OldDirection != NewDirection)
            {
                BacklashTurnValue = PID_OldPIDSignal;
                return true;
            }
            return false;
        }

        /// <summary>
        /// An equal signal counts as falling, so a held signal after a rise is treated as a
        /// reversal.
        /// </summary>
        private bool GetDirectionOFSignal(double NewSignal, double OldSignal)
        {
            if (NewSignal <= OldSignal)
            { return false; }

            return true;
        }

        /// <summary>
        /// Acts as a deadband around the last followed value: a change larger than ValveFriction
        /// from the last output is followed at once, while smaller changes keep the output at
        /// Old_FrictionLastSameValue. Example with ValveFriction 2 and output 50: signal 51.5 stays
        /// at 50, and signal 52.5 gives 52.5.
        /// </summary>
        public double AddFriction(double NewSignal)
        {
            double AnswerValue;

            if (ValveFriction == 0)
            {
                AnswerValue = NewSignal;
            }
            else if (Math.Abs(Old_FrictionSignal - NewSignal) > ValveFriction)
            {
                AnswerValue = NewSignal;
                Old_FrictionLastSameValue = NewSignal;
            }
            else
            {
                if (PID_Direction == false)
                {
                    if (NewSignal <= (Old_FrictionLastSameValue + ValveFriction))
                    {
                        AnswerValue = Old_FrictionLastSameValue;
                    }
                    else
                    {
                        AnswerValue = NewSignal;
                        Old_FrictionLastSameValue = NewSignal;
                    }
                }
                else
                {
                    if (NewSignal >= (Old_FrictionLastSameValue - ValveFriction))
                    {
                        AnswerValue = Old_FrictionLastSameValue;
                    }
                    else
                    {
                        AnswerValue = NewSignal;
                        Old_FrictionLastSameValue = NewSignal;
                    }
                }
            }

            // End limits override the held value and reset both memories before the result is
            // stored as the new last output.
            AnswerValue = ResetOnEndLimits(NewSignal, AnswerValue);
            AnswerValue = AnswerValue < MinOutputSignal ? MinOutputSignal : AnswerValue > MaxOutputSignal ? MaxOutputSignal : AnswerValue;
            Old_FrictionSignal = AnswerValue;
            return Old_FrictionSignal;
        }

        /// <summary>
        /// Each point carries this valve's title as its description and goes to the shared
        /// DataPointLogger_Singelton instance.
        /// </summary>
        private void SaveDataPoint(string Comment, double Value, int Sort_ID)
        {
            DataPointSet PointSet;
            PointSet = new DataPointSet();
            DataPointLogger_Singelton GetReferance = DataPointLogger_Singelton.GetDataLogger();
            PointSet.Description = ProcessTitle;
            PointSet.Comment = Comment;
            PointSet.Sort_ID = Sort_ID;
            PointSet.Value = Value;
            GetReferance.AddToValveValues(PointSet);
        }

        /// <summary>
        /// Copy a valve.
        /// </summary>
        /// <param name="_Master">Insert Values here. (Old SensorValue from the controller)</param>
        /// <param name="_Target">The new SensorValue.</param>
        /// <param name="SaveChanges"></param>
        public void CopyValve(Valve _Master, Valve _Target, Boolean SaveChanges = true)
        {
            // Each field is passed to the log before it is overwritten, so the log gets the
            // target's old value alongside the master's. Backlash, friction, nature and position
            // are passed truncated to int, for example 1.7 as 1.
            String UnitTitle = "Valve - " + _Master.ProcessTitle;

            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("Valve SensorTitle", _Target.ProcessTitle, _Master.ProcessTitle, UnitTitle, true); }
            _Target.ProcessTitle = _Master.ProcessTitle;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("Valve Unit", _Target.ProcessUnit, _Master.ProcessUnit, UnitTitle, true); }
            _Target.ProcessUnit = _Master.ProcessUnit;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("ValveBacklash", (int)(_Target.ValveBacklash), (int)(_Master.ValveBacklash), UnitTitle, false); }
            _Target.ValveBacklash = _Master.ValveBacklash;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("ValveFriction", (int)(_Target.ValveFriction), (int)(_Master.ValveFriction), UnitTitle, false); }
            _Target.ValveFriction = _Master.ValveFriction;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("ValveNature", (int)(_Target.ValveNature), (int)(_Master.ValveNature), UnitTitle, false); }
            _Target.ValveNature = _Master.ValveNature;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("MinOutputSignal", _Target.MinOutputSignal, _Master.MinOutputSignal, UnitTitle, false); }
            _Target.MinOutputSignal = _Master.MinOutputSignal;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("MaxOutputSignal", _Target.MaxOutputSignal, _Master.MaxOutputSignal, UnitTitle, false); }
            _Target.MaxOutputSignal = _Master.MaxOutputSignal;
            // Clamps the master's own position into its limits before copying, so this call can
            // change _Master as well as _Target.
            _Master.ValvePosition = _Master.ValvePosition < _Master.MinOutputSignal ? _Master.MinOutputSignal : _Master.ValvePosition > _Master.MaxOutputSignal ? _Master.MaxOutputSignal : _Master.ValvePosition;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("ValvePosition", (int)(_Target.ValvePosition), (int)(_Master.ValvePosition), UnitTitle, false); }
            _Target.ValvePosition = _Master.ValvePosition;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("ForceBigUpdate", _Target.ForceBigUpdate, _Master.ForceBigUpdate, UnitTitle, true); }
            _Target.ForceBigUpdate = _Master.ForceBigUpdate;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("ForceTinyUpdate", _Target.ForceTinyUpdate, _Master.ForceTinyUpdate, UnitTitle, true); }
            _Target.ForceTinyUpdate = _Master.ForceTinyUpdate;
            if (SaveChanges) { ChangeLogg.CompareAndSaveIfNew("UseFriction", _Target.UseFrictionNotBacklash, _Master.UseFrictionNotBacklash, UnitTitle, true); }
            _Target.UseFrictionNotBacklash = _Master.UseFrictionNotBacklash;
        }
    }
}
