/*
 * Identifies the connected I/O module by reading hardware and software versions and, from hardware
 * version 11, serial number and build date, then hands them to ExternalDevices, which supplies the
 * matching profile. Reads always use the HWBasic mapping, since the real profile is unknown until
 * identification ends. Each read clears the send queue, sends one request and polls a per-register
 * update counter for up to two seconds. The constructor runs this synchronously, so it can block
 * through five such waits.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using UtilityLibraries;

namespace Regular30.IO_Modbus
{
    public class IOVersionChecker
    {
        private readonly ExternalDevices _externalIO;
        private IHardware _hardware;

        // Dataregistret läses alltid med standardmappningen innan rätt hårdwareprofil
        // har slagits upp. Det här adressschemat stöds av alla IO-versioner.
        private readonly IHardware _basicHardware = new HWBasic();

        // Vi använder standardprofilen i Basic när vi läser IO
        public int SW_version { get; private set; } = -1;
        /// <summary>
        /// All five values start at -1, are reset to -1 at the start of each identification, and
        /// stay -1 after a timed-out read, so -1 means unknown.
        /// </summary>
        public int HW_version { get; private set; } = -1;

        public int BuildYear { get; private set; } = -1;
        public int BuildDay { get; private set; } = -1;
        public int SerialNbr { get; private set; } = -1;

        public IOVersionChecker(ExternalDevices externalIO)
        {
            _externalIO = externalIO;
            // Runs identification on the constructing thread; any exception from the reads
            // propagates out of the constructor.
            UpdateValue();
        }

        /// <summary>
        /// Läser ut hårdvarans version och initierar rätt mappning.
        /// Detta måste göras innan någon annan signal används.
        /// </summary>
        public void UpdateValue()
        {
            ReadIdentity(CancellationToken.None);
        }

        /// <summary>
        /// Identifierar hårdvaran utanför UI-tråden.
        /// </summary>
        public Task UpdateValueAsync(CancellationToken cancellationToken)
        {
            // Passing the token to Task.Run as well means a token already cancelled ends the task
            // without ReadIdentity running at all.
            return Task.Run(() => ReadIdentity(cancellationToken), cancellationToken);
        }

        /// <summary>
        /// Läs mainregistret och konfigurerar hårdvarustöd och signaler.
        /// </summary>
        private void ReadIdentity(CancellationToken cancellationToken)
        {
            // The gate belongs to ExternalDevices, so a second identification, from this or
            // another checker, waits here until the first finishes.
            lock (_externalIO.IdentificationGate)
            {
                cancellationToken.ThrowIfCancellationRequested();

                _externalIO.BeginIdentification();

                // Återställ status innan ny identifiering
                SW_version = -1;
                HW_version = -1;
                SerialNbr = BuildYear = BuildDay = -1;

                _hardware = null;
                try
                {
                    _externalIO.openModbusMaster(true);
                    HW_version = ReadRegister(SignalType.Register_HardwareVersion, cancellationToken);

                    // An unsupported version stops here after invalidating the identity; the
                    // return still passes through finally, so EndIdentification runs.
                    if (!HardwareFactory.IsSupportedVersion(HW_version))
                    {
                        _externalIO.InvalidateIdentity();
                        return;
                    }

                    SW_version = ReadRegister(SignalType.Register_SoftwareVersion, cancellationToken);

                    if (HW_version > 10)
                    {
                        // Från HW version 11 innehåller IO:n även serienummer och byggdatum.
                        SerialNbr = ReadRegister(SignalType.Register_SerialNumber, cancellationToken);
                        BuildYear = ReadRegister(SignalType.Register_BuildYear, cancellationToken);
                        BuildDay = ReadRegister(SignalType.Register_BuildDay, cancellationToken);
                    }

                    // Checked again before committing so a run cancelled during the last read does
                    // not report its identity; the thrown exception reaches the catch, which
                    // invalidates it.
                    cancellationToken.ThrowIfCancellationRequested();
                    _externalIO.CompleteIdentification(HW_version, SW_version, SerialNbr, BuildYear, BuildDay);
                    // A timed-out software read leaves SW_version at -1, and then no profile is
                    // taken even though identification was completed.
                    if (SW_version >= 0)
                    {
                        _hardware = _externalIO.HardwareProfile;
                    }
                }
                catch
                {
                    _externalIO.InvalidateIdentity();
                    throw;
                }
                finally
                {
                    _externalIO.EndIdentification();
                }
            }
        }


        /// <summary>
        /// Skickar read-QAP och väntar på svar.
        /// Svaret plockas upp automatiskt av ProcessReceivedMessages via registercachen.
        /// </summary>
        private int ReadRegister(SignalType signal, CancellationToken cancellationToken)
        {
            // Built against _basicHardware rather than the current profile, and flagged as
            // identification traffic, because the real mapping is not known yet.
            var queue = SignalManager.CreateReadQueue(signal, _basicHardware);
            queue.IsIdentification = true;
            byte registerId = _basicHardware.GetRegisterId(signal);

            // Emptying the queue first keeps this request from being queued behind earlier
            // messages.
            _externalIO.ClearSendQueue();

            // The counter is read before sending so a reply is detected by the count changing,
            // which works even when the new value equals the cached one.
            int initialUpdateCount = _externalIO.GetStatusRegisterUpdateCount(registerId);
            _externalIO.SendMessage(queue);

            Stopwatch timeout = Stopwatch.StartNew();
            while (timeout.ElapsedMilliseconds < 2000)
            {
                cancellationToken.ThrowIfCancellationRequested();
                if (_externalIO.GetStatusRegisterUpdateCount(registerId) != initialUpdateCount)
                {
                    return _externalIO.GetStatusRegisters(registerId);
                }

                // Sleeps 25 ms between checks but wakes at once on cancellation, so the next pass
                // through the loop throws promptly.
                cancellationToken.WaitHandle.WaitOne(25);
            }

            return -1; // Timeout: tolkas som okänd version
        }


        /// <summary>
        /// Returnerar en textsträng med versionsinfo (för UI eller test).
        /// </summary>
        public string GetVersionText()
        {
            return FormatVersionText(false);
        }

        private string FormatVersionText(bool includeRegisterMap)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(_externalIO.HasHardwareIdentity
                ? "IO Version Information:"
                : "Ingen aktuell I/O-modul identifierad.");
            sb.AppendLine("Port: " + _externalIO.Comport);
            sb.AppendLine("Software Version : " + SW_version.ToString());
            sb.AppendLine("Hardware Version : " + HW_version.ToString());
            sb.AppendLine("Build Year       : " + BuildYear.ToString());
            sb.AppendLine("Build Day        : " + BuildDay.ToString());
            sb.AppendLine("Serial Number    : " + SerialNbr.ToString());

            if (_externalIO.HasHardwareIdentity)
            {
                IHardware hardware = _externalIO.HardwareProfile;
                // Shows 0–4095 when the profile maps Output_Voltage1 to code 0x86, otherwise
                // 0–255.
                sb.AppendLine("DAC råskala: 0–" + SignalManager.GetOutputMaximum(
                    hardware,
                    SignalType.Output_Voltage1));

                if (!includeRegisterMap)
                {
                    return sb.ToString();
                }

                foreach (SignalType type in Enum.GetValues(typeof(SignalType)))
                {
                    byte fc = hardware.GetFunctionCode(type);
                    byte reg = hardware.GetRegisterId(type);
                    // Skips signals the profile does not map, for example maxSpeed under HW13.
                    if (fc != 0xFF && reg != 0xFF)
                    {
                        // Code 0x86 is labelled as raw FC06; others print as two-digit decimal, so
                        // 0x03 gives FC03 and 0x64 gives FC100.
                        sb.AppendLine($"{type} → {reg}, {(fc == 0x86 ? "FC06 (rå)" : $"FC{fc:D2}")}");
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Visar versionsinformation i en enkel MessageBox.
        /// </summary>
        public void ShowVersionPopup()
        {
            MessageBox.Show(
                FormatVersionText(true),
                "IO Version Information",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );
        }

    }
}
