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
        /// Opening QV-10 lowers the concentration, so QC-10 in auto must act in reverse to reach
        /// its set point (Kc 0.5, as Kc 1 swings on this slow process).
        /// </summary>
        [Fact]
        public void T3ConcentrationSettlesInAuto()
        {
            var task = new Task_T3_Concentration(new Converter { OpenTinyCntPID = p => { } });
            using ((Form)task)
            {
                var plot = Load(task, task.PID_QC10, 50);
                task.PID_QC10.Kc = 0.5;
                Assert.InRange(Run(task, plot, task.PID_QC10, 400).Last(), 49, 51);
            }
        }

        /// <summary>
        /// FC-07 follows TC-06's output as its set point, and TT-06 reaches TC-06's set point. HV-06
        /// is opened to 50 %, as at its start of 10 % FC-07 works at the very bottom of FV-07; both
        /// controllers are tuned for their process (TC-06 Ti 100, FC-07 Kc 0.3 Ti 1).
        /// </summary>
        [Fact]
        public void T8CascadeSlaveFollowsTheMaster()
        {
            var task = new Task_T8_Kaskad(new Converter { OpenTinyCntPID = p => { } });
            using ((Form)task)
            {
                var plot = Load(task, task.PID_TC06, 50);
                task.PID_TC06.Ki = 100;
                task.PID_FC07.ManualControl = false;
                task.PID_FC07.Kc = 0.3;
                task.PID_FC07.Ki = 1;
                task.Valve_HV06.ValvePosition = 50;
                var pv = Run(task, plot, task.PID_TC06, 800);
                Assert.InRange(pv.Last(), 49, 51);
                Assert.InRange(task.PID_FC07.PV_ProcessValue, task.PID_TC06.OutputSignal - 1, task.PID_TC06.OutputSignal + 1);
            }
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
