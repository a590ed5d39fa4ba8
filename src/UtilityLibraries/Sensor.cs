using Regular30.Help_functions;
using System;
using System.Globalization;
using Properties = Regular30.Properties;

namespace UtilityLibraries
{
    /// <summary>
    /// Holds one measured value's ranges, noise, filter and dead-time state; ranges are loaded from
    /// and saved to the user settings by Sensornbr (0 or 1) or by SettingsPrefix.
    /// </summary>
    public class Sensor
    {
        const int MaxDelay = 5000; // maximumt delay in Array;             
        int counter;               // internal counter to be used for noise
        double NoiseOffset;        // Value used for noise
        int noiseTime;             // max circle time for noise calculations
        public string SensorTitle { get; set; } // name of sensor (readerence value)
        public string SensorUnit { get; set; }  // eng unit of sensot (readerence value)

        public string InputName { get; set; } = "IN(1)";
        public string SettingsPrefix { get; set; } = string.Empty;
        public double Range_Measurement_Min { get; set; } // determinate the lowerst value of measurement
        public double Range_Measurement_Max { get; set; } = 100; // determinate the highest value of messurement (if 0 - 100 then reverse is 100 - 0)
        public byte Sensornbr { get; set; } = 100; // number of sensor for settings updatings
        public bool SensorIsExtern { get; set; } // Is Sensor 1 Is External - This is to controll Resetvalues 
        public Func<bool> ExternalReadingAvailable { get; set; }
        /// <summary>
        /// With no callback set, a reading counts as current, so only a supplied delegate can
        /// report that no external value is available.
        /// </summary>
        public bool HasCurrentExternalReading => ExternalReadingAvailable == null || ExternalReadingAvailable();
        public double Range_InputSignal_Min { get; set; } // determinate the lowerst value of input signal
        public double Range_InputSignal_Max { get; set; } = 10; // determinate the highest value of input signal (0 - 10V)
        public bool HideSelectInput { get; set; } = true; // Hide select input for saving - 20150324
        public bool InvertSensor { get; set; } // converting signals with min to max range
        public bool ValuesHaveChanged { get; set; } = true; //20150324 - This to update Save Buttons color
        public double InputAsVoltageReading { get; set; } // used by level drum 
        public double InputAsAdValueReading { get; set; } // used by level drum 
        public double Measurement_Value { get; set; } // to be used by SensorIsExtern
        public double Old_Filtered_MeasurementValue { get; set; } // used for avarage measument value of Messurement
        public int MinNoise { get; set; } // Min noise offset to be added on messurement
        public int MaxNoise { get; set; } // MaximumValue
        public int MaxNoiseTime { get; set; } // MinNoise will be from MinValue to MaxValue        
        public int MinNoiseTime { get; set; } // MaxNoise will be from MinTime to MaxTime - marmele noice
        public int FilterTime { get; set; } // time of average filter - used in Messurement avarage
        public bool UseNoise { get; set; } // to use noice in system (use when calculation Errors)
        public bool ForceTinyUpdate { get; set; } // foce upadte of Slider moves every 50 ms
        public bool ForceBigUpdate { get; set; } // force update after every 1000 ms
        public bool ForceSaveIO { get; set; } // force sae I/O for SetMaxMin- Button (use as Flag to confirm saved on close)
        public double TK1 { get; set; } // Time konstant 1
        public double TK2 { get; set; } // Time konstant 2
        public double Disturbance { get; set; } // Faktor for distiurbance           
        /// <summary>
        /// Ring buffer for dead time; only slots 0 to SystemLatency + 1 are used, so SystemLatency
        /// must stay below MaxDelay - 2 or indexing runs past the end.
        /// </summary>
        public double[] SignalDelay  = new double[MaxDelay]; // Arry of realtime signalvalues used for delay        
        public int SystemLatency { get; set; } // latency 
        public int Dcount1 { get; set; } // symbol for system update of TK functions
        public int Dcount2 { get; set; } // symbol for system read of TK functions
        public double S0 { get; set; } // Value before simulate Inertion and delay
        public double S1 { get; set; } // Value of simulte Inertion and delay TK1 
        private readonly Random rand = new Random();

