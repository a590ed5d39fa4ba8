using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Timers;
using Regular30;
using Regular30.IO_Modbus;
using Regular30.Properties;

namespace UtilityLibraries
{
  public class ExternalDevices
  {

    public static SerialPort _serialPort_IO;
    /// <summary>
    /// Serial port slave adress
    /// </summary>
    private static byte SlaveAdress = 1;
    /// <summary>
    /// Serial port communication is open
    /// False from start
    /// </summary>
    public static bool PortIsOpen { get; set; } = false;
    /// <summary>
    /// Keep alive
    /// false from start
    /// </summary>
    public static bool KeepAlive { get; set; } = false;
    /// <summary>
    /// Serial port has timed out
    /// true from start  
    /// </summary>
    public static bool PortHasTimedOut { get; set; } = true;
    /// <summary>
    /// sending max count
    /// </summary>
    private static byte maxSendQueue { get; } = 50;
    /// <summary>
    /// Exterms Time is here
    /// DateTime.Now
    /// </summary>
    public static DateTime _startTime { get; set; }
    /// <summary>
    /// Is Wait on Answer
    /// </summary>
    private static bool WaitForQue = false;



    // Analog Eingabe
    public static ushort[] AnalogValue_AN = new ushort[20];
    // Digitale Eingabekanäle
    public static ushort[] DigitalValues_DI = new ushort[20];
    // Statusregister
    public static ushort[] StatusRegisters = new ushort[20];
    private static readonly int[] StatusRegisterUpdates = new int[20];
    private static readonly bool EnableSerialDebug = false;
    private static readonly string DebugLogFile = @"C:\DebugLogs\SerialSniffer.txt";

    #region setFunction
    public event EventHandler<byte[]> DataReceived;
    // Event, das von out auf die GUI verweist
    public event EventHandler<string> ErrorOccurred;

    #endregion

    public string Comport
    {
      get { return _comport; }
      set
      {
        if (_comport != value)
        {
          // The identity belongs to the old port, so it is invalidated before the name changes.
          InvalidateIdentity();
          _comport = value;
        }
      }
    }


    readonly System.Timers.Timer SerialQueueSender = new System.Timers.Timer();


    /// <summary>
    /// Queue for SEND
    /// </summary>
    readonly Queue<ModbusQueue> SendQueue = new Queue<ModbusQueue>();
    readonly object _lock = new object();
    public object IdentificationGate { get; } = new object();

    /// <summary>
    /// Exterms Baudrate comes from Extern
    /// "Exterm.PortBaudrate";
    /// </summary>
    public int BaudRate { get; set; } = 115200;

    private int _hardwareVersion = -1;
    private int _hardwareGeneration;
    private volatile bool _identifying = false;
    private bool _outputsEnabled = false;
    private IHardware _hardwareProfile = new HWBasic();
    private string _identityPort = "";
    private string _identityKey = "";
    private volatile string lastOnErrorOccurred;
    private bool _controlInputsReady = true;
    private readonly List<byte> _receiveBuffer = new List<byte>();
    private readonly DateTime[] _analogUpdated = new DateTime[20];
    private readonly DateTime[] _digitalUpdated = new DateTime[20];
    private readonly DateTime[] _registerUpdated = new DateTime[20];

    public bool IsIdentifying => _identifying;
    public int HardwareGeneration => Volatile.Read(ref _hardwareGeneration);
    const ushort Mcp4922MaxRawValue = 4095;
    public int HardwareVersion
    {
      get { return HasHardwareIdentity ? _hardwareVersion : -1; }
    }

    public IHardware HardwareProfile
    {
      get { lock (_lock) return _hardwareProfile; }
    }

    public bool HasHardwareIdentity
    {
      get
      {
        lock (_lock)
        {
          // Identity holds only while no identification runs and the identity was taken on the
          // port currently in use; switching ports drops it.
          return !_identifying && HardwareFactory.IsSupportedVersion(_hardwareVersion) &&
                 _serialPort_IO != null && _identityPort == _serialPort_IO.PortName;
        }
      }
    }


    public void BeginIdentification()
    {
      lock (_lock)
      {
        _identifying = true;
        ClearSendQueue();
      }
    }

    public void CompleteIdentification(int hw, int sw, int serial, int year, int day)
    {
      lock (_lock)
      {
        // Unsupported hardware or a negative software value leaves the device unidentified.
        if (!HardwareFactory.IsSupportedVersion(hw) || sw < 0) { InvalidateIdentity(); return; }
        var port = _serialPort_IO != null ? _serialPort_IO.PortName : "";
        // The identity key combines port and all identification values; a change in any of them
        // counts as different hardware.
        var key = port + ":" + hw + ":" + sw + ":" + serial + ":" + year + ":" + day;
        if (key != _identityKey)
        {
          // A new generation makes every request queued under the old identity fail
          // IsRequestAllowed, outputs must be enabled again and old freshness times are discarded.
          Interlocked.Increment(ref _hardwareGeneration);
          _outputsEnabled = false;
          Array.Clear(_analogUpdated, 0, _analogUpdated.Length);
          Array.Clear(_digitalUpdated, 0, _digitalUpdated.Length);
          Array.Clear(_registerUpdated, 0, _registerUpdated.Length);
        }
        _identityKey = key;
        _identityPort = port;
        _hardwareVersion = hw;
        _hardwareProfile = HardwareFactory.CreateIdentifiedHardware(hw, sw);
        ClearSendQueue();
      }
    }

