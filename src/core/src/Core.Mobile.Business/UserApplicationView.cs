/*
 * Declares the UserApplicationView entity from its base class and interface, adding only three
 * constructors that forward their arguments to the base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the UserApplicationView
	 */
	public class UserApplicationView : BaseUserApplicationView, IUserApplicationView
	{
		public UserApplicationView() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public UserApplicationView(string primaryKey) : base(primaryKey) { }

        public UserApplicationView(UserApplicationView userApplicationView) : base(userApplicationView) { }
    }
}
