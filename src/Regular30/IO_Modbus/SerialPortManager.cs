/*
 * Wraps a caller-supplied SerialPort, passes each batch of received bytes on through DataReceived,
 * and reports errors as well as open and close notices through ErrorOccurred. A 25 ms timer closes
 * the port once three seconds pass without an open or incoming data; the port then stays closed
 * until Open is called again. Dispose takes ownership of the port and disposes it.
 */
using System;
using System.IO.Ports;
using System.Timers;

namespace Regular30.IO_Modbus
{
    public class SerialPortManager : IDisposable
    {
        private SerialPort serialPort;
        private System.Timers.Timer timeoutTimer;
        private DateTime lastActivityTime;

        public bool PortIsOpen { get; private set; }

        public event EventHandler<byte[]> DataReceived;
        public event EventHandler<string> ErrorOccurred;

        private readonly object lockObj = new object();

        public SerialPortManager(SerialPort port, int baudRate = 115200)
        {
            serialPort = port;
            ConfigureSerialPort(baudRate);
            SetupTimeoutTimer();
            lastActivityTime = DateTime.Now;
        }

        #region --- Setup ---
        private void ConfigureSerialPort(int baudRate)
        {
            serialPort.BaudRate = baudRate;
            serialPort.StopBits = StopBits.One;
            serialPort.Handshake = Handshake.None;
            serialPort.Parity = Parity.Even;
            serialPort.ReadTimeout = 10;
            serialPort.WriteTimeout = 10;
            serialPort.DataReceived += SerialPort_DataReceived;
        }

        private void SetupTimeoutTimer()
        {
            timeoutTimer = new System.Timers.Timer(25); // kontroll var 25 ms
            timeoutTimer.Elapsed += TimeoutTimer_Elapsed;
            timeoutTimer.Start();
        }
        #endregion

        #region --- Inaktivitet ---
        private void TimeoutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Only Open and received data refresh lastActivityTime, so a port with no incoming
            // bytes closes three seconds after it was opened or last received data.
            if ((DateTime.Now - lastActivityTime).TotalSeconds >= 3)
            {
                Close(); // stäng porten efter 3 sekunder inaktivitet
                // Reset so the next closing check is three seconds away instead of on every tick.
                lastActivityTime = DateTime.Now;
            }
        }
        #endregion

        #region --- Mottagning ---
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (lockObj)
            {
                try
                {
                    // Reads whatever is buffered at this moment, so one reply can be split across
                    // several events and subscribers must join the pieces.
                    int bytesToRead = serialPort.BytesToRead;
                    byte[] receivedData = new byte[bytesToRead];
                    serialPort.Read(receivedData, 0, bytesToRead);
                    lastActivityTime = DateTime.Now;
                    // Subscribers run inside the lock on the port's event thread, so a slow
                    // handler delays the next read.
                    DataReceived?.Invoke(this, receivedData);
                }
                catch (Exception ex)
                {
                    // Read failures are reported as an event instead of being thrown, since
                    // nothing above this handler could catch them.
                    OnErrorOccurred("Fel vid läsning: " + ex.Message);
                }
            }
        }
        #endregion

        #region --- Öppna / Stäng ---
        public void Open()
        {
            try
            {
                if (!serialPort.IsOpen)
                {
                    // Removing first keeps a single subscription even though ConfigureSerialPort
                    // already attached the handler; removing an absent handler does nothing.
                    serialPort.DataReceived -= SerialPort_DataReceived;
                    serialPort.DataReceived += SerialPort_DataReceived;
                    lastActivityTime = DateTime.Now;
                    serialPort.Open();
                    PortIsOpen = true;
                    // Success notices also go through ErrorOccurred, so listeners receive status
                    // messages on the error channel.
                    OnErrorOccurred("Port öppnades.");
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred("Fel vid öppning: " + ex.Message);
            }
        }

        public void Close()
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.DataReceived -= SerialPort_DataReceived;
                    serialPort.Close();
                    PortIsOpen = false;
                    OnErrorOccurred("Port stängdes.");
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred("Fel vid stängning: " + ex.Message);
            }
        }
        #endregion

        #region --- Felhantering ---
        protected virtual void OnErrorOccurred(string error)
        {
            ErrorOccurred?.Invoke(this, error);
        }
        #endregion

        #region --- Resurshantering ---
        /// <summary>
        /// Closes the port directly rather than through Close, so no close notice is raised and
        /// PortIsOpen is left unchanged.
        /// </summary>
        public void Dispose()
        {
            timeoutTimer?.Stop();
            timeoutTimer?.Dispose();

            if (serialPort != null)
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                serialPort.Dispose();
                serialPort = null;
            }
        }
        #endregion
    }
}