    public void EndIdentification() { lock (_lock) { _identifying = false; } }

    public void InvalidateIdentity()
    {
      lock (_lock)
      {
        // Generation is bumped only when an identity existed, so repeated invalidation does not
        // churn it.
        if (_hardwareVersion >= 0)
          Interlocked.Increment(ref _hardwareGeneration);
        _hardwareVersion = -1;
        _identityKey = "";
        _identityPort = "";
        _hardwareProfile = new HWBasic();
        ClearSendQueue();
        Array.Clear(_analogUpdated, 0, _analogUpdated.Length);
        Array.Clear(_digitalUpdated, 0, _digitalUpdated.Length);
        Array.Clear(_registerUpdated, 0, _registerUpdated.Length);
      }
    }




    private string _comport = "";


    // Konstruktor erstellt seriellen Port mit Baudrate und initialisier Timer

    //TIMER
    public ExternalDevices(ref SerialPort NewExternalPort)
    {
      _serialPort_IO = NewExternalPort;
      SetupSerialPort(ref _serialPort_IO, BaudRate);
      SerialQueueSender.Elapsed += new ElapsedEventHandler(TimerCallback);
      // The queue is drained one request per 20 ms tick, and only when no reply is outstanding, so
      // at most one Modbus transaction is in flight.
      SerialQueueSender.Interval = 20;
      SerialQueueSender.Enabled = true;
      _startTime = DateTime.Now;
    }

    /// <summary>
    /// Setup SerialPort before start
    /// </summary>
    /// <param name="NewExternalPort"></param>
    /// <param name="newBaudRate"></param>
    private void SetupSerialPort(ref SerialPort NewExternalPort, int newBaudRate)
    {
      NewExternalPort.ReadTimeout = 10;
      SerialPortHost.SetReceivedBytesThreshold(NewExternalPort, 1);
      NewExternalPort.WriteTimeout = 10;
      NewExternalPort.BaudRate = newBaudRate;
      NewExternalPort.StopBits = StopBits.One;
      NewExternalPort.Handshake = Handshake.None;
      NewExternalPort.Parity = Parity.Even;
      NewExternalPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
    }


    /// <summary>
    /// evey 20ms this function is called
    /// sends queue item from send que
    /// and measures timeout
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void TimerCallback(Object source, ElapsedEventArgs e)
    {
      
      SendFromQueue();
      // Watchdog: every received frame resets _startTime in OnDataReceived, so 3 s without any
      // valid reply marks the port as timed out, drops the pending wait and closes the port, which
      // also invalidates the hardware identity.
      if ((DateTime.Now - _startTime).TotalSeconds >= 3)
      {
        PortHasTimedOut = true;
        QueueCounter = 0;
        WaitForQue = false;
     
        _startTime = DateTime.Now;

        this.CloseSerialPort(ref _serialPort_IO);
      }
    }
    #region FromRegularPCOnlyLinuxBox
    /// <summary>
    /// called from FastRegular30.cs
    /// Open or close serial port from
    /// this Class
    /// </summary>
    /// <param name="Connect"></param>
    public void openModbusMaster(bool Connect)
    {
      Action act = Connect ? ()=> this.OpenSerialPort(ref _serialPort_IO) : ()=>this.CloseSerialPort(ref _serialPort_IO);
      act();
    }
    #endregion
    #region SERIAL PORT OPEN CLOSE FUNCTIONS
    /// <summary>
    /// opens Serial Port and fires
    /// SerialPort_DataReceived
    /// to receive byte arrays
    /// that are checked in
    /// OnDataReceived Event
    /// </summary>
    /// <param name="serialPort"></param>
    /// <returns></returns>
    public void OpenSerialPort(ref SerialPort serialPort)
    {
      try
      {
        if (serialPort != null && !serialPort.IsOpen)
        {
          lock (_lock)
          {
            _receiveBuffer.Clear();
            serialPort.Open();
            _startTime = DateTime.Now;
          }
          ExternalDevices.PortIsOpen = _serialPort_IO.IsOpen;
          // Ereignishandler nur hinzufügen, wenn der Port geöffnet wird
          serialPort.DataReceived -= new SerialDataReceivedEventHandler(SerialPort_DataReceived);
          serialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
          Settings.Default.DefaultComport = _serialPort_IO.PortName;
          Settings.Default.Save();
          OnErrorOccurred("Port opened successfully.");
        }
      }
      catch (Exception ex)
      {
        OnErrorOccurred("Error opening port: " + ex.Message);
      }
    }

    private void CloseSerialPort(ref SerialPort serialPort)
    {
      InvalidateIdentity();
      try
      {
        //reseting serialIsOpen
        if (serialPort != null && serialPort.IsOpen)
        {
          // Ereignishandler entfernen, wenn der Port geschlossen wird, um sicherzustellen, dass die Eventhandler korrekt entfernt werden.
          serialPort.DataReceived -= new SerialDataReceivedEventHandler(SerialPort_DataReceived);
          _serialPort_IO.Close();
          ExternalDevices.PortIsOpen = _serialPort_IO.IsOpen;
          OnErrorOccurred("Port closed successfully.");
        }
      }
      catch (Exception ex)
      {
        OnErrorOccurred("Error closing port: " + ex.Message);
      }
    }
    protected virtual void OnErrorOccurred(string error)
    {
      ErrorOccurred?.Invoke(this, error);
      Interlocked.Exchange(ref lastOnErrorOccurred, error);
    }

