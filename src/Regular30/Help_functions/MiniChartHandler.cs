/*
 * Drives a small OxyPlot line chart that is fed one sample at a time. CreateSeries builds the line
 * series together with a matching history list per series, and AddData appends one value to each
 * at a shared running X index, then copies the histories into the series. While the user has not
 * panned or zoomed, the X axis slides to show the latest maxPoints samples. ConfigureController
 * binds the mouse and key commands that set or clear that zoomed state, and ResetZoom fits both
 * axes to all stored points with padding and rounded tick steps. A shaded band around a setpoint
 * and a press-and-drag tooltip can be layered on top.
 */
using OxyPlot;
using OxyPlot.Axes;
using TickStyle = OxyPlot.Axes.TickStyle;
using OxyPlot.Series;
using OxyPlot.Legends;
using OxyPlot.WindowsForms;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using OxyPlot.Annotations;
using System.Drawing;
using System.Linq;


namespace Regular30.Help_functions
{
    public class MiniChartHandler
    {
        public PlotModel PlotModel { get; private set; }
        /// <summary>
        /// One point list per series, in the same order as seriesList; RefreshSeries and the bound
        /// searches rely on the two lists staying index-aligned, which CreateSeries ensures by
        /// rebuilding both together.
        /// </summary>
        private readonly List<List<DataPoint>> historyPoints = new List<List<DataPoint>>();
        private readonly List<LineSeries> seriesList = new List<LineSeries>();

        private readonly int maxPoints;
        /// <summary>
        /// X value given to the next sample, shared by all series and advanced once per AddData
        /// call.
        /// </summary>
        private int pointIndex;

        private readonly double defaultYAxisMinimum;
        private readonly double defaultYAxisMaximum;
        private readonly double defaultYAxisPaddingPercent;

        private LinearAxis xAxis;
        private LinearAxis yAxis;
        private IViewCommand<OxyKeyEventArgs> ResetZoomCommand;
        private IViewCommand<OxyMouseDownEventArgs> PanCommand;
        private IViewCommand<OxyMouseDownEventArgs> ZoomRectangleCommand;
        /// <summary>
        /// Set by the pan and rubber-band commands; while true, AddData stops moving the X axis
        /// window so the user's view is kept.
        /// </summary>
        private bool userZoomed = false;

        private readonly bool enableTooltips;   // Tillgäng till tooltips (ja/nej)
        private readonly bool showXAxis;          // true = vanligt utseende, false = dolt
        private readonly bool showYAxis;          // true = vanligt, false = dolt

        /// <summary>
        /// Tracks whether a mouse button is held, since the tooltip only follows the pointer during
        /// a press.
        /// </summary>
        private bool isMouseDown = false;
        private ToolTip liveToolTip;
        private PlotView plotViewRef;

        private RectangleAnnotation setpointBandAnnotation; // för tolerans band i plotten (usas i färgstyrningssystemet)

        public MiniChartHandler(int maxPoints = 250, double yAxisMinimum = 0, double yAxisMaximum = 100, double yAxisPaddingPercent = 0.1, bool enableTooltips = true, bool showXAxis = true, bool showYAxis = true)
        {
            this.maxPoints = maxPoints;
            this.pointIndex = 0;
            this.enableTooltips = enableTooltips;
            this.showXAxis = showXAxis;
            this.showYAxis = showYAxis;
            this.defaultYAxisMinimum = yAxisMinimum;
            this.defaultYAxisMaximum = yAxisMaximum;
            this.defaultYAxisPaddingPercent = yAxisPaddingPercent;

            // Beräkna padding
            var logicalRange = yAxisMaximum - yAxisMinimum;
            // Example with the defaults: range 0–100 and 0.1 padding give 10 units of padding, so
            // the axis spans -10 to 110 with a major step of 20.
            var padding = logicalRange * yAxisPaddingPercent;
            double axisMinimum = yAxisMinimum - padding;
            double axisMaximum = yAxisMaximum + padding;

            PlotModel = new PlotModel
            {
                IsLegendVisible = false
            };

            // X runs in sample units from 0 to maxPoints.
            xAxis = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                IsPanEnabled = false,
                IsZoomEnabled = false,
                MajorGridlineStyle = LineStyle.Dash,
                MinorGridlineStyle = LineStyle.None,
                MajorStep = 50,
                Minimum = 0,
                Maximum = maxPoints
            };

