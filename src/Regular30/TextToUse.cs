/*
 * Holds fixed Swedish display texts (multiplier labels, separator-prefixed suffixes and two-line
 * captions) as read-only static properties, plus a string extension that cuts text to a maximum
 * length.
 */
namespace Regular30
{
    public static class TextToUse
    {

        /// <summary>
        /// Returns the first maxLength characters when the text is longer, otherwise the same
        /// string; e.g. "Temperatur" with the default 6 gives "Temper". A null receiver throws on
        /// the Length check, and a negative maxLength makes Substring throw.
        /// </summary>
        public static string GetShort(this string textToShort, int maxLength = 6)
        {
            if (textToShort.Length > maxLength)
            { textToShort = textToShort.Substring(0, maxLength); }

            return textToShort;
        }

        /// <summary>
        /// Labels share one prefix and differ only in the multiplier, from 1x up to 100x.
        /// </summary>
        public static string Hastighet1 { get; } = "Hastighet 1x";
        public static string Hastighet2 { get; } = "Hastighet 2x";
        public static string Hastighet5 { get; } = "Hastighet 5x";
        public static string Hastighet10 { get; } = "Hastighet 10x";
        public static string Hastighet20 { get; } = "Hastighet 20x";
        public static string Hastighet50 { get; } = "Hastighet 50x";
        public static string Hastighet100 { get; } = "Hastighet 100x";
        /// <summary>
        /// Each of these begins with " - ", so appending it to another text yields a separator
        /// without extra formatting.
        /// </summary>
        public static string SetPoint { get; } = " - Börvärde (SP)";
        public static string SensorValue { get; } = " - Mätvärde";
        public static string ProcessValuePV { get; } = " - Ärvärde (PV)";
        public static string ProcessValue { get; } = " - Ärvärde";
        public static string SensorSignal { get; } = " - Givarsignal";
        public static string Setpoint { get; } = " - Börvärde";
        public static string StartTemp { get; } = " - StartTemp";
        public static string StartLevel { get; } = " - StartNivå";
        public static string StopTemp { get; } = " - StopTemp";
        public static string VentPosition { get; } = " - VentilPos.";
        public static string RelayOutput { get; } = " - Reläutgång";
        public static string RelayLight { get; } = " - Relä, Lampa";
        public static string RelayFan { get; } = " - Relä, Fläkt";
        public static string Outputsignal { get; } = " - Utsignal";
        public static string Status { get; } = " - Status";
        public static string Load { get; } = " - Last";
        /// <summary>
        /// The embedded \r\n splits each caption over two lines; the two load-noise captions also
        /// keep extra spaces around that break.
        /// </summary>
        public static string SetLowLoad { get; } = "Sätt\r\nLåglast";
        public static string SetHighLoad { get; } = "Sätt\r\nHöglast";
        public static string DeActivateLoadNoise { get; } = "Stäng av \r\n Laststörningar";
        public static string ActivateLoadNoise { get; } = "Aktivera  \r\n Laststörningar";
        public static string DeActivateSystemNoise { get; } = "Stäng av\r\nSystemstörningar";
        public static string ActivateSystemNoise { get; } = "Aktivera\r\nSystemstörningar";

    }
}
