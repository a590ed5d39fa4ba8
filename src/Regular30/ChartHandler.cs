/*
 * Builds and drives an OxyPlot chart for a WinForms PlotView. It appends points to line series,
 * rescales and zooms the axes, and moves four draggable cursor lines (two vertical, two
 * horizontal). It also writes the distances between those lines into a RichTextBox and exports the
 * data as CSV or the picture as PNG/PDF. InitChartCompontent must run first, because nearly every
 * other member reads chartPlotModel and the four annotation fields it creates. The PosCursor
 * values are written by the annotation drag handlers and by the Add/Update methods, and are read
 * by ChartCalcTimeBetweenChartLines. The mouse positions stored by SetMouseDown and SetMousePos
 * feed AddStartLines and AddMovingLines.
 */
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using TickStyle = OxyPlot.Axes.TickStyle;
using OxyPlot.Legends;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Regular30
{
    public class ChartHandler
    {

        #region VARIABLES
        /// <summary>
        /// Null until InitChartCompontent runs; afterwards it is the same object assigned to the
        /// PlotView's Model.
        /// </summary>
        public PlotModel chartPlotModel;
        /// <summary>
        /// cursorLineX1 and cursorLineX2 are vertical lines whose X is in bottom-axis data units;
        /// X1 is drawn blue and X2 red.
        /// </summary>
        public LineAnnotation cursorLineX1;
        public LineAnnotation cursorLineX2;
        /// <summary>
        /// cursorLineY1 and cursorLineY2 are horizontal lines whose Y is in left-axis data units.
        /// They stay in these fields while removed from the model, so the Add methods can put them
        /// back.
        /// </summary>
        public LineAnnotation cursorLineY1;
        public LineAnnotation cursorLineY2;


        //BooleanData
        public bool CursorLinesIsChanged { get; set; } = false;


        //ValueData
        public double mouseDownXPos { get; set; }
        /// <summary>
        /// Together with mouseDownXPos, holds the press position in data units as converted by
        /// SetMouseDown; AddStartLines moves X1 and Y1 there.
        /// </summary>
        public double mouseDownYPos { get; set; }
        /// <summary>
        /// Together with mouseMovingYPos, holds the current pointer position from SetMousePos;
        /// AddMovingLines moves X2 and Y2 there.
        /// </summary>
        public double mouseMovingXPos { get; set; }
        public double mouseMovingYPos { get; set; }
        /// <summary>
        /// The only write to this in this class is the reset to 0 in ClearChart.
        /// </summary>
        public int ChartCnt { get; set; } = 0;
        /// <summary>
        /// The X cursor positions are ints, so every assignment truncates toward zero, e.g. a line
        /// dragged to 12.8 stores 12.
        /// </summary>
        public int PosCursorX1 { get; set; }
        public int PosCursorX2 { get; set; }
        /// <summary>
        /// The Y cursor positions keep full double precision, unlike the X ones.
        /// </summary>
        public double PosCursorY1 { get; set; }
        public double PosCursorY2 { get; set; }
        public int XLoggPosition { get; set; }
        /// <summary>
        /// Picks which layout ChartCalcTimeBetweenChartLines writes. Either Remove method sets it
        /// false, and AddMovingLines or the Update methods set it true.
        /// </summary>
        public bool ShowAnnotationLines { get; set; } = true;
        public bool[] HideSeries { get; set; } = new bool[100];

        #endregion


        /// <summary>
        /// Builds nothing; the model and annotations only exist after InitChartCompontent.
        /// </summary>
        public ChartHandler() //constructor
        {
        }

        #region INITIALIZE
        /// <summary>
        /// Each call replaces chartPlotModel and all four annotation objects, so references held
        /// from an earlier call go stale.
        /// </summary>
        public void InitChartCompontent(PlotView graph)
        {
            chartPlotModel = new PlotModel { Background = OxyColors.WhiteSmoke };
            // The legend sits inside the plot area at the top right, on a partly transparent white
            // background.
            var legend = new Legend
            {
                LegendPlacement = LegendPlacement.Inside,
                LegendPosition = LegendPosition.RightTop,
                LegendBackground = OxyColor.FromAColor(200, OxyColors.White),
                LegendBorder = OxyColors.Black
            };
            chartPlotModel.Legends.Add(legend);

            //Chart Axis
            chartPlotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Bottom });
            // The padding adds a quarter of the data range above and below when the axis scales
            // itself.
            chartPlotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Left, MaximumPadding = 0.25, MinimumPadding = 0.25 });

            //Add Monitor Lines in X & Y
            var lineCol = OxyColors.DarkBlue;
            // This second bottom axis only draws grid lines, with no ticks and invisible labels.
            // Because it is added after the labelled axis, every FirstOrDefault lookup by position
            // and the Axes[0] index in ScaleChart reach the labelled axis, not this one.
            chartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(20, lineCol),
                MinorGridlineColor = OxyColor.FromAColor(10, lineCol),
                TickStyle = TickStyle.None,
                TextColor = OxyColors.Transparent
            });
            // Grid-only twin of the left axis; lookups and Axes[1] reach the labelled left axis
            // added before it.
            chartPlotModel.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(20, lineCol),
                MinorGridlineColor = OxyColor.FromAColor(10, lineCol),
                TickStyle = TickStyle.None,
                TextColor = OxyColors.Transparent
            });

            //Add Time Lines 
            AddTimeLines();

            //Add Referens Lines
            AddReferensLines();

            //Add chart to graph objekt
            graph.Model = chartPlotModel;
        }

        #endregion



        #region CHART MANIPULATION

        //Skicka värdet som reider in
        public void AddValueToSerie(PlotView graph, int serieNbr, double XValue, double YValue, bool SaveToRight = false)
        {
            // serieNbr must be a valid index into the view's Series; a series that is not a
            // LineSeries is skipped without error.
            var lineSeries1 = graph.Model.Series[serieNbr] as LineSeries;
            if (lineSeries1 is not null)
            {
                // There is no InvalidatePlot here, so the new point appears on the next redraw,
                // for example the one ScaleChart triggers.
                lineSeries1.Points.Add(new DataPoint(XValue, YValue));
                // The colour is reapplied on every added point, based on the series index.
                lineSeries1.Color = DefaultColors.Colors[serieNbr];
            }
        }
        /// <summary>
        /// Builds comma-separated text in two passes: first one list per LineSeries holding its
        /// title, then its Y values. X values are taken only from the first LineSeries. For series
        /// A with points (0,1),(1,2) and series B with point (0,5), the output lines are "0,1",
        /// "A,1,2" and "B,5".
        /// </summary>
        public static void ExportLinesToText(PlotModel plotModel)
        {
            var serieData = new List<List<string>>();
            var xValues = new List<string>();

            // The first pass only seeds each list with the title, so the lists line up with the
            // LineSeries in order.
            foreach (var s in plotModel.Series)
            {
                if (s is LineSeries lineSeries)
                {
                    string title = lineSeries.Title;
                    serieData.Add(new List<string> { title });
                }
            }

            int serieIndex = 0;
            // serieIndex counts LineSeries only, so non-line series do not shift the row a series
            // is written to.
            foreach (var s in plotModel.Series)
            {
                if (s is LineSeries lineSeries)
                {
                    int i = 0;
                    foreach (var p in lineSeries.Points)
                    {
                        double x = p.X;
                        double y = p.Y;
                        if (serieIndex >= serieData.Count)
                            serieData.Add(new List<string>());

                        // Only the first line series supplies the X row; other series with
                        // different X values still add only their Y values.
                        if (serieIndex == 0)
                            xValues.Add(x.ToString(CultureInfo.InvariantCulture));

                        // Invariant culture keeps a dot as the decimal separator whatever the
                        // user's locale, so the commas only separate values.
                        serieData[serieIndex].Add(y.ToString(CultureInfo.InvariantCulture));
                        i++;
                    }
                    serieIndex++;
                }
            }

            var sb = new StringBuilder();
            // The X row has no title cell, while each series row starts with its title.
            sb.AppendLine(string.Join(",", xValues));

            for (int i = 0; i < serieData.Count; i++)
                sb.AppendLine(string.Join(",", serieData[i]));

            var saveFileDialog = new SaveFileDialog
            {
                Filter = "CSV Files|*.csv",
                Title = "Save Exported Data",
                DefaultExt = "csv"
            };
            // The dialog result is not checked. Cancelling leaves FileName empty, so the
            // IsNullOrEmpty test is what skips the write.
            saveFileDialog.ShowDialog();
            if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                File.WriteAllText(saveFileDialog.FileName, sb.ToString());
        }
        /// <summary>
        /// Writes a semicolon-separated table: a header "Tid" plus series titles, then one row per
        /// distinct X value in ascending order. Each series' values are placed by point position,
        /// not matched to X. With A at x = 0,1 and B at x = 1,2, the rows are x = 0, 1 and 2, and
        /// B's first value lands in the x = 0 row.
        /// </summary>
        public static void ExportDataToCSV(PlotModel plotModel)
        {
            var serieData = new List<List<string>>();
            var xValues = new List<double>();

            // Every LineSeries becomes one column list whose element 0 is the title and whose
            // later elements are the formatted Y values.
            foreach (var series in plotModel.Series)
            {
                if (series is LineSeries line)
                {
                    string title = line.Title;
                    var data = new List<string> { title };
                    serieData.Add(data);

                    for (int i = 0; i < line.Points.Count; i++)
                    {
                        double x = line.Points[i].X;
                        double y = line.Points[i].Y;

                        // Contains uses exact double equality and scans the whole list, so X
                        // values that differ only by rounding give separate rows.
                        if (!xValues.Contains(x))
                            xValues.Add(x);

                        // "F2" without a culture uses the current culture, so the decimal
                        // separator follows the user's locale.
                        data.Add(y.ToString("F2"));
                    }
                }
            }

            // Sorting makes the row order ascending X, whatever order the series supplied the
            // values in.
            xValues.Sort();

            var sb = new StringBuilder();
            var header = new List<string> { "Tid" };
            // Header columns follow the order of LineSeries in the model, matching the column
            // lists.
            header.AddRange(serieData.Select(s => s[0]));
            sb.AppendLine(string.Join(";", header));

            for (int i = 0; i < xValues.Count; i++)
            {
                var row = new List<string> { xValues[i].ToString("F2") };
                foreach (var serie in serieData)
                {
                    // serie.Count - 1 skips the title at index 0. A series with fewer points than
                    // there are distinct X values gets empty cells at the bottom.
                    if (i < serie.Count - 1)
                        row.Add(serie[i + 1]);
                    else
                        row.Add("");
                }
                sb.AppendLine(string.Join(";", row));
            }

            var saveFileDialog = new SaveFileDialog
            {
                Filter = "CSV Files|*.csv",
                Title = "Save Exported Data"
            };
            // The suggested file name comes from the plot title, or "export.csv" when the title is
            // blank.
            if (!string.IsNullOrWhiteSpace(plotModel.Title))
                saveFileDialog.FileName = $"{plotModel.Title}.csv";
            else
                saveFileDialog.FileName = $"export.csv";

            // Only an OK result writes; the file is overwritten, and Encoding.UTF8 makes
            // StreamWriter write a byte-order mark first.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                using (var sw = new StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.UTF8))
                {
                    sw.Write(sb.ToString());
                }
            }
        }

        #endregion

        #region Add REFERENS & TIME - LINES

        /// <summary>
        /// Creates the two vertical cursor lines and wires their drag handlers, then adds both to
        /// the model. A left press thickens the line and marks the event handled, so the following
        /// moves and release reach the same annotation. Each move or release converts the pointer's
        /// pixel X into bottom-axis data units.
        /// </summary>
        private void AddTimeLines()
        {

            //add TimeLines In chart
            cursorLineX1 = new LineAnnotation
            {
                Type = LineAnnotationType.Vertical,
                Color = OxyColors.Blue,
                StrokeThickness = 2,
                Text = ""
            };
            cursorLineX2 = new LineAnnotation
            {
                Type = LineAnnotationType.Vertical,
                Color = OxyColors.Red,
                StrokeThickness = 2,
                Text = ""
            };

            // Thickness doubles here (2 to 4) and the MouseUp handler halves it back to 2.
            cursorLineX1.MouseDown += (s, e) =>
            {
                // A press with any other button returns without setting Handled, so the plot can
                // treat the press as its own input.
                if (e.ChangedButton != OxyMouseButton.Left) return;
                cursorLineX1.StrokeThickness *= 2;
                chartPlotModel.InvalidatePlot(false);
                // Every handler sets CursorLinesIsChanged to true; nothing in this class sets it
                // back to false.
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            // If no bottom axis exists, the line stays put but the plot is still redrawn.
            cursorLineX1.MouseMove += (s, e) =>
            {
                var xAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Bottom) as LinearAxis;
                if (xAxis != null)
                {
                    // InverseTransform maps the screen pixel to the axis value; the stored
                    // PosCursorX1 is that value truncated to an int.
                    double x = xAxis.InverseTransform(e.Position.X);
                    cursorLineX1.X = x;
                    PosCursorX1 = (int)x;
                }
                chartPlotModel.InvalidatePlot(false);
                cursorLineX1.Text = "";
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            // Release repeats the move logic once more so the final pointer position is kept, and
            // restores the normal thickness.
            cursorLineX1.MouseUp += (s, e) =>
            {
                cursorLineX1.StrokeThickness /= 2;
                var xAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Bottom) as LinearAxis;
                if (xAxis != null)
                {
                    double x = xAxis.InverseTransform(e.Position.X);
                    cursorLineX1.X = x;
                    PosCursorX1 = (int)x;
                }
                chartPlotModel.InvalidatePlot(false);
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            cursorLineX2.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left) return;
                cursorLineX2.StrokeThickness *= 2;
                chartPlotModel.InvalidatePlot(false);
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            cursorLineX2.MouseMove += (s, e) =>
            {
                var xAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Bottom) as LinearAxis;
                if (xAxis != null)
                {
                    double x = xAxis.InverseTransform(e.Position.X);
                    cursorLineX2.X = x;
                    PosCursorX2 = (int)x;
                }
                chartPlotModel.InvalidatePlot(false);
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            cursorLineX2.MouseUp += (s, e) =>
            {
                cursorLineX2.StrokeThickness /= 2;
                var xAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Bottom) as LinearAxis;
                if (xAxis != null)
                {
                    double x = xAxis.InverseTransform(e.Position.X);
                    cursorLineX2.X = x;
                    PosCursorX2 = (int)x;
                }
                chartPlotModel.InvalidatePlot(false);
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            // The annotations are added only after all handlers are attached.
            chartPlotModel.Annotations.Add(cursorLineX1);
            chartPlotModel.Annotations.Add(cursorLineX2);
        }
        /// <summary>
        /// Horizontal counterpart of AddTimeLines: the same press, drag and release steps, but on
        /// the left axis and the pointer's Y pixel. Y positions are stored as doubles without
        /// truncation.
        /// </summary>
        private void AddReferensLines()
        {
            //add Referens Lines In chart
            cursorLineY1 = new LineAnnotation
            {
                Type = LineAnnotationType.Horizontal,
                Color = OxyColors.Green,
                StrokeThickness = 2,
                Text = ""
            };
            cursorLineY2 = new LineAnnotation
            {
                Type = LineAnnotationType.Horizontal,
                Color = OxyColors.YellowGreen,
                StrokeThickness = 2,
                Text = ""
            };
            // Doubles the thickness on a left press, like the vertical lines; the MouseUp handler
            // halves it again.
            cursorLineY1.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left) return;
                cursorLineY1.StrokeThickness *= 2;
                chartPlotModel.InvalidatePlot(false);
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            // Moves Y1 to the left-axis value under the pointer; Y1 also clears its text on every
            // move.
            cursorLineY1.MouseMove += (s, e) =>
            {
                var yAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Left) as LinearAxis;
                if (yAxis != null)
                {
                    // Screen Y grows downward, and InverseTransform accounts for that when mapping
                    // to the axis value.
                    double y = yAxis.InverseTransform(e.Position.Y);
                    cursorLineY1.Y = y;
                    PosCursorY1 = y;
                }
                chartPlotModel.InvalidatePlot(false);
                cursorLineY1.Text = "";
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            cursorLineY1.MouseUp += (s, e) =>
            {
                cursorLineY1.StrokeThickness /= 2;
                var yAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Left) as LinearAxis;
                if (yAxis != null)
                {
                    double y = yAxis.InverseTransform(e.Position.Y);
                    cursorLineY1.Y = y;
                    PosCursorY1 = y;
                }
                chartPlotModel.InvalidatePlot(false);
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            cursorLineY2.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left) return;
                cursorLineY2.StrokeThickness *= 2;
                chartPlotModel.InvalidatePlot(false);
                e.Handled = true;
                CursorLinesIsChanged = true;
            };
            cursorLineY2.MouseMove += (s, e) =>
            {
                var yAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Left) as LinearAxis;
                if (yAxis != null)
                {
                    double y = yAxis.InverseTransform(e.Position.Y);
                    cursorLineY2.Y = y;
                    PosCursorY2 = y;
                }
                chartPlotModel.InvalidatePlot(false);
                e.Handled = true;
                CursorLinesIsChanged = true;
            };

            cursorLineY2.MouseUp += (s, e) =>
            {
                cursorLineY2.StrokeThickness /= 2;
                var yAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Left) as LinearAxis;
                if (yAxis != null)
                {
                    double y = yAxis.InverseTransform(e.Position.Y);
                    cursorLineY2.Y = y;
                    PosCursorY2 = y;
                }
                chartPlotModel.InvalidatePlot(false);
                e.Handled = true;
                CursorLinesIsChanged = true;
            };
            chartPlotModel.Annotations.Add(cursorLineY1);
            chartPlotModel.Annotations.Add(cursorLineY2);
            }


        public void ResetYZoom()
        {
            // Remove Annotations incase they are out off bound
            RemoveHorizontalReferensLines();
            // Both cursor pairs are removed first, which also sets ShowAnnotationLines to false;
            // they stay removed even when the method returns early.
            RemoveVerticalRefernsLines();

            //Zoom to present value
            var yAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Left) as LinearAxis;
            // Uses the first left axis; without one, the cursor lines are removed and nothing is
            // zoomed.
            if (yAxis != null)
            {
                // The min and max start inverted so that any real point replaces them.
                double minY = double.MaxValue;
                double maxY = double.MinValue;
                //intial zoom should show all chart data
                foreach (var series in chartPlotModel.Series)
                {
                    if (series is LineSeries lineSeries)
                    {
                        foreach (var point in lineSeries.Points)
                        {
                            minY = Math.Min(minY, point.Y);
                            maxY = Math.Max(maxY, point.Y);
                        }
                    }
                }
                // With no points at all the starting values remain inverted, so the zoom is
                // skipped.
                if (minY > maxY)
                    return;
                // Adds 10% of the span on each side, e.g. Y from 20 to 70 gives padding 5 and a
                // view from 15 to 75.
                double paddingy = (maxY - minY) * 0.1;
                yAxis.Zoom(minY - paddingy, maxY + paddingy);
                chartPlotModel.InvalidatePlot(false);
            }
        }
        /// <summary>
        /// X counterpart of ResetYZoom: it removes all cursor lines, then zooms the bottom axis to
        /// every point's X plus 10% padding on each side.
        /// </summary>
        public void ResetXZoom()
        {
            // Remove Annotations incase they are out off bound
            RemoveHorizontalReferensLines();
            RemoveVerticalRefernsLines();

            var xAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Bottom) as LinearAxis;
            if (xAxis != null)
            {
                double minX = double.MaxValue;
                double maxX = double.MinValue;
                foreach (var series in chartPlotModel.Series)
                {
                    if (series is LineSeries lineSeries)
                    {
                        foreach (var point in lineSeries.Points)
                        {
                            minX = Math.Min(minX, point.X);
                            maxX = Math.Max(maxX, point.X);
                        }
                    }
                }
                if (minX > maxX)
                    return;
                // For X from 0 to 300 the padding is 30, so the view becomes -30 to 330.
                double padding = (maxX - minX) * 0.1;
                xAxis.Zoom(minX - padding, maxX + padding);
                chartPlotModel.InvalidatePlot(false);
            }
        }
        /// <summary>
        /// Pass false to keep the current Y positions instead of recalculating them from the axis
        /// range.
        /// </summary>
        public void AddHorizontalRefernsLines(bool resetPositions = true)
        {
            if (resetPositions)
                UpdateReferensAnnotationsPositions();


            // The Contains check stops the same annotation from being added twice.
            if (cursorLineY1 is not null && !chartPlotModel.Annotations.Contains(cursorLineY1))
                chartPlotModel.Annotations.Add(cursorLineY1);

            if (cursorLineY2 is not null && !chartPlotModel.Annotations.Contains(cursorLineY2))
                chartPlotModel.Annotations.Add(cursorLineY2);


            // The redraw is requested before the positions are copied, but the copy reads the
            // annotation values directly, so it does not depend on the redraw.
            chartPlotModel.InvalidatePlot(true);
            // A null annotation gives a stored position of 0.
            PosCursorY1 = cursorLineY1?.Y ?? 0;
            PosCursorY2 = cursorLineY2?.Y ?? 0;
        }

        /// <summary>
        /// Converts the control-relative pixel position of a WinForms mouse event into data units
        /// of the first bottom and left axes, for AddStartLines to use.
        /// </summary>
        public void SetMouseDown(MouseEventArgs e)
        {
            var xAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Bottom) as LinearAxis;
            var yAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Left) as LinearAxis;
            // Both axes are needed; if either is missing, the stored positions keep their previous
            // values.
            if (xAxis == null || yAxis == null) return;
            mouseDownXPos = xAxis.InverseTransform(e.X);
            mouseDownYPos = yAxis.InverseTransform(e.Y);
        }
        /// <summary>
        /// Same conversion as SetMouseDown, but stores into the mouseMoving fields read by
        /// AddMovingLines.
        /// </summary>
        public void SetMousePos(MouseEventArgs e)
        {
            var xAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Bottom) as LinearAxis;
            var yAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Left) as LinearAxis;
            if (xAxis == null || yAxis == null) return;
            mouseMovingXPos = xAxis.InverseTransform(e.X);
            mouseMovingYPos = yAxis.InverseTransform(e.Y);
        }
        /// <summary>
        /// Takes both horizontal lines off the model without discarding the objects.
        /// </summary>
        public void RemoveHorizontalReferensLines()
        {
            if (cursorLineY1 is not null) chartPlotModel.Annotations.Remove(cursorLineY1);
            if (cursorLineY2 is not null) chartPlotModel.Annotations.Remove(cursorLineY2);
            chartPlotModel.InvalidatePlot(true);
            // This clears the flag even if the vertical lines are still showing.
            ShowAnnotationLines = false;
        }

        /// <summary>
        /// Pass false to keep the current X positions instead of spreading the lines across the
        /// visible X range.
        /// </summary>
        public void AddVerticalRefernsLines(bool resetPositions = true)
        {
            if (resetPositions)
                UpdateAnnotationsPositions();


            if (cursorLineX1 is not null && !chartPlotModel.Annotations.Contains(cursorLineX1))
                chartPlotModel.Annotations.Add(cursorLineX1);

            if (cursorLineX2 is not null && !chartPlotModel.Annotations.Contains(cursorLineX2))
                chartPlotModel.Annotations.Add(cursorLineX2);


            chartPlotModel.InvalidatePlot(true);
            // The stored values are truncated toward zero by the int cast.
            PosCursorX1 = (int)(cursorLineX1?.X ?? 0);
            PosCursorX2 = (int)(cursorLineX2?.X ?? 0);
        }

        private int refLine_Time1 = 2;
        private int refLine_Time2 = 3;
        /// <summary>
        /// Places X1 and Y1 at the press point recorded by SetMouseDown, so SetMouseDown must run
        /// first.
        /// </summary>
        public void AddStartLines()
        {
            cursorLineX1.X = mouseDownXPos;
            cursorLineY1.Y = mouseDownYPos;

            // Removing before adding keeps a single entry whether or not the line was already in
            // the model.
            if (chartPlotModel.Annotations.Contains(cursorLineX1)) chartPlotModel.Annotations.Remove(cursorLineX1);
            if (chartPlotModel.Annotations.Contains(cursorLineY1)) chartPlotModel.Annotations.Remove(cursorLineY1);

            chartPlotModel.Annotations.Add(cursorLineX1);
            chartPlotModel.Annotations.Add(cursorLineY1);

            chartPlotModel.InvalidatePlot(true);
            // Unlike AddMovingLines, this leaves ShowAnnotationLines unchanged.
            PosCursorX1 = (int)cursorLineX1.X;
            PosCursorY1 = cursorLineY1.Y;
            CursorLinesIsChanged = true;
        }
        /// <summary>
        /// Places X2 and Y2 at the pointer position recorded by SetMousePos; used together with
        /// AddStartLines to span a range with the mouse.
        /// </summary>
        public void AddMovingLines()
        {
            cursorLineX2.X = mouseMovingXPos;
            cursorLineY2.Y = mouseMovingYPos;


            if (chartPlotModel.Annotations.Contains(cursorLineX2))
                chartPlotModel.Annotations.Remove(cursorLineX2);
            if (chartPlotModel.Annotations.Contains(cursorLineY2))
                chartPlotModel.Annotations.Remove(cursorLineY2);

            chartPlotModel.Annotations.Add(cursorLineX2);
            chartPlotModel.Annotations.Add(cursorLineY2);

            chartPlotModel.InvalidatePlot(true);
            // The stored value is taken from mouseMovingXPos, truncated; it equals the line's X,
            // also truncated.
            PosCursorX2 = (int)mouseMovingXPos;
            PosCursorY2 = mouseMovingYPos;
            CursorLinesIsChanged = true;
            // Turns the distance readout back on once the second pair is placed.
            ShowAnnotationLines = true;
        }
        /// <summary>
        /// Takes both vertical lines off the model without discarding the objects.
        /// </summary>
        public void RemoveVerticalRefernsLines()
        {
            if (cursorLineX1 is not null) chartPlotModel.Annotations.Remove(cursorLineX1);
            if (cursorLineX2 is not null) chartPlotModel.Annotations.Remove(cursorLineX2);
            chartPlotModel.InvalidatePlot(true);
            ShowAnnotationLines = false;
        }

        /// <summary>
        /// Places X1 one tenth of the visible range in from the left edge and X2 one tenth in from
        /// the right. It does not update PosCursorX1 or PosCursorX2; AddVerticalRefernsLines copies
        /// them afterwards.
        /// </summary>
        public void UpdateAnnotationsPositions()
        {
            var xAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Bottom) as LinearAxis;
            if (xAxis != null)
            {
                double min = xAxis.ActualMinimum;
                double max = xAxis.ActualMaximum;
                // For a visible range of 0 to 300 the range is 300, so X1 goes to 30 and X2 to
                // 270.
                double range = Math.Abs(max - min);
                cursorLineX1.X = min + range / 10;
                cursorLineX2.X = max - range / 10;
                ShowAnnotationLines = true;
            }
        }
        /// <summary>
        /// Places Y1 near the top and Y2 near the bottom of the left axis's visible range, with
        /// separate rules when the values are small.
        /// </summary>
        public void UpdateReferensAnnotationsPositions()
        {
            var yAxis = chartPlotModel.Axes.FirstOrDefault(a => a.Position == AxisPosition.Left) as LinearAxis;
            if (yAxis != null)
            {
                double min = yAxis.ActualMinimum;
                double max = yAxis.ActualMaximum; // Actual max
                // Worked cases: min 0 and max 100 give Y1 = 90 and Y2 = 10. Min 1 and max 4 use
                // the low branches: Y1 = 4 - 0.2 = 3.8, and since the range of 3 is below 5, Y2 =
                // 1 + 0.06 = 1.06.
                double range = Math.Abs(max - min);

                // Annotation 1: max minus one 10th of the range
                if (max < 10)  // To correctly set low values if max value is low
                    cursorLineY1.Y = Math.Min(max - max * 0.05, 95); // Make sure value is not over 95
                else
                    cursorLineY1.Y = max - range / 10;

                // Annotation 2: min plus one 10th of the range

                if (range < 5) // To correctly set low values if Range value is low
                cursorLineY2.Y = Math.Max((min + (range * 0.02)), 0); // Make sure that y value is not less than 0
                else
                    cursorLineY2.Y = min + range / 10;

                // Like the drag handlers, this marks the cursor lines as changed so callers can
                // react.
                CursorLinesIsChanged = true;
                ShowAnnotationLines = true;
            }
        }



        #endregion

        #region CREATE & DELETE & SCALE CHART SERIE

        /// <summary>
        /// Adds a solid, 1-pixel LineSeries to the given model, which may differ from
        /// chartPlotModel. Returns the index that AddValueToSerie expects.
        /// </summary>
        public int CreateOneNewSerie(string serieTitle, PlotModel chartModel)
        {
            var series1 = new LineSeries
            {
                Title = serieTitle,
                LineStyle = LineStyle.Solid,
                StrokeThickness = 1,

            };
            chartModel.Series.Add(series1);
            chartModel.InvalidatePlot(true); // Ensure the chart updates only once
            // Right after Add this is the last position in the collection.
            int serieNbr = chartModel.Series.IndexOf(series1); // Get the last added index
            return serieNbr; // Returnera det sparade indexet
        }

        //Toggle Markes för Graph
        public void ToggleChartMarkers(bool showMarker)
        {
            // Only LineSeries are touched; other series types keep their markers.
            for (int i = 0; i < chartPlotModel.Series.Count; i++)
            {
                var series = chartPlotModel.Series[i] as LineSeries;
                if (series is not null)
                {
                    if (showMarker)
                    {
                        series.MarkerType = MarkerType.Circle;
                        // Every series gets its marker outline from the first series' colour,
                        // falling back to its own colour when the first series is not a
                        // LineSeries.
                        series.MarkerStroke = (chartPlotModel.Series[0] as LineSeries)?.Color ?? series.Color;
                    }
                    else
                    {
                        series.MarkerType = MarkerType.None;
                    }
                }
            }
            chartPlotModel.InvalidatePlot(true);
        }


        #endregion

        /// <summary>
        /// Clears the box and writes the distance between the vertical lines and between the
        /// horizontal lines. Each SelectionFont assignment styles the text appended after it.
        /// </summary>
        public void ChartCalcTimeBetweenChartLines(RichTextBox timeBox)
        {
            if (timeBox is null)
                return;
            timeBox.Clear();

            // When the lines are hidden, only the headings and blank lines are written, keeping
            // the same layout without numbers.
            if (ShowAnnotationLines)
            {
                timeBox.SelectionFont = new Font(timeBox.Font.FontFamily, 12, FontStyle.Bold);
                string output = "Tid:\r\n";
                timeBox.AppendText(output);

                timeBox.SelectionFont = new Font(timeBox.Font.FontFamily, 10, FontStyle.Regular);
                // The X positions are ints, so X1 = 30 and X2 = 270 print "Diff = 240 s".
                output = $"Diff = {Math.Abs(PosCursorX2 - PosCursorX1):F0} s\r\n";
                timeBox.AppendText(output);

                timeBox.SelectionFont = new Font(timeBox.Font.FontFamily, 8, FontStyle.Regular);
                output = $"(X1: {PosCursorX1:F0} - X2: {PosCursorX2:F0})\r\n";
                timeBox.AppendText(output);

                timeBox.AppendText("\r\n");

                timeBox.SelectionFont = new Font(timeBox.Font.FontFamily, 12, FontStyle.Bold);
                output = "Mätvärde:\r\n";
                timeBox.AppendText(output);

                timeBox.SelectionFont = new Font(timeBox.Font.FontFamily, 10, FontStyle.Regular);
                // The number of decimals depends on the last mouse drag's Y span, not the cursor
                // distance. A drag from 10.0 to 10.5 is within 1, so the difference prints with
                // three decimals.
                if (Math.Abs(mouseMovingYPos - mouseDownYPos) > 1)
                {
                    output = $"Diff = {Math.Abs(PosCursorY2 - PosCursorY1):F2}\r\n";
                }
                else
                {
                    output = $"Diff = {Math.Abs(PosCursorY2 - PosCursorY1):F3}\r\n";
                }
                timeBox.AppendText(output);

                timeBox.SelectionFont = new Font(timeBox.Font.FontFamily, 10, FontStyle.Regular);
                output = $"Y1: {PosCursorY1:F2}\r\nY2: {PosCursorY2:F2}\r\n";
                timeBox.AppendText(output);
            }
            else
            {
                // The heading sizes here (12 then 11) differ slightly from the visible-lines
                // branch.
                timeBox.SelectionFont = new Font(timeBox.Font.FontFamily, 12, FontStyle.Bold);
                string output = "Tid:\r\n";
                timeBox.AppendText(output);

                timeBox.SelectionFont = new Font(timeBox.Font.FontFamily, 11, FontStyle.Bold);
                timeBox.AppendText("\r\n\r\n");

                timeBox.SelectionFont = new Font(timeBox.Font.FontFamily, 11, FontStyle.Bold);
                output = "Mätvärde:\r\n";
                timeBox.AppendText(output);

                timeBox.AppendText("\r\n\r\n");

            }


        }
        /// <summary>
        /// Works on the view's model, while the Remove calls at the end work on chartPlotModel;
        /// they are the same object once InitChartCompontent has set up this view.
        /// </summary>
        public void ClearChart(PlotView graph)
        {
            graph.Model.Series.Clear();
            // Series are removed before the axes are reset; the cursor line objects survive and
            // can be re-added later.
            graph.Model.ResetAllAxes();
            graph.Model.Title = "fix me in Clear chart !";
            graph.Model.ResetAllAxes();
            graph.Model.InvalidatePlot(true);
            ChartCnt = 0;
            ShowAnnotationLines = false;
            // These calls leave ShowAnnotationLines false, as it was already set just above.
            RemoveVerticalRefernsLines();
            RemoveHorizontalReferensLines();
        }

        /// <summary>
        /// Fixes both axis ranges by hand, which overrides the axes' own scaling. Axes[1] and
        /// Axes[0] are the labelled left and bottom axes added first in InitChartCompontent.
        /// </summary>
        public void ScaleChart(PlotView graph, int chartCnt, int axisMax)
        {
            //Vertical Scale
            double dataMax = graph.Model.Axes[1].DataMaximum;
            // The top is at least 101, e.g. data max 50 gives 101 and data max 120 gives 125; the
            // bottom is always -1.
            graph.Model.Axes[1].Maximum = Math.Max(101, dataMax + 5);
            graph.Model.Axes[1].Minimum = -1;

            //Horizontal Scale
            if (chartCnt > axisMax)
            {
                // A sliding window axisMax wide plus 5 at the right: chartCnt 700 with axisMax 600
                // shows 100 to 705, while chartCnt 300 shows 0 to 600.
                graph.Model.Axes[0].Maximum = chartCnt + 5;
                graph.Model.Axes[0].Minimum = chartCnt - axisMax;
            }
            else
            {
                graph.Model.Axes[0].Maximum = axisMax;
                graph.Model.Axes[0].Minimum = 0;
            }
            graph.InvalidatePlot(true);
        }

        // To Hide chart Serie
        public void HideSerie(ChartHandler chart, int index, bool showOrHide = false)
        {
            // Acts on the passed handler's model, not this instance's. The default false hides the
            // series and true shows it; the index must be valid.
            chart.chartPlotModel.Series[index].IsVisible = showOrHide;
        }

        // Graf som bild att spara
        public Image GetChartAsImage()
        {
            // OxyPlot PNG Exporter
            var exporter = new PngExporter { Width = 1000, Height = 600 };
            // Renders the model into a 1000 × 600 pixel bitmap.
            return exporter.ExportToBitmap(chartPlotModel);
        }

        public Image GetChartAsImageHighRes()
        {
            // OxyPlot PNG Exporter
            var exporter = new PngExporter { Width = 1050, Height = 600 };
            // Same as GetChartAsImage but 1050 pixels wide.
            return exporter.ExportToBitmap(chartPlotModel);
        }

        // Exportera test
        public void ExportChartToPdf()
        {
            // Both PDF and PNG output use this 1920 × 1080 size.
            int renderWidth = 1920;
            int renderHeight = 1080;

            var sfd = new SaveFileDialog
            {
                Filter = "pdf files (*.pdf)|*.pdf|png files (*.png)|*.png",
                FilterIndex = 1,
                RestoreDirectory = true
            };

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The file is opened before the extension is checked, so a name ending in neither
                // .pdf nor .png leaves an empty file.
                using (var stream = sfd.OpenFile())
                {
                    // The extension is lowercased, so ".PDF" and ".Png" are matched as well.
                    string ext = Path.GetExtension(sfd.FileName).ToLower();
                    if (ext == ".pdf")
                    {
                        var pdfExporter = new PdfExporter { Width = renderWidth, Height = renderHeight };
                        pdfExporter.Export(chartPlotModel, stream);
                    }
                    else if (ext == ".png")
                    {
                        var pngExporter = new PngExporter { Width = renderWidth, Height = renderHeight };
                        pngExporter.Export(chartPlotModel, stream);
                    }
                }
            }
        }
    }
}
