/*
 * Lists the fan modes Auto, On and Off, and the speeds Low, Avg and High.
 */
using System.Windows.Forms;

namespace Regular30.Equipment
{
    public enum FanStates { Auto, On, Off, Low, Avg, High };
}
