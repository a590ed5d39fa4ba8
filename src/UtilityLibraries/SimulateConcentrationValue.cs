using Regular30;

namespace UtilityLibraries
{
    /// <summary>
    /// Models concentration from a delayed, double-lagged controller output, scaled to 0 to 100.
    /// </summary>
    public class SimulateConcentrationValue
    {
        // memory
        private double S0; // output signal calculation        
        private double S1; // TK1 temp var
        private double S2; // TK2 temp var
        private double oldPID;

        public string ProcessUnit { get; }
        public string ProcessTitle { get; }
        public double ProcessValue { get; set; }
        public double TK1 { get; set; } // Time konstant 1
        public double TK2 { get; set; } // Time konstant 2        
        public int SystemLatency { get; set; } = 20; // latency 
        public int Dcount2 { get; set; } = 20; // symbol for system read of TK functions
        public double[] SignalDelay = new double[5000];

        // internal process memory
        private double WaterIn { get; set; }
        private double WaterOut { get; set; }
        public double Disturbance { get; set; } // Faktor for distiurbance   
        public double Production { get; set; }
        public double Concentration { get; set; }
        public double Dilution { get; set; }
        public int Dcount1 { get; set; } // symbol for system update of TK functions

        private void ResetZeroValues()
        {
            // set sensor to zeroo value                  
            S0 = 0;
            S1 = 0; // used by TK during calculation                
            S2 = 0; // used by TK during calculation                
            Dilution = 0;
            WaterIn = 0;
            WaterOut = 0;
            Concentration = 0;
        }

        public SimulateConcentrationValue(string name, string unit)
        {
            ProcessTitle = name;
            ProcessUnit = unit;
            ResetZeroValues();
        }

        public void SetNewLatency(int newLatency)
        {
            // Delay setting n becomes a gap of (n - 1) * 4 calls, at least 4, e.g. 6 gives 20.
            int newValue = (newLatency - 1);
            if (newValue < 1)
            {
                newValue = 1;
            }
            // reset delayanrray            
            double reset = SignalDelay[Dcount1];
            // The whole buffer is filled with the current read value so the new delay starts with
            // no step.
            for (int i = 0; i < 4999; i++)
            {
                SignalDelay[i] = reset;
            }
            Dcount1 = 1;
            Dcount2 = Dcount1 + (newValue * 4);
        }

        public void UpdateSimulationSetting(TK_Values newSetting)
        {
            TK1 = newSetting.TK1;
            TK2 = newSetting.TK2;
            SetNewLatency(newSetting.DelayTime);
        }

        public void ResetLatency(double resetValue)
        {
            for (int i = 0; i < (SystemLatency + 5); i++)
            {
                SignalDelay[i] = resetValue;
            }
        }

        public double CalcConcentrate(double OutputSignal)
        {
            // Output is scaled by Disturbance before delay, so Disturbance 0 removes the
            // controller's effect.
            SignalDelay[Dcount2] = OutputSignal * Disturbance; // note2: the Latency calculated before Dcount2 in UpdateSimulationMemory                       
            /* This is to simulate "big tank" delays of sensor measurements as K1 and K2 faktors */
            S1 += (SignalDelay[Dcount1] - S1) / TK1;
            if (double.IsNaN(S1))
            {
                S1 = 0.001;
            }
            S2 += (S1 - S2) / TK2;
            if (double.IsNaN(S2))
            {
                S2 = 0.001;
            }

            Dilution = S2 * 0.0001; // add very tiny dilution to math 

            WaterIn = Production * 9;
            WaterOut = WaterIn + Dilution;
            // With water in at 9 times production the base concentration is 10 %, and dilution
            // lowers it from there.
            Concentration = Production / (Production + WaterOut) * 100;
            // Maps concentration to 0 to 100: 3.5 gives 0, and 10 gives 100.
            S0 = (Concentration - 3.5) / 0.065;
            if (double.IsNaN(S0))
            {
                S0 = 0.001;
            }

            // Update counters for run delaycount in steps
            Dcount1++;
            Dcount2++;
            // This ring wraps at the full buffer size, not at the latency, so the gap set by
            // SetNewLatency is kept.
            if (Dcount1 >= 5000)
            {
                Dcount1 = 1; // 0 = no delay (used for drum level later)}
            }
            if (Dcount2 >= 5000)
            {
                Dcount2 = 1; // 0 = no delay (used for drum level later)}
            }

            S0 = (S0 < 0) ? 0 : (S0 > 100) ? 100 : S0;   // MAX MIN values
            oldPID = OutputSignal;
            return S0;
        }
    }

}
