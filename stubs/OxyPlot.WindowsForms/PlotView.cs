// Stand-in for OxyPlot.WindowsForms.PlotView (the OxyPlot.WindowsForms package is not served here):
// a Windows Forms control that draws its PlotModel with GDI+ and hands mouse and key input to its
// OxyPlot controller.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    /// <summary>
    /// A Windows Forms control that shows one PlotModel: setting Model attaches the model to this
    /// view and detaches the previous model. A paint fills the background, renders the model
    /// through a new GraphicsRenderContext under the model's SyncRoot lock, and then draws the zoom
    /// rectangle and the tracker text box on top. Mouse and key events are converted to OxyPlot
    /// event arguments and passed to the controller in Controller, or to a PlotController that is
    /// created once when Controller is null.
    /// </summary>
    public class PlotView : Control, IPlotView
    {
        private PlotModel model;
        private IPlotController defaultController;
        private OxyRect? zoomRectangle;
        private TrackerHitResult tracker;

        public PlotView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        public PlotModel Model
        {
            get => model;
            set
            {
                if (model == value) return;
                // A PlotModel may be attached to one view only.
                if (model != null) ((IPlotModel)model).AttachPlotView(null);
                model = value;
                if (model != null) ((IPlotModel)model).AttachPlotView(this);
                InvalidatePlot(true);
            }
        }

        public IPlotController Controller { get; set; }
        public Cursor PanCursor { get; set; } = Cursors.Hand;
        public Cursor ZoomHorizontalCursor { get; set; } = Cursors.SizeWE;
        public Cursor ZoomRectangleCursor { get; set; } = Cursors.SizeNWSE;
        public Cursor ZoomVerticalCursor { get; set; } = Cursors.SizeNS;

        public IController ActualController =>
            Controller ?? (defaultController ?? (defaultController = new PlotController()));

        Model IView.ActualModel => model;
        PlotModel IPlotView.ActualModel => model;
        OxyRect IView.ClientArea => new OxyRect(0, 0, ClientSize.Width, ClientSize.Height);

        /// <summary>
        /// Unlike the OxyPlot control, which only marks the model as invalid and updates it in its
        /// next OnPaint, this stub updates the model immediately on the calling thread and passes
        /// only the repaint to the UI thread.
        /// </summary>
        public void InvalidatePlot(bool updateData = true)
        {
            var m = model;
            if (m != null)
                lock (m.SyncRoot)
                    ((IPlotModel)m).Update(updateData);
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(new Action(() => Invalidate()));
            else
                Invalidate();
        }

        public void ShowZoomRectangle(OxyRect rectangle)
        {
            zoomRectangle = rectangle;
            Invalidate();
        }

        public void HideZoomRectangle()
        {
            zoomRectangle = null;
            Invalidate();
        }

        public void ShowTracker(TrackerHitResult trackerHitResult)
        {
            tracker = trackerHitResult;
            Invalidate();
        }

        public void HideTracker()
        {
            tracker = null;
            Invalidate();
        }

        public void SetCursorType(CursorType cursorType)
        {
            switch (cursorType)
            {
                case CursorType.Pan: Cursor = PanCursor; break;
                case CursorType.ZoomRectangle: Cursor = ZoomRectangleCursor; break;
                case CursorType.ZoomHorizontal: Cursor = ZoomHorizontalCursor; break;
                case CursorType.ZoomVertical: Cursor = ZoomVerticalCursor; break;
                default: Cursor = Cursors.Arrow; break;
            }
        }

        public void SetClipboardText(string text)
        {
            // This stub silently ignores any clipboard failure, while the OxyPlot control shows
            // the failure's message in a message box.
            try { Clipboard.SetText(text); }
            catch (Exception) { }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var m = model;
            if (m == null) return;

            var g = e.Graphics;
            var background = m.Background.IsVisible() ? GraphicsRenderContext.ToColor(m.Background) : BackColor;
            using (var brush = new SolidBrush(background))
                g.FillRectangle(brush, ClientRectangle);

            var rc = new GraphicsRenderContext(g) { RendersToScreen = true };
            lock (m.SyncRoot)
                ((IPlotModel)m).Render(rc, new OxyRect(0, 0, ClientSize.Width, ClientSize.Height));

            if (zoomRectangle.HasValue)
            {
                var r = zoomRectangle.Value;
                var rect = new RectangleF((float)r.Left, (float)r.Top, (float)r.Width, (float)r.Height);
                using (var fill = new SolidBrush(Color.FromArgb(64, Color.SteelBlue)))
                    g.FillRectangle(fill, rect);
                g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
            }

            if (tracker != null && !string.IsNullOrEmpty(tracker.Text))
                DrawTracker(g, tracker);
        }

        // The tracker is a plain text box beside the tracked point.
        private void DrawTracker(Graphics g, TrackerHitResult hit)
        {
            var size = g.MeasureString(hit.Text, Font);
            float x = (float)hit.Position.X + 8;
            float y = (float)hit.Position.Y - size.Height - 8;
            if (x + size.Width + 4 > ClientSize.Width) x = (float)hit.Position.X - size.Width - 12;
            if (y < 0) y = (float)hit.Position.Y + 8;
            var box = new RectangleF(x, y, size.Width + 4, size.Height + 4);
            using (var fill = new SolidBrush(Color.FromArgb(230, Color.LightYellow)))
                g.FillRectangle(fill, box);
            g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
            g.DrawString(hit.Text, Font, Brushes.Black, x + 2, y + 2);
        }

        private static OxyModifierKeys GetModifiers()
        {
            var keys = OxyModifierKeys.None;
            if ((ModifierKeys & Keys.Shift) == Keys.Shift) keys |= OxyModifierKeys.Shift;
            if ((ModifierKeys & Keys.Control) == Keys.Control) keys |= OxyModifierKeys.Control;
            if ((ModifierKeys & Keys.Alt) == Keys.Alt) keys |= OxyModifierKeys.Alt;
            return keys;
        }

        private static OxyMouseButton ToOxyButton(MouseButtons button)
        {
            switch (button)
            {
                case MouseButtons.Left: return OxyMouseButton.Left;
                case MouseButtons.Middle: return OxyMouseButton.Middle;
                case MouseButtons.Right: return OxyMouseButton.Right;
                case MouseButtons.XButton1: return OxyMouseButton.XButton1;
                case MouseButtons.XButton2: return OxyMouseButton.XButton2;
                default: return OxyMouseButton.None;
            }
        }

        private static OxyKey ToOxyKey(Keys key)
        {
            if (key >= Keys.A && key <= Keys.Z) return OxyKey.A + (key - Keys.A);
            if (key >= Keys.D0 && key <= Keys.D9) return OxyKey.D0 + (key - Keys.D0);
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9) return OxyKey.NumPad0 + (key - Keys.NumPad0);
            if (key >= Keys.F1 && key <= Keys.F12) return OxyKey.F1 + (key - Keys.F1);
            switch (key)
            {
                case Keys.Space: return OxyKey.Space;
                case Keys.Enter: return OxyKey.Enter;
                case Keys.Escape: return OxyKey.Escape;
                case Keys.Tab: return OxyKey.Tab;
                case Keys.Back: return OxyKey.Backspace;
                case Keys.Insert: return OxyKey.Insert;
                case Keys.Delete: return OxyKey.Delete;
                case Keys.Home: return OxyKey.Home;
                case Keys.End: return OxyKey.End;
                case Keys.Up: return OxyKey.Up;
                case Keys.Down: return OxyKey.Down;
                case Keys.Left: return OxyKey.Left;
                case Keys.Right: return OxyKey.Right;
                case Keys.PageUp: return OxyKey.PageUp;
                case Keys.PageDown: return OxyKey.PageDown;
                case Keys.Add: return OxyKey.Add;
                case Keys.Subtract: return OxyKey.Subtract;
                case Keys.Multiply: return OxyKey.Multiply;
                case Keys.Divide: return OxyKey.Divide;
                case Keys.Decimal: return OxyKey.Decimal;
                default: return OxyKey.Unknown;
            }
        }

        private OxyMouseEventArgs MouseArgs(Point p) =>
            new OxyMouseEventArgs { Position = new ScreenPoint(p.X, p.Y), ModifierKeys = GetModifiers() };

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            ActualController.HandleMouseDown(this, new OxyMouseDownEventArgs
            {
                ChangedButton = ToOxyButton(e.Button),
                ClickCount = e.Clicks,
                Position = new ScreenPoint(e.X, e.Y),
                ModifierKeys = GetModifiers()
            });
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ActualController.HandleMouseMove(this, MouseArgs(e.Location));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ActualController.HandleMouseUp(this, MouseArgs(e.Location));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ActualController.HandleMouseWheel(this, new OxyMouseWheelEventArgs
            {
                Delta = e.Delta,
                Position = new ScreenPoint(e.X, e.Y),
                ModifierKeys = GetModifiers()
            });
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            ActualController.HandleMouseEnter(this, MouseArgs(PointToClient(MousePosition)));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            ActualController.HandleMouseLeave(this, MouseArgs(PointToClient(MousePosition)));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var args = new OxyKeyEventArgs { Key = ToOxyKey(e.KeyCode), ModifierKeys = GetModifiers() };
            e.Handled |= ActualController.HandleKeyDown(this, args);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the model, so that it can be shown in another view.
            if (disposing && model != null)
            {
                ((IPlotModel)model).AttachPlotView(null);
                model = null;
            }
            base.Dispose(disposing);
        }
    }
}
