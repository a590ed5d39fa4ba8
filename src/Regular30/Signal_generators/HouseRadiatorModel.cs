using System;

namespace Regular30.Signal_generators
{
    // Model of a radiator heating a small house
    public class HouseRadiatorModel
    {
        /// <summary>
        /// Water properties; FlowRate is expected in m³/s so that the product comes out in watts.
        /// </summary>
        private const double cp = 4184.0; // J / (K· kg)
        private const double rho = 997.0; // kg / m3

        public double FlowRate { get; set; }
        public double InletTemperature { get; set; }
        public double OutletTemperature { get; set; }
        public double RoomTemperature { get; set; }
        public double PowerFactor { get; set; }

        /// <summary>
        /// targetMaxPower is in kW, and the factor is calibrated so that the constructor
        /// temperatures yield exactly that power.
        /// </summary>
        public HouseRadiatorModel(double flowRate, double inletTemp, double outletTemp, double roomTemp, double targetMaxPower)
        {
            FlowRate = flowRate;
            InletTemperature = inletTemp;
            OutletTemperature = outletTemp;
            RoomTemperature = roomTemp;
            PowerFactor = CalculateRequiredPowerFactor(targetMaxPower, flowRate, inletTemp, outletTemp, roomTemp);
        }

        /// <summary>
        /// Only the inlet temperature changes between calls; outlet and room stay as set.
        /// </summary>
        public double CalculatePower(double NewInletTemp)
        {
            InletTemperature = NewInletTemp; // Update inlet temperature
            
            // Calculate delta T using logarithmic mean
            double deltaT = CalculateDeltaT(InletTemperature, OutletTemperature, RoomTemperature);

            // Calculate power considering the calibrated power factor
            // Convert to kW
            return FlowRate * rho * cp * deltaT * PowerFactor / 1000.0;
        }
        /// <summary>
        /// Log mean temperature difference; both differences must have the same sign and be
        /// non-zero, or Math.Log yields NaN or infinity.
        /// </summary>
        private double CalculateDeltaT(double inletTemp, double outletTemp, double roomTemp)
        {
            // Calculate DeltaT using logarithmic mean
            double deltaT1 = inletTemp - roomTemp;
            double deltaT2 = outletTemp - roomTemp;
            // Equal differences would give 0/0, so the limit value is returned directly.
            if (deltaT1 == deltaT2)
            {
                return deltaT1; // If both deltaTs are the same, return either
            }
            // Example: inlet 70, outlet 50, room 20 gives (50-30)/ln(50/30) ≈ 39.15.
            return (deltaT1 - deltaT2) / Math.Log(deltaT1 / deltaT2);
        }

        private double CalculateRequiredPowerFactor(double targetMaxPower, double flowRate, double inletTemp, double outletTemp, double roomTemp)
        {
            double deltaT = CalculateDeltaT(inletTemp, outletTemp, roomTemp);
            double designFlux = flowRate * rho * cp * deltaT; // W
            // Multiplying by 1000 converts kW to W; CalculatePower divides by 1000 again, so the
            // initial state returns targetMaxPower.
            return targetMaxPower * 1000 / designFlux;        // Factor so that result ≈ targetMaxPower
        }
    }
}
