using Regular30.Equipment;
using UtilityLibraries;
using Xunit;

namespace Regular30.Tests
{
    public class ControllerTests
    {
        // A first-order process: the value moves a tenth of the way to the output each sample.
        static double Step(double pv, double output) => pv + 0.1 * (output - pv);

        [Fact]
        public void PidInAutoBringsAFirstOrderProcessToItsSetpoint()
        {
            var pid = new Std_PIDController("LC01", "%") { ManualControl = false, InternalSetpoint = 60 };
            double pv = 20;
            for (int i = 0; i < 600; i++) pv = Step(pv, pid.RunController(pv));
            Assert.InRange(pv, 59.5, 60.5);
        }

        [Fact]
        public void PidSwitchesFromManualToAutoWithoutABump()
        {
            var pid = new Std_PIDController("LC01", "%") { InternalSetpoint = 50 };
            pid.OutputSignal = 35;
            pid.RunController(50);          // Manual: the integrator takes the operator's output
            pid.ManualControl = false;
            Assert.Equal(35, pid.RunController(50), 6);
        }

        [Fact]
        public void PidSwitchesItsIntegralOffAgainWithoutABump()
        {
            var pid = new Std_PIDController("LC01", "%") { InternalSetpoint = 50, Ki = 0 };
            pid.OutputSignal = 30;
            pid.RunController(50);
            pid.ManualControl = false;
            pid.RunController(50);          // Auto with Ki 0: the output 30 is held as bias
            pid.Ki = 5;
            for (int i = 0; i < 10; i++) pid.RunController(40);
            double before = pid.OutputSignal;
            pid.Ki = 0;                     // the bias is taken again from the present output
            Assert.Equal(before, pid.RunController(40), 6);
        }

        [Fact]
        public void PidOutputIsClampedAndDoesNotWindUp()
        {
            var pid = new Std_PIDController("LC01", "%") { ManualControl = false, InternalSetpoint = 100 };
            for (int i = 0; i < 50; i++) pid.RunController(0);
            Assert.Equal(100, pid.OutputSignal);
            // Once the error turns, the output leaves the limit at once instead of unwinding a sum.
            Assert.True(pid.RunController(100.5) < 100);
        }

        [Fact]
        public void ReverseActingPidLowersItsOutputWhenTheValueIsTooLow()
        {
            var pid = new Std_PIDController("TC01", "%") { ManualControl = false, InternalSetpoint = 50, NormalDirection = false };
            pid.OutputSignal = 50;
            for (int i = 0; i < 5; i++) pid.RunController(40);
            Assert.True(pid.OutputSignal < 50);
        }

        [Fact]
        public void TwoPointHeatingSwitchesOnlyOutsideItsBand()
        {
            var tc = new TwoPosController("TC20", "°C") { ManualControl = false, Mode = TwoPosController.ControlMode.Heating };
            tc.SetStopTemp(40, 5);          // off above 40, on at 35 or below
            Assert.Equal(100, tc.RunController(30));
            Assert.Equal(100, tc.RunController(38));
            Assert.Equal(0, tc.RunController(41));
            Assert.Equal(0, tc.RunController(37));
            Assert.Equal(100, tc.RunController(35));
        }

        [Fact]
        public void TwoPointCoolingSwitchesOnlyOutsideItsBand()
        {
            var tc = new TwoPosController("TC20", "°C") { ManualControl = false, Mode = TwoPosController.ControlMode.Cooling };
            tc.SetStopTemp(56, 2);          // off below 56, on at 58 or above
            Assert.Equal(0, tc.RunController(57));
            Assert.Equal(0, tc.RunController(57));
            Assert.Equal(100, tc.RunController(58));
            Assert.Equal(100, tc.RunController(56.3));
            Assert.Equal(100, tc.RunController(56.3));
            Assert.Equal(0, tc.RunController(55.9));
        }
    }
}
