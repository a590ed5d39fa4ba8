using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace UtilityLibraries
{
    /// <summary>
    /// Stands in for two parts of System.IO.Ports.SerialPort that Mono, the runtime on Linux, lacks:
    /// its ReceivedBytesThreshold throws NotImplementedException, and it never raises DataReceived.
    /// On .NET Framework this only sets the threshold.
    /// </summary>
    public static class SerialPortHost
    {
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;
        // The threshold of each port that has a thread: a second call only changes it, as on .NET.
        private static readonly Dictionary<SerialPort, int> Thresholds = new Dictionary<SerialPort, int>();

        /// <summary>
        /// Sets the threshold; on Mono it starts a background thread instead that raises the port's
        /// DataReceived, as .NET does, when at least that many bytes have arrived while it is open.
        /// The thread ends when the port is disposed.
        /// </summary>
        public static void SetReceivedBytesThreshold(SerialPort port, int threshold)
        {
            if (!IsMono)
            {
                port.ReceivedBytesThreshold = threshold;
                return;
            }
            lock (Thresholds)
            {
                bool running = Thresholds.ContainsKey(port);
                Thresholds[port] = threshold;
                if (running) return;
            }
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            bool disposed = false;
            port.Disposed += (s, e) => { disposed = true; lock (Thresholds) Thresholds.Remove(port); };
            var pump = new Thread(() =>
            {
                while (!disposed)
                {
                    try
                    {
                        int count = port.IsOpen ? port.BytesToRead : 0;
                        // Raised while bytes wait: bytes that arrive just as a handler returns
                        // would otherwise never raise it, and the rest of a reply would be lost.
                        int least;
                        lock (Thresholds) Thresholds.TryGetValue(port, out least);
                        if (count > 0 && count >= least)
                            raise.Invoke(port, new object[] { args });
                    }
                    catch (Exception)
                    {
                        // The port was closed between the check and the read; look again.
                    }
                    Thread.Sleep(2);
                }
            })
            { IsBackground = true, Name = "SerialPort DataReceived (Mono)" };
            pump.Start();
        }
    }
}
