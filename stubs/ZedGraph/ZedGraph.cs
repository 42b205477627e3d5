// Stand-in for the ZedGraph charting library, which no package registry here serves.
// It holds only what DutConfigurator calls, and plainly draws what it is given:
// the axes with their titles and grid, the pane title and each curve as a line.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZedGraph
{
    public enum SymbolType { Diamond }

    public class PointPair
    {
        public double X, Y;

        public PointPair(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public class PointPairList : List<PointPair>
    {
        public void Add(double x, double y)
        {
            Add(new PointPair(x, y));
        }
    }

    public class GraphLabel
    {
        public string Text { get; set; }
    }

    public class Scale
    {
        public double Min { get; set; }
        public double Max { get; set; }
        public bool MaxAuto { get; set; }
    }

    public class MajorGrid
    {
        public bool IsVisible { get; set; }
        public Color Color { get; set; } = Color.Gray;
    }

    public class Axis
    {
        public GraphLabel Title { get; } = new GraphLabel();
        public Scale Scale { get; } = new Scale();
        public MajorGrid MajorGrid { get; } = new MajorGrid();
    }

    public class CurveItem
    {
        public string Label;
        public PointPairList Points;
        public Color Color;
        public SymbolType Symbol;
    }

    public class GraphPane
    {
        public GraphLabel Title { get; } = new GraphLabel();
        public Axis XAxis { get; } = new Axis();
        public Axis YAxis { get; } = new Axis();
        public List<CurveItem> CurveList { get; } = new List<CurveItem>();
        /// <summary>
        /// This stub never draws objects added here, whereas ZedGraph renders its GraphObjList
        /// items on the pane.
        /// </summary>
        public List<object> GraphObjList { get; } = new List<object>();

        public CurveItem AddCurve(string label, PointPairList points, Color color, SymbolType symbol)
        {
            CurveItem curve = new CurveItem { Label = label, Points = points, Color = color, Symbol = symbol };
            CurveList.Add(curve);
            return curve;
        }

        /// <summary>
        /// Fits the Y range to the curves where YAxis.Scale.MaxAuto is set.
        /// </summary>
        public void AxisChange()
        {
            // Only the Y maximum is fitted here, while ZedGraph's AxisChange also recalculates the
            // other auto-scaled axis limits.
            if (!YAxis.Scale.MaxAuto)
                return;
            double max = double.MinValue;
            foreach (CurveItem curve in CurveList)
                foreach (PointPair point in curve.Points)
                    if (!double.IsNaN(point.Y) && !double.IsInfinity(point.Y))
                        max = Math.Max(max, point.Y);
            YAxis.Scale.Max = max > YAxis.Scale.Min ? max : YAxis.Scale.Min + 1;
        }

        public void Draw(Graphics g, Rectangle bounds, Font font)
        {
            g.Clear(Color.White);
            Rectangle chart = Rectangle.FromLTRB(bounds.Left + 50, bounds.Top + 30, bounds.Right - 10, bounds.Bottom - 40);
            if (chart.Width <= 0 || chart.Height <= 0)
                return;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
            g.DrawString(Title.Text, font, Brushes.Black, new RectangleF(bounds.Left, bounds.Top + 5, bounds.Width, 20), center);
            g.DrawString(XAxis.Title.Text, font, Brushes.Black, new RectangleF(chart.Left, chart.Bottom + 18, chart.Width, 20), center);
            g.DrawString(YAxis.Title.Text, font, Brushes.Black, bounds.Left + 2, bounds.Top + 12);

            const int divisions = 4;
            for (int i = 0; i <= divisions; i++)
            {
                float x = chart.Left + chart.Width * i / (float)divisions;
                float y = chart.Bottom - chart.Height * i / (float)divisions;
                if (XAxis.MajorGrid.IsVisible)
                    using (Pen grid = new Pen(XAxis.MajorGrid.Color))
                        g.DrawLine(grid, x, chart.Top, x, chart.Bottom);
                if (YAxis.MajorGrid.IsVisible)
                    using (Pen grid = new Pen(YAxis.MajorGrid.Color))
                        g.DrawLine(grid, chart.Left, y, chart.Right, y);
                double xValue = XAxis.Scale.Min + (XAxis.Scale.Max - XAxis.Scale.Min) * i / divisions;
                double yValue = YAxis.Scale.Min + (YAxis.Scale.Max - YAxis.Scale.Min) * i / divisions;
                g.DrawString(xValue.ToString("0"), font, Brushes.Black, x - 12, chart.Bottom + 2);
                g.DrawString(yValue.ToString("0.##"), font, Brushes.Black, bounds.Left + 2, y - 6);
            }
            g.DrawRectangle(Pens.Black, chart);

            // Curves are drawn as plain lines with Symbol and Label ignored, so no markers or
            // legend appear, unlike ZedGraph, which draws both.
            foreach (CurveItem curve in CurveList)
            {
                List<PointF> points = new List<PointF>();
                foreach (PointPair point in curve.Points)
                    if (!double.IsNaN(point.Y) && !double.IsInfinity(point.Y))
                        points.Add(new PointF(
                            (float)(chart.Left + (point.X - XAxis.Scale.Min) / (XAxis.Scale.Max - XAxis.Scale.Min) * chart.Width),
                            (float)(chart.Bottom - (point.Y - YAxis.Scale.Min) / (YAxis.Scale.Max - YAxis.Scale.Min) * chart.Height)));
                if (points.Count > 1)
                {
                    g.SetClip(chart);
                    using (Pen pen = new Pen(curve.Color, 2))
                        g.DrawLines(pen, points.ToArray());
                    g.ResetClip();
                }
            }
        }
    }

    public class ZedGraphControl : UserControl
    {
        public GraphPane GraphPane { get; } = new GraphPane();

        /// <summary>
        /// These scroll limits are stored but never read in this stub, whereas ZedGraphControl uses
        /// them to bound its scroll bars.
        /// </summary>
        public double ScrollGrace { get; set; }
        public double ScrollMaxX { get; set; }
        public double ScrollMaxY { get; set; }
        public double ScrollMaxY2 { get; set; }
        public double ScrollMinX { get; set; }
        public double ScrollMinY { get; set; }
        public double ScrollMinY2 { get; set; }

        public ZedGraphControl()
        {
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
                GraphPane.Draw(e.Graphics, ClientRectangle, font);
        }
    }
}
