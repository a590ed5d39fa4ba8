/*
 * Chooses the IHardware register table for a hardware version number. Version 0 with a device link
 * returns the profile the device holds, first creating an IOVersionChecker when the device is
 * neither identified nor identifying. Otherwise versions 0 to 11 share HW01, versions 12 to 16 get
 * their own table, and anything higher gets HWBasic. CreateIdentifiedHardware adds a
 * software-version rule that sends version 15 on software 9 or later to HW15Modern.
 */
using Regular30.Equipment;

namespace Regular30.IO_Modbus
{
    public static class HardwareFactory
    {
        public static IHardware CreateHardware(byte hardwareVersion, UtilityLibraries.ExternalDevices externalIO = null)
        {
            if (hardwareVersion == 0 && externalIO != null)
            {
                // The checker object is discarded at once, and the profile returned is the one the
                // device holds right after.
                if (!externalIO.HasHardwareIdentity && !externalIO.IsIdentifying) _ = new IOVersionChecker(externalIO);
                return externalIO.HardwareProfile;
            }
            switch (hardwareVersion)
            {
                case 0:  return new HW01();
                case 1:  return new HW01();
                case 2:  return new HW01();
                case 3:  return new HW01();
                case 4:  return new HW01();
                case 5:  return new HW01();
                case 6:  return new HW01();
                case 7:  return new HW01();
                case 8:  return new HW01();
                case 9:  return new HW01();
                case 10: return new HW01();
                case 11: return new HW01();
                case 12: return new HW12();
                case 13: return new HW13();
                case 14: return new HW14();
                case 15: return new HW15();
                case 16: return new HW16();
                default: return new HWBasic();
            }
        }

        public static bool IsSupportedVersion(int version)
        {
            return version >= 0 && version <= 16;
        }

        public static IHardware CreateIdentifiedHardware(int version, int softwareVersion)
        {
            if (!IsSupportedVersion(version) || softwareVersion < 0) return new HWBasic();
            if (version == 15 && softwareVersion >= 9) return new HW15Modern();
            // No device is passed, so version 0 yields HW01 here. For example, (15, 8) gives HW15,
            // while (15, 9) never reaches this line.
            return CreateHardware((byte)version);
        }
    }

    sealed class HW15Modern : IHardware
    {
        private readonly IHardware protocol = new HW16();
        public byte GetRegisterId(SignalType signal) => protocol.GetRegisterId(signal);
        public byte GetFunctionCode(SignalType signal) => protocol.GetFunctionCode(signal);
        public void DebugPrintMap() => protocol.DebugPrintMap();
    }
}
