using System;
using Regular30.Equipment;
using Regular30.IO_Modbus;
using UtilityLibraries;

namespace Regular30
{
    /// <summary>
    /// The members of the box that lead to the external I/O module and its sensors and outputs.
    /// </summary>
    public partial class Converter
    {
        public Action<Sensor> OpenTinySensor { get; set; }
        public Action<Sensor> OpenBigSensor { get; set; }
        public Action<Sensor> OpenExtTinySensor { get; set; }
        public Action<Sensor> OpenExtBigSensor { get; set; }
        public Action<Extern_IO_Output> OpenExtTinyOutputForm { get; set; }
        public Action<Extern_IO_Output> OpenExtBigOutput { get; set; }

        public ExternalDevices ExternalIO { get; set; }
        public IOVersionChecker dversion { get; set; }
    }
}
