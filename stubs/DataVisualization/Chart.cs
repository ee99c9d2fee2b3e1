// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws NotImplementedException): the members Form_Graph uses, drawn plainly.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line = 3
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public Chart()
        {
            ChartAreas.chart = Series.chart = this;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Unlike the real Chart, this stub draws one fixed plot from the first chart area's Y axis
        /// only. It pads the range by a tenth of the data span, so values 2 to 4 give 1.8 to 4.2,
        /// and labels only the top, middle and bottom.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = new Rectangle(70, 10, Width - 80, Height - 20);
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            double[] values = Series.SelectMany(s => s.Points).Select(p => p.YValues[0]).ToArray();
            if (ChartAreas.Count == 0 || values.Length == 0)
                return;
            Axis axis = ChartAreas[0].AxisY;
            double low = values.Min(), high = values.Max(), margin = high > low ? (high - low) / 10 : 1;
            low -= margin;
            high += margin;
            Func<double, float> y = v => (float)(plot.Bottom - (v - low) / (high - low) * plot.Height);
            e.Graphics.DrawString(high.ToString("0.#####"), Font, Brushes.Black, 5, plot.Top);
            e.Graphics.DrawString(axis.Title, Font, Brushes.Black, 5, plot.Top + plot.Height / 2);
            e.Graphics.DrawString(low.ToString("0.#####"), Font, Brushes.Black, 5, plot.Bottom - Font.Height);
            foreach (StripLine line in axis.StripLines.Where(l => l.IntervalOffset > low && l.IntervalOffset < high))
                using (Pen pen = new Pen(line.BorderColor, line.BorderWidth))
                    e.Graphics.DrawLine(pen, plot.Left, y(line.IntervalOffset), plot.Right, y(line.IntervalOffset));
            // Every series is drawn as a RoyalBlue line whatever its ChartType or ChartArea, where
            // the real chart honours each series' type, colour and area.
            foreach (Series series in Series)
            {
                PointF[] points = series.Points.Select((p, i) => new PointF(plot.Left + i * plot.Width / (float)Math.Max(series.Points.Count - 1, 1), y(p.YValues[0]))).ToArray();
                if (points.Length > 1)
                    e.Graphics.DrawLines(Pens.RoyalBlue, points);
                else if (points.Length == 1)
                    e.Graphics.FillEllipse(Brushes.RoyalBlue, points[0].X - 3, points[0].Y - 3, 6, 6);
            }
        }
    }

    public class ChartElementCollection<T> : Collection<T>
    {
        internal Chart chart;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item is Series series)
                series.Points.chart = chart;
            if (item is ChartArea area)
                area.AxisY.StripLines.chart = chart;
            chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart?.Invalidate();
        }
    }

    public class ChartAreaCollection : ChartElementCollection<ChartArea>
    {
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
    }

    public class StripLinesCollection : ChartElementCollection<StripLine>
    {
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        public void AddY(double yValue)
        {
            Add(new DataPoint { YValues = new[] { yValue } });
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public StripLinesCollection StripLines { get; } = new StripLinesCollection();
    }

    public class StripLine
    {
        public double IntervalOffset { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public double[] YValues { get; set; }
    }
}
