using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Regular30.LockPick
{
    /// <summary>
    /// Uppslagsindex över licensnycklarna i fälten <c>unlocks*</c> (typen <c>string[]</c>)
    /// i <see cref="lockMe"/>, byggt via reflektion.
    /// </summary>
    public static class LockMeKeyIndex
    {
        private static readonly object _sync = new object();
        private static bool _built;

        // Case-känsligt nyckelindex (StringComparer.Ordinal).
        private static HashSet<string> _keysCS;
        // Case-okänsligt index (StringComparer.OrdinalIgnoreCase): nyckel -> första stavningen.
        private static Dictionary<string, string> _canonIC;
        // Min-/maxlängd bland nycklarna, för snabb avvisning före hashning.
        private static int _minLen = 1;
        private static int _maxLen = int.MaxValue;

        /// <summary>
        /// Bygg indexet av alla unlock*-fält i lockMe. Idempotent.
        /// </summary>
        public static void EnsureBuilt(bool ignoreCase = false)
        {
            // The unlocked check is a fast path; the second one inside the lock keeps two threads
            // from both building.
            if (_built) return;

            lock (_sync)
            {
                if (_built) return;

                var casing = new HashSet<string>(StringComparer.Ordinal);
                // Takes public static string[] fields whose name starts with "unlocks" in any
                // case; other fields are ignored.
                foreach (var f in typeof(lockMe).GetFields(BindingFlags.Public | BindingFlags.Static)
                                                .Where(f => f.FieldType == typeof(string[])
                                                            && f.Name.StartsWith("unlocks", StringComparison.OrdinalIgnoreCase)))
                {
                    var arr = f.GetValue(null) as string[];
                    if (arr == null) continue;
                    foreach (var k in arr)
                    {
                        // Keys are trimmed and blank ones dropped, so every indexed key has length
                        // at least 1.
                        if (!string.IsNullOrWhiteSpace(k)) casing.Add(k.Trim());
                    }
                }

                // An empty index is an error, thrown on first use from EnsureBuilt or Contains.
                if (casing.Count == 0)
                    throw new InvalidOperationException("Inga unlock-nycklar hittades i lockMe.");

                _keysCS = casing;
                _canonIC = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // Keys differing only in case keep one spelling, whichever the set yields first.
                foreach (var k in casing) if (!_canonIC.ContainsKey(k)) _canonIC[k] = k;

                _minLen = _keysCS.Min(k => k.Length);
                _maxLen = _keysCS.Max(k => k.Length);
                _built = true;
            }
        }

        /// <summary>
        /// Slår upp <paramref name="token"/> bland nycklarna i lockMe: case-känsligt
        /// om <paramref name="ignoreCase"/> är <c>false</c>, annars med OrdinalIgnoreCase.
        /// <paramref name="canonical"/> sätts bara vid träff.
        /// </summary>
        public static bool Contains(string token, bool ignoreCase, out string canonical)
        {
            if (!_built) EnsureBuilt(ignoreCase: false);

            canonical = null;

            var n = token?.Length ?? 0;
            // Also covers null: its length counts as 0, below the minimum of 1, so TryGetValue
            // never receives null, which would throw.
            if (n < _minLen || n > _maxLen) return false; // snabb rejection innan hashning

            if (!ignoreCase)
            {
                // Strikt case: exakt träff i lockMe.
                if (_keysCS.Contains(token)) { canonical = token; return true; }
                return false;
            }
            // OrdinalIgnoreCase-index.
            string found;
            if (_canonIC.TryGetValue(token, out found))
            {
                canonical = found;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Bryter fritext i token av ASCII-bokstäver och siffror; övriga tecken
        /// fungerar som avgränsare.
        /// </summary>
        public static IEnumerable<string> SplitIntoKeyLikeTokens(string text)
        {
            if (string.IsNullOrEmpty(text)) yield break;

            var b = new StringBuilder(text.Length);
            foreach (var ch in text)
            {
                // Non-ASCII letters such as å count as separators. Example: "AB-12 å3" yields AB,
                // 12 and 3.
                b.Append((ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z') || (ch >= '0' && ch <= '9')
                         ? ch : ' ');
            }

            var parts = b.ToString().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var p in parts) yield return p;
        }
    }
}
