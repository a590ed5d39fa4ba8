namespace Regular30.House_resources
{
    /// <summary>
    /// Klassen beskriver hur värmebehovet i huset varierar med utetemperaturen.
    /// </summary>
    public class HeatDemand
    {
        /// <summary>
        /// minPower holds the design (highest) load and maxPower the stop load; the names follow
        /// the temperature ends, not the size of the power.
        /// </summary>
        private double minTemp;
        private double maxTemp;
        private double minPower;
        private double maxPower;

        /// <summary>
        /// Skapar en ny instans av <see cref="HeatDemand"/> med angivna gränser.
        /// </summary>
        /// <param name="DOTemp">Temperaturen vid vilken full effekt krävs (default: -20 °C).</param>
        /// <param name="StopTemp">Temperaturen vid vilken effektbehovet bör vara noll (default: +17 °C). 
        /// Kan justeras med ±2°C. OBS! Radiatiosinstrålningen kompenseras av internvärme.</param>
        /// <param name="DOTkW">Max effektbehov i kW vid designtemperaturen (default: 12 kW).</param>
        /// <param name="StopkW">Min effektbehov i kW (default: 0 kW).</param>
        public HeatDemand(double DOTemp = -20, double StopTemp = 17, double DOTkW = 12, double StopkW = 0)
        {
            minTemp = DOTemp;
            maxTemp = StopTemp;
            minPower = DOTkW;
            maxPower = StopkW;
        }

        /// <summary>
        /// Beräknar värmeeffektbehov vid given utetemperatur med rätlinje-interpolation.
        /// 
        /// VIKTIGT: Temperaturerna mäts som UTE-temperatur, inte IN-temperatur.
        /// - Vid ute-temperatur -20°C (DOT): Hela radiatorn ska vara varm (DesignTemp inne ≈ 20°C), alltså maximal effektbehov (12kW).
        /// - Vid ute-temperatur 16°C (nolldriftpunkt): kan inte effektbehovet vara noll eftersom radiatorn då inte kan fungera. 
        ///   Ryggtrycket från diffusorerna förhindrar detta. Vid ute-temperatur 17°C med internvärme från solinstrålning 
        ///   och annan internvärme så blir en inne-temp 20°C. Ute-temp är minst 2°C lägre än inne-temperaturen, alltså  
        ///   vid ute-temperatur 16°C så ska effektbehovet nära noll. Därav nollpunktstemperatur = 17°C.
        /// 
        /// Radiatorns avgivna värme vid normal drift (framledning 65°C, returledning 55°C, rumsluft 20°C, ej internvärme) är 
        /// uppmätt till ca 3,8kW. Bostadens krav på värmeeffekt med maxeffekt= 12 kW ger med ovan interpolation ett effektbehov 
        /// under -6,5°C, varefter effektbehovet sakta minskar till noll vid 17°C ute.
        /// 
        /// </summary>
        /// <param name="outdoorTemperature">Utetemperaturen i °C.</param>
        /// <returns>Värmeeffektbehov i kW (linjärt interpolerat mellan min och max).</returns>
        public double CalculatePower(double outdoorTemperature)
        {
            // Begränsa temperatur till definierade intervall
            if (outdoorTemperature < minTemp)
                outdoorTemperature = minTemp;
            else if (outdoorTemperature > maxTemp)
                outdoorTemperature = maxTemp;

            // Beräkna k och m för y = k*x + m
            double k = (maxPower - minPower) / (maxTemp - minTemp);
            // The line runs through (StopTemp, StopkW) and (DOTemp, DOTkW). Defaults: k = −12/37 ≈
            // −0.324, m ≈ 5.51, so 0 °C → 5.51 kW.
            double m = maxPower - (k * maxTemp);

            // Returnera interpolerad effekt i kW
            return k * outdoorTemperature + m;
        }
    }
}
