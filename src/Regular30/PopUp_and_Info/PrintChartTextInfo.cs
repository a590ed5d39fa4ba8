namespace Regular30.PopUp_and_Info
{
    /// <summary>
    /// Texterna som skrivs ut under grafen, ifyllda av <see cref="GetPrintInfo"/>.
    /// aborted är satt när användaren avbröt, och då skrivs inget ut.
    /// </summary>
    public class PrintChartTextInfo
    {
        public bool aborted;
        public string name = "";
        public string group = "";
        public string task = "";
        public string comment = "";
        public string controller = "";
    }
}
