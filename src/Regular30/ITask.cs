using OxyPlot.WindowsForms;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace Regular30
{
    /// <summary>
    /// Interface för TaskFunction monster, dessa används om man vill använda sitt "klass-instansierade kravmonster" i sotfwaren
    /// </summary>
    public interface ITask
    {
        // Det är så himla vanligt att man vill använda plot-funktionen
        ChartHandler SignalPlot { set; }

        // Simulation core
        void RunSimulation();

        /// <summary>
        /// Refreshes sensor values in the task before control and display use them.
        /// </summary>
        void Update_SensorReadings();

        // PID_Controller eller vilka signaler vi vill spindla runt
        void RunPID();

        // Plottning 
        void PlotChartValues();

        // Denna är för labels
        void UpdateLabels();

        // Denna är för tabell rutan
        void UpdateGridTable();

        // MODBUS-signals
        void Update_ModbusQueue();

        //  Chart functions
        void CreateChartSeries(OxyPlot.WindowsForms.PlotView MainChart);
    }
}
