// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft's Windows Forms charting),
// which Mono ships empty (ChartAreas.Add, Series.Add and the like throw NotImplementedException).
// A plain own stand-in: it keeps what the program gives it and draws it plainly with GDI+.
// This file: the chart's collections (areas, series, legends, titles, points).
using System.Collections.ObjectModel;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A chart element with a name, such as a series, chart area, legend or title.</summary>
    public abstract class ChartNamedElement
    {
        private string _name = "";

        internal Chart Owner;

        public virtual string Name
        {
            get { return _name; }
            set { _name = value ?? ""; Owner?.ElementChanged(); }
        }

        internal void Changed()
        {
            Owner?.ElementChanged();
        }
    }

    /// <summary>
    /// A list of named elements: reachable by index and by name; names are unique within the
    /// list, and an element added without a name gets the next free one (Series1, Series2, ...).
    /// </summary>
    public abstract class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal readonly Chart Owner;
        private readonly string _prefix;

        internal ChartNamedElementCollection(Chart owner, string prefix)
        {
            Owner = owner;
            _prefix = prefix;
        }

        public T this[string name]
        {
            get
            {
                int i = IndexOf(name);
                if (i < 0)
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                        "A chart element with the name '{0}' could not be found in the '{1}'.", name, GetType().Name));
                return this[i];
            }
            set
            {
                int i = IndexOf(name);
                if (i < 0) Add(value); else this[i] = value;
            }
        }

        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].Name == name)
                    return i;
            return -1;
        }

        public T FindByName(string name)
        {
            int i = IndexOf(name);
            return i < 0 ? null : this[i];
        }

        internal string NextUniqueName()
        {
            for (int i = 1; ; i++)
            {
                string candidate = _prefix + i.ToString(CultureInfo.InvariantCulture);
                if (IndexOf(candidate) < 0)
                    return candidate;
            }
        }

        protected override void InsertItem(int index, T item)
        {
            Prepare(item, -1);
            base.InsertItem(index, item);
            Owner?.ElementChanged();
        }

        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            Prepare(item, index);
            if (!ReferenceEquals(old, item))
                old.Owner = null;
            base.SetItem(index, item);
            Owner?.ElementChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            Owner?.ElementChanged();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                item.Owner = null;
            base.ClearItems();
            Owner?.ElementChanged();
        }

        private void Prepare(T item, int replacing)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            if (string.IsNullOrEmpty(item.Name))
                item.Name = NextUniqueName();
            int existing = IndexOf(item.Name);
            if (existing >= 0 && existing != replacing)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "A chart element with the name '{0}' already exists in the '{1}'.", item.Name, GetType().Name));
            item.Owner = Owner;
        }
    }

    /// <summary>The chart's series.</summary>
    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart owner) : base(owner, "Series") { }

        /// <summary>Adds a new series of that name and returns it.</summary>
        public Series Add(string name)
        {
            var s = new Series(name);
            Add(s);
            return s;
        }
    }

    /// <summary>The chart's plotting areas.</summary>
    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart owner) : base(owner, "ChartArea") { }
    }

    /// <summary>The chart's legends.</summary>
    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart owner) : base(owner, "Legend") { }
    }

    /// <summary>The chart's titles.</summary>
    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart owner) : base(owner, "Title") { }

        /// <summary>Adds a new title with that text and returns it.</summary>
        public Title Add(string text)
        {
            var t = new Title(text);
            Add(t);
            return t;
        }
    }

    /// <summary>The points of one series.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        /// <summary>Adds a point with these X and Y values and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            var p = new DataPoint(xValue, yValue);
            Add(p);
            return Count - 1;
        }

        /// <summary>
        /// Adds a point and returns its index. A string (or other non-numeric) X value becomes
        /// the point's axis label, with X value 0, so the points are placed by their index.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            var p = new DataPoint();
            p.SetValueXY(xValue, yValue);
            Add(p);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            item.Series = _series;
            int n = Math.Max(1, _series.YValuesPerPoint);
            if (item.YValues.Length < n)
            {
                var y = new double[n];
                Array.Copy(item.YValues, y, item.YValues.Length);
                item.YValues = y;
            }
            base.InsertItem(index, item);
            _series.Changed();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            this[index].Series = null;
            item.Series = _series;
            base.SetItem(index, item);
            _series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Series = null;
            base.RemoveItem(index);
            _series.Changed();
        }

        protected override void ClearItems()
        {
            foreach (var p in this)
                p.Series = null;
            base.ClearItems();
            _series.Changed();
        }

        internal void Reorder(Collections.Generic.List<DataPoint> ordered)
        {
            Items.Clear();
            foreach (var p in ordered)
                Items.Add(p);
            _series.Changed();
        }
    }
}
