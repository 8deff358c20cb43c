/*
 * Declares the ShareableContentFulfillmentMethod entity from its base class and interface, adding
 * only constructors that forward to the base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the ShareableContentFulfillmentMethod
	 */
	public class ShareableContentFulfillmentMethod : BaseShareableContentFulfillmentMethod, IShareableContentFulfillmentMethod
	{
		public ShareableContentFulfillmentMethod() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public ShareableContentFulfillmentMethod(string primaryKey) : base(primaryKey) {}

        /// <summary>
        /// The source instance goes to the base constructor as is.
        /// </summary>
        public ShareableContentFulfillmentMethod(ShareableContentFulfillmentMethod shareableContentFulfillmentMethod) : base(shareableContentFulfillmentMethod) { }

    }
}
