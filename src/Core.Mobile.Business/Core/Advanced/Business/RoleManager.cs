using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents an application role, such as Administrator, Super Administrator, etc.
    /// </summary>
    public class RoleManager : BaseRoleManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public RoleManager() : base()
        {
        }

    }

}