        public Sensor(string sensorTitle, string sensorUnit)
        {
            // Runs before the title is set, so ResetStartValues must not rely on SensorTitle or
            // SensorUnit.
            ResetStartValues(); // set this to init sensor settings - no need for extra code.
            SensorTitle = sensorTitle;
            SensorUnit = sensorUnit;
        }

        // start values needs this
        public void ResetStartValues(double startValue = 0.0)
        {
            MinNoise = 0;
            MaxNoise = 2;
            MaxNoiseTime = 1;
            FilterTime = 1;
            UseNoise = true;
            NoiseOffset = 0.0;
            noiseTime = 1;
            Old_Filtered_MeasurementValue = startValue;
            SystemLatency = 1;
            // SystemLatency must be set first, because ResetLatency fills SystemLatency + 5 slots
            // and places Dcount2 from it.
            ResetLatency(0); // update including SystemLatency
            TK1 = 1.0;
            TK2 = 1.0;
            Disturbance = 1.0;
            S0 = 0.0;
            S1 = 0.0;
        }

        private void UpdateInvertFromMeasurementRange()
        {
            // A range given high to low, e.g. 100 to 0, marks the sensor as inverted; equal ends
            // give false.
            InvertSensor = (Range_Measurement_Min > Range_Measurement_Max);
        }

        // load settings from memory
        public void UpdateSensorFromMemory()
        {
            // Prefixed settings win when they exist; on failure it falls through to the fixed
            // Sensor1/Sensor2 settings, and any other Sensornbr keeps its current ranges.
            if (TryLoadPrefixedSensorSettings())
            {
                UpdateInvertFromMeasurementRange();
                return;
            }

            if (Sensornbr == 0)
            {
                // sensor 1
                Range_Measurement_Min = Properties.Settings.Default.Sensor1_MinSignal;
                Range_Measurement_Max = Properties.Settings.Default.Sensor1_MaxSignal;
                Range_InputSignal_Min = Properties.Settings.Default.Input1Voltage_Min;
                Range_InputSignal_Max = Properties.Settings.Default.Input1Voltage_Max;              
                bool UseInput1 = Properties.Settings.Default.PID1_UseInput;
            }
            else if (Sensornbr == 1)
            {
                // sensor 2
                Range_Measurement_Min = Properties.Settings.Default.Sensor2_MinSignal;
                Range_Measurement_Max = Properties.Settings.Default.Sensor2_MaxSignal;
                Range_InputSignal_Min = Properties.Settings.Default.Input2Voltage_Min;
                Range_InputSignal_Max = Properties.Settings.Default.Input2Voltage_Max;
            }

            UpdateInvertFromMeasurementRange();
        }

        private bool TryLoadPrefixedSensorSettings()
        {
            // Only sensors 0 and 1 have settings names, so a prefix alone is not enough.
            if (String.IsNullOrWhiteSpace(SettingsPrefix) || Sensornbr > 1)
            {
                return false;
            }

            // Settings names count from 1, so Sensornbr 0 with prefix "P" gives "P_Sensor1".
            string baseName = String.Format("{0}_Sensor{1}", SettingsPrefix, Sensornbr + 1);
            Properties.Settings settings = Properties.Settings.Default;
            System.Configuration.SettingsPropertyCollection properties = settings.Properties;

            string minName = baseName + "_MinSignal";
            string maxName = baseName + "_MaxSignal";
            // Both measurement-range names must exist; if either is missing, nothing is changed
            // here and the caller uses the unprefixed settings.
            if (properties[minName] == null || properties[maxName] == null)
            {
                return false;
            }

            // The invariant culture keeps a stored "2.5" from reading as 25 under a comma-decimal
            // culture.
            Range_Measurement_Min = Convert.ToDouble(settings[minName], CultureInfo.InvariantCulture);
            Range_Measurement_Max = Convert.ToDouble(settings[maxName], CultureInfo.InvariantCulture);

            string inputMinName = String.Format("{0}_Input{1}Voltage_Min", SettingsPrefix, Sensornbr + 1);
            string inputMaxName = String.Format("{0}_Input{1}Voltage_Max", SettingsPrefix, Sensornbr + 1);
            if (properties[inputMinName] != null && properties[inputMaxName] != null)
            {
                Range_InputSignal_Min = Convert.ToDouble(settings[inputMinName], CultureInfo.InvariantCulture);
                Range_InputSignal_Max = Convert.ToDouble(settings[inputMaxName], CultureInfo.InvariantCulture);
            }
            else
            {
                // The prefixed measurement range can be paired with the shared input voltage range
                // when no prefixed voltage settings exist.
                Range_InputSignal_Min = Sensornbr == 0 ? Properties.Settings.Default.Input1Voltage_Min : Properties.Settings.Default.Input2Voltage_Min;
                Range_InputSignal_Max = Sensornbr == 0 ? Properties.Settings.Default.Input1Voltage_Max : Properties.Settings.Default.Input2Voltage_Max;
            }

            return true;
        }

