using System;
using System.Collections.Generic;

namespace Regular30
{
    /// <summary>
    /// One logged value; Sort_ID names the quantity, so SortAndFilter can put each in its own
    /// column.
    /// </summary>
    public class DataPointSet
    {
        public DateTime TimeStamp { get; set; }
        public ulong MainLoopTick { get; set; }
        public int Group_ID { get; set; }
        public int Sort_ID { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public double Value { get; set; }
    }

    /// <summary>
    /// The one shared logger of values that the valves compute on every step.
    /// </summary>
    public sealed class DataPointLogger_Singelton
    {
        /// <summary>
        /// The valves log several points on every step, so the oldest half is dropped when the
        /// list is full.
        /// </summary>
        private const int MaxValvePoints = 100000;
        private static DataPointLogger_Singelton _instance;

        public List<DataPointSet> ValveValues { get; } = new List<DataPointSet>();

        private DataPointLogger_Singelton()
        {
        }

        public static DataPointLogger_Singelton GetDataLogger()
        {
            return _instance ?? (_instance = new DataPointLogger_Singelton());
        }

        public void AddToValveValues(DataPointSet PointSet)
        {
            if (ValveValues.Count >= MaxValvePoints)
            {
                ValveValues.RemoveRange(0, MaxValvePoints / 2);
            }
            PointSet.TimeStamp = DateTime.Now;
            ValveValues.Add(PointSet);
        }
    }
}
