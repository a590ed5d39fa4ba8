using System;

namespace Regular30.Equipment
{
    /// <summary>
    /// Process and sensor noise: a noise offset between Min_NoiseLevel and Max_NoiseLevel (in
    /// tenths, so 25 gives 2.5), with a random sign, is held for a random time between
    /// Min_NoiseTime and Max_NoiseTime updates and then drawn again.
    /// </summary>
    public class NoiseGenerator
    {
        /// <summary>
        /// Noise levels are tenths: a level of 25 gives an offset of 2.5.
        /// </summary>
        public const double DecimalFactor = 10;

        public bool Add_NoiseToSystem { get; set; }
        public bool Add_FixedNoiseLevel { get; set; }

        public double Min_NoiseLevel { get; set; } = 0;
        public double Max_NoiseLevel { get; set; } = 5;
        public int Min_NoiseTime { get; set; } = 2;
        public int Max_NoiseTime { get; set; } = 10;

        private readonly Random rand = new Random();
        private double CurrentNoiseLevel;
        private int noiseTime = 0;
        private int noiseCounter = 0;

        public void Set_NoiseLevels(double minLevel, double maxLevel)
        {
            Min_NoiseLevel = minLevel;
            Max_NoiseLevel = maxLevel;
            Add_NoiseToSystem = maxLevel > 0;
        }

        public void Set_NoiseTimes(int minTime, int maxTime)
        {
            Min_NoiseTime = minTime;
            Max_NoiseTime = maxTime;
        }

        /// <summary>
        /// Call once per cycle. A level is held for its drawn number of cycles, then a new level and
        /// a new hold time are drawn; with the noise switched off the level is 0. A fixed level always uses
        /// Max_NoiseLevel, only its sign is drawn.
        /// </summary>
        public void Update_NoiseLevel()
        {
            if (!Add_NoiseToSystem)
            {
                CurrentNoiseLevel = 0;
                return;
            }
            if (++noiseCounter < noiseTime)
            {
                return;
            }
            noiseCounter = 0;
            noiseTime = rand.Next(Math.Min(Min_NoiseTime, Max_NoiseTime), Math.Max(Min_NoiseTime, Max_NoiseTime) + 1);

            double level = Add_FixedNoiseLevel ? Max_NoiseLevel : Min_NoiseLevel + (rand.NextDouble() * (Max_NoiseLevel - Min_NoiseLevel));
            // Next(1, 3) returns 1 or 2, so the sign flips about half the time.
            if (rand.Next(1, 3) != 1)
            {
                level *= -1;
            }
            CurrentNoiseLevel = level / DecimalFactor;
        }

        /// <summary>
        /// The noise offset drawn by the last Update_NoiseLevel, in the signal's own unit.
        /// </summary>
        public double Get_CurrentNoiseLevel()
        {
            return Add_NoiseToSystem ? CurrentNoiseLevel : 0;
        }

        public double Get_NoisySignal(double signal)
        {
            return signal + Get_CurrentNoiseLevel();
        }

        /// <summary>
        /// Copies _Master's settings into _Target, not this instance; the held noise is kept.
        /// </summary>
        public void CopyNoiseSettings(NoiseGenerator _Master, NoiseGenerator _Target)
        {
            _Target.Add_NoiseToSystem = _Master.Add_NoiseToSystem;
            _Target.Add_FixedNoiseLevel = _Master.Add_FixedNoiseLevel;
            _Target.Min_NoiseLevel = _Master.Min_NoiseLevel;
            _Target.Max_NoiseLevel = _Master.Max_NoiseLevel;
            _Target.Min_NoiseTime = _Master.Min_NoiseTime;
            _Target.Max_NoiseTime = _Master.Max_NoiseTime;
        }
    }
}
