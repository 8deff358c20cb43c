/*
 * Declares the ShareableContent entity from BaseShareableContent and IShareableContent; its three
 * constructors all forward their arguments to the base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the ShareableContent
	 */
	public class ShareableContent : BaseShareableContent, IShareableContent
	{
		public ShareableContent () : base () {} // Required for the reflection.

		/* CONSTRUCTORS */
        public ShareableContent(string primaryKey) : base(primaryKey) { }

        public ShareableContent(ShareableContent shareableContent) : base(shareableContent) { }
	}
}
