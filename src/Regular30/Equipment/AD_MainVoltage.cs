/*
 * Converts a raw 10-bit ADC count into a voltage by scaling it against the 5 V reference and a
 * fixed 6.1 divider factor.
 */
namespace Regular30.Equipment
{
    public static class AD_MainVoltage
    {
        private const double R1 = 51000.0;
        private const double R2 = 10000.0;
        private const double VRef = 5.0;
        private const double AdcResolution = 1023.0;

        /// <summary>
        /// A full-scale reading of 1023 gives 1.0 × 5 × 6.1 = 30.5.
        /// </summary>
        public static double Calculate(int adcValue)
        {
            // Vref=5, voltdiv=6.1, ADmax=1023
            return (adcValue / AdcResolution) * VRef * 6.1;
        }
    }
}
