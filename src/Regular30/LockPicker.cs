using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Regular30.LockPick;

namespace Regular30
{
    /// <summary>
    /// Fönstret "Lås upp funktioner" och licensläget som resten av programmet frågar efter.
    /// Ägare, licensnummer och godkända nycklar sparas i användarinställningarna; varje fråga
    /// prövar de sparade nycklarna mot lockMe igen, så bara nycklar som finns där låser upp något.
    /// Utan upplåst paket är användaren demoanvändare.
    /// </summary>
    public partial class LockPicker : Form
    {
        public LockPicker()
        {
            InitializeComponent();
        }

        private void LockPicker_Load(object sender, EventArgs e)
        {
            tb_Owner.Text = GetOwner();
            tb_License.Text = Getlicense();
            ShowUnlockState();
        }

        private void btn_Unlock_Click(object sender, EventArgs e)
        {
            // Namn, licensnummer och nycklar prövas i den ordningen; första felet visas.
            if (!InputGuard.TryValidateUserName(tb_Owner.Text, out string owner, out string error) ||
                !InputGuard.TryValidateLicense(tb_License.Text, out string license, out error) ||
                !TryValidateKeys(tb_Keys.Text, out string keys, out error))
            {
                lb_Message.ForeColor = System.Drawing.Color.Red;
                lb_Message.Text = error;
                return;
            }

            // Nya nycklar läggs till de som redan är godkända.
            Properties.Settings.Default.Owner = owner;
            Properties.Settings.Default.License = license;
            Properties.Settings.Default.UnlockKeys = string.Join(" ", StoredKeys().Concat(keys.Split(' ')).Distinct(StringComparer.Ordinal));
            Properties.Settings.Default.Save();

            tb_Keys.Clear();
            lb_Message.ForeColor = System.Drawing.Color.DarkGreen;
            lb_Message.Text = "Nycklarna är godkända.";
            ShowUnlockState();
            RefreshMainMenus();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Nycklarna prövas mot indexet över lockMe. Saknar indexet nycklar avvisas allt med
        /// indexets eget meddelande.
        /// </summary>
        private static bool TryValidateKeys(string input, out string cleaned, out string error)
        {
            try
            {
                return InputGuard.TryValidatePinRawMultiRows(input, out cleaned, out error);
            }
            catch (InvalidOperationException ex)
            {
                cleaned = "";
                error = ex.Message;
                return false;
            }
        }

        private void ShowUnlockState()
        {
            Feature[] features = GetCurrentUserFeatures();
            if (features.Contains(Feature.DemoUser))
            {
                lb_State.Text = "Demo version - inga funktioner upplåsta";
            }
            else
            {
                lb_State.Text = "Upplåst: " + string.Join(", ", features.Where(f => f != Feature.Alluser));
            }
        }

        /// <summary>
        /// Huvudfönstret läser om låsen: först upplåsningssvaret, sedan hela menyuppsättningen.
        /// </summary>
        private void RefreshMainMenus()
        {
            foreach (Main main in Application.OpenForms.OfType<Main>().ToList())
            {
                main.RefreshMenu_Answer();
                main.ClaimMenues();
            }
        }

        // ------------------------------------------------------------
        // Licensläget
        // ------------------------------------------------------------

        public static string GetOwner()
        {
            return Properties.Settings.Default.Owner;
        }

        public static string Getlicense()
        {
            return Properties.Settings.Default.License;
        }

        public static bool GetUnlockBasicVersion() => IsUnlocked(lockMe.unlocksBasicVersion);
        public static bool GetUnlockDevelopers() => IsUnlocked(lockMe.unlocksDevelopers);
        public static bool GetUnlockExterntIO() => IsUnlocked(lockMe.unlocksExterntIO);
        public static bool GetUnlockGrundIO() => IsUnlocked(lockMe.unlocksGrundIO);
        public static bool GetUnlockGrundIO_Temp() => IsUnlocked(lockMe.unlocksGrundIO_Temp);
        public static bool GetUnlockHE3Ball() => IsUnlocked(lockMe.unlocksHE3Ball);
        public static bool GetUnlockJalratraSeller() => IsUnlocked(lockMe.unlocksJalratraSeller);
        public static bool GetUnlockJalratraTank() => IsUnlocked(lockMe.unlocksJalratraTank);
        public static bool GetUnlockResourcePPA() => IsUnlocked(lockMe.unlocksResourcePPA);
        public static bool GetUnlockReviewer() => IsUnlocked(lockMe.unlocksReviewer);

        /// <summary>
        /// Alla användare har Alluser; utan upplåst paket läggs DemoUser till.
        /// </summary>
        public static Feature[] GetCurrentUserFeatures()
        {
            List<Feature> features = new List<Feature> { Feature.Alluser };
            if (GetUnlockBasicVersion()) features.Add(Feature.BasicVersion);
            if (GetUnlockReviewer()) features.Add(Feature.Reviewer);
            if (GetUnlockResourcePPA()) features.Add(Feature.ResourcePPA);
            if (GetUnlockJalratraTank()) features.Add(Feature.JalratraTank);
            if (GetUnlockJalratraSeller()) features.Add(Feature.JalratraSeller);
            if (GetUnlockExterntIO()) features.Add(Feature.ExternalIO);
            if (GetUnlockGrundIO()) features.Add(Feature.GrundIO);
            if (GetUnlockGrundIO_Temp()) features.Add(Feature.GrundIO_Temp);
            if (GetUnlockDevelopers()) features.Add(Feature.Developer);
            if (GetUnlockHE3Ball()) features.Add(Feature.HE3Ball);
            if (features.Count == 1) features.Add(Feature.DemoUser);
            return features.ToArray();
        }

        // Ett paket är upplåst när någon sparad nyckel finns bland paketets nycklar i lockMe.
        private static bool IsUnlocked(string[] packageKeys)
        {
            return StoredKeys().Any(k => Array.IndexOf(packageKeys, k) >= 0);
        }

        private static string[] StoredKeys()
        {
            string keys = Properties.Settings.Default.UnlockKeys ?? "";
            return keys.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
