using System;

namespace Regular30.DigitalTwinSimulations
{
    /// <summary>
    /// First‑order thermal lamp model with:
    ///   • Tunable Core and Sensor lag time‑constants
    ///   • Transport delay that activates only on the first OFF‑->ON edge
    ///   • Risetime scaling – adjusts steady‑state temperature
    /// </summary>
    public class LampModel
    {
        /* ----------------------------------------------------------------------
         * Public plant parameters (can be tuned once, then left alone)
         * ------------------------------------------------------------------- */

        /// <summary>
        /// First‑order time constant for the thermal core (hotplate) – how fast
        /// the physical centre heats up/cools down.
        /// </summary>
        private readonly double _coreTauSec;

        /// <summary>
        /// First‑order time constant for the glass thermometer that reads the hot‑plate.
        /// Normally slower than the core (larger value).
        /// </summary>
        private readonly double _sensorTauSec;
        /// <summary>
        /// Ambient temperature; both temperatures start here after Reset.
        /// </summary>
        private readonly double _baselineTempC;
        /// <summary>
        /// Rise above ambient at 100 % duty before gain scaling, e.g. 45 - 22 = 23 °C.
        /// </summary>
        private readonly double _baseDeltaTempC;

        private double _gainScaling;   // set by constructor or property

        private int _updateFrequency;

        /// <summary>
        /// Clamped to 1..10 Hz so the time step stays between 0.1 and 1 s.
        /// </summary>
        public int UpdateFrequency
        {
            get => _updateFrequency;
            set
            {
                if (value < 1) { _updateFrequency = 1; return; }
                if (value > 10) { _updateFrequency = 10; return; }
                _updateFrequency = value;            // new rate accepted
            }
        }

        /// <summary>Δt derived from the current rate (1 / f_s)</summary>
        public double TimeStepSec
            => 1.0 / _updateFrequency;

        // -------------------------------------------------------------------
        //  Runtime state (mutable)
        // --------------------------------------------------------------------
        private double _coreTemp;     // [°C] hotplate core temperature
        private double _sensorTemp;   // [°C] glass thermometer reading
        private double _simTime;      // [s]  running simulation clock

        private double _lastSwitchTime;
        private bool _wasOnLastStep;
        private double _pwmDuty;  // 0‑100 %

        private bool _inDeadtime;
        private double _deadtimeCounter;
        private bool _firstOnAfterLongOff = true;
        /// <summary>
        /// Tracks continuous OFF time so we know when a “long” OFF
        /// period has ended (delay­Time seconds).  Needed to guard
        /// against arming the dead‑time more than once in LampModel.
        /// </summary>
        private double _offTimeAccumulator;
        // ----------------------------------------------------------------------------------


        /// <summary>
        /// Dead‑time in seconds that must elapse after the first OFF‑to‑ON
        /// transition before the lamp truly begins heating.
        /// </summary>
        private readonly double _deadTimeSec;


        // ---------------------------------------------------------------------
        //  Constructor
        // ---------------------------------------------------------------------
        /// <param name="steadyStateTempC">
        ///     Target hot‑plate temperature in °C at 100 % PWM.
        ///     This is the maximum temperature the plate can reach with
        ///     full electrical power applied.
        /// </param>
        /// <param name="gainScaling">
        ///     Risetime experiment – extra heating allowance (scaling factor).
        /// </param>
        /// <param name="updateFrequency">
        ///     Main control loop Hz (1‑10).
        /// </param>
        public LampModel(
            double deadTimeSec = 5.0,       // Transport delay
            double coreTauSec = 20.0,       // Core lag
            double sensorTauSec = 45.0,       // Sensor lag
            double baselineTempC = 22.0,      // Ambient
            double steadyStateTempC = 45.0,   // ΔT ceiling
            int updateFrequency = 4,        // 4 Hz control loop
            double gainScaling = 1.3)       // Optional amplification
        {
            _deadTimeSec = deadTimeSec;
            _coreTauSec = coreTauSec;
            _sensorTauSec = sensorTauSec;
            _baselineTempC = baselineTempC;
            _baseDeltaTempC = steadyStateTempC - baselineTempC;
            _gainScaling = gainScaling;
            UpdateFrequency = updateFrequency;
            Reset();
        }

