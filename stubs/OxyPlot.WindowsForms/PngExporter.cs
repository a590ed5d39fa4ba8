// Stand-in for OxyPlot.WindowsForms.PngExporter (the OxyPlot.WindowsForms package is not served here):
// renders a plot model off-screen with GDI+ to a Bitmap or a PNG stream.
using System.Drawing;
using System.IO;

namespace OxyPlot.WindowsForms
{
    public class PngExporter
    {
        public int Width { get; set; } = 600;
        public int Height { get; set; } = 400;

        public void Export(IPlotModel model, Stream stream)
        {
            using (var bitmap = ExportToBitmap(model))
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
        }

        public Bitmap ExportToBitmap(IPlotModel model)
        {
            var bitmap = new Bitmap(Width, Height);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                if (model.Background.IsVisible())
                    using (var brush = new SolidBrush(GraphicsRenderContext.ToColor(model.Background)))
                        g.FillRectangle(brush, 0, 0, Width, Height);

                var rc = new GraphicsRenderContext(g) { RendersToScreen = false };
                lock ((model as Model)?.SyncRoot ?? model)
                {
                    model.Update(true);
                    model.Render(rc, new OxyRect(0, 0, Width, Height));
                }
            }
            // The render laid the model out at this size; let a view showing it lay it out again at its own.
            (model as PlotModel)?.PlotView?.InvalidatePlot(false);
            return bitmap;
        }
    }
}
