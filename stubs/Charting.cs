// Stand-in for the Chart control of System.Windows.Forms.DataVisualization, which throws under
// Mono as soon as a chart area or series is added. Compiled in only off Windows. It keeps the
// plotted points and paints them as plain bars, the series side by side at each X, with the label below.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// This stub draws only plain bars from zero and ignores Minimum and Interval. The library's
    /// Chart honours both and draws the chart type set on each series.
    /// </summary>
    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
        public string AxisLabel { get; set; }
        public Color Color { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
            return Count - 1;
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name]
        {
            // An unknown name throws InvalidOperationException from First here, whereas the
            // library's collection throws ArgumentException.
            get { return this.First(series => series.Name == name); }
        }
    }

    public class Chart : Control
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public new void Update()
        {
            Invalidate();
            base.Update();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int slots = Series.Count == 0 ? 0 : Series.Max(series => series.Points.Count);
            if (slots == 0)
            {
                return;
            }
            double maximum = ChartAreas.Count > 0 && !double.IsNaN(ChartAreas[0].AxisY.Maximum)
                ? ChartAreas[0].AxisY.Maximum : Math.Max(1, Series.SelectMany(series => series.Points).Max(point => point.YValue));
            int labelHeight = Font.Height + 4;
            float slot = (float)ClientSize.Width / slots;
            float bar = (slot - 8) / Series.Count;
            for (int i = 0; i < slots; i++)
            {
                for (int s = 0; s < Series.Count; s++)
                {
                    if (i >= Series[s].Points.Count)
                    {
                        continue;
                    }
                    DataPoint point = Series[s].Points[i];
                    float height = (float)(Math.Max(0, point.YValue) / maximum * (ClientSize.Height - labelHeight));
                    using (Brush brush = new SolidBrush(point.Color.IsEmpty ? Color.SteelBlue : point.Color))
                    {
                        e.Graphics.FillRectangle(brush, i * slot + 4 + s * bar, ClientSize.Height - labelHeight - height, bar, height);
                    }
                }
                string label = Series.Where(series => i < series.Points.Count).Select(series => series.Points[i].AxisLabel).FirstOrDefault(text => text != null);
                TextRenderer.DrawText(e.Graphics, label ?? "", Font,
                    new Rectangle((int)(i * slot), ClientSize.Height - labelHeight, (int)slot, labelHeight), ForeColor);
            }
        }
    }
}