        /// <summary>
        /// Optional live tweak of the temperature boost factor (default 1.3).
        /// Values of zero or below fall back to 1.0.
        /// </summary>
        public double GainScaling
        {
            get => _gainScaling;
            set => _gainScaling = value > 0 ? value : 1.0;
        }

        // ---------------------------------------------------------------------
        //  PWM duty (0‑100 %) – setter clamps automatically
        // ---------------------------------------------------------------------
        public double PwmDuty
        {
            get => _pwmDuty;
            set
            {
                double clamped = (value < 0) ? 0 : (value > 100) ? 100 : value;
                // Only a real change of duty updates the switch time.
                if (Math.Abs(clamped - _pwmDuty) > double.Epsilon)
                {
                    _pwmDuty = clamped;
                    _lastSwitchTime = _simTime;   // mark transition for dead‑time logic
                }
            }
        }

        // ---------------------------------------------------------------------
        //  Public read‑only properties
        // ---------------------------------------------------------------------
        public double CoreTempC => _coreTemp;
        public double MeasuredTempC => _sensorTemp;

        /// <summary>
        ///     Advances the model one control‑loop step of TimeStepSec.
        /// </summary>
        public void Update()
        {
            double dt = TimeStepSec;
            _simTime += dt;

            //---- Dead‑time logic ----
            if (_pwmDuty > 0)
            {
                // Dead time is armed only when the lamp turns on after being off at least
                // _deadTimeSec; shorter off periods heat again at once.
                if (_firstOnAfterLongOff && _offTimeAccumulator >= _deadTimeSec)
                {
                    _inDeadtime = true;
                    _deadtimeCounter = 0.0;
                    _firstOnAfterLongOff = false;
                }
                // Any on step clears the off timer, so off time must be continuous.
                _offTimeAccumulator = 0.0;
            }
            else       // OFF
            {
                _offTimeAccumulator += dt;
                _firstOnAfterLongOff = true;
            }

            if (_inDeadtime)
            {
                if (_deadtimeCounter < _deadTimeSec)
                {
                    _deadtimeCounter += dt;
                    // During dead time nothing moves, neither core nor sensor, even with the lamp
                    // on.
                    return;
                }
                _inDeadtime = false;
            }

            // Target hot‑plate temperature implied by PWM (times gain scaling)
            double steadyCore = _baselineTempC
                              + _baseDeltaTempC * _gainScaling * (_pwmDuty / 100.0);

            // First‑order lag toward target for the slow, high‑capacity core
            _coreTemp += (steadyCore - _coreTemp) / _coreTauSec * dt;

            // Glass sensor follows the core, but with its own lag
            _sensorTemp += (_coreTemp - _sensorTemp) / _sensorTauSec * dt;
        }



        /// <summary>
        /// Returns to ambient with the lamp off; the off timer starts at zero, so the first
        /// switch-on after reset arms no dead time until the lamp has been off long enough.
        /// </summary>
        public void Reset()
        {
            double ambientTemp = _baselineTempC;

            // ① Temperatures
            _coreTemp = ambientTemp;
            _sensorTemp = ambientTemp;

            // ② Clocks
            _simTime = 0.0;
            _lastSwitchTime = 0.0;

            // ③ PWM state
            _wasOnLastStep = false;
            _pwmDuty = 0.0;

            // ④ Dead‑time state
            _inDeadtime = false;
            _deadtimeCounter = 0.0;                // reset dead‑time timer

            // ⑤ First‑on logic
            _firstOnAfterLongOff = true;
            _offTimeAccumulator = 0.0;          // continuity starts "ON"

        }

    }
}
