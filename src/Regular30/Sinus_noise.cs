/*
 * Produces a sine-wave value that a background timer advances; readers poll freqNoiseValue for the
 * latest sample.
 */
using System;
using System.Threading;
using OxyPlot;
using System.Timers;

namespace Regular30
{
    class Sinus_noise
    {
        public Sinus_noise()
        {
            // Create a timer.
            System.Timers.Timer aTimer = new System.Timers.Timer();

            // Hook up the Elapsed event for the timer.
            aTimer.Elapsed += OnTimedEvent;

            // Set the Interval to 1 millisecond.
            aTimer.Interval = 1;
            aTimer.Enabled = true;
            Step = 0.785;
            Factor = 3;
            Center = 30;
        }

        public Double freqNoiseValue { get; set; }
        public Double Step { get; set; }
        public Int32 Factor { get; set; }
        public Int32 Center { get; set; }

        public void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            // The value stays within Center ± Factor, which is 27 to 33 with the defaults; the
            // first tick gives sin(0.785)*3+30 ≈ 32.12.
            freqNoiseValue = Math.Sin(Step) * Factor + Center;
            // Each tick advances the phase by 0.1 radians, so one full cycle takes about 63 ticks.
            Step += 0.1;
        }
    }
}
