/*
 * Adds a date column type to a DataGridView. CalendarCell stores DateTime values and shows them as
 * short dates, and CalendarEditingControl is the DateTimePicker the grid places over the cell
 * while it is edited. When editing starts, the grid creates the control named by EditType, and
 * InitializeEditingControl loads the cell's date into it, or today's date when the cell is empty.
 * Each change in the picker sets valueChanged and marks the current cell dirty. On commit the grid
 * reads the short-date text and parses it back into the DateTime ValueType.
 */
using System;
using System.Windows.Forms;

namespace CyraRia
{
    /// <summary>
    /// DataGridView cell of a CalendarColumn: shows a date and is edited with a DateTimePicker.
    /// </summary>
    public class CalendarCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// "d" is the standard short date pattern, the same form ToShortDateString gives the
        /// editor, so displayed and edited text agree.
        /// </summary>
        public CalendarCell() : base()
        {
            // Short date format.
            this.Style.Format = "d";
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Set the value of the editing control to the current cell value.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid has already created an instance of EditType for this cell, so the cast
            // yields that picker.
            CalendarEditingControl ctl = DataGridView.EditingControl as CalendarEditingControl;
            // Use the default row value when Value property is null.
            if (this.Value == null || this.Value == DBNull.Value)
            {
                ctl.Value = (DateTime)this.DefaultNewRowValue;
            }
            else
            {
                // The stored value must be a DateTime, or this cast throws InvalidCastException.
                ctl.Value = (DateTime)this.Value;
            }
        }

        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        public override object DefaultNewRowValue
        {
            // Only the date part of now is used, so a new row starts at midnight today.
            get { return DateTime.Now.Date; }
        }
    }

    /// <summary>
    /// The DateTimePicker that edits a CalendarCell.
    /// </summary>
    class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        DataGridView dataGridView;
        private bool valueChanged = false;
        int rowIndex;

        public CalendarEditingControl()
        {
            this.Format = DateTimePickerFormat.Short;
        }

        public object EditingControlFormattedValue
        {
            // Uses the current culture's short date form, which the grid parses back into the
            // cell's DateTime.
            get { return this.Value.ToShortDateString(); }
            set
            {
                // Values that are not strings are ignored and leave the picker's date as it is.
                if (value is string s)
                {
                    try
                    {
                        this.Value = DateTime.Parse(s);
                    }
                    catch
                    {
                        // An unparsable string leaves the date unchanged.
                        this.Value = DateTime.Now.Date;
                    }
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // The DateTimePicker handles the keys that move within it.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    // Any other key goes to the picker only when the grid does not want it.
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // No preparation needs to be done.
        }

        public bool RepositionEditingControlOnValueChange
        {
            // The picker keeps its size and place when its date changes.
            get { return false; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public bool EditingControlValueChanged
        {
            // OnValueChanged sets this flag, and the grid reads and resets it through the setter.
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Notify the DataGridView that the contents of the cell have changed.
            valueChanged = true;
            // The null check is needed because ValueChanged can fire before the grid assigns
            // itself, when the field is still null.
            this.EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
