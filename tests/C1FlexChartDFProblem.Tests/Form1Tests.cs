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
            var controls = _form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).ToList();
            _chart = controls.OfType<FlexChart>().Single();
            _plot = controls.OfType<Button>().Single(b => b.Text == "Plot");
        }

        public void Dispose() => _form.Dispose();

        [Fact]
        public void StartShowsTheChartAndThePlotButton()
        {
            Assert.True(_form.Visible);
            Assert.True(_chart.Visible);
            Assert.True(_plot.Visible);
            Assert.Equal("Series 1", Assert.Single(_chart.Series).Name);
        }
    }
}