        private bool TrySavePrefixedSensorSettings()
        {
            if (String.IsNullOrWhiteSpace(SettingsPrefix) || Sensornbr > 1)
            {
                return false;
            }

            Properties.Settings settings = Properties.Settings.Default;
            System.Configuration.SettingsPropertyCollection properties = settings.Properties;
            string minName = String.Format("{0}_Sensor{1}_MinSignal", SettingsPrefix, Sensornbr + 1);
            string maxName = String.Format("{0}_Sensor{1}_MaxSignal", SettingsPrefix, Sensornbr + 1);
            // If either name is missing nothing is written, and the caller saves to the unprefixed
            // settings instead.
            if (properties[minName] == null || properties[maxName] == null)
            {
                return false;
            }

            settings[minName] = Range_Measurement_Min;
            settings[maxName] = Range_Measurement_Max;

            string inputMinName = String.Format("{0}_Input{1}Voltage_Min", SettingsPrefix, Sensornbr + 1);
            string inputMaxName = String.Format("{0}_Input{1}Voltage_Max", SettingsPrefix, Sensornbr + 1);
            if (properties[inputMinName] != null && properties[inputMaxName] != null)
            {
                settings[inputMinName] = Range_InputSignal_Min;
                settings[inputMaxName] = Range_InputSignal_Max;
            }

            return true;
        }

        // save settings to memory
        public void SaveSensorToMemory()
        {
            // An empty range would divide by zero when scaling, so the maximum is moved 1 unit
            // above the minimum.
            if (Range_Measurement_Min == Range_Measurement_Max)
            {
                Range_Measurement_Max = Range_Measurement_Min + 1.0;
            }

            UpdateInvertFromMeasurementRange();

            // The input range is kept within the 0 to 10 V span that ScaleSensorReading accepts.
            Range_InputSignal_Min = (Range_InputSignal_Min <= 0.0) ? 0.0 : Range_InputSignal_Min; // wrong number get voltage 0V
            Range_InputSignal_Max = (Range_InputSignal_Max >= 10.0) ? 10.0 : Range_InputSignal_Max; // wrong number get voltage 10V

            if (Range_InputSignal_Min == Range_InputSignal_Max)
            {
                // After clamping, both ends can be 10 V, so the span is made 9 to 10 V instead of
                // going above 10 V.
                Range_InputSignal_Max = (Range_InputSignal_Min >= 10.0) ? (Range_InputSignal_Min - 1.0) : (Range_InputSignal_Min + 1.0);
            }

            // Save runs in both branches so the clamped ranges persist whichever settings names
            // are used.
            if (TrySavePrefixedSensorSettings())
            {
                Properties.Settings.Default.Save();
                return;
            }

            if (Sensornbr == 0)
            {
                Properties.Settings.Default.Sensor1_MinSignal = Range_Measurement_Min;
                Properties.Settings.Default.Sensor1_MaxSignal = Range_Measurement_Max;
                Properties.Settings.Default.Input1Voltage_Min = Range_InputSignal_Min;
                Properties.Settings.Default.Input1Voltage_Max = Range_InputSignal_Max;
            }
            else if (Sensornbr == 1)
            {
                Properties.Settings.Default.Sensor2_MinSignal = Range_Measurement_Min;
                Properties.Settings.Default.Sensor2_MaxSignal = Range_Measurement_Max;
                Properties.Settings.Default.Input2Voltage_Min = Range_InputSignal_Min;
                Properties.Settings.Default.Input2Voltage_Max = Range_InputSignal_Max;
            }
            Properties.Settings.Default.Save();
        }

