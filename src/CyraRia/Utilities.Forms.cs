using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace CyraRia
{
    /// <summary>
    /// Windows, buttons and downloads, and small array builders.
    /// </summary>
    public static partial class Utilities
    {
        #region Windows
        /// <summary>
        /// Attached to a button's EnabledChanged: recolours the button for its new state.
        /// </summary>
        public static void SetBtnColorEventHander(object sender, EventArgs e)
        {
            if (sender is Button btn)
                btn.SetColor();
        }

        /// <summary>
        /// A small progress window for long jobs: its caption tells the step, the progress bar
        /// handed back shows how far the job has got. The caller shows, updates and disposes it.
        /// </summary>
        /// <param name="pb">the window's progress bar</param>
        /// <param name="caption">the window's caption</param>
        /// <param name="value">the bar's starting value</param>
        /// <param name="minimum">the bar's minimum</param>
        /// <param name="step">the bar's step</param>
        /// <param name="maximum">the bar's maximum</param>
        /// <param name="width">window width</param>
        /// <param name="height">window height</param>
        public static Form WaitForm(out ProgressBar pb, string caption, int value, int minimum, int step, int maximum, int width, int height)
        {
            var frm = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterScreen,
                ControlBox = false,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(width, height),
            };
            pb = new ProgressBar
            {
                Minimum = minimum,
                Maximum = maximum,
                Step = step,
                Value = Math.Max(minimum, Math.Min(maximum, value)),
                Style = ProgressBarStyle.Continuous,
                Dock = DockStyle.Fill,
            };
            frm.Padding = new Padding(20, 15, 20, 15);
            frm.Controls.Add(pb);
            return frm;
        }

        /// <summary>
        /// An empty window of the given size and border, for a chart or a table to be put in.
        /// </summary>
        public static Form BlankForm(int width, int height, string caption, FormBorderStyle borderStyle)
        {
            return new Form
            {
                Text = caption,
                Size = new Size(width, height),
                FormBorderStyle = borderStyle,
                StartPosition = FormStartPosition.CenterScreen,
            };
        }
        #endregion

        #region Downloads
        /// <summary>
        /// Downloads url + fileName into the user's Downloads folder, waiting for it to finish.
        /// </summary>
        public static void DownloadFile(string fileName, string url)
        {
            using (var wc = new WebClient())
                wc.DownloadFile(DownloadUri(fileName, url), DownloadTarget(fileName));
        }

        /// <summary>
        /// Starts downloading url + fileName into the user's Downloads folder; progress and
        /// completion (or failure) are reported to the handlers.
        /// </summary>
        public static void DownloadFile(string fileName, string url, DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler completed)
        {
            var wc = new WebClient();
            wc.DownloadProgressChanged += progressChanged;
            wc.DownloadFileCompleted += completed;
            wc.DownloadFileCompleted += (s, e) => wc.Dispose();
            wc.DownloadFileAsync(DownloadUri(fileName, url), DownloadTarget(fileName));
        }

        private static Uri DownloadUri(string fileName, string url)
        {
            return new Uri(url.EndsWith("/") ? url + fileName : url + "/" + fileName);
        }

        private static string DownloadTarget(string fileName)
        {
            string folder = KnownFolders.GetPath(KnownFolder.Downloads);
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, fileName);
        }
        #endregion

        #region Arrays
        /// <summary>
        /// start, start + step, ... up to end (included, give or take rounding).
        /// </summary>
        public static T[] GetRange<T>(T start, T end, T step)
        {
            double a = Convert.ToDouble(start), b = Convert.ToDouble(end), d = Convert.ToDouble(step);
            if (d == 0 || (b - a) / d < 0) return new[] { start };
            int n = (int)Math.Floor((b - a) / d + 1e-9) + 1;
            var range = new T[n];
            for (int i = 0; i < n; i++)
                range[i] = (T)Convert.ChangeType(a + i * d, typeof(T));
            return range;
        }

        /// <summary>
        /// n dates a year apart, the first being startDate moved by offsetYears.
        /// </summary>
        public static DateTime[] GenerateAnnualDateArray(DateTime startDate, int n, int offsetYears)
        {
            var dates = new DateTime[n];
            for (int i = 0; i < n; i++)
                dates[i] = startDate.AddYears(i + offsetYears);
            return dates;
        }
        #endregion
    }
}
