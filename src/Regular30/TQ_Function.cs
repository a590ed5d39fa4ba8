namespace Regular30
{
    /// <summary>
    /// Summing block: output = input 1 + input 2 + TQ_Constant; twin of FX_Function.
    /// </summary>
    public class TQ_Function
    {
        public TQ_Function(string TQTitle, string TQUnit)
        {
            this.ProcessTitle = TQTitle;
            this.ProcessUnit = TQUnit;
            this.TQ_Constant = 0.0;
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
        /// Stores both inputs and returns their sum plus the constant, for example 40 + 15 + 5 =
        /// 60. TQ_OutputSignal is not set here.
        /// </summary>
        public double TQ_calculation(double TQ_input1, double TQ_input2)
        {
            this.TQ_ProcessValue_IN1 = TQ_input1;
            this.TQ_ProcessValue_IN2 = TQ_input2;
            return TQ_input1 + TQ_input2 + this.TQ_Constant;
        }

        // Properties
        public string ProcessTitle { get; set; }
        public string ProcessUnit { get; set; }
        public double TQ_ProcessValue_IN1 { get; set; }
        public double TQ_ProcessValue_IN2 { get; set; }
        public double TQ_OutputSignal { get; set; }
        public double TQ_Constant { get; set; }
        /// <summary>
        /// Set by the settings dialog after Apply so that other code can pick up the new values.
        /// </summary>
        public bool ForceBigUpdate { get; set; }
        /// <summary>
        /// When set by other code, the tiny dialog reloads on its next timer tick and clears it.
        /// </summary>
        public bool ForceTinyUpdate { get; set; }
    }
}
