using System;
using Regular30.Equipment;
using System.Linq;

namespace Regular30.DigitalTwinSimulations
{
    /// <summary>
    /// Lumped aluminium plate heated by a heater and cooled by fan and passive loss, read through
    /// two lagged, delayed and noisy sensors.
    /// </summary>
    public class TM1_TempModule
    {
        private const double SpecificHeatAluminum = 900.0; // J/(kg·K)
        /// <summary>
        /// Fixed 0.25 s step; the caller must call UpdatePlateTemperature at this rate for the heat
        /// balance to be in real time.
        /// </summary>
        private const double TimeStep = 0.250; // Time step in seconds k
        private const double MaxFanCoolingPower = 35; // Maximum cooling power when fan is at 100% (Watts)
        /// <summary>
        /// Fan cooling rises linearly until the plate reaches this temperature, then stays at full
        /// fan power.
        /// </summary>
        private const double MaxCoolingTemp = 65.0; // Max temp along airDucts in cooling scenario

        public double AluminumMass { get; set; } = 0.200;  // kg
        public double MaxHeaterPower { get; set; } = 18.0; // Maksimal värmeeffekt vid 100% effekt (Watt)
        public double coolingFactor{ get; set; } = 0.4; // Watt/°C
        public double PlateTemperature { get; private set; } // °C
        public double AirTemperature { get; private set; } = 20.0; // °C
        public double SensorTemperature1 { get; set; } = 20.0; // °C
        public double SensorTemperature2 { get; set; } = 20.0; // °C

        public DynamicDelay DynamicValue1 { get; set; } = new DynamicDelay(1000);
        public DynamicDelay DynamicValue2 { get; set; } = new DynamicDelay(1000);

        public NoiseGenerator ProcessNoiseLevel1 { get; set; } = new NoiseGenerator();
        public NoiseGenerator ProcessNoiseLevel2 { get; set; } = new NoiseGenerator();

        public TM1_TempModule() 
        {
            // Filter values are in update steps, e.g. delay 4 steps at 0.25 s is 1 s.
            DynamicValue1.filterTime1 = 40;
            DynamicValue1.filterTime2 = 40;
            DynamicValue1.delayTime = 4;
            DynamicValue2.filterTime1 = 30;
            DynamicValue2.filterTime2 = 60;
            DynamicValue2.delayTime = 30;

            ProcessNoiseLevel1.Add_NoiseToSystem = true;
            ProcessNoiseLevel2.Add_NoiseToSystem = true;

            if (PlateTemperature < AirTemperature)
                PlateTemperature = AirTemperature;
            // Resatt alla beraknande filter once vi nollstaller temperaturerna for att undvika manga transienter i borjan pa berakningarna.
            DynamicValue1.Reset(AirTemperature);
            DynamicValue2.Reset(AirTemperature);

            // Rensa även sensor temps om detta anvands
            SensorTemperature1 = AirTemperature;
            SensorTemperature2 = AirTemperature;
        }

        public void UpdatePlateTemperature(double heaterPercent, double fanPercent)
        {
            // Ensure heater percentage is within 0-100%
            heaterPercent = Math.Max(0, Math.Min(100, heaterPercent));

            // Ensure fan rpm is within 0-100% and get max rpm number
            fanPercent = Math.Max(0, Math.Min(100, fanPercent));

            // Claculate heat delta
            var totalHeatInput = GetHeaterPower(heaterPercent) * TimeStep;
            var totalHeatCooling = CalculateCoolingPower(fanPercent) + CalculatePassiveCooling();
            totalHeatCooling = totalHeatCooling * TimeStep;
            // Update plate temperature with step step response
            double deltaT = (totalHeatInput - totalHeatCooling) / (AluminumMass * SpecificHeatAluminum);
            PlateTemperature += deltaT;

            // Clamp plate temperature to a minimum of air temperature
            if (PlateTemperature < AirTemperature)
                PlateTemperature = AirTemperature;

            // Process lag with nosie levels
            DynamicValue1.DynamicUpdate(PlateTemperature);
            DynamicValue2.DynamicUpdate(PlateTemperature);
            this.ProcessNoiseLevel1.Update_NoiseLevel();
            this.ProcessNoiseLevel2.Update_NoiseLevel();
            this.SensorTemperature1 = this.ProcessNoiseLevel1.Get_NoisySignal(DynamicValue1.GetProcessValue());
            this.SensorTemperature2 = this.ProcessNoiseLevel2.Get_NoisySignal(DynamicValue2.GetProcessValue());
        }


        private double GetHeaterPower(double heaterPercent)
        {
            return MaxHeaterPower * (heaterPercent / 100.0);
        }

        private double CalculateCoolingPower(double fanPercent)
        {
            if (PlateTemperature <= AirTemperature || fanPercent <= 0)
                return 0;

            // Linear cooling power funktion med temperaturökning
            double tempFactor = (PlateTemperature - AirTemperature) / (MaxCoolingTemp - AirTemperature);
            tempFactor = Math.Max(0, Math.Min(1, tempFactor));  // Begränsa tempfaktorn till 0 - 1

            // Linear skalning med fläktvarvtal
            double rpmFactor = fanPercent / 100.0;  // Fläktvarvtal som procent av max (vilket är 100%)

            // Beräkna total kyleffekt
            double coolingPower = MaxFanCoolingPower * rpmFactor * tempFactor;

            return coolingPower;
        }

