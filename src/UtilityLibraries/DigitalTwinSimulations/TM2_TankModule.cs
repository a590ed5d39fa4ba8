using System;
using Regular30.DigitalTwinSimulations;

namespace UtilityLibraries.DigitalTwinSimulations
{
    /// <summary>
    /// Tank rig: a pump fills the main tank, an outlet valve drains it by Torricelli's law, and
    /// overflow and outflow go to the sump tank, which feeds the pump.
    /// </summary>
    public class TM2_TankModule
    {
        private const double OutletDiameter = 6.85;
        private const double Gravity = 9.81;

        ////////// Main Settings //////////
        public CirkulationPump Pump = new CirkulationPump("", "");
        public double MainTank_MaxSetpoint { get; set; } = 18;

        public double MainTank_Heigth { get; set; } = 210;
        public double MainTank_Diameter { get; set; } = 115;

        public double SumpTank_With { get; } = 160;
        public double SumpTank_Heigth { get; } = 110;
        public double SumpTank_Lenth { get; } = 250;

        //Pump calc.
        public double PumpFlow_K { get; set; } = 0.0317;
        public double PumpFlow_M { get; set; } = 0.6172;

        public double ValveOpenSmall { get; } = 60;
        public double ValveOpenMedium { get; } = 82;
        public double ValveOpenMax { get; } = 100;

        public bool FullTankMode { get; set; }    //Ser att vätskenivån i MAIN-Tanken inte går upp i mer än 99%.

        ////////// Main Calculations //////////
        public bool Indication_Overflowing { get; set; }    //Flagga som indikerar från klassen som kör tankens algoritm att den rinner över.

        public bool OverFlowState { get; set; }               //Flagga som indikerar från programmet som kör algoritmen som kör klassen, att tanken rinner över.
        public double PumpVoltage { get; set; }

        public double Flow_InToMainTank { get; set; }    //Min fiktiva Pump som pumpar upp vatten till Main-Tank.
        public double Flow_OutFromMainTank { get; set; }    //Min fiktiva Ventil från Main-Tank till Sump-Tank.
        public double Flow_Overflow { get; set; }    //Flöde som rinner ur tanken och till Sump-Tanken.

        public double MainTank_Volume { get; set; }    //Main-Tankens virtuella vätskevolym.
        public double SumpTank_Volume { get; set; }    //Sump-Tankens virtuella vätskevolym.

        //Calculated Levels
        public double Level_MainTank { get; set; }
        public double Level_SumpTank { get; set; }

        public DynamicDelay DynamicValue_Flow_In { get; set; } = new DynamicDelay(1000);
        public DynamicDelay DynamicValue_Flow_Out { get; set; } = new DynamicDelay(1000);
        public Regular30.Equipment.NoiseGenerator ProcessNoiseFlow_In { get; set; } = new Regular30.Equipment.NoiseGenerator();
        public Regular30.Equipment.NoiseGenerator ProcessNoiseFlow_Out { get; set; } = new Regular30.Equipment.NoiseGenerator();
        public Regular30.Equipment.NoiseGenerator ProcessNoiseMainTank { get; set; } = new Regular30.Equipment.NoiseGenerator();

        public TM2_TankModule()
        {
            ResetStartValues();
        }

        public void ResetStartValues()
        {
            //SENSOR - Flow
            DynamicValue_Flow_In.filterTime1 = 4;               //Filter1 - bigger = slower. As a filter
            DynamicValue_Flow_In.filterTime2 = 4;               //Filter2 - bigger = slower. As a filter
            DynamicValue_Flow_In.delayTime = 2;                 //Fördörjning

            //SENSOR - Flow
            DynamicValue_Flow_Out.filterTime1 = 4;              //Filter1 - bigger = slower. As a filter
            DynamicValue_Flow_Out.filterTime2 = 4;              //Filter2 - bigger = slower. As a filter
            DynamicValue_Flow_Out.delayTime = 2;                //Fördörjning

            //Pump calc.
            Pump.SetFlowAtMinxVoltage(0.47);
            Pump.SetFlowAtMaxVoltage(3.8);
            Pump.SetMinVoltage(1.5);
            Pump.SetMaxVoltage(10);

            ProcessNoiseMainTank.Add_NoiseToSystem = false;
            ProcessNoiseFlow_In.Add_NoiseToSystem = false;
            ProcessNoiseFlow_Out.Add_NoiseToSystem = false;

            Flow_InToMainTank = 0;
            Flow_OutFromMainTank = 0;
            Level_MainTank = 0;
            MainTank_Volume = 0;
            SumpTank_Volume = 2;
            // Computed from the start volume just set, so this line must stay after it.
            Level_SumpTank = GetSumpTank_Level();
        }

