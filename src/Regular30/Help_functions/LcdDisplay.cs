/*
 * Shows text as a red-on-black digital readout, with the shown text coming from the Value
 * property. A static constructor runs once per process: it loads a TrueType font from the
 * assembly's embedded resources and records whether that produced a font family. Each instance
 * then uses that family at 48 points. It uses the default system font family at 24 points when
 * loading failed or when the control runs inside the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Regular30.Help_functions
{


    [ToolboxBitmap(typeof(Label))]
    [DesignerCategory("Code")]
    public class LcdDisplay : Label
    {
        // -----------------------------------------------------------------
        //  statisk konstruktor – körs en enda gång/process
        // -----------------------------------------------------------------
        private static readonly PrivateFontCollection _pf;
        /// <summary>
        /// True only when the font resource was found and added at least one family; it stays false
        /// if no resource name matches or if any step throws.
        /// </summary>
        private static readonly bool _fontAvailable;

        static LcdDisplay()
        {
            _pf = new PrivateFontCollection();

            try
            {
                //   1. Läs filens byte-array från bädda-in-resursen
                Assembly asm = Assembly.GetExecutingAssembly();
                // Picks the first manifest resource whose name contains the font file name,
                // ignoring case, so the namespace prefix that embedded resource names carry does
                // not matter.
                string resName = asm.GetManifestResourceNames()
                                    .FirstOrDefault(n =>
                                        n.IndexOf("digital-7.ttf",
                                                  StringComparison.OrdinalIgnoreCase) >= 0);

                if (resName != null)
                {
                    using (Stream s = asm.GetManifestResourceStream(resName))
                    {
                        byte[] fontData = new byte[s.Length];
                        s.Read(fontData, 0, fontData.Length);

                        // minneshanterat block som behövs av AddMemoryFont
                        unsafe
                        {
                            fixed (byte* p = fontData)
                            {
                                // The fixed block pins the byte array, so the pointer handed to
                                // AddMemoryFont stays valid for the duration of the call.
                                _pf.AddMemoryFont((IntPtr)p, fontData.Length);
                            }
                        }
                    }
                    _fontAvailable = _pf.Families.Length > 0;
                }
            }
            catch
            {
                // Any failure leaves the control on the fallback system font instead of making the
                // type fail to initialise.
                _fontAvailable = false;
            }
        }

        // --------------------------------------------------------------
        // publika egenskaper
        // --------------------------------------------------------------
        private string _value = "";

        public LcdDisplay()
        {
            // Grundstil för display
            AutoSize = false;
            ForeColor = Color.Red;
            BackColor = Color.Black;
            TextAlign = ContentAlignment.MiddleCenter;


            // I Design läge undvik att använda det inbäddade teckensnittet,
            // som bara ska användas vid körning
            if (IsInDesignMode())
            {
                // Visa standardteckensnitt så Designer inte kraschar
                Font = new Font(SystemFonts.DefaultFont.FontFamily, 24f, FontStyle.Regular);
                return;
            }
            // använd bäddat teckentypsnitt om det finns
            if (_fontAvailable)
                Font = new Font(_pf.Families[0], 48f, FontStyle.Regular);
            else
                Font = new Font(SystemFonts.DefaultFont.FontFamily, 24f, FontStyle.Regular);
        }

        //Metod för att avgöra om vi kör i Designer:

        private bool IsInDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        // det värde som visas
        [Category("Appearance")]
        [Description("Det värde som visas på displayen.")]
        public string Value
        {
            get => _value;
            set
            {
                // Null is stored as an empty string, so the getter never returns null and the
                // label then shows nothing.
                _value = value ?? "";
                Text = _value;         // triggar automatisk omritning
            }
        }
    }
}
