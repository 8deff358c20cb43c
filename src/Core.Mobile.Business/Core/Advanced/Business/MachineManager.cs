using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// This object registers a unique device.
    /// </summary>
    public class MachineManager : BaseMachineManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public MachineManager() : base()
        {
        }

    }

}
