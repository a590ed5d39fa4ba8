// Stand-in for the render context of the OxyPlot.WindowsForms package (not served here):
// draws OxyPlot's render calls with GDI+ on a System.Drawing.Graphics, for PlotView and PngExporter.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace OxyPlot.WindowsForms
{
    /// <summary>
    /// Translates OxyPlot's render calls into GDI+ calls on one Graphics, converting OxyPlot
    /// colors, points and rectangles to their float System.Drawing forms; PlotView makes a new one
    /// for each paint, and PngExporter makes one for each bitmap it draws. Every drawing call first
    /// sets the Graphics' smoothing mode from its edge rendering mode. A missing pen (invisible
    /// stroke or zero thickness) or an invisible fill only skips that part of a shape. PushClip
    /// saves the Graphics state on a stack before it narrows the clip, so each PopClip must follow
    /// its own PushClip in reverse order.
    /// </summary>
    public class GraphicsRenderContext : RenderContextBase
    {
        // OxyPlot's default font; GDI+ falls back to a system font where it is missing.
        private const string DefaultFontFamily = "Segoe UI";

        private readonly Graphics g;
        private readonly Stack<GraphicsState> clipStates = new Stack<GraphicsState>();
        private readonly StringFormat format;

        public GraphicsRenderContext(Graphics graphics)
        {
            g = graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            format = (StringFormat)StringFormat.GenericTypographic.Clone();
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
        }

        public override int ClipCount => clipStates.Count;

        internal static Color ToColor(OxyColor c) => Color.FromArgb(c.A, c.R, c.G, c.B);

        private static PointF[] ToPoints(IList<ScreenPoint> points) =>
            points.Select(p => new PointF((float)p.X, (float)p.Y)).ToArray();

        private static RectangleF ToRect(OxyRect r) =>
            new RectangleF((float)r.Left, (float)r.Top, (float)r.Width, (float)r.Height);

        private static Pen CreatePen(OxyColor stroke, double thickness, double[] dashArray = null,
            OxyPlot.LineJoin lineJoin = OxyPlot.LineJoin.Miter)
        {
            if (!stroke.IsVisible() || thickness <= 0) return null;
            var pen = new Pen(ToColor(stroke), (float)thickness);
            // OxyPlot gives dashes in screen units, GDI+ wants them relative to the pen width.
            if (dashArray != null && dashArray.Length > 0)
                pen.DashPattern = dashArray.Select(d => (float)Math.Max(d / thickness, 0.01)).ToArray();
            switch (lineJoin)
            {
                case OxyPlot.LineJoin.Round: pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round; break;
                case OxyPlot.LineJoin.Bevel: pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel; break;
                default: pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Miter; break;
            }
            return pen;
        }

        private void SetSmoothing(bool antiAlias) =>
            g.SmoothingMode = antiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;

        public override void DrawLine(IList<ScreenPoint> points, OxyColor stroke, double thickness,
            EdgeRenderingMode edgeRenderingMode, double[] dashArray, OxyPlot.LineJoin lineJoin)
        {
            if (points.Count < 2) return;
            using (var pen = CreatePen(stroke, thickness, dashArray, lineJoin))
            {
                if (pen == null) return;
                SetSmoothing(ShouldUseAntiAliasingForLine(edgeRenderingMode, points));
                g.DrawLines(pen, ToPoints(points));
            }
        }

        public override void DrawLineSegments(IList<ScreenPoint> points, OxyColor stroke, double thickness,
            EdgeRenderingMode edgeRenderingMode, double[] dashArray, OxyPlot.LineJoin lineJoin)
        {
            using (var pen = CreatePen(stroke, thickness, dashArray, lineJoin))
            {
                if (pen == null) return;
                for (int i = 0; i + 1 < points.Count; i += 2)
                {
                    var a = points[i];
                    var b = points[i + 1];
                    SetSmoothing(ShouldUseAntiAliasingForLine(edgeRenderingMode, new[] { a, b }));
                    g.DrawLine(pen, (float)a.X, (float)a.Y, (float)b.X, (float)b.Y);
                }
            }
        }

        public override void DrawPolygon(IList<ScreenPoint> points, OxyColor fill, OxyColor stroke, double thickness,
            EdgeRenderingMode edgeRenderingMode, double[] dashArray, OxyPlot.LineJoin lineJoin)
        {
            if (points.Count < 2) return;
            var pts = ToPoints(points);
            SetSmoothing(ShouldUseAntiAliasingForLine(edgeRenderingMode, points));
            if (fill.IsVisible())
                using (var brush = new SolidBrush(ToColor(fill)))
                    g.FillPolygon(brush, pts);
            using (var pen = CreatePen(stroke, thickness, dashArray, lineJoin))
                if (pen != null)
                    g.DrawPolygon(pen, pts);
        }

        public override void DrawRectangle(OxyRect rect, OxyColor fill, OxyColor stroke, double thickness,
            EdgeRenderingMode edgeRenderingMode)
        {
            var r = ToRect(rect);
            SetSmoothing(ShouldUseAntiAliasingForRect(edgeRenderingMode));
            if (fill.IsVisible())
                using (var brush = new SolidBrush(ToColor(fill)))
                    g.FillRectangle(brush, r);
            using (var pen = CreatePen(stroke, thickness))
                if (pen != null)
                    g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
        }

        public override void DrawEllipse(OxyRect rect, OxyColor fill, OxyColor stroke, double thickness,
            EdgeRenderingMode edgeRenderingMode)
        {
            var r = ToRect(rect);
            SetSmoothing(ShouldUseAntiAliasingForEllipse(edgeRenderingMode));
            if (fill.IsVisible())
                using (var brush = new SolidBrush(ToColor(fill)))
                    g.FillEllipse(brush, r);
            using (var pen = CreatePen(stroke, thickness))
                if (pen != null)
                    g.DrawEllipse(pen, r);
        }

        private static Font CreateFont(string fontFamily, double fontSize, double fontWeight) =>
            new Font(string.IsNullOrEmpty(fontFamily) ? DefaultFontFamily : fontFamily,
                (float)(fontSize > 0 ? fontSize : 12),
                fontWeight >= FontWeights.Bold ? FontStyle.Bold : FontStyle.Regular,
                GraphicsUnit.Pixel);

        public override void DrawText(ScreenPoint p, string text, OxyColor fill, string fontFamily, double fontSize,
            double fontWeight, double rotate, HorizontalAlignment halign, VerticalAlignment valign, OxySize? maxSize)
        {
            if (string.IsNullOrEmpty(text) || !fill.IsVisible()) return;
            using (var font = CreateFont(fontFamily, fontSize, fontWeight))
            using (var brush = new SolidBrush(ToColor(fill)))
            {
                var size = g.MeasureString(text, font, int.MaxValue, format);
                if (maxSize.HasValue)
                {
                    size.Width = Math.Min(size.Width, (float)maxSize.Value.Width);
                    size.Height = Math.Min(size.Height, (float)maxSize.Value.Height);
                }
                float dx = halign == HorizontalAlignment.Center ? -size.Width / 2
                    : halign == HorizontalAlignment.Right ? -size.Width : 0;
                float dy = valign == VerticalAlignment.Middle ? -size.Height / 2
                    : valign == VerticalAlignment.Bottom ? -size.Height : 0;

                var state = g.Save();
                g.TranslateTransform((float)p.X, (float)p.Y);
                if (rotate != 0) g.RotateTransform((float)rotate);
                g.TranslateTransform(dx, dy);
                g.DrawString(text, font, brush, new RectangleF(0, 0, size.Width + 1, size.Height + 1), format);
                g.Restore(state);
            }
        }

        public override OxySize MeasureText(string text, string fontFamily, double fontSize, double fontWeight)
        {
            if (string.IsNullOrEmpty(text)) return OxySize.Empty;
            using (var font = CreateFont(fontFamily, fontSize, fontWeight))
            {
                var size = g.MeasureString(text, font, int.MaxValue, format);
                return new OxySize(size.Width, size.Height);
            }
        }

        public override void DrawImage(OxyImage source, double srcX, double srcY, double srcWidth, double srcHeight,
            double destX, double destY, double destWidth, double destHeight, double opacity, bool interpolate)
        {
            // The image is decoded again from its bytes on every call in this stub, while the
            // OxyPlot render context keeps decoded images in a cache.
            using (var ms = new MemoryStream(source.GetData()))
            using (var image = Image.FromStream(ms))
            using (var attributes = new ImageAttributes())
            {
                if (opacity < 1)
                    attributes.SetColorMatrix(new ColorMatrix { Matrix33 = (float)opacity });
                g.InterpolationMode = interpolate ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
                var dest = new[]
                {
                    new PointF((float)destX, (float)destY),
                    new PointF((float)(destX + destWidth), (float)destY),
                    new PointF((float)destX, (float)(destY + destHeight))
                };
                g.DrawImage(image, dest, new RectangleF((float)srcX, (float)srcY, (float)srcWidth, (float)srcHeight),
                    GraphicsUnit.Pixel, attributes);
            }
        }

        public override void PushClip(OxyRect clippingRectangle)
        {
            clipStates.Push(g.Save());
            g.SetClip(ToRect(clippingRectangle), CombineMode.Intersect);
        }

        public override void PopClip()
        {
            g.Restore(clipStates.Pop());
        }
    }
}
