/*
 * Estimates solar irradiance as 1000 W/m² times the sine of the sun's altitude, from day of year,
 * clock time and latitude. It returns zero when the sun is below the horizon.
 */
using System;

namespace Regular30.Signal_generators
{
    public class HouseSolarRadiation
    {
        private const double MaxSolarRadiation = 1000.0; // W/m²
        
        public static double CalculateSolarRadiation(DateTime dateTime, double latitude)
        {
            double latitudeRadians = DegreesToRadians(latitude);
            double solarDeclination = CalculateSolarDeclination(dateTime.DayOfYear);
            // Clock time is used directly as solar time, with no longitude or time-zone
            // correction, so 12:00 is always solar noon.
            double hourAngle = CalculateHourAngle(dateTime.TimeOfDay.TotalHours); // Local solar time

            double solarAltitude = Math.Asin(Math.Sin(solarDeclination) * Math.Sin(latitudeRadians) + 
                                             Math.Cos(solarDeclination) * Math.Cos(latitudeRadians) * Math.Cos(hourAngle));
            
            // Solar radiation is zero if the sun is below the horizon
            if (solarAltitude < 0)
            {
                return 0;
            }

            // Example: day 81 makes declination 0, so at noon on latitude 45 the altitude is 45°
            // and the result is about 707 W/m².
            double solarIrradiance = MaxSolarRadiation * Math.Sin(solarAltitude);
            
            return solarIrradiance;
        }

        private static double DegreesToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        private static double CalculateSolarDeclination(int dayOfYear)
        {
            // Approximation of solar declination
            return DegreesToRadians(23.44 * Math.Sin(DegreesToRadians((360.0 / 365.0) * (dayOfYear - 81))));
        }

        private static double CalculateHourAngle(double hours)
        {
            // Hour angle is 15 degrees per hour since solar noon
            return DegreesToRadians(15.0 * (hours - 12.0));
        }
    }
}
