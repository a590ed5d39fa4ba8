/*
 * Fills a toolbar combo box with the serial port names the system reports and preselects the one
 * stored in the default-port setting. If that name is not found, it falls back to the first entry.
 * SetComportName keeps a SerialPort and the ExternalDevices link on the same port name, closing
 * both before renaming. ComPortSearcher answers whether a name is among the ports present.
 */
using Regular30.Equipment;
using Regular30.Properties;
using UtilityLibraries;
using System;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Regular30.IO_Modbus
{
    public class CompHandler
    {
        public static void LoadComports(ToolStripComboBox toolStripComport)
        {
            var ports = SerialPort.GetPortNames();
            toolStripComport.Items.Clear(); // Clear existing items

            //add: "CompXXX"
            foreach (var port in ports)
            {
               toolStripComport.Items.Add(port);
            }

            //match items with settings
            var defaultComport = Settings.Default.DefaultComport;
            int ind = 0;

            // Every match sets the selection, so with duplicate names the last one wins; no match
            // leaves Text empty for the fallback below.
            foreach (var item in toolStripComport.Items)
            {
                if (item.ToString().Equals(defaultComport))
                {
                    toolStripComport.SelectedIndex = ind;
                }
                ind++;
            }


            // Only select top if nothing was selected due to mismatch:
            if (toolStripComport.Text == "" && toolStripComport.Items.Count > 0)
            {
                toolStripComport.SelectedIndex = 0;
            }
        }

        public static void SetComportName(string portName, SerialPort serialPort, ExternalDevices ExternalIO)
        {
            if (ExternalIO.GetPortIsOpen() || serialPort.IsOpen)
            {
                serialPort.Close();
                ExternalIO.openModbusMaster(false);
            }

            // SerialPort refuses a PortName change while open, so renaming needs a non-empty name
            // and a closed port; a null portName throws here.
            if (portName.ToString().Length > 0 && !serialPort.IsOpen)
            {
                serialPort.PortName = portName;
                ExternalIO.Comport = portName;
            }
        }
    }

    public class ComPortSearcher
    {
        public static bool IsPortAvailable(string portName)
        {
            foreach (var name in SerialPort.GetPortNames())
            {
                // Matching ignores case, so "com3" finds "COM3".
                if (name.Equals(portName, System.StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }

}
