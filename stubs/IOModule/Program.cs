// Stand-in for the external I/O module that the external exercises of Regular30 talk to (the
// module is a device and is not rebuilt here). It is a Modbus RTU slave, address 1, on one end of
// a pseudo-terminal pair (start.sh makes the pair with socat; the program opens the other end).
// It says it is hardware version 15 with software 8: HardwareFactory then picks the HW15 map
// (src/Regular30/IO_Modbus/HW15.cs), which has every signal the exercises use, coils included.
// It keeps its registers and answers from them, with the Modbus CRC:
//   FC03 holding registers: 0 hardware version, 1 software version, 2 pulses per second, 3 supply
//        voltage (0.1 V), 4 serial number, 5 build year, 6 build day, 7 reference voltage
//        (0.01 V); from 8 on, what FC06 last wrote there.
//   FC04 input registers (10-bit ADC, 0-1023): 0 and 1 the analog inputs (0-10 V), 2 supply,
//        3 version, 4 and 5 the 10 k thermistors (HW15 TempSensor1/2).
//   FC02 discrete inputs: 2 and 5 (HW15 Puls1/Puls2) mirror coils 9 and 10.
//   FC05 coils 9 and 10 (SSR1, SSR2); FC06 outputs: 3 AUX1, 4 status, 5 AUX2, 9 and 10 the
//        analog outputs, whose 8-bit DAC count the program sends in the high byte.
// Every other function code gets exception 1, an address outside the tables exception 2.
// The inputs follow the outputs: analog input 1 (and the pulse rate, 0-5000 per s at 10 V) and
// analog input 2 move as first-order lags (2 s) toward analog outputs 1 and 2; thermistor 1 reads
// a lamp heated by SSR1 or AUX1, which a fan on SSR2 or AUX2 keeps cooler; thermistor 2 lags it.
// With --tank it is the tank module: analog input 2 is then the flow of the pump on analog output
// 1, a first-order lag toward it (analog input 1, the level, follows the pump as above).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace IOModule
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono IOModule.exe <pty> [-v] [--tank]   (e.g. /tmp/regular30-module)");
                return 2;
            }
            bool verbose = Array.IndexOf(args, "-v") > 0;
            var module = new Module { Tank = Array.IndexOf(args, "--tank") > 0 };
            // A pty opened as a plain file: socat has set it raw, so reads return what has arrived.
            using (var line = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine($"I/O module stand-in: slave {Module.Address}, HW {Module.HardwareVersion}, SW {Module.SoftwareVersion}, on {args[0]}");
                var received = new List<byte>();
                var chunk = new byte[256];
                int n;
                while ((n = line.Read(chunk, 0, chunk.Length)) > 0)
                {
                    for (int i = 0; i < n; i++) received.Add(chunk[i]);
                    byte[] request;
                    while ((request = Rtu.TakeFrame(received)) != null)
                    {
                        byte[] reply = module.Answer(request);
                        if (verbose)
                            Console.WriteLine(BitConverter.ToString(request) + " -> " + (reply == null ? "-" : BitConverter.ToString(reply)));
                        if (reply == null) continue;
                        line.Write(reply, 0, reply.Length);
                        line.Flush();
                    }
                }
            }
            return 0;
        }
    }

    /// <summary>Modbus RTU framing: CRC-16 (0xA001, start 0xFFFF, low byte first) and frame cutting.</summary>
    static class Rtu
    {
        public static ushort Crc(IList<byte> data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        static bool CrcMatches(IList<byte> data, int length)
        {
            ushort crc = Crc(data, length - 2);
            return data[length - 2] == (crc & 0xFF) && data[length - 1] == (crc >> 8);
        }

        public static byte[] WithCrc(params byte[] body)
        {
            ushort crc = Crc(body, body.Length);
            var frame = new byte[body.Length + 2];
            body.CopyTo(frame, 0);
            frame[body.Length] = (byte)(crc & 0xFF);
            frame[body.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        /// <summary>
        /// Cuts the next request off the received bytes, or returns null while it is incomplete.
        /// Requests of functions 1-6 are 8 bytes; a request of any other function ends where its
        /// CRC matches. A known-length frame with a bad CRC loses its first byte (resync).
        /// </summary>
        public static byte[] TakeFrame(List<byte> received)
        {
            while (received.Count >= 4)
            {
                byte function = received[1];
                int length = 0;
                if (function >= 1 && function <= 6)
                {
                    if (received.Count < 8) return null;
                    if (CrcMatches(received, 8)) length = 8;
                }
                else
                {
                    for (int l = 4; l <= received.Count && length == 0; l++)
                        if (CrcMatches(received, l)) length = l;
                    if (length == 0 && received.Count <= 256) return null;
                }
                if (length == 0)
                {
                    received.RemoveAt(0);
                    continue;
                }
                byte[] frame = received.GetRange(0, length).ToArray();
                received.RemoveRange(0, length);
                return frame;
            }
            return null;
        }
    }

    /// <summary>The module: its registers, its outputs and the process its inputs read.</summary>
    class Module
    {
        public const byte Address = 1;
        public const ushort HardwareVersion = 15;
        public const ushort SoftwareVersion = 8;
        const int TableSize = 64;

        // HW15 addresses.
        const int OutAux1 = 3, OutAux2 = 5, OutVoltage1 = 9, OutVoltage2 = 10;
        const int CoilSsr1 = 9, CoilSsr2 = 10;
        const int InPuls1 = 2, InPuls2 = 5;

        const double AmbientC = 22.0;

        readonly ushort[] outputs = new ushort[TableSize];   // written by FC06
        readonly bool[] coils = new bool[TableSize];         // written by FC05
        readonly Stopwatch clock = Stopwatch.StartNew();
        double lastSeconds;
        public bool Tank;                                     // analog input 2 is the pump's flow
        double input1V, input2V;                              // what the analog inputs see
        double lampC = AmbientC, secondC = AmbientC;           // what the thermistors see

        public byte[] Answer(byte[] request)
        {
            if (request[0] != Address) return null;
            byte function = request[1];
            int start = (request[2] << 8) | request[3];
            int value = (request[4] << 8) | request[5];
            Advance();
            switch (function)
            {
                case 2: return ReadBits(function, start, value, DiscreteInput);
                case 3: return ReadWords(function, start, value, HoldingRegister);
                case 4: return ReadWords(function, start, value, InputRegister);
                case 5:
                    if (start >= TableSize) return Exception(function, 2);
                    if (value != 0xFF00 && value != 0x0000) return Exception(function, 3);
                    coils[start] = value == 0xFF00;
                    return Rtu.WithCrc(request[0], request[1], request[2], request[3], request[4], request[5]);
                case 6:
                    if (start >= TableSize) return Exception(function, 2);
                    outputs[start] = (ushort)value;
                    return Rtu.WithCrc(request[0], request[1], request[2], request[3], request[4], request[5]);
                default:
                    return Exception(function, 1);
            }
        }

        static byte[] Exception(byte function, byte code) => Rtu.WithCrc(Address, (byte)(function | 0x80), code);

        byte[] ReadWords(byte function, int start, int count, Func<int, ushort> word)
        {
            if (count < 1 || count > 125) return Exception(function, 3);
            if (start + count > TableSize) return Exception(function, 2);
            var body = new byte[3 + 2 * count];
            body[0] = Address; body[1] = function; body[2] = (byte)(2 * count);
            for (int i = 0; i < count; i++)
            {
                ushort w = word(start + i);
                body[3 + 2 * i] = (byte)(w >> 8);
                body[4 + 2 * i] = (byte)(w & 0xFF);
            }
            return Rtu.WithCrc(body);
        }

        byte[] ReadBits(byte function, int start, int count, Func<int, bool> bit)
        {
            if (count < 1 || count > 2000) return Exception(function, 3);
            if (start + count > TableSize) return Exception(function, 2);
            int bytes = (count + 7) / 8;
            var body = new byte[3 + bytes];
            body[0] = Address; body[1] = function; body[2] = (byte)bytes;
            for (int i = 0; i < count; i++)
                if (bit(start + i)) body[3 + i / 8] |= (byte)(1 << (i % 8));
            return Rtu.WithCrc(body);
        }

        ushort HoldingRegister(int address)
        {
            switch (address)
            {
                case 0: return HardwareVersion;
                case 1: return SoftwareVersion;
                case 2: return (ushort)Math.Round(input1V / 10.0 * 5000.0);
                case 3: return 240;
                case 4: return 1001;
                case 5: return 2025;
                case 6: return 100;
                case 7: return 500;
                default: return outputs[address];
            }
        }

        ushort InputRegister(int address)
        {
            switch (address)
            {
                case 0: return Adc(input1V);
                case 1: return Adc(input2V);
                case 2: return Adc(24.0 / 3.0);   // the supply through a 1:3 divider
                case 3: return HardwareVersion;
                case 4: return Thermistor(lampC);
                case 5: return Thermistor(secondC);
                default: return 0;
            }
        }

        bool DiscreteInput(int address) =>
            address == InPuls1 ? coils[CoilSsr1] : address == InPuls2 ? coils[CoilSsr2] : false;

        /// <summary>Moves every input toward what the outputs now drive, by the time since the last request.</summary>
        void Advance()
        {
            double now = clock.Elapsed.TotalSeconds;
            double dt = now - lastSeconds;
            lastSeconds = now;

            input1V += (OutputVolts(OutVoltage1) - input1V) * Lag(dt, 2.0);
            input2V += (OutputVolts(Tank ? OutVoltage1 : OutVoltage2) - input2V) * Lag(dt, 2.0);

            bool heat = coils[CoilSsr1] || outputs[OutAux1] != 0;
            bool fan = coils[CoilSsr2] || outputs[OutAux2] != 0;
            // The fan only takes away part of the lamp's heat: it cannot cool below the room.
            double lampTarget = AmbientC + (heat ? (fan ? 31.0 : 38.0) : 0.0);
            lampC += (lampTarget - lampC) * Lag(dt, 15.0);
            secondC += (lampC - secondC) * Lag(dt, 10.0);
        }

        static double Lag(double dt, double tau) => 1.0 - Math.Exp(-dt / tau);

        // The program writes the 8-bit DAC count (0-255 for 0-10 V) into the high byte.
        double OutputVolts(int address) => (outputs[address] >> 8) / 255.0 * 10.0;

        static ushort Adc(double volts) => (ushort)Math.Round(Math.Max(0.0, Math.Min(10.0, volts)) / 10.0 * 1023.0);

        /// <summary>10 k NTC (beta 3950) over a 10 k resistor to ground, 5 V: the count rises with the temperature.</summary>
        static ushort Thermistor(double celsius)
        {
            double ratio = Math.Exp(3950.0 * (1.0 / (celsius + 273.15) - 1.0 / 298.15));
            return (ushort)Math.Round(1023.0 / (ratio + 1.0));
        }
    }
}
