/*
 * Drives the LockPicker form through its named controls to check that a typed owner, licence and
 * key list unlock nothing, and that a key placed straight in the settings still leaves the current
 * user at Alluser and DemoUser. It then builds a small menu tree, tags it with MenuLicenseSetup
 * and applies the current features to check which items stay reachable. Changes to
 * Settings.Default are undone with Reload.
 */
using System.Linq;
using System.Windows.Forms;
using Regular30.Licensing;
using Regular30.LockPick;
using Regular30.Properties;
using Xunit;

namespace Regular30.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// Controls.Find with true searches nested containers too; indexing [0] throws when no
        /// control has the name, and the cast throws when the control is of another type.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void KeysAreRefusedAndTheUserStaysDemo()
        {
            using (var picker = new LockPicker())
            {
                // Show raises Load, so the form is set up before its text boxes are filled.
                picker.Show();
                Find<TextBox>(picker, "tb_Owner").Text = "Skolan AB";
                Find<TextBox>(picker, "tb_License").Text = "LIC-123456";
                // Two keys separated by CRLF, one written with a dash and one without.
                Find<TextBox>(picker, "tb_Keys").Text = "ABCD-1234\r\nEFGH5678";
                Find<Button>(picker, "btn_Unlock").PerformClick();
                Assert.Equal("Inga unlock-nycklar hittades i lockMe.", Find<Label>(picker, "lb_Message").Text);
            }
            // The refused unlock must not store the typed owner.
            Assert.NotEqual("Skolan AB", LockPicker.GetOwner());

            // A key written straight into the settings passes no check either.
            Settings.Default.UnlockKeys = "EFGH5678";
            // Reload in finally drops the unsaved key even when an assertion throws, so later
            // tests read the stored settings.
            try
            {
                // Assert.Equal on arrays compares element by element, so both features must come
                // back in this order and nothing else.
                Assert.Equal(new[] { Feature.Alluser, Feature.DemoUser }, LockPicker.GetCurrentUserFeatures());
                Assert.False(LockPicker.GetUnlockDevelopers());
            }
            finally { Settings.Default.Reload(); }
        }

        [Fact]
        public void DemoUserSeesTheDemoMenus()
        {
            var menu = new MenuStrip();
            // Sets both the text and Name to the given string, adds the item to the parent
            // collection and returns it, so calls can nest as in the PID controller line.
            ToolStripMenuItem Item(ToolStripItemCollection parent, string name)
            {
                var item = new ToolStripMenuItem(name) { Name = name };
                parent.Add(item);
                return item;
            }
            var process = Item(menu.Items, "menuProcess");
            var level = Item(process.DropDownItems, "menuProcess_Level");
            var house = Item(process.DropDownItems, "subMenuProcess_HouseModel");
            var testCases = Item(menu.Items, "menuTestCases").DropDownItems;
            var pPart = Item(Item(testCases, "menuTestCase_PIDController").DropDownItems, "SubMenuTestCase_PPart");
            var basic = Item(menu.Items, "menuBasic");
            var solution = Item(menu.Items, "menuSolution");
            var analysis = Item(solution.DropDownItems, "menuSolution_Process_Analysis");

            // Tagging runs before visibility is applied.
            MenuLicenseSetup.TagMenuClaims(menu);
            MenuLicenseSetup.ApplyMenuVisibility(menu, LockPicker.GetCurrentUserFeatures());

            // An item counts as reachable only if it and every ancestor up the OwnerItem chain is
            // Available and Enabled; the recursion ends at a top-level item, whose OwnerItem is
            // null.
            bool Reachable(ToolStripItem item) => item == null || item.Available && item.Enabled && Reachable(item.OwnerItem);
            Assert.True(Reachable(level));
            // Nested items follow their own tags: House model is licensed, the P part is open to demo users.
            Assert.False(Reachable(house));
            Assert.True(Reachable(pPart));
            Assert.False(basic.Available);
            // The analysis item stays shown but disabled, so it is seen and cannot be clicked.
            Assert.True(solution.Available && analysis.Available);
            Assert.False(analysis.Enabled);
        }
    }
}
