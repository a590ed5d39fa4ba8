using System;
using System.Linq;
using System.Windows.Forms;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using UtilityLibraries;
using Xunit;

namespace Regular30.Tests
{
    public class ClassicTaskTests
    {
        /// <summary>
        /// Loads the task as Main does (shared chart handler, window shown, series created) and puts
        /// its controller in auto at the set point, tuned as a student would (Kc 1, Ti 30).
        /// </summary>
        static ChartHandler Load(ITask task, Std_PIDController pid, double setpoint)
        {
            var plot = new ChartHandler();
            var view = new PlotView();
            plot.InitChartCompontent(view);
            task.SignalPlot = plot;
            ((Form)task).Visible = true;
            task.CreateChartSeries(view);
            pid.InternalSetpoint = setpoint;
            pid.ManualControl = false;
            pid.Kc = pid.Kc2 = 1;
            pid.Ki = pid.Ki2 = 30;
            return plot;
        }

        /// <summary>
        /// Runs the cycles as MainTimer_Tick does and returns the controller's PV after each one.
        /// </summary>
        static double[] Run(ITask task, ChartHandler plot, Std_PIDController pid, int cycles)
        {
            var pv = new double[cycles];
            for (int i = 0; i < cycles; i++)
            {
                task.RunSimulation(); task.RunSimulation(); task.RunSimulation(); task.RunSimulation();
                task.Update_SensorReadings();
                task.RunPID();
                plot.ChartCnt++;
                task.PlotChartValues();
                pv[i] = pid.PV_ProcessValue;
            }
            task.UpdateLabels();
            task.UpdateGridTable();
            return pv;
        }

        static void Click(Form form, string button) => ((Button)form.Controls.Find(button, true)[0]).PerformClick();

        /// <summary>
        /// PV settles near sp, every series got a point per cycle, and a click on the load button
        /// throws PV off its set point.
        /// </summary>
        static void SettlesAndFeelsTheLoad(ITask task, Std_PIDController pid, double sp)
        {
            using (var form = (Form)task)
            {
                var plot = Load(task, pid, sp);
                var pv = Run(task, plot, pid, 400);
                Assert.InRange(pv.Last(), sp - 1, sp + 1);
                Assert.All(plot.chartPlotModel.Series.Cast<LineSeries>(), s => Assert.Equal(401, s.Points.Count));

                Click(form, "btn_Load");
                var after = Run(task, plot, pid, 150);
                Assert.True(after.Max(v => Math.Abs(v - sp)) > 1.5, "the load change does not show");
            }
        }

        [Fact]
        public void T1LevelSettlesAndFeelsTheLoad()
        {
            var task = new Task_T1_Level(new Converter { OpenTinyCntPID = p => { } });
            SettlesAndFeelsTheLoad(task, task.PID_LC01, 50);
        }

        [Fact]
        public void T2FlowSettlesAndFeelsTheLoad()
        {
            var task = new Task_T2_Flow(new Converter { OpenTinyCntPID = p => { } });
            SettlesAndFeelsTheLoad(task, task.PID_FC02, 50);
        }

        [Fact]
        public void T4TemperatureSettlesAndFeelsTheLoad()
        {
            var task = new Task_T4_Temperature(new Converter { OpenTinyCntPID = p => { } });
            SettlesAndFeelsTheLoad(task, task.PID_TC04, 50);
        }

        [Fact]
        public void T5PidTestSettlesAndFeelsTheLoad()
        {
            var task = new Task_T5_PID(new Converter { OpenTinyCntPID = p => { } });
            SettlesAndFeelsTheLoad(task, task.PID_XC05, 50);
        }

        [Fact]
        public void T6ForwardControlSettlesAndFeelsTheLoad()
        {
            var task = new Task_T6_ForwardControll(new Converter { OpenTinyCntPID = p => { } });
            SettlesAndFeelsTheLoad(task, task.PID_TC06, 50);
        }

        /// <summary>
        /// FC-72 on its external set point follows half the wild flow; the load button opens
        /// HV-71, so the set point and the controlled flow rise with it.
        /// </summary>
        [Fact]
        public void T7FlowRatioFollowsTheWildFlow()
        {
            var task = new Task_T7_FlowRatio(new Converter { OpenTinyCntPID = p => { } });
            using (var form = (Form)task)
            {
                var plot = Load(task, task.PID_FC72, 0);
                task.PID_FC72.UseExternalSetpoint = true;
                task.PID_FC72.ForceInternalSetpoint = false;
                var pv = Run(task, plot, task.PID_FC72, 400);
                double sp = task.Sensor_FT71.Measurement_Value * 0.5;
                Assert.InRange(pv.Last(), sp - 1, sp + 1);

                Click(form, "btn_Load");
                pv = Run(task, plot, task.PID_FC72, 400);
                Assert.True(task.PID_FC72.GetUsedSetpoint() > sp + 5);
                Assert.InRange(pv.Last(), task.PID_FC72.GetUsedSetpoint() - 1, task.PID_FC72.GetUsedSetpoint() + 1);
            }
        }
    }
}
