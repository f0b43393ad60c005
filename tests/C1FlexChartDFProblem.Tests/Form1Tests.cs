/*
 * Tests that drive Form1 through its Plot button and check the series, axes and label handling it
 * leaves on the chart. xUnit builds a new shown form for each test and disposes it afterwards, so
 * no test sees another's series. Each test after the first clicks Plot once, then reads series by
 * name through Points.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Chart;
using C1.Win.Chart;
using Xunit;

namespace C1FlexChartDFProblem.Tests
{
    public class Form1Tests : IDisposable
    {
        // Created as Program creates it, and shown so that the Plot button can be clicked.
        readonly Form1 _form = new Form1();
        readonly FlexChart _chart;
        readonly Button _plot;

        public Form1Tests()
        {
            _form.Show();
            // Only controls one level below the form's direct children are searched, so the chart
            // and the button must sit inside a container; Single throws if either is missing or
            // repeated.
            var controls = _form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).ToList();
            _chart = controls.OfType<FlexChart>().Single();
            _plot = controls.OfType<Button>().Single(b => b.Text == "Plot");
        }

        public void Dispose() => _form.Dispose();

        /// <summary>
        /// Throws if no series or several series carry the name, or if the data items are not
        /// double pairs.
        /// </summary>
        List<Tuple<double, double>> Points(string seriesName) =>
            ((IEnumerable)_chart.Series.Single(s => s.Name == seriesName).DataSource).Cast<Tuple<double, double>>().ToList();

        [Fact]
        public void StartShowsTheChartAndThePlotButton()
        {
            Assert.True(_form.Visible);
            Assert.True(_chart.Visible);
            Assert.True(_plot.Visible);
            Assert.Equal("Series 1", Assert.Single(_chart.Series).Name);
        }

        [Fact]
        public void PlotAddsOneSeriesPerPassToCoverageAndPerK()
        {
            _plot.PerformClick();

            // Skip(1) drops the designer's "Series 1", leaving 12 P/C series then 7 K series, 19
            // in all.
            var names = _chart.Series.Skip(1).Select(s => s.Name).ToArray();
            Assert.Equal(new[] { "P/C = 0.5", "1", "1.5", "2", "3", "4", "6", "8", "10", "14", "18", "22",
                "K = 200", "250", "300", "350", "400", "450", "500" }, names);

            var pc1 = Points("1");
            Assert.Equal(0.75, pc1[0].Item1, 6);
            Assert.Equal(10, pc1[0].Item2, 6);
            Assert.Equal(2.0, pc1[3].Item1, 6);
            Assert.Equal(1e6, pc1[3].Item2, 0);
            // The middle points sit at the quarter and three-quarter marks of the 0.75 to 2.0
            // span: 1.0625 and 1.6875.
            Assert.Equal(0.75 + 1.25 / 4, pc1[1].Item1, 6);
            Assert.Equal(0.75 + 1.25 * 3 / 4, pc1[2].Item1, 6);

            foreach (var pc in _chart.Series.Skip(1).Take(12))
                Assert.True(pc.AxisX == null && pc.AxisY == null);
            // Their X axis stands Left, so FlexChart.Place runs X values up and Y values across,
            // both reversed, Y on a base-10 log scale.
            foreach (var k in _chart.Series.Skip(13))
            {
                Assert.Equal(Position.Left, k.AxisX.Position);
                Assert.Equal(Position.Top, k.AxisY.Position);
                Assert.True(k.AxisX.Reversed && k.AxisY.Reversed);
                Assert.True(double.IsNaN(k.AxisX.LogBase));
                Assert.Equal(10, k.AxisY.LogBase);
            }
        }

        [Fact]
        public void BoundSearchesRaiseOrKeepTheEnds()
        {
            _plot.PerformClick();

            var pc15 = Points("1.5");
            Assert.Equal(0.71, pc15[0].Item1, 6);
            Assert.Equal(1.95, pc15[3].Item1, 6);
            var pc22 = Points("22");
            Assert.Equal(0.5, pc22[0].Item1, 6);
            Assert.Equal(22, pc22[0].Item2, 6);
            Assert.Equal(2.0, Points("P/C = 0.5")[3].Item1, 6);
            var k500 = Points("500");
            Assert.Equal(0.5, k500[0].Item1, 6);
            Assert.Equal(15.85, k500[0].Item2, 2);
        }

        [Fact]
        public void PaintingKeepsOnlyTheSecondPointsLabel()
        {
            _plot.PerformClick();
            var labels = new List<RenderDataLabelEventArgs>();
            _chart.LabelRendering += (sender, e) => labels.Add(e);

            // DrawToBitmap runs OnPaint, which raises LabelRendering once per point: 19 series of
            // 4 points. This handler was added after Form1's, so it sees Cancel as finally set.
            using (var bitmap = new Bitmap(_chart.Width, _chart.Height))
                _chart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));

            Assert.Equal(19 * 4, labels.Count);
            Assert.Equal(19, labels.Count(e => !e.Cancel));
            Assert.All(labels.Where(e => !e.Cancel), e => Assert.Equal(1, e.Index));
        }
    }
}