            yAxis = new LinearAxis
            {
                Position = AxisPosition.Left,
                Minimum = axisMinimum,
                Maximum = axisMaximum,
                IsPanEnabled = false,
                IsZoomEnabled = false,
                MajorGridlineStyle = LineStyle.Dash,
                MinorGridlineStyle = LineStyle.None,
                MajorStep = logicalRange / 5,
                LabelFormatter = (value) =>
                {
                    // A label that falls on a padded edge shows the logical bound instead, so with
                    // the defaults a tick at 110 would read 100.
                    if (Math.Abs(value - axisMaximum) < 0.0001)
                        return yAxisMaximum.ToString("0");
                    else if (Math.Abs(value - axisMinimum) < 0.0001)
                        return yAxisMinimum.ToString("0");
                    else
                        return value.ToString("0");
                }
            };

            PlotModel.Axes.Add(xAxis);
            PlotModel.Axes.Add(yAxis);
        }


        public void ConfigureController(PlotView plotView)
        {
            var controller = new PlotController();
            // Removing every default binding means only the gestures bound below act on the chart.
            controller.UnbindAll();

            // Spara PlotView-referensen
            this.plotViewRef = plotView;

            // Skapa och initiera tooltipen
            liveToolTip = new ToolTip
            {
                AutoPopDelay = 2000,
                InitialDelay = 0,
                ReshowDelay = 0,
                ShowAlways = true
            };

            // Zooming med mushjulet
            controller.BindMouseWheel(PlotCommands.ZoomWheel);

            // Panorering med högerklick
            PanCommand = new DelegateViewCommand<OxyMouseDownEventArgs>((view, ctrl, args) =>
            {
                userZoomed = true;
                // Flagging the view as user-controlled first keeps the next AddData from snapping
                // the X window back to the newest samples.
                PlotCommands.PanAt.Execute(plotViewRef, controller, args);

                // Live-uppdatera dynamiska series under panorering
                RefreshSeries();
            });
            controller.BindMouseDown(OxyMouseButton.Right, PanCommand);

            // Rubberband-zoom med mittenklick + drag
            ZoomRectangleCommand = new DelegateViewCommand<OxyMouseDownEventArgs>((view, ctrl, args) =>
            {
                userZoomed = true;
                PlotCommands.ZoomRectangle.Execute(plotViewRef, controller, args);

                // Live-uppdatera dynamiska series under zoom
                RefreshSeries();
            });
            controller.BindMouseDown(OxyMouseButton.Middle, ZoomRectangleCommand);

            // Återställ zoom med Ctrl + vänsterklick
            controller.BindMouseDown(OxyMouseButton.Left, OxyModifierKeys.Control, new DelegateViewCommand<OxyMouseDownEventArgs>((view, ctrl, args) =>
            {
                userZoomed = false;
                // Unlike the A key and double-click, this uses OxyPlot's own reset rather than
                // ResetZoom, so no fit to the stored data and no tick recalculation takes place.
                PlotCommands.ResetAt.Execute(view, ctrl, args);
            }));

            // Återställ zoom med tangentbordet A
            ResetZoomCommand = new DelegateViewCommand<OxyKeyEventArgs>((view, ctrl, args) =>
            {
                ResetZoom();
            });
            controller.BindKeyDown(OxyKey.A, ResetZoomCommand);

            plotView.Controller = controller;

            // Lägg till dubbelklick-event
            plotView.MouseDoubleClick -= PlotView_MouseDoubleClick;
            // Removing before adding keeps a repeated ConfigureController call from attaching the
            // same handler twice.
            plotView.MouseDoubleClick += PlotView_MouseDoubleClick;

            // Avregistrera alltid innan du registrerar
            plotView.MouseDown -= PlotView_MouseDown;
            plotView.MouseMove -= PlotView_MouseMove;
            plotView.MouseUp -= PlotView_MouseUp;

            // Registrera musevent endast om tooltips är aktiverat
            if (enableTooltips)
            {
                plotView.MouseDown += PlotView_MouseDown;
                plotView.MouseMove += PlotView_MouseMove;
                plotView.MouseUp += PlotView_MouseUp;
            }

            ApplyAxisVisibility();
        }

