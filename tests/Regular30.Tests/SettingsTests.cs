using System;
using Regular30.Equipment;
using Regular30.Help_functions;
using Regular30.Properties;
using UtilityLibraries;
using Xunit;

// Settings.Default is one per process and Mono's settings provider is not thread-safe: test
// classes that read or save it (settings, licence, start guide) must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Regular30.Tests
{
    public class SettingsTests : IDisposable
    {
        public void Dispose() => Settings.Default.Reset();

        [Fact]
        public void SavedSettingReadsBackAfterReload()
        {
            Settings.Default.DefaultComport = "COM7";
            Settings.Default.Save();
            Settings.Default.DefaultComport = "";
            Settings.Default.Reload();
            Assert.Equal("COM7", Settings.Default.DefaultComport);
        }

        [Fact]
        public void SensorWithUnknownPrefixFallsBackToSensor2Settings()
        {
            // An inverted range and an input range outside 0-10 V: saved clamped, loaded inverted.
            var saved = new Sensor("Nivå", "%") { Sensornbr = 1, SettingsPrefix = "TM1",
                Range_Measurement_Min = 100, Range_Measurement_Max = 0, Range_InputSignal_Min = -2, Range_InputSignal_Max = 12 };
            saved.SaveSensorToMemory();
            Assert.Equal(100, Settings.Default.Sensor2_MinSignal);
            Assert.Equal(10, Settings.Default.Input2Voltage_Max);

            var loaded = new Sensor("Nivå", "%") { Sensornbr = 1, SettingsPrefix = "TM1" };
            loaded.UpdateSensorFromMemory();
            Assert.Equal(new[] { 100.0, 0, 0, 10 }, new[] { loaded.Range_Measurement_Min, loaded.Range_Measurement_Max,
                loaded.Range_InputSignal_Min, loaded.Range_InputSignal_Max });
            Assert.True(loaded.InvertSensor);
        }

        [Fact]
        public void OutputWithUnknownPrefixFallsBackToRange2Settings()
        {
            var saved = new Extern_IO_Output("Fläkt") { IOport_nbr = 1, SettingsPrefix = "TM1", SettingsOutputName = "Fan",
                Range_Voltage_Min = 12, Range_Voltage_Max = 3 };
            saved.SaveIO_Output_ToMemory();
            Assert.Equal(10, Settings.Default.Range2_VoltageOutput_Min);
            Assert.Equal(0, Settings.Default.Range1_VoltageOutput_Min);

            var loaded = new Extern_IO_Output("Fläkt") { IOport_nbr = 1, SettingsPrefix = "TM1", SettingsOutputName = "Fan" };
            loaded.UpdateIO_Output_FromMemory();
            Assert.Equal(10, loaded.Range_Voltage_Min);
            Assert.Equal(3, loaded.Range_Voltage_Max);
        }

        [Fact]
        public void EmbeddedClickSoundAndImagesLoad()
        {
            var click = new CachedSound(Resources.ClickW);
            Assert.Equal(44100, click.WaveFormat.SampleRate);
            Assert.True(Resources.StartPage.Width > 0);
        }
    }
}
