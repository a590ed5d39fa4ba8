using System.Drawing;
using System.Windows.Forms;

namespace Regular30.Help_functions
{
    class UI_btn
    {
        private static Color ActiveColor = Color.Sienna;
        private static Color DeActiveColor = Color.Silver;

        /// <summary>
        /// Enabled state and colour change together, so the look always matches whether the button
        /// can be clicked.
        /// </summary>
        public static void SetEnabledAndColor(Button button, bool SetToState)
        {
            button.Enabled = SetToState;
            button.BackColor = SetToState ? ActiveColor : DeActiveColor;
        }

        public static void SetColorOnButtons(Button button, bool isActive)
        {
            button.BackColor = isActive ? Color.Orange : Color.LightGray;
        }
    }

    /**
    * @brief Static ("shared") System to map adjustable procentage update speed setting to updatespeed by adjusting interval time and a base factor to adjust for levels lover than 200. 
    */
    public class SimulationSpeed
    {
        /// <summary>
        /// Timer interval in ms; never below 200 after SetSimulationSpeed is called.
        /// </summary>
        public static int MainSpeed { get; set; } = 1000;
        public static int BaseTimerSpeedFactor { get; set; }

        /// <summary>
        /// Dynamic functioan to chnage Adj_Speed - update speed of active timers during runtime
        /// </summary>
        /// <param name="Newspeed">New speed to set</param>
        /// <returns>Adjusted mainspeed / Timer interval value</returns>
        public static int SetSimulationSpeed(int Newspeed)
        {
            // Newspeed must be non-zero, or this divides by zero. Intervals above 200 ms are used
            // directly.
            if (((1000 / Newspeed) > 200))
            {
                MainSpeed = 1000 / Newspeed;
                // Example: Newspeed 2 gives 1000/2 = 500 ms with factor 1.
                BaseTimerSpeedFactor = 1;
            }
            else
            {
                // When the interval would fall to 200 ms or less, it stays at 200 and the factor
                // scales instead. Example: Newspeed 10 gives 200 ms and factor 2; Newspeed 5 gives
                // 200 ms and factor 1; speeds 1000 and above also give 200 ms.
                MainSpeed = 200;
                BaseTimerSpeedFactor = Newspeed / 5;
            }
            return MainSpeed;
        }
    }
}
