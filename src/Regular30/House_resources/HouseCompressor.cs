using System;

namespace Regular30.House_resources
{
    /// <summary>
    /// A linear model of heat output and COP against compressor speed and supply temperature.
    /// </summary>
    public class HouseCompressor
    {
        public byte HeatSourseSetUp { get; set; } = 1;
        public double MinSupplyTemp { get; set; } = 20; //SMHI låg för vinterdrift
        public double MaxSupplyTemp { get; set; } = 65; //SMHI hög för vinterdrift
        public double MinPower_kW { get; set; } = 1;
        public double MaxPower_kW { get; set; } = 10;
        public double MinCOP { get; set; } = 2;
        public double MaxCOP { get; set; } = 5;

        /// <summary>
        /// Constructor defaults are 2–12 kW, while property defaults are 1–10 kW; the constructor
        /// always overrides them.
        /// </summary>
        public HouseCompressor(double MaxSupplyTemp = 65, double MaxPower_kW = 12, double MinPower_kW = 2, byte HeatSource = (byte)HeatSourseType.GroundSource)
        {
            this.MaxSupplyTemp = MaxSupplyTemp;
            this.MinPower_kW = MinPower_kW;
            this.MaxPower_kW = MaxPower_kW;
            this.HeatSourseSetUp = HeatSource;
        }
        /// <summary>
        /// Speed is clamped to 1–100 %. Example with 2–12 kW: k = 10/99 ≈ 0.101, m ≈ 1.90, so 50 %
        /// gives about 6.95 kW.
        /// </summary>
        public double GetHeatCapacity(double CompressorSpeed)
        {
            // Begränsa ingången till 1–100%
            if (CompressorSpeed < 1) { CompressorSpeed = 1; }
            else if (CompressorSpeed > 100) { CompressorSpeed = 100; }

            // Linjär funktion: P = k * S + m
            // Vi kräver:
            // S = 1   => P = MinPower_kW
            // S = 100 => P = MaxPower_kW

            // Lutning (skalfaktor)
            double k = (MaxPower_kW - MinPower_kW) / (100.0 - 1.0);

            // Skärningspunkt med y-axeln
            double m = MaxPower_kW - (k * 100.0);

            // Beräknad effekt i kW
            return k * CompressorSpeed + m;
        }

        /// <summary>
        /// COP = temperature factor × speed factor. Defaults: Tf 20 °C → 5, 65 °C → 2; S 1 % → 1.0,
        /// 100 % → 0.4. So 40 °C at 50 % ≈ 3.67 × 0.70 ≈ 2.57.
        /// </summary>
        public double GetCOP(double Tf, double S)
        {
            // Begränsa indata till giltig driftzon
            if (Tf < MinSupplyTemp || Tf > MaxSupplyTemp)
            {
                throw new ArgumentOutOfRangeException(nameof(Tf),
                    $"Framledningstemperaturen måste vara mellan {MinSupplyTemp} och {MaxSupplyTemp}.");
            }

            // S = 0 is accepted here, unlike GetHeatCapacity's 1 % floor; it gives a speed factor
            // of about 1.006.
            if (S < 0 || S > 100)
            {
                throw new ArgumentOutOfRangeException(nameof(S),
                    "Hastigheten måste vara mellan 0 och 100%.");
            }

            // 1️⃣ Temperaturkomponenten (linjär effekt mot Tf)
            // Punkt 1: (MinSupplyTemp, MaxCOP)
            // Punkt 2: (MaxSupplyTemp, MinCOP)
            // Lutning k1 = (MaxCOP - MinCOP) / (MinSupplyTemp - MaxSupplyTemp)
            // Skärningspunkt m1 = MaxCOP - (k1 * MinSupplyTemp)
            double k1 = (MaxCOP - MinCOP) / (MinSupplyTemp - MaxSupplyTemp);
            // k1 is negative because MinSupplyTemp < MaxSupplyTemp; if they are equal it divides
            // by zero and gives infinity or NaN.
            double m1 = MaxCOP - (k1 * MinSupplyTemp);

            double COP_temp = k1 * Tf + m1;

            // 2️⃣ Hastighetskomponenten (aldrig negativ)
            // Punkt 1: (1%, 1.0)  - Kompressorn måste vara påslagen för att ge värme (COP > 0)
            // Punkt 2: (100%, 0.4) - Vid full fart har komrpessorn slitetn (COP < 1.0)
            // Lutning k2 = (0.4 - 1.0) / (100 - 1) ≈ -0.00606
            // Skärningspunkt m2 = 1.0 - (k2 * 1)
            double k2 = (0.4 - 1.0) / (100.0 - 1.0);
            double m2 = 1.0 - (k2 * 1);

            double COP_speed = k2 * S + m2;

            // 3️⃣ Multiplicera faktorerna
            return COP_temp * COP_speed;
        }

        public enum HeatSourseType : byte
        {
            GroundSource = 1,
            OutdoorUnit = 2,
            ExhaustAir = 3,
            AirToAir = 4,
            GasBoiler = 5,
            OilBoiler = 6,
            Electric = 7
        }

    }
}
