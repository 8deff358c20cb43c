/*
 * Declares the ShareRequestItemEntityShareableContent entity from its base class and interface,
 * adding nothing but three constructors that forward to the base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the ShareRequestItemEntityShareableContent
	 */
	public class ShareRequestItemEntityShareableContent : BaseShareRequestItemEntityShareableContent, IShareRequestItemEntityShareableContent
	{
		public ShareRequestItemEntityShareableContent() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public ShareRequestItemEntityShareableContent(string primaryKey) : base(primaryKey) {}

        /// <summary>
        /// Hands the source instance to the base constructor; any copying is decided there.
        /// </summary>
        public ShareRequestItemEntityShareableContent(ShareRequestItemEntityShareableContent shareRequestItemEntityShareableContent) : base(shareRequestItemEntityShareableContent) { }
    }
}
