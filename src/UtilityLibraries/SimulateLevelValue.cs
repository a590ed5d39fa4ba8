using System;
using System.Collections.Generic;
using Regular30;

namespace UtilityLibraries
{
    /// <summary>
    /// Models tank level in percent from an inflow signal, either a rectangular tank with optional
    /// free outflow or a round-tank polynomial.
    /// </summary>
    public class SimulateLevelValue
    {
        // memory
        public double S0; // output signal calculation        
        public double S1; // TK value
        public double S2; // TK2 value
        public double CalcLevel;
        public double CalcVolume;
        public byte oldDelay;
        private double OldTankVolyme;

        public string ProcessUnit { get; }
        public string ProcessTitle { get; }
        public double ProcessValue { get; set; }
        public double TK1 { get; set; } // Time konstant 1
        public double TK2 { get; set; } // Time konstant 2             
        public double Disturbance { get; set; } // Faktor for distiurbance   
        public double MaxVolyme { get; set; }
        public double MaxLevel { get; set; }
        public double TankArea { get; set; }
        public double TankHeight { get; set; }
        public bool UseRoundTank { get; set; }
        public bool FreeFlow { get; set; }
        public double FlowOut { get; set; }
        public double FlowIn { get; set; }
        public bool SystemLoad { get; set; }
        public double LoadFactor { get; set; }
        public double FlowInChanges { get; set; } = 1;
        public byte SystemLatency { get; set; } = 5; // latency       
        public byte Dcount1 { get; set; } = 0; // symbol for system update of TK functions
        public byte Dcount2 { get; set; } = 20; // symbol for system read of TK functions
        /// <summary>
        /// Byte counters with SystemLatency + 1 as the wrap limit must stay below 260, the buffer
        /// size.
        /// </summary>
        public double[] SignalDelay = new double[260];

        private List<DataLoggSet> OldSettings = new List<DataLoggSet>();

        public void SetLowSystemLoad()
        {
            FreeFlow = false;
            SystemLoad = false;
        }

        public void SetHighsystemLoad()
        {
            FreeFlow = true;
            SystemLoad = true;
        }

        public void ResetStartValues ()
        {
            SystemLatency = 5;
            ResetLatency(SystemLatency);
            TK1 = 1;
            TK2 = 1;
            FreeFlow = false;
            Disturbance = 1;
            S0 = 0;
            S1 = 0; // used by TK during calculation                
            S2 = 0; // used by TK during calculation                
            FlowIn = 0;
            FlowOut = 0.5;
            SetTallTank();
            CalcLevel = 0;
            CalcVolume = 0;
            MaxVolyme = 100;
            MaxLevel = 100;
        }

        // use to get correct tank level
        public double CalcSuperTankVolyme(double ActiveLevel)
        {
            double x = (ActiveLevel * 0.001);
            // Area of a circular segment for a unit radius, times 2.5 and 1000; level is in
            // thousandths, e.g. 1000 is half full, x = 1.
            return (((2.5 * (1 * Math.Acos((1 - x) / 1) - (1 - x) * Math.Sqrt((2 * x) - x * x)))) * 1000);
        }

        public void ResetLatency(double resetValue = 5)
        {
            for (int i = 0; i < (SystemLatency + 5); i++)
            {
                SignalDelay[i] = resetValue;
            }
            Dcount1 = 0;
            Dcount2 = (byte)(Dcount1 + SystemLatency); // to avoid delays works like SetNewTimeDelays   
        }

        public void SetTallTank()
        {
            TankArea = 5; // this forces value to become a rect           
            TankHeight = 4;  // only return > 0;
            UseRoundTank = false; // set this int settings memory                        
        }

        public void SetLowTank()
        {
            TankArea = 10; // this forces value to become a rect                       
            TankHeight = 4; // only return > 0;
            UseRoundTank = true; // set this int settings memory
        }

