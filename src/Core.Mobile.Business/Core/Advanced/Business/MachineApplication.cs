using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// This object registers a unique application on a device.  An application can have multiple sessions, and is the object assigned to the user.
    /// </summary>
    public class MachineApplication : BaseMachineApplication, IMachineApplication
    {

        public MachineApplication() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class. This type declares no fields, so its
        /// state lives in the base.
        /// </summary>
        public MachineApplication(string primaryKey) : base(primaryKey)
        {
        }

        public MachineApplication(MachineApplication machineApplication) : base(machineApplication)
        {
        }

    }

}