        // return name
        public string GetTitle() => SensorTitle;

        public string GetUnit() => SensorUnit;

        /* Creates noise on signal for SimulateDrops calculations */  // noice and sensor update moved to PID1 and PID2 outsiede of sensor count 20150323
        public double AddNoise(double NewValue, bool UseDelay = true)
        {
            // Noise offset is held for several calls and then redrawn; the counter sets how long
            // one offset lasts.
            if (counter++ > MaxNoiseTime)
            {
                // Random.Next excludes its upper bound, so MinNoise 0 and MaxNoise 2 give 0 or 1,
                // which is 0.0 or 0.1 after dividing by 10.
                noiseTime = rand.Next(MinNoiseTime, MaxNoiseTime); // random value from Next range 
                NoiseOffset = rand.Next(MinNoise, MaxNoise); // random value from Next range 
                NoiseOffset = (float)(NoiseOffset / 10.0); //Convert to float value;      
                counter = 0;
                // Next(1, 3) returns 1 or 2, so the sign flips about half the time.
                if ((byte)rand.Next(1, 3) != 1)
                {
                    // reverse value to negative
                    NoiseOffset *= -1;
                }
            }

            // A zero input returns zero without noise or delay, so a zero reading stays exact and
            // the delay buffer is not advanced.
            if (NewValue != 0.0)
            {
                double inputValue = NewValue + NoiseOffset;

                //Min and Max nreaching measurement range values
                double LowValue = Math.Min(Range_Measurement_Min, Range_Measurement_Max);
                double HighValue = Math.Max(Range_Measurement_Min, Range_Measurement_Max);
                // Clamping uses the lower and higher ends, so it also works when the range is
                // inverted.
                inputValue = (inputValue < LowValue) ? LowValue : (inputValue > HighValue) ? HighValue : inputValue;
                if (UseDelay)
                {
                    return AddSignalDelays(inputValue); // include delay if not used off.                
                }
                return inputValue; // exclude delay when 0
            }
            return 0.0; // returns 0 if newvalue is 0
        }

        public double AddSignalDelays(double InputSignal)
        {
            // New value is written at Dcount2 and read back at Dcount1; their gap in the ring is
            // the dead time in calls.
            SignalDelay[Dcount2] = InputSignal; // note: the Latency calculated before Dcount2 in UpdateSimulationMemory                       
            /* This is to simulate "big tank" delays of sensor measurements as K1 and K2 faktors */
            S1 += (SignalDelay[Dcount1] - S1) / TK1;
            // TK1 of 0 can give NaN, which would otherwise stick in the recursion; a small
            // non-zero value restarts the lag.
            if (double.IsNaN(S1))
            {
                S1 = 0.001;
            }
            S0 += (S1 - S0) / TK2;
            if (double.IsNaN(S0))
            {
                S0 = 0.001;
            }

            // Update counters for run delaycount in steps
            Dcount1++;
            Dcount2++;
            // Both counters wrap within 1 to SystemLatency + 1, so slot 0 is skipped after the
            // first lap.
            if (Dcount1 > SystemLatency + 1)
            {
                Dcount1 = 1;
            }
            if (Dcount2 > SystemLatency + 1)
            {
                Dcount2 = 1;
            }
            // avoid out of range
            double LowValue = Math.Min(Range_Measurement_Min, Range_Measurement_Max);
            double HighValue = Math.Max(Range_Measurement_Min, Range_Measurement_Max);
            S0 = (S0 < LowValue) ? LowValue : (S0 > HighValue) ? HighValue : S0;
            return S0;
        }

