using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace CyraRia.Tests
{
    /// <summary>
    /// Answers the framework's own modal windows that a handler opens, as a user would. Under
    /// Mono a file dialog is a managed form: while the handler runs, a timer finds it among the
    /// open forms, types the next file name into its name box and clicks its Open/Save button
    /// (Cancel for a null name). A framework MessageBox (not MessageBox2) is closed with OK and
    /// its text kept.
    /// </summary>
    internal static class FileDialogs
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static List<string> Answer(Action action, params string[] paths)
        {
            var queue = new Queue<string>(paths);
            var boxes = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (!f.Visible)
                            continue;
                        if (f.GetType() == typeof(MessageBox).GetNestedType("MessageBoxForm", Any))
                        {
                            boxes.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                            f.DialogResult = DialogResult.OK;
                            break;
                        }
                        if (!(f.GetType().GetField("owner", Any)?.GetValue(f) is FileDialog dialog))
                            continue;
                        string path = queue.Count > 0 ? queue.Dequeue() : null;
                        if (path != null)
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = path;
                        typeof(FileDialog).GetMethod(path != null ? "OnClickOpenSaveButton" : "OnClickCancelButton", Any).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
                        break;
                    }
                };
                timer.Start();
                action();
            }
            return boxes;
        }
    }
}
