// Stand-in for the chart library's FlexChart control. It keeps every setting that Form1 and its
// designer make.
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
        public FlexChart()
        {
            Series = new SeriesCollection(this);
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
    }
}
