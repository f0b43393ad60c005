// Stand-in for the chart library's axis: it holds what is set on it, and maps a data value to
// its place along the axis for FlexChart's drawing.
using System;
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

        /// <summary>Where a value lies from Min (0) to Max (1), or from Max to Min when reversed.</summary>
        internal double Fraction(double value)
        {
            var fraction = double.IsNaN(LogBase)
                ? (value - Min) / (Max - Min)
                : (Math.Log(value, LogBase) - Math.Log(Min, LogBase)) / (Math.Log(Max, LogBase) - Math.Log(Min, LogBase));
            return Reversed ? 1 - fraction : fraction;
        }
    }
}
