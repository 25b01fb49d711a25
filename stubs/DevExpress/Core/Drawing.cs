// Stand-in for DevExpress: DevExpress.Utils.Drawing (GraphicsCache, IndicatorKind), written from what src calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row, Footer, Band, Filter, Detail, Group }

    /// <summary>A Graphics with cached brushes, handed to custom-draw event handlers.</summary>
    public class GraphicsCache : IDisposable
    {
        private readonly Dictionary<Color, SolidBrush> m_brushes = new Dictionary<Color, SolidBrush>();
        private readonly Dictionary<Color, Pen> m_pens = new Dictionary<Color, Pen>();

        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }

        public Graphics Graphics { get; private set; }

        public Brush GetSolidBrush(Color color)
        {
            SolidBrush b;
            if (!m_brushes.TryGetValue(color, out b)) { b = new SolidBrush(color); m_brushes[color] = b; }
            return b;
        }

        public Pen GetPen(Color color)
        {
            Pen p;
            if (!m_pens.TryGetValue(color, out p)) { p = new Pen(color); m_pens[color] = p; }
            return p;
        }

        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
        public void FillRectangle(Color color, Rectangle rect) { Graphics.FillRectangle(GetSolidBrush(color), rect); }
        public void DrawRectangle(Pen pen, Rectangle rect) { Graphics.DrawRectangle(pen, rect); }
        public void DrawImage(Image image, Rectangle rect) { Graphics.DrawImage(image, rect); }
        public void DrawImage(Image image, Point point) { Graphics.DrawImage(image, point); }
        public void DrawString(string s, Font font, Brush brush, Rectangle rect, StringFormat format) { Graphics.DrawString(s, font, brush, rect, format); }

        public void Dispose()
        {
            foreach (var b in m_brushes.Values) b.Dispose();
            foreach (var p in m_pens.Values) p.Dispose();
            m_brushes.Clear(); m_pens.Clear();
        }
    }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Ring, Line, Bar }
}
