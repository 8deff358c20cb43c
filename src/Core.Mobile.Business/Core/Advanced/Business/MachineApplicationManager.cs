using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// This object registers a unique application on a device.  An application can have multiple sessions, and is the object assigned to the user.
    /// </summary>
    public class MachineApplicationManager : BaseMachineApplicationManager
    {

        /// <summary>
        /// Declares only this constructor; every other member comes from the base manager.
        /// </summary>
        public MachineApplicationManager() : base()
        {
        }

    }

}
