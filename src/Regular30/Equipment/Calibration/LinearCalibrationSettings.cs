namespace Regular30.Equipment.Calibration
{
    /// <summary>
    /// Defaults: output 0 to 100, fit on measured values 15 to 90, output reported for targets 0
    /// and 100.
    /// </summary>
    public class LinearCalibrationSettings
    {
        /// <summary>
        /// Min och max för utsignalen som jämförs via interpNearest i MATLAB.
        /// Normalt 0 till 100 (%), men kan användas för valfritt utsignal-område.
        /// </summary>
        public double OutputMinLimit { get; set; }
        /// <summary>
        /// Measured value whose output is reported as OutputMinPercent; defaults to 0.
        /// </summary>
        public double TargetMinValue { get; set; } 
        /// <summary>
        /// Min och max för utsignalen som jämförs via interpNearest i MATLAB.
        /// Normalt 0 till 100 (%), men kan användas för valfritt utsignal-område.
        /// </summary>
        public double OutputMaxLimit { get; set; } = 100;

        /// <summary>
        /// Denna setting används för att bestämma den punkt där vi vill få ett mätvärde i drift,
        /// Jämför med funktionen IsVectorInRange i Matlab 
        /// </summary>
        public double MeasuredMinLimit { get; set; } = 15.0;

        /// <summary>
        /// Denna setting används för att bestämma den punkt där vi vill få ett mätvärde i drift,
        /// Jämför med funktionen IsVectorInRange i Matlab 
        /// </summary>
        public double MeasuredMaxLimit { get; set; } = 90.0;

        /// <summary>
        /// Measured value whose output is reported as OutputMaxPercent.
        /// </summary>
        public double TargetMaxValue { get; set; } = 100.0;

        /// <summary>
        /// Detta ska jämföras med MATLAB-koden:
        ///
        /// WindowSize = 5;
        /// kernel = ones(WindowSize,1)/WindowSize;
        /// Measured_Temp_Avg = conv(Measured_Temp, kernel,'same');
        /// </summary>
        public int MovingAverageWindow { get; set; } = 5;

        /// <summary>
        /// Alla mätpunkter måste vara med, vid < 10 blir det fel
        /// </summary>
        public int MinimumPointCount { get; set; } = 10;
        /// <summary>
        /// En tillräcklig regression behöver minst 2 punkter
        /// </summary>
        public int MinimumFitPointCount { get; set; } = 2;
        /// <summary>
        /// Minsta lutning för att betrakta mätningen som meningsfull
        /// </summary>
        public double MinimumSlopeAbs { get; set; } = 0.001;

        /// <summary>
        /// Namn som används vid utskrift, till exempel:
        /// Fläkthastighet, Värme, Lampstyrka, Flow, Reference, PWM
        /// </summary>
        public string OutputName { get; set; } = "Utsignal";

        /// <summary>
        /// Enhet för utsignal, till exempel:
        /// %, Hz, rpm, L/min, °C
        /// </summary>
        public string OutputUnit { get; set; } = "%";

        /// <summary>
        /// Namn som används vid utskrift, till exempel:
        /// Pitotfrikvens, Temperatur, Ljus, Reglersignal
        /// </summary>
        public string MeasuredName { get; set; } = "Mätvärde";

        /// <summary>
        /// Empty by default, so the report prints values with no unit.
        /// </summary>
        public string MeasuredUnit { get; set; } = "";
    }
}
