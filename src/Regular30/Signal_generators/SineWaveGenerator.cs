using System;

namespace Regular30.Signal_generators
{
    // A class that can output simple signals, all in value range 0-255
    public class SineWaveGenerator
    {
        public ushort OutputMaximum { get; set; } = 255;

        private int _position;
        private int _maxPosition;
        private double _frequency;

        // The constructor accepts a maximal value, where the slope should be declared as finished, and the frequency of the slope
        public SineWaveGenerator(int maxPosition = 255, double frequency = 1.0)
        {
            this._position = 0;
            this._maxPosition = maxPosition;
            this._frequency = frequency;
        }

        public int GetNextValue()
        {
            // Frequency scales the cycle, so 2.0 gives two full sine periods per _maxPosition
            // samples.
            double sinValue = Math.Sin(2.0 * Math.PI * _position / _maxPosition * _frequency);
            // Maps -1..1 onto 0..OutputMaximum; truncation means the peak can fall just short of
            // OutputMaximum.
            int result = (int)((sinValue + 1) / 2.0 * OutputMaximum);
            // maxPosition must not be zero, or the modulo throws DivideByZeroException.
            _position = (_position + 1) % _maxPosition;
            return result;
        }

        public void SetPosition(int NewPos)
        {
            // A negative NewPos stays negative after %, giving a phase before zero.
            _position = NewPos % _maxPosition;
        }
    }
}
