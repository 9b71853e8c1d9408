// Stand-in for OxyPlot.WindowsForms.PlotView, which NuGet does not serve here (OxyPlot.Core is).
// A plain control that updates its model and draws it through a small System.Drawing render
// context: lines, polygons, text and clipping. No mouse interaction; the cursor properties are
// only kept so that the designer code compiles.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control
    {
        private PlotModel _model;

        public PlotView()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public PlotModel Model
        {
            get => _model;
            set
            {
                _model = value;
                ((IPlotModel)_model)?.Update(true);
                Invalidate();
            }
        }

        public Cursor PanCursor { get; set; }
        public Cursor ZoomHorizontalCursor { get; set; }
        public Cursor ZoomRectangleCursor { get; set; }
        public Cursor ZoomVerticalCursor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_model == null || Width <= 0 || Height <= 0)
            {
                return;
            }

            var model = (IPlotModel)_model;
            // The model's data is updated on every paint, so any repaint takes in new points.
            // OxyPlot's own PlotView updates only after the plot has been invalidated.
            model.Update(true);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            model.Render(new GraphicsRenderContext(e.Graphics), new OxyRect(0, 0, Width, Height));
        }

        private class GraphicsRenderContext : RenderContextBase
        {
            private readonly Graphics _graphics;
            private readonly Stack<Region> _clips = new Stack<Region>();

            public GraphicsRenderContext(Graphics graphics)
            {
                _graphics = graphics;
            }

            public override int ClipCount => _clips.Count;

            /// <summary>
            /// In this stub edgeRenderingMode and lineJoin are ignored, so every line is
            /// anti-aliased with the pen's default miter join. OxyPlot's Windows Forms render
            /// context applies both.
            /// </summary>
            public override void DrawLine(IList<ScreenPoint> points, OxyColor stroke, double thickness, EdgeRenderingMode edgeRenderingMode, double[] dashArray = null, LineJoin lineJoin = LineJoin.Miter)
            {
                if (points.Count < 2 || stroke.IsInvisible() || thickness <= 0)
                {
                    return;
                }

                using (var pen = CreatePen(stroke, thickness, dashArray))
                {
                    _graphics.DrawLines(pen, ToPoints(points));
                }
            }

            public override void DrawPolygon(IList<ScreenPoint> points, OxyColor fill, OxyColor stroke, double thickness, EdgeRenderingMode edgeRenderingMode, double[] dashArray = null, LineJoin lineJoin = LineJoin.Miter)
            {
                if (points.Count < 2)
                {
                    return;
                }

                var p = ToPoints(points);
                if (fill.IsVisible())
                {
                    using (var brush = new SolidBrush(ToColor(fill)))
                    {
                        _graphics.FillPolygon(brush, p);
                    }
                }

                if (stroke.IsVisible() && thickness > 0)
                {
                    using (var pen = CreatePen(stroke, thickness, dashArray))
                    {
                        _graphics.DrawPolygon(pen, p);
                    }
                }
            }

            /// <summary>
            /// maxSize is ignored here, so text is never limited to it, unlike in OxyPlot's own
            /// render context.
            /// </summary>
            public override void DrawText(ScreenPoint p, string text, OxyColor fill, string fontFamily = null, double fontSize = 10, double fontWeight = 500, double rotate = 0, HorizontalAlignment halign = HorizontalAlignment.Left, VerticalAlignment valign = VerticalAlignment.Top, OxySize? maxSize = null)
            {
                if (string.IsNullOrEmpty(text) || fill.IsInvisible())
                {
                    return;
                }

                using (var font = CreateFont(fontFamily, fontSize, fontWeight))
                using (var brush = new SolidBrush(ToColor(fill)))
                {
                    var size = _graphics.MeasureString(text, font);
                    var dx = halign == HorizontalAlignment.Center ? -size.Width / 2 : halign == HorizontalAlignment.Right ? -size.Width : 0;
                    var dy = valign == VerticalAlignment.Middle ? -size.Height / 2 : valign == VerticalAlignment.Bottom ? -size.Height : 0;
                    var state = _graphics.Save();
                    _graphics.TranslateTransform((float)p.X, (float)p.Y);
                    _graphics.RotateTransform((float)rotate);
                    _graphics.DrawString(text, font, brush, dx, dy);
                    _graphics.Restore(state);
                }
            }

            public override OxySize MeasureText(string text, string fontFamily = null, double fontSize = 10, double fontWeight = 500)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return OxySize.Empty;
                }

                using (var font = CreateFont(fontFamily, fontSize, fontWeight))
                {
                    var size = _graphics.MeasureString(text, font);
                    return new OxySize(size.Width, size.Height);
                }
            }

            public override void PushClip(OxyRect clippingRectangle)
            {
                _clips.Push(_graphics.Clip);
                _graphics.SetClip(new RectangleF((float)clippingRectangle.Left, (float)clippingRectangle.Top, (float)clippingRectangle.Width, (float)clippingRectangle.Height), CombineMode.Intersect);
            }

            public override void PopClip()
            {
                _graphics.Clip = _clips.Pop();
            }

            private static Pen CreatePen(OxyColor stroke, double thickness, double[] dashArray)
            {
                var pen = new Pen(ToColor(stroke), (float)thickness);
                if (dashArray != null && dashArray.Length > 0)
                {
                    pen.DashPattern = dashArray.Select(d => (float)System.Math.Max(d, 0.1)).ToArray();
                }

                return pen;
            }

            private static Font CreateFont(string fontFamily, double fontSize, double fontWeight)
            {
                var style = fontWeight >= 700 ? FontStyle.Bold : FontStyle.Regular;
                return new Font(fontFamily ?? "Arial", (float)fontSize * 0.75f, style);
            }

            private static PointF[] ToPoints(IList<ScreenPoint> points) =>
                points.Select(p => new PointF((float)p.X, (float)p.Y)).ToArray();

            private static Color ToColor(OxyColor c) => Color.FromArgb(c.A, c.R, c.G, c.B);
        }
    }
}
