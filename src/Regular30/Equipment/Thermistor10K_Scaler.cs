using Regular30.IO_Modbus;
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace Regular30.Equipment
{
    public static class Thermistor10K_Scaler
    {
        private const double Vcc = 5.0;
        private const double NominalTemperature = 25.0;
        private const int AdcMaxValue = 1023;
        private const double SeriesResistor = 10000.0;
        private const double NominalResistance = 10000.0;
        private const double BetaCoefficient = 3950;


        /// <summary>
        /// Converts a 10-bit ADC reading from a 10 k NTC divider into °C with the Beta equation; 0
        /// or below returns 0 as no reading.
        /// </summary>
        public static double Scale(int adcValue)
        {
            if (adcValue <= 0)
                return 0;

            if (adcValue >= AdcMaxValue)
                return 0;

            // Calc Ux
            double vx = (adcValue * Vcc) / AdcMaxValue;

            // Calc Rx/R0 from the divider: (Rs*Vcc/Ux - Rs) / R0
            double resistance = (50000.0 / vx - SeriesResistor) / SeriesResistor;

            // Ln.
            double temperature = Math.Log(resistance);
            temperature /= BetaCoefficient;
            temperature += 0.0033540164346805303; // 1/298.15 = Ref Temp dependet on ThermistorKelvinReference = 25 °C

            // Rezip to get the temp C + Kelvin.
            temperature = 1.0 / temperature;

            // To Celcius.
            temperature -= 273.15; // konverterar från Kelvin till Celsius

            return temperature;
        }
    }
}
