// Stand-in for the chart library's FlexChart control. It keeps every setting that Form1 and its
// designer make, and draws each bound series as markers with their labels; legend, animation,
// tooltip, tick marks, grid and titles are only kept.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Chart;

namespace C1.Win.Chart
{
    public class FlexChart : Control, ISupportInitialize
    {
        const float markerSize = 6;
        // Room around the plot so that markers and labels at the axis ends stay in view.
        const int plotInset = 20;

        public FlexChart()
        {
            Series = new SeriesCollection(this);
            ResizeRedraw = true;
        }

        public ChartAnimation AnimationLoad { get; } = new ChartAnimation();
        public ChartAnimation AnimationUpdate { get; } = new ChartAnimation();
        public AnimationSettings AnimationSettings { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartType ChartType { get; set; }
        public DataLabel DataLabel { get; } = new DataLabel();
        public Legend Legend { get; } = new Legend();
        public ChartOptions Options { get; } = new ChartOptions();
        public Padding PlotMargin { get; set; }
        public Series SelectedSeries { get; set; }
        public ChartStyle SelectionStyle { get; } = new ChartStyle();
        public SeriesCollection Series { get; }
        public ChartToolTip ToolTip { get; } = new ChartToolTip();

        public event EventHandler<RenderDataLabelEventArgs> LabelRendering;

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var plot = new Rectangle(PlotMargin.Left, PlotMargin.Top,
                Width - PlotMargin.Horizontal, Height - PlotMargin.Vertical);
            plot.Inflate(-plotInset, -plotInset);
            foreach (var series in Series)
                if (series.DataSource != null)
                    DrawSeries(e.Graphics, plot, series);
        }

        private void DrawSeries(Graphics g, Rectangle plot, Series series)
        {
            var axisX = series.AxisX ?? AxisX;
            var axisY = series.AxisY ?? AxisY;
            var index = 0;
            using (var fill = new SolidBrush(series.Style.FillColor))
            using (var stroke = new Pen(series.Style.StrokeColor, series.Style.StrokeWidth))
            using (var text = new SolidBrush(ForeColor))
            {
                foreach (var item in (IEnumerable)series.DataSource)
                {
                    var x = Convert.ToDouble(item.GetType().GetProperty(series.BindingX).GetValue(item));
                    var y = Convert.ToDouble(item.GetType().GetProperty(series.Binding).GetValue(item));
                    // Each value lands along its axis's direction, whichever axis holds it.
                    var point = new PointF(plot.Left, plot.Bottom);
                    Place(ref point, plot, axisX, axisX.Fraction(x));
                    Place(ref point, plot, axisY, axisY.Fraction(y));

                    var box = new RectangleF(point.X - markerSize / 2, point.Y - markerSize / 2, markerSize, markerSize);
                    g.FillEllipse(fill, box);
                    g.DrawEllipse(stroke, box);

                    if (series.DataLabel != null)
                        DrawLabel(g, text, series.DataLabel, point, index);
                    index++;
                }
            }
        }

        /// <summary>
        /// The chart's AxisX runs across and its AxisY up; an axis that a series carries runs up
        /// when it stands Left or Right, and across otherwise.
        /// </summary>
        private void Place(ref PointF point, Rectangle plot, Axis axis, double fraction)
        {
            var runsUp = axis == AxisY
                || (axis != AxisX && (axis.Position == Position.Left || axis.Position == Position.Right));
            if (runsUp)
                point.Y = (float)(plot.Bottom - fraction * plot.Height);
            else
                point.X = (float)(plot.Left + fraction * plot.Width);
        }

        private void DrawLabel(Graphics g, Brush brush, DataLabel label, PointF point, int index)
        {
            var args = new RenderDataLabelEventArgs(index);
            LabelRendering?.Invoke(this, args);
            if (args.Cancel)
                return;

            var size = g.MeasureString(label.Content, Font);
            var top = label.Position == LabelPosition.Bottom
                ? point.Y + markerSize / 2 + label.Offset
                : point.Y - size.Height / 2;
            g.DrawString(label.Content, Font, brush, point.X - size.Width / 2, top);
        }
    }
}
