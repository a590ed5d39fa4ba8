using System.IO.Ports;
using System.Windows.Forms;

namespace Regular30.IO_Modbus
{
    /// <summary>
    /// Members have implicit sequential values, so inserting or reordering one changes the value of
    /// every later signal.
    /// </summary>
    public enum SignalType
    {
        Register_HardwareVersion,  // Geräteinfo :
        Register_SoftwareVersion,
        Register_SerialNumber,
        Register_BuildYear,
        Register_BuildDay,
        Register_Puls1,   // read External Pulse (U18)
        Register_MainVoltage,  //102.1
        Register_RefVoltage,
        Input_Voltage1,   // not Jalratra   learning_ext_resistance
        Input_Voltage2,   // not Jalratra     Ext_ref_voltage
        Input_TempSensor1,   // not Jalratra
        Input_TempSensor2,   // not Jalratra
        Input_MainVoltage,
        Input_Version,
        Input_Puls1,  // ausgelesen von 102
        Input_Puls2,  // ausgelesen von 102
        Output_Voltage1,  // steuer ausgang 442 Jalratra-> U17
        Output_Voltage2,  // steuer ausgang 443 Jalratra-> U17
        Output_SSR1,
        Output_SSR2,
        Output_SSR1_LOW,
        Output_SSR2_LOW,
        Output_AUX1, 
        Output_AUX2,
        Output_Status,
        maxSpeed,     // the maximum speed of the stepper motor    // external speed driver for the mixer
        Timeout,      // stepper motor delay time 
    }

    /// <summary>
    /// Maps each abstract signal to the Modbus function code and register address used to access it
    /// on a particular device.
    /// </summary>
    public interface IHardware
    {
        /// <summary>
        /// The id is a byte, so the hardware map can only address registers 0 to 255.
        /// </summary>
        byte GetRegisterId(SignalType signalType);
        /// <summary>
        /// The function code selects how the register is accessed, for example holding register
        /// versus input.
        /// </summary>
        byte GetFunctionCode(SignalType signalType);
        void DebugPrintMap();
    }
}
