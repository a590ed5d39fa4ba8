/*
 * Builds the smaller simulation and helper classes directly and steps them by hand: the noise
 * generator, the heat simulation, the table built from logged points, the TQ summing block, the
 * mini chart's x axis and the recording of changed settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
                // The noise alone is the noisy signal less the 50 it was added to.
                double n = noise.Get_NoisySignal(50) - 50;
                Assert.InRange(Math.Abs(n), 1.0 - 1e-9, 2.0 + 1e-9);
                // Equal consecutive values lengthen the current run, and a new value starts a run
                // of one.
                if (n == last) runs[runs.Count - 1]++; else runs.Add(1);
                last = n;
            }
            runs.RemoveAt(runs.Count - 1);      // the last level may still be running
            Assert.All(runs, r => Assert.InRange(r, 3, 5));
            // 400 updates held at most 5 each give at least 80 runs, so more than 50 shows the
            // level keeps changing.
            Assert.True(runs.Count > 50);

            noise.Add_NoiseToSystem = false;
            noise.Update_NoiseLevel();
            Assert.Equal(50, noise.Get_NoisySignal(50));
        }

        [Fact]
        public void HeatSimulationAirCoolsFasterWithTheFanOn()
        {
            // Both start from the same values, and only the second argument of SimulateStep, 0 or
            // 1, differs.
            var still = new Regular30.Signal_generators.HeatSimulation(5, 100, 100, 0.2, 0.3);
            var blown = new Regular30.Signal_generators.HeatSimulation(5, 100, 100, 0.2, 0.3);
            for (int i = 0; i < 20; i++)
            {
                still.SimulateStep(1, 0);
                blown.SimulateStep(1, 1);
            }
            Assert.True(still.AirTemperature > blown.AirTemperature + 0.01);
        }

        [Fact]
        public void LogTableHoldsEveryTickUpToTheNewest()
        {
            var points = new List<DataPointSet>();
            for (ulong tick = 1; tick <= 3; tick++)
                for (int tag = 1; tag <= 2; tag++)
                    points.Add(new DataPointSet { MainLoopTick = tick, Sort_ID = tag, Value = 10 * tick + (ulong)tag, Comment = "v" + tag });
            // SortAndFilter is not public, so it is created by reflection; true allows a
            // non-public constructor.
            var sort = Activator.CreateInstance(typeof(DataPointSet).Assembly.GetType("Regular30.SortAndFilter"), true);
            var headers = new string[0];
            var args = new object[] { points.ToArray(), 2, headers };
            // Row r holds tick r + 1 in column 1 and the two tags' values in columns 2 and 3.
            var table = (double[,])sort.GetType().GetMethod("TransformArrayPoints").Invoke(sort, args);
            Assert.Equal(new[] { 1.0, 11, 12 }, new[] { table[0, 1], table[0, 2], table[0, 3] });
            Assert.Equal(new[] { 3.0, 31, 32 }, new[] { table[2, 1], table[2, 2], table[2, 3] });
            // args[2] is passed on rather than headers, because Invoke writes the value of a
            // by-ref parameter back into the argument array.
            sort.GetType().GetMethod("SendArrayToClipBoard").Invoke(sort, new object[] { table, args[2] });
            Assert.Contains(string.Join("\t", new[] { 3.0, 31, 32 }.Select(v => v.ToString("F2"))), System.Windows.Forms.Clipboard.GetText());
        }

        [Fact]
        public void TqSumsBothInputsAndItsConstant()
        {
            var tq = new TQ_Function("LQ-11", "%") { TQ_Constant = 5 };
            // 40 + 15 + 5 = 60, and the second input is kept as IN2.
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
            var x = chart.PlotModel.Axes[0].IsHorizontal() ? chart.PlotModel.Axes[0] : chart.PlotModel.Axes[1];
            // With 250 given and 300 points added, the x range is 50 to 300, a span of 250 that
            // ends at the newest data.
            Assert.Equal(new[] { 50.0, 300.0 }, new[] { x.ActualMinimum, x.ActualMaximum });
        }

        [Fact]
        public void DataRecordingSavesOnlyAChangedValue()
        {
            var rec = new DataRecording();
            // An int 3 against a double 3.0, and true against true, count as unchanged; only the
            // change from 3 to 4 is saved, as the string 4.
            Assert.False(rec.CompareAndSaveIfNew("ValveBacklash", 3, 3.0, "Valve - HV10", false));
            Assert.False(rec.CompareAndSaveIfNew("UseFriction", true, true, "Valve - HV10", true));
            Assert.True(rec.CompareAndSaveIfNew("ValveBacklash", 3, 4, "Valve - HV10", false));
            Assert.Single(rec.ListRecording);
            Assert.Equal("4", rec.ListRecording[0].NewValue);
        }
    }
}
