/*
 * Part of the main window class that links the user interface to the external Modbus I/O card, the
 * licence state and the many settings windows. Port changes, starts and identity refreshes are
 * serialized through the shared _ioUiGate semaphore. Each of them stops the process loop and the
 * card's outputs before it touches the port. A timer pushes the current task's Modbus queue
 * whenever the process runs or keepIOportAlive is set. ClaimMenues turns the user's licence
 * features into menu visibility, PID permission and window title, and can queue a deferred task
 * switch when the HE3Ball licence state changes. The remaining methods open small embedded or
 * large separate settings windows and relay OnDataReady changes between the paired small and large
 * forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.WindowsForms;
using OxyPlot.Axes;
using OxyPlot.Series;
using UtilityLibraries;
using Regular30.LockPick;
using Regular30.IO_Modbus;
using Regular30.Help_functions;
using NAudio.Utils;
using static Regular30.Help_functions.UI_Setup;
using Regular30.Licensing;

using WChart = System.Windows.Forms.DataVisualization.Charting.Chart;
using WAxis = System.Windows.Forms.DataVisualization.Charting.Axis;
using WSeries = System.Windows.Forms.DataVisualization.Charting.Series;
using WLegend = System.Windows.Forms.DataVisualization.Charting.Legend;
using WOC = OxyPlot.OxyColors;
using Microsoft.Win32;
namespace Regular30
{
    public partial class Main : Form
    {

        /// <summary>
        /// Hämtar högsta tillgängliga upplösning för en given skrivare.
        /// </summary>
        /// <param name="ps">PrinterSettings för den aktuella skrivaren.</param>
        /// <returns>
        /// PrinterResolution med högst DPI (horisontell × vertikal).
        /// Om inga upplösningar finns returneras null.
        /// </returns>
        public static PrinterResolution GetMaxResolution(PrinterSettings ps)
        {
            // Stays null when the printer reports no resolutions, and that null is what the method
            // then returns.
            PrinterResolution maxRes = null;
            // Skapa en lista med alla tillgängliga upplösningar
            List<PrinterResolution> resolutions = new List<PrinterResolution>();
            // Copies the printer's resolution collection into a list so it can be sorted with a
            // comparison delegate.
            for (int i = 0; i < ps.PrinterResolutions.Count; i++)
            {
                PrinterResolution res = ps.PrinterResolutions[i];
                resolutions.Add(res);
            }
            // The result is whichever entry CompareResolutions orders first; this method makes no
            // comparison of its own.
            resolutions.Sort(CompareResolutions);
            if (resolutions.Count > 0)
            {
                maxRes = resolutions[0];
            }
            resolutions.Clear();
            resolutions = null;
            return maxRes;
        }


        /// <summary>
        /// Metod som handlar om vad som händer när man klickar på label1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btn_ClickToCreateMarkers_Click(object sender, EventArgs e)
        {

        }


        //************ IO Assigment **********************


        /// <summary>
        /// Metod som anropas då comport listan ändras
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void toolStripComport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both a selection change and free text editing in the port box go into the same
            // serialized port change.
            await ChangeHardwarePortAsync(subMenuSettings_Comports.Text);
        }

        private async void toolStripComport_TextUpdate(object sender, EventArgs e)
        {
            await ChangeHardwarePortAsync(subMenuSettings_Comports.Text);
        }

        /// <summary>
        /// Switches the I/O card to a new serial port. Each call cancels the token of any earlier
        /// change still waiting, so rapid edits in the combo box leave only the newest change to
        /// run. A cancelled call returns silently.
        /// </summary>
        private async Task ChangeHardwarePortAsync(string port)
        {
            // Innan något har flagits som I/O-burna: enkelt läge med gammal UI-semantik.
            // (dversion finns alltid efter InitializeComponent men null under uppstarten.)
            if (dversion == null)
            {
                // During startup the version object does not exist yet, so the name is set
                // directly, without stopping anything or re-reading the card identity.
                CompHandler.SetComportName(port, serialPort1, ExternalIO);
                return;
            }

            // Cancelling the shared source also cancels a RefreshHardwareIdentityAsync started
            // from the start button, because that call was given this same token.
            _ioPortChangeCancellation.Cancel();
            _ioPortChangeCancellation = new CancellationTokenSource();
            var token = _ioPortChangeCancellation.Token;
            // Tracks whether the gate was actually taken, so finally releases only what this call
            // holds. A cancellation during WaitAsync leaves it false.
            bool acquired = false;

            try
            {
                await _ioUiGate.WaitAsync(token);
                acquired = true;

                // The steps run in a fixed order: stop the process loop, stop the outputs, change
                // the port, then re-read the card version. The token check after the await lets a
                // newer change abort before the port is touched.
                StartStopLoop(false);
                await ExternalIO.StopOutputsAsync();
                token.ThrowIfCancellationRequested();

                CompHandler.SetComportName(port, serialPort1, ExternalIO);
                // Reads the card identity on the new port. A cancellation here ends in the silent
                // return below.
                await dversion.UpdateValueAsync(token);
            }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                // Other errors are only shown in the status strip, and not at all if the window is
                // already disposed.
                if (!IsDisposed) TStrip_Status.Text = "I/O: " + ex.Message;
            }
            finally
            {
                if (acquired) _ioUiGate.Release();
            }
        }


        /// <summary>
        /// Stops the loop and outputs and re-reads the card identity while holding _ioUiGate, the
        /// same gate that port changes use, so the two never interleave. WaitAsync sits before the
        /// try, so a cancellation while waiting throws to the caller without releasing a gate that
        /// was never taken.
        /// </summary>
        private async System.Threading.Tasks.Task RefreshHardwareIdentityAsync(System.Threading.CancellationToken token)
        {
            await _ioUiGate.WaitAsync(token);
            try
            {
                StartStopLoop(false);

                await ExternalIO.StopOutputsAsync();
                token.ThrowIfCancellationRequested();

                await dversion.UpdateValueAsync(token);
            }
            finally
            {
                _ioUiGate.Release();
            }
        }

        /// <summary>
        /// Runs the Modbus traffic on each tick while the process runs. It also runs while stopped
        /// once a start has set keepIOportAlive. Both branches do the same work: gate the control
        /// inputs, push the task's queue and show the send queue counter.
        /// </summary>
        private void Timer_Modbus_Tick(object sender, EventArgs e)
        {
            if (run)
            {
                // Styrsignalerna släpps bara när processens externa ingångar är klara
                var task = currentTask as IExternalHardwareTask;
                // Control inputs count as ready when the task does not implement
                // IExternalHardwareTask, does not need external hardware, or reports its inputs
                // ready. Only a hardware task with unready inputs holds them back.
                ExternalIO.SetControlInputsReady(task == null || !task.RequiresExternalHardware || task.ExternalInputsReady);
                currentTask.Update_ModbusQueue();
                TStrip_UITimer.Text = ExternalIO.GetSendQueueCounter().ToString();
            }

            // Håller I/O-kommunikationen vid liv när processen inte körs
            if (keepIOportAlive && !run)
            {
                var idleTask = currentTask as IExternalHardwareTask;
                ExternalIO.SetControlInputsReady(idleTask == null || !idleTask.RequiresExternalHardware || idleTask.ExternalInputsReady);
                currentTask.Update_ModbusQueue();
                TStrip_UITimer.Text = ExternalIO.GetSendQueueCounter().ToString();
            }
        }

        /// <summary>
        /// Visar I/O-kortets mjukvaruversion i statusraden
        /// </summary>
        private void GetVersions()
        {
            // Reads SW_version from dversion, so dversion must already exist when this runs.
            TStrip_Status.Text = "IO kort version: " + dversion.SW_version;
        }

        #region Execution_IO_control

        /// <summary>
        /// Metod att styra once modbus masterns open och close
        /// </summary>
        /// <param name="OpenClose"></param>
        private void OpenComport(bool OpenClose)
        {
            // Forwards the open or close flag unchanged to ExternalIO's Modbus master.
            ExternalIO.openModbusMaster(OpenClose);
        }

        #endregion


        /// <summary>
        /// Set for the whole of one start/stop click, including its awaits, so a second click that
        /// arrives while the first is still awaiting is ignored. A plain bool is enough because the
        /// handler and its continuations run on the UI thread.
        /// </summary>
        private bool _ioStartStopBusy;

        /// <summary>
        /// Metod som kollar om Loopvariabeln är true/false lägger InitValues i outputQueue vilket resulterar i start av Modbustaks.
        /// Om LoopVariabeln är true  så stoppas först alla Modbustaskar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Btn_StartStop_Click(object sender, EventArgs e)
        {
            // Skydd mot att start/stopp körs igen medan föregående pågår
            if (_ioStartStopBusy)
            {
                return;
            }

            _ioStartStopBusy = true;

            try
            {
                var task = currentTask as IExternalHardwareTask;
                // Stop path: the process loop stops first, and the outputs are switched off only
                // when the task uses external hardware.
                if (run)
                {
                    StartStopLoop(false);
                    if (task?.RequiresExternalHardware == true)
                        await ExternalIO.StopOutputsAsync();
                }
                else
                {
                    // Start path for hardware tasks: the card identity is re-read when it is
                    // unknown or the port is closed. If the card still cannot be identified, the
                    // start is refused with a status message.
                    if (task?.RequiresExternalHardware == true)
                    {
                        if (!ExternalIO.HasHardwareIdentity || !ExternalIO.GetPortIsOpen())
                        {
                            await RefreshHardwareIdentityAsync(_ioPortChangeCancellation.Token);
                        }
                        if (!ExternalIO.HasHardwareIdentity)
                        {
                            TStrip_Status.Text = "Ingen stödd I/O-modul identifierad.";
                            return;
                        }

                        // For a hardware start the task refreshes its hardware, then the outputs
                        // are enabled, then the watchdog clock is reset, in that order.
                        task.RefreshExternalHardware();

                        ExternalIO.EnableOutputs();
                        // The port's 3 s watchdog counts from the last reply (the identification
                        // when the task loaded): the start restarts it, so it cannot close the port
                        // before the task's first request is answered.
                        ExternalDevices._startTime = DateTime.Now;
                    }

                    // Set on every start that gets this far and never cleared in this code, so the
                    // timer keeps polling the card after a later stop.
                    keepIOportAlive = true;
                    StartStopLoop(true);
                }
            }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                // Failures are reported only in the status strip, and not at all once the window
                // is disposed.
                if (!IsDisposed) TStrip_Status.Text = "I/O: " + ex.Message;
            }
            finally
            {
                // Cleared in finally so an early return or an exception never leaves the button
                // ignored for good.
                _ioStartStopBusy = false;
            }
        }

        /// <summary>
        /// Metoder för att läsa ometta comportar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        #region ModbusMaster_Buttons
        private void ToolStripMenuItem_ReloadComport_Click(object sender, EventArgs e)
        {
            // Refills the comport menu list; the two reload handlers do the same thing.
            CompHandler.LoadComports(subMenuSettings_Comports);
        }

        private void btn_reloadComports_Click(object sender, EventArgs e)
        {
            CompHandler.LoadComports(subMenuSettings_Comports);
        }
        #endregion


        /// <summary>
        /// Metod som uppdaterar huvudmenyns om något förändrats i Låsupp fönstret
        /// </summary>
        public void RefreshMenu_Answer()
        {
            menuSolution.Visible = LockPicker.GetUnlockReviewer();

            // The tank model menu item follows the JalratraTank unlock directly, separately from
            // the reviewer flag above.
            if (!LockPicker.GetUnlockJalratraTank())
            {
                menuSolution_TankModel.Visible = false;
            }
            else
            {
                menuSolution_TankModel.Visible = true;
            }
        }

        /// <summary>
        ///  Metoden som kollar vilka lås som är upplåsta och styr vilka menyrader som skall visas  
        /// </summary>
        public void ClaimMenues()
        {
            // Hämta fram deras värden till mainform för att kunna använda dem i menuustringen
            var userFeatures = LockPicker.GetCurrentUserFeatures();

            // Menu visibility comes from the features list, while the PID permission below is read
            // from LockPicker's individual unlock getters.
            MenuLicenseSetup.ApplyMenuVisibility(MainMenu, userFeatures);

            // Every one of the listed unlocks grants PID. With none of them, PID follows the
            // HE3Ball unlock alone, so a user with no unlocks gets false.
            if (LockPicker.GetUnlockBasicVersion() || LockPicker.GetUnlockJalratraTank())
            {
                box.AllowPID = true;
            }
            else if (LockPicker.GetUnlockDevelopers() || LockPicker.GetUnlockJalratraSeller())
            {
                box.AllowPID = true;
            }
            else if (LockPicker.GetUnlockGrundIO() || LockPicker.GetUnlockGrundIO_Temp())
            {
                box.AllowPID = true;
            }
            else
            {
                box.AllowPID = LockPicker.GetUnlockHE3Ball();
            }

            UpdateWindowTitle(userFeatures);

            // Passing null makes each open PID window reload its own data after AllowPID may have
            // changed.
            BigForm_PID_OnDataReady(null);
            TinyForm_PID_OnDataReady(null);


            // _wasHe3Restricted holds the policy result from the previous call. A change from
            // restricted to unrestricted sets _he3ReturnToDemoPending, which stays set until a
            // later pass clears it. Example: the user was restricted and now has no HE3Ball
            // feature, so wasRestricted is true, userIsRestricted is false and returnedToDemo
            // becomes true.
            bool userIsRestricted = userFeatures.Contains(Feature.HE3Ball);
            bool wasRestricted = _wasHe3Restricted;
            bool returnedToDemo = wasRestricted && !userIsRestricted;
            _he3ReturnToDemoPending |= returnedToDemo;

            // The last remembered PDF is forgotten while HE3Ball is held, and once more on the
            // first call after it stops being held.
            if (userIsRestricted || _hadHe3Ball)
            {
                PdfOpener.ForgetLastPdf();
            }
            _hadHe3Ball = userIsRestricted;
            _wasHe3Restricted = He3BallLicensePolicy.IsRestricted(userFeatures);

            // Only one deferred task switch is queued at a time: _he3LicenseRefreshPending blocks
            // further queuing until the queued delegate has run. A switch also needs a current
            // task and a created window handle, because BeginInvoke needs the handle.
            if (!_he3LicenseRefreshPending)
            {
                if (currentTask != null && IsHandleCreated)
                {
                    bool needDutyCcLicense = He3BallLicensePolicy.IsRestricted(userFeatures);
                    bool needDemoLicense = _he3ReturnToDemoPending;

                    // A switch is needed when a restricted user is in a task the policy does not
                    // allow standalone, or when a return to demo is pending.
                    if ((needDutyCcLicense && !He3BallLicensePolicy.IsStandaloneTaskAllowed(ActiveTask)) || needDemoLicense)
                    {
                        _he3LicenseRefreshPending = true;
                        // BeginInvoke defers the switch until the current message is finished. The
                        // queued code re-reads the licence state itself instead of using the
                        // values captured here.
                        _ = BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                if (IsDisposed)
                                {
                                    return;
                                }

                                // At run time the switch is skipped in two cases: the user is
                                // restricted and the task is already allowed, or the user is
                                // unrestricted and no demo return applies. Otherwise a restricted
                                // user is moved to the HE3Ball task and a returning demo user to
                                // Manual.
                                bool currentOrReturnedToRestricted = He3BallLicensePolicy.IsRestricted();
                                bool returnedToDemoNow = _he3ReturnToDemoPending && !LockPicker.GetUnlockHE3Ball() && He3BallLicensePolicy.IsStandaloneTaskAllowed(ActiveTask);

                                if ((currentOrReturnedToRestricted && He3BallLicensePolicy.IsStandaloneTaskAllowed(ActiveTask))
                                    || (!currentOrReturnedToRestricted && !returnedToDemoNow))
                                {
                                    return;
                                }
                                // _he3LicenseTaskSwitch is true only while LoadTaskFromDictionary
                                // runs here, and finally resets it.
                                _he3LicenseTaskSwitch = true;
                                LoadTaskFromDictionary(currentOrReturnedToRestricted
                                    ? TaskToRun.HE3Ball
                                    : TaskToRun.Manual);
                            }
                            finally
                            {
                                // Also runs after the early returns above, so the pending flag is
                                // always released.
                                _he3LicenseTaskSwitch = false;
                                _he3LicenseRefreshPending = false;
                                if (!IsDisposed)
                                {
                                    // If the state still calls for a switch after this pass,
                                    // ClaimMenues runs again and may queue another switch.
                                    // Otherwise the demo return counts as done and its flag is
                                    // cleared.
                                    bool ownerNeedsSecondPass = He3BallLicensePolicy.IsRestricted() && !He3BallLicensePolicy.IsStandaloneTaskAllowed(ActiveTask);
                                    bool demoReturnNeedsSecondPass = _he3ReturnToDemoPending && !LockPicker.GetUnlockHE3Ball() && He3BallLicensePolicy.IsStandaloneTaskAllowed(ActiveTask);
                                    if (ownerNeedsSecondPass || demoReturnNeedsSecondPass) {   ClaimMenues(); }
                                    else { _he3ReturnToDemoPending = false; }
                                }
                            }
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// The first matching feature wins: Developer, then JalratraSeller, then any paid licence,
        /// and demo when nothing matches.
        /// </summary>
        private void UpdateWindowTitle(Feature[] userFeatures)
        {
            // Copies the static Main.Version for use in the title strings.
            string Version = Main.Version;

            // Any exception while building the title is swallowed, which leaves the title and the
            // demo label as they were.
            try
            {
                // Developer is checked first, so a developer who also holds a paid licence still
                // sees the develop title.
                if (userFeatures.Contains(Feature.Developer))
                {
                    this.Text = Version + " PrilaNo DEVELOP MODE";
                    lb_Demo.Visible = true;
                    lb_Demo.Text = "PrilaNo DEVELOP";
                }
                else
                {
                    if (userFeatures.Contains(Feature.JalratraSeller))
                    {
                        this.Text = Version + " JALRATRA Visnings Demo";
                        lb_Demo.Visible = true;
                        lb_Demo.Text = "JALRATRA Visnings demo";
                    }
                    else if (userFeatures.Contains(Feature.BasicVersion) ||
                            userFeatures.Contains(Feature.GrundIO) ||
                            userFeatures.Contains(Feature.GrundIO_Temp) ||
                            userFeatures.Contains(Feature.JalratraTank) ||
                            userFeatures.Contains(Feature.HE3Ball))
                    {
                        // Paid licences show the owner name from LockPicker and hide the demo
                        // label.
                        this.Text = string.Concat(Version, " - Licens för: ", LockPicker.GetOwner());
                        lb_Demo.Visible = false;
                    }
                    else
                    {
                        // Demo är standard om inget annat rimmar
                        this.Text = Version + "  ( Demo version )";
                        lb_Demo.Text = "Demo version";
                        lb_Demo.Visible = true;
                    }


                }
            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// Keeps a single LockPicker window. A new one is created only when none exists or the
        /// previous one was disposed; otherwise the existing one is restored from minimized,
        /// brought to the front and activated.
        /// </summary>
        private void låsUppFunktionerToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (_lockPickerWindow == null || _lockPickerWindow.IsDisposed)
            {
                _lockPickerWindow = new LockPicker();
                _lockPickerWindow.Show();
            }
            else
            {
                if (_lockPickerWindow.WindowState == FormWindowState.Minimized)
                {
                    _lockPickerWindow.WindowState = FormWindowState.Normal;
                }

                _lockPickerWindow.BringToFront();
                _lockPickerWindow.Activate();
            }
        }

        #region FilFunktioner
        //**************** Fil funktioner - ******************


        /// <summary>
        /// Visar startguiden vid uppstart om inställningen ShowHelp är satt och licensen tillåter det.
        /// </summary>
        private void Main_Shown(object sender, EventArgs e)
        {

            // The guide is skipped for GrundIO and GrundIO_Temp users and for users the HE3Ball
            // policy restricts, whatever the ShowHelp setting says.
            var userFeatures = LockPicker.GetCurrentUserFeatures();

            bool isIOVersion = userFeatures.Contains(Feature.GrundIO)
                    || userFeatures.Contains(Feature.GrundIO_Temp);

            if (!isIOVersion && !He3BallLicensePolicy.IsRestricted(userFeatures))
            {
                if (Regular30.Properties.Settings.Default.ShowHelp)
                {
                    FirstStartUP newForm = new FirstStartUP();
                    // ShowDialog blocks until the guide is closed.
                    newForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Metod som öpnns startguiden igen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void visaStartguidenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FirstStartUP newForm = new FirstStartUP();
            newForm.ShowDialog();
        }

        /// <summary>
        /// Metod som tar bort filer i katalogen om dom inte används.
        /// </summary>
        /// <param name="FileType"></param>
        private void SearchAndRemoveAllFiles(string FileType)
        {
            // Lists files of the given type in the system temp folder and passes them, together
            // with the internal file list, to FileHandler.FindOldFiles. Whatever FindOldFiles
            // returns is deleted. The empty list created here is replaced by the search result.
            List<string> CurrentAllFiles = new List<string>();
            // Sök upp alla filtyper av olika typer filtyp exempel (tremm)
            CurrentAllFiles = FileHandler.SearchFolder(Path.GetTempPath(), FileType);
            // Ta bort om de används eller(har använts)
            FileHandler.RemoveFiles(FileHandler.FindOldFiles(FileHandler.SearchAndShowAllInternalFiles(), CurrentAllFiles));
        }
        /// <summary>
        /// Metod för att exportera menyraderna inklusive deras tillhörande taggar.
        /// Detta förenklar uppgiften att sätta upp menyrader med taggar i ett grafiskt Excelark.
        /// </summary>
        private void listaAllaMenyerToolStripMenuItem_Click(object sender, EventArgs e) => MenuExporter.ExportMenuToClipboardWithPrompt(MainMenu);

        private void openTempFolderToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            FileHandler.OpenTempFolder();
        }

        private void menuPrintout_PrintExercise_Click(object sender, EventArgs e)
        {
            // Prints the PDF that PdfOpener last remembered; ClaimMenues clears that memory when
            // the HE3Ball state is or was held.
            PdfOpener.PrintLastPdf();
        }

        #endregion


        /// <summary>
        ///   Metods som enscapsulerar vilka meny-val som tilldelas för låsupp och lås ner innan export
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menyToExcelToolStripMenuItem_Click(object sender, EventArgs e)
            => MenuLicenseExporter.ExportMenuClaimsToClipboard(MainMenu);        
        
       
        /// Metod som hämtar från Excelark och klistra direkt in i clipboard_settag.txt
        private void importLicensToolStripMenuItem_Click(object sender, EventArgs e)
        => MenuLicenseExporter.ExcelToSetTagClipboard();

        #region diagnostics_etc

        /// <summary>
        /// The collect menu item asks for time stamps, while the Help diagnostics item below does
        /// not.
        /// </summary>
        private void collectInformationToolStripMenuItem_Click(object sender, EventArgs e) => AskForDiagnostic(true);

        /// <summary>
        /// Collects support information with a wait cursor showing and copies the report to the
        /// clipboard. The previous cursor is saved first and restored in finally, whether
        /// collection succeeds or fails. Because the method is async void and nothing awaits it,
        /// its errors are caught here and shown in a warning box.
        /// </summary>
        private async void AskForDiagnostic(bool AddTimeStamps = false)
        {
            var oldCursor = Cursor;
            Cursor = Cursors.WaitCursor;

            try
            {
                // Progress is shown through the ToolStripBar item named tsProgress. The two
                // numeric arguments are passed unchanged to the collector.
                string info = await SupportInfoCollector.CollectAsync(
                    ExternalIO,
                    dversion,
                    Version.Trim(),
                    ShortVersion,
                    CreationDay,
                    ToolStripBar,
                    "tsProgress",
                    2500,
                    500,
                    AddTimeStamps);

                Clipboard.SetText(info);
                MessageBox.Show(
                    "Supportinformationen har kopierats till datorns urklipp. " +
                    "Öppna din e-post eller ett lämpligt verktyg, klistra in rapporten " +
                    "(Ctrl+V eller högerklick → Klistra in) och skicka den tillsammans med " +
                    "en kort beskrivning av problemet. Den insamlade informationen används " +
                    "uteslutande för felsökning.",
                    "Supportinformation kopierad till urklipp",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kunde inte samla info:\n" + ex.Message, "Fel",
                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = oldCursor;
            }
        }

        private void strip_Progress_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void menuHelp_Diagnostics_Click(object sender, EventArgs e) => AskForDiagnostic();

        private void portSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the version popup through box's dversion.
            box.dversion.ShowVersionPopup();
        }

        #endregion




        #region Forms Handling




        /// <summary>
        /// Relays PID changes from the large PID window to both small PID windows. When settings
        /// are given, the windows receive the new values; with null, each one reloads its own data.
        /// Windows that are null or disposed are skipped.
        /// </summary>
        private void BigForm_PID_OnDataReady(Std_PIDController newSettings = null)
        {
            if (newSettings != null)
            {
                if (ActiveTiny_PIDSettings_Ctr != null && !ActiveTiny_PIDSettings_Ctr.IsDisposed)
                {
                    ActiveTiny_PIDSettings_Ctr.UpdateData(newSettings);
                }
                if (ActiveTiny_PIDSettings != null && !ActiveTiny_PIDSettings.IsDisposed)
                {
                    ActiveTiny_PIDSettings.UpdateData(newSettings);
                }
            }
            else
            {
                if (ActiveTiny_PIDSettings_Ctr != null && !ActiveTiny_PIDSettings_Ctr.IsDisposed)
                    ActiveTiny_PIDSettings_Ctr.UpdateData();
                if (ActiveTiny_PIDSettings != null && !ActiveTiny_PIDSettings.IsDisposed)
                    ActiveTiny_PIDSettings.UpdateData();
            }
        }

        /// <summary>
        /// Works the other way: small PID windows push to the one tracked large window, with the
        /// same null rule.
        /// </summary>
        private void TinyForm_PID_OnDataReady(Std_PIDController newSettings = null)
        {
            if (newSettings != null)
            {
                if (ActiveBig_PIDSettings != null && !ActiveBig_PIDSettings.IsDisposed)
                {
                    ActiveBig_PIDSettings.UpdateData(newSettings);
                }
            }
            else if (newSettings == null)
            {
                if (ActiveBig_PIDSettings != null && !ActiveBig_PIDSettings.IsDisposed)
                    ActiveBig_PIDSettings.UpdateData();
            }
        }


        /// <summary>
        /// Valve changes go from small to large and from large to small, and only to windows that
        /// are still open.
        /// </summary>
        private void TinyForm_Valve_OnDataReady(Valve newSettings)
        {

            if (ActiveBig_ValveSettings != null && !ActiveBig_ValveSettings.IsDisposed)
            {
                ActiveBig_ValveSettings.UpdateData(newSettings);
            }
        }

        private void BigForm_Valve_OnDataReady(Valve newSettings)
        {

            if (ActiveTiny_ValveSettings != null && !ActiveTiny_ValveSettings.IsDisposed)
            {
                ActiveTiny_ValveSettings.UpdateData(newSettings);
            }
        }



        private void BigForm_Relay_OnDataReady(Regular30.Equipment.RelayOutput newSettings)
        {
        }




        /// <summary>
        /// The Sensor and SensorFilter overloads share one relay pattern. The large form is tracked
        /// only while it is the most recent big form opened through LoadNewBigSettingForm.
        /// </summary>
        private void TinyForm_Sensor_OnDataReady(Sensor newSettings)
        {

            if (ActiveBig_SensorSettings != null && !ActiveBig_SensorSettings.IsDisposed)
            {
                ActiveBig_SensorSettings.UpdateData(newSettings);
            }
        }

        private void TinyForm_Sensor_OnDataReady(Regular30.Equipment.SensorFilter newSettings)
        {

            if (ActiveBig_SensorSettings != null && !ActiveBig_SensorSettings.IsDisposed)
            {
                ActiveBig_SensorSettings.UpdateData(newSettings);
            }
        }

        private void BigForm_Sensor_OnDataReady(Sensor newSettings)
        {

            if (ActiveTiny_SensorSettings != null && !ActiveTiny_SensorSettings.IsDisposed)
            {
                ActiveTiny_SensorSettings.UpdateData(newSettings);
            }
        }

        private void BigForm_Sensor_OnDataReady(Regular30.Equipment.SensorFilter newSettings)
        {

            if (ActiveTiny_SensorSettings != null && !ActiveTiny_SensorSettings.IsDisposed)
            {
                ActiveTiny_SensorSettings.UpdateData(newSettings);
            }
        }






        /// <summary>
        /// Only one small PID window is kept. The previous one is unsubscribed and disposed before
        /// the new one is created, so its events no longer reach this class.
        /// </summary>
        private void OpenTiny_PIDForm(Std_PIDController _TinyPID)
        {
            // Stäng aktuellt PID-fönster om det finns
            if (_currentTinyPID != null)
            {
                _currentTinyPID.OnDataReady -= TinyForm_PID_OnDataReady;
                _currentTinyPID?.Dispose();
                _currentTinyPID = null;
            }

            TinyPIDSettings tinyPidForm = new TinyPIDSettings(_TinyPID, box);
            tinyPidForm.OnDataReady += TinyForm_PID_OnDataReady; // eventhandler

            _currentTinyPID = tinyPidForm;

            // The lookup title is the form's title followed by the controller's title.
            LoadNewTinyPreviwedFrom(tinyPidForm, tinyPidForm.PIDTitle + _TinyPID.PIDTitle); // Mobile style below Main nav-buttons.
        }

        /// <summary>
        /// Uses the same replace-then-create pattern as OpenTiny_PIDForm, for the window held in
        /// _currentTinyPIDCntr.
        /// </summary>
        private void OpenTinyCnt_PIDForm(Std_PIDController _TinyPID)
        {
            // Stäng aktuellt PID-fönster om det finns
            if (_currentTinyPIDCntr != null)
            {
                _currentTinyPIDCntr.OnDataReady -= TinyForm_PID_OnDataReady;
                _currentTinyPIDCntr?.Dispose();
                _currentTinyPIDCntr = null;
            }

            TinyPIDSettings_Ctr tinyPidForm = new TinyPIDSettings_Ctr(_TinyPID, box);
            tinyPidForm.OnDataReady += TinyForm_PID_OnDataReady; // eventhandler

            _currentTinyPIDCntr = tinyPidForm;

            LoadNewTinyPreviwedFrom(tinyPidForm, tinyPidForm.PIDTitle + _TinyPID.PIDTitle); // Mobile style below Main nav-buttons.
        }



        // Stor PID-regulator form
        private void OpenBig_PIDForm(Std_PIDController _BigPID)
        {
            // If a window with the same title is already open, LoadNewBigSettingForm shows that
            // one instead of this new form.
            PID_settings bigPidForm = new PID_settings(_BigPID, SettingsBGColor, box);
            bigPidForm.OnDataReady += BigForm_PID_OnDataReady;
            LoadNewBigSettingForm(bigPidForm, bigPidForm.PIDTitle + _BigPID.PIDTitle);
        }

        // Liten TwoPos regulator form  inbäddat i huvudformen
        private void OpenTiny_TwoPosForm(Regular30.Equipment.TwoPosController _TinyTwoPos)
        {
            Equipment_Settings.Tiny_TwoPosController tinyFlowFN = new Equipment_Settings.Tiny_TwoPosController(_TinyTwoPos, box);

            LoadNewTinyPreviwedFrom(tinyFlowFN, _TinyTwoPos.ProcessTitle + _TinyTwoPos.ProcessTitle); // Mobile style below Main nav-buttons.
        }



        private void OpenBigSensorForm(Sensor _BigSensor)
        {

            Sensor_Settings bigSensorFN = new Sensor_Settings(_BigSensor, SettingsBGColor);

            bigSensorFN.OnDataReady += BigForm_Sensor_OnDataReady;
            LoadNewBigSettingForm(bigSensorFN, bigSensorFN.SensorTitle + _BigSensor.SensorTitle);
        }
        private void OpenBigSensorForm(Regular30.Equipment.SensorFilter _BigSensor, Regular30.Equipment.NoiseGenerator _NoiseSetting)
        {
            Sensor_Settings bigSensorFN = new Sensor_Settings(_BigSensor, _NoiseSetting, SettingsBGColor);
            // The SensorFilter variant raises OnSensorFilterReady instead of OnDataReady, so the
            // matching overload of the relay is attached.
            bigSensorFN.OnSensorFilterReady += BigForm_Sensor_OnDataReady;
            LoadNewBigSettingForm(bigSensorFN, bigSensorFN.SensorTitle + _BigSensor.SensorTitle);
        }

        private void OpenExtBigSensorForm(Sensor _BigSensor)
        {
            Extern_IO_Input_Settings bigSensorFN = new Extern_IO_Input_Settings(_BigSensor, SettingsBGColor);
            LoadNewBigSettingForm(bigSensorFN, bigSensorFN.SensorTitle + _BigSensor.SensorTitle);
        }
        private void OpenExtBigSensorForm(Regular30.Equipment.SensorFilter _BigSensor)
        {
            Extern_IO_Input_Settings bigSensorFN = new Extern_IO_Input_Settings(_BigSensor, SettingsBGColor);
            LoadNewBigSettingForm(bigSensorFN, bigSensorFN.SensorTitle + _BigSensor.SensorTitle);
        }


        /// <summary>
        /// Unhooks both events before disposing, because a TinySensor may have been wired through
        /// either one depending on the sensor type.
        /// </summary>
        private void CleanupCurrentTinySensor()
        {
            if (_currentTinySensor == null) { return; }
            _currentTinySensor.OnDataReady -= TinyForm_Sensor_OnDataReady;
            _currentTinySensor.OnSensorFilterReady -= TinyForm_Sensor_OnDataReady;
            _currentTinySensor.Dispose();
            _currentTinySensor = null;
        }

        /// <summary>
        /// Every small sensor opener first removes the previous small sensor window, so at most one
        /// is tracked in _currentTinySensor.
        /// </summary>
        private void OpenTinySensorForm(Sensor _TinySensor)
        {
            CleanupCurrentTinySensor();
            TinySensor tinySensorFN = new TinySensor(_TinySensor);
            tinySensorFN.OnDataReady += TinyForm_Sensor_OnDataReady;
            _currentTinySensor = tinySensorFN;
            LoadNewTinyPreviwedFrom(tinySensorFN, tinySensorFN.SensorTitle + _TinySensor.SensorTitle);
        }


        private void OpenTinySensorForm(Regular30.Equipment.SensorFilter _TinySensor, Regular30.Equipment.NoiseGenerator _NoiseSetting = null)
        {
            CleanupCurrentTinySensor();
            TinySensor tinySensorFN = new TinySensor(_TinySensor, _NoiseSetting);
            tinySensorFN.OnSensorFilterReady += TinyForm_Sensor_OnDataReady;
            _currentTinySensor = tinySensorFN;
            LoadNewTinyPreviwedFrom(tinySensorFN, tinySensorFN.SensorTitle + _TinySensor.SensorTitle);
        }


        private void OpenExtTinySensorForm(Sensor _TinySensor)
        {
            CleanupCurrentTinySensor();
            TinySensor tinySensorFN = new TinySensor(_TinySensor);
            tinySensorFN.OnDataReady += TinyForm_Sensor_OnDataReady;
            _currentTinySensor = tinySensorFN;
            LoadNewTinyPreviwedFrom(tinySensorFN, tinySensorFN.SensorTitle + _TinySensor.SensorTitle);
        }
        private void OpenExtTinySensorForm(Regular30.Equipment.SensorFilter _TinySensor, Regular30.Equipment.NoiseGenerator _NoiseSetting)
        {
            CleanupCurrentTinySensor();
            TinySensor tinySensorFN = new TinySensor(_TinySensor, _NoiseSetting);
            tinySensorFN.OnSensorFilterReady += TinyForm_Sensor_OnDataReady;
            _currentTinySensor = tinySensorFN;
            LoadNewTinyPreviwedFrom(tinySensorFN, tinySensorFN.SensorTitle + _TinySensor.SensorTitle);
        }


        private void OpenExtTinyOutputForm(Regular30.Equipment.Extern_IO_Output _TinyIOPort)
        {

        }
        private void OpenExtBigOutputForm(Regular30.Equipment.Extern_IO_Output _BigExtern_IOPort)
        {
            // The trailing 0 is passed unchanged to the settings window constructor.
            Equipment_Settings.Extern_IO_Output_Settings ExtOutputFN = new Equipment_Settings.Extern_IO_Output_Settings(_BigExtern_IOPort, Help_functions.UI_Setup.SettingsBGColor, 0);
            LoadNewBigSettingForm(ExtOutputFN, ExtOutputFN.ExternalIO_FormTitle + _BigExtern_IOPort.ExternalIO_Title);
        }




        /// <summary>
        /// The same unhook-then-dispose cleanup, for the single tracked small valve window.
        /// </summary>
        private void CleanupCurrentTinyValve()
        {
            if (_currentTinyValve == null) { return; }
            _currentTinyValve.OnDataReady -= TinyForm_Valve_OnDataReady;
            _currentTinyValve.Dispose();
            _currentTinyValve = null;
        }

        // Liten Ventil på Huvudformen
        private void OpenTinyValveForm(Valve _TinyValve, bool Setable=false)
        {
            CleanupCurrentTinyValve();
            TinyValveSettings tinyValveFN = new TinyValveSettings(_TinyValve, Setable);
            tinyValveFN.OnDataReady += TinyForm_Valve_OnDataReady;
            _currentTinyValve = tinyValveFN;
            LoadNewTinyPreviwedFrom(tinyValveFN, tinyValveFN.ValveTitle + _TinyValve.ProcessTitle);
        }
        // Stor Ventil särskilt fönster
        private void OpenBigValveForm(Valve _BigValve, bool Setable = false)
        {

            Valve_Settings bigValveFN = new Valve_Settings(_BigValve, Setable, SettingsBGColor);
            bigValveFN.OnDataReady += BigForm_Valve_OnDataReady;
            LoadNewBigSettingForm(bigValveFN, bigValveFN.ValveTitle + _BigValve.ProcessTitle);
        }

        private void OpenBigRelayForm(Regular30.Equipment.RelayOutput _BigRelay)
        {

            Equipment_Settings.Relay_Settings bigRelayFN = new Equipment_Settings.Relay_Settings(_BigRelay, "", "");
            bigRelayFN.OnDataReady += BigForm_Relay_OnDataReady;
            // The lookup title is built from the form's own OutputTitle and FormTitle rather than
            // from the relay.
            LoadNewBigSettingForm(bigRelayFN, bigRelayFN.OutputTitle + bigRelayFN.FormTitle);
        }


        private void OpenTinyPumpForm(CirkulationPump _TinyPump, bool Setable = false)
        {
        }
        // Stor priskpump särskilt fönster
        private void OpenBigPumpForm(CirkulationPump _BigPump, bool Setable = false)
        {

            CirkPump_Settings bigPumpFN = new CirkPump_Settings(_BigPump, Setable, SettingsBGColor);
            LoadNewBigSettingForm(bigPumpFN, bigPumpFN.CirkpumpTitle + _BigPump.PumpTitle);
        }

        private void OpenTinyTQForm(TQ_Function _Tiny)
        {
            TinyTQ_Settings tinyTQFN = new TinyTQ_Settings(_Tiny);
            LoadNewTinyPreviwedFrom(tinyTQFN, tinyTQFN.TQTitle + _Tiny.ProcessTitle);
        }
        private void OpenBigTQForm(TQ_Function _Big)
        {
            TQ_Setting bigTQFN = new TQ_Setting(_Big, SettingsBGColor);
            LoadNewBigSettingForm(bigTQFN, bigTQFN.TQTitle + _Big.ProcessTitle);
        }

        private void OpenTinyFXForm(FX_Function _Tiny)
        {
            TinyFX_Settings tinyFXFN = new TinyFX_Settings(_Tiny);
            LoadNewTinyPreviwedFrom(tinyFXFN, tinyFXFN.FXTitle + _Tiny.ProcessTitle);
        }
        private void OpenBigFXForm(FX_Function _Big)
        {
            FX_Setting bigFXFN = new FX_Setting(_Big, SettingsBGColor);
            LoadNewBigSettingForm(bigFXFN, bigFXFN.FXTitle + _Big.ProcessTitle);
        }

        //***********Form holders*********
        private bool CheckOpened(string name)
        {
            // Scans all open forms and compares Text exactly, with case sensitivity.
            foreach (Form f in Application.OpenForms)
                if (f.Text == name)
                    return true;
            return false;
        }

        // Formhandler som ladda temp_ stora separeta formar för inställningar för Givare, Ventiler, Pumpar, Mixers PID reg mm, 
        private bool LoadNewBigSettingForm(Form TheNewForm, string titleToFind = "")
        {
            // Skapa ny form med reglerdata om inte form med samma titel redan visas
            if (!CheckOpened(titleToFind))
            {

                // Reached only when no open form has the title. The new form is shown and then
                // recorded as the active large form for its type.
                TheNewForm.Show();

                // Each Active field is set when the new form has that type and cleared otherwise,
                // so the relay methods can reach only the most recently opened large form.
                // Example: opening a Valve_Settings after a PID_settings sets
                // ActiveBig_PIDSettings to null, so small PID changes no longer reach the PID
                // window that is still open.
                if (TheNewForm is PID_settings)
                {
                    ActiveBig_PIDSettings = (PID_settings)TheNewForm;
                }
                else { ActiveBig_PIDSettings = null; }

                if (TheNewForm is Sensor_Settings)
                {
                    ActiveBig_SensorSettings = (Sensor_Settings)TheNewForm;
                }
                else { ActiveBig_SensorSettings = null; }

                if (TheNewForm is Valve_Settings)
                {
                    ActiveBig_ValveSettings = (Valve_Settings)TheNewForm;
                }
                else { ActiveBig_ValveSettings = null; }




                TheNewForm.Dock = DockStyle.None;
                TheNewForm.TopMost = false;


                BigActiveForm = TheNewForm;


                TheNewForm.WindowState = FormWindowState.Normal;
                return true;
            }

            // Stäng inte ngt fönster ligg bara i bakgrunden o vänta
            foreach (Form f in Application.OpenForms)
                if (f.Text == (titleToFind))
                {
                    f.WindowState = FormWindowState.Normal;
                    f.Dock = DockStyle.Fill;
                    f.Focus();
                }

            return false;
        }
        #endregion

    }

}
