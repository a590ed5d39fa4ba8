// Stand-in for OxyPlot.WindowsForms.PlotView (the package is not served here).
using System;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control, IPlotView
    {
        public PlotModel Model { get; set; }
        public IPlotController Controller { get; set; }
        public Cursor PanCursor { get; set; } = Cursors.Hand;
        public Cursor ZoomHorizontalCursor { get; set; } = Cursors.SizeWE;
        public Cursor ZoomRectangleCursor { get; set; } = Cursors.SizeNWSE;
        public Cursor ZoomVerticalCursor { get; set; } = Cursors.SizeNS;
        Model IView.ActualModel => Model;
        IController IView.ActualController => Controller;
        PlotModel IPlotView.ActualModel => Model;
        OxyRect IView.ClientArea => new OxyRect(0, 0, Width, Height);
        public void HideTracker() { }
        public void HideZoomRectangle() { }
        public void InvalidatePlot(bool updateData = true) { Invalidate(); }
        public void SetCursorType(CursorType cursorType) { }
        public void ShowTracker(TrackerHitResult trackerHitResult) { }
        public void ShowZoomRectangle(OxyRect rectangle) { }
        public void SetClipboardText(string text) { }
    }

    public class PngExporter
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public void Export(IPlotModel model, System.IO.Stream stream) { }
        public System.Drawing.Bitmap ExportToBitmap(IPlotModel model) => null;
    }
}
