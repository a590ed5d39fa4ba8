using System;
using System.Collections.Generic;

namespace Regular30
{
    /// <summary>
    /// One logged settings change: what was changed, on which unit, from what to what and when.
    /// </summary>
    public class DataLoggSet
    {
        public DateTime TimeStamp { get; set; }
        public string UnitTitle { get; set; }
        public string Description { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
    }

    /// <summary>
    /// Change log for settings: a value is saved only when it differs from the one it replaces.
    /// </summary>
    public class DataRecording
    {
        public List<DataLoggSet> ListRecording { get; } = new List<DataLoggSet>();

        /// <summary>
        /// Compares the old and new value and saves the change when they differ. Text values
        /// (also bools) are compared as text, other values as numbers, so 5 and 5.0 are the same.
        /// Returns true when the change was saved.
        /// </summary>
        public bool CompareAndSaveIfNew(string Description, object OldValue, object NewValue, string UnitTitle, bool IsText)
        {
            bool isSame = IsText
                ? string.Equals(Convert.ToString(OldValue), Convert.ToString(NewValue))
                : Convert.ToDouble(OldValue) == Convert.ToDouble(NewValue);
            if (isSame)
            {
                return false;
            }
            ListRecording.Add(new DataLoggSet
            {
                TimeStamp = DateTime.Now,
                UnitTitle = UnitTitle,
                Description = Description,
                OldValue = Convert.ToString(OldValue),
                NewValue = Convert.ToString(NewValue)
            });
            return true;
        }
    }
}
