using C1.Win.Chart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Chart;

namespace C1FlexChartDFProblem
{
    public partial class Form1 : Form
    {
        const double designFactorMinimum = 0.50;
        const double designFactorMaximum = 2.00;
        const double passesMinimum = 10;
        const double passesMaximum = 1000000;

        Dictionary<double, List<DFLinePoint>> _primaryAxisSeries;
        Dictionary<double, List<DFLinePoint>> _secondaryAxisSeries;

        List<double> _passToCoverageValues = new List<double>() { 0.5, 1.0, 1.5, 2.0, 3.0, 4.0, 6.0, 8.0, 10.0, 14.0, 18.0, 22.0 };
        List<double> _kValuesFirstCrack = new List<double>() { 200, 250, 300, 350, 400, 450, 500 };
        List<double> _kValuesShatteredSlab = new List<double>() { 25, 50, 75, 100, 150, 200, 250, 300, 360, 400, 450, 500 };

        private double firstCrackPasses(double passToCoverage, double designFactor, double k)
        {
            // The base is passesMinimum, so changing that constant also changes this curve. With
            // P/C 1 and K 200, a design factor of 0.75 gives 10^1 = 10 passes and 2.0 gives 10^6.
            return passToCoverage * Math.Pow(passesMinimum, (4.0 * (designFactor - 0.7 + 0.001 * k)));
        }

        private double shatteredSlabPasses(double passToCoverage, double designFactor, double k)
        {
            // Same form with other offsets. With P/C 1, K 100 and a design factor of 0.5 the
            // exponent is 0.492, about 3.1 passes.
            return passToCoverage * Math.Pow(passesMinimum, (4.0 * (designFactor - 0.5 + 0.00123 * k)));
        }

        private double calcPasses(bool isFirstCrack, double passToCoverage, double designFactor, double k)
        {
            if (isFirstCrack)
                return firstCrackPasses(passToCoverage, designFactor, k);
            else
                return shatteredSlabPasses(passToCoverage, designFactor, k);
        }

