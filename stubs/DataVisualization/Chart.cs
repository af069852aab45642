// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build throws
// at Chart.BeginInit: a plain bar chart, one bar per point, with only the members the results
// window uses. It is loaded from beside Marketing.exe in place of Mono's assembly.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled { Auto, True, False }

    public class Axis
    {
        public AxisEnabled Enabled { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double[] YValues { get; }

        public DataPoint(double yValue)
        {
            YValues = new[] { yValue };
        }
    }

    public class DataPointCollection : List<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// Bars stand in the order their points are added, so xValue is not kept.
        /// </summary>
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(yValue));
            series.Chart?.Invalidate();
        }
    }

    public class Series
    {
        internal Chart Chart;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public DataPointCollection Points { get; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series this[string name] => this.First(s => s.Name == name);

        public Series Add(string name)
        {
            var series = new Series { Name = name };
            Add(series);
            return series;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; }
        /// <summary>
        /// Titles holds plain strings here, where the library holds Title objects. Painting here
        /// draws no axes, legend or titles, so AxisX.Enabled, Legends and Titles change nothing on
        /// screen, unlike the library chart, which draws them.
        /// </summary>
        public List<string> Titles { get; } = new List<string>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Draws the points of all series side by side, heights scaled to the largest value, each
        /// bar labelled with its series' name and value.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var bars = Series.SelectMany(s => s.Points.Select(p => new { s.Name, Value = p.YValues[0] })).ToList();
            if (bars.Count == 0) return;
            double largest = Math.Max(bars.Max(b => b.Value), 1);
            int slot = ClientSize.Width / bars.Count;
            int height = ClientSize.Height - 2 * Font.Height - 10;
            var colours = new[] { Brushes.SteelBlue, Brushes.Orange, Brushes.SeaGreen };
            for (int i = 0; i < bars.Count; i++)
            {
                int barHeight = (int)(height * bars[i].Value / largest);
                int top = ClientSize.Height - 2 * Font.Height - barHeight;
                e.Graphics.FillRectangle(colours[i % colours.Length], i * slot + slot / 4, top, slot / 2, barHeight);
                var label = new RectangleF(i * slot, ClientSize.Height - 2 * Font.Height, slot, 2 * Font.Height);
                e.Graphics.DrawString($"{bars[i].Name}: {bars[i].Value}", Font, Brushes.Black, label,
                    new StringFormat { Alignment = StringAlignment.Center });
            }
        }
    }
}