        public SimulateLevelValue(string name, string unit)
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
            // Byte arithmetic wraps above 255, so delay settings above 64 give a wrong ring size.
            byte Increment= (byte)((newValue * 4) + Dcount1);
            SystemLatency =(byte)( newValue * 4);           
            if (Dcount2 > SystemLatency)
            {               
                Dcount2 = Increment; // faster update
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
            oldDelay = SystemLatency;
        }

        public double GetRoundLevelFromVolyme(double newVolyme)
        {
            // Cubic fit from volume to level, multiplied by 50.6 to get percent; the result is
            // clamped to 0 to 100 by the caller.
            return (((4E-06 * Math.Pow(newVolyme, 3)) - (6E-04 * Math.Pow(newVolyme, 2)) + (3.94E-02 * newVolyme) + 2.97E-02) * 50.6);
        }

        public double CalcHeightRoundTank(double InputSignal)
        {
            /*  Formuala for level for round tank 300/200: P(x) = 4 × 10 -6 x 3- 6 × 10 -4x 2 + 0.0394x + 0.0297 */
            SignalDelay[Dcount2] = InputSignal * Disturbance; // note: the Latency calculated before Dcount2 in UpdateSimulationMemory                       
            /* This is to simulate "big tank" delays of sensor measurements as K1 and K2 faktors */           
            S1 = SignalDelay[Dcount1];
            if (double.IsNaN(S1))
            {
                S1 = 0.001;
            }
            FlowIn = S1 * 0.002; // Add reducerd flow            
            // Volume is clamped at 0, and an empty tank has no outflow at the next step.
            double ActiveFlowOut = FlowOut;
            if (OldTankVolyme == 0)
            {
                ActiveFlowOut = 0;
            }
            OldTankVolyme = OldTankVolyme + FlowIn - ActiveFlowOut;
            OldTankVolyme = (OldTankVolyme < 0) ? 0 : OldTankVolyme;
            // get high to % of tank fromn volyme                             
            S0 = GetRoundLevelFromVolyme(OldTankVolyme);
            if (double.IsNaN(S0))
            {
                S0 = 0.001;
            }

            // Update counters for run delaycount in steps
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

        public double CalcClassicHeigth(double InputSignal)
        {
            SignalDelay[Dcount2] = InputSignal * Disturbance; // note: the Latency calculated before Dcount2 in UpdateSimulationMemory                       
            /* This is to simulate "big tank" delays of sensor measurements as K1 and K2 faktors */
            S1 += (SignalDelay[Dcount1] - S1);
            if (double.IsNaN(S1))
            {
                S1 = 0.001;
            }
            S2 += (S1 - S2);
            if (double.IsNaN(S2))
            {
                S2 = 0.001;
            }            

            FlowIn = S2 * 0.002 * FlowInChanges; // Add reducerd flow            

            if (FreeFlow)
            {
                // Free outflow follows sqrt(level), so a fuller tank drains faster.
                FlowOut = (0.02 * Math.Sqrt(20 * CalcLevel));
            }
            else
            {
                FlowOut = FlowOut; // fast addition on small tank                          
            }
            // An empty tank has no outflow, so volume cannot go negative at the next step.
            double ActiveFlowOut = FlowOut;
            if (CalcVolume == 0)
            {
                ActiveFlowOut = 0;
            }
            CalcVolume = CalcVolume + FlowIn - ActiveFlowOut;
            CalcVolume = (CalcVolume < 0) ? 0 : (CalcVolume > MaxVolyme) ? MaxVolyme : CalcVolume; // MAX MIN values
            CalcLevel = CalcVolume / TankArea;
            // Percent uses the level before the MaxLevel clamp below, e.g. volume 10, area 5,
            // height 4 gives 50 %.
            S0 = (CalcLevel / TankHeight) * 100;
            if (double.IsNaN(S0))
            {
                S0 = 0.001;
            }
            CalcLevel = (CalcLevel < 0) ? 0 : (CalcLevel > MaxLevel) ? MaxLevel : CalcLevel; // MAX MIN values

            // Update counters for run delaycount in steps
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
