/*
 * Clamps a value into one range, then rescales it linearly into another; 5 in 0–10 becomes 50 in
 * 0–100.
 */
using System;
using System.Linq;

namespace Regular30.Help_functions
{
    internal class SignalMapper
    {
        public static double Map(double value, double fromMin, double fromMax, double toMin, double toMax)
        {
            value = Math.Max(fromMin, Math.Min(fromMax, value));
            return (value - fromMin) / (fromMax - fromMin) * (toMax - toMin) + toMin;
        }
    }
}
