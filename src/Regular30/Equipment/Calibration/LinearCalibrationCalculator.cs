/*
 * Fits a straight line, measured value against output percent, to a calibration sweep and inverts
 * it to find the outputs that give two target measured values. Calculate smooths the measured
 * values with a centred moving average and keeps the indexes whose smoothed value lies inside the
 * measured limits. It then takes the longest run of consecutive indexes and fits a least-squares
 * line to the raw points of that run. The smoothing only chooses points and never enters the fit.
 * Each rejected input ends in an InvalidOperationException, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Regular30.Equipment.Calibration
{
    public class LinearCalibrationCalculator
    {
        public CalibrationResult Calculate(
            IReadOnlyList<CalibrationPoint> points,
            LinearCalibrationSettings settings)
        {
            // Settings are read by the very next check, so a null is caught first.
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));

            if (points == null || points.Count < settings.MinimumPointCount)
                throw new InvalidOperationException("För få mätpunkter.");

            var measuredRaw = points.Select(p => p.MeasuredValue).ToList();
            var measuredSmooth = MovingAverage(measuredRaw, settings.MovingAverageWindow);

            var candidateIndexes = GetCandidateIndexes(measuredSmooth, settings);

            // With MinimumFitPointCount of at least 1, this check also keeps an empty list away
            // from GetLongestContinuousSegment, which reads indexes[0].
            if (candidateIndexes.Count < settings.MinimumFitPointCount)
                throw new InvalidOperationException("För få punkter inom mätgränserna.");

            var fitIndexes = GetLongestContinuousSegment(candidateIndexes);

            if (fitIndexes.Count < settings.MinimumFitPointCount)
                throw new InvalidOperationException("För få sammanhängande fit-punkter.");

            // The fit uses the raw MeasuredValue of the chosen points, not the smoothed series.
            var fitX = fitIndexes
                .Select(i => points[i].OutputPercent)
                .ToList();

            var fitY = fitIndexes
                .Select(i => points[i].MeasuredValue)
                .ToList();

            var fit = LinearRegression(fitX, fitY);

            // A slope near zero would make the inversion below divide by almost nothing and send
            // both outputs far out of range.
            if (Math.Abs(fit.Slope) < settings.MinimumSlopeAbs)
                throw new InvalidOperationException("Ogiltig lutning.");

            // Inverts measured = slope * output + offset. With slope 0.8 and offset 10, a target
            // of 0 gives -12.5 and a target of 100 gives 112.5, which the clamps turn into 0 and
            // 100 under the default limits. A negative slope makes outputAtMin the larger value,
            // and the clamps do not reorder them.
            double outputAtMin = (settings.TargetMinValue - fit.Offset) / fit.Slope;
            double outputAtMax = (settings.TargetMaxValue - fit.Offset) / fit.Slope;

            double outputMinPercent = Clamp(
                outputAtMin,
                settings.OutputMinLimit,
                settings.OutputMaxLimit);

            double outputMaxPercent = Clamp(
                outputAtMax,
                settings.OutputMinLimit,
                settings.OutputMaxLimit);

            // The fit indexes are ascending and consecutive, so these are the first and last
            // points of the fitted run.
            int firstIndex = fitIndexes.First();
            int lastIndex = fitIndexes.Last();

            var result = new CalibrationResult
            {
                OutputMinPercent = outputMinPercent,
                OutputMaxPercent = outputMaxPercent,
                Slope = fit.Slope,
                Offset = fit.Offset,
                FitPointCount = fitX.Count,
                FitStartPoint = points[firstIndex],
                FitStopPoint = points[lastIndex],
                FormulaText = $"{settings.MeasuredName} = {fit.Slope:F3} * {settings.OutputName} + {fit.Offset:F3}",
                DetailsText =
                    $"Mätgräns för fit: {settings.MeasuredMinLimit:F1} till {settings.MeasuredMaxLimit:F1} {settings.MeasuredUnit}\r\n" +
                    $"Fit start: {settings.OutputName} {points[firstIndex].OutputPercent:F1}{settings.OutputUnit}, " +
                    $"{settings.MeasuredName} {points[firstIndex].MeasuredValue:F2} {settings.MeasuredUnit}\r\n" +
                    $"Fit stopp: {settings.OutputName} {points[lastIndex].OutputPercent:F1}{settings.OutputUnit}, " +
                    $"{settings.MeasuredName} {points[lastIndex].MeasuredValue:F2} {settings.MeasuredUnit}\r\n" +
                    $"Antal fit-punkter: {fitX.Count}\r\n" +
                    $"Linjär modell: {settings.MeasuredName} = {fit.Slope:F4} * {settings.OutputName} + {fit.Offset:F4}\r\n" +
                    $"Skärning {settings.MeasuredName} {settings.TargetMinValue:F1}: {settings.OutputName} = {outputAtMin:F2}{settings.OutputUnit}\r\n" +
                    $"Skärning {settings.MeasuredName} {settings.TargetMaxValue:F1}: {settings.OutputName} = {outputAtMax:F2}{settings.OutputUnit}"
            };

            return result;
        }

        private static List<int> GetCandidateIndexes(
            IReadOnlyList<double> measuredSmooth,
            LinearCalibrationSettings settings)
        {
            var indexes = new List<int>();

            for (int i = 0; i < measuredSmooth.Count; i++)
            {
                if (measuredSmooth[i] >= settings.MeasuredMinLimit &&
                    measuredSmooth[i] <= settings.MeasuredMaxLimit)
                {
                    indexes.Add(i);
                }
            }

            return indexes;
        }

        private static List<double> MovingAverage(
            IReadOnlyList<double> data,
            int windowSize)
        {
            if (windowSize < 1)
                windowSize = 1;

            var result = new List<double>();

            for (int i = 0; i < data.Count; i++)
            {
                double sum = 0.0;
                int count = 0;

                // Integer division makes an even window span one extra point: a window of 4 gives
                // half = 2, which covers five points.
                int half = windowSize / 2;

                for (int k = i - half; k <= i + half; k++)
                {
                    // Near the ends the window is cut short, so with a window of 5, i = 0 averages
                    // only data[0..2]. Because k = i is always in range, count is never zero.
                    if (k < 0 || k >= data.Count)
                        continue;

                    sum += data[k];
                    count++;
                }

                result.Add(sum / count);
            }

            return result;
        }

        private static List<int> GetLongestContinuousSegment(List<int> indexes)
        {
            var segments = new List<List<int>>();
            // This needs at least one index, since an empty list throws here.
            var current = new List<int> { indexes[0] };

            for (int i = 1; i < indexes.Count; i++)
            {
                // A gap in the ascending candidate indexes closes the current run and starts a new
                // one.
                if (indexes[i] == indexes[i - 1] + 1)
                {
                    current.Add(indexes[i]);
                }
                else
                {
                    segments.Add(current);
                    current = new List<int> { indexes[i] };
                }
            }

            segments.Add(current);

            // OrderByDescending is a stable sort, so when two runs have the same length the
            // earlier one wins.
            return segments
                .OrderByDescending(s => s.Count)
                .First();
        }

        private static LinearFit LinearRegression(
            IReadOnlyList<double> x,
            IReadOnlyList<double> y)
        {
            int n = x.Count;

            double sumX = x.Sum();
            double sumY = y.Sum();
            double sumXY = 0.0;
            double sumXX = 0.0;

            for (int i = 0; i < n; i++)
            {
                sumXY += x[i] * y[i];
                sumXX += x[i] * x[i];
            }

            // The denominator is zero when every x is the same. Below 1e-6 it is treated as a
            // sweep that cannot give a line.
            double denominator = n * sumXX - sumX * sumX;

            if (Math.Abs(denominator) < 1e-6)
                throw new InvalidOperationException("Ogiltiga mätpunkter för linjär regression.");

            double slope = (n * sumXY - sumX * sumY) / denominator;
            // This is the mean of y minus slope times the mean of x, so the line passes through
            // the centroid of the fit points.
            double offset = (sumY - slope * sumX) / n;

            return new LinearFit(slope, offset);
        }

        private static double Clamp(
            double value,
            double min,
            double max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        private struct LinearFit
        {
            public double Slope { get; }
            public double Offset { get; }

            public LinearFit(double slope, double offset)
            {
                Slope = slope;
                Offset = offset;
            }
        }
    }
}