        public void Update_MainTank_FlowOut(double ValvePos, double tankLevel)
        {
            tankLevel = (double.IsNaN(tankLevel)) ? 0 : tankLevel;
            ValvePos = (double.IsNaN(ValvePos)) ? 0 : ValvePos;

            double GetLevel_In_M = tankLevel / 100;                                 //Convert cm to meter
            double GetLevel_In_M_Sqrt = System.Math.Sqrt(2 * Gravity * GetLevel_In_M);
            // The valve position scales the outlet diameter, so the open area grows with the
            // square of the position.
            double GetOutletDiameter_in_M = OutletDiameter / 1000 * (ValvePos / 100);        //Convert mm to meter
            double GetOutletRecArea = Math.PI * Math.Pow(GetOutletDiameter_in_M / 2, 2);
            double GetFlow = GetLevel_In_M_Sqrt * GetOutletRecArea * 1000;

            //Ignore small and huge values.
            Flow_OutFromMainTank = GetFlow < 0.00025 ? 0 :
                             GetFlow > GetPumpMaxFlow() ? GetPumpMaxFlow() : GetFlow;

            ProcessNoiseFlow_Out.Update_NoiseLevel();
            // The filtered value is scaled by 60, but Flow_OutFromMainTank itself stays unscaled.
            DynamicValue_Flow_Out.DynamicUpdate(Flow_OutFromMainTank * 60 + ProcessNoiseFlow_Out.Get_CurrentNoiseLevel());
        }

        /// <summary>
        /// As Update_MainTank_FlowOut, but the valve position scales the area linearly, it is
        /// limited to 0..1, and a 0.62 discharge coefficient is applied.
        /// </summary>
        public void Update_MainTank_FlowOut2(double valvePosPercent, double tankLevelCm)
        {
            // Skydd mot NaN etc
            tankLevelCm = (double.IsNaN(tankLevelCm)) ? 0 : tankLevelCm;
            valvePosPercent = (double.IsNaN(valvePosPercent)) ? 0 : valvePosPercent;

            // Konvertera nivån från cm till meter och säkerställ icke-negativ på nivån
            double levelMeters = Math.Max(0.0, tankLevelCm / 100.0);            // e.g. 17 cm -> 0.17 m

            // Beräkna Torricelli-hastigheten
            double exitVelocity = Math.Sqrt(2.0 * Gravity * levelMeters); // meter per sekond

            // Utloppsdiametern i meter
            double outletDiameterMeters = OutletDiameter / 1000;
            double outletArea = Math.PI * Math.Pow(outletDiameterMeters / 2.0, 2.0);

            // Skydd för ventilpositionen
            double openingFraction = valvePosPercent / 100.0;                   // e.g. 0..1

            if (openingFraction < 0.0) openingFraction = 0.0;
            if (openingFraction > 1.0) openingFraction = 1.0;

            // Effektiv öppningsarea i m2
            double openArea = outletArea * openingFraction;

            // Konvertera till ml/s eller l/min (× 1000)
            double flowMlPerSec_or_l_perMin_in_M = 0.62 * openArea * exitVelocity * 1000.0;

            // Begränsa mot systemets pump
            double pumpMax = GetPumpMaxFlow();
            // A pump with no maximum flow removes the cap instead of forcing the outflow to zero.
            if (pumpMax <= 0) pumpMax = double.PositiveInfinity;

            Flow_OutFromMainTank = flowMlPerSec_or_l_perMin_in_M < 0.00025 ? 0 :
                             Math.Min(flowMlPerSec_or_l_perMin_in_M, pumpMax);

            ProcessNoiseFlow_Out.Update_NoiseLevel();
            DynamicValue_Flow_Out.DynamicUpdate(Flow_OutFromMainTank * 60 + ProcessNoiseFlow_Out.Get_CurrentNoiseLevel());
        }

        /// <summary>
        /// Speed 0 or below gives zero flow whatever voltage the pump mapping gives.
        /// </summary>
        public void Update_MainTank_FlowIn(double PumpSpeed)
        {
            PumpVoltage = Pump.GetVoltFromProcent(PumpSpeed);
            if (PumpSpeed > 0)
            {
                Flow_InToMainTank = Pump.GetFlowFromVoltage(PumpVoltage);
            }
            else
            {
                Flow_InToMainTank = 0;
            }

            ////////// Add Noise //////////
            ProcessNoiseFlow_In.Update_NoiseLevel();
            DynamicValue_Flow_In.DynamicUpdate(Flow_InToMainTank + ProcessNoiseFlow_In.Get_CurrentNoiseLevel());
        }

