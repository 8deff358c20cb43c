/*
 * Declares the ShareableContentGroup entity from BaseShareableContentGroup and
 * IShareableContentGroup, with constructors that forward every argument to the base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the ShareableContentGroup
	 */
	public class ShareableContentGroup : BaseShareableContentGroup, IShareableContentGroup
	{
		public ShareableContentGroup() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public ShareableContentGroup(string primaryKey) : base(primaryKey) { }

        public ShareableContentGroup(ShareableContentGroup shareableContentGroup) : base(shareableContentGroup) { }

    }
}
