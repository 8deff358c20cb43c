using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AddressManager : BaseAddressManager
    {
        /// <summary>
        /// Parameterless constructor; adds nothing beyond what the base manager sets up.
        /// </summary>
        public AddressManager() { }
    }
}