        private void PlotView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            
            ResetZoom();

        }

        // Y-axis inom visad range
        private void SetYAxisRange(double logicalMin, double logicalMax)
        {
            if (logicalMax <= logicalMin)
                logicalMax = logicalMin + 1;

            var range = (logicalMax - logicalMin) * defaultYAxisPaddingPercent;

            if (range <= 0)
                range = 1;

            var axisMin = logicalMin - range;
            var axisMax = logicalMax + range;

            yAxis.Zoom(axisMin, axisMax);
        }


        /// <summary>
        /// Hidden axes get empty labels, zero-size ticks, no axis line and no title; visible ones
        /// get outside ticks of size 7 and 4, a solid line and default labels.
        /// </summary>
        private void ApplyAxisVisibility()
        {
            //Xaxis bra steg för mätmode
            if (xAxis != null)
            {
                if (showXAxis)
                {
                    xAxis.LabelFormatter = null;
                    xAxis.MajorTickSize = 7; 
                    xAxis.MinorTickSize = 4; 
                    xAxis.TickStyle = TickStyle.Outside;
                    xAxis.AxislineStyle = LineStyle.Solid;
                }
                else
                {
                    xAxis.LabelFormatter = v => string.Empty; // inga etiketter
                    xAxis.MajorTickSize = 0;
                    xAxis.MinorTickSize = 0;
                    xAxis.TickStyle = TickStyle.None;
                    xAxis.AxislineStyle = LineStyle.None; 
                    xAxis.Title = null;
                }
            }

            if (yAxis != null)
            {
                // Yaxis bra steg för mätmode
                if (showYAxis)
                {
                    yAxis.LabelFormatter = null;
                    yAxis.MajorTickSize = 7;
                    yAxis.MinorTickSize = 4;
                    yAxis.TickStyle = TickStyle.Outside;
                    yAxis.AxislineStyle = LineStyle.Solid;
                }
                else
                {
                    yAxis.LabelFormatter = v => string.Empty;
                    yAxis.MajorTickSize = 0;
                    yAxis.MinorTickSize = 0;
                    yAxis.TickStyle = TickStyle.None;
                    yAxis.AxislineStyle = LineStyle.None; 
                    yAxis.Title = null;
                }
            }
        }



        public LinearAxis GetYAxis()
        {
            return yAxis;
        }
        public LinearAxis GetXAxis()
        {
            return xAxis;
        }

        /// <summary>
        /// Both axes start with pan and zoom turned off, and OxyPlot only pans or zooms an axis
        /// whose flags allow it, so the wheel, pan and rubber-band gestures move the view only
        /// after this is called with true.
        /// </summary>
        public void EnableZoom(bool enable)
        {
            xAxis.IsPanEnabled = enable;
            xAxis.IsZoomEnabled = enable;
            yAxis.IsPanEnabled = enable;
            yAxis.IsZoomEnabled = enable;
            // Passing false redraws without re-reading series data, since only axis flags changed.
            PlotModel.InvalidatePlot(false);
        }

        public void ResetZoom()
        {
            // Cleared first so that later AddData calls resume sliding the X window.
            userZoomed = false;

            double xmin, xmax, ymin, ymax;

            // Example: points with X 0–99 and Y 20–30 give padding of 14.85 and 1.5, so X spans
            // -14.85 to 113.85 and Y spans 18.5 to 31.5; SetNiceAxisSteps then picks major steps
            // of 50 and 5.
            if (TryGetGlobalBounds(out xmin, out xmax, out ymin, out ymax))
            {
                // Om alla X-punkter ligger exakt på samma värde
                if (Math.Abs(xmax - xmin) < 1e-6)
                {
                    xmin -= 0.5;
                    // A single sample at X 0 becomes -0.5 to 0.5, and 15% padding of that unit
                    // range then gives -0.65 to 0.65.
                    xmax += 0.5;
                }

                // Om alla Y-punkter ligger exakt på samma värde
                if (Math.Abs(ymax - ymin) < 1e-6)
                {
                    ymin -= 0.5;
                    ymax += 0.5;
                }

                // Lägg till marginal runtom
                double xRange = xmax - xmin;
                double yRange = ymax - ymin;

                double xPadding = Math.Max(0.1, xRange * 0.15);
                // The 0.1 floor keeps a visible margin even for very small ranges.
                double yPadding = Math.Max(0.1, yRange * 0.15);

                double axisXMin = xmin - xPadding;
                double axisXMax = xmax + xPadding;
                double axisYMin = ymin - yPadding;
                double axisYMax = ymax + yPadding;

                // Sätt axlarna
                xAxis.Minimum = axisXMin;
                xAxis.Maximum = axisXMax;
                yAxis.Minimum = axisYMin;
                yAxis.Maximum = axisYMax;

                // Minimum/Maximum are set, the X view is reset and Y is zoomed, so any earlier user
                // zoom gets overridden.
                xAxis.Reset();
                yAxis.Zoom(axisYMin, axisYMax);

                SetNiceAxisSteps(axisXMin, axisXMax, axisYMin, axisYMax);

                RefreshSeries();
                PlotModel.InvalidatePlot(false);
                return;
            }

            // With no stored points, the axes fall back to the first maxPoints X positions and to
            // the constructor's Y bounds, here without the padding the constructor added.
            xAxis.Minimum = 0;
            xAxis.Maximum = maxPoints;
            yAxis.Minimum = defaultYAxisMinimum;
            yAxis.Maximum = defaultYAxisMaximum;

            xAxis.Reset();
            yAxis.Zoom(defaultYAxisMinimum, defaultYAxisMaximum);

            SetNiceAxisSteps(0, maxPoints, defaultYAxisMinimum, defaultYAxisMaximum);

            RefreshSeries();
            PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// Aims for about five major intervals per axis, rounded by GetNiceStep, with five minor
        /// intervals inside each; labels show at most two decimals.
        /// </summary>
        private void SetNiceAxisSteps(double xMin, double xMax, double yMin, double yMax)
        {
            double xRange = Math.Abs(xMax - xMin);
            double yRange = Math.Abs(yMax - yMin);

            // Ungefär ungefär 5–6 ticks för respektive axel
            xAxis.MajorStep = GetNiceStep(xRange / 5.0);
            yAxis.MajorStep = GetNiceStep(yRange / 5.0);

            // Minor-steg är 1/5 av major
            xAxis.MinorStep = xAxis.MajorStep / 5.0;
            yAxis.MinorStep = yAxis.MajorStep / 5.0;

            xAxis.LabelFormatter = v => v.ToString("0.##");
            yAxis.LabelFormatter = v => v.ToString("0.##");
        }

        /// <summary>
        /// Rounds a raw step up to 1, 2, 5 or 10 times a power of ten. Example: 0.37 gives exponent
        /// -1 and fraction 3.7, which rounds to 5, so the step is 0.5. Zero, negative, NaN or
        /// infinite input returns 1.
        /// </summary>
        private double GetNiceStep(double rawStep)
        {
            if (rawStep <= 0 || double.IsNaN(rawStep) || double.IsInfinity(rawStep))
                return 1;

            // Skalfaktorn i decimal
            double exp = Math.Floor(Math.Log10(rawStep));    // exempelvis 2 för rawStep≈125
            double frac = rawStep / Math.Pow(10, exp);       // exempelvis 1.25

            double niceFrac;
            if (frac <= 1) niceFrac = 1;
            else if (frac <= 2) niceFrac = 2;
            else if (frac <= 5) niceFrac = 5;
            else niceFrac = 10;

            return niceFrac * Math.Pow(10, exp);
        }

        private void SetYAxisFromVisibleData(double xmin, double xmax)
        {
            // baseline från konstruktorn
            double requestedMin = this.defaultYAxisMinimum;
            double requestedMax = this.defaultYAxisMaximum;

            // hämta faktiska bounds endast i detta X-intervall
            double dummyYmin, trueYmax;
            if (TryGetVisibleBounds(xmin, xmax, out dummyYmin, out trueYmax))
            {
                // se till at konstruktorvärde respekteras, men inte krymps
                requestedMax = Math.Max(this.defaultYAxisMaximum, trueYmax);
            }

            // guard för degenerat fall
            if (requestedMax <= requestedMin)
                requestedMax = requestedMin + 1;

            // pädda upp till nästa 10-steg för jämna rutnät
            double exactStep = 10.0;
            requestedMax = Math.Ceiling(requestedMax / exactStep) * exactStep;

            // rimligt intervall
            const double padTop = 2.0;    // överstamarginal i °C
            const double padDown = 2.0;    // undermarginal i °C

            double axisMin = requestedMin - padDown;
            double axisMax = requestedMax + padTop;

            var ya = this.yAxis;
            ya.Minimum = axisMin;
            ya.Maximum = axisMax;
            ya.MajorStep = exactStep;
        }

        private bool TryGetVisibleBounds(double xmin, double xmax,
                                 out double ymin, out double ymax)
        {
            ymin = double.PositiveInfinity;
            ymax = double.NegativeInfinity;
            bool any = false;

            foreach (var hist in historyPoints)
            {
                foreach (var p in hist)
                {
                    if (p.X < xmin || p.X > xmax) continue;  // just synlig X-area
                    any = true;
                    if (p.Y < ymin) ymin = p.Y;
                    if (p.Y > ymax) ymax = p.Y;
                }
            }
            return any;
        }

        // Hjälpklass för att skapa dynamiska serier

        public class SeriesInfo
        {
            public string Name { get; set; }
            /// <summary>
            /// Null leaves the series colour unset, so the plot model assigns one.
            /// </summary>
            public OxyColor? Color { get; set; }

            public SeriesInfo(string name, OxyColor? color = null)
            {
                Name = name;
                Color = color;
            }
        }

        public int SeriesCount => seriesList.Count;

        // Metod för att skapa dynamiskt det antal serier man önskar 

        public void CreateSeries(params SeriesInfo[] seriesInfos)
        {
            // Replaces every existing series and discards their points, but pointIndex is kept, so
            // new data continues at the current X position.
            seriesList.Clear();
            // Rensa tidigare helt i modellen och historiken
            this.PlotModel.Series.Clear();
            historyPoints.Clear();// realtid

            for (int i = 0; i < seriesInfos.Length; i++)
            {
                var info = seriesInfos[i];
                var s = new LineSeries
                {
                    Title = info.Name,
                    StrokeThickness = 1.5,
                    LineStyle = LineStyle.Solid,
                    MarkerType = MarkerType.None
                };

                // In OxyPlot's tracker format, {0} is the series title, {2} the X value and {4}
                // the Y value.
                s.TrackerFormatString = "{0}\nX: {2:0.00}\nY: {4:0.00}";

                if (info.Color.HasValue)
                    s.Color = info.Color.Value;

                seriesList.Add(s);
                this.PlotModel.Series.Add(s);
                historyPoints.Add(new List<DataPoint>());
            }

            PlotModel.InvalidatePlot(true);
        }

        /// <summary>
        /// Splits the currently shown X range into five major steps and picks label precision from
        /// its width: a width of 250 gives steps of 50 with whole-number labels, and 12 gives steps
        /// of 2.4 with one decimal.
        /// </summary>
        private void UpdateXAxisTicks()
        {
            // Anta att vi har 'maxPoints' = 250 sekunder i tidsbuffert
            // => Min - Max = 250 sekunder
            double xMin = xAxis.ActualMinimum;  // t.ex. 0
            double xMax = xAxis.ActualMaximum;  // t.ex. 250
            double range = xMax - xMin;         // = 250 (sekunder)

            // Om 0, "oändlig zoom" eller en ogiltig range, undvik att dela med 0
            if (range <= 0 || double.IsNaN(range) || double.IsInfinity(range))
                return;

            // 5 stycken gridlines => stepen ~ range / 5
            xAxis.MajorStep = range / 5.0;

            if (range <= 20.0)
            {
                // 1 desimal
                xAxis.LabelFormatter = (x) => x.ToString("0.0");
            }
            else
            {
                // Inga decimaler eller tvinga 0 decimaler
                xAxis.LabelFormatter = (x) => x.ToString("0");
            }

        }



        // Metod för att lägga till värden i nya eller befintliga serier
        public void AddData(params double[] values)
        {
            // Exactly one value per created series is required; with no series created, only a
            // call with no values passes, and it still advances pointIndex.
            if (values.Length != seriesList.Count)
                throw new ArgumentException("Antalet värden måste matcha antalet serier som skapats.");

            for (int i = 0; i < seriesList.Count; i++)
            {
                // Every series receives the same X, so the samples added in one call line up
                // vertically.
                var dp = new DataPoint(pointIndex, values[i]);
                historyPoints[i].Add(dp);
            }

            pointIndex++;

            if (!userZoomed)
            {
                // Sliding window: with maxPoints 250, after 300 calls pointIndex is 300 and the
                // axis shows 50 to 300; before 250 calls the window starts at 0.
                xAxis.Minimum = Math.Max(0, pointIndex - maxPoints);
                xAxis.Maximum = pointIndex;
                UpdateXAxisTicks();
            }

            // All history is copied into the series, not just the visible window; the axis limits
            // decide what is shown.
            RefreshSeries();
            // Passing true makes OxyPlot re-read the series points, which the changed data
            // requires.
            PlotModel.InvalidatePlot(true);
        }

        /// <summary>
        /// Rebuilds each series' points from its history list, so the series always mirror
        /// historyPoints; it is called after data changes and during pan and rubber-band zoom.
        /// </summary>
        private void RefreshSeries()
        {
            for (int seriesIdx = 0; seriesIdx < seriesList.Count; seriesIdx++)
            {
                var series = seriesList[seriesIdx];
                var allPoints = historyPoints[seriesIdx];

                series.Points.Clear();
                series.Points.AddRange(allPoints);
            }
        }

        /// <summary>
        /// Försöker alltid hämta globala X/Y från hela historyPoints.
        /// Om inga punkter finns, returnerar false.
        /// </summary>
        private bool TryGetGlobalBounds(
            out double xmin, out double xmax,
            out double ymin, out double ymax)
        {
            xmin = double.PositiveInfinity; xmax = double.NegativeInfinity;
            ymin = double.PositiveInfinity; ymax = double.NegativeInfinity;

            bool foundAny = false;

            // 1) Samla X/Y överallt i arrays
            foreach (var histList in this.historyPoints)
            {
                foreach (var dp in histList)
                {
                    foundAny = true;
                    if (dp.X < xmin) xmin = dp.X;
                    if (dp.X > xmax) xmax = dp.X;
                    if (dp.Y < ymin) ymin = dp.Y;
                    if (dp.Y > ymax) ymax = dp.Y;
                }
            }

            if (!foundAny)
                return false;

            // 1b) Motverka konstanta Y-värden (exempelvis rumstemp på dashen)
            if (Math.Abs(ymax - ymin) < 1e-9)
            {
                // Om konstant värde, skapa ett nytt y-fönster i stället för att göra degenerat.
                double c = (ymax + ymin) / 2.0;
                // ±10% runt värdet, eller ±1 om värdet är högst 1 till beloppet
                double halfSpan = Math.Abs(c) > 1.0 ? Math.Abs(c) * 0.1 : 1.0;

                // Example: all Y at 22 gives c of 22 and a half-span of 2.2, so Y becomes 19.8 to
                // 24.2; all Y at 0.5 gives a half-span of 1, so Y becomes -0.5 to 1.5.
                ymin = c - halfSpan;
                ymax = c + halfSpan;
            }

            return true;
        }


        public void Reset()
        {
            // Clears both the series points and their histories but keeps the series themselves,
            // so AddData still expects the same number of values.
            foreach (var series in seriesList)
                series.Points.Clear();
            foreach (var hist in historyPoints)
                hist.Clear();

            pointIndex = 0;

            // With no points left, ResetZoom takes its fallback branch and restores the default
            // axis ranges.
            ResetZoom();
            PlotModel.InvalidatePlot(true);

        }




        /// Första muspunkten vid mouse down
        private void PlotView_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
        }

        /// <summary>
        /// nyttjar datan i mouse-moven för att visa värdet i tooltipen, medans 
        /// mousedown är aktiv.
        /// </summary>
        private void PlotView_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isMouseDown) return;

            var pos = new ScreenPoint(e.X, e.Y);

            foreach (var series in seriesList)
            {
                // Each series is tested with a 10-pixel tolerance, and the first series with a hit
                // supplies the tooltip.
                var result = series.HitTest(new HitTestArguments(pos, 10));
                if (result?.Item != null)
                {
                    var dp = (DataPoint)result.Item;
                    string tip = $"{series.Title}\nY: {dp.Y:0.00}";
                    // Offsetting by 15 pixels keeps the tooltip from sitting under the cursor.
                    liveToolTip.Show(tip, plotViewRef, e.X + 15, e.Y + 15);
                    return;
                }
            }

            // Moving off every line hides the tooltip while the button stays down.
            liveToolTip.Hide(plotViewRef);
        }

        private void PlotView_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            liveToolTip.Hide(plotViewRef);
        }


        // === Färgstyrnings system ===


        public void SetSetpointBand(double setpoint, double halfWidth, OxyColor color, double opacity = 0.2)
        {
            // halfWidth i °C
            var fill = OxyColor.FromAColor((byte)(opacity * 255), color);

            // Opacity becomes an alpha byte, so the default 0.2 gives 51. The band is created once
            // and then updated in place, so repeated calls never stack annotations. For setpoint
            // 50 and halfWidth 2 it covers 48 to 52 and is drawn beneath the lines.
            if (setpointBandAnnotation == null)
            {
                setpointBandAnnotation = new RectangleAnnotation
                {
                    MinimumY = setpoint - halfWidth,
                    MaximumY = setpoint + halfWidth,
                    Fill = fill,
                    StrokeThickness = 0,
                    Layer = AnnotationLayer.BelowSeries
                };
                PlotModel.Annotations.Add(setpointBandAnnotation);
            }
            else
            {
                setpointBandAnnotation.MinimumY = setpoint - halfWidth;
                setpointBandAnnotation.MaximumY = setpoint + halfWidth;
                setpointBandAnnotation.Fill = fill;
            }

            PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// Moves the band while keeping its width: a 48–52 band recentred at 60 becomes 58–62. It
        /// does nothing if no band exists.
        /// </summary>
        public void UpdateSetpointBandCenter(double setpoint)
        {
            if (setpointBandAnnotation == null) return;

            // Hämta gamla halvbredden från befintlig annotation
            double halfWidth = (setpointBandAnnotation.MaximumY - setpointBandAnnotation.MinimumY) / 2.0;

            setpointBandAnnotation.MinimumY = setpoint - halfWidth;
            setpointBandAnnotation.MaximumY = setpoint + halfWidth;

            PlotModel.InvalidatePlot(false);
        }

        public void RemoveSetpointBand()
        {
            if (setpointBandAnnotation == null) return;

            PlotModel.Annotations.Remove(setpointBandAnnotation);
            // Clearing the field lets a later SetSetpointBand create a fresh annotation.
            setpointBandAnnotation = null;

            PlotModel.InvalidatePlot(false);
        }

        /// <summary>
        /// Replaces one series' history with the given points and refits the view. pointIndex,
        /// which all series share, moves to one past the X of the list's last point, truncated to
        /// an integer; a last X of 99.6 gives 100. Later AddData values continue from there.
        /// </summary>
        public void SetSeriesStaticData(int seriesIndex, IList<DataPoint> points)
        {
            if (seriesIndex < 0 || seriesIndex >= seriesList.Count)
                throw new ArgumentOutOfRangeException(nameof(seriesIndex));

            var hist = historyPoints[seriesIndex];
            hist.Clear();
            hist.AddRange(points);

            var series = seriesList[seriesIndex];
            series.Points.Clear();
            foreach (var p in points) series.Points.Add(p);

            if (points.Count > 0)
                pointIndex = (int)(points[points.Count - 1].X + 1);
            else
                pointIndex = 0;

            ResetZoom(); // sätt rimliga miniminivåer
        }
    }
}
