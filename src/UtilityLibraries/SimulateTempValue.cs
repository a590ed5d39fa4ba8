using System;
using Regular30;

namespace UtilityLibraries
{
    /// <summary>
    /// Models temperature from a delayed, double-lagged heating signal; a higher load factor lowers
    /// the gain.
    /// </summary>
    public class SimulateTempValue
    {
        // memory
        public double S0; // output signal calculation        
        public double S1; // TK1 temp var
        public double S2; // TK2 temp var

        public string ProcessUnit { get; set; }
        public string ProcessTitle { get; set; }
        public double ProcessValue { get; set; }
        public double TK1 { get; set; } = 50; // Time konstant 1
        public double TK2 { get; set; } = 100;// Time konstant 2      
        public double LoadFactor{ get; set; } // System loadfactor
        public bool SystemLoad { get; set; } // System load is true = higher output -> faster              
        public byte SystemLatency { get; set; } = 20; // latency 
        public byte Dcount1 { get; set; } // symbol for system update of TK functions
        public byte Dcount2 { get; set; } = 20; // symbol for system read of TK functions
        public double[] SignalDelay = new double[260];
        public double Disturbance { get; set; } // Faktor for distiurbance   
        /// <summary>
        /// LowLoad and HighLoad are the two LoadFactor values; higher means a smaller step per
        /// input.
        /// </summary>
        public int LowLoad { get; set; } = 11; // system speed is low
        public int HighLoad { get; set; } = 17; // System speed is high        

        public void ResetStartValues()
        {
            ResetLatency(0);
            TK1 = 50;
            TK2 = 100;
            LoadFactor = LowLoad;
            Disturbance = 1;
            // set sensor to zeroo value  
            S0 = 0;
            S1 = 0; // used by TK during calculation                
            S2 = 0; // used by TK during calculation          
        }

        public void ResetLatency(double resetValue)
        {
            for (int i = 0; i < (SystemLatency + 5); i++)
            {
                SignalDelay[i] = resetValue;
            }
            Dcount1 = 0;
            Dcount2 = (byte)(Dcount1 + SystemLatency); // to avoid delays works like SetNewTimeDelays                    
        }

        public void SetLowSystemLoad()
        {
            LoadFactor = LowLoad;
            SystemLoad = false;
        }

        public void SetHighsystemLoad()
        {
            LoadFactor = HighLoad;
            SystemLoad = true;
        }

        public SimulateTempValue(string name, string unit)
        {
            ProcessTitle = name;
            ProcessUnit = unit;
            ResetStartValues();
        }

        public void SetNewLatency(int newLatency)
        {
            int newValue = (newLatency - 1);
            if (newValue < 1)
            {
                newValue = 1;
            }
            // Delay setting n gives a ring of (n - 1) * 4 slots; byte casts wrap for settings
            // above 64.
            byte Increment = (byte)((newValue * 4) + Dcount1);
            SystemLatency = (byte)(newValue * 4);
            if (Dcount2 > SystemLatency)
            {
                Dcount2 = Increment;
            }
            else
            {
                Increment -= Dcount2;
                for (int i = 0; i < Increment; i++)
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

        public void UpdateSimulationSetting(TK_Values newSetting)
        {
            TK1 = newSetting.TK1;
            TK2 = newSetting.TK2;
            SetNewLatency(newSetting.DelayTime); 
        }

        public double CalcTempValue (double InputSignal)
        {
            // Input gain is Disturbance * 0.02 * 2260 / (LoadFactor * 4.18), about 0.98 per unit
            // at LoadFactor 11.
            SignalDelay[Dcount2] = InputSignal * Disturbance * 0.02 * 2260.0 / (LoadFactor * 4.18); // note: the Latency calculated before Dcount2 in UpdateSimulationMemory                       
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

            // Power curve bends the response; S2 of 100 maps to 100, and S2 of 50 to about 62.
            S0 = (Math.Pow(S2, 0.7) * 100 / Math.Pow(100, 0.7)); // new algorithm 2014 11 28            

            // A negative S2 gives NaN from Math.Pow, and the comparisons let it pass, so S0 can be
            // returned as NaN.
            S0 = (S0 < 0) ? 0 : (S0 > 100) ? 100 : S0; // MAX MIN values
                                                       // Add Time constants          
            Dcount1++;
            Dcount2++;
            if (Dcount1 > SystemLatency + 1)
            {
                Dcount1 = 1; // 0 = no delay (used for drum level later)}
            }
            if (Dcount2 > SystemLatency + 1)
            {
                Dcount2 = 1; // 0 = no delay (used for drum level later)}
            }
            S0 = (S0 < 0) ? 0 : (S0 > 100) ? 100 : S0; // MAX MIN values                                                       
            return S0;
        }
    }

}
