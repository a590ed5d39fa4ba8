/*
 * Data holders for a calibration: each point pairs an output percentage with the value measured
 * there, and the result carries a fitted slope and offset, the fit's range and bounding points,
 * and display text.
 */
namespace Regular30.Equipment.Calibration
{
    public class CalibrationPoint
    {
        public double OutputPercent { get; set; }
        public double MeasuredValue { get; set; }

        public CalibrationPoint(double outputPercent, double measuredValue)
        {
            OutputPercent = outputPercent;
            MeasuredValue = measuredValue;
        }
    }

    public class CalibrationResult
    {
        public double OutputMinPercent { get; set; }
        public double OutputMaxPercent { get; set; }

        /// <summary>
        /// These are only stored here; nothing in these classes computes or applies them.
        /// </summary>
        public double Slope { get; set; }
        public double Offset { get; set; }

        public int FitPointCount { get; set; }
        public CalibrationPoint FitStartPoint { get; set; }
        public CalibrationPoint FitStopPoint { get; set; }

        public string FormulaText { get; set; }
        public string DetailsText { get; set; }
    }
}
