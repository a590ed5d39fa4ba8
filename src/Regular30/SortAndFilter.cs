/*
 * Turns a flat list of logged data points into a table for export. It can filter by group, count
 * distinct Sort_ID values and build one row per main loop tick with one column per Sort_ID. It
 * then copies the table to the clipboard as tab-separated text. TransformArrayPoints needs the
 * count from GetNumberOfUniqeTags for the same array, and SendArrayToClipBoard takes its result
 * and headers.
 */
namespace Regular30
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal class SortAndFilter
    {
        public SortAndFilter()
        {
        }

        /// <summary>
        /// A Group_ID of 0 returns every point unfiltered. Any other value keeps only the matching
        /// points, in their original order, which may be none.
        /// </summary>
        public DataPointSet[] DataPointSetToArray(List<DataPointSet> LoggDataSet, int Group_ID = 0)
        {
            List<DataPointSet> list = new List<DataPointSet>();
            if (Group_ID != 0)
            {
                for (int i = 0; i < LoggDataSet.Count; i++)
                {
                    if (LoggDataSet[i].Group_ID == Group_ID)
                    {
                        list.Add(LoggDataSet[i]);
                    }
                }
                return list.ToArray();
            }
            return LoggDataSet.ToArray();
        }

        /// <summary>
        /// Counts distinct Sort_ID values with a linear Contains check per point; an empty array
        /// gives 0.
        /// </summary>
        public int GetNumberOfUniqeTags(DataPointSet[] LoggDataArray)
        {
            List<int> list = new List<int>();
            for (int i = 0; i < LoggDataArray.GetLength(0); i++)
            {
                if (!list.Contains(LoggDataArray[i].Sort_ID))
                {
                    list.Add(LoggDataArray[i].Sort_ID);
                }
            }
            return list.Count;
        }

        /// <summary>
        /// Consecutive points with the same MainLoopTick share one row. Column 0 holds the
        /// timestamp as an OLE Automation date, column 1 the tick, and the columns from 2 on hold
        /// the values placed by Abbreviation. The array needs at least NbrUniqe + 2 points, because
        /// the header loop and the first-row setup index into it.
        /// </summary>
        public double[,] TransformArrayPoints(DataPointSet[] LoggDataArray, int NbrUniqe, ref string[] HeaderToLogData)
        {
            ColumAbrrevation[] abrrevations;
            double[,] numArray = new double[LoggDataArray.GetLength(0), NbrUniqe + 2];
            int num = 0;
            abrrevations = new ColumAbrrevation[0];
            // Grows the header array to NbrUniqe + 4 entries. Each entry from index 2 gets the
            // Comment of data point i appended, taken in array order.
            Array.Resize<string>(ref HeaderToLogData, NbrUniqe + 4);
            HeaderToLogData[0] = "DateTime";
            HeaderToLogData[1] = "Tick";
            abrrevations = this.Abbreviation(LoggDataArray, NbrUniqe);
            for (int i = 0; i < (NbrUniqe + 2); i++)
            {
                HeaderToLogData[i + 2] += LoggDataArray[i].Comment;
            }
            ulong mainLoopTick = LoggDataArray[1].MainLoopTick;
            numArray[0, 0] = LoggDataArray[1].TimeStamp.ToOADate();
            numArray[0, 1] = LoggDataArray[1].MainLoopTick;
            for (int j = 0; j < LoggDataArray.GetLength(0); j++)
            {
                if (LoggDataArray[j].MainLoopTick == mainLoopTick)
                {
                    int columnPos = this.GetColumnPos(abrrevations, LoggDataArray[j].Sort_ID);
                    if (columnPos != 0)
                    {
                        numArray[num, columnPos] = LoggDataArray[j].Value;
                    }
                }
                else
                {
                    // A new tick starts the next row. The date, the tick stored for that row and
                    // the comparison tick all come from the point at j.
                    num++;
                    mainLoopTick = LoggDataArray[j].MainLoopTick;
                    numArray[num, 0] = LoggDataArray[j].TimeStamp.ToOADate();
                    numArray[num, 1] = LoggDataArray[j].MainLoopTick;
                    int newColumnPos = this.GetColumnPos(abrrevations, LoggDataArray[j].Sort_ID);
                    if (newColumnPos != 0)
                    {
                        numArray[num, newColumnPos] = LoggDataArray[j].Value;
                    }
                }
            }
            // num is the index of the last filled row, so num + 2 rows keep one zero row at the
            // end. If that is more than the point count, ResizeArray pads with zeros.
            return this.ResizeArray<double>(numArray, num + 2, NbrUniqe + 2);
        }

        /// <summary>
        /// Copies the overlap of the old and new sizes into a new array; all other cells keep
        /// default(T).
        /// </summary>
        protected T[,] ResizeArray<T>(T[,] original, int rows, int cols)
        {
            T[,] localArray = new T[rows, cols];
            int num = Math.Min(rows, original.GetLength(0));
            int num2 = Math.Min(cols, original.GetLength(1));
            for (int i = 0; i < num; i++)
            {
                for (int j = 0; j < num2; j++)
                {
                    localArray[i, j] = original[i, j];
                }
            }
            return localArray;
        }

        /// <summary>
        /// Builds tab-separated text with CRLF line ends. The header row skips the last header
        /// entry, the data rows skip the last array row, which TransformArrayPoints leaves empty, and
        /// print only Headers.Length - 2 columns, each in F2 format.
        /// </summary>
        public void SendArrayToClipBoard(double[,] ClipArray, string[] Headers)
        {
            string text = "";
            for (int i = 0; i < (Headers.GetLength(0) - 1); i++)
            {
                text = text + Headers[i] + "\t";
            }
            text = text + "\r\n";
            for (int j = 0; j < (ClipArray.GetLength(0) - 1); j++)
            {
                for (int k = 0; k < (Headers.GetLength(0) - 2); k++)
                {
                    text = text + ClipArray[j, k].ToString("F2") + "\t";
                }
                text = text + "\r\n";
            }
            // The text always holds at least one CRLF, so it is never empty when it goes to the
            // clipboard.
            Clipboard.SetText(text);
        }

        /// <summary>
        /// Returns the Array_ID of the first slot with a matching Sort_ID, or 0 when none matches.
        /// Since 0 is never a data column, callers skip that result. The loop stops before the
        /// upper bound, so the last slot is not searched; Abbreviation leaves that slot empty when
        /// NbrUniqe is the distinct count.
        /// </summary>
        public int GetColumnPos(ColumAbrrevation[] Abbrevation, int Sort_ID)
        {
            int num = 0;
            int lowerBound = Abbrevation.GetLowerBound(0);
            for (int upperBound = Abbrevation.GetUpperBound(0), i = lowerBound; i < upperBound; i++)
            {
                if (Abbrevation[i].Sort_ID == Sort_ID)
                {
                    num = Abbrevation[i].Array_ID;
                    break;
                }
            }
            return num;
        }

        /// <summary>
        /// Maps each distinct Sort_ID, in order of first appearance, to a column starting at 2. The
        /// unused slots stay zero.
        /// </summary>
        public ColumAbrrevation[] Abbreviation(DataPointSet[] LoggDataArray, int NbrUniqe)
        {
            List<int> list;
            ColumAbrrevation[] abrrevationArray = new ColumAbrrevation[NbrUniqe + 2];
            list = new List<int>();
            if (LoggDataArray.GetLength(0) > 0)
            {
                for (int j = 0; j < LoggDataArray.GetLength(0); j++)
                {
                    if (!list.Contains(LoggDataArray[j].Sort_ID))
                    {
                        list.Add(LoggDataArray[j].Sort_ID);
                    }
                }
                // Sort_IDs 7, 3, 7, 5 with NbrUniqe 3 give 7→2, 3→3 and 5→4 in a five-slot array.
                // There may be no more than NbrUniqe + 2 distinct values, or the indexing fails.
                for (int i = 0; i < list.Count; i++)
                {
                    abrrevationArray[i].Sort_ID = list[i];
                    abrrevationArray[i].Array_ID = i + 2;
                }
            }
            return abrrevationArray;
        }

        public struct ColumAbrrevation
        {
            public int Sort_ID;
            public int Array_ID;
        }
    }
}
