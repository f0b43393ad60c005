// Stand-in for the chart library's axis: it holds what is set on it.
using C1.Chart;

namespace C1.Win.Chart
{
    public class Axis
    {
        public FlexChart Chart { get; set; }
        public object DataSource { get; set; }
        public object GroupProvider { get; set; }
        public AxisGroupSeparator GroupSeparator { get; set; }
        public AxisLabelAlignment GroupTitleAlignment { get; set; }
        public int GroupVisibilityLevel { get; set; }
        public string PlotAreaName { get; set; }
        public TimeUnits TimeUnit { get; set; }
        public string Title { get; set; }
        public Position Position { get; set; }
        public bool AxisLine { get; set; }
        public bool Labels { get; set; }
        public bool LabelMin { get; set; }
        public bool LabelMax { get; set; }
        public bool MajorGrid { get; set; }
        public bool MinorGrid { get; set; }
        public TickMark MajorTickMarks { get; set; }
        public TickMark MinorTickMarks { get; set; }
        public bool Reversed { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
        /// <summary>NaN keeps the axis linear; a number makes it logarithmic.</summary>
        public double LogBase { get; set; } = double.NaN;

    }
}
