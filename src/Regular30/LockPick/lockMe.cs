namespace Regular30.LockPick
{
    /// <summary>
    /// Licensnycklarna, ett fält <c>unlocks*</c> per paket, som <see cref="LockMeKeyIndex"/> och
    /// <see cref="LockPicker"/> läser. Inga nycklar är utdelade i denna version: alla fält är tomma,
    /// så varje angiven nyckel avvisas och användaren förblir demoanvändare.
    /// </summary>
    public static class lockMe
    {
        public static string[] unlocksBasicVersion = new string[0];
        public static string[] unlocksDevelopers = new string[0];
        public static string[] unlocksExterntIO = new string[0];
        public static string[] unlocksGrundIO = new string[0];
        public static string[] unlocksGrundIO_Temp = new string[0];
        public static string[] unlocksHE3Ball = new string[0];
        public static string[] unlocksJalratraSeller = new string[0];
        public static string[] unlocksJalratraTank = new string[0];
        public static string[] unlocksResourcePPA = new string[0];
        public static string[] unlocksReviewer = new string[0];
    }
}
