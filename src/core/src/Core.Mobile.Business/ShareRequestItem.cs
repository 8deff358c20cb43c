/*
 * Declares the ShareRequestItem entity on top of BaseShareRequestItem and IShareRequestItem,
 * adding only constructors.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the ShareRequestItem
	 */
	public class ShareRequestItem : BaseShareRequestItem, IShareRequestItem
	{
		public ShareRequestItem() : base() {} // Required for the reflection.		

        /* CONSTRUCTORS */
        public ShareRequestItem(string primaryKey) : base(primaryKey) {}

        /// <summary>
        /// Passes the given instance straight to the base constructor.
        /// </summary>
        public ShareRequestItem(ShareRequestItem shareRequestItem) : base(shareRequestItem) { }
    }
}
