using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// If enabled, this object enforces a restriction on the number of users.  This table is consulted when creating a new user to see if a user can be created in the system.
    /// </summary>
    public class LicenseManager : BaseLicenseManager
    {

        /// <summary>
        /// Declares only this constructor; every other member is inherited from the base manager.
        /// </summary>
        public LicenseManager() : base()
        {
        }

    }

}
