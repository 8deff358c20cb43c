using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the ShareRequest
	 */
	public class ShareRequest : BaseShareRequest, IShareRequest
	{
		public ShareRequest() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public ShareRequest(string primaryKey) : base(primaryKey) {}

        /// <summary>
        /// Copy constructor; what gets copied is decided by BaseShareRequest.
        /// </summary>
        public ShareRequest(ShareRequest shareRequest) : base(shareRequest) {}

    }
}
