// Stand-in for the .NET Framework's chart control (System.Windows.Forms.DataVisualization), which Mono
// leaves unfinished. It holds only what ECG_Graph's Form1 uses, and draws plainly: each chart area's back
// and border, and each series as a line through its points (X by index, Y over the span of the values).
// Legends, grids, tick marks, markers and gradients are kept as set, not drawn.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting;

public enum GradientStyle { None, TopBottom }
public enum ChartDashStyle { NotSet, Solid }
public enum ChartColorPalette { None }
public enum SeriesChartType { FastLine }
public enum MarkerStyle { None, Square }
public enum ChartValueType { Auto, Single }

public class ChartNamedElement
{
    public string Name { get; set; } = "";
}

public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
{
    public T this[string name] => this.First(e => e.Name == name);
}

public class Chart : Control, ISupportInitialize
{
    private double minY, maxY;

    public Chart()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
    }

    public GradientStyle BackGradientStyle { get; set; }
    public Color BackSecondaryColor { get; set; }
    public ChartDashStyle BorderlineDashStyle { get; set; }
    public BorderSkin BorderSkin { get; } = new BorderSkin();
    public ChartColorPalette Palette { get; set; }
    public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
    public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
    public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();

    public void BeginInit()
    {
    }

    public void EndInit()
    {
        ResetAutoValues();
    }

    // Takes the span of the values anew and repaints.
    public void ResetAutoValues()
    {
        var values = Series.SelectMany(s => s.Points).SelectMany(p => p.YValues).ToList();
        minY = values.Count > 0 ? values.Min() : 0.0;
        maxY = values.Count > 0 ? values.Max() : 0.0;
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var area = new RectangleF(10, 10, Width - 21, Height - 21);
        if (area.Width <= 0 || area.Height <= 0)
            return;
        // Every chart area is filled over the same rectangle, and every series is drawn there
        // whatever its ChartArea names. In this stub a later area simply covers an earlier one,
        // whereas the real Chart gives each area its own place and draws a series only in the area
        // it names.
        foreach (var chartArea in ChartAreas)
        {
            using (var back = new SolidBrush(chartArea.BackColor))
                e.Graphics.FillRectangle(back, area);
            using (var border = new Pen(chartArea.BorderColor))
                e.Graphics.DrawRectangle(border, area.X, area.Y, area.Width, area.Height);
        }
        double span = maxY > minY ? maxY - minY : 1.0;
        foreach (var series in Series.Where(s => s.Points.Count > 1))
        {
            var line = series.Points.Select((p, i) => new PointF(
                area.Left + i * area.Width / (series.Points.Count - 1),
                area.Bottom - (float)((p.YValues[0] - minY) / span) * area.Height)).ToArray();
            using (var pen = new Pen(series.Color))
                e.Graphics.DrawLines(pen, line);
        }
    }
}

public class BorderSkin
{
    public Color BackColor { get; set; }
}

public class ChartArea : ChartNamedElement
{
    public Axis AxisX { get; } = new Axis();
    public Axis AxisY { get; } = new Axis();
    public Color BackColor { get; set; } = Color.White;
    public Color BorderColor { get; set; } = Color.Black;
    public Color ShadowColor { get; set; }
}

public class Axis
{
    public Color LineColor { get; set; }
    public Grid MajorGrid { get; } = new Grid();
    public Grid MinorGrid { get; } = new Grid();
    public TickMark MajorTickMark { get; } = new TickMark();
    public TickMark MinorTickMark { get; } = new TickMark();
}

public class Grid
{
    public double Interval { get; set; }
    public Color LineColor { get; set; }
}

public class TickMark : Grid
{
}

public class Legend : ChartNamedElement
{
    public bool Enabled { get; set; } = true;
    public Color ForeColor { get; set; }
    public Color HeaderSeparatorColor { get; set; }
    public Color ItemColumnSeparatorColor { get; set; }
    public Color TitleForeColor { get; set; }
    public Color TitleSeparatorColor { get; set; }
}

public class Series : ChartNamedElement
{
    public Color BorderColor { get; set; }
    public string ChartArea { get; set; } = "";
    public SeriesChartType ChartType { get; set; }
    public Color Color { get; set; } = Color.Black;
    public DataPoint EmptyPointStyle { get; } = new DataPoint();
    public bool IsXValueIndexed { get; set; }
    public Color LabelForeColor { get; set; }
    public string Legend { get; set; } = "";
    public Color MarkerBorderColor { get; set; }
    public Color MarkerColor { get; set; }
    public MarkerStyle MarkerStyle { get; set; }
    public DataPointCollection Points { get; } = new DataPointCollection();
    public ChartValueType XValueType { get; set; }
}

public class DataPoint
{
    public DataPoint()
    {
    }

    public DataPoint(double xValue, double yValue)
    {
        XValue = xValue;
        YValues = new[] { yValue };
    }

    public double XValue { get; set; }
    public double[] YValues { get; set; } = { 0.0 };
    public string AxisLabel { get; set; } = "";
    public string Label { get; set; } = "";
    public string LegendText { get; set; } = "";
    public Color LabelForeColor { get; set; }
}

public class DataPointCollection : Collection<DataPoint>
{
    public int Add(params double[] y)
    {
        Add(new DataPoint { XValue = Count, YValues = y });
        return Count - 1;
    }
}
