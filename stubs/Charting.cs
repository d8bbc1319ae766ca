// Stand-in for the Chart control of System.Windows.Forms.DataVisualization, which throws under
// Mono as soon as a chart area or series is added. Compiled in only off Windows. It keeps the
// plotted points and paints each as a plain bar in its colour, with its label below.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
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
            DataPoint[] points = Series.SelectMany(series => series.Points).ToArray();
            if (points.Length == 0)
            {
                return;
            }
            double maximum = ChartAreas.Count > 0 && !double.IsNaN(ChartAreas[0].AxisY.Maximum)
                ? ChartAreas[0].AxisY.Maximum : Math.Max(1, points.Max(point => point.YValue));
            int labelHeight = Font.Height + 4;
            float width = (float)ClientSize.Width / points.Length;
            for (int i = 0; i < points.Length; i++)
            {
                float height = (float)(Math.Max(0, points[i].YValue) / maximum * (ClientSize.Height - labelHeight));
                Color color = points[i].Color.IsEmpty ? Color.SteelBlue : points[i].Color;
                using (Brush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, i * width + 2, ClientSize.Height - labelHeight - height, width - 4, height);
                }
                TextRenderer.DrawText(e.Graphics, points[i].AxisLabel ?? "", Font,
                    new Rectangle((int)(i * width), ClientSize.Height - labelHeight, (int)width, labelHeight), ForeColor);
            }
        }
    }
}
