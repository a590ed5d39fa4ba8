/*
 * Opens settings windows for single equipment objects without showing them, and types into their
 * text boxes through the windows' own load and key handlers, found by name. Most tests enter a
 * valid value and check that it reaches the object. They then enter a value that must be refused
 * and check that nothing changed, counting OnDataReady raises where the window has that event.
 * Load runs a window's load handler first, and Type then fills the fields and presses Enter in the
 * first of them. Two tests open their windows from a running task inside MainWindowTests.WithMain.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Regular30.Equipment;
using Regular30.Equipment_Settings;
using Regular30.Tasks;
using UtilityLibraries;
using Xunit;

namespace Regular30.Tests
{
    public class SettingsWindowTests
    {
        /// <summary>
        /// The handlers and text box fields are non-public instance members, so they are looked up
        /// with these flags.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        // The window is loaded as Show would, then the fields are typed and Enter pressed in the
        // first one, through the window's own handlers.
        static void Load(Form w) => w.GetType().GetMethod(w.GetType().Name + "_Load", Hidden).Invoke(w, new object[] { w, EventArgs.Empty });

        /// <summary>
        /// fieldsAndTexts alternates a text box field name and its text, so its length must be
        /// even. Every box is filled before Enter ('\r') is sent to the handler, with the first box
        /// as the sender.
        /// </summary>
        static void Type(Form w, string keyHandler, params string[] fieldsAndTexts)
        {
            TextBox first = null;
            for (int i = 0; i < fieldsAndTexts.Length; i += 2)
            {
                var tb = (TextBox)w.GetType().GetField(fieldsAndTexts[i], Hidden).GetValue(w);
                tb.Text = fieldsAndTexts[i + 1];
                // Only the first box named is kept as the sender.
                first = first ?? tb;
            }
            w.GetType().GetMethod(keyHandler, Hidden).Invoke(w, new object[] { first, new KeyPressEventArgs('\r') });
        }

        [Fact]
        public void BigPidWindowWritesGainsToTheTaskControllerAndRefusesText()
        {
            var pid = new Std_PIDController("LC11", "%");
            int raised = 0;
            using (var w = new PID_settings(pid, Color.White, new Converter { AllowPID = true }))
            {
                // Each raise must carry the very controller passed in; the count shows whether a
                // refused entry still sent anything.
                w.OnDataReady += c => { Assert.Same(pid, c); raised++; };
                Load(w);
                // Kc 4 and setpoint 30 are entered with one Enter, which must write both and raise
                // the event once.
                Type(w, "FloatCheckForNumbers_KeyPress", "tb_PIDSettings_Kc", "4", "tb_PID_InternSetpoint", "30");
                Assert.Equal(4, pid.Kc);
                Assert.Equal(30, pid.InternalSetpoint);
                Assert.Equal(1, raised);

                // Text in the gain field is refused: Kc stays 4 and no second event is raised.
                Type(w, "FloatCheckForNumbers_KeyPress", "tb_PIDSettings_Kc", "x");
                Assert.Equal(4, pid.Kc);
                Assert.Equal(1, raised);

                // A Tiny window sends an edit copy: the task's own controller must take it.
                var copy = Std_PIDController.CopyEverythingFrom(pid);
                copy.Ki = 9;
                // Ki 9 exists only in the copy, so finding it on pid shows that UpdateData copied
                // the values into the task's own controller.
                w.UpdateData(copy);
                Assert.Equal(9, pid.Ki);
            }
        }

        [Fact]
        public void TinyValveWindowMovesAHandValveAndRefusesText()
        {
            var valve = new Valve("HV10", "%");
            int raised = 0;
            using (var w = new TinyValveSettings(valve, true))
            {
                w.OnDataReady += v => { Assert.Same(valve, v); raised++; };
                Load(w);
                Type(w, "tb_AccualValvePos_KeyPress", "tb_AccualValvePos", "40");
                Assert.Equal(40, valve.ValvePosition);
                // 4x is refused as a whole, so the position stays 40 and the event was raised only
                // for the first entry.
                Type(w, "tb_AccualValvePos_KeyPress", "tb_AccualValvePos", "4x");
                Assert.Equal(40, valve.ValvePosition);
                Assert.Equal(1, raised);
            }
        }

        [Fact]
        public void TqWindowSetsTheConstantAndAsksTheTinyWindowToReload()
        {
            var tq = new TQ_Function("LQ11", "%");
            using (var w = new TQ_Setting(tq, Color.White))
            {
                Load(w);
                // A negative constant is accepted, and setting it flags the Tiny window to reload.
                Type(w, "Tb_float_KeyPress", "tb_Constant", "-7");
                Assert.Equal(-7, tq.TQ_Constant);
                Assert.True(tq.ForceTinyUpdate);
                Type(w, "Tb_float_KeyPress", "tb_Constant", "k");
                Assert.Equal(-7, tq.TQ_Constant);
            }
        }

        [Fact]
        public void TinyFxWindowSetsGainAndConstantAndAsksTheBigWindowToReload()
        {
            var fx = new FX_Function("FX13", "%");
            using (var w = new TinyFX_Settings(fx))
            {
                Load(w);
                Type(w, "Tb_float_KeyPress", "tb_Kvot", "3", "tb_Constant", "5");
                Assert.Equal(3, fx.FX_Kvot);
                Assert.Equal(5, fx.FX_Constant);
                Assert.True(fx.ForceBigUpdate);
                // Only the constant is bad here, yet the gain stays 3 rather than 2, so one bad
                // field refuses the whole entry.
                Type(w, "Tb_float_KeyPress", "tb_Kvot", "2", "tb_Constant", "?");
                Assert.Equal(3, fx.FX_Kvot);
            }
        }

        [Fact]
        public void PumpWindowSetsTheSpeedOnlyWithin0To100()
        {
            var pump = new CirkulationPump("P11", "%");
            using (var w = new CirkPump_Settings(pump, true, Color.White))
            {
                Load(w);
                Type(w, "Tb_Speed_KeyPress", "tb_Speed", "60");
                Assert.Equal(60, pump.Speed);
                // 150 lies outside 0 to 100, so the speed stays 60.
                Type(w, "Tb_Speed_KeyPress", "tb_Speed", "150");
                Assert.Equal(60, pump.Speed);
            }
        }

        [Fact]
        public void TwoPositionWindowMovesTheSwitchingWindowAndRefusesText()
        {
            var tc = new TwoPosController("TC20", "°C") { Mode = TwoPosController.ControlMode.Heating };
            using (var w = new Tiny_TwoPosController(tc, new Converter()))
            {
                Load(w);
                Type(w, "FloatCheckForNumbers_KeyPress", "tb_Setpoint", "50", "tb_Hysteres", "4");
                Assert.Equal(50, tc.Setpoint);
                // The start temperature is the setpoint less the hysteresis: 50 − 4 = 46.
                Assert.Equal(46, tc.StartTemp);
                // 5O ends in the letter O, not zero, so the entry is refused and the setpoint
                // stays 50.
                Type(w, "FloatCheckForNumbers_KeyPress", "tb_Setpoint", "5O", "tb_Hysteres", "4");
                Assert.Equal(50, tc.Setpoint);
            }
        }

        [Fact]
        public void ExternalOutputWindowSetsTheVoltageRangeAndRefusesAZeroWidthOne()
        {
            var output = new Extern_IO_Output("P1", "%");
            using (var w = new Extern_IO_Output_Settings(output, Color.White, 0))
            {
                Load(w);
                Type(w, "FloatCheckForNumbers_KeyPress", "tb_Range_Voltage_Min", "2", "tb_Range_Voltage_Max", "8");
                Assert.Equal(new[] { 2.0, 8.0 }, new[] { output.Range_Voltage_Min, output.Range_Voltage_Max });
                // A valid range also flags the output's I/O settings to be saved.
                Assert.True(output.ForceSaveIO);
                // Equal minimum and maximum give a range of zero width, which is refused, so 2 to
                // 8 stays.
                Type(w, "FloatCheckForNumbers_KeyPress", "tb_Range_Voltage_Min", "5", "tb_Range_Voltage_Max", "5");
                Assert.Equal(new[] { 2.0, 8.0 }, new[] { output.Range_Voltage_Min, output.Range_Voltage_Max });
            }
        }

        [Fact]
        public void ExternalInputWindowOpensForASensorFilter()
        {
            using (var w = new Extern_IO_Input_Settings(new SensorFilter("TT20", "°C"), Color.White))
            {
                // This window's load handler does not follow the TypeName_Load pattern, so it is
                // invoked directly; one UI timer tick then sets the title.
                w.GetType().GetMethod("Extern_Sensor_Settings_Load", Hidden).Invoke(w, new object[] { w, EventArgs.Empty });
                w.GetType().GetMethod("UI_Timer_Tick", Hidden).Invoke(w, new object[] { w, EventArgs.Empty });
                Assert.EndsWith("TT20", w.Text);
            }
        }

        [Fact]
        public void ExternalOutputWindowShowsThePercentAndTheVoltsTheTaskSends()
        {
            MainWindowTests.WithMain(main =>
            {
                MainWindowTests.Call(main, "LoadTaskFromDictionary", TaskToRun.eTask_HE1_Level);
                var he1 = (Task_HE1_level)MainWindowTests.Field(main, "currentTask");
                // With a maximum of 5 and a manual output of 80, the expected 4 V is 80 % of a 0
                // to 5 V range.
                he1.ChargePump.Range_Voltage_Max = 5;
                he1.PID1_controller.OutputSignal = 80;  // manual output, as typed in the controller window
                for (int i = 0; i < 20; i++) he1.RunPID();
                he1.GetType().GetMethod("Pump_BG_Click", Hidden).Invoke(he1, new object[] { null, EventArgs.Empty });
                // Single fails unless the pump click opened exactly one such window.
                var w = Application.OpenForms.OfType<Extern_IO_Output_Settings>().Single();
                w.GetType().GetMethod("UI_Timer_Tick", Hidden).Invoke(w, new object[] { null, EventArgs.Empty });
                // The expected texts use the current culture's number format, so the decimal
                // separator matches wherever the test runs.
                Assert.Equal(80.0.ToString("F1") + " %", w.Controls.Find("lb_OutputSignalValue", true)[0].Text);
                Assert.Equal(4.0.ToString("F2") + " V", w.Controls.Find("lb_OutputVoltageValue", true)[0].Text);
            });
        }

        [Fact]
        public void ExternalInputWindowKeepsTheSensorsInput()
        {
            var sensor = new Sensor("FT-14", "l/min") { Sensornbr = 1, HideSelectInput = false };
            using (var w = new Extern_IO_Input_Settings(sensor, Color.White))
            {
                w.GetType().GetMethod("Extern_Sensor_Settings_Load", Hidden).Invoke(w, new object[] { w, EventArgs.Empty });
                Assert.Equal(1, sensor.Sensornbr);
                // Sensornbr 1 is shown as Ingång 2, and loading the window leaves the sensor's
                // number at 1.
                Assert.Equal("Ingång 2", w.Controls.Find("cbox_SelectInput", true)[0].Text);
            }
        }

        [Fact]
        public void NoiseLevelSetInASensorWindowGivesNoiseInTheProcess()
        {
            MainWindowTests.WithMain(main =>
            {
                MainWindowTests.Call(main, "LoadTaskFromDictionary", TaskToRun.eTask_E1_Jalratra_Level);
                var e1 = (Task_Jalratra_E1_Level)MainWindowTests.Field(main, "currentTask");
                e1.GetType().GetMethod("lb_FT01_Title_DoubleClick", Hidden).Invoke(e1, new object[] { null, EventArgs.Empty });
                var w = Application.OpenForms.OfType<Sensor_Settings>().Single();
                ((ScrollBar)w.Controls.Find("Sbar_MaxNoise", true)[0]).Value = 20;
                // Setting Value from code does not raise Scroll, so the scroll handler is called
                // by hand before Apply takes the level.
                w.GetType().GetMethod("Sbar_MaxNoise_Scroll", Hidden).Invoke(w, new object[] { null, null });
                w.GetType().GetMethod("Btn_Apply_Click", Hidden).Invoke(w, new object[] { null, EventArgs.Empty });
                var tank = e1.LC11_Simulation;
                // Each item runs one simulation step and takes GetFlowInToMainTank() less the
                // Flow_InToMainTank field. The query is lazy, so steps run only while
                // Assert.Contains reads it, and they stop at the first nonzero difference.
                var noise = Enumerable.Range(0, 50).Select(i => { e1.RunSimulation(); return tank.GetFlowInToMainTank() - tank.Flow_InToMainTank; });
                Assert.Contains(noise, n => n != 0);
            });
        }

        [Fact]
        public void RelayWindowSetsItsTimesAndRefusesAPulseLongerThanThePeriod()
        {
            var relay = new RelayOutput(20, "TO20", "%");
            int raised = 0;
            using (var w = new Relay_Settings(relay, "", ""))
            {
                w.OnDataReady += r => { Assert.Same(relay, r); raised++; };
                Load(w);
                // Both titles are empty strings here, so the check is that the title is the two
                // joined.
                Assert.Equal(w.OutputTitle + w.FormTitle, w.Text);
                Type(w, "IntCheckForNumbers_KeyPress", "tb_MaxDwellTime", "30", "tb_MinDwellTime", "3");
                Assert.Equal(new[] { 30.0, 3.0 }, new[] { relay.MaxDwellTime, relay.MinDwellTime });
                // A minimum equal to the maximum is refused, so the minimum stays 3 and the event
                // was raised only once.
                Type(w, "IntCheckForNumbers_KeyPress", "tb_MaxDwellTime", "30", "tb_MinDwellTime", "30");
                Assert.Equal(3, relay.MinDwellTime);
                Assert.Equal(1, raised);
            }
        }
    }
}
