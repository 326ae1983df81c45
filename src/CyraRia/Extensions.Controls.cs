using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CyraRia
{
    /// <summary>
    /// Helpers on Windows Forms controls.
    /// </summary>
    public static partial class Extensions
    {
        #region Lists and text boxes

        public static void Populate(this ComboBox cbo, IEnumerable<string> items)
        {
            cbo.Items.Clear();
            if (items != null) cbo.Items.AddRange(items.Cast<object>().ToArray());
        }

        public static void Populate(this ListBox lbx, IEnumerable<string> items)
        {
            lbx.Items.Clear();
            if (items != null) lbx.Items.AddRange(items.Cast<object>().ToArray());
        }

        /// <summary>
        /// The selected items as text.
        /// </summary>
        public static string[] SelectedItems(this ListBox lbx) => lbx.SelectedItems.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>
        /// Suggests the items as the user types.
        /// </summary>
        public static void AutoComplete(this TextBox txt, string[] items)
        {
            var src = new AutoCompleteStringCollection();
            if (items != null) src.AddRange(items);
            txt.AutoCompleteCustomSource = src;
            txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        public static void AppendLine(this TextBox txt, string line) => txt.AppendText(line + Environment.NewLine);

        #endregion

        #region Finding sub-controls

        private static IEnumerable<Control> AllSubControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control cc in AllSubControls(c)) yield return cc;
            }
        }

        /// <summary>
        /// Every control of type T inside the control, at any depth.
        /// </summary>
        public static IEnumerable<T> GetAllSubControls<T>(this Control parent) where T : Control => AllSubControls(parent).OfType<T>();

        /// <summary>
        /// Every control of the type (or derived from it) inside the control, at any depth.
        /// </summary>
        public static IEnumerable<Control> GetAllSubControls2(this Control parent, Type type) => AllSubControls(parent).Where(type.IsInstanceOfType);

        public static IEnumerable<Control> GetAllSubControls2(this Control self, Control parent, Type type) => parent.GetAllSubControls2(type);

        /// <summary>
        /// Every control of type T inside the control whose Tag is the text.
        /// </summary>
        public static IEnumerable<T> GetAllSubControlsWithTag<T>(this Control parent, string tag) where T : Control => parent.GetAllSubControls<T>().Where(c => c.Tag != null && c.Tag.ToString() == tag);

        /// <summary>
        /// The control of type T inside the control whose name matches, ignoring case; null if none.
        /// </summary>
        public static T FindSubControl<T>(this Control parent, string name) where T : Control => parent.GetAllSubControls<T>().FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));

        public static T FindSubControl<T>(this Control self, Control parent, string name) where T : Control => parent.FindSubControl<T>(name);

        #endregion

        #region Showing and hiding

        /// <summary>
        /// Moves the named tab pages from the tab control into the hidden one.
        /// </summary>
        public static void HideAwayTabs(this TabControl tabs, TabControl hidden, params string[] names)
        {
            foreach (string n in names)
            {
                TabPage p = tabs.TabPages[n];
                if (p != null) { tabs.TabPages.Remove(p); hidden.TabPages.Add(p); }
            }
        }

        /// <summary>
        /// Moves the named tab pages back from the hidden tab control, in the given order, at the end.
        /// </summary>
        public static void GetBackTabs(this TabControl tabs, TabControl hidden, params string[] names)
        {
            foreach (string n in names)
            {
                TabPage p = hidden.TabPages[n];
                if (p != null) { hidden.TabPages.Remove(p); tabs.TabPages.Add(p); }
            }
        }

        public static void ShowChildren(this Control parent, params Control[] children)
        {
            foreach (Control c in children) c.Visible = true;
        }

        public static void HideChildren(this Control parent, params Control[] children)
        {
            foreach (Control c in children) c.Visible = false;
        }

        /// <summary>
        /// Brings back a minimised form and puts it in front.
        /// </summary>
        public static void Restore(this Form f)
        {
            if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
            f.BringToFront();
            f.Activate();
        }

        /// <summary>
        /// The index in Screen.AllScreens of the screen showing the control.
        /// </summary>
        public static int getScreen(this Control c)
        {
            Screen s = Screen.FromControl(c);
            int i = Array.IndexOf(Screen.AllScreens, s);
            return Math.Max(0, i);
        }

        /// <summary>
        /// Places the form at (x, y) on the given screen: a point outside that screen is taken relative to its corner.
        /// </summary>
        public static void showOnScreen(this Form f, int screen, int x, int y)
        {
            Screen[] all = Screen.AllScreens;
            Rectangle b = all[Math.Min(Math.Max(screen, 0), all.Length - 1)].WorkingArea;
            Point p = b.Contains(x, y) ? new Point(x, y) : new Point(b.Left + x, b.Top + y);
            f.StartPosition = FormStartPosition.Manual;
            f.Location = p;
        }

        #endregion

        #region Styles

        /// <summary>
        /// Black buttons with white text; grey when disabled.
        /// </summary>
        public static void SetColor(this Button b)
        {
            if (b == null) return;
            b.FlatStyle = FlatStyle.Flat;
            b.BackColor = b.Enabled ? Color.Black : Color.Gainsboro;
            b.ForeColor = b.Enabled ? Color.White : Color.DimGray;
            b.FlatAppearance.BorderColor = b.Enabled ? Color.Black : Color.DarkGray;
        }

        /// <summary>
        /// The program's grid style; readOnly grids cannot be edited.
        /// </summary>
        public static void SetStyle(this DataGridView dgv, bool readOnly)
        {
            dgv.ReadOnly = readOnly;
            dgv.AllowUserToAddRows = !readOnly && dgv.AllowUserToAddRows;
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Font = new Font(dgv.Font, FontStyle.Bold);
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgv.BackgroundColor = Color.White;
        }

        /// <summary>
        /// Only the listed columns can be edited; their cells get the colour.
        /// </summary>
        public static void SetEditables(this DataGridView dgv, IEnumerable<string> editableCols, Color color)
        {
            var set = new HashSet<string>(editableCols ?? new string[0]);
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                bool editable = set.Contains(c.Name) || set.Contains(c.DataPropertyName);
                c.ReadOnly = !editable;
                if (editable) c.DefaultCellStyle.ForeColor = color;
            }
        }

        /// <summary>
        /// The value of the cell in the column with that header (or name); null if none.
        /// </summary>
        public static object GetCellValueFromColumnHeader(this DataGridViewCellCollection cells, string header)
        {
            foreach (DataGridViewCell c in cells)
                if (c.OwningColumn != null && (c.OwningColumn.HeaderText == header || c.OwningColumn.Name == header)) return c.Value;
            return null;
        }

        /// <summary>
        /// Selects (only) the first row whose cell in column col shows val.
        /// </summary>
        public static void SelectRow(this DataGridView dgv, string col, string val)
        {
            dgv.ClearSelection();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow || !dgv.Columns.Contains(col) || r.Cells[col].Value?.ToString() != val) continue;
                r.Selected = true;
                if (r.Cells[col].Visible) dgv.CurrentCell = r.Cells[col];
                return;
            }
        }

        #endregion
    }
}
