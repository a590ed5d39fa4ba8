using System.Linq;
using System.Windows.Forms;

namespace Regular30
{
    public partial class LockPicker
    {
        /// <summary>
        /// Huvudfönstret läser om låsen: först upplåsningssvaret, sedan hela menyuppsättningen.
        /// </summary>
        partial void RefreshMainMenus()
        {
            foreach (Main main in Application.OpenForms.OfType<Main>().ToList())
            {
                main.RefreshMenu_Answer();
                main.ClaimMenues();
            }
        }
    }
}
