/*
 * Keeps queued Modbus jobs and output channels in step with the hardware profile the device
 * currently reports. InputsReady holds work back until identification has finished and every named
 * input is fresh. Refresh detects a new profile or generation and rewrites each job's codes and
 * addresses from it.
 */
using Regular30.Equipment;
using UtilityLibraries;

namespace Regular30.IO_Modbus
{
    public static class HardwareTaskBinding
    {
        public static bool InputsReady(ExternalDevices io, IHardware hardware, params SignalType[] signals)
        {
            if (!io.HasHardwareIdentity || io.IsIdentifying) return false;
            foreach (SignalType signal in signals) if (!io.IsSignalFresh(hardware, signal, 3000)) return false;
            return true;
        }

        public static bool Refresh(ExternalDevices io, ref IHardware hardware, ref int generation, ModbusQueue[] queues, params Extern_IO_Output[] outputs)
        {
            if (io.IsIdentifying) return false;
            IHardware profile = io.HardwareProfile;
            int currentGeneration = io.HardwareGeneration;
            // Returning false tells the caller its cached hardware and job addresses are still
            // valid.
            if (generation == currentGeneration && hardware != null && hardware.GetType() == profile.GetType()) return false;

            hardware = profile;
            generation = currentGeneration;
            foreach (ModbusQueue job in queues)
            {
                if (job == null || job.Signal == null) continue;
                // The job is classified before TransmittType is overwritten below, using the old
                // code (5, 6 or 134) or the signal name. Writes get RegisterID with NewValue reset
                // to 0; reads get StartID.
                bool outputWrite = job.TransmittType == 5 || job.TransmittType == 6 || job.TransmittType == 134 || job.Signal.Value.ToString().StartsWith("Output_");
                job.HardwareProfile = profile;
                job.TransmittType = profile.GetFunctionCode(job.Signal.Value);
                if (outputWrite)
                {
                    job.RegisterID = profile.GetRegisterId(job.Signal.Value);
                    job.NewValue = 0;
                }
                else job.StartID = profile.GetRegisterId(job.Signal.Value);
                job.HardwareGeneration = currentGeneration;
            }
            for (int i = 0; i < outputs.Length; i++)
            {
                // Index 1 follows Input_Puls2; every other index follows Input_Puls1.
                outputs[i].ConfigureHardware(profile, i == 1 ? SignalType.Input_Puls2 : SignalType.Input_Puls1);
                outputs[i].RAW_External_AD_Out = 0;
                outputs[i].OutputSignal = 0;
            }
            return true;
        }
    }
}
