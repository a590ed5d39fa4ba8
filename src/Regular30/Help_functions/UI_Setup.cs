using System.Drawing;

namespace Regular30.Help_functions
{
    /// <summary>
    /// The colours every task and settings window takes through Main and the box.
    /// </summary>
    public static class UI_Setup
    {
        public static Color ProcessBGColor { get; } = SystemColors.ActiveCaption;
        public static Color SettingsBGColor { get; } = SystemColors.ControlDark;
        public static Color SettingsValveLableColor { get; } = Color.Red;
    }
}