        /* Creates a avarage filter on signal */
        public double FilterReading(double NewValue)
        {
            // One NaN would stay in the running average forever, so it restarts from 0.
            if (double.IsNaN(Old_Filtered_MeasurementValue))
            {
                Old_Filtered_MeasurementValue = 0;
            }
            if (FilterTime == 0)
            {
                FilterTime = 1; // avoid zero in filter
            }
            // Running average: old + (new - old) / FilterTime, e.g. old 10, new 20, FilterTime 5
            // gives 12.
            double NewF_Measurement_Value = (Old_Filtered_MeasurementValue * FilterTime - Old_Filtered_MeasurementValue + NewValue) / FilterTime;
            Old_Filtered_MeasurementValue = NewF_Measurement_Value;
            //Min and Max nreaching measurement range values
            double LowValue = Math.Min(Range_Measurement_Min, Range_Measurement_Max);
            double HighValue = Math.Max(Range_Measurement_Min, Range_Measurement_Max);
            NewF_Measurement_Value = (NewF_Measurement_Value < LowValue) ? LowValue : (NewF_Measurement_Value > HighValue) ? HighValue : NewF_Measurement_Value;
            // The value is stored before the return so other readers see the same clamped result.
            Measurement_Value = NewF_Measurement_Value; //RealTimeIO has been updated before                   
            return NewF_Measurement_Value;
        }

        /// <summary>
        /// The Inverted argument is ignored; InvertSensor, from the measurement range order,
        /// chooses the scaling.
        /// </summary>
        public double UseExternalReading(ushort NewReading, bool Inverted = false)
        {
            InputAsAdValueReading = NewReading; // used for drum calculations. Reading from ADC on raw IoadOutPut on now
            double ValueAsVoltage = InputToVoltage(NewReading);
            InputAsVoltageReading = ValueAsVoltage; // put the once in here and use It in drum level
            // ScaleSensorReading actually sends back a sensorvalue as it has been scaled into correct measurement value
            return ScaleSensorReading(ValueAsVoltage, InvertSensor);
        }

        public double UseExternalPulseReading(ushort NewReading, bool Inverted = false)
        {
            // Only sets for communication on. Values never used for calculations, only for view
            double PulseAsSignal = NewReading;
            // newValue is the raw reading from 0-4095, as ushort
            // The calculation is basically: ((NewValue - minIn) * 100)/(maxIn- minIn))            
            PulseAsSignal = (PulseAsSignal - Range_InputSignal_Min) / (Range_InputSignal_Max - Range_InputSignal_Min) * (Range_Measurement_Max - Range_Measurement_Min) + Range_Measurement_Min;
            //Min and Max reaching measurement range values
            double LowValue = Math.Min(Range_Measurement_Min, Range_Measurement_Max);
            double HighValue = Math.Max(Range_Measurement_Min, Range_Measurement_Max);
            PulseAsSignal = (PulseAsSignal < LowValue) ? LowValue : (PulseAsSignal > HighValue) ? HighValue : PulseAsSignal;
            return PulseAsSignal; // return sensor value as eng unit        
        }

        public double InputToVoltage(int InputReading)
        {
            return External_IO_Signals_ToVoltage.Convert0To10Voltage(InputReading);
        }

        public double ScaleSensorReading(double MessurementAsVoltage, bool Inverted = false)
        {
            // Convert input to output engineering value.   
            if (MessurementAsVoltage < 0 || MessurementAsVoltage > 10)
            {
                // Voltages outside 0 to 10 V throw instead of being clamped, so callers must keep
                // readings in range.
                throw new ArgumentOutOfRangeException("MessurementAsVoltage", String.Format("Value must be between {0} and {1}.", 0, 10.0));
            }

            // The calculation is basically: ((NewValue - minIn) * 100)/(maxIn- minIn))                        
            double result = 0;
            if (Inverted) // For inverted drum sensors 
            {
                // this handles messurements of 
                if (MessurementAsVoltage > (Range_InputSignal_Min / 4))
                {
                    // shapen of 0 when only voltage underase the voltage of one volt
                    result = (MessurementAsVoltage - Range_InputSignal_Min) / (Range_InputSignal_Max - Range_InputSignal_Min) * (Range_Measurement_Min - Range_Measurement_Max) + Range_Measurement_Max;
                }
                else
                {
                    result = 0;
                }
            }
            else
            {
                // Example: input 2..10 V, range 0..100, 6 V gives (6 - 2) / 8 * 100 = 50.
                result = (MessurementAsVoltage - Range_InputSignal_Min) / (Range_InputSignal_Max - Range_InputSignal_Min) * (Range_Measurement_Max - Range_Measurement_Min) + Range_Measurement_Min;
                //Min and Max reaching measurement range values
                double LowValue = Math.Min(Range_Measurement_Min, Range_Measurement_Max);
                double HighValue = Math.Max(Range_Measurement_Min, Range_Measurement_Max);
                result = (result < LowValue) ? LowValue : (result > HighValue) ? HighValue : result;
            }
            return result; // return value between measurement range
        }

