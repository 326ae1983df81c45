// Stand-in on this machine for the vendor's licence portal https://www.vendor-portal.example/,
// which cannot be reached here. Served under http://127.0.0.1:PORT/portal/.
//   index.php           front page with <span id='version_no'>1.0.0.0</span> and a link
//                       releasenotes.php?note=N (read by FormLogin.SourceLatestVersionAndReleaseNote)
//   login2.php, login3a.php
//                       the sign-in: ALWAYS refused. The answer is "Access Denied||||<text>",
//                       encrypted the way FormLogin decrypts it (see RefusalFor).
// The portal's other pages (release notes, registration, EULA, privacy policy, user manual) are
// only opened in a browser at their fixed addresses (Utilities.VisitLink), never requested here.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace CyraRia.Servers
{
    public static class VendorPortalSite
    {
        /// <summary>The version the front page announces: the program's own, so it reports no newer one.</summary>
        public static string LatestVersion { get; set; } = "1.0.0.0";

        /// <summary>Number of the release note the front page links to.</summary>
        public static int ReleaseNoteNumber { get; set; } = 100;

        /// <summary>The sign-in answer before encryption; its status part is never one that lets the program in.</summary>
        public static string RefusalText { get; set; } = "Access Denied||||This licence server stand-in refuses every sign-in.";

        /// <summary>
        /// Key and IV with which the program encrypts login2.php's userinfo (the values of
        /// Utilities.key and Utilities.iv in src/CyraRia/Utilities.cs).
        /// </summary>
        public static byte[] RequestKey = Encoding.ASCII.GetBytes("CyraRiaSignInRequestKey-2013-v01");
        public static byte[] RequestIV = Encoding.ASCII.GetBytes("CyraRiaSignInIV1");

        public static SiteAnswer Answer(string page, Dictionary<string, string> args, string path)
        {
            switch (page)
            {
                case "":
                case "index.php":
                    return SiteAnswer.Text(FrontPage());
                case "login2.php":
                    return SiteAnswer.Text(SignIn(args, true));
                case "login3a.php":
                    return SiteAnswer.Text(SignIn(args, false));
                default:
                    return SiteAnswer.NotFound(path);
            }
        }

        private static string FrontPage()
        {
            return "<html><head><title>Vendor portal (stand-in)</title></head><body>" +
                   "<h1>Vendor portal</h1><p>Stand-in on this machine for the vendor's licence portal.</p>" +
                   "<p>Latest version: <span id='version_no'>" + LatestVersion + "</span></p>" +
                   "<p><a href='releasenotes.php?note=" + ReleaseNoteNumber + "'>Release notes</a></p>" +
                   "</body></html>";
        }

        /// <summary>
        /// The refusal for a sign-in request, or "Invalid Request" when userinfo cannot be read.
        /// login2.php: userinfo = base-64 of AES(JSON) with RequestKey/RequestIV; login3a.php:
        /// userinfo = base-64 of the JSON.
        /// </summary>
        public static string SignIn(Dictionary<string, string> args, bool encrypted)
        {
            string userinfo;
            if (!args.TryGetValue("userinfo", out userinfo) || string.IsNullOrEmpty(userinfo)) return RatesDataSite.Invalid;
            Dictionary<string, string> info;
            try
            {
                // The program does not escape its base-64 text: a '+' may arrive as ' '.
                byte[] raw = Convert.FromBase64String(userinfo.Replace(' ', '+').Trim());
                string json = encrypted ? Decrypt(raw, RequestKey, RequestIV) : Encoding.UTF8.GetString(raw);
                info = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
            }
            catch
            {
                return RatesDataSite.Invalid;
            }
            if (info == null) return RatesDataSite.Invalid;
            string key = Get(info, "email") + Get(info, "Computer") + Get(info, "IP") + Get(info, "RequestTime");
            if (key.Length == 0) return RatesDataSite.Invalid;
            return RefusalFor(key);
        }

        private static string Get(Dictionary<string, string> d, string k)
        {
            string v;
            return d.TryGetValue(k, out v) && v != null ? v : "";
        }

        /// <summary>
        /// RefusalText encrypted as FormLogin decrypts a sign-in answer: AES-CBC (PKCS7) with key =
        /// SHA-256 of the ASCII bytes of (email + Computer + IP + RequestTime) repeated and cut to
        /// 60 characters, IV = 16 zero bytes, as base-64 text.
        /// </summary>
        public static string RefusalFor(string emailComputerIpTime)
        {
            string s = emailComputerIpTime;
            var sb = new StringBuilder();
            while (sb.Length < 60) sb.Append(s);
            byte[] key = Encoding.ASCII.GetBytes(sb.ToString().Substring(0, 60));
            return Convert.ToBase64String(Encrypt(RefusalText, key, new byte[16]));
        }

        public static byte[] Encrypt(string plainText, byte[] key, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(key);
                aes.IV = iv;
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(plainText);
                    return enc.TransformFinalBlock(bytes, 0, bytes.Length);
                }
            }
        }

        public static string Decrypt(byte[] cipher, byte[] key, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(key);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
