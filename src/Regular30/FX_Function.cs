/*
 * Holds the settings of a linear transfer block and computes its output as input times a gain plus
 * a constant, clamped to a min/max range. The constructor sets a gain of 0.4, a constant of 2 and
 * a range of -100 to 100. The settings form edits these through the public properties, and the
 * update flags are plain shared booleans that other code sets and clears.
 */
namespace Regular30
{
    public class FX_Function
    {
        public FX_Function(string FXTitle, string FXUnit)
        {
            this.ShowForwardControllSetting = true;
            this.ProcessTitle = FXTitle;
            this.ProcessUnit = FXUnit;
            this.FX_MaxValue = 100.0;
            this.FX_MinValue = -100.0;
            this.FX_Kvot = 0.4;
            this.FX_Constant = 2.0;
            this.UseForwardControll = true;
        }

        public string GetTitle()
        {
            return this.ProcessTitle;
        }

        public string GetUnit()
        {
            return this.ProcessUnit;
        }

        /// <summary>
        /// Stores the input, computes input * FX_Kvot + FX_Constant, then clamps it. With the
        /// defaults, 50 gives 22, and 300 gives 122, which is clamped to 100. Min is applied before
        /// max, so if min exceeds max the result is max.
        /// </summary>
        public double FX_calculation(double FX_input)
        {
            double num;
            num = 0.0;
            this.ProcessValue_IN1 = FX_input;
            num = (FX_input * this.FX_Kvot) + this.FX_Constant;
            if (num < this.FX_MinValue)
            {
                num = this.FX_MinValue;
            }
            if (num > this.FX_MaxValue)
            {
                num = this.FX_MaxValue;
            }
            return num;
        }

        // Properties
        public string ProcessTitle { get; set; }
        public string ProcessUnit { get; set; }
        public string HeaderTag { get; set; }
        public string checkboxTag { get; set; }
        public bool IsAnpassningsenhet;
        public double ProcessValue_IN1 { get; set; }
        public double FX_OutputSignal { get; set; }
        public double FX_MaxValue { get; set; }
        public double FX_MinValue { get; set; }
        public double FX_Kvot { get; set; }
        public double FX_Constant { get; set; }
        public bool ForceTinyUpdate { get; set; }
        public bool ForceBigUpdate { get; set; }
        public bool UseForwardControll { get; set; }
        public bool ShowForwardControllSetting { get; set; }
    }
}
