/*
 * Holds chart series data. XY_Serie carries a plot view, its model, and title/number pairs for
 * setpoint, output signal, process, sensor, valve and single series, all of which are set by
 * callers. ChartSerie keeps a title and gets its number from a ChartHandler call made in its
 * constructor.
 */
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace Regular30
{
    public class XY_Serie
    {
        public PlotView Parent;
        public PlotModel chartPlotModel;

        public string SetpointTitle { get; set; }
        public int SetpointNbr { get; set; }
        public string OutputSignalTitle { get; set; }
        public int OutputSignalNbr { get; set; }
        public string ProcessTitle { get; set; }
        public int ProcessNbr { get; set; }
        public string SensorTitle { get; set; }
        public int SensorNbr { get; set; }
        public string ValveTitle { get; set; }
        public int ValveNbr { get; set; }
        public string SingleTitle { get; set; }
        public int SingleNbr { get; set; }

        public XY_Serie()
        {
        }
    }


    public class ChartSerie
    {
        public string SeriesTitle { get; set; }
        public int SerieNbr { get; set; }
        readonly ChartHandler addSerie = new ChartHandler();

        public ChartSerie(string serieTitle, PlotModel chartModel)
        {
            this.SeriesTitle = serieTitle;
            // SerieNbr is whatever CreateOneNewSerie returns for this title and model, and each
            // ChartSerie makes that call through its own ChartHandler instance.
            this.SerieNbr = addSerie.CreateOneNewSerie(serieTitle, chartModel);
        }
    }
}
