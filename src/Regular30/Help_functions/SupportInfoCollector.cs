/*
 * Builds a plain-text support report covering license and unlocked packages, OS and runtime, and
 * serial ports enriched by one WMI lookup. It also covers IO-unit version data, screens and DPI,
 * CPU and RAM, active network interfaces with masked addresses, an internet check and optional
 * per-section timings. CollectAsync runs BuildSupportText on a thread-pool thread while a
 * status-strip bar shows a marquee, then fills the bar and hides it after a delay. Most sections
 * catch their own exceptions and write a bracketed error line instead.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;                 // for displaying IO communication port string
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using UtilityLibraries;

namespace Regular30.Help_functions
{
    public static class SupportInfoCollector
    {
        /// <summary>
        /// Build support/diagnostic text using the original formatting.
        /// Safe: returns partial info with [x error] lines instead of throwing.
        /// </summary>
        public static async Task<string> CollectAsync(
        ExternalDevices externalIO,
        IO_Modbus.IOVersionChecker dversion,
        string productName,
        string shortVersion,
        string creationDay,
        StatusStrip statusStrip = null,
        string progressName = "tsProgress",
        int hideDelayMs = 5000,
        int internetTimeoutMs = 500,
        bool includeTiming = false)
        {
            // Runs before the background work so the marquee is visible while the report is built.
            // It changes UI controls, so CollectAsync is expected to start on the UI thread.
            var prog = EnsureProgress(statusStrip, progressName);  // prog can be null if no StatusStrip was parsed

            // All WMI, registry, serial and network calls run off the UI thread. The progress bar
            // is not passed in, so the builder never touches controls.
            string text = await Task.Run(() =>
                BuildSupportText(externalIO, dversion, productName, shortVersion, creationDay, internetTimeoutMs, includeTiming)
            );

            // After the await, a caller on the WinForms UI thread resumes there, which lets the
            // progress helpers change the bar directly.
            MarkProgressDone(prog);
            // The bar stays full for hideDelayMs (5000 ms by default) and is then hidden, not
            // removed, so the next call finds and reuses it by name.
            StartHideTimer(prog, hideDelayMs);
            return text;
        }

        /// <summary>
        /// Returns null when there is no strip, and every later progress helper treats null as "no
        /// UI". Otherwise it reuses the bar with the given name or adds one, so repeated
        /// collections never stack bars.
        /// </summary>
        private static ToolStripProgressBar EnsureProgress(StatusStrip strip, string name)
        {
            if (strip == null) return null;
            var prog = strip.Items.OfType<ToolStripProgressBar>().FirstOrDefault(p => p.Name == name);
            if (prog == null)
            {
                prog = new ToolStripProgressBar
                {
                    Name = name,
                    AutoSize = false,
                    Width = 300,
                    Minimum = 0,
                    Maximum = 100,
                    Style = ProgressBarStyle.Marquee,  // start with moving indicator while work show unknown size block moving over the progres bar
                    MarqueeAnimationSpeed = 35,
                    Visible = true
                };
                strip.Items.Add(prog);
            }
            else
            {
                // A reused bar may still be full, Continuous and hidden from the previous run, so
                // it is switched back to a visible marquee.
                prog.Style = ProgressBarStyle.Marquee;
                prog.MarqueeAnimationSpeed = 35;
                prog.Visible = true;
            }
            return prog;
        }

        /// <summary>
        /// Switching to Continuous with Value at Maximum turns the running marquee into a full bar.
        /// </summary>
        private static void MarkProgressDone(ToolStripProgressBar prog)
        {
            if (prog == null) return;

            // Stop marquee and show as complete
            prog.MarqueeAnimationSpeed = 0;
            prog.Style = ProgressBarStyle.Continuous;
            prog.Minimum = 0;
            prog.Maximum = 100;
            prog.Value = 100;   // full bar
        }

        private static void StartHideTimer(ToolStripProgressBar prog, int delayMs)
        {
            if (prog == null) return;

            // The pending hide timer is kept in the bar's Tag, and a new run stops and disposes it
            // first. The bar therefore hides hideDelayMs after the latest run: runs at 0 s and 2 s
            // with 5000 ms hide it at 7 s, not 5 s.
            if (prog.Tag is System.Windows.Forms.Timer old)
            {
                try { old.Stop(); old.Dispose(); } catch { }
                prog.Tag = null;
            }
            var timer = new System.Windows.Forms.Timer { Interval = delayMs };
            prog.Tag = timer;

            // Windows Forms timers tick on the UI thread, so the bar can be hidden here directly.
            // The timer disposes itself after its first tick and clears Tag.
            timer.Tick += (s, e) =>
            {
                try { prog.Visible = false; } catch { }
                timer.Stop();
                timer.Dispose();
                prog.Tag = null;
            };

            timer.Start();
        }

       
        // helper: normalize MAC string "AA:BB:CC:DD:EE:FF"
        private static string NormalizeMacString(PhysicalAddress mac)
        {
            if (mac == null) return "";
            byte[] b = mac.GetAddressBytes();
            // An interface with no hardware address gives an empty byte array, which yields "" so
            // that MaskMac reports N/A instead of hashing nothing.
            if (b == null || b.Length == 0) return "";
            // BitConverter gives uppercase hex pairs joined by hyphens, and swapping the hyphens
            // for colons gives the usual six-pair notation.
            return BitConverter.ToString(b).Replace('-', ':');
        }

        // Existing API kept intact; optional internal toggle for hashing
        private static string MaskMac(PhysicalAddress mac, bool useHashToken = true)
        {
            var normalized = NormalizeMacString(mac);
            if (string.IsNullOrEmpty(normalized)) return "[MAC:N/A]";

            // With hashing off, every present address becomes the same fixed placeholder; the
            // network section calls the method this way.
            if (!useHashToken)
                return "[MAC:REDACTED]";

            // Hashing the normalized text gives a stable token: the same MAC always yields the
            // same 12 hex characters (6 bytes). Reports can then be compared without showing the
            // address.
            using (var sha = SHA256.Create())
            {
                var bytes = Encoding.UTF8.GetBytes(normalized);
                var hash = sha.ComputeHash(bytes);
                // short token (first 6 bytes of SHA-256 hash)
                string token = BitConverter.ToString(hash, 0, 6).Replace("-", "");
                return $"[MAC#{token}]";
            }
        }
        // Return true if IP is one of the RFC1918 private ranges.
        // (also treat 169.254.0.0/16 as "local link-local" as private for our masking)
        private static bool IsPrivateIPv4(System.Net.IPAddress ip)
        {
            // Null and IPv6 addresses are never treated as private.
            if (ip == null || ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                return false;

            // For IPv4 this returns four bytes in network order, so b[0] is the first octet.
            var b = ip.GetAddressBytes();
            // 10.0.0.0/8
            if (b[0] == 10) return true;
            // 172.16.0.0/12 => 172.16.0.0 – 172.31.255.255
            if (b[0] == 172 && b[1] >= 16 && b[1] <= 31) return true;
            // 192.168.0.0/16
            if (b[0] == 192 && b[1] == 168) return true;
            // 169.254.0.0/16 (link-local)
            if (b[0] == 169 && b[1] == 254) return true;

            // Anything outside the four ranges ends up here. For example, 172 with a second octet
            // of 20 is private, but with 32 it is not.
            return false;
        }

        // Mask the last octet of a private IPv4.
        private static string MaskIPv4(System.Net.IPAddress ip, bool maskPublicToo = false)
        {
            // A null address prints as "-", the same placeholder used for an empty IPv4 list.
            if (ip == null) return "-";
            if (ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                return ip.ToString(); // don't touch IPv6 for now

            // If we only want to mask private networks, check first.
            if (!maskPublicToo && !IsPrivateIPv4(ip))
                return ip.ToString();

            // Mask only the last octet for privacy but keep network visible.
            var parts = ip.ToString().Split('.');
            // The last octet is replaced with "xxx" so the host part is hidden while the network
            // part stays readable.
            if (parts.Length == 4)
            {
                parts[3] = "xxx";
            }
            return string.Join(".", parts);
        }

        // added to aid figure out what was time of the problem in the IO runtime status report
        private static string InternetStatus(int timeoutMs = 1200)
        {
            try
            {
                // A HEAD request fetches only headers, which keeps the probe short.
                var req = (HttpWebRequest)WebRequest.Create("http://1.1.1.1");
                req.Method = "HEAD";                // fast + less data
                req.Timeout = timeoutMs;            // hard cap for GetResponse()
                // Only success matters, so the response is disposed at once. GetResponse throws
                // WebException on timeouts, name or connection failures and HTTP error statuses,
                // and the catch turns all of these into NOK.
                using (var resp = (HttpWebResponse)req.GetResponse()) { }
                return "Internet: OK";
            }
            catch
            {
                return "Internet: NOK";
            }
        }

        // Shared searcher with Rewindable=false + ReturnImmediately=true for faster enumeration (most likely becuse reduced buffering) 
        private static ManagementObjectSearcher FastSearcher(string wql)
        {
            // Always targets the local machine's cimv2 namespace. Connect throws if WMI is
            // unavailable, and the callers' try blocks catch that.
            var scope = new ManagementScope(@"\\.\root\cimv2");
            scope.Connect();
            // A forward-only, immediately returning enumeration can be read only once, which suits
            // each caller's single pass. The one-second Timeout limits each wait for WMI results.
            var opts = new EnumerationOptions
            {
                ReturnImmediately = true,    // stream results as they arrive
                Rewindable = false,          // we enumerate once
                Timeout = TimeSpan.FromSeconds(1)
            };
            // The caller owns the searcher and its result collection and must dispose both; both
            // call sites do so with using.
            return new ManagementObjectSearcher(scope, new ObjectQuery(wql), opts);
        }

        // Map PnP strings to hardware types
        private static string KnownFromPnP(string pnp)
        {
            if (string.IsNullOrEmpty(pnp)) return null;
            // Upper-casing makes the vendor-ID match independent of how WMI cases the text. The
            // first matching vendor wins, and null means unknown, which the report then leaves
            // out.
            var up = pnp.ToUpperInvariant();

            // Few VID-based heuristics
            if (up.Contains("VID_2341") || up.Contains("VID_2A03")) return "Arduino";
            if (up.Contains("VID_1A86")) return "CH340/CH341 (WCH)";
            if (up.Contains("VID_0403")) return "FTDI FT232";
            if (up.Contains("VID_10C4")) return "Silicon Labs CP210x";
            if (up.Contains("VID_067B")) return "Prolific PL2303";
            if (up.Contains("VID_2E8A")) return "Raspberry Pi Pico";
            return null;
        }

        // Read CPU name from registry
        private static string GetCpuName()
        {
            try
            {
                // Reads only the first logical processor's name. A missing key or value yields
                // null, and so does any registry exception.
                using (var k = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0"))
                    return k?.GetValue("ProcessorNameString")?.ToString()?.Trim();
            }
            catch { return null; }
        }


        // Make object to string with all info in a string, to display by using GUI, or skicka med email to support
        private static string BuildSupportText(
            ExternalDevices ExternalIO,
            IO_Modbus.IOVersionChecker DVersion,
            string ProductName,
            string ShortVersion,
            string CreationDay,
            int InternetTimeoutMs,
            bool includeTiming)
        {
            // The stopwatch starts with the report, so each Mark stores the cumulative
            // milliseconds at the end of a section.
            var sw = Stopwatch.StartNew();
            var marks = new List<KeyValuePair<string, long>>();
            // Example: marks Header=3 and Licens=18 are printed later as +3 ms and +15 ms.
            void Mark(string label) => marks.Add(new KeyValuePair<string, long>(label, sw.ElapsedMilliseconds));

            var sb = new StringBuilder();

            // --- Header ---
            sb.AppendLine($"Tid     : {DateTime.Now:yyyy-MM-dd HH:mm:ss}");
            sb.AppendLine("Produkt : " + ProductName);
            sb.AppendLine("Version : " + ShortVersion);
            sb.AppendLine();
            Mark("Header");

            // --- Owner / License ---
            try
            {
                // Any exception from the license queries ends this section early. Lines already
                // written are kept and a bracketed error line is appended.
                var owner = LockPicker.GetOwner();
                var license = LockPicker.Getlicense();
                sb.AppendLine("--- Licens / Ägare ---");
                sb.AppendLine("Ägare   : " + (string.IsNullOrWhiteSpace(owner) ? "(tomt)" : owner));
                sb.AppendLine("Licens  : " + (string.IsNullOrWhiteSpace(license) ? "(tomt)" : license));

                var unlockedPackages = new List<string>();
                if (LockPicker.GetUnlockBasicVersion())
                {
                    unlockedPackages.Add("BasicVersion");
                }
                if(LockPicker.GetUnlockReviewer())
                {
                    unlockedPackages.Add("Reviewer");
                }
                if (LockPicker.GetUnlockResourcePPA())
                {
                    unlockedPackages.Add("ResourcePPA");
                }
                if (LockPicker.GetUnlockJalratraTank())
                {
                    unlockedPackages.Add("JalratraTank");
                }
                if (LockPicker.GetUnlockJalratraSeller())
                {
                    unlockedPackages.Add("JalratraSeller");
                }
                if(LockPicker.GetUnlockExterntIO())
                {
                    unlockedPackages.Add("ExternalIO");
                }
                if (LockPicker.GetUnlockGrundIO())
                {
                    unlockedPackages.Add("GrundIO");
                }
                if (LockPicker.GetUnlockGrundIO_Temp())
                {
                    unlockedPackages.Add("GrundIO_Temp");
                }
                if (LockPicker.GetUnlockDevelopers())
                {
                    unlockedPackages.Add("Developer");
                }
                if (LockPicker.GetUnlockHE3Ball())
                {
                    unlockedPackages.Add("HE3Ball");
                }
                // When no package is unlocked, DemoUser is reported instead of an empty list.
                if (unlockedPackages.Count == 0)
                {
                    unlockedPackages.Add("DemoUser");
                }
                sb.AppendLine("Upplåsta paket: " + string.Join(", ", unlockedPackages));
            }
            catch (Exception ex)
            {
                sb.AppendLine($"[Licens/ägare-fel: {ex.Message}]");
            }
            sb.AppendLine();
            Mark("Licens");

            // --- System ---
            sb.AppendLine("--- System ---");
            // The System lines have no try block of their own; GetWindowsFriendlyName catches its
            // own errors and falls back.
            sb.AppendLine($"OS (NT)      : {Environment.OSVersion}");
            sb.AppendLine("OS (Produkt) : " + GetWindowsFriendlyName());
            sb.AppendLine(".NET         : " + RuntimeInformation.FrameworkDescription);
            sb.AppendLine("Proc         : " + (Environment.Is64BitProcess ? "x64" : "x86") + " (OS " + (Environment.Is64BitOperatingSystem ? "x64" : "x86") + ")");
            Mark("System");

            // --- IO / COM (fast path: SerialPort only; WMI names queried once) ---
            try
            {
                sb.AppendLine();
                sb.AppendLine("--- IO/COM ---");

                // Avoid reading .PortName on a possibly-missing port object
                var sp = ExternalDevices._serialPort_IO;
                // The port name stored by the ExternalIO wrapper wins. The static SerialPort's
                // PortName is used only when the wrapper is null or returns no name.
                var sel = ExternalIO?.Comport ?? sp?.PortName;        // use cached if SerialPort garbage-collected
                // Comparing with true turns a null from both sources into false, so the port is
                // reported as closed.
                var open = (ExternalIO?.GetPortIsOpen() ?? sp?.IsOpen) == true;

                // If your names look like "COM3", this will be instant:
                var ports = SerialPort.GetPortNames().OrderBy(n =>
                {
                    // Sorts by the first run of digits, so COM3 comes before COM10, which plain
                    // string order would reverse. Names without digits sort last through
                    // int.MaxValue.
                    var digits = Regex.Match(n ?? "", @"\d+").Value;
                    return int.TryParse(digits, out var k) ? k : int.MaxValue;
                }).ToArray();

                // ONE WMI query to map COM -> friendly names / PnP ids (only if ports exist)
                var hwMap = new Dictionary<string, (string name, string manufacturer, string pnp, string known)>(StringComparer.OrdinalIgnoreCase);
                // The WMI lookup is optional: on any failure hwMap stays empty and each port is
                // listed by its bare name.
                try
                {
                    // One query for all PnP devices whose name contains "(COM" replaces a separate
                    // lookup per port.
                    using (var result = FastSearcher(
                        "SELECT Name, Manufacturer, PNPDeviceID " +
                        "FROM Win32_PnPEntity WHERE Name LIKE '%(COM%)'"))
                    using (var objs = result.Get())
                    {
                        foreach (var o in objs.Cast<ManagementObject>())
                        {
                            var name = (o["Name"] ?? "").ToString(); // e.g., "Arduino Mega 2560 (COM3)"
                            // Only names that contain "(COMn)" produce an entry. The captured COMn
                            // is the key, matched case-insensitively against the SerialPort names.
                            var m = Regex.Match(name, @"\((COM\d+)\)");
                            if (!m.Success) continue;

                            var com = m.Groups[1].Value;
                            var manu = (o["Manufacturer"] ?? "").ToString();
                            var pnp = (o["PNPDeviceID"] ?? "").ToString();
                            // If two WMI rows name the same COM port, the last one wins.
                            hwMap[com] = (name, manu, pnp, KnownFromPnP(pnp));
                        }
                    }
                }
                catch { /* ignore; we’ll still show COM names */ }

                // The list comes only from SerialPort.GetPortNames; the WMI map adds detail to
                // those ports and cannot add new ones.
                if (ports.Length == 0)
                {
                    sb.AppendLine("Inga COM-portar hittade.");
                }
                else
                {
                    sb.AppendLine("Hittade portar: " + string.Join(", ", ports));
                    // The selected-port line is written only when a name is known. "(hittas ej)"
                    // marks a configured port that is missing from the current list.
                    if (!string.IsNullOrEmpty(sel))
                        sb.AppendLine("Vald port i Regulär: " + sel + " " + (ports.Contains(sel) ? "" : "(hittas ej)"));
                    sb.AppendLine();

                    foreach (var p in ports)
                    {
                        // The selected port's runtime details are read from existing objects, so
                        // no port is opened here.
                        bool sel1 = !string.IsNullOrEmpty(sel) && p.Equals(sel, StringComparison.OrdinalIgnoreCase);

                        // Prefer AVR/Arduino mapping if we know this COM, otherwise show plain COM
                        if (hwMap.TryGetValue(p, out var hw))
                        {
                            sb.AppendLine($"{p}: {hw.name}{(sel1 ? "  <-- VALD i Regulär" : "")}");
                            if (!string.IsNullOrWhiteSpace(hw.known)) sb.AppendLine("  Enhet   : " + hw.known);
                            if (!string.IsNullOrWhiteSpace(hw.manufacturer)) sb.AppendLine("  Tillv.  : " + hw.manufacturer);
                            if (!string.IsNullOrWhiteSpace(hw.pnp)) sb.AppendLine("  PnP-ID  : " + hw.pnp);
                        }
                        else
                        {
                            sb.AppendLine($"{p}: {p}{(sel1 ? "  <-- VALD i Regulär" : "")}");
                        }

                        // Selected port → dump useful runtime details without creating new handles
                        if (sel1)
                        {
                            // Baud rate, parity, handshake and timeouts come from the static
                            // SerialPort. Without it, only the wrapper's queue, timeout and
                            // last-error state appear.
                            if (sp != null)
                            {
                                sb.AppendLine("  Status  : " + (open ? "Öppen" : "Stängd"));
                                sb.AppendLine($"  Baud/Parity/Stop : {sp.BaudRate}/{sp.Parity}/{sp.StopBits}");
                                sb.AppendLine($"  Handshake        : {sp.Handshake}");
                                sb.AppendLine($"  Timeouts RW(ms)  : {sp.ReadTimeout}/{sp.WriteTimeout}");
                            }

                            // helpful UtilityLibraries counters/state
                            sb.AppendLine($"  Queue   : {ExternalIO?.GetSendQueueCounter() ?? 0}");
                            // A null ExternalIO prints "Nej" here and 0 for the queue, so this
                            // block still produces output.
                            sb.AppendLine("  Timeout : " + (ExternalIO?.GetPortIsTimeOut() == true ? "Ja" : "Nej"));
                            var lastErr = ExternalIO?.GetLastError();
                            if (!string.IsNullOrWhiteSpace(lastErr))
                                sb.AppendLine("  Senaste serie-fel : " + lastErr);
                        }

                        sb.AppendLine();
                    }
                }
            }
            catch (Exception ex)
            {
                sb.AppendLine("[COM-listning fel: " + ex.Message + "]");
            }
            Mark("IO/COM");

            // --- IO versions (cached class) ---
            try
            {
                // Both objects are required. If either is null, the section says so instead of
                // printing partial version data.
                if (DVersion != null && ExternalIO != null)
                {
                    sb.AppendLine("--- IO-enhet ---");
                    sb.AppendLine($"HW-version  : {DVersion.HW_version}");
                    sb.AppendLine($"SW-version  : {DVersion.SW_version}");
                    // Zero values count as not set, and their lines are skipped.
                    if (DVersion.BuildYear > 0 || DVersion.BuildDay > 0)
                        sb.AppendLine($"Byggår/Dag  : {DVersion.BuildYear}/{DVersion.BuildDay}");
                    if (DVersion.SerialNbr > 0)
                        sb.AppendLine($"Serienummer : {DVersion.SerialNbr}");
                    sb.AppendLine("Aktuell identifiering: " + ExternalIO.HasHardwareIdentity.ToString());
                    sb.AppendLine("Identifiering pågår: " + ExternalIO.IsIdentifying.ToString());
                    sb.AppendLine("Aktiv profil: " + ExternalIO.HardwareProfile.GetType().Name);
                    // The raw DAC range is the output maximum of the first voltage output under
                    // the active hardware profile.
                    sb.AppendLine("DAC råskala: 0–" + IO_Modbus.SignalManager.GetOutputMaximum(
                        ExternalIO.HardwareProfile,
                        IO_Modbus.SignalType.Output_Voltage1));
                }
                else
                {
                    sb.AppendLine("--- IO-enhet ---");
                    sb.AppendLine("IOVersionChecker eller ExternalIO saknas.");
                }
            }
            catch (Exception ex)
            {
                sb.AppendLine("[IO-versionsfel: " + ex.Message + "]");
            }
            Mark("IO-versioner");

            // --- Displays / DPI ---
            try
            {
                sb.AppendLine();
                sb.AppendLine("--- Skärmar/Upplösning ---");
                var screens = Screen.AllScreens;

                // Extra: Windows display zoom (Right-click Desktop -> Display Settings -> Scale)
                using (var gfx = Graphics.FromHwnd(IntPtr.Zero))
                {
                    // Graphics.FromHwnd(IntPtr.Zero) gives the desktop device context, and 96 DPI
                    // is the 100% baseline. For example, 120 DPI prints 125% and 144 DPI prints
                    // 150%.
                    float dpiScale = gfx.DpiX / 96f; // 1.0 = 100%, 1.25 = 125%, 1.5 = 150%...
                    sb.AppendLine($"Windows zoom (DPI-scaling): {dpiScale * 100:0}%");
                }

                // Screens are numbered from 1 in enumeration order; the primary screen is only
                // flagged, not moved to the top.
                for (int i = 0; i < screens.Length; i++)
                {
                    var s = screens[i];
                    sb.AppendLine($"Skärm {i + 1}: {(s.Primary ? "Primär, " : "")}{s.Bounds.Width}x{s.Bounds.Height} @ {s.BitsPerPixel} bpp [{s.DeviceName}]");
                    sb.AppendLine($"  WorkArea: {s.WorkingArea.Width}x{s.WorkingArea.Height}");
                }
            }
            catch (Exception ex)
            {
                sb.AppendLine("[Skärminfo fel: " + ex.Message + "]");
            }
            Mark("Skärmar"); 

            // --- CPU / RAM ---
            sb.AppendLine();
            var cpuName = GetCpuName();
            // When the CPU name is missing, the thread count is left out as well, because both
            // share one line.
            if (!string.IsNullOrWhiteSpace(cpuName))
                sb.AppendLine($"CPU     : {cpuName} | Threads: {Environment.ProcessorCount}");
            Mark("CPU");

            try
            {
                using (var mos = FastSearcher("SELECT TotalPhysicalMemory FROM Win32_ComputerSystem"))
                using (var col = mos.Get())
                {
                    // Only the first row is used; Win32_ComputerSystem describes the local
                    // machine.
                    var main = col.Cast<ManagementObject>().FirstOrDefault();
                    if (main != null)
                    {
                        // The byte count is divided by 2^30, so 17179869184 bytes prints 16.0 GB.
                        var gb = Convert.ToDouble(main["TotalPhysicalMemory"]) / (1024.0 * 1024 * 1024);
                        sb.AppendLine($"RAM     : {gb:0.0} GB (installerat)");
                    }
                }
            }
            catch (Exception ex)
            {
                sb.AppendLine("[RAM-info fel: " + ex.Message + "]");
            }
            Mark("RAM");

            // --- interface IP and Internet status ---
            sb.AppendLine();
            sb.AppendLine("--- Nätverk ---");
            // Lists only interfaces that are up, skipping loopback and tunnel adapters. This loop
            // has no try block, so an exception here propagates out of BuildSupportText and
            // CollectAsync.
            foreach (var ni in NetworkInterface.GetAllNetworkInterfaces()
                         .Where(n => n.OperationalStatus == OperationalStatus.Up &&
                                     n.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                                     n.NetworkInterfaceType != NetworkInterfaceType.Tunnel))
            {
                var props = ni.GetIPProperties();
                // Passing false skips the hash. Every interface with a hardware address shows the
                // same redacted placeholder, and one without an address shows N/A.
                var mac = MaskMac(ni.GetPhysicalAddress(), false);
                sb.AppendLine($"{ni.Name} [{ni.NetworkInterfaceType}] {mac}");
                // Only IPv4 addresses are listed; private ones lose their last octet and public
                // ones appear unchanged.
                var ipv4 = props.UnicastAddresses
                                .Where(a => a.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                                .Select(a => MaskIPv4(a.Address, maskPublicToo: false))  // <-- will mask private segments
                                .ToArray();
                sb.AppendLine("  IPv4: " + (ipv4.Length > 0 ? string.Join(", ", ipv4) : "-"));
            }
            // The internet probe runs last, after all local data is gathered. Its timeout comes
            // from CollectAsync and defaults to 500 ms.
            sb.AppendLine(InternetStatus(InternetTimeoutMs));
            Mark("Nätverk");

            // Marks are recorded on every run but printed only when timing is requested.
            if (includeTiming)
            {
                // --- Timing 
                sb.AppendLine();
                sb.AppendLine("--- Tidslogg ---");
                long prev = 0;
                foreach (var m in marks)
                {
                    // Each line shows the time spent in that section, taken as the difference from
                    // the previous mark, together with the cumulative time.
                    var dt = m.Value - prev;
                    var line = $"{m.Key,-14}: +{dt} ms (t={m.Value} ms)";
                    sb.AppendLine(line);
                    prev = m.Value;
                }
                // Total is read after the loop, so it can be slightly larger than the last mark.
                var total = $"Total        : {sw.ElapsedMilliseconds} ms";
                sb.AppendLine(total);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Classifies reachability by HTTP status. It first checks for any network link, then sends
        /// a GET without following redirects and expects a 204 reply.
        /// </summary>
        private static string QuickInternetCheck(int TimeoutMs)
        {
            // Without any usable network link, no request is made.
            if (!NetworkInterface.GetIsNetworkAvailable())
                return "Internet: Ej tillgängligt (ingen nätverkslänk)";

            try
            {
                var req = (HttpWebRequest)WebRequest.Create("http://clients3.google.com/generate_204");
                req.Method = "GET";
                req.Timeout = TimeoutMs;          // total cap (connect + server)
                req.ReadWriteTimeout = TimeoutMs; // response cap
                req.AllowAutoRedirect = false;    // catch captive portals (3xx)
                req.Proxy = null;                 // ignore auto proxy
                req.KeepAlive = false;            // avoid long-lived sockets

                using (var resp = (HttpWebResponse)req.GetResponse())
                {
                    // Example: 204 means direct access, a 302 means something redirected the
                    // request, and 200 means a body came back where none was expected.
                    int code = (int)resp.StatusCode;
                    if (code == 204) return "Internet: OK (204 NoContent – ingen captive portal)";
                    if (code >= 300 && code < 400) return $"Internet: Omdirigerad (HTTP {code}) – captive/proxy?";
                    if (code == 200) return "Internet: OK (200 – ev. proxy)";
                    return $"Internet: Oklart (HTTP {code})";
                }
            }
            catch (WebException)
            {
                // WebException covers timeouts, name and connection errors, and HTTP error
                // statuses that GetResponse throws for, so all of these are reported as timeout or
                // blocked.
                return $"Internet: Timeout/Blockerat (≤{TimeoutMs}ms)";
            }
            catch (Exception ex)
            {
                // Any other exception is reported with its message.
                return "Internet: FEL (" + ex.Message + ")";
            }
        }

        // Extra OS finfo added in Build
        private static string GetWindowsFriendlyName()
        {
            // Any WMI failure is swallowed and the method falls back to the NT version string, so
            // the System section always gets a value.
            try
            {
                // Win32_OperatingSystem has Caption like "Microsoft Windows 11 Pro"
                using (var searcher = new ManagementObjectSearcher(
                    "SELECT Caption, Version, OSArchitecture FROM Win32_OperatingSystem"))
                using (var coll = searcher.Get())
                {
                    // Only the first row is used, taken as the running OS.
                    var os = coll.Cast<ManagementObject>().FirstOrDefault();
                    if (os != null)
                    {
                        // A missing caption falls back to "Windows". A missing version or
                        // architecture leaves empty text inside the parentheses.
                        string caption = os["Caption"]?.ToString()?.Trim() ?? "Windows";
                        string version = os["Version"]?.ToString();
                        string arch = os["OSArchitecture"]?.ToString();
                        return caption + " (" + version + ", " + arch + ")";
                    }
                }
            }
            catch { }

            // Fallback
            return Environment.OSVersion.ToString();
        }
    }
}