    /// <summary>
    /// Close Serial Port at the end
    /// From Settings.Default
    /// </summary>
    public void Dispose()
    {
      if (_serialPort_IO != null)
      {
        // Eventhandler entfernen
        _serialPort_IO.DataReceived -= new SerialDataReceivedEventHandler(SerialPort_DataReceived);
        SerialQueueSender.Enabled = false;
        SafeCloseAndDisposeSerialPort();
      }
    }

    private void SafeCloseAndDisposeSerialPort()
    {
      try
      {
        if (_serialPort_IO.IsOpen)
        {
          _serialPort_IO.Close();
        }
      }
      catch (Exception ex)
      {
        OnErrorOccurred("Error closing serial port: " + ex.Message);
      }
      finally
      {
        _serialPort_IO.Dispose();
        _serialPort_IO = null;
      }
    }


    /// <summary>
    /// this ist the main send function
    /// called from SendFromQueue
    /// but also for unqueued messages
    /// that should be sent fast
    /// (MODBUS-master-Count function)
    /// public for FastRegular30-class
    /// </summary>
    /// <param name="buffer"></param>
    /// <param name="count"></param>
    public void SendAsNumberUsingCRC(byte[] buffer, int count)
    {
      lock (_lock)
      {
        try
        {
          if (_serialPort_IO.IsOpen)
          {
            int crcValue = CalculateCRC(buffer, count);
            // Resizing gives a new array, so the caller's buffer is not extended; the CRC is
            // appended low byte first as Modbus RTU requires.
            Array.Resize(ref buffer, count + 2); // Resize the buffer to accommodate CRC bytes
                                                 // Append CRC bytes to the buffer
            buffer[count] = (byte)(crcValue & 0xFF);
            buffer[count + 1] = (byte)(crcValue >> 8);
            _serialPort_IO.Write(buffer, 0, buffer.Length);
            OnErrorOccurred("Data written successfully.");
            LogToFile("TX: " + BitConverter.ToString(buffer));
          }
        }
        catch (Exception ex)
        {
          OnErrorOccurred("Error writing to port: " + ex.Message);
        }
      }
    }

    private void SerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
    {
      lock (_lock)
      {
        try
        {
          var br = new byte[_serialPort_IO.BytesToRead];
          var cnt = _serialPort_IO.Read(br, 0, br.Length);
          ProcessReceivedBytes(br, cnt);
        }
        catch (TimeoutException) { OnErrorOccurred("Read timeout."); }
        catch (Exception ex) { OnErrorOccurred("Error reading from port: " + ex.Message); }
      }
    }

    private void ProcessReceivedBytes(byte[] bytes, int count)
    {
      // Bytes arriving while no request is outstanding cannot be matched, so the buffer is emptied
      // rather than left to grow.
      if (!WaitForQue || WaitQueue == null)
      {
        _receiveBuffer.Clear();
        return;
      }
      for (int i = 0; i < count; i++)
        _receiveBuffer.Add(bytes[i]);

      // A frame needs at least slave address, function code and one more byte before its length
      // can be judged; shorter data waits for the next read.
      while (_receiveBuffer.Count >= 3)
      {
        byte fn = _receiveBuffer[1];
        // Function 0x86 (134) is a local marker for a raw holding-register write; on the wire it
        // is function 6, so the reply is matched against 6.
        int expected = WaitQueue.TransmittType == 134 ? 6 : WaitQueue.TransmittType;
        // Resynchronisation: any byte that cannot start a valid frame is dropped one at a time, so
        // noise or a partial old reply is skipped until a plausible start is found.
        if (_receiveBuffer[0] != SlaveAdress)
        {
          _receiveBuffer.RemoveAt(0);
          continue;
        }
        // Accepts either the normal reply or the exception reply (function code with bit 0x80 set)
        // for the request being waited on.
        if (fn != expected && fn != (expected | 0x80))
        {
          _receiveBuffer.RemoveAt(0);
          continue;
        }
        int len;
        if (fn == 2 || fn == 3 || fn == 4)
        {
          int payload = _receiveBuffer[2];
          // Byte count must be 1..250 and, for register reads, even and equal to two bytes per
          // requested register; anything else is treated as a false start and skipped.
          if (payload == 0 || payload > 250 || ((fn == 3 || fn == 4) &&
              (payload % 2 != 0 || (WaitQueue.TransmittType == fn && WaitQueue.CountID > 0 && payload != WaitQueue.CountID * 2))))
          {
            _receiveBuffer.RemoveAt(0);
            continue;
          }
          // Address, function and byte count (3 bytes) plus payload plus 2 CRC bytes; e.g. 4
          // registers give payload 8 and a 13-byte frame.
          len = 5 + payload;
        }
        else if (fn == 5 || fn == 6)
          len = 8;
        else if ((fn & 0x80) != 0)
          len = 5;
        else
        {
          _receiveBuffer.RemoveAt(0);
          continue;
        }
        // Incomplete frame: keep the bytes and wait for more data.
        if (_receiveBuffer.Count < len) break;
        var frame = _receiveBuffer.GetRange(0, len).ToArray();
        // A CRC mismatch may mean the start byte was wrong, so only one byte is dropped and
        // scanning continues.
        if (!CRCIsCorrect(frame, (byte)len))
        {
          _receiveBuffer.RemoveAt(0);
          continue;
        }
        _receiveBuffer.RemoveRange(0, len);
        OnDataReceived(frame);
        LogToFile("RX: " + BitConverter.ToString(frame));
        // Once the decoded reply has released the wait, leftover bytes belong to no request and
        // are discarded.
        if (!WaitForQue) { _receiveBuffer.Clear(); break; }
      }
    }
    /// <summary>
    /// OnDataReceived Event
    /// checks CRC, then decode message
    /// and update Arrays and WaitQueu bool after that
    /// </summary>
    /// <param name="buffer"></param>
    protected virtual void OnDataReceived(byte[] buffer)
    {
      try
      {
        byte bcnt = (byte)(buffer != null ? buffer.Length : 0);
        if (bcnt > 0)
        {
          lock (_lock)
          {
            DataReceived?.Invoke(this, buffer);
          }
          // Frames from ProcessReceivedBytes were already CRC-checked; this check covers any other
          // caller.
          if (CRCIsCorrect(buffer, bcnt))
          {
            sDecodeMessage(buffer, bcnt);
          }
          else
          {
            OnErrorOccurred("CRCError: " + BitConverter.ToString(buffer, 0, bcnt) + " cnt: " + bcnt);


          }
        }
        // Any non-empty or empty frame reaching here resets the 3 s watchdog.
        _startTime = DateTime.Now;
        PortHasTimedOut = false;
      }
      catch (Exception ex)
      {
        OnErrorOccurred("Error in OnDataReceived: " + ex.Message);
      }
    }
    #endregion
    #region 
    //Only to be used local
    /// <summary>
    /// get LENGTH of outgoing QUEUE:
    /// STATUS function
    /// Get QueueCounter
    /// </summary>
    /// <returns></returns>
    public int GetSendQueueCounter()
    {
      return QueueCounter;
    }

