using System;

namespace Regular30.Help_functions
{
    class External_IO_Signals_ToVoltage
    {
        private const int MinADValue = 0;
        private const int MaxADValue = 1023;
        private const int MinDOValue = 0;
        private const int MaxDOValue = 255;

        /// <summary>
        /// Converts an AD value from 0-1023 to a voltage in the range 0-10V.
        /// </summary>
        /// <param name="adValue">AD value between 0 and 1023.</param>
        /// <returns>Corresponding voltage between 0V and 10V.</returns>
        public static double Convert0To10Voltage(int adValue)
        {
            double minV = 0;   // 0V
            double maxV = 10;  // 10V
            // Out-of-range input becomes 0 V rather than clamped, so 1024 reads as 0 V, not 10 V.
            if (adValue < 0 || adValue > MaxADValue) { adValue = 0; }

            // Example: 512 / 1023 × 10 ≈ 5.005 V.
            double voltage = ((double)adValue / MaxADValue) * (maxV - minV) + minV; // The order must not be broken to avoid int conversion.
            voltage = voltage < minV ? minV : voltage > maxV ? maxV : voltage;
            return voltage;
        }
        /// <summary>
        /// Converts an AD value from 0-1023 to a voltage in the range 0-5V.
        /// </summary>
        /// <param name="adValue">AD value between 0 and 1023.</param>
        /// <returns>Corresponding voltage between 0V and 5V.</returns>
        public static double Convert0To5Voltage(int adValue)
        {
            double minV = 0;  // 0V
            double maxV = 5; // 5V
            if (adValue < 0 || adValue > MaxADValue) { adValue = 0; }
            // Example: 1023 → 5 V; 512 → about 2.50 V.
            double voltage = ((double)adValue / MaxADValue) * (maxV - minV) + minV; // The order must not be broken to avoid int conversion.
            voltage = voltage < minV ? minV : voltage > maxV ? maxV : voltage;
            return voltage;
        }
        /// <summary>
        /// Converts an AD value from 0-1023 to a voltage in the range 0-24V.
        /// </summary>
        /// <param name="adValue">AD value between 0 and 1023.</param>
        /// <returns>Corresponding voltage between 0V and 24V.</returns>
        public static double Convert0To24Voltage(int adValue)
        {
            double minV = 0;  // 0V
            double maxV = 24; // 24V
            if (adValue < 0 || adValue > MaxADValue) { adValue = 0; }


            // Example: 512 → about 12.01 V.
            double voltage = ((double)adValue / MaxADValue) * (maxV - minV) + minV; // The order must not be broken to avoid int conversion.
            voltage = voltage < minV ? minV : voltage > maxV ? maxV : voltage;
            return voltage;
        }

        /// <summary>
        /// Converts an analog-output AD value from 0 to <paramref name="maxOutputValue"/>
        /// to a voltage in the range 0-10V.
        /// </summary>
        /// <param name="adValue">AD value between 0 and <paramref name="maxOutputValue"/>.</param>
        /// <param name="maxOutputValue">Raw analog-output scale.</param>
        /// <returns>Corresponding voltage between 0V and 10V.</returns>
        public static double ConvertAnalogOutToVoltage(int adValue, double maxOutputValue = MaxDOValue)
        {
            double minV = 0;   // 0V
            double maxV = 10;  // 10V

            // The scale must be finite and positive; it is the divisor below.
            if (double.IsNaN(maxOutputValue)
                || double.IsInfinity(maxOutputValue)
                || maxOutputValue <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(maxOutputValue));
            }

            // Unlike the AD converters, this one throws on out-of-range input instead of mapping
            // it to 0.
            if (adValue < 0 || adValue > maxOutputValue)
            {
                throw new ArgumentOutOfRangeException(
                    nameof(adValue),
                    $"AD value must be in the range {0} to {maxOutputValue}.");
            }

            // adValue is promoted to double by the double divisor, so there is no integer
            // truncation. Example: 128 / 255 × 10 ≈ 5.02 V; 2048 / 4095 × 10 ≈ 5.00 V.
            double voltage = (adValue / (maxOutputValue - 0)) * (maxV - minV) + minV;
            voltage = voltage < minV ? minV : voltage > maxV ? maxV : voltage;
            return voltage;
        }
    }
}
