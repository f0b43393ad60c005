// Stand-in for the chart library's series and the parts that hang from it or from the chart:
// they hold what is set on them for FlexChart's drawing.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using C1.Chart;

namespace C1.Win.Chart
{
    public class Series
    {
        public string Name { get; set; }
        public string Binding { get; set; }
        public string BindingX { get; set; }
        public object DataSource { get; set; }
        /// <summary>When null, the chart's own axis is used.</summary>
        public Axis AxisX { get; set; }
        public Axis AxisY { get; set; }
        public ChartStyle Style { get; } = new ChartStyle();
        public DataLabel DataLabel { get; set; }
        public string LegendGroup { get; set; }
        public int StackingGroup { get; set; }
        public string Tooltip { get; set; }
    }

    /// <summary>The chart's series; adding one repaints the chart.</summary>
    public class SeriesCollection : Collection<Series>
    {
        private readonly FlexChart _chart;

        internal SeriesCollection(FlexChart chart) { _chart = chart; }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            _chart.Invalidate();
        }
    }

    public class ChartStyle
    {
        public Color FillColor { get; set; }
        public Color StrokeColor { get; set; }
        public float StrokeWidth { get; set; }
    }

    public class DataLabel
    {
        public string Content { get; set; }
        public LabelPosition Position { get; set; }
        public int Offset { get; set; }
        public int Angle { get; set; }
        public bool Border { get; set; }
        public bool ConnectingLine { get; set; }
        public ContentOptions ContentOptions { get; set; }
        public int MaxAutoLabels { get; set; }
        public int MaxLines { get; set; }
        public int MaxWidth { get; set; }
        public LabelOverlapping Overlapping { get; set; }
        public LabelOverlappingOptions OverlappingOptions { get; set; }
    }

    /// <summary>Raised for each point's label before it is drawn; Cancel keeps it from being drawn.</summary>
    public class RenderDataLabelEventArgs : CancelEventArgs
    {
        public RenderDataLabelEventArgs(int index) { Index = index; }

        public int Index { get; }
    }

    public class ChartAnimation
    {
        public AnimationDirection Direction { get; set; }
        public int Duration { get; set; }
        public Easing Easing { get; set; }
        public AnimationType Type { get; set; }
    }

    public class Legend
    {
        public int ItemMaxWidth { get; set; }
        public Orientation Orientation { get; set; }
        public Position Position { get; set; }
        public bool Reversed { get; set; }
        public LegendScrollBars ScrollBars { get; set; }
        public TextWrapping TextWrapping { get; set; }
        public string Title { get; set; }
    }

    public class ChartOptions
    {
        public ElementSize ClusterSize { get; set; }
    }

    public class ChartToolTip
    {
        public string Content { get; set; }
    }
}
