using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the UserRole
	 */
	public class UserRole : BaseUserRole, IUserRole
	{
		public UserRole() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public UserRole(string primaryKey) : base(primaryKey) { }

        /// <summary>
        /// Copy constructor; BaseUserRole decides which fields are copied from the source.
        /// </summary>
        public UserRole(UserRole userRole) : base(userRole) { }

    }
}
