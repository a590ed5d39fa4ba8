/*
 * Simulates a measured flow. Update_FlowValue turns a speed percentage into a raw flow, feeds it
 * to the DynamicFlow element and steps the noise generator, and GetFlow returns the element's
 * output plus the current noise. ResetStartValues, called by the constructor, sets the element's
 * filter times, latency and output range. It copies MaxProcessValue at that moment, so a later
 * change to MaxProcessValue needs another reset. Noise starts switched off.
 */
using Regular30.DigitalTwinSimulations;
using System;

namespace UtilityLibraries.DigitalTwinSimulations
{
    public class SF2_FlowModule
    {
        public double MaxProcessValue { get; set; } = 100;
        public double ProcessValue { get; set; }
        public bool JalratraFlow { get; set; } = false;
        public double LoadFactor { get; set; } = 1;      // > 1.0 = load disturbance
        public double DisturbanceFactor { get; set; } = 1;      // > 1.0 = process disturbance

        //Pump calc.
        public double PumpFlow_K { get; set; } = 0.3486;
        public double PumpFlow_M { get; set; } = 0.3;

        public double SensorTankLevel { get; set; } = 20;

        public double SensorFlowIN { get; set; } = 20;
        public double SensorFlowOUT { get; set; } = 20;
        public double SensorOverFlow { get; set; } = 20;

        public DynamicDelay DynamicFlow { get; set; } = new DynamicDelay(1000);
        public Regular30.Equipment.NoiseGenerator ProcessNoiseFlow { get; set; } = new Regular30.Equipment.NoiseGenerator();

        public SF2_FlowModule()
        {
            ResetStartValues();
        }

        public void ResetStartValues()
        {
            //SENSOR - Flow
            DynamicFlow.filterTime1 = 4;
            DynamicFlow.filterTime2 = 20;
            DynamicFlow.SetNewLatency(4, 4 /*PerMinut*/);
            DynamicFlow.outputMax = MaxProcessValue;
            DynamicFlow.outputMin = 0;
            ProcessValue = 0;
            ProcessNoiseFlow.Add_NoiseToSystem = false;
        }

        /// <summary>
        /// Flow follows the square root of the speed, scaled by both factors: speed 25 gives 5*9.5
        /// = 47.5, speed 100 gives 95, and zero is mapped straight to 0.
        /// </summary>
        public void Update_FlowValue(double input)
        {
            //input = This are speed in procente
            ProcessValue = input == 0 ? 0 :
                           (Math.Sqrt(input) * 9.5 * LoadFactor * DisturbanceFactor);

            DynamicFlow.DynamicUpdate(ProcessValue);
            ProcessNoiseFlow.Update_NoiseLevel();
        }

        public double GetFlow()
        {
            return DynamicFlow.GetProcessValue() + ProcessNoiseFlow.Get_CurrentNoiseLevel();
        }
    }
}
