/*
 * Smooths raw measurements in three stages: a running average weighted by FilterFactor, a pure
 * delay of SystemLatency samples through a ring buffer, and two cascaded first-order lags with
 * time constants TK1 and TK2. The running average and the final lag output are each clamped to the
 * sensor range. ResetLatency seeds the buffer and the lag states with one value and aligns the
 * read and write positions; the delay equals SystemLatency only after it has run.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using Regular30.IO_Modbus;


namespace Regular30.Equipment
{
    public class SensorFilter
    {
        private const int MaxDelay = 5000;
        private int Dcount1 = 0;
        private int Dcount2 = 1;

        private double S0 = 0; // Filtrerat Värde
        private double S1 = 0; // Filtring
        private double FilterInputValue = 0; // Input till filter.
        private readonly double[] SignalDelay = new double[MaxDelay];

        public string SensorTitle { get; set; }
        public string SensorUnit { get; set; }
        
        public double Max_SensorValue { get; set; } = 100;
        public double Min_SensorValue { get; set; } = 0;

        public double FilterdValue { get; set; }
        public int FilterFactor { get; set; } = 1;
        public double TK1 { get; set; } = 1; // time Constant 1 
        public double TK2 { get; set; } = 1; // Time Constant 2
        public int SystemLatency { get; set; } = 1;

        public SensorFilter(string sensorTitle, string sensorUnit)
        {
            SensorTitle = sensorTitle;
            SensorUnit = sensorUnit;
        }

        /// <summary>
        /// Returns the last filtered value limited to Min_SensorValue..Max_SensorValue.
        /// </summary>
        public double GetProcessValue()
        {
            if (FilterdValue < Min_SensorValue)
            {
                return Min_SensorValue;
            }

            if (FilterdValue > Max_SensorValue)
            {
                return Max_SensorValue;
            }

            return FilterdValue;
        }

        public double UpdateFilterReading(double NewMeasurement)
        {
            if (FilterFactor < 1)
                FilterFactor = 1;

            if (TK1 < 1)
                TK1 = 1;

            if (TK2 < 1)
                TK2 = 1;

            // The running average keeps (N−1)/N of the previous value and adds 1/N of the new one.
            // With FilterFactor 4, a previous value of 20 and a new one of 40: (80 − 20 + 40) / 4
            // = 25. A factor of 1 passes the measurement straight through.
            double num1 = (FilterInputValue * FilterFactor - FilterInputValue + NewMeasurement) / FilterFactor;

            FilterInputValue =LimitToSensorRange(num1);
            FilterdValue = AddSignalDelays(FilterInputValue);

            return FilterdValue;
        }

        public double AddSignalDelays(double inputSignal)
        {
            SystemLatency = Math.Max(0, Math.Min(SystemLatency, MaxDelay - 5));

            // Writes at Dcount2 and reads at Dcount1, both cycling through 1..SystemLatency+1.
            // After ResetLatency the read trails the write by SystemLatency slots, so with latency
            // 3 the value read was written three calls earlier.
            SignalDelay[Dcount2] = inputSignal;
            // Each lag closes 1/TK of the remaining gap per call: TK 1 follows the input at once,
            // and TK 4 closes a quarter of the gap each sample.
            S1 += (SignalDelay[Dcount1] - S1) / TK1;
            S0 += (S1 - S0) / TK2;
            Dcount1++;
            Dcount2++;

            if (Dcount1 > SystemLatency + 1)
                Dcount1 = 1;

            if (Dcount2 > SystemLatency + 1)
                Dcount2 = 1;

            return LimitToSensorRange(S0);
        }

        public void ResetLatency(double resetValue)
        {
            SystemLatency = Math.Max(0, Math.Min(SystemLatency, MaxDelay - 5));

            // Fills SystemLatency+5 slots, which covers every index the ring uses.
            for (int i = 0; i < SystemLatency + 5; ++i)
                SignalDelay[i] = resetValue;
            Dcount1 = 0;
            Dcount2 = SystemLatency;
            S0 = resetValue;
            S1 = resetValue;
            FilterInputValue = resetValue;
        }

        private double LimitToSensorRange(double value)
        {
            // Accepts the bounds in either order.
            double min = Math.Min(Min_SensorValue, Max_SensorValue);
            double max = Math.Max(Min_SensorValue, Max_SensorValue);

            if (value < min)
                return min;

            if (value > max)
                return max;

            return value;
        }

        public void CopySensor(SensorFilter source)
        {
            if (source == null)
                return;

            SensorTitle = source.SensorTitle;
            SensorUnit = source.SensorUnit;
            Min_SensorValue = source.Min_SensorValue;
            Max_SensorValue = source.Max_SensorValue;
            FilterFactor = source.FilterFactor;
            FilterdValue = source.FilterdValue;
            TK1 = source.TK1;
            TK2 = source.TK2;
            SystemLatency = source.SystemLatency;

            // Restarting the delay and the lags at the copied filtered value lets the copy
            // continue from that value rather than from zero.
            ResetLatency(FilterdValue);
        }
    }
}