        private double CalculatePassiveCooling()
        {
            return PlateTemperature <= AirTemperature ? 0 : (PlateTemperature - AirTemperature) * coolingFactor;
        }
    }

    /// <summary>
    /// Delay line followed by two first-order filters; all times are counted in calls, not seconds.
    /// </summary>
    public class DynamicDelay
    {
        public double filterTime1 = 15.0; // Det fysiska filtret
        public double filterTime2 = 15.0; // fördröjning efter det fysiska filtret
        public int delayTime = 5; // Off-set efter fördröjningen
        public double outputMax = 100;
        public double outputMin = 0;

        private readonly double[] delayBuffer;
        private int readIndex = 0;
        private int writeIndex = 0;

        private double ProcessValue = 0;
        private double Old_filterStage1 = 0;

        public DynamicDelay(int bufferSize = 1000)
        {
            this.delayBuffer = new double[bufferSize];
        }

        public double GetProcessValue()
        {
            if (this.ProcessValue < this.outputMin)
                return this.outputMin;
            else if (this.ProcessValue > this.outputMax)
                return this.outputMax;
            else 
                return this.ProcessValue;
        }

        public double DynamicUpdate(double input)
        {
            // Lagra nuvarande input som svar till filtertime1 delay.
            this.delayBuffer[this.writeIndex] = input;

            // Bestäm delayed index innan vi skriver för att fysikaliska filtret ska få rätt värde
            int delayedIndex = this.writeIndex - this.delayTime;

            // Wrap delayedIndex till positiv värde i cirkulära bufferten.
            if (delayedIndex < 0)
                delayedIndex += this.delayBuffer.Length;

            // I MATLAB delayadesignalen är alltid efter fysikaliska filtret tidigareRunningOutput
            // Reflekterar första pol i MATLAB simuleringen
            double delayedProcessSignal = this.delayBuffer[delayedIndex];
            // Each call moves 1/filterTime of the remaining gap, so filterTime must be at least 1
            // to avoid overshoot.
            this.Old_filterStage1 += (delayedProcessSignal - this.Old_filterStage1) / this.filterTime1;

            // Kolla och begransa om filtret blir matematiskt diskontinuereligt / ogiltig
            if (double.IsNaN(this.Old_filterStage1))
                this.Old_filterStage1 = 0.001; // MinProcessValue.

            // Reflekterar andra polen, nuvarande signal -> streckad till gamla processignalen.
            this.ProcessValue += (this.Old_filterStage1 - this.ProcessValue) / this.filterTime2;

            if (double.IsNaN(this.ProcessValue))
                this.ProcessValue = 0.001; // MinProcessValue.


            // Uppdatera write index
            // Kan göras enklare med `writeIndex = (writeIndex + 1) % bufferLength`, men återställning är snabbare
            this.writeIndex++;
            if (this.writeIndex >= this.delayBuffer.Length)
                this.writeIndex = 0;


            // De är definierade som absoluta ändvärden - kolla och returnera den begränsade ouput
            if (this.ProcessValue < this.outputMin)
                return this.outputMin;
            else if (this.ProcessValue > this.outputMax)
                return this.outputMax;
            else
                return this.ProcessValue; // Nuvarande output (skriv inte till processignalen)
        }

        /// <summary>
        /// Fills the whole buffer so the delayed read returns initialValue until real input
        /// arrives.
        /// </summary>
        public void Reset(double initialValue = 0.0)
        {
            this.Old_filterStage1 = initialValue;
            this.ProcessValue = initialValue;
            this.readIndex = 0;
            this.writeIndex = 0;

            for (int i = 0; i < delayBuffer.Length; i++)
                delayBuffer[i] = initialValue;
        }

        public void SetNewLatency(int newLatency, int timeFactor = 4)
        {
            const int minLatency = 1;
            int newDelayTime;

            // Latency is counted in whole units with timeFactor steps each and one unit
            // subtracted, e.g. 3 with factor 4 gives 8 steps, and 1 gives 4.
            newDelayTime = Math.Max(minLatency, newLatency - 1) * timeFactor;

            if (newDelayTime < 1)
                newDelayTime = 1;

            // If latency becomes higher, we need to fill buffer space "ahead" as well
            if (newDelayTime > this.delayTime)
            {
                int added = newDelayTime - this.delayTime;
                double fillValue = writeIndex - 1 >= 0 ? delayBuffer[writeIndex - 1] : 0.0;
                for (int i = 0; i < added; i++)
                {
                    delayBuffer[writeIndex] = fillValue;
                    writeIndex = (writeIndex + 1) % delayBuffer.Length;
                }
            }

            this.delayTime = newDelayTime;

            if (readIndex > delayTime + 1)
                readIndex = 1;
            if (writeIndex >= delayBuffer.Length)
                writeIndex = 0;
        }

    }

 

}
