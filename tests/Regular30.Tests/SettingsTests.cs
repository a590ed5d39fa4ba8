/*
 * Checks that Settings.Default keeps what it saves, that a private start-up method moves a legacy
 * user config section under the current settings section, and that a sensor or output with an
 * unrecognised prefix saves into and loads from slot 2, clamped. It also loads the embedded click
 * sound and start image. xUnit makes a new instance for each test and disposes it afterwards, so
 * every test ends with a reset.
 */
using System;
using System.Configuration;
using System.IO;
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
        /// <summary>
        /// Reset puts every setting back to its default and persists that, so values a test saved
        /// do not reach the next test.
        /// </summary>
        public void Dispose() => Settings.Default.Reset();

        [Fact]
        public void SavedSettingReadsBackAfterReload()
        {
            Settings.Default.DefaultComport = "COM7";
            Settings.Default.Save();
            // Blanking the value in memory before Reload proves the read-back comes from the saved
            // file.
            Settings.Default.DefaultComport = "";
            Settings.Default.Reload();
            Assert.Equal("COM7", Settings.Default.DefaultComport);
        }

        [Fact]
        public void LegacyOnlyUserConfigIsMigratedIntoADeclaredSection()
        {
            // The per-user config path for this executable, where the migration looks for the
            // legacy file.
            string path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // A legacy-only file as Mono's provider writes it, declaring its own (legacy) section.
            const string SystemAssembly = ", System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>" +
                "<sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup" + SystemAssembly + "\">" +
                "<section name=\"Regul\u00e4r_3_MultiTask.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection" + SystemAssembly + "\" />" +
                "</sectionGroup></configSections><userSettings><Regul\u00e4r_3_MultiTask.Properties.Settings>" +
                "<setting name=\"ShowHelp\" serializeAs=\"String\"><value>False</value></setting>" +
                "</Regul\u00e4r_3_MultiTask.Properties.Settings></userSettings></configuration>");
            try
            {
                // Called by reflection because the method is private; if it is renamed, GetMethod
                // returns null and Invoke throws.
                typeof(Main).Assembly.GetType("Regular30.Program").GetMethod("MigrateLegacyUserSettingsSection",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
                // Read as the settings provider reads it: the user file under the program's own config.
                var map = new ExeConfigurationFileMap { ExeConfigFilename = typeof(Main).Assembly.Location + ".config", RoamingUserConfigFilename = path };
                // The cast fails if no section is declared under the new name.
                var section = (ClientSettingsSection)ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.PerUserRoaming)
                    .GetSection("userSettings/Regular30.Properties.Settings");
                // The legacy value False must survive the move.
                Assert.Equal("False", section.Settings.Get("ShowHelp").Value.ValueXml.InnerText);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void SensorWithUnknownPrefixFallsBackToSensor2Settings()
        {
            // An inverted range and an input range outside 0-10 V: saved clamped, loaded inverted.
            var saved = new Sensor("Nivå", "%") { Sensornbr = 1, SettingsPrefix = "TM1",
                Range_Measurement_Min = 100, Range_Measurement_Max = 0, Range_InputSignal_Min = -2, Range_InputSignal_Max = 12 };
            // Min 100 above max 0 is saved as is, while the input range -2..12 is clamped to
            // 0..10.
            saved.SaveSensorToMemory();
            Assert.Equal(100, Settings.Default.Sensor2_MinSignal);
            Assert.Equal(10, Settings.Default.Input2Voltage_Max);

            var loaded = new Sensor("Nivå", "%") { Sensornbr = 1, SettingsPrefix = "TM1" };
            loaded.UpdateSensorFromMemory();
            // The inverted measurement range comes back unchanged and sets InvertSensor.
            Assert.Equal(new[] { 100.0, 0, 0, 10 }, new[] { loaded.Range_Measurement_Min, loaded.Range_Measurement_Max,
                loaded.Range_InputSignal_Min, loaded.Range_InputSignal_Max });
            Assert.True(loaded.InvertSensor);
        }

        [Fact]
        public void OutputWithUnknownPrefixFallsBackToRange2Settings()
        {
            var saved = new Extern_IO_Output("Fläkt") { IOport_nbr = 1, SettingsPrefix = "TM1", SettingsOutputName = "Fan",
                Range_Voltage_Min = 12, Range_Voltage_Max = 3 };
            // Minimum voltage 12 is clamped to 10, and slot 1 must stay at its default 0.
            saved.SaveIO_Output_ToMemory();
            Assert.Equal(10, Settings.Default.Range2_VoltageOutput_Min);
            Assert.Equal(0, Settings.Default.Range1_VoltageOutput_Min);

            var loaded = new Extern_IO_Output("Fläkt") { IOport_nbr = 1, SettingsPrefix = "TM1", SettingsOutputName = "Fan" };
            loaded.UpdateIO_Output_FromMemory();
            // Loads the clamped 10 and the untouched 3, so the range stays reversed.
            Assert.Equal(10, loaded.Range_Voltage_Min);
            Assert.Equal(3, loaded.Range_Voltage_Max);
        }

        [Fact]
        public void EmbeddedClickSoundAndImagesLoad()
        {
            // The sound resource must decode as 44100 Hz audio.
            var click = new CachedSound(Resources.ClickW);
            Assert.Equal(44100, click.WaveFormat.SampleRate);
            Assert.True(Resources.StartPage.Width > 0);
        }
    }
}
