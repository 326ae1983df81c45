using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CyraRia
{
    /// <summary>
    /// The program's own message box: a plain modal form whose text sits in a read-only,
    /// scrollable text box (so long error texts can be read and copied), with the buttons of
    /// MessageBoxButtons.
    /// </summary>
    public static class MessageBox2
    {
        /// <summary>
        /// When set, Show calls it with (text, caption, buttons) and returns its answer instead of
        /// showing the dialog. Lets tests see what was shown without anybody clicking.
        /// </summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> Handler;

        /// <summary>
        /// Shows a message and returns the button pressed.
        /// </summary>
        /// <param name="text">message</param>
        /// <param name="caption">title bar text</param>
        /// <param name="buttons">buttons to offer</param>
        /// <param name="icon">width of the dialog in pixels (callers pass 100-600); 0 for the default</param>
        /// <param name="TopMost">non-zero keeps the dialog on top of other windows; callers pass a
        /// width here too (400), which is used when icon is 0</param>
        /// <returns></returns>
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, int icon = 0, int TopMost = 0)
        {
            if (Handler != null) return Handler(text, caption, buttons);
            return OnSTAThread(() => ShowForm(text, caption, buttons, icon, TopMost));
        }

        /// <summary>
        /// Runs the dialog on this thread when it is an STA thread; worker threads (and tests' MTA
        /// threads) get their own STA thread for it, so a UI thread that is waiting for them is
        /// never needed. InputPrompt shows its dialogs the same way.
        /// </summary>
        internal static T OnSTAThread<T>(Func<T> show)
        {
            if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA) return show();
            T res = default(T);
            Thread t = new Thread(() => res = show());
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            return res;
        }

        /// <summary>
        /// A fixed-size dialog window of the given client width, centred on the screen.
        /// </summary>
        internal static Form NewForm(string caption, int width)
        {
            Form frm = new Form();
            frm.Text = caption ?? "";
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.ShowInTaskbar = false;
            frm.ClientSize = new Size(width, 100);
            return frm;
        }

        /// <summary>
        /// Adds the buttons in a row at the right, at the given height, and sizes the form to end
        /// below them. The first is the Accept button; the last is the Cancel button, so closing
        /// the window or pressing Esc counts as the last button (Cancel, No, or OK when alone).
        /// </summary>
        /// <returns>the buttons' results, in order</returns>
        internal static DialogResult[] AddButtons(Form frm, int top, MessageBoxButtons buttons)
        {
            string[] labels;
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    labels = new[] { "OK", "Cancel" }; results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore:
                    labels = new[] { "Abort", "Retry", "Ignore" }; results = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                case MessageBoxButtons.YesNoCancel:
                    labels = new[] { "Yes", "No", "Cancel" }; results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo:
                    labels = new[] { "Yes", "No" }; results = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.RetryCancel:
                    labels = new[] { "Retry", "Cancel" }; results = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                default:
                    labels = new[] { "OK" }; results = new[] { DialogResult.OK }; break;
            }

            int btnW = 80, btnH = 26, gap = 8;
            int width = frm.ClientSize.Width;
            int left = width - 12 - labels.Length * btnW - (labels.Length - 1) * gap;
            for (int i = 0; i < labels.Length; i++)
            {
                Button btn = new Button();
                btn.Text = labels[i];
                btn.DialogResult = results[i];
                btn.Size = new Size(btnW, btnH);
                btn.Location = new Point(left + i * (btnW + gap), top);
                frm.Controls.Add(btn);
                if (i == 0) frm.AcceptButton = btn;
                if (i == labels.Length - 1) frm.CancelButton = btn;
            }
            frm.ClientSize = new Size(width, top + btnH + 12);
            return results;
        }

        private static DialogResult ShowForm(string text, string caption, MessageBoxButtons buttons, int icon, int TopMost)
        {
            int width = icon > 0 ? icon : TopMost > 0 ? TopMost : 400;
            width = Math.Max(width, 250);
            text = (text ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);

            using (Form frm = NewForm(caption, width))
            {
                frm.TopMost = TopMost != 0;
                frm.Font = SystemFonts.MessageBoxFont;

                TextBox txt = new TextBox();
                txt.Multiline = true;
                txt.ReadOnly = true;
                txt.BorderStyle = BorderStyle.None;
                txt.BackColor = frm.BackColor;
                txt.TabStop = false;
                txt.WordWrap = true;
                txt.Text = text;
                txt.Location = new Point(12, 12);

                // Height follows the wrapped text, up to a screenful; beyond that the box scrolls.
                int textWidth = width - 24;
                Size need = TextRenderer.MeasureText(text.Length == 0 ? " " : text, frm.Font,
                    new Size(textWidth - 20, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl);
                int maxHeight = 500;
                int textHeight = Math.Min(Math.Max(need.Height + 8, 30), maxHeight);
                if (need.Height + 8 > maxHeight) txt.ScrollBars = ScrollBars.Vertical;
                txt.Size = new Size(textWidth, textHeight);
                frm.Controls.Add(txt);

                DialogResult[] results = AddButtons(frm, txt.Bottom + 12, buttons);
                DialogResult closeResult = results[results.Length - 1];

                DialogResult res = frm.ShowDialog();
                return Array.IndexOf(results, res) < 0 ? closeResult : res;
            }
        }
    }
}
