using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CyraRia;
using Xunit;

// The program's dialogs are answered through static hooks, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyraRia.Tests
{
    /// <summary>
    /// Runs the program's windows in tests: answers its message boxes and reaches the private
    /// controls and handlers a user would click.
    /// </summary>
    internal static class TestUi
    {
        /// <summary>
        /// Every message the program shows while the action runs, as "caption: text".
        /// </summary>
        public static List<string> Messages(Action action, DialogResult answer = DialogResult.OK)
        {
            var shown = new List<string>();
            MessageBox2.Handler = (text, caption, buttons) => { lock (shown) shown.Add(caption + ": " + text); return answer; };
            try { action(); }
            finally { MessageBox2.Handler = null; }
            return shown;
        }

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static void Click(object owner, string handler) =>
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(owner, new object[] { owner, EventArgs.Empty });

        /// <summary>
        /// The links the program hands to the browser while the action runs (the desktop's opener,
        /// xdg-open, hands a link to $BROWSER: here a script that notes it), waiting up to ten
        /// seconds for the expected count.
        /// </summary>
        public static string[] Browsed(Action action, int expected)
        {
            string dir = Path.Combine(Path.GetTempPath(), "CyraRia.Browser." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string browser = Path.Combine(dir, "browser.sh"), opened = Path.Combine(dir, "opened.txt");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            string before = Environment.GetEnvironmentVariable("BROWSER");
            Environment.SetEnvironmentVariable("BROWSER", browser);
            try
            {
                action();
                var deadline = DateTime.Now.AddSeconds(10);
                while ((!File.Exists(opened) || File.ReadAllLines(opened).Length < expected) && DateTime.Now < deadline)
                    System.Threading.Thread.Sleep(100);
                return File.Exists(opened) ? File.ReadAllLines(opened) : new string[0];
            }
            finally { Environment.SetEnvironmentVariable("BROWSER", before); Directory.Delete(dir, true); }
        }
    }
}
