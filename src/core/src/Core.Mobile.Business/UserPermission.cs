using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the UserPermission
	 */
	public class UserPermission : BaseUserPermission, IUserPermission
	{
		public UserPermission() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public UserPermission(string primaryKey) : base(primaryKey) { }

        /// <summary>
        /// Copy constructor; BaseUserPermission decides which fields are copied from the given
        /// source.
        /// </summary>
        public UserPermission(UserPermission userPermission) : base(userPermission) { }

    }
}
