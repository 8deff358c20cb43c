using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents an application role, such as Administrator, Super Administrator, etc.
    /// </summary>
    public class Role : BaseRole, IRole
    {

        public Role() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; nothing else is declared here.
        /// </summary>
        public Role(string primaryKey) : base(primaryKey)
        {
        }

        public Role(Role role) : base(role)
        {
        }

    }

}
