/*
 * Checks text typed by the user before it is used. User names and license numbers are normalized,
 * then pass length, control-character, blocklist and allow-list checks. Multi-row key input is
 * reduced to letters, digits and spaces, and each token is looked up in LockMeKeyIndex. Every
 * public method returns false with a Swedish message in error at the first failed check.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Regular30.LockPick;

public static class InputGuard
{
    // Allmänna blocklistor (heuristik)
    private static readonly Regex RxDangerous = new Regex(
        @"(--|/\*|\*/|\bEXEC\b|\bDROP\b|\bINSERT\b|\bUPDATE\b|\bDELETE\b|\bSELECT\b|\bUNION\b|\bxp_\w+|\bOR\b\s+1=1)|([&|]{2})|`|\$\(.*\)|\bPowerShell\b|\bcmd\.exe\b|\bsh\b|\bbash\b|\bwget\b|\bcurl\b|(\.\.[/\\])|\bfile://|\bphp://|\bdata:text/html|\b<script\b",
        RegexOptions.IgnoreCase | RegexOptions.Compiled);

    /// <summary>
    /// Tab and the newline that Normalize keeps are control codes too, so a single-line field with
    /// an inner line break is rejected.
    /// </summary>
    private static readonly Regex RxControlChars = new Regex(@"[\x00-\x1F\x7F]", RegexOptions.Compiled);
    private static readonly Regex RxPinAllow = new Regex(@"^[A-Za-z0-9\s,\-;:\r\n]+$", RegexOptions.Compiled);
    private static readonly Regex RxUserNameAllow = new Regex(@"^[A-Za-z0-9_\-., ]{3,32}$", RegexOptions.Compiled);
    private static readonly Regex RxLicAllow = new Regex(@"^[A-Za-z0-9\-]{4,40}$", RegexOptions.Compiled);

    /// <summary>
    /// Låt usern skriva nycklar i godtyckligt mönster, och sök efter giltiga nycklar i en flerradig sträng,
    /// returnera en rensad, unik lista med giltiga nycklar i inmatningsordning.
    /// </summary>
    public static bool TryValidatePinRawMultiRows(string input, out string cleaned, out string error)
    {
        cleaned = "";
        error = null;

        if (string.IsNullOrWhiteSpace(input)) { error = "Ingen nyckel angiven."; return false; }

        // Normalize runs first so compatibility forms fold to ASCII before filtering; a fullwidth
        // A becomes A and is kept instead of turning into a space. After sanitizing, only ASCII
        // letters, digits and single spaces remain, so BasicGuards here mainly enforces the 20000
        // length limit.
        string norm = SanitizeForKeys(Normalize(input));
        if (!BasicGuards(norm, maxLen: 20000, out error)) return false;

        // 1) Säkerställ att indexet finns
        LockMeKeyIndex.EnsureBuilt(false);

        // 2) Dela upp i blankseparerade tokens och behåll varje giltig nyckel en gång
        var raw = norm.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var outList = new List<string>();
        // Duplicates are judged on the canonical form returned by the lookup, not on the typed
        // token, so two spellings of one key yield a single entry, kept in order of first
        // appearance.
        var seenOut = new HashSet<string>(StringComparer.Ordinal);
        foreach (var one in raw)
        {
            if (LockMeKeyIndex.Contains(one, false, out string canon))
                if (seenOut.Add(canon)) outList.Add(canon);
        }

        if (outList.Count == 0) { error = "Inga giltiga nycklar hittades."; return false; }
        cleaned = string.Join(" ", outList);
        return true;
    }

    /// <summary>
    /// Every character that is not an ASCII letter or digit becomes a space, then runs of spaces
    /// collapse; "AB-12;" followed by a line break and "CD" becomes "AB 12 CD".
    /// </summary>
    private static string SanitizeForKeys(string s)
    {
        if (string.IsNullOrEmpty(s)) return string.Empty;

        var sb = new StringBuilder(s.Length);
        foreach (var ch in s)
        {
            bool isDigit = (ch >= '0' && ch <= '9');
            bool isLetter = (ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z');
            sb.Append(isDigit || isLetter ? ch : ' ');
        }
        // Slå ihop alla blanktecken till ett mellanslag
        string collapsed = Regex.Replace(sb.ToString(), @"\s+", " ").Trim();
        return collapsed;
    }

    public static bool TryValidateUserName(string input, out string cleaned, out string error)
    {
        cleaned = Normalize(input);
        error = null;
        if (!BasicGuards(cleaned, 64, out error)) return false;
        // The blocklist runs before the allow-list, so a name such as "select" is reported as a
        // suspicious pattern even though its characters alone would pass.
        if (RxDangerous.IsMatch(cleaned)) { error = "Ogiltigt användarnamn (misstänkt mönster)."; return false; }
        if (!RxUserNameAllow.IsMatch(cleaned)) { error = "Användarnamn måste vara 3–32 tecken och [A–Z0–9_.-]."; return false; }
        return true;
    }

    public static bool TryValidateLicense(string input, out string cleaned, out string error)
    {
        cleaned = Normalize(input);
        error = null;
        if (!BasicGuards(cleaned, 80, out error)) return false;
        if (RxDangerous.IsMatch(cleaned)) { error = "Ogiltigt licensnummer (misstänkt mönster)."; return false; }
        if (!RxLicAllow.IsMatch(cleaned)) { error = "Licensnummer måste vara 6–40 tecken och [A–Z0–9-]."; return false; }
        return true;
    }

    private static bool BasicGuards(string s, int maxLen, out string error)
    {
        error = null;
        if (string.IsNullOrWhiteSpace(s)) { error = "Fältet är tomt."; return false; }
        if (s.Length > maxLen) { error = $"Fältet är för långt (max {maxLen})."; return false; }
        if (RxControlChars.IsMatch(s)) { error = "Otillåtna kontrolltecken."; return false; }
        return true;
    }

    private static string Normalize(string s)
    {
        if (s == null) return string.Empty;
        s = s.Trim();
        // FormKC folds compatibility characters such as ligatures and fullwidth forms into their
        // plain equivalents.
        s = s.Normalize(NormalizationForm.FormKC);
        s = s.Replace("\r\n", "\n").Replace("\r", "\n");
        s = s.Replace('“', '"').Replace('”', '"').Replace('’', '\'').Replace('‘', '\'');
        return s;
    }
}