        /// <summary>
        /// Rebuilds both dictionaries from scratch. Each curve gets four points in rising
        /// design-factor order. P/C values must be positive, or the lower-bound searches never end.
        /// </summary>
        private void calculateChartData(bool isFirstCrack)
        {
            _primaryAxisSeries = new Dictionary<double, List<DFLinePoint>>();
            _secondaryAxisSeries = new Dictionary<double, List<DFLinePoint>>();

            // The K list depends on the criterion, while the P/C list is shared by both.
            var kValues = isFirstCrack ? _kValuesFirstCrack : _kValuesShatteredSlab;

            // loop through the pass to coverage values to generate primary axis series
            foreach(double passToCoverageValue in _passToCoverageValues)
            {
                //report for each pass-to-coverage value with K=200

                //design factor lowerbound (search in .01 increments until passes above passes minimum) 
                double df = designFactorMinimum;
                // Every P/C curve uses K 200, so only the P/C changes between these curves.
                var passes = calcPasses(isFirstCrack, passToCoverageValue, df, 200);
                // The loop ends only because passes grow with the design factor. Nothing caps df
                // here, so it can pass designFactorMaximum.
                while(passes < passesMinimum)
                {
                    // Repeated 0.01 additions carry binary rounding, so bounds are near hundredths
                    // but not exact.
                    df += .01;
                    passes = calcPasses(isFirstCrack, passToCoverageValue, df, 200);
                }

                //add lowerbound DFLinePoint
                var dfLinePointLower = new DFLinePoint(df, passes);

                //design factor upperbound (search in .01 increments until passes below passes maximum) 
                df = designFactorMaximum;
                passes = calcPasses(isFirstCrack, passToCoverageValue, df, 200);
                // If 2.0 already gives no more than passesMaximum, the loop is skipped and the
                // bound stays 2.0. The lower loop likewise keeps 0.5, as for P/C 22, which gives
                // 22 passes there.
                while (passes > passesMaximum)
                {
                    df -= .01;
                    passes = calcPasses(isFirstCrack, passToCoverageValue, df, 200);
                }

                //add upperbound DFLinePoint
                var dfLinePointUpper = new DFLinePoint(df, passes);

                //calculate spacing for design factor axis
                double dfRange = dfLinePointUpper.DesignFactor - dfLinePointLower.DesignFactor;
                // V2 sits a quarter of the way in and V3 three quarters, since V3 adds two
                // spacings to V2. For P/C 1 the bounds are about 0.75 and 2.0, giving points near
                // 0.75, 1.06, 1.69 and 2.0.
                double dfSpacing = dfRange / 4.0;

                //next design factor spaced from lower bound
                df = dfLinePointLower.DesignFactor + dfSpacing;
                passes = calcPasses(isFirstCrack, passToCoverageValue, df, 200);
                var dfLinePointV2 = new DFLinePoint(df, passes);

                //next design factor spaced from the last
                df += dfSpacing + dfSpacing;
                passes = calcPasses(isFirstCrack, passToCoverageValue, df, 200);
                var dfLinePointV3 = new DFLinePoint(df, passes);

                // Keys come from the value lists, so a repeated value would make Add throw.
                _primaryAxisSeries.Add(passToCoverageValue, 
                    new List<DFLinePoint>
                    {
                    dfLinePointLower,
                    dfLinePointV2,
                    dfLinePointV3,
                    dfLinePointUpper
                    });
            }

            // loop through the K-values to generate secondary axis series
            foreach (double kValue in kValues)
            {
                //report for each K-value with pass-to-coverage=1

                //design factor lowerbound (search in .01 increments until passes above passes minimum) 
                double df = designFactorMinimum;
                // Every K curve uses P/C 1, so only K changes between these curves.
                var passes = calcPasses(isFirstCrack, 1, df, kValue);
                while (passes < passesMinimum)
                {
                    df += .01;
                    passes = calcPasses(isFirstCrack, 1, df, kValue);
                }

                //add lowerbound DFLinePoint
                var dfLinePointLower = new DFLinePoint(df, passes);

                //design factor upperbound (search in .01 increments until passes below passes maximum) 
                df = designFactorMaximum;
                passes = calcPasses(isFirstCrack, 1, df, kValue);
                while (passes > passesMaximum)
                {
                    df -= .01;
                    passes = calcPasses(isFirstCrack, 1, df, kValue);
                }

                //add upperbound DFLinePoint
                var dfLinePointUpper = new DFLinePoint(df, passes);

                //calculate spacing for design factor axis
                double dfRange = dfLinePointUpper.DesignFactor - dfLinePointLower.DesignFactor;
                double dfSpacing = dfRange / 4.0;

                //next design factor spaced from lower bound
                df = dfLinePointLower.DesignFactor + dfSpacing;
                passes = calcPasses(isFirstCrack, 1, df, kValue);
                var dfLinePointV2 = new DFLinePoint(df, passes);

                //next design factor spaced from the last
                df += dfSpacing + dfSpacing;
                passes = calcPasses(isFirstCrack, 1, df, kValue);
                var dfLinePointV3 = new DFLinePoint(df, passes);

                //add the line with the K-Value as its key
                _secondaryAxisSeries.Add(kValue,
                    new List<DFLinePoint>
                    {
                    dfLinePointLower,
                    dfLinePointV2,
                    dfLinePointV3,
                    dfLinePointUpper
                    });
            }
        }

        /// <summary>
        /// Define data as a tuple.
        /// </summary>
        private class DFLinePoint : Tuple<double, double>
        {
            internal DFLinePoint(double designFactor, double passes) : base(designFactor, passes) { }

            #region Public Properties

            /// <summary>
            /// The series bind by the strings "Passes" and "DesignFactor", so renaming these
            /// properties breaks the plot.
            /// </summary>
            public double DesignFactor => this.Item1;
            public double Passes => this.Item2;

