using System;
using System.Collections.Generic;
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
    }
}
