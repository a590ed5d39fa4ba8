namespace Regular30
{
    /// <summary>
    /// The dynamics of a simulated process: two time constants and a dead time, handed to
    /// UpdateSimulationSetting in one piece.
    /// </summary>
    public class TK_Values
    {
        public double TK1 { get; set; }
        public double TK2 { get; set; }
        public int DelayTime { get; set; }
    }
}