            #endregion Public Properties
        }

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Computes the first-crack data and adds one series per P/C value and per K value to fx1.
        /// </summary>
        private void cmdPlot_Click(object sender, EventArgs e)
        {
            //set the legend position
            this.fx1.Legend.Position = Position.Auto;

            //set the type to first crack
            calculateChartData(true);

            //set the x-axis properties so that normal x data lands directly in the middle of the plot area
            //custom axis properties will be added to each secondary line series
            var axisX = fx1.AxisX;
            // The same range as axisX2's, so both families share one design-factor span.
            axisX.Min = designFactorMinimum;
            axisX.Max = designFactorMaximum;
            axisX.MajorTickMarks = TickMark.None;
            axisX.MinorTickMarks = TickMark.None;
            axisX.AxisLine = false;
            axisX.Labels = false;
            axisX.LabelMin = false;
            axisX.LabelMax = false;
            axisX.MajorGrid = false;
            axisX.MinorGrid = false;
            // NaN keeps this axis linear; only the passes axes are logarithmic.
            axisX.LogBase = Double.NaN;
            axisX.Title = "";

            //set the y-axis properties
            var axisY = fx1.AxisY;
            axisY.MajorTickMarks = TickMark.Cross;
            axisY.MinorTickMarks = TickMark.Inside;
            axisY.AxisLine = true;
            axisY.Title = "Passes";
            axisY.Min = passesMinimum;
            axisY.Max = passesMaximum;
            // The log base reuses passesMinimum, so changing the minimum also changes the base.
            axisY.LogBase = passesMinimum;
            axisY.LabelMin = true;
            axisY.LabelMax = true;
            axisY.Labels = true;
            axisY.MajorGrid = true;

            //set the axes of our custom line series (add 90degree clockwise rotation) + set the axis style properties
            var axisX2 = new Axis
            {
                Title = "Design Factor",
                Min = designFactorMinimum,
                Max = designFactorMaximum,
                AxisLine = true,
                Labels = true,
                MajorGrid = false,
                MajorTickMarks = TickMark.Cross,
                MinorTickMarks = TickMark.Outside,
                Position = Position.Left,
                Reversed = true
            };
            axisX2.LabelMin = true;
            axisX2.LabelMax = true;

            var axisY2 = new Axis
            {
                Title = "Passes",
                Min = passesMinimum,
                Max = passesMaximum,
                AxisLine = false,
                Labels = false,
                MajorGrid = true,
                MinorGrid = false,
                LogBase = passesMinimum,
                Position = Position.Top,
                Reversed = true
            };
            axisY2.LabelMin = false;
            axisY2.LabelMax = false;

            //remove the lines of an earlier plot, so that they are not drawn twice
            foreach (var oldSeries in fx1.Series.Where(s => s.DataSource != null).ToList())
                fx1.Series.Remove(oldSeries);

            //first we add the primary axis series
            var keysPrimary = _primaryAxisSeries.Keys.OrderBy(x => x).ToArray();
            foreach (var line in keysPrimary)
            {
                // Keys are sorted, so only the smallest P/C carries the "P/C = " prefix. The name
                // also becomes the label text.
                var series = new C1.Win.Chart.Series
                {     
                    Name = line != keysPrimary.First() ? line.ToString() : "P/C = " + line.ToString(),
                    LegendGroup = "",
                    Binding = "Passes",
                    BindingX = "DesignFactor",
                    DataSource = _primaryAxisSeries[line],                
                };

                //set color
                series.Style.FillColor = System.Drawing.Color.Black;
                series.Style.StrokeColor = System.Drawing.Color.Black;

                //set the data label for pass to coverage
                series.DataLabel = new C1.Win.Chart.DataLabel
                {
                    Content = series.Name,
                    Position = LabelPosition.Bottom,
                    ConnectingLine = false,
                    Border = false,
                    Offset = 1
                };

                fx1.Series.Add(series);
            }

            //then we add the secondary axis series
            var keysSecondary = _secondaryAxisSeries.Keys.OrderBy(x => x).ToArray();
            foreach (var line in keysSecondary)
            {
                // As above, only the smallest K carries the "K = " prefix.
                var series = new C1.Win.Chart.Series
                {
                    Name = line != keysSecondary.First() ? line.ToString() : "K = " + line.ToString(),
                    LegendGroup = "",
                    Binding = "Passes",
                    BindingX = "DesignFactor",
                    DataSource = _secondaryAxisSeries[line],
                };

                //set color
                series.Style.FillColor = System.Drawing.Color.Black;
                series.Style.StrokeColor = System.Drawing.Color.Black;

                //pass the axes
                series.AxisX = axisX2;
                // Only the K series use the custom axes; the P/C series stay on the chart's own
                // axes.
                series.AxisY = axisY2;

                //set the data label for the K-value
                series.DataLabel = new C1.Win.Chart.DataLabel
                {
                    Content = series.Name,
                    Position = LabelPosition.Bottom,
                    ConnectingLine = false,
                    Border = false,
                    Offset = 1
                };

                fx1.Series.Add(series);
            }
        }

        /// <summary>
        /// Only the point at index 1 keeps its label, which is the quarter-range point V2 of each
        /// four-point list, giving one label per curve. Reordering the lists moves the label.
        /// </summary>
        private void fx1_LabelRendering(object sender, RenderDataLabelEventArgs e)
        {
            //cancel the rendering for all labels but the one at the second point of each line
            if (e.Index != 1)
                e.Cancel = true;
        }
    }
}
