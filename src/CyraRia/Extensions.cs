using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace CyraRia
{
    /// <summary>
    /// The program's extension methods (also called as Extensions.X).
    /// </summary>
    public static partial class Extensions
    {
        /// <summary>
        /// SHA-1 hash of the text (UTF-8), as lower-case hex.
        /// </summary>
        public static string SHA1(this string s)
        {
            using (var sha = System.Security.Cryptography.SHA1.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(s ?? "")).Select(b => b.ToString("x2")));
        }

        public static string Base64Encode(this byte[] bytes) => Convert.ToBase64String(bytes);

        public static string Base64Encode(this string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s));

        /// <summary>
        /// The text repeated n times.
        /// </summary>
        public static string Repeat(this string s, int n) => string.Concat(Enumerable.Repeat(s, Math.Max(0, n)));
    }
}