    /// <summary>
    /// STATUS PORT BOOL
    /// from serial port device
    /// checks COM Port is OPEN
    /// additional for faster access
    /// </summary>
    /// <returns></returns>
    public bool GetPortIsOpen()
    {
      PortIsOpen = _serialPort_IO != null && _serialPort_IO.IsOpen;
      return PortIsOpen;
    }

    /// <summary>
    /// COM PORT OPEN STATUS
    /// 0 = closed, 10 = open
    /// </summary>
    /// <returns></returns>
    public int GetPortIsOpenStatus()
    {
      PortIsOpen = _serialPort_IO != null && _serialPort_IO.IsOpen;
      if (!PortIsOpen) { return 0; }
      return 10;
    }

    public string GetLastError()
    {
      // Returns the last message once and clears it.
      return Interlocked.Exchange(ref lastOnErrorOccurred, "");
    }



    /// <summary>
    /// STATUS PORT BOOL
    /// from serial port device
    /// get PortHasTimedOut
    /// PortHasTimedOut
    /// </summary>
    /// <returns></returns>
    public bool GetPortIsTimeOut()
    {
      return PortHasTimedOut;
    }
    #endregion

    #region Checksum checks
    /// <summary>
    /// Check Checksum from buffer
    /// different lenthgs must be checked
    /// called from OnDataReceived
    /// from SerialPort_DataReceived
    /// </summary>
    /// <param name="Buffer"></param>
    /// <param name="BufferCount"></param>
    /// <returns></returns>
    private static bool CRCIsCorrect(byte[] Buffer, byte BufferCount)
    {
      if (BufferCount > 1)
      {
        ushort crc = CalculateCRC(Buffer, BufferCount - 2);
        // The received CRC is little-endian in the last two bytes.
        ushort inputCrc = (ushort)((Buffer[BufferCount - 1] << 8) | Buffer[BufferCount - 2]);
        if (crc == inputCrc)
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      return false;
    }

    /// <summary>
    ///calculats checksum
    /// called from CRCIsCorrect
    /// and internal
    /// </summary>
    /// <param name="buffer"></param>
    /// <param name="length"></param>
    /// <returns></returns>
    private static ushort CalculateCRC(byte[] buffer, int length)
    {
      // Modbus CRC-16: start 0xFFFF, reflected polynomial 0xA001, result stored low byte first.
      ushort crc = 0xFFFF;
      for (int i = 0; i < length; i++)
      {
        crc ^= buffer[i];
        for (int j = 0; j < 8; j++)
        {
          ushort lsb = (ushort)(crc & 0x0001);
          crc >>= 1;
          if (lsb == 0x0001)
          {
            crc ^= 0xA001;
          }
        }
      }
      return crc;
    }

    #endregion



    #region GetValue
    /// <summary>
    /// returns value from global Array DigitalValues_DI
    /// is updated from other functions and events
    /// </summary>
    /// <param name="PIN"></param>
    /// <returns></returns>
    public ushort GetDigitalValue(byte PIN)
    {
      // The upper bound excludes the last entry, so index 19 always reads 0.
      if (PIN > -1 && PIN < DigitalValues_DI.Length - 1)
      { return DigitalValues_DI[PIN]; }
      return 0;
    }

    /// <summary>
    /// returns value from global Array AnalogValue_AN
    /// is updated from other functions and events
    /// </summary>
    /// <param name="PIN"></param>
    /// <returns></returns>
    public ushort GetAnalogValue(byte PIN)
    {
      if (PIN > -1 && PIN < AnalogValue_AN.Length - 1)
      { return AnalogValue_AN[PIN]; }
      return 0;
    }
    /// <summary>
    /// returns value from global Array StatusRegisters
    /// is updated from other functions and events
    /// </summary>
    /// <param name="REG"></param>
    /// <returns></returns>
    public ushort GetStatusRegisters(byte REG)
    {
      if (REG > -1 && REG < StatusRegisters.Length - 1)
      { return StatusRegisters[REG]; }
      return 0;
    }
    public bool IsSignalFresh(IHardware hardware, SignalType signal, int maximumAgeMs = 3000)
    {
      // A value is fresh only with an identity in place, outside identification, and updated
      // within maximumAgeMs (3 s by default) by a decoded reply.
      if (hardware == null || !HasHardwareIdentity || IsIdentifying) return false;
      int id = hardware.GetRegisterId(signal);
      byte function = hardware.GetFunctionCode(signal);
      DateTime[] update = function == 4 ? _analogUpdated :
                          function == 2 ? _digitalUpdated :
                          function == 3 ? _registerUpdated : null;
      lock (_lock)
      {
        return update != null && id < update.Length && update[id] != DateTime.MinValue && (DateTime.UtcNow - update[id]).TotalMilliseconds <= maximumAgeMs;
      }
    }

    public ushort GetSignalValue(IHardware hardware, SignalType signal)
    {
      if (hardware == null) return 0;
      byte id = hardware.GetRegisterId(signal);
      switch (hardware.GetFunctionCode(signal))
      {
        case 3: return GetStatusRegisters(id);
        case 4: return GetAnalogValue(id);
        case 2: return GetDigitalValue(id);
        default: return 0;
      }
    }

    public string FormatSignalValue(IHardware hardware, SignalType signal, double value, string format = "F1", string suffix = "")
      => IsSignalFresh(hardware, signal)
        ? value.ToString(format) + suffix
        : "—";
    #endregion

    #region

    public void EnableOutputs()
    {
      lock (_lock)
      {
        _outputsEnabled = HasHardwareIdentity;
      }
    }

    public void SetControlInputsReady(bool ready)
    {
      lock (_lock) { _controlInputsReady = ready; }
    }

    /// <summary>
    /// Disables outputs, queues a zero write for each output, then waits up to 600 ms in 20 ms
    /// steps for the queue to empty and the last reply to arrive before closing the port.
    /// </summary>
    public async Task StopOutputsAsync()
    {
      lock (_lock)
      {
        _outputsEnabled = false;
        ClearSendQueue();
        if (HasHardwareIdentity && GetPortIsOpen())
        {
          foreach (var signal in new[] { SignalType.Output_Voltage1, SignalType.Output_Voltage2,
            SignalType.Output_SSR1, SignalType.Output_SSR2, SignalType.Output_AUX1, SignalType.Output_AUX2 })
          {
            var stop = SignalManager.CreateWriteQueue(signal, 0, _hardwareProfile);
            // Marked as stop command with value 0 so IsRequestAllowed lets it through although
            // outputs are already disabled.
            stop.IsStopCommand = true;
            SendMessage(stop);
          }
        }
      }
      var deadline = Stopwatch.StartNew();
      while (deadline.ElapsedMilliseconds < 600)
      {
        lock (_lock) { if (SendQueue.Count == 0 && !WaitForQue) break; }
        await Task.Delay(20);
      }
      CloseSerialPort(ref _serialPort_IO);
    }

    private bool IsRequestAllowed(ModbusQueue q)
    {
      // 0x86 is the local raw-register write type and counts as a write.
      bool write = q.TransmittType == 5 || q.TransmittType == 6 || q.TransmittType == 0x86;
      if (q.IsIdentification)
        return !write && q.TransmittType == 3 && q.StartID <= 6;
      if (!HasHardwareIdentity || _identifying || !q.Signal.HasValue || q.HardwareProfile == null)
        return false;
      // Requests stamped with an older hardware generation are dropped so they never reach newly
      // identified hardware.
      if (q.HardwareGeneration >= 0 && q.HardwareGeneration != HardwareGeneration) return false;
      byte function = _hardwareProfile.GetFunctionCode(q.Signal.Value);
      byte id = _hardwareProfile.GetRegisterId(q.Signal.Value);
      // byte.MaxValue from the profile marks a signal the hardware does not have; the request must
      // also use the function the profile assigns to the signal.
      if (function == byte.MaxValue || id == byte.MaxValue || function != q.TransmittType)
        return false;
      // Writes are checked by RegisterID, reads by StartID, against the profile's register for the
      // signal.
      if (id != (write ? q.RegisterID : q.StartID)) return false;
      // While outputs are disabled or control inputs are not ready, the only write allowed is a
      // stop command setting the value to 0.
      if (write && (!_outputsEnabled || !_controlInputsReady))
        return q.IsStopCommand && q.NewValue == 0;
      return true;
    }


    /// <summary>
    /// Unlike StopOutputsAsync, writes the zero values directly without the queue or waiting for
    /// replies, then closes the port.
    /// </summary>
    public void StopAndCloseOutputs()
    {
      lock (_lock)
      {
        _outputsEnabled = false;
        ClearSendQueue();
        if (HasHardwareIdentity && GetPortIsOpen())
        {
          foreach (var signal in new[] { SignalType.Output_Voltage1, SignalType.Output_Voltage2,
            SignalType.Output_SSR1, SignalType.Output_SSR2, SignalType.Output_AUX1, SignalType.Output_AUX2 })
          {
            var id = _hardwareProfile.GetRegisterId(signal);
            switch (_hardwareProfile.GetFunctionCode(signal))
            {
              case 6: setDigitalOutput(id, 0); break;
              case 0x86: setHoldingRegisterRaw(id, 0); break;
              case 5: setDigitalCoil(id, 0); break;
            }
          }
        }
      }
      CloseSerialPort(ref _serialPort_IO);
    }
    public void ClearSendQueue()
    {
      lock (_lock)
      {
        SendQueue.Clear();
        _receiveBuffer.Clear();
        QueueCounter = 0;
        WaitQueue = null;
        // Any reply still on its way no longer has a request to match and will be discarded.
        WaitForQue = false;// if the Sendqueue clears the que is not responding anymore...
      }
    }

    public void ClearAllArrays()
    {
      for (int i = 0; i < AnalogValue_AN.Length - 1; i++)
      { AnalogValue_AN[i] = 0; }
      for (int i = 0; i < StatusRegisters.Length - 1; i++)
      { StatusRegisters[i] = 0; }
      for (int i = 0; i < StatusRegisterUpdates.Length - 1; i++)
      { StatusRegisterUpdates[i] = 0; }
      for (int i = 0; i < DigitalValues_DI.Length - 1; i++)
      { DigitalValues_DI[i] = 0; }
    }


    /// <summary>
    /// called from external classes
    /// like MainWindow.cs
    /// </summary>
    /// <param name="transmitt"></param>
    /// <returns></returns>
    public void SendMessage(ModbusQueue transmitt) //WRITING IN QUEUE
    {
      lock (_lock)
      {
        // Check for empty queue item
        if (IsEmptyQueueItem(transmitt)) return;
        // drop requests that are not allowed for the identified hardware
        if (!IsRequestAllowed(transmitt)) return;
        // Beyond 50 queued items new requests are silently dropped.
        if (SendQueue.Count < maxSendQueue)
        {
          // Requests without a generation are stamped with the current one here, so a later
          // identity change can reject them.
          if (!transmitt.IsIdentification && transmitt.HardwareGeneration < 0)
            transmitt.HardwareGeneration = HardwareGeneration;
          // A copy is queued so later changes to the caller's object do not alter the pending
          // request.
          SendQueue.Enqueue(new ModbusQueue()
          {
            TransmittType = transmitt.TransmittType,
            StartID = transmitt.StartID,
            CountID = transmitt.CountID,
            RegisterID = transmitt.RegisterID,
            NewValue = transmitt.NewValue,
            Signal = transmitt.Signal,
            HardwareProfile = transmitt.HardwareProfile,
            HardwareGeneration = transmitt.HardwareGeneration,
            IsIdentification = transmitt.IsIdentification,
            IsStopCommand = transmitt.IsStopCommand
          });
          QueueCounter = SendQueue.Count;
        }
      }
    }

    /// <summary>
    /// called by the
    /// timer elapsed function
    /// ever 20 ms
    /// sends next outgoing message
    /// from send queue
    /// </summary>
    private void SendFromQueue()
    {
      lock (_lock)
      {
        // Sends only while nothing is awaiting a reply; WaitForQue is released by a matching
        // decoded reply, an exception reply, ClearSendQueue or the 3 s watchdog.
        if (_serialPort_IO != null && _serialPort_IO.IsOpen && SendQueue.Count > 0 && !WaitForQue)
        {
          ModbusQueue q1 = SendQueue.Peek();
          // Permission is checked again at send time because identity, generation or output state
          // may have changed since queuing.
          if (!IsRequestAllowed(q1))
          {
            SendQueue.Dequeue();
            QueueCounter = SendQueue.Count;
            return;
          }
          WaitQueue = q1;
          // StartID 255 marks a request that must not be sent.
          if (q1.StartID == 255) //bad request, remove request from queue
          {
            SendQueue.Dequeue();
            QueueCounter = SendQueue.Count;
            return;

          }
          switch (q1.TransmittType)
          {
            case 2://READ DIGITAL INPUTS
              {
                ReadDigitalValue(q1.StartID, q1.CountID);
                WaitForQue = true;
                break;
              }
            case 3://READ STATUS REGISTER
              {
                ReadRegisters(q1.StartID, q1.CountID);
                WaitForQue = true;
                break;
              }
            case 4://READ ANALOG INPUTS
              {
                askAnalogRegisters(q1.StartID, q1.CountID);
                WaitForQue = true;
                break;
              }
            case 5://WRITE DIGITAL OUTPUT (COIL)
              {
                setDigitalCoil(q1.RegisterID, q1.NewValue);
                WaitForQue = true;
                break;

              }
            case 6://WRITE DIGITAL value
              {
                setDigitalOutput(q1.RegisterID, q1.NewValue);
                WaitForQue = true;
                break;

              }
            case 0x86:
              {
                setHoldingRegisterRaw(q1.RegisterID, q1.NewValue);
                WaitForQue = true;
                break;
              }
            // Type 0 or unknown types send nothing and set no wait, so they are simply removed.
            case 0://no function needed empty queue or empty cell
              break;

            default:
              break;
          }
          SendQueue.Dequeue();
          QueueCounter = SendQueue.Count;
        }
      }
    }



    /// <summary>
    /// reads digital inputs from Device
    /// called by SendFromQueue
    /// </summary>
    /// <param name="StartID"></param>
    /// <param name="IDCounts"></param>
    public void ReadDigitalValue(ushort StartID, ushort IDCounts)
    {
      byte[] Answer = new byte[6];
      Answer[0] = ExternalDevices.SlaveAdress;
      Answer[1] = 2; //Function: reading
      Answer[2] = (byte)(StartID >> 8); //starting adress Hi
      Answer[3] = (byte)(StartID & 0xFF); //starting adress Lo
      Answer[4] = (byte)(IDCounts >> 8); //reading IDs Hi
      Answer[5] = (byte)(IDCounts & 0xFF); //reading IDs Lo
      SendAsNumberUsingCRC(Answer, Answer.Length);
    }
    /// <summary>
    /// reads StatusRegister from Device
    /// called by SendFromQueue
    /// </summary>
    /// <param name="StartID"></param>
    /// <param name="IDCounts"></param>
    public void ReadRegisters(ushort StartID, ushort IDCounts)
    {
      byte[] Answer = new byte[6];
      Answer[0] = ExternalDevices.SlaveAdress;
      Answer[1] = 3; //Function: reading
      Answer[2] = (byte)(StartID >> 8); //starting adress Hi
      Answer[3] = (byte)(StartID & 0xFF); //starting adress Lo
      Answer[4] = (byte)(IDCounts >> 8); //reading IDs Hi
      Answer[5] = (byte)(IDCounts & 0xFF); //reading IDs Lo
      SendAsNumberUsingCRC(Answer, Answer.Length);
    }

    /// <summary>
    /// called by SendFromQueue
    /// </summary>
    /// <param name="StartID"></param>
    /// <param name="IDCounts"></param>
    public void askAnalogRegisters(ushort StartID, ushort IDCounts)
    {
      byte[] Answer = new byte[6];
      Answer[0] = ExternalDevices.SlaveAdress;
      Answer[1] = 4; //Function: reading
      Answer[2] = (byte)(StartID >> 8); //starting adress Hi
      Answer[3] = (byte)(StartID & 0xFF); //starting adress Lo
      Answer[4] = (byte)(IDCounts >> 8); //reading IDs Hi
      Answer[5] = (byte)(IDCounts & 0xFF); //reading IDs Lo
      SendAsNumberUsingCRC(Answer, Answer.Length);
    }
    /// <summary>
    /// sets DIGITAL VALUE
    /// called by SendFromQueue
    /// </summary>
    /// <param name="PIN"></param>
    /// <param name="Value"></param>
    public void setDigitalOutput(byte PIN, ushort Value)
    {
      byte[] Answer = new byte[6];
      ushort sendPIN = PIN;
      // The value goes into the high byte, so the register receives Value * 256; e.g. 1 is sent as
      // 0x0100.
      ushort setValue = (ushort)(Value << 8);
      Answer[0] = ExternalDevices.SlaveAdress;
      Answer[1] = 6; //Function: set Digital value
      Answer[2] = (byte)(sendPIN >> 8);
      Answer[3] = (byte)(sendPIN & 0xFF);
      Answer[4] = (byte)(setValue >> 8);
      Answer[5] = (byte)(setValue & 0xFF);
      SendAsNumberUsingCRC(Answer, Answer.Length);
    }


    // Write single holding register (Modbus function 0x06) with a raw
    // value, clamped to the 12-bit range, without any scaling.
    public void setHoldingRegisterRaw(byte PIN, ushort Value)
    {
      byte[] Answer = new byte[6];
      ushort sendPIN = PIN;
      // Clamped to 4095, the largest 12-bit value.
      ushort sendVal = Value > Mcp4922MaxRawValue ? Mcp4922MaxRawValue : Value;
      Answer[0] = ExternalDevices.SlaveAdress;
      Answer[1] = 6;
      Answer[2] = (byte)(sendPIN >> 8);
      Answer[3] = (byte)(sendPIN & 0xFF);
      Answer[4] = (byte)(sendVal >> 8);
      Answer[5] = (byte)(sendVal & 0xFF);
      SendAsNumberUsingCRC(Answer, Answer.Length);
    }
    /// <summary>
    /// sets Digital Value DO_DI
    /// called by SendFromQueue
    /// </summary>
    /// <param name="PIN"></param>
    /// <param name="Value"></param>
    public void setDigitalCoil(byte PIN, ushort Value)
    {
      byte[] Answer = new byte[6];
      ushort sendPIN = PIN;
      // Modbus coil writes accept only 0xFF00 for on and 0x0000 for off; any non-zero value means
      // on.
      ushort setValue = (Value > 0) ? (ushort)0xFF00 : (ushort)0x0000;
      Answer[0] = ExternalDevices.SlaveAdress;
      Answer[1] = 5; //Function: set Digital value
      Answer[2] = (byte)(sendPIN >> 8);
      Answer[3] = (byte)(sendPIN & 0xFF);
      Answer[4] = (byte)(setValue >> 8);
      Answer[5] = (byte)(setValue & 0xFF);
      SendAsNumberUsingCRC(Answer, Answer.Length);
    }

    private static bool HasWordAt(int offset, int count, int bufLen)
      => offset >= 0 && offset + 1 < count && offset + 1 < bufLen;
    private static ushort ReadU16BE(byte[] buf, int offset)
      => (ushort)((buf[offset] << 8) | buf[offset + 1]);
    private static bool IsValidIndex(int index, Array target)
      => index >= 0 && index < target.Length;

    /// <summary>
    /// called by OnDataReceived
    /// will par the incoming message
    /// to the array
    /// </summary>
    /// <param name="buffer"></param>
    /// <param name="bcnt"></param>
    private void sDecodeMessage(byte[] buffer, int bcnt)
    {
      if (buffer == null || bcnt <= 0) return;
      if (bcnt < 5 || buffer.Length < 5) return;
      byte SlaveId = buffer[0], fn = buffer[1];
      if (SlaveId != ExternalDevices.SlaveAdress) return;
      var q = WaitQueue;
      if (q == null || !WaitForQue) return;
      // Exception replies carry the wire function code, so 0x86 requests are matched as function
      // 6.
      int expected = q.TransmittType == 0x86 ? 6 : q.TransmittType;
      // An exception reply releases the wait without changing any stored value.
      if (fn == (expected | 0x80) && bcnt == 5)
      {
        WaitForQue = false;
        OnErrorOccurred("Modbus FC" + expected + " exception " + buffer[2]);
        return;
      }
      switch (fn)
      {
        case 2:
          if (q.TransmittType != 2) return;
          // Discrete inputs arrive packed 8 per byte, least significant bit first; e.g. 10 inputs
          // need 2 data bytes.
          int c2 = q.CountID; int nb = (c2 + 7) / 8;
          // Replies whose size does not match the request, or that would write past the 20-entry
          // arrays, are ignored and the wait stays set until the watchdog.
          if (c2 <= 0 || buffer[2] != nb || bcnt != 5 + nb ||
              q.StartID + c2 > DigitalValues_DI.Length) return;
          for (int k = 0; k < c2; k++)
          {
            DigitalValues_DI[q.StartID + k] = (ushort)((buffer[3 + k / 8] >> (k % 8)) & 1);
            _digitalUpdated[q.StartID + k] = DateTime.UtcNow;
          }
          WaitForQue = false;
          break;
        case 3:
          if (q.TransmittType != 3) return;
          // Do not accept a register response unless it carries exactly the requested count.
          if (q.CountID == 0 || buffer[2] != q.CountID * 2 || bcnt != 5 + buffer[2] ||
              q.StartID + q.CountID > StatusRegisters.Length) return;
          for (int k = 0; k < q.CountID; k++)
          {
            StatusRegisters[q.StartID + k] = ReadU16BE(buffer, 3 + k * 2);
            // Counts register updates so callers can tell that a new value arrived even if it is
            // unchanged.
            StatusRegisterUpdates[q.StartID + k]++;
            _registerUpdated[q.StartID + k] = DateTime.UtcNow;
          }
          WaitForQue = false;
          break;
        case 4:
          if (q.TransmittType != 4) return;
          if (q.CountID == 0 || buffer[2] != q.CountID * 2 || bcnt != 5 + buffer[2] ||
              q.StartID + q.CountID > AnalogValue_AN.Length) return;
          for (int k = 0; k < q.CountID; k++)
          {
            AnalogValue_AN[q.StartID + k] = ReadU16BE(buffer, 3 + k * 2);
            _analogUpdated[q.StartID + k] = DateTime.UtcNow;
          }
          WaitForQue = false;
          break;
        case 5:
          if (q.TransmittType != 5) return;
          WaitForQue = false;
          break;
        case 6:
          if (q.TransmittType != 6 && q.TransmittType != 0x86) return;
          WaitForQue = false;
          break;
      }
    }

    private void LogToFile(string text)
    {
      if (!EnableSerialDebug) return;
      try
      {
        string dir = Path.GetDirectoryName(DebugLogFile);
        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
        File.AppendAllText(DebugLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " - " + text + Environment.NewLine);
      }
      catch { }
    }
    public int GetStatusRegisterUpdateCount(byte REG)
    {
      // Like the other getters, the last entry always returns 0.
      if (REG < StatusRegisterUpdates.Length - 1) { return StatusRegisterUpdates[REG]; }
      return 0;
    }

    private static ModbusQueue WaitQueue = null;
    private static bool IsEmptyQueueItem(ModbusQueue queue) =>
        queue.TransmittType == 0 && queue.StartID == 0 && queue.CountID == 0 && queue.RegisterID == 0 && queue.NewValue == 0;

    private int QueueCounter = 0;

    #endregion

  }
}
