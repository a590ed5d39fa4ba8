/*
 * Produces a slowly drifting multiplicative disturbance factor near 1. Each SystemNoise call
 * counts toward a random hold time; when the count passes it, a new hold time and target factor
 * are drawn. Every call then low-pass filters the returned value toward the current target, and
 * this state persists between calls.
 */
using Regular30;

namespace UtilityLibraries {

    public class Noise {

        // Noise
        public bool AddNoiseTosystem { get; set; }
        public bool AddFixNoiseValue { get; set; }

        public int Min_NoiseLevel { get; set; } = 5;
        public int Max_NoiseLevel { get; set; } = 15;
        public int Min_NoiseTime { get; set; } = 40;
        public int Max_NoiseTime { get; set; } = 80;
        public double Disturbance { get; set; } = 1; // 1= "normal"
        public double Filter_Disturbance { get; set; } = 1; // 1= "normal"
        public double FilterValue { get; set; } = 0.90; // 0.9

        private readonly System.Random rand = new System.Random();
        public int noiseTime = 1;
        public int noiseCounter = 0;
        public const int DecimalFactor = 100;
        private readonly System.Collections.Generic.List<DataLoggSet> OldSettings = new System.Collections.Generic.List<DataLoggSet>();

        public double SystemNoise() {
            if (noiseCounter > noiseTime) {
                noiseTime = rand.Next(Min_NoiseTime, Max_NoiseTime);

                if (AddNoiseTosystem) {
                    if (AddFixNoiseValue) {
                        // Fixed mode always pushes upward: Max_NoiseLevel 15 gives a target of
                        // 1.15.
                        Disturbance = 1 + ((double)Max_NoiseLevel / DecimalFactor);
                    } else {
                        // Draws 5 to 14, since the upper bound is exclusive, with an even chance
                        // of either sign, so −12 gives a target of 0.88.
                        Disturbance = rand.Next(Min_NoiseLevel, Max_NoiseLevel);

                        byte minus = (byte)rand.Next(1, 3);

                        if (minus != 1) {
                            Disturbance *= (-1);
                        }

                        Disturbance = (double)(1 + ((double)Disturbance / DecimalFactor));
                    }
                } else {
                    Disturbance = 1;
                }
                noiseCounter = 0;
            } else {
                noiseCounter++;
            }

            // Filter the  noise so it gets nice shape
            Filter_Disturbance = (Filter_Disturbance * FilterValue) + ((1 - FilterValue) * Disturbance);

            // With FilterValue 0.9 each call closes a tenth of the gap: from 1 toward 1.15 the
            // output goes 1.015, then 1.0285.
            return Filter_Disturbance;
        }
    }
}
