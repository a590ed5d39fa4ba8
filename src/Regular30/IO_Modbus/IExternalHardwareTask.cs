using System.Threading.Tasks;

namespace Regular30.IO_Modbus
{
    /// <summary>
    /// Lets a task declare its dependency on external hardware so the UI can supply fresh input
    /// snapshots first.
    /// </summary>
    public interface IExternalHardwareTask
    {
        /// <summary>
        /// Gibt an, ob der Task überhaupt externe Hardware wie 
        /// Eppendorf, H02 braucht.
        /// </summary>
        bool RequiresExternalHardware { get; }

        /// <summary>
        /// Gibt an, ob die benötigten Inputs aus der externen Hardware
        /// bereits gelesen wurden.
        /// </summary>
        bool ExternalInputsReady { get; }

        /// <summary>
        /// Wird aufgerufen, wenn das UI einen frischen Snapshot
        /// von der externen Hardware erzeugt hat.
        /// </summary>
        void RefreshExternalHardware();
    }
}
