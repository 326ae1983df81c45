using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace CyraRia
{
    /// <summary>
    /// The program's shared helpers: web requests, links, the user's machine details and the
    /// encryption of the sign-in messages.
    /// </summary>
    public static partial class Utilities
    {
        /// <summary>
        /// Key and IV of the sign-in request (AES, see Encrypt).
        /// </summary>
        public static byte[] key = Encoding.ASCII.GetBytes("CyraRiaSignInRequestKey-2013-v01");
        public static byte[] iv = Encoding.ASCII.GetBytes("CyraRiaSignInIV1");

        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// True when the site answers within the timeout (milliseconds).
        /// </summary>
        public static bool CheckForInternetConnection(int timeoutMs, string url)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = timeoutMs;
                request.Method = "HEAD";
                using (request.GetResponse())
                    return true;
            }
            catch (WebException ex) when (ex.Response != null)
            {
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The body of a GET request, or null when it fails.
        /// </summary>
        public static async Task<string> GetRequest(string url)
        {
            try
            {
                return await client.GetStringAsync(url);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Hands the address (a web page or a mailto: link) to the desktop's default program:
        /// the shell on Windows, xdg-open elsewhere (Mono's shell execute takes a URL for a file).
        /// </summary>
        public static void VisitLink(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            else
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
        }

        public static bool IsValidEmail(string email)
        {
            try
            {
                return new System.Net.Mail.MailAddress(email).Address == email;
            }
            catch
            {
                return false;
            }
        }

        public static string GetUserComputerName() => Environment.MachineName;

        /// <summary>
        /// The name of the first instance of the given WMI class (e.g. "Win32_BIOS"), or
        /// "Unknown" where WMI is not available.
        /// </summary>
        public static string GetUserComputerBIOSName(string wmiClass)
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT Name FROM " + wmiClass))
                    foreach (ManagementObject mo in searcher.Get())
                        return mo["Name"]?.ToString() ?? "Unknown";
            }
            catch
            {
            }
            return "Unknown";
        }

        /// <summary>
        /// The machine's first IPv4 address.
        /// </summary>
        public static string GetUserIP()
        {
            try
            {
                return Dns.GetHostAddresses(Dns.GetHostName()).First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();
            }
            catch
            {
                return "127.0.0.1";
            }
        }

        /// <summary>
        /// Adds the processor's name and core count to the user's details.
        /// </summary>
        public static void GetUserCPUSpecs(ref Dictionary<string, string> info)
        {
            info["CPU"] = GetUserComputerBIOSName("Win32_Processor");
            info["Cores"] = Environment.ProcessorCount.ToString();
        }

        /// <summary>
        /// AES-CBC encryption of the text (UTF-8); the key is hashed to 256 bits, so any key
        /// length works.
        /// </summary>
        public static byte[] Encrypt(string plainText, byte[] Key, byte[] IV)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Key);
                aes.IV = IV;
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(plainText);
                    return enc.TransformFinalBlock(bytes, 0, bytes.Length);
                }
            }
        }

        /// <summary>
        /// Decrypts a base-64 text made by Encrypt with the same key and IV.
        /// </summary>
        public static string Decrypt(string cipherText64, byte[] Key, byte[] IV)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Key);
                aes.IV = IV;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    byte[] bytes = Convert.FromBase64String(cipherText64.Trim());
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(bytes, 0, bytes.Length));
                }
            }
        }
    }
}
