// Stand-in for DevExpress XtraCharts (Series, SeriesPoint, series views and labels): the data of a chart and how it is drawn (kept as values).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, FullStackedBar, Pie, Doughnut, Line, Area, Point, Spline }

    public class Series
    {
        public Series(string name, ViewType viewType)
        {
            Name = name;
            ChangeView(viewType);
        }

        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public SeriesViewBase View { get; set; }
        public SeriesLabelBase Label { get; set; }

        /// <summary>Switches the series to another kind of view (and the label of that kind).</summary>
        private void ChangeView(ViewType viewType)
        {
            if (viewType == ViewType.Pie || viewType == ViewType.Doughnut)
            {
                View = new PieSeriesView();
                Label = new PieSeriesLabel();
            }
            else
            {
                View = new SeriesViewBase();
                Label = new SeriesLabelBase();
            }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        /// <summary>
        /// Only insertion repaints the chart here; removing, replacing or clearing series leaves
        /// the old drawing until the next repaint.
        /// </summary>
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); owner?.Invalidate(); }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = values ?? new object[0];
        }
        public object Argument { get; set; }
        public object[] Values { get; set; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
    }

    public class SeriesViewBase
    {
    }

    public class PieSeriesView : SeriesViewBase
    {
        public SeriesTitleCollection Titles { get; } = new SeriesTitleCollection();
        public SeriesPointFilterCollection ExplodedPointsFilters { get; } = new SeriesPointFilterCollection();
        public PieExplodeMode ExplodeMode { get; set; }
        public int ExplodedDistancePercentage { get; set; } = 10;
        public bool RuntimeExploding { get; set; }
        public double HeightToWidthRatio { get; set; } = 1;
    }

    public class SeriesLabelBase
    {
        public string TextPattern { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
        public PieSeriesLabelPosition Position { get; set; }
    }

    public class SeriesTitle
    {
        public string Text { get; set; }
    }

    public class SeriesTitleCollection : Collection<SeriesTitle>
    {
    }

    /// <summary>Which points a pie view pulls out: those whose key compares to the value by the condition.</summary>
    public class SeriesPointFilter
    {
        public SeriesPointFilter(SeriesPointKey key, DataFilterCondition condition, object value)
        {
            Key = key;
            Condition = condition;
            Value = value;
        }
        public SeriesPointKey Key { get; set; }
        public DataFilterCondition Condition { get; set; }
        public object Value { get; set; }
    }

    public class SeriesPointFilterCollection : Collection<SeriesPointFilter>
    {
    }

    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }
    public enum PieExplodeMode { None, All, MinValue, MaxValue, UseFilters, UsePoints, Others }
    public enum SeriesPointKey { Argument, Value_1, Value_2, Value_3, Value_4 }
    public enum DataFilterCondition { Equal, NotEqual, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual }
}
