using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents the relationship between a permission and a role.  Only some roles can use some permissions.
    /// </summary>
    public class RolePermission : BaseRolePermission, IRolePermission
    {

        public RolePermission() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class; this link type declares no members of its
        /// own.
        /// </summary>
        public RolePermission(string primaryKey) : base(primaryKey)
        {
        }

        public RolePermission(RolePermission rolePermission) : base(rolePermission)
        {
        }

    }

}
