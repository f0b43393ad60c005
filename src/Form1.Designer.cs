using System.Drawing;
using System.Windows.Forms;

namespace C1FlexChartDFProblem
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Chart.ElementSize elementSize1 = new C1.Chart.ElementSize();
            C1.Win.Chart.Series series1 = new C1.Win.Chart.Series();
            tlpAll = new TableLayoutPanel();
            fx1 = new C1.Win.Chart.FlexChart();
            cmdPlot = new Button();
            tlpAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fx1).BeginInit();
            SuspendLayout();
            // 
            // tlpAll
            // 
            tlpAll.ColumnCount = 1;
            tlpAll.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpAll.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpAll.Controls.Add(fx1, 0, 0);
            tlpAll.Controls.Add(cmdPlot, 0, 1);
            tlpAll.Dock = DockStyle.Fill;
            tlpAll.Location = new Point(0, 0);
            tlpAll.Name = "tlpAll";
            tlpAll.RowCount = 2;
            tlpAll.RowStyles.Add(new RowStyle(SizeType.Percent, 90F));
            tlpAll.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tlpAll.Size = new Size(874, 511);
            tlpAll.TabIndex = 0;
            // 
            // fx1
            // 
            fx1.AnimationLoad.Direction = C1.Chart.AnimationDirection.Positive;
            fx1.AnimationLoad.Duration = 400;
            fx1.AnimationLoad.Easing = C1.Chart.Easing.Auto;
            fx1.AnimationLoad.Type = C1.Chart.AnimationType.Transformation;
            fx1.AnimationSettings = C1.Chart.AnimationSettings.None;
            fx1.AnimationUpdate.Duration = 400;
            fx1.AnimationUpdate.Easing = C1.Chart.Easing.Auto;
            fx1.AnimationUpdate.Type = C1.Chart.AnimationType.Transformation;
            fx1.AxisX.AxisLine = true;
            fx1.AxisX.Chart = fx1;
            fx1.AxisX.DataSource = null;
            fx1.AxisX.GroupProvider = null;
            fx1.AxisX.GroupSeparator = C1.Chart.AxisGroupSeparator.Gap;
            fx1.AxisX.GroupTitleAlignment = C1.Chart.AxisLabelAlignment.Default;
            fx1.AxisX.GroupVisibilityLevel = 0;
            fx1.AxisX.LabelMax = false;
            fx1.AxisX.LabelMin = false;
            fx1.AxisX.PlotAreaName = null;
            fx1.AxisX.Position = C1.Chart.Position.Right;
            fx1.AxisX.TimeUnit = C1.Chart.TimeUnits.Automatic;
            fx1.AxisY.AxisLine = false;
            fx1.AxisY.Chart = fx1;
            fx1.AxisY.DataSource = null;
            fx1.AxisY.GroupProvider = null;
            fx1.AxisY.GroupSeparator = C1.Chart.AxisGroupSeparator.Gap;
            fx1.AxisY.GroupTitleAlignment = C1.Chart.AxisLabelAlignment.Default;
            fx1.AxisY.GroupVisibilityLevel = 0;
            fx1.AxisY.LabelMax = false;
            fx1.AxisY.LabelMin = false;
            fx1.AxisY.MajorGrid = true;
            fx1.AxisY.MajorTickMarks = C1.Chart.TickMark.None;
            fx1.AxisY.PlotAreaName = null;
            fx1.AxisY.Position = C1.Chart.Position.None;
            fx1.AxisY.TimeUnit = C1.Chart.TimeUnits.Automatic;
            fx1.ChartType = C1.Chart.ChartType.Scatter;
            fx1.DataLabel.Angle = 0;
            fx1.DataLabel.Border = false;
            fx1.DataLabel.ConnectingLine = false;
            fx1.DataLabel.Content = null;
            fx1.DataLabel.ContentOptions = C1.Chart.ContentOptions.Y;
            fx1.DataLabel.MaxAutoLabels = 100;
            fx1.DataLabel.MaxLines = 0;
            fx1.DataLabel.MaxWidth = 0;
            fx1.DataLabel.Offset = 0;
            fx1.DataLabel.Overlapping = C1.Chart.LabelOverlapping.Normal;
            fx1.DataLabel.OverlappingOptions = C1.Chart.LabelOverlappingOptions.Normal;
            fx1.DataLabel.Position = C1.Chart.LabelPosition.None;
            fx1.Dock = DockStyle.Fill;
            fx1.Legend.ItemMaxWidth = 0;
            fx1.Legend.Orientation = C1.Chart.Orientation.Auto;
            fx1.Legend.Position = C1.Chart.Position.Left;
            fx1.Legend.Reversed = false;
            fx1.Legend.ScrollBars = C1.Chart.LegendScrollBars.Auto;
            fx1.Legend.TextWrapping = C1.Chart.TextWrapping.WrapWithOverflow;
            fx1.Legend.Title = null;
            fx1.Location = new Point(10, 10);
            fx1.Margin = new Padding(10);
            fx1.Name = "fx1";
            elementSize1.SizeType = C1.Chart.ElementSizeType.Pixel;
            elementSize1.Value = 70D;
            fx1.Options.ClusterSize = elementSize1;
            fx1.PlotMargin = new Padding(0);
            fx1.SelectedSeries = null;
            fx1.SelectionStyle.StrokeColor = Color.Red;
            series1.DataLabel = null;
            series1.Name = "Series 1";
            series1.StackingGroup = -1;
            series1.Style.StrokeWidth = 2F;
            series1.Tooltip = null;
            fx1.Series.Add(series1);
            fx1.Size = new Size(854, 439);
            fx1.TabIndex = 0;
            fx1.Text = "flexChart1";
            fx1.ToolTip.Content = "";
            fx1.LabelRendering += fx1_LabelRendering;
            // 
            // cmdPlot
            // 
            cmdPlot.Location = new Point(3, 462);
            cmdPlot.Name = "cmdPlot";
            cmdPlot.Size = new Size(102, 37);
            cmdPlot.TabIndex = 1;
            cmdPlot.Text = "Plot";
            cmdPlot.UseVisualStyleBackColor = true;
            cmdPlot.Click += cmdPlot_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(874, 511);
            Controls.Add(tlpAll);
            Name = "Form1";
            Text = "Form1";
            tlpAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)fx1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tlpAll;
        private C1.Win.Chart.FlexChart fx1;
        private Button cmdPlot;
    }
}
