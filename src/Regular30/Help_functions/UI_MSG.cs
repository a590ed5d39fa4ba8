using System;
using System.Windows.Forms;

namespace Regular30.Help_functions
{
    public static class UI_MSG
    {
        /// <summary>
        /// Adds the text as a new row in the message window.
        /// </summary>
        public static void MSG(RichTextBox window, string newTextRow)
        {
            window.AppendText(Environment.NewLine + newTextRow);
        }
    }
}
