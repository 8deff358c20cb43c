using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents the relationship between a permission and a role.  Only some roles can use some permissions.
    /// </summary>
    public class RolePermissionManager : BaseRolePermissionManager
    {

        /// <summary>
        /// Declares only this constructor; every other member is inherited.
        /// </summary>
        public RolePermissionManager() : base()
        {
        }

    }

}
