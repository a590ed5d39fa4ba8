/*
 * Time-proportioning relay: a 0–100 % OutputSignal becomes an on/off cycle of MaxDwellTime ticks,
 * with the on share equal to the percentage. Each call to Update counts one tick and flips the
 * relay once the time in the current state reaches that state's dwell time. CalculateDwellTime
 * takes that dwell time from the on and off durations worked out by UpdateDwellTimes. Manual mode
 * bypasses the cycle and holds the relay at the state given to the manual setters.
 */
using System;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace Regular30.Equipment
{
    public class RelayOutput
    {
        /// <summary>
        /// Ticks spent in the current state and how long that state should last; both are reset on
        /// every forced state change.
        /// </summary>
        private double _currentDwellTime = 0;
        private double _elapsedTime = 0;
        public bool _relayState = false;

        // The min/max time is dwell time on/off.
        public double MaxDwellTime { get; set; } = 20;
        public double MinDwellTime { get; set; } = 2;

        private double onTime;
        private double offTime;
        private bool _manualOverride = false;
        private bool _manualState = false;

        public string OutputTitle { get; set; }
        public string OutputUnit { get; set; }
        public double OutputSignal { get; set; }
        public bool _relayOldState { get; set; }

        public RelayOutput(double maxDwellTime, string title, string unit)
        {
            MaxDwellTime = maxDwellTime;
            OutputTitle = title;
            OutputUnit = unit;
            _relayState = false;
            _elapsedTime = 0;
            _manualOverride = false;
            _manualState = false;
            _currentDwellTime = CalculateDwellTime();
        }

        /// <summary>
        /// Clamps the command to 0–100 and, outside manual mode, recomputes the dwell for the
        /// current state without resetting the elapsed count, so a new value takes effect
        /// mid-period. Assigning OutputSignal directly skips this recalculation.
        /// </summary>
        public void UpdateProcessValue(double newProcessValue)
        {
            if (newProcessValue < 0)
                OutputSignal = 0;
            else if (newProcessValue > 100)
                OutputSignal = 100;
            else
                OutputSignal = newProcessValue;

            if (!_manualOverride)
                _currentDwellTime = CalculateDwellTime();
        }

        public void Update()
        {
            if (_manualOverride)
            {
                _relayState = _manualState;
                return;
            }

            if (OutputSignal <= 0)
            {
                _relayState = false;
                _elapsedTime = 0;
                return;
            }

            if (OutputSignal == 100)
            {
                _relayState = true;
                _elapsedTime = 0;
                return;
            }

            // Example with MaxDwellTime 20 and MinDwellTime 2: 30 % gives 6 ticks on and 14 off.
            // At 5 % the on time is 1, below the minimum, so the relay stays off; at 95 % only 1
            // tick would be off, so the relay stays on.
            double proposedOnTime = OutputSignal / 100.0 * MaxDwellTime;
            if (proposedOnTime < MinDwellTime)
            {
                _relayState = false;
                _elapsedTime = 0;
                return;
            }

            if (MaxDwellTime - proposedOnTime < MinDwellTime)
            {
                _relayState = true;
                _elapsedTime = 0;
                return;
            }

            _elapsedTime++;

            // The relay flips before the recalculation so that CalculateDwellTime returns the
            // duration of the new state.
            if (_elapsedTime >= _currentDwellTime)
            {
                _relayState = !_relayState;
                _elapsedTime = 0;
                _currentDwellTime = CalculateDwellTime();
            }
        }

        /// <summary>
        /// Returns 0 at 0 % and 100 %; Update handles both cases before it uses the dwell time.
        /// </summary>
        private double CalculateDwellTime()
        {
            UpdateDwellTimes();

            if (OutputSignal <= 0)
                return 0;

            if (OutputSignal == 100)
                return 0;

            return _relayState ? onTime : offTime;
        }

        private void UpdateDwellTimes()
        {
            if (OutputSignal <= 0)
            {
                onTime = 0;
                offTime = 0;
                return;
            }

            onTime = OutputSignal / 100.0 * MaxDwellTime;

            // Only the on time is raised to the minimum; the off time is whatever remains of
            // MaxDwellTime.
            if (onTime < MinDwellTime)
                onTime = MinDwellTime;

            offTime = MaxDwellTime - onTime;
        }

        /// <summary>
        /// Sets the manual state and drives the relay at once, but does not enable manual mode, so
        /// outside manual mode the next Update returns to the timed cycle.
        /// </summary>
        public void SetManualState(bool state)
        {
            if (state) SetManualONState();
            else SetManualOFFState();
        }

        public void setManualMode(bool state)
        {
            if (state) _manualOverride = true;
            else _manualOverride = false;
        }

        public void SetManualOFFState()
        {
            _manualState = false;
            _relayState = false;
            _elapsedTime = 0;
        }

        public void SetManualONState()
        {
            _manualState = true;
            _relayState = true;
            _elapsedTime = 0;
        }

        public void ClearManualOverride()
        {
            _manualOverride = false;
            _currentDwellTime = CalculateDwellTime();
            _elapsedTime = 0;
        }

        /// <summary>
        /// Returns the state as a bool, as 100.0 or 0.0, or as an on/off text label; any other type
        /// argument throws NotSupportedException.
        /// </summary>
        public T GetRelayState<T>()
        {
            if (typeof(T) == typeof(bool)) return (T)(object)_relayState;
            if (typeof(T) == typeof(double)) return (T)(object)(_relayState ? 100.0 : 0.0);
            if (typeof(T) == typeof(string)) return (T)(object)(_relayState ? "PÅ" : "AV");
            throw new NotSupportedException("Only bool, double, and string are supported.");
        }

        /// <summary>
        /// Forces the relay off and leaves manual mode, but keeps _manualState and the current
        /// dwell time.
        /// </summary>
        public void SetOutputOff()
        {
            _relayState = false;
            _elapsedTime = 0;
            _manualOverride = false;
        }

        /// <summary>
        /// Copies the settings together with the private timing state, so the target continues the
        /// same cycle from the same point.
        /// </summary>
        public void CopyRelaySetting(RelayOutput _Master, RelayOutput _Target)
        {
            _Target.OutputTitle = _Master.OutputTitle;
            _Target.OutputUnit = _Master.OutputUnit;
            _Target.OutputSignal = _Master.OutputSignal;
            _Target.MaxDwellTime = _Master.MaxDwellTime;
            _Target.MinDwellTime = _Master.MinDwellTime;
            _Target._relayOldState = _Master._relayOldState;
            _Target._currentDwellTime = _Master._currentDwellTime;
            _Target._elapsedTime = _Master._elapsedTime;
            _Target._relayState = _Master._relayState;
            _Target.onTime = _Master.onTime;
            _Target.offTime = _Master.offTime;
            _Target._manualOverride = _Master._manualOverride;
            _Target._manualState = _Master._manualState;
        }
    }
}
