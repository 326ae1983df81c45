using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace CyraRia
{
    /// <summary>
    /// String helpers, including the .NET Core style Split(string) and TrimEnd(string) calls.
    /// </summary>
    public static partial class Extensions
    {
        #region .NET Core style overloads

        public static string[] Split(this string s, string separator) => s.Split(new[] { separator }, StringSplitOptions.None);

        public static string[] Split(this string s, string separator, StringSplitOptions options) => s.Split(new[] { separator }, options);

        /// <summary>
        /// Removes every trailing occurrence of the suffix, e.g. "A + B + ".TrimEnd(" + ") gives "A + B".
        /// </summary>
        public static string TrimEnd(this string s, string suffix)
        {
            if (s == null || string.IsNullOrEmpty(suffix)) return s;
            while (s.EndsWith(suffix, StringComparison.Ordinal)) s = s.Substring(0, s.Length - suffix.Length);
            return s;
        }

        #endregion

        #region Case-insensitive search

        /// <summary>
        /// True when the text contains sub, ignoring case unless ignoreCase is false.
        /// </summary>
        public static bool ContainsIC(this string s, string sub, bool ignoreCase = true)
        {
            if (s == null || sub == null) return false;
            return s.IndexOf(sub, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) >= 0;
        }

        /// <summary>
        /// True when an element equals s ignoring case (exact), or, when exact is false, contains s ignoring case.
        /// </summary>
        public static bool ContainsIC(this IEnumerable<string> arr, string s, bool exact = true) => arr.FindIC(s, exact) != null;

        /// <summary>
        /// The first element that equals s ignoring case (exact) or contains it (not exact); null if none.
        /// </summary>
        public static string FindIC(this IEnumerable<string> arr, string s, bool exact = true)
        {
            if (arr == null || s == null) return null;
            foreach (string a in arr)
            {
                if (a == null) continue;
                if (exact ? string.Equals(a.Trim(), s.Trim(), StringComparison.OrdinalIgnoreCase) : a.ContainsIC(s)) return a;
            }
            return null;
        }

        /// <summary>
        /// True when the text equals one of the items.
        /// </summary>
        public static bool Within(this string s, IEnumerable<string> items) => items != null && items.Contains(s);

        /// <summary>
        /// True when any element matches the regular expression.
        /// </summary>
        public static bool ContainsRegex(this IEnumerable<string> arr, string pattern, bool ignoreCase = false)
        {
            var rx = new Regex(pattern, ignoreCase ? RegexOptions.IgnoreCase : RegexOptions.None);
            return arr != null && arr.Any(a => a != null && rx.IsMatch(a));
        }

        #endregion

        #region Substrings and parsing

        public static string Left(this string s, int n) => s == null ? null : s.Substring(0, Math.Min(Math.Max(n, 0), s.Length));

        public static string Right(this string s, int n) => s == null ? null : s.Substring(s.Length - Math.Min(Math.Max(n, 0), s.Length));

        /// <summary>
        /// The first run of digits in the text as an integer (e.g. "cboEFAddCon3" gives 3); 0 when there is none.
        /// </summary>
        public static int ParseInt(this string s)
        {
            var m = Regex.Match(s ?? "", @"\d+");
            return m.Success && int.TryParse(m.Value, out int v) ? v : 0;
        }

        /// <summary>
        /// "5%" gives 0.05; a number without "%" is returned as it is ("0.05" gives 0.05). Blank gives NaN.
        /// </summary>
        public static double PctStrToDblVal(this string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return double.NaN;
            if (TryDbl(s, out double v)) return v;
            throw new FormatException("'" + s + "' is not a number or a percentage.");
        }

        /// <summary>
        /// The separated values as doubles, e.g. "0.01,0.02" with "," gives {0.01, 0.02}. Empty items are skipped.
        /// </summary>
        public static double[] ToDblList(this string s, string separator)
        {
            if (string.IsNullOrWhiteSpace(s)) return new double[0];
            return s.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries)
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Select(x => x.PctStrToDblVal()).ToArray();
        }

        /// <summary>
        /// True when the text converts to the type (e.g. typeof(double)).
        /// </summary>
        public static bool CanConvert(this string s, Type type)
        {
            if (s == null) return false;
            try
            {
                if (type == typeof(double)) return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out _)
                                                   || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
                if (type == typeof(DateTime)) { s.ToDateTime(true); return true; }
                Convert.ChangeType(s, type, CultureInfo.CurrentCulture);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// "key1=val1;key2=val2" with (";", "=") gives {key1: val1, key2: val2}. Items without the key separator are skipped.
        /// </summary>
        public static Dictionary<string, string> ToDic(this string s, string itemSep, string kvSep)
        {
            var dic = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(s)) return dic;
            foreach (string item in s.Split(new[] { itemSep }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = item.IndexOf(kvSep, StringComparison.Ordinal);
                if (i < 0) continue;
                string k = item.Substring(0, i).Trim();
                if (k.Length > 0) dic[k] = item.Substring(i + kvSep.Length).Trim();
            }
            return dic;
        }

        #endregion

        #region Dates

        private static readonly string[] UKDateFormats = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "d/M/yy", "dd-MM-yyyy", "d-M-yyyy", "dd.MM.yyyy", "d.M.yyyy", "dd MMM yyyy", "d MMM yyyy", "dd-MMM-yyyy", "d-MMM-yyyy", "dd-MMM-yy", "d-MMM-yy" };
        private static readonly string[] USDateFormats = { "MM/dd/yyyy", "M/d/yyyy", "MM/dd/yy", "M/d/yy", "MM-dd-yyyy", "M-d-yyyy", "MMM dd yyyy", "MMM d yyyy", "MMM dd, yyyy", "MMM d, yyyy" };
        private static readonly string[] ISODateFormats = { "yyyy-MM-dd", "yyyy-M-d", "yyyy/MM/dd", "yyyy/M/d", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ssZ" };
        private static readonly string[] TimeSuffixes = { "", " HH:mm:ss", " H:mm:ss", " HH:mm", " h:mm:ss tt", " hh:mm:ss tt" };

        /// <summary>
        /// Parses a date: dd/MM/yyyy when ukDateFmt is true, MM/dd/yyyy when false; ISO dates (yyyy-MM-dd) and
        /// Excel serial numbers are read either way. A time part is ignored. Throws FormatException otherwise.
        /// </summary>
        public static DateTime ToDateTime(this string s, bool ukDateFmt)
        {
            if (string.IsNullOrWhiteSpace(s)) throw new FormatException("Empty date string.");
            s = s.Trim();

            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double serial))
            {
                // Excel serial dates: 1 is 1900-01-01; 60 days and beyond include Excel's 29/02/1900.
                if (serial >= 1 && serial < 2958466 && !(s.Length == 8 && !s.Contains(".")))
                    return DateTime.FromOADate(serial).Date;
            }

            var dayFirst = ukDateFmt ? UKDateFormats : USDateFormats;
            var formats = ISODateFormats.Concat(dayFirst.SelectMany(f => TimeSuffixes.Select(t => f + t))).ToArray();
            if (DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime d))
                return d.Date;
            if (DateTime.TryParse(s, ukDateFmt ? CultureInfo.GetCultureInfo("en-GB") : CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.AllowWhiteSpaces, out d))
                return d.Date;
            throw new FormatException("'" + s + "' is not a valid date (" + (ukDateFmt ? "dd/MM/yyyy" : "MM/dd/yyyy") + ").");
        }

        /// <summary>
        /// The last day of the month, months after (or before when negative) the month of d.
        /// </summary>
        public static DateTime EOMonth(this DateTime d, int months = 0)
        {
            var first = new DateTime(d.Year, d.Month, 1).AddMonths(months);
            return first.AddDays(DateTime.DaysInMonth(first.Year, first.Month) - 1);
        }

        #endregion

        #region Countries

        /// <summary>
        /// The country of Countries.FullNames named in the text, or null. distance 0 needs the name itself
        /// (case-insensitive, whole words); a larger distance also accepts that many typing errors (edit distance).
        /// Longer names are tried first, so "Niger" does not catch "Nigeria".
        /// </summary>
        public static string FindCountry(this string s, int distance = 0)
        {
            if (string.IsNullOrWhiteSpace(s) || Countries.FullNames == null) return null;
            string[] words = Regex.Split(s.ToLowerInvariant(), @"[^\p{L}\p{N}'\-\.&]+").Where(w => w.Length > 0).ToArray();
            foreach (string name in Countries.FullNames.Where(n => !string.IsNullOrWhiteSpace(n)).OrderByDescending(n => n.Length))
            {
                string lname = name.ToLowerInvariant();
                if (string.Equals(s.Trim(), name, StringComparison.OrdinalIgnoreCase)) return name;
                if (Regex.IsMatch(s, @"(^|[^\p{L}])" + Regex.Escape(name) + @"($|[^\p{L}])", RegexOptions.IgnoreCase)) return name;
                if (distance <= 0) continue;
                int n = lname.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length;
                for (int i = 0; i + n <= words.Length; i++)
                {
                    string window = string.Join(" ", words, i, n);
                    if (Math.Abs(window.Length - lname.Length) <= distance && Levenshtein(window, lname) <= distance) return name;
                }
            }
            return null;
        }

        private static int Levenshtein(string a, string b)
        {
            int[] prev = Enumerable.Range(0, b.Length + 1).ToArray();
            for (int i = 1; i <= a.Length; i++)
            {
                int[] cur = new int[b.Length + 1];
                cur[0] = i;
                for (int j = 1; j <= b.Length; j++)
                    cur[j] = Math.Min(Math.Min(cur[j - 1] + 1, prev[j] + 1), prev[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
                prev = cur;
            }
            return prev[b.Length];
        }

        #endregion
    }
}
