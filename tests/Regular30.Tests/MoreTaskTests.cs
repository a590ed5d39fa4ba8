using System.Drawing;
using System.Windows.Forms;
using OxyPlot.WindowsForms;
using Regular30.Tasks;
using Regular30.Tasks.Future;
using Xunit;

namespace Regular30.Tests
{
    public class MoreTaskTests
    {
        // The box as Main.Lifecycle.cs builds it, with the window openers left empty.
        static Converter Box() => new Converter
        {
            OpenTinyCntPID = p => { }, OpenBigPID = p => { }, OpenTinyTwoPos = c => { }, OpenTinySensor = s => { },
            ProcessBGColor = Color.SteelBlue,
        };

        // Loads the form as Main does (child window) and runs n timer cycles as MainTimer_Tick does.
        static void Run(Form form, int cycles, System.Action toAuto)
        {
            var task = (ITask)form;
            var plot = new ChartHandler();
            var chart = new PlotView();
            plot.InitChartCompontent(chart);
            task.SignalPlot = plot;
            form.Show();                    // not modal: raises Load, which sets the start values
            toAuto();                       // as the student does in the controller window
            task.CreateChartSeries(chart);
            for (int i = 0; i < cycles; i++)
            {
                for (int k = 0; k < 4; k++) task.RunSimulation();
                task.Update_SensorReadings();
                task.RunPID();
                plot.ChartCnt++;
                task.PlotChartValues();
            }
            task.UpdateLabels();
            task.UpdateGridTable();
        }

        [Fact]
        public void House10HeatPumpHoldsTheRoomAtItsSetpoint()
        {
            var house = new Task_House_10_Simple(Box());
            Run(house, 1, () => house.TC10_PID.ManualControl = false);
            // A cycle is four simulated minutes, in which the building's heat store moves the room
            // by hundredths of a degree.
            Assert.InRange(house.Room_Sensor.Measurement_Value, 19.9, 20.1);
            for (int i = 0; i < 3000; i++)
            {
                for (int k = 0; k < 4; k++) house.RunSimulation();
                house.Update_SensorReadings();
                house.RunPID();
            }
            Assert.InRange(house.Room_Sensor.Measurement_Value, 21.5, 22.5);
        }

        [Fact]
        public void R3RelaysDriveTheShuntValveIntoTheTwoPointBand()
        {
            var r3 = new Task_R3_RelayValves(Box());
            Run(r3, 0, () => r3.TempContr_TC30.ManualControl = false);
            // Half open, the valve mixes the 75 °C supply to 65 °C, lagged a fifth toward 20 °C.
            Assert.Equal(56, r3.SupplyTemperature, 6);
            double low = 99, high = 0;
            for (int i = 0; i < 1800; i++)
            {
                for (int k = 0; k < 4; k++) r3.RunSimulation();
                r3.Update_SensorReadings();
                r3.RunPID();
                if (i < 1500) continue;
                low = System.Math.Min(low, r3.TempContr_TC30.ProcessValue);
                high = System.Math.Max(high, r3.TempContr_TC30.ProcessValue);
            }
            // The temperature swings around the band 38..40 °C, the valve neither end-stopped.
            Assert.InRange(low, 34, 38.5);
            Assert.InRange(high, 39.5, 44);
            Assert.InRange(r3.ValveOpening, 1, 99);
        }
    }
}
