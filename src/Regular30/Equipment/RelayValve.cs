using System;

namespace Regular30.Equipment
{
    /// <summary>
    /// Three-way mixing valve model: ValveSignal splits a constant total flow between port A (100 −
    /// signal) and port B (signal).
    /// </summary>
    public class RelayValve
    {
        public double ValveSignal { get; private set; }
        private const double SupplyTemp = 75; // °C
        private const double MinValveTime = 1.0; // Minsta tid för att ställdonet ska röra sig (s)
        private double currentTempB; // Anpassad temperatur vid B
        private double thermalInertiaFactor = 0.01; // How slow the temperature change is at B.

        public RelayValve(double initialSignal = 0, double initialTempB = 20)
        {
            SetValveSignal(initialSignal);
            this.currentTempB = initialTempB;
        }

        public void SetValveSignal(double signal)
        {
            // Changes under 1 % are ignored as a deadband; the 99 upper limit keeps 100 −
            // ValveSignal from reaching zero in GetBaseTempAB.
            if (Math.Abs(signal - ValveSignal) >= 1.0)
            {
                ValveSignal = Math.Max(0, Math.Min(99, signal));
            }
        }

        public double GetFlowA()
        {
            return (100 - ValveSignal);  // Flöde A sjunker med ökad signal
        }

        public double GetFlowB()
        {
            return ValveSignal;  // Flöde B ökar med ökad signal
        }

        public double GetFlowAB()
        {
            return 100;  // Totalflödet är konstant
        }

        /// <summary>
        /// Equals (75·(100 − s) − 10·s) / (100 − s), e.g. s = 50 gives 65; it rises fast as s nears
        /// 99, which is why the limit is 99.
        /// </summary>
        private double GetBaseTempAB()
        {
            return (7500 - 85 * ValveSignal) / (100 - ValveSignal);
        }

        public double GetTempAB()
        {
            double baseTemp = GetBaseTempAB();

            // Tröghet kan införas här, till exempel med en viktad medelvärde metod:
            double inertiaFactor = 0.2; // Avgör hur mycket den nya temperaturen ska påverkas av den förra
            // Blends 80 % of the base temperature with 20 % of the lagging B temperature; this
            // call does not update currentTempB.
            return baseTemp * (1 - inertiaFactor) + currentTempB * inertiaFactor;
        }

        public double GetTempA()
        {
            return SupplyTemp; // A-temp , Alltid kall. , OBS att ställdonet omvandlar kall inlösttemp till blandat utlopp , men denna metod ange alltid kall inlösttemp
        }

        public double GetTempB()
        {
            // Calc the target temperature at the B port and apply thermal inertia to gradually adjust.
            double targetTempB = CalculateTargetTempB();
            // First-order lag: each call moves currentTempB 1 % toward target, so repeated calls
            // are needed to settle.
            currentTempB += (targetTempB - currentTempB) * thermalInertiaFactor;
            return currentTempB;
        }


        private double CalculateTargetTempB()
        {
            // Calculate how much energy the "liquid" is transported. 
            double energyTransfer = CalculateEnergyTransfer();

            // Get the flow rate , 100%.
            double flowB = GetFlowB();
            double assumedLiquidMass = 1.0 * (flowB / 100.0);

            // Avoid when pump is off.
            if (assumedLiquidMass <= 0.001)
            {
                return GetBaseTempAB();
            }

            // Specific heat capacity of water. 
            double specificHeatCapacity = 4180;

            double temperatureRise = energyTransfer / (assumedLiquidMass * specificHeatCapacity);

            // Calculate the new target temperature at B port.
            double targetTempB = GetBaseTempAB() - temperatureRise;

            return targetTempB;
        }



        public double CalculateEnergyTransfer()
        {
            // Bestäm den termiska skillnaden mellan den varma tillförselledningen och den kalla returledningen
            double deltaT = SupplyTemp - GetBaseTempAB();

            // Beräkna massflödet (kg/s)
            double massFlowRate = 0.1; // massflöde i kg/s

            // Specifik värmekapacitet (J/kg°C), 
            double specificHeatCapacity = 4180;

            // Beräkna energiöverföringen Q (J/s) grigt formel. 
            double energyTransfer = massFlowRate * specificHeatCapacity * deltaT;
            return energyTransfer;
        }

        public void SimpleControl(double sensorTemp, double setpoint, double factor)
        {
            double tempDifference = sensorTemp - setpoint; // Skillnaden mellan mätt temperatur och önskad temperatur

            // Proportional step: a sensor above setpoint raises the signal by difference × factor;
            // the 1 % deadband in SetValveSignal can swallow small steps.
            double newValveSignal = ValveSignal + (tempDifference * factor);

            SetValveSignal(newValveSignal);
        }
    }
}
