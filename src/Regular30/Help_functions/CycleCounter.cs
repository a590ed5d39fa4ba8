namespace Regular30.Help_functions
{
    /// <summary>
    /// Counter that rolls over at a limit and signals when a period is complete.
    /// </summary>
    public class CycleCounter
    {
        private int _counter;
        private readonly int _limit;

        public int CounterValue
        {
            get { return _counter; }
        }

        public int CountToMax
        {
            get { return _limit; }
        }

        /// <summary>
        /// A limit of 0 or less makes every Tick return true.
        /// </summary>
        public CycleCounter(int limit = 25)
        {
            _limit = limit;
        }

        /// <summary>
        /// Increment the counter. When it reaches the limit it resets to zero and
        /// returns <c>true</c> to indicate a new period has started.
        /// </summary>
        public bool Tick()
        {
            _counter++;
            // Example with limit 25: the 25th Tick returns true and the counter goes back to 0;
            // CounterValue never reaches the limit.
            if (_counter >= _limit)
            {
                _counter = 0;
                return true;
            }
            else
                return false;
        }
    }
}
