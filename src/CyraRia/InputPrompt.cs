using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CyraRia
{
    /// <summary>
    /// Small modal dialogs asking the user for a line of text or for a choice from a list.
    /// </summary>
    public static class InputPrompt
    {
        /// <summary>
        /// When set, ShowDialog calls it with (prompt, caption, default) and returns its answer
        /// instead of showing the dialog. For tests.
        /// </summary>
        public static Func<string, string, string, string> Handler;

        /// <summary>
        /// When set, ShowListBox calls it with (prompt, items, caption) and returns its answer
        /// instead of showing the dialog. For tests.
        /// </summary>
        public static Func<string, string[], string, string[]> ListHandler;

        /// <summary>
        /// Asks for a line of text.
        /// </summary>
        /// <param name="prompt">question shown above the text box</param>
        /// <param name="caption">title bar text</param>
        /// <param name="defaultValue">text the box starts with</param>
        /// <param name="password">hide the typed characters</param>
        /// <returns>the text entered, or "" when cancelled</returns>
        public static string ShowDialog(string prompt, string caption, string defaultValue = null, bool password = false)
        {
            if (Handler != null) return Handler(prompt, caption, defaultValue);
            return MessageBox2.OnSTAThread(() => TextForm(prompt, caption, defaultValue, password));
        }

        /// <summary>
        /// Asks for a choice from a list.
        /// </summary>
        /// <param name="prompt">question shown above the list</param>
        /// <param name="items">choices</param>
        /// <param name="caption">title bar text</param>
        /// <param name="multiSelect">allow several choices (Ctrl/Shift + Click)</param>
        /// <param name="height">height of the list in pixels</param>
        /// <param name="selected">items chosen when the dialog opens</param>
        /// <returns>single choice: one entry, the item chosen or null when cancelled or nothing
        /// chosen. Multiple choice: the items chosen, empty when cancelled.</returns>
        public static string[] ShowListBox(string prompt, string[] items, string caption, bool multiSelect = false, int height = 350, string[] selected = null)
        {
            if (ListHandler != null) return ListHandler(prompt, items, caption);
            return MessageBox2.OnSTAThread(() => ListForm(prompt, items ?? new string[0], caption, multiSelect, height, selected));
        }

        private static Label NewPrompt(Form frm, string prompt)
        {
            Label lbl = new Label();
            lbl.Text = prompt ?? "";
            lbl.Location = new Point(12, 12);
            lbl.MaximumSize = new Size(frm.ClientSize.Width - 24, 0);
            lbl.AutoSize = true;
            frm.Controls.Add(lbl);
            return lbl;
        }

        private static string TextForm(string prompt, string caption, string defaultValue, bool password)
        {
            using (Form frm = MessageBox2.NewForm(caption, 400))
            {
                Label lbl = NewPrompt(frm, prompt);
                TextBox txt = new TextBox();
                txt.Location = new Point(12, lbl.Bottom + 8);
                txt.Width = frm.ClientSize.Width - 24;
                txt.Text = defaultValue ?? "";
                txt.UseSystemPasswordChar = password;
                frm.Controls.Add(txt);
                MessageBox2.AddButtons(frm, txt.Bottom + 12, MessageBoxButtons.OKCancel);
                frm.Shown += (s, e) => { txt.Focus(); txt.SelectAll(); };

                return frm.ShowDialog() == DialogResult.OK ? txt.Text : "";
            }
        }

        private static string[] ListForm(string prompt, string[] items, string caption, bool multiSelect, int height, string[] selected)
        {
            using (Form frm = MessageBox2.NewForm(caption, 350))
            {
                Label lbl = NewPrompt(frm, prompt);
                ListBox lst = new ListBox();
                lst.Location = new Point(12, lbl.Bottom + 8);
                lst.Size = new Size(frm.ClientSize.Width - 24, Math.Max(height, 60));
                lst.IntegralHeight = false;
                lst.SelectionMode = multiSelect ? SelectionMode.MultiExtended : SelectionMode.One;
                lst.Items.AddRange(items);
                if (selected != null)
                {
                    for (int i = 0; i < items.Length; i++)
                    {
                        if (selected.Contains(items[i]))
                        {
                            lst.SetSelected(i, true);
                            if (!multiSelect) break;
                        }
                    }
                }
                lst.DoubleClick += (s, e) => { if (lst.SelectedIndex >= 0) frm.DialogResult = DialogResult.OK; };
                frm.Controls.Add(lst);
                MessageBox2.AddButtons(frm, lst.Bottom + 12, MessageBoxButtons.OKCancel);

                bool ok = frm.ShowDialog() == DialogResult.OK;
                string[] chosen = ok ? lst.SelectedItems.Cast<object>().Select(o => o.ToString()).ToArray() : new string[0];
                if (multiSelect) return chosen;
                return new string[] { chosen.Length > 0 ? chosen[0] : null };
            }
        }
    }
}
