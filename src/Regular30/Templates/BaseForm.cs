/*
 * Base window class that turns off automatic scaling for derived forms.
 */
using System.Windows.Forms;

namespace Regular30.Templates
{
    public class BaseForm : Form
    {
        public BaseForm()
        {
            AutoScaleMode = AutoScaleMode.None;
        }
    }
}
