/*
 * Starts the application: the process is declared DPI-unaware so Windows bitmap-scales its
 * windows, a per-user settings file written under an older settings section name is merged into
 * the current section, and then the main form runs on the STA thread until it closes. The
 * migration runs before the form is constructed so that settings read while the form is built
 * already see the merged section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Regular30
{
    internal static class Program
    {
        /// <summary>
        /// Element names of the settings sections inside userSettings; the legacy one is read only
        /// to move its values across.
        /// </summary>
        private const string CurrentSettingsSectionName = "Regular30.Properties.Settings";
        private const string LegacySettingsSectionName = "Regulär_3_MultiTask.Properties.Settings";

        /// <summary>
        /// Values mirror the Windows PROCESS_DPI_AWARENESS constants, which SetProcessDpiAwareness
        /// receives as an int.
        /// </summary>
        private enum ProcessDpiAwareness
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }

        // Min metod för att stänga av DPI-skalning:
        [DllImport("shcore.dll")]
        private static extern int SetProcessDpiAwareness(ProcessDpiAwareness value);

        private static void MigrateLegacyUserSettingsSection()
        {
            try
            {
                // PerUserRoamingAndLocal resolves to the local user.config path; on a first run
                // that file does not exist yet and there is nothing to migrate.
                string userConfigPath = System.Configuration.ConfigurationManager.OpenExeConfiguration(
                    System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
                if (!System.IO.File.Exists(userConfigPath))
                    return;

                XDocument document = XDocument.Load(userConfigPath, LoadOptions.PreserveWhitespace);
                XElement userSettings = document.Root?.Element("userSettings");
                if (userSettings == null)
                    return;

                XElement legacySection = userSettings.Element(LegacySettingsSectionName);
                if (legacySection == null)
                    return;

                XElement currentSection = userSettings.Element(CurrentSettingsSectionName);
                if (currentSection == null)
                {
                    // With no current section, renaming the legacy element in place carries every
                    // value over at once.
                    legacySection.Name = CurrentSettingsSectionName;
                }
                else
                {
                    // Names already in the current section win: a legacy setting is copied only
                    // when its name is new, and settings without a name are skipped.
                    HashSet<string> existingSettingNames = new HashSet<string>(
                        currentSection.Elements("setting")
                            .Select(setting => (string)setting.Attribute("name"))
                            .Where(name => !string.IsNullOrEmpty(name)));

                    foreach (XElement legacySetting in legacySection.Elements("setting").ToList())
                    {
                        string settingName = (string)legacySetting.Attribute("name");
                        if (string.IsNullOrEmpty(settingName) || existingSettingNames.Contains(settingName))
                            continue;

                        // The copy constructor makes a deep copy, so the legacy element stays
                        // intact until the whole section is removed below.
                        currentSection.Add(new XElement(legacySetting));
                    }

                    legacySection.Remove();
                }

                document.Save(userConfigPath);
            }
            catch
            {
                // Migration is best-effort. If it fails, the app should still start with default settings.
            }
        }

        /// <summary>
        /// Huvudingången för applikationen.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // The returned HRESULT is ignored; the call must happen before any window is created
            // to take effect.
            SetProcessDpiAwareness(ProcessDpiAwareness.Process_DPI_Unaware);
            MigrateLegacyUserSettingsSection();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
