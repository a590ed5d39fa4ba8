/*
 * Switches the main window between simulation tasks and controls both the simulation speed and the
 * small settings preview. Each menu click handler passes one TaskToRun key to
 * LoadTaskFromDictionary. That method applies the license gate, resets the GUI, builds the task
 * form from the table InitializeTaskConfigurations fills, shows it through LoadTaskWindow and then
 * runs that key's ConfigureButtons step, so the table has to be built before any task is loaded.
 * The ConfigureButtons steps wire the three btn_Load_Tiny quick buttons to handlers and titles on
 * the new form, and many of them pin the speed to 1x through SetRealSpeed. The speed handlers all
 * go through SetNewSpeed, which pushes one multiplier into SimulationSpeed, MainTimer and box and
 * moves the " *" marker to the chosen menu item.
 */
using Regular30.Help_functions;
using Regular30.Licensing;
using Regular30.Processes.External_Ligth;
using Regular30.Processes.RGame;
using Regular30.Sandbox;
using Regular30.Tasks;
using Regular30.Tasks.Future;
using Regular30.Tasks.RelayTask;
using Regular30.Tasks.Sandbox;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Regular30
{
    public partial class Main : Form
    {
        /// <summary>
        /// Replaces the form embedded in Panel_Preview with TheNewForm only when CheckOpened
        /// returns false for titleToFind, and returns true; otherwise it closes TheNewForm and
        /// returns false, so the caller must not use that form after a false result. titleToFind is
        /// [Optional], so callers may omit it and a string parameter then arrives as null.
        /// </summary>
        private bool LoadNewTinyPreviwedFrom(Form TheNewForm, [Optional] string titleToFind)
        {
            if (!CheckOpened(titleToFind))
            {
                // TinyActiveForm must already hold a form here, because it is closed before any of
                // the typed references or TinyActiveForm itself are moved to the new form.
                TinyActiveForm.Close();

                //kontroll på form
                if (TheNewForm is TinyPIDSettings)
                {
                    // This check and the three after it set each typed reference to the new form
                    // when it is of that type and to null otherwise, so none of them keeps
                    // pointing at the preview that was just closed. Example: opening a TinySensor
                    // sets ActiveTiny_SensorSettings to it and clears the PID, PID_Ctr and valve
                    // references.
                    ActiveTiny_PIDSettings = (TinyPIDSettings)TheNewForm;
                }
                else
                {
                    ActiveTiny_PIDSettings = null;
                }
                if (TheNewForm is TinyPIDSettings_Ctr)
                {
                    ActiveTiny_PIDSettings_Ctr = (TinyPIDSettings_Ctr)TheNewForm;
                }
                else
                {
                    ActiveTiny_PIDSettings_Ctr = null;
                }

                if (TheNewForm is TinySensor)
                {
                    ActiveTiny_SensorSettings = (TinySensor)TheNewForm;
                }
                else
                {
                    ActiveTiny_SensorSettings = null;
                }

                if (TheNewForm is TinyValveSettings)
                {
                    ActiveTiny_ValveSettings = (TinyValveSettings)TheNewForm;
                }
                else
                {
                    ActiveTiny_ValveSettings = null;
                }

                TheNewForm.Show();
                // Recorded here so that the next successful call closes this form at its start.
                TinyActiveForm = TheNewForm;
                // A Form is a top-level control by default, and WinForms refuses to add a
                // top-level control to another control's Controls collection, so TopLevel has to
                // be false before the Add below.
                TheNewForm.TopLevel = false;
                TheNewForm.AutoScroll = true;
                Panel_Preview.Controls.Add(TheNewForm);
                TheNewForm.WindowState = FormWindowState.Maximized;

                return true;
            }
            else
            {
                // The rejected form is closed even though it was never shown, so it does not stay
                // open beside the existing preview.
                TheNewForm.Close();
                return false;
            }
        }

        /// <summary>
        /// Restores the plain TextToUse label on every speed menu item, which strips any " *"
        /// marker; the click handlers then re-append the marker to a single item, so at most one
        /// item carries it.
        /// </summary>
        private void ResetSpeedText()
        {
            hast1xToolStripMenuItem.Text  = TextToUse.Hastighet1;
            hast2xToolStripMenuItem.Text  = TextToUse.Hastighet2;
            hast5xToolStripMenuItem.Text  = TextToUse.Hastighet5;
            hast10xToolStripMenuItem.Text = TextToUse.Hastighet10;
            hast20xToolStripMenuItem.Text = TextToUse.Hastighet20;
            hast50xToolStripMenuItem.Text = TextToUse.Hastighet50;
            hast100xToolStripMenuItem.Text = TextToUse.Hastighet100;
        }

        /// <summary>
        /// SimulationSpeed is updated first, and MainSpeed and BaseTimerSpeedFactor are read back
        /// only afterwards, so MainTimer.Interval and box receive whatever SetSimulationSpeed
        /// worked out for NewSpeed. Example: SetNewSpeed(10) clears every marker, sets the speed to
        /// 10 and copies the derived interval and factor, and the 10x handler then marks its own
        /// item.
        /// </summary>
        private void SetNewSpeed(int NewSpeed)
        {
            ResetSpeedText();
            SimulationSpeed.SetSimulationSpeed(NewSpeed);
            MainTimer.Interval = SimulationSpeed.MainSpeed;
            box.BaseTimerSpeedFactor = SimulationSpeed.BaseTimerSpeedFactor;
        }

        /// <summary>
        /// The startup speed of 2x goes through the 2x handler so the menu marker is set along with
        /// the timer values.
        /// </summary>
        private void SetStartSpeed()
        {
           Hast2xToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Selects 1x and disables the speed submenu, so the user cannot change the speed from the
        /// menu until something enables it again.
        /// </summary>
        private void SetRealSpeed()
        {
            Hast1xToolStripMenuItem_Click(this, EventArgs.Empty);
            subMenuSettings_Speed.Enabled = false;
        }

        /// <summary>
        /// Each speed handler takes the same two steps: SetNewSpeed with its multiplier, which also
        /// clears every marker, and then " *" on its own item. The marker has to come after
        /// SetNewSpeed, or ResetSpeedText would erase it. The handlers ignore sender and e, which
        /// is why they can be called directly with this or null and EventArgs.Empty.
        /// </summary>
        private void Hast1xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            SetNewSpeed(1);

            hast1xToolStripMenuItem.Text  = TextToUse.Hastighet1 + " *";
        }

        private void Hast2xToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            SetNewSpeed(2);

            hast2xToolStripMenuItem.Text  = TextToUse.Hastighet2 + " *";
        }
         
        private void Hast5xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetNewSpeed(5);

            hast5xToolStripMenuItem.Text  = TextToUse.Hastighet5 + " *";
        }

        private void Hast10xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetNewSpeed(10);

            hast10xToolStripMenuItem.Text = TextToUse.Hastighet10 + " *";
        }

        private void Hast20xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetNewSpeed(20);

            hast20xToolStripMenuItem.Text = TextToUse.Hastighet20 + " *";
        }

        private void Hast50xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetNewSpeed(50);

            hast50xToolStripMenuItem.Text = TextToUse.Hastighet50 + " *";
        }
        /// <summary>
        /// 100x is the largest multiplier among these handlers.
        /// </summary>
        private void Hast100xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetNewSpeed(100);

            hast100xToolStripMenuItem.Text = TextToUse.Hastighet100 + " *";
        }

        /// <summary>
        /// Loads one task from start to finish. When He3BallLicensePolicy reports a restricted
        /// license and this task is not allowed standalone, the method returns before touching the
        /// GUI, so whatever task is already loaded stays as it is.
        /// </summary>
        private void LoadTaskFromDictionary(TaskToRun taskType)
        {
            if (He3BallLicensePolicy.IsRestricted() && !He3BallLicensePolicy.IsStandaloneTaskAllowed(taskType))
            {
                return;
            }

            ResetGUI(_he3LicenseTaskSwitch);
            // The dictionary indexer throws KeyNotFoundException for a TaskToRun value with no
            // entry, so every key a menu handler passes must be registered in
            // InitializeTaskConfigurations.
            TaskConfiguration config = taskConfigs[taskType];

            // The factory result is cast straight to Form, which throws InvalidCastException if a
            // factory returns a non-form object. The as ITask on the next lines yields null
            // instead when the form does not implement ITask.
            Form loadedForm = (Form)config.CreateTask();
            // ActiveTask is recorded before the window is loaded and stays set even when the form
            // is disposed below.
            ActiveTask = taskType;
            currentTask = loadedForm as ITask;


            LoadTaskWindow(loadedForm);
            // After LoadTaskWindow, currentTask must still be the exact object created here. If it
            // is not, for example because the as cast produced null, the form is disposed and
            // ConfigureButtons is skipped, so the button-wiring lambdas only ever receive the task
            // that was just built.
            if (!ReferenceEquals(currentTask, loadedForm))
            {
                loadedForm.Dispose();
                return;
            }

            // Button setup runs last, once the form is loaded and held in currentTask, because the
            // lambdas read handlers and titles from that instance.
            config.ConfigureButtons(currentTask);
        }
        /// <summary>
        /// Builds the table that maps each TaskToRun key to a TaskConfiguration. Each CreateTask
        /// lambda reads the box field when it is invoked, not when the table is built, so every new
        /// form gets whatever box holds at load time. Each ConfigureButtons lambda receives
        /// currentTask; many of them type-test it with is, and the pattern variable form then gives
        /// typed access to that task's click handlers and component titles. The collection
        /// initializer calls Add, so a repeated key would throw ArgumentException here.
        /// </summary>
        private void InitializeTaskConfigurations()
        {
            taskConfigs = new Dictionary<TaskToRun, TaskConfiguration>
            {
                // MENU CONTROL TASKS
                { TaskToRun.eTask_T1_Level, new TaskConfiguration {
                    CreateTask = () => new Task_T1_Level( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_T2_Flow, new TaskConfiguration {
                    CreateTask = () => new Task_T2_Flow( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_T3_Concentration, new TaskConfiguration {
                    CreateTask = () => new Task_T3_Concentration( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_T4_Temperature, new TaskConfiguration {
                    CreateTask = () => new Task_T4_Temperature( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_T5_PIDTest, new TaskConfiguration {
                    CreateTask = () => new Task_T5_PID( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_T6_ForwardTemp, new TaskConfiguration {
                    CreateTask = () => new Task_T6_ForwardControll( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_T7_FlowRatio, new TaskConfiguration {
                    CreateTask = () => new Task_T7_FlowRatio( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_T8_Cascade, new TaskConfiguration {
                    CreateTask = () => new Task_T8_Kaskad( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                // HOUSE TASKS (MENU PROCESS)
                { TaskToRun.eTask_House_10_Simple, new TaskConfiguration {
                    CreateTask = () => new Tasks.Task_House_10_Simple( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_House_11_RoomControl, new TaskConfiguration {
                    CreateTask = () => new Tasks.Task_House_11_RoomControl( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                // JALRATRA TASKS (MENU PROCESS)
                { TaskToRun.eTask_E1_Jalratra_Level, new TaskConfiguration {
                    CreateTask = () => new Tasks.Task_Jalratra_E1_Level( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_E2_Jalratra_Flow, new TaskConfiguration {
                    CreateTask = () => new Tasks.Task_Jalratra_E2_Flow( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                { TaskToRun.eTask_E3_Jalratra_ForwardRatio, new TaskConfiguration {
                    CreateTask = () => new Tasks.Task_Jalratra_E3_ForwardRatio( box),
                    ConfigureButtons = task => ShowOrHideAllTinyQuickButtons(false)
                }},

                // EXTERNAL I/O TASKS
                { TaskToRun.eTask_IO_3x2_Sandbox, new TaskConfiguration {
                    CreateTask = () => new Regular30.Sandbox.Task_H0_IOCheck( box),
                    ConfigureButtons = task => {
                        // SetRealSpeed selects 1x and disables the speed submenu, so this I/O
                        // sandbox runs at real-time speed with the quick buttons hidden.
                        SetRealSpeed();
                        ShowOrHideAllTinyQuickButtons(false);
                    }
                }},

                { TaskToRun.eTask_IO_6x4_Module, new TaskConfiguration {
                    CreateTask = () => new Regular30.Tasks.Sandbox.Task_G1_6x4_Extern_IO( box),
                    ConfigureButtons = task => {
                        // Same setup as the 3x2 sandbox: real-time speed with the quick buttons
                        // hidden.
                        SetRealSpeed();
                        ShowOrHideAllTinyQuickButtons(false);
                    }
                }},

                // EXTERNAL LIGHT TASKS (MENU TOP_LEVEL)
                { TaskToRun.eTask_TM1_DutyCycle, new TaskConfiguration {
                    CreateTask = () => new Tasks.External_Ligth.Task_TM1_Basic_Dutycycle( box),
                    ConfigureButtons = task => {
                        // When reached through LoadTaskFromDictionary, the task passed in is the
                        // object this entry's CreateTask built, so the test succeeds and form
                        // gives typed access to its handlers.
                        if (task is Tasks.External_Ligth.Task_TM1_Basic_Dutycycle form)
                        {
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(true);
                            // Each quick button pairs one of the form's handlers with the title of
                            // the matching component, so the caption comes from the running task
                            // rather than a fixed string.
                            btn_Load_Tiny1.Click += form.lb_TT20_Click;
                            btn_Load_Tiny1.Text = form.Sensor_TT20.SensorTitle;

                            btn_Load_Tiny2.Click += form.lb_TC20_Click;
                            btn_Load_Tiny2.Text = form.PID_TC20.PIDTitle;
                            // Button 3 has no role in this task, so RemoveClickEvent is called on
                            // it and its caption is set to "-".
                            RemoveClickEvent(btn_Load_Tiny3);
                            btn_Load_Tiny3.Text = "-";
                        }
                    }
                }},

                { TaskToRun.eTask_TM1_TwoPoint, new TaskConfiguration {
                    CreateTask = () => new Tasks.External_Ligth.Task_TM1_Basic_TwoPoint( box),
                    ConfigureButtons = task => {
                        if (task is Tasks.External_Ligth.Task_TM1_Basic_TwoPoint form)
                        {
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(true);
                            // Same layout as the duty-cycle entry, except that button 2 uses
                            // lb_LampPower_Click and takes the two-point controller's ProcessTitle
                            // instead of a PID title.
                            btn_Load_Tiny1.Click += form.lb_TT20_Click;
                            btn_Load_Tiny1.Text = form.Sensor_TT20.SensorTitle;
                            btn_Load_Tiny2.Click += form.lb_LampPower_Click;
                            btn_Load_Tiny2.Text = form.TempContr_TC20.ProcessTitle;
                            RemoveClickEvent(btn_Load_Tiny3);
                            btn_Load_Tiny3.Text = "-";
                        }
                    }
                }},

                { TaskToRun.eTask_TM1_TwoPoint_Cooling, new TaskConfiguration {
                    CreateTask = () => new Task_TM1_Basic_TwoPoint_Cooling(box),
                    ConfigureButtons = task => {
                        if (task is Task_TM1_Basic_TwoPoint_Cooling form)
                        {
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(true);
                            // In the cooling variant, button 1 goes to sTable_TT20_Click and
                            // button 2 to TinyController_show, with button 3 cleared as in the
                            // heating entries.
                            btn_Load_Tiny1.Click += form.sTable_TT20_Click;
                            btn_Load_Tiny1.Text = form.Sensor_TT20.SensorTitle;
                            btn_Load_Tiny2.Click += form.TinyController_show;
                            btn_Load_Tiny2.Text = form.TempContr_TC20.ProcessTitle;
                            RemoveClickEvent(btn_Load_Tiny3);
                            btn_Load_Tiny3.Text = "-";
                        }
                    }
                }},

                { TaskToRun.eTask_TM1_DutyCycle_Cooling, new TaskConfiguration {
                    CreateTask = () => new Task_TM1_Basic_DutyCycle_Cooling(box),
                    ConfigureButtons = task => {
                        // This entry and the two PID entries below only pin the speed to 1x and
                        // hide the quick buttons; they attach no handlers.
                        if (task is Task_TM1_Basic_DutyCycle_Cooling)
                        {
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(false);
                        }
                    }
                }},

                { TaskToRun.eTask_TM1_PID_Heating, new TaskConfiguration {
                    CreateTask = () => new Task_TM1_PID_Heating(box),
                    ConfigureButtons = task => {
                        if (task is Task_TM1_PID_Heating)
                        {
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(false);
                        }
                    }
                }},

                { TaskToRun.eTask_TM1_PID_Cooling, new TaskConfiguration {
                    CreateTask = () => new Task_TM1_PID_Cooling(box),
                    ConfigureButtons = task => {
                        if (task is Task_TM1_PID_Cooling)
                        {
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(false);
                        }
                    }
                }},

                { TaskToRun.eTask_IO_3x2_Module, new TaskConfiguration {
                    CreateTask = () => new Regular30.Sandbox.Task_H1_2x2_Extern_IO( box),
                    ConfigureButtons = task => {
                        // This is the only external I/O entry that uses all three quick buttons:
                        // two PID views and one sensor, each captioned from its own component.
                        if (task is Regular30.Sandbox.Task_H1_2x2_Extern_IO form)
                        {
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(true);
                            btn_Load_Tiny1.Click += form.lb_PID100_Click;
                            btn_Load_Tiny2.Click += form.lb_PID101_Click;
                            btn_Load_Tiny3.Click += form.lb_xT100_Click;
                            btn_Load_Tiny1.Text = form.xC100_PID.PIDTitle;
                            btn_Load_Tiny2.Text = form.xC101_PID.PIDTitle;
                            btn_Load_Tiny3.Text = form.xT100_Sensor.SensorTitle;
                        }
                    }
                }},

            //EXTHIFATASKS
                { TaskToRun.eTask_HE1_Level, new TaskConfiguration {
                    CreateTask = () => new Regular30.Tasks.Task_HE1_level( box),
                    ConfigureButtons = task => {
                        // HE1 and HE2 wire the buttons identically: sensor 1, PID 1 and sensor 2
                        // of the form, with captions taken from the same components.
                        if (task is Regular30.Tasks.Task_HE1_level form)
                        {
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(true);
                            btn_Load_Tiny1.Click += form.lb_Sensor1_Title_Click;
                            btn_Load_Tiny2.Click += form.lb_PID1_Title_Click;
                            btn_Load_Tiny3.Click += form.lb_Sensor2_Title_Click;
                            btn_Load_Tiny1.Text = form.Sensor1_Level.SensorTitle;
                            btn_Load_Tiny2.Text = form.PID1_controller.PIDTitle;
                            btn_Load_Tiny3.Text = form.Sensor2_FlowIn.SensorTitle;
                        }
                    }
                }},

                { TaskToRun.eTask_HE2_flow, new TaskConfiguration {
                    CreateTask = () => new Task_HE2_Flow( box),
                    ConfigureButtons = task => {
                        if (task is Task_HE2_Flow form)
                        {
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(true);
                            btn_Load_Tiny1.Click += form.lb_Sensor1_Title_Click;
                            btn_Load_Tiny2.Click += form.lb_PID1_Title_Click;
                            btn_Load_Tiny3.Click += form.lb_Sensor2_Title_Click;
                            btn_Load_Tiny1.Text = form.Sensor1_Level.SensorTitle;
                            btn_Load_Tiny2.Text = form.PID1_controller.PIDTitle;
                            btn_Load_Tiny3.Text = form.Sensor2_FlowIn.SensorTitle;
                        }
                    }
                }},

                { TaskToRun.eTask_HE3_Airball, new TaskConfiguration {
                    CreateTask = () => new Task_HE3_AirBall( box),
                    ConfigureButtons = task => {
                        if (task is Task_HE3_AirBall form)
                        {
                            // HE3 shows the quick buttons at real-time speed; button 3 is
                            // captioned "-" and disabled instead of being passed to
                            // RemoveClickEvent.
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(true);
                            btn_Load_Tiny1.Click += form.lb_Sensor1_Title_Click;
                            btn_Load_Tiny2.Click += form.lb_PID1_Title_Click;
                            btn_Load_Tiny3.Click += form.lb_Sensor2_Title_Click;
                            btn_Load_Tiny1.Text = form.Sensor1_Level.SensorTitle;
                            btn_Load_Tiny2.Text = form.PID1_controller.PIDTitle;
                            btn_Load_Tiny3.Text = "-";
                            btn_Load_Tiny3.Enabled = false;
                        }
                    }
                }},

                { TaskToRun.eTask_HE4_MotorSpeed, new TaskConfiguration {
                    CreateTask = () => new Task_HE4_MotorSpeed( box),
                    ConfigureButtons = task => {
                        if (task is Task_HE4_MotorSpeed form)
                        {
                            // HE4 gives handlers only to buttons 1 and 2; button 3 is captioned
                            // "-" and disabled.
                            SetRealSpeed();
                            ShowOrHideAllTinyQuickButtons(true);
                            btn_Load_Tiny1.Click += form.lb_Sensor1_Title_Click;
                            btn_Load_Tiny2.Click += form.lb_PID1_Title_Click;
                            btn_Load_Tiny1.Text = form.Sensor1_Speed.SensorTitle;
                            btn_Load_Tiny2.Text = form.PID1_controller.PIDTitle;
                            btn_Load_Tiny3.Text = "-";
                            btn_Load_Tiny3.Enabled = false;
                        }
                    }
                }},

                // RELAY TASKS
                { TaskToRun.eTask_R0_Temp_TwoPoint, new TaskConfiguration {
                    CreateTask = () => new Tasks.RelayTask.Task_R0_Temp_TwoPoint( box),
                    ConfigureButtons = task => {
                        if (task is Tasks.RelayTask.Task_R0_Temp_TwoPoint form)
                        {
                            // None of the relay entries call SetRealSpeed, so at this step they
                            // neither force 1x nor disable the speed submenu. R0 wires the TT20
                            // table and the TC20 two-point controller.
                            ShowOrHideAllTinyQuickButtons(true);
                            btn_Load_Tiny1.Click += form.sTable_TT20_Click;
                            btn_Load_Tiny2.Click += form.Tiny_TempContr_TC20;
                            btn_Load_Tiny1.Text = form.Sensor_TT20.SensorTitle;
                            btn_Load_Tiny2.Text = form.TempContr_TC20.ProcessTitle;
                            btn_Load_Tiny3.Text = "-";
                            btn_Load_Tiny3.Enabled = false;
                        }
                    }
                }},

                { TaskToRun.eTask_R1_Temp_Dutycycle, new TaskConfiguration {
                    CreateTask = () => new Regular30.RelayTask.Task_R1_Temp_Dutycycle(box),
                    ConfigureButtons = task => {
                        // R1 switches to 5x through the 5x handler, which also moves the menu
                        // marker. This call comes before the type test, so the speed changes
                        // whatever that test returns.
                        Hast5xToolStripMenuItem_Click(null, EventArgs.Empty);
                        if (task is Regular30.RelayTask.Task_R1_Temp_Dutycycle form)
                        {
                            ShowOrHideAllTinyQuickButtons(true);
                            btn_Load_Tiny1.Click += form.lb_TT20_Sensor_Click;
                            btn_Load_Tiny2.Click += form.lb_TC20_Click;
                            btn_Load_Tiny1.Text = form.Sensor_TT20.SensorTitle;
                            btn_Load_Tiny2.Text = form.PID_TC20.PIDTitle;
                            btn_Load_Tiny3.Text = "-";
                            btn_Load_Tiny3.Enabled = false;
                        }
                    }
                }},

                { TaskToRun.eTask_R2_RelayTemp, new TaskConfiguration {
                    CreateTask = () => new Tasks.Future.Task_R2_TempCooling_TwoPoint( box),
                    ConfigureButtons = task => {
                        // R2 only makes the quick buttons visible and assigns them no handlers or
                        // captions.
                        if (task is Tasks.Future.Task_R2_TempCooling_TwoPoint)
                        {
                            ShowOrHideAllTinyQuickButtons(true);
                        }
                    }
                }},

                { TaskToRun.eTask_R3_RelayValve, new TaskConfiguration {
                    CreateTask = () => new Tasks.Future.Task_R3_RelayValves( box),
                    ConfigureButtons = task => {
                        // R3 sets 2x through the 2x handler, again before the type test, and like
                        // R2 it only makes the quick buttons visible.
                        Hast2xToolStripMenuItem_Click(null, EventArgs.Empty);
                        if (task is Tasks.Future.Task_R3_RelayValves)
                        {
                            ShowOrHideAllTinyQuickButtons(true);
                        }
                    }
                }},

                { TaskToRun.eTask_R4_Level_DutyCycle, new TaskConfiguration {
                    CreateTask = () => new Tasks.RelayTask.Task_R4_Level_DutyCycle( box),
                    ConfigureButtons = task => {
                        if (task is Tasks.RelayTask.Task_R4_Level_DutyCycle form)
                        {
                            // R4 binds button 1 to the LT22 table and button 2 to the LC22 PID;
                            // button 3 is captioned "-" and disabled.
                            ShowOrHideAllTinyQuickButtons(true);
                            btn_Load_Tiny1.Click += form.sTable_LT22_Click;
                            btn_Load_Tiny2.Click += form.lb_LC22_Click;
                            btn_Load_Tiny1.Text = form.Sensor_LT22.SensorTitle;
                            btn_Load_Tiny2.Text = form.PID_LC22.PIDTitle;
                            btn_Load_Tiny3.Text = "-";
                            btn_Load_Tiny3.Enabled = false;
                        }
                    }
                }},

                { TaskToRun.eTask_R5_Level_TwoPoint, new TaskConfiguration {
                    CreateTask = () => new Tasks.RelayTask.Task_R5_Level_TwoPoint( box),
                    ConfigureButtons = task => {
                        if (task is Tasks.RelayTask.Task_R5_Level_TwoPoint form)
                        {
                            ShowOrHideAllTinyQuickButtons(true);
                            // R5 puts the LT22 sensor title on button 1 together with
                            // lb_LT11_Title_Click, and the LC22 level controller on button 2.
                            btn_Load_Tiny1.Click += form.lb_LT11_Title_Click;
                            btn_Load_Tiny2.Click += form.control_LT22_Click;
                            btn_Load_Tiny1.Text = form.Sensor_LT22.SensorTitle;
                            btn_Load_Tiny2.Text = form.LevelContr_LC22.ProcessTitle;
                            btn_Load_Tiny3.Text = "-";
                            btn_Load_Tiny3.Enabled = false;
                        }
                    }
                }},

                // SEQUENCE TASKS (GAMES)
                { TaskToRun.eTask_G1_RGames_Flow, new TaskConfiguration {
                    CreateTask = () => new Task_G1_RGame_Flow( box),
                    ConfigureButtons = task => {
                        if (task is Task_G1_RGame_Flow)
                        {
                            // The sequence game hides the quick buttons and leaves the current
                            // speed unchanged.
                            ShowOrHideAllTinyQuickButtons(false);
                        }
                    }
                }},
            };
        }
        #region // TASK 1-5 MENU_CONTROL

        /// <summary>
        /// Each menu handler in these regions forwards one fixed TaskToRun key to
        /// LoadTaskFromDictionary, which does the license check, loading and button setup. A new
        /// menu item therefore needs both a handler here and an entry in the table.
        /// </summary>
        private void Menu_Contr_ConstHeight_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T1_Level);
        }

        private void Menu_Contr_ConstFlow_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
        }

        private void Menu_Concentration_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T3_Concentration);
        }

        private void Menu_Contr_ConstTemp_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T4_Temperature);
        }

        private void Menu_5_PID_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T5_PIDTest);
        }

        private void Menu_Contr_ForwardTemp_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T6_ForwardTemp);
        }

        private void Menu_Contr_Kvot_Flow_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T7_FlowRatio);
        }

        private void Menu_Contr_Kask_Height_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T8_Cascade);
        }

        #endregion

        #region // TASK 10-11 House

        private void SubMenuProcess_HouseModelSimple_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_House_10_Simple);
        }

        private void SubMenuProcess_HouseModelRoomControl_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_House_11_RoomControl);
        }

        #endregion

        #region // TASK 20-22 JALRATRA
        private void SubMenuProcess_JalratraLevel_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_E1_Jalratra_Level);
        }

        private void SubMenuProcess_JalratraFlow_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_E2_Jalratra_Flow);
        }

        private void SubMenuProcess_JalratraForward_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_E3_Jalratra_ForwardRatio);
        }

        #endregion

        #region // TASK 30-31 EXTENDED JALRATRA
        private void SubMenu_ExtJalratraTankLEvel_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_HE1_Level);
        }

        private void SubMenu_ExtJalratraTankFlow_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_HE2_flow);
        }

        #endregion

        #region // TASK 32-33 EXTENDED JALRATRA
        private void SubMenuExtJalratraFanLevel_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_HE3_Airball);
        }

        private void SubMenu_ExtJalratraTankSpeed_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_HE4_MotorSpeed);
        }
        #endregion

        #region // TASK 60-61 I/O
        /// <summary>
        /// The 3x2 module and 3x2 sandbox items load different entries: eTask_IO_3x2_Module wires
        /// three quick buttons, while eTask_IO_3x2_Sandbox hides them.
        /// </summary>
        private void SubMenu_IOUnit3x2_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_IO_3x2_Module);
        }

        private void MenuSetting_IO_3x2_Sandbox_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_IO_3x2_Sandbox);
        }

        private void SubMenu_IOUnitBasic_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_IO_6x4_Module);
        }
        #endregion

        #region // TASK 70-75 Process Temp
        /// <summary>
        /// Loads R1, whose button setup switches the speed to 5x.
        /// </summary>
        private void SubMenuProcess_TwoPointPIDdutycycle_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_R1_Temp_Dutycycle);
        }

        private void SubMenuProcess_TwoPointTempRelay_Click(object sender, EventArgs e)
        {
            // Loads R0, the same entry that menuBasic_TempTwoPoint_Click loads.
            LoadTaskFromDictionary(TaskToRun.eTask_R0_Temp_TwoPoint);
        }

        private void SubMenuProcess_TwoPointShuntRelayClick(object sender, EventArgs e)
        {
            // Loads R3, whose button setup switches the speed to 2x.
            LoadTaskFromDictionary(TaskToRun.eTask_R3_RelayValve);
        }

        #endregion

        #region // TASK 76-77 Process Level
        private void SubMenuProcess_TwoPointLevelRelay_Click(object sender, EventArgs e)
        {
            // Loads R4, the level duty-cycle entry.
            LoadTaskFromDictionary(TaskToRun.eTask_R4_Level_DutyCycle);
        }

        private void SubMenuProcess_TwoPointLevelPIDDutycycle_Click(object sender, EventArgs e)
        {
            // Loads R5, the level two-point entry.
            LoadTaskFromDictionary(TaskToRun.eTask_R5_Level_TwoPoint);
        }
        #endregion

        #region // TASK 80-88 BASIC EXTERNAL LIGTH
        private void menuBasic_Click(object sender, EventArgs e)
        {

        }

        private void menuBasic_TempTwoPoint_Click(object sender, EventArgs e)
        {
            // Loads the same R0 entry as SubMenuProcess_TwoPointTempRelay_Click, so both menu
            // items open the same task with the same button wiring.
            LoadTaskFromDictionary(TaskToRun.eTask_R0_Temp_TwoPoint);
        }
        #endregion
    }
}
