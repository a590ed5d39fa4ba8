using System;
using System.Collections.Generic;
using Regular30.Equipment;
using Xunit;

namespace Regular30.Tests
{
    public class SharedClassTests
    {
        [Fact]
        public void NoiseStaysWithinItsLevelsAndIsHeldForItsTimes()
        {
            var noise = new NoiseGenerator { Add_NoiseToSystem = true };
            noise.Set_NoiseLevels(10, 20);      // tenths: 1.0 .. 2.0
            noise.Set_NoiseTimes(3, 5);
            var runs = new List<int>();
            double last = double.NaN;
            for (int i = 0; i < 400; i++)
            {
                noise.Update_NoiseLevel();
                double n = noise.Get_NoisySignal(50) - 50;
                // The small tolerance absorbs rounding in the added offset.
                Assert.InRange(Math.Abs(n), 1.0 - 1e-9, 2.0 + 1e-9);
                // Counts how many updates in a row kept the same offset.
                if (n == last) runs[runs.Count - 1]++; else runs.Add(1);
                last = n;
            }
            runs.RemoveAt(runs.Count - 1);      // the last level may still be running
            Assert.All(runs, r => Assert.InRange(r, 3, 5));
            // 400 updates held at most 5 each give at least 80 runs, so more than 50 shows the
            // level really changes.
            Assert.True(runs.Count > 50);

            noise.Add_NoiseToSystem = false;
            noise.Update_NoiseLevel();
            // With noise off, the signal passes through unchanged.
            Assert.Equal(50, noise.Get_NoisySignal(50));
        }

        [Fact]
        public void TqSumsBothInputsAndItsConstant()
        {
            var tq = new TQ_Function("LQ-11", "%") { TQ_Constant = 5 };
            // 40 + 15 + the constant 5 gives 60.
            Assert.Equal(60, tq.TQ_calculation(40, 15));
            Assert.Equal(15, tq.TQ_ProcessValue_IN2);
        }

        [Fact]
        public void MiniChartFollowsLiveDataAfterItsZoomIsReset()
        {
            var chart = new Regular30.Help_functions.MiniChartHandler(250);
            chart.CreateSeries(new Regular30.Help_functions.MiniChartHandler.SeriesInfo("PV"));
            chart.EnableZoom(true);         // as the sensor windows set it
            chart.ResetZoom();
            for (int i = 0; i < 300; i++) chart.AddData(i);
            ((OxyPlot.IPlotModel)chart.PlotModel).Update(true);
            // Axis order is not fixed, so the horizontal one is picked.
            var x = chart.PlotModel.Axes[0].IsHorizontal() ? chart.PlotModel.Axes[0] : chart.PlotModel.Axes[1];
            // The chart keeps a 250-wide window, so after 300 points the axis spans 50 to 300.
            Assert.Equal(new[] { 50.0, 300.0 }, new[] { x.ActualMinimum, x.ActualMaximum });
        }

        [Fact]
        public void DataRecordingSavesOnlyAChangedValue()
        {
            var rec = new DataRecording();
            // An int 3 and a double 3.0 count as the same value and are not saved.
            Assert.False(rec.CompareAndSaveIfNew("ValveBacklash", 3, 3.0, "Valve - HV10", false));
            Assert.False(rec.CompareAndSaveIfNew("UseFriction", true, true, "Valve - HV10", true));
            Assert.True(rec.CompareAndSaveIfNew("ValveBacklash", 3, 4, "Valve - HV10", false));
            Assert.Single(rec.ListRecording);
            // The new value is stored as text.
            Assert.Equal("4", rec.ListRecording[0].NewValue);
        }
    }
}
