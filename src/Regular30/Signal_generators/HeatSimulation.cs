/*
 * Simulates an aluminium plate heated by a lamp inside a cylinder of air that a fan exchanges with
 * ambient air. The constructor derives plate and air masses from the dimensions. Each SimulateStep
 * call splits lamp energy between plate and air, moves heat from plate to air by their temperature
 * difference, then replaces part of the air with ambient air. The diagnostic properties describe
 * only the most recent step.
 */
using System;

namespace Regular30.Signal_generators
{
    public class HeatSimulation
    {
        private const double AluminumDensity = 2700.0; // kg/m^3
        private const double AluminumSpecificHeatCapacity = 900.0; // J/kg°C

        private const double AirSpecificHeatCapacity = 1005.0; // J/kg°C at constant pressure
        private const double AirDensity = 1.204; // kg/m^3 at constant pressure

        private double plateMass; // kg
        private double airMass; // kg

        public double AirMass => airMass; // kg

        public double PlateTemperature { get; private set; } // °C
        public double AirTemperature { get; private set; } // °C
        public double CurrentEnergyFromLamp { get; private set; }
        public double CurrentAirCooling { get; private set; }
        public double MaxLampPower { get; set; } = 20; // W
        public double LampEfficiencyFactor { get; set; } = 0.5;
        public double HeatTransferCoefficientPlateToAir { get; set; } = 50.0; // W/m²·°C
        public double FanAirflowFactor { get; set; } = 0.8;
        public double AmbientTemperature { get; set; } = 20; // °C

        private double BaseAirflowFactor { get; set; }  = 0.1; // Natural airflow factor when fan is off
        public double AirDeltaT { get; private set; } // °C
        public double PlateToAirEnergy { get; private set; }
        public double AirDirectEnergy { get; private set; }
        public double EnergyBeforeMix { get; private set; }
        public double MixedEnergy { get; private set; }
        public double RemainingEnergy { get; private set; }

        public HeatSimulation(
            double plateThicknessMM,
            double plateWidthMM,
            double plateLengthMM,
            double tubeDiameterM,
            double tubeHeightM,
            double initialPlateTemp = 20.0,
            double initialAirTemp = 20.0)
        {
            // Convert to meters
            double plateThickness = plateThicknessMM / 1000.0;
            double plateWidth = plateWidthMM / 1000.0;
            double plateLength = plateLengthMM / 1000.0;

            // Compute plate mass
            double plateVolume = plateThickness * plateWidth * plateLength;
            // Example: a 2 × 50 × 100 mm plate is 1e-5 m³, so 2700 × 1e-5 = 0.027 kg.
            plateMass = AluminumDensity * plateVolume;

            // Compute air volume inside tube, minus plate volume
            double tubeRadius = tubeDiameterM / 2.0;
            // Tube dimensions are already in metres, unlike the plate's millimetres; a 0.1 m by
            // 0.2 m tube holds about 1.57e-3 m³.
            double tubeVolume = Math.PI * Math.Pow(tubeRadius, 2) * tubeHeightM;
            double netAirVolume = tubeVolume - plateVolume;

            // Compute air mass
            airMass = AirDensity * netAirVolume;

            // Ensure positive values
            airMass = Math.Max(airMass, 0.001);

            // Initial temperatures
            PlateTemperature = initialPlateTemp;
            AirTemperature = initialAirTemp;
        }

        private static double Clamp(double value, double min, double max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        public void SimulateStep(double lampPercentage, double fanPercentage, double timestep = 0.25)
        {
            // --- LAMP ENERGY DISTRIBUTION ---
            double totalLampEnergy = MaxLampPower * lampPercentage * timestep;
            // lampPercentage is applied as a fraction: at 1.0, 20 W and 0.25 s give 5 J. With the
            // default factor, 2.5 J go to the plate and 2.5 J to the air.
            double lampToPlateEnergy = totalLampEnergy * LampEfficiencyFactor;
            double lampToAirEnergy = totalLampEnergy * (1.0 - LampEfficiencyFactor);
            CurrentEnergyFromLamp = lampToPlateEnergy;
            AirDirectEnergy = lampToAirEnergy;

            // --- PLATE <-> AIR HEAT EXCHANGE ---
            double temperatureDifference = PlateTemperature - AirTemperature;
            // This is positive when the plate is warmer, so heat flows from plate to air; e.g. 30
            // °C against 20 °C gives 50 × 10 × 0.25 = 125 J.
            double maxPossibleEnergyTransfer = HeatTransferCoefficientPlateToAir * temperatureDifference * timestep;

            // Cap heat transfer so plate doesn't go below 0°C
            double maxPlateLoss = plateMass * AluminumSpecificHeatCapacity * Math.Max(PlateTemperature, 0);
            // The same bound caps flow in both directions. A plate at or below 0 °C gets a bound
            // of 0, which stops plate-air exchange entirely.
            maxPossibleEnergyTransfer = Clamp(maxPossibleEnergyTransfer, -maxPlateLoss, maxPlateLoss);
            PlateToAirEnergy = maxPossibleEnergyTransfer;

            // Plate and air are updated from the same transfer, so energy leaving one enters the
            // other. For the 0.027 kg plate, 1 J changes its temperature by 1/24.3 °C.
            double plateDeltaT = (-maxPossibleEnergyTransfer + lampToPlateEnergy) / (plateMass * AluminumSpecificHeatCapacity);
            double airDeltaT = (maxPossibleEnergyTransfer + lampToAirEnergy) / (airMass * AirSpecificHeatCapacity);

            AirDeltaT = airDeltaT;

            PlateTemperature += plateDeltaT;
            AirTemperature += airDeltaT;

            // --- FAN: MIX AIR BLOCKS WITH AMBIENT ---
            double airflowFactor = BaseAirflowFactor + fanPercentage * FanAirflowFactor;

            // Clamp the airflow factor to not exceed 1.0 (can't mix more than 100%)
            airflowFactor = Math.Min(airflowFactor, 1.0);

            double thermalEnergyBeforeMix = AirTemperature * airMass * AirSpecificHeatCapacity;

            // Ambient energy blocks pulled in
            double ambientEnergy = AmbientTemperature * airMass * AirSpecificHeatCapacity * airflowFactor;

            // Hot air blocks that stay inside
            double remainingEnergy = thermalEnergyBeforeMix * (1.0 - airflowFactor);

            // Mixed block energy
            double mixedEnergy = ambientEnergy + remainingEnergy;

            EnergyBeforeMix = thermalEnergyBeforeMix;
            MixedEnergy = ambientEnergy;
            RemainingEnergy = remainingEnergy;

            double beforeMix = AirTemperature;
            // The masses cancel, so the new temperature is a weighted average. With airflow 0.9,
            // 40 °C air and 20 °C ambient give 0.9 × 20 + 0.1 × 40 = 22 °C.
            AirTemperature = mixedEnergy / (airMass * AirSpecificHeatCapacity);
            double airTempDrop = beforeMix - AirTemperature;
            // Measured before the ambient clamp, so it reflects the mixing alone and is zero when
            // mixing warmed the air.
            CurrentAirCooling = airTempDrop > 0 ? airTempDrop : 0;
            // Clamp to not drop below ambient
            AirTemperature = Math.Max(AmbientTemperature, AirTemperature);
        }
    }
}
