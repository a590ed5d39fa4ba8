/*
 * Produces a daily temperature cycle as a cosine between the given minimum and maximum, one sample
 * per NextTemperature call, repeating every 5760 calls.
 */
using System;

namespace Regular30.Signal_generators
{
    public class HouseOutdoorTemperatureGenerator
    {
        private int t = 0;               // Sample index
        private readonly double amplitude;      // Amplitude
        private readonly double offset;        // DC offset
        private readonly double omega;         // Angular frequency
        private readonly int period = 5760;   // Full day = 24 hours * 240 samples

        public HouseOutdoorTemperatureGenerator(double minTemperature, double maxTemperature)
        {
            amplitude = (maxTemperature - minTemperature) / 2.0;
            offset = (maxTemperature + minTemperature) / 2.0;
            omega = 2 * Math.PI / period;
        }

        public double NextTemperature()
        {
            // t starts at 0, so the first value is the maximum; e.g. a range of 5 to 15 gives 15
            // first and 5 at sample 2880.
            double temperature = amplitude * Math.Cos(omega * t) + offset;
            t = (t + 1) % period; // Advance and wrap around
            return temperature;
        }
    }

}