        // used when system is restarted
        public void ResetLatency(double resetValue)
        {
            // Only the SystemLatency + 5 slots the ring can reach are reset; the rest keep old
            // values.
            for (int i = 0; i < (SystemLatency + 5); i++)
            {
                SignalDelay[i] = resetValue;
            }
            Dcount1 = 0;
            // Write starts SystemLatency slots ahead of read, giving a delay of SystemLatency
            // calls from the start.
            Dcount2 = SystemLatency; // to avoid delays works like SetNewTimeDelays
        }

        // used to calculation latency 
        public void SetNewLatency(int newLatency)
        {
            // Compacting the buffer first puts the read index at 0, so the gap below is measured
            // from there.
            ResetDelayArray();
            int newValue = Math.Max(newLatency, 0); // avoid negative
            int increment = Dcount1 + newValue;
            SystemLatency = newValue; // this value defines latency for PID controller            
            // If the write index already sits inside the new ring it jumps ahead; otherwise
            // entries are moved one slot at a time.
            if (Dcount2 <= SystemLatency)
            {
                Dcount2 = increment; // faster update
            }
            else
            {
                for (int i = 0; i < increment; i++)
                {
                    SignalDelay[Dcount2] = SignalDelay[Dcount2 - 1];
                    SignalDelay[Dcount2 - 1] = SignalDelay[Dcount1]; // move values for the new delay time                   
                    Dcount2++;
                    if (Dcount2 > (SystemLatency + 1))
                    {
                        Dcount2 = 1;
                    }
                }
            }
        }

        /* Reset array to Dcount1 as start. */
        public void ResetDelayArray()
        {
            // Moves the unread tail down so Dcount1 becomes slot 0 without losing queued samples.
            for (int i = 0; i < MaxDelay - 1 - Dcount1; i++)
            {
                SignalDelay[i] = SignalDelay[Dcount1 + i];
            }
            Dcount1 = 0;
            Dcount2 = Dcount1 + SystemLatency;
        }

        /// <summary>
        /// Copies _Master's fields into _Target, not this instance; only the noise counter of this
        /// instance is reset.
        /// </summary>
        public void CopySensor(Sensor _Master, Sensor _Target)
        {
            // REMEBER to change This IF new variable is created
            _Target.SensorTitle = _Master.SensorTitle;
            _Target.SensorUnit = _Master.SensorUnit;
            _Target.InputName = _Master.InputName;
            _Target.ForceBigUpdate = _Master.ForceBigUpdate;
            _Target.ForceTinyUpdate = _Master.ForceTinyUpdate;
            _Target.ForceSaveIO = _Master.ForceSaveIO;
            _Target.HideSelectInput = _Master.HideSelectInput;
            _Target.Range_Measurement_Min = _Master.Range_Measurement_Min;
            _Target.Range_Measurement_Max = _Master.Range_Measurement_Max;
            _Target.Range_InputSignal_Min = _Master.Range_InputSignal_Min;
            _Target.Range_InputSignal_Max = _Master.Range_InputSignal_Max;
            _Target.MinNoise = _Master.MinNoise;
            _Target.MaxNoise = _Master.MaxNoise;
            _Target.Sensornbr = _Master.Sensornbr;
            _Target.SensorIsExtern = _Master.SensorIsExtern;
            _Target.MinNoiseTime = _Master.MinNoiseTime;
            _Target.MaxNoiseTime = _Master.MaxNoiseTime;
            _Target.FilterTime = _Master.FilterTime;
            _Target.TK1 = _Master.TK1;
            _Target.TK2 = _Master.TK2;
            _Target.InvertSensor = _Master.InvertSensor;
            _Target.SystemLatency = _Master.SystemLatency;
            // Applies the copied latency to _Target's ring so its counters match the new delay.
            _Target.SetNewLatency(_Target.SystemLatency);
            _Target.UseNoise = _Master.UseNoise;
            counter = 0; // reset noice counter to avoid mistakes.
        }
    }
}