        /// <summary>
        /// Each call integrates one step of a quarter second, so per-minute flows are divided by 60
        /// and 4; a different update rate changes the tank dynamics.
        /// </summary>
        public void Update_MainTank_Volyme(double FlowIn, double FlowOut)
        {
            double FlowIN_temp = FlowIn / 60 / 4;
            FlowIN_temp = Math.Min(FlowIN_temp, Math.Max(0, SumpTank_Volume));
            double FlowOut_temp = FlowOut / 60 / 4;

            double Overflow = 0;
            double MainTankTempVolume = MainTank_Volume + FlowIN_temp - FlowOut_temp;

            if (FullTankMode == false)
            {
                double GetSpare = 0.01;
                double GetMax = GetMainTank_MaxVolyme();
                //Here we are prepering for Overflowing.
                if (MainTankTempVolume >= (GetMax - GetSpare))
                {
                    Indication_Overflowing = true;
                    Overflow = MainTankTempVolume - GetMax;
                    Overflow = Overflow < 0 ? 0 : Overflow;

                    // With no inflow the tank still loses GetSpare per step, so a full tank drains
                    // slightly below the overflow limit.
                    if (FlowIN_temp == 0)
                    {
                        Overflow = GetSpare;
                    }

                    //Preparation for overflowing
                    MainTank_Volume += FlowIN_temp - FlowOut_temp - Overflow;
                }
                else
                {
                    //Now its not overflowing.
                    MainTank_Volume = MainTankTempVolume;
                    Indication_Overflowing = false;
                }
            }
            else
            {
                MainTank_Volume = MainTankTempVolume;
                Indication_Overflowing = false;
            }
            MainTank_Volume += ProcessNoiseMainTank.Get_CurrentNoiseLevel();
            // The sump gets what the main tank gains or loses, so the total volume is kept apart
            // from noise and the clamps below.
            SumpTank_Volume += FlowOut_temp + Overflow - FlowIN_temp;
            // Converted back from per-step volume to per-minute flow.
            Flow_Overflow = Overflow * (60 * 4);

            // Both volumes are clamped; anything clamped off is lost from the total.
            MainTank_Volume = MainTank_Volume < 0.00025 ? 0 : MainTank_Volume > GetMainTank_MaxVolyme() ? GetMainTank_MaxVolyme() : MainTank_Volume;
            SumpTank_Volume = SumpTank_Volume < 0.01 ? 0 : SumpTank_Volume > GetSumpTank_MaxVolyme() ? GetSumpTank_MaxVolyme() : SumpTank_Volume;
        }

        public double GetMainTank_Level()
        {
            // Base area in square metres, from the diameter in millimetres; e.g. 115 gives
            // 0.5775^2 * pi, about 0.0104.
            double TankBase = ((MainTank_Diameter / 2) / 100) * ((MainTank_Diameter / 2) / 100) * 3.141592653589793;
            // Capped at MainTank_Heigth / 10, e.g. 210 gives 21.
            double level = MainTank_Volume / TankBase * 10; //Multipliceras med 10 för att beskrivningen ska vara i centimeter istället för dm3.
            level = level < 0 ? 0 : level > (MainTank_Heigth / 10) ? (MainTank_Heigth / 10) : level;
            return level;
        }

        public double GetSumpTank_Level()
        {
            // Divides the length by 100, while GetSumpTank_MaxVolyme divides it by 10, so the two
            // use different scales.
            double TankBase = (SumpTank_With / 100) * SumpTank_Lenth / 100;
            double level = SumpTank_Volume / TankBase * 10;
            level = level < 0 ? 0 : level > (SumpTank_Heigth / 10) ? (SumpTank_Heigth / 10) : level;
            return level;
        }

        public double GetMainTank_MaxVolyme()
        {
            double TankBase = ((MainTank_Diameter / 2) / 100) * ((MainTank_Diameter / 2) / 100) * 3.141592653589793;
            // Max volume leaves 5 units of headroom below MainTank_Heigth.
            return ((MainTank_Heigth - 5) / 100) * TankBase; //Minus 5 from the tank heigth. 
        }

        public double GetSumpTank_MaxVolyme()
        {
            double TankBase = (SumpTank_With / 100) * SumpTank_Lenth / 10;
            return ((SumpTank_Heigth - 5) / 100) * TankBase; //Minus 5 from the tank heigth.
        }

        ////////// Getters and Setters - Used by Top and Controller Board //////////
        public double GetPumpMaxFlow()
        {
            double PumpVoltageMax = Pump.GetVoltFromProcent(100);
            return (Pump.GetFlowFromVoltage(PumpVoltageMax));
        }

        public double GetFlowInToMainTank()
        {
            return this.Flow_InToMainTank + ProcessNoiseFlow_In.Get_CurrentNoiseLevel();
        }

        public double GetFlowOutFromMainTank()
        {
            // Same per-minute scaling as the value fed to DynamicValue_Flow_Out, with fresh noise
            // added on read.
            return this.Flow_OutFromMainTank * 60 + ProcessNoiseFlow_Out.Get_CurrentNoiseLevel();
        }
    }
}
