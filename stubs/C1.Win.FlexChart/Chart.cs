// Stand-in for the chart library's C1.Chart namespace: the size type and the enums that
// Form1 and its designer use, with just the members they name.
namespace C1.Chart
{
    public class ElementSize
    {
        public ElementSizeType SizeType { get; set; }
        public double Value { get; set; }
    }

    public enum ElementSizeType { Pixel }
    public enum AnimationDirection { Positive }
    public enum Easing { Auto }
    public enum AnimationType { Transformation }
    public enum AnimationSettings { None }
    public enum AxisGroupSeparator { Gap }
    public enum AxisLabelAlignment { Default }
    public enum Position { None, Left, Top, Right, Auto }
    public enum TimeUnits { Automatic }
    public enum TickMark { None, Cross, Inside, Outside }
    public enum ChartType { Scatter }
    public enum ContentOptions { Y }
    public enum LabelOverlapping { Normal }
    public enum LabelOverlappingOptions { Normal }
    public enum LabelPosition { None, Bottom }
    public enum Orientation { Auto }
    public enum LegendScrollBars { Auto }
    public enum TextWrapping { WrapWithOverflow }
}
