using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the SlideVersion
	 */
	public class SlideVersion : BaseSlideVersion, ISlideVersion
	{
		public SlideVersion() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public SlideVersion(string primaryKey) : base(primaryKey) { }

        /// <summary>
        /// Copy constructor; BaseSlideVersion decides which fields are copied from the source.
        /// </summary>
        public SlideVersion(SlideVersion slideVersion) : base(slideVersion) { }
    }
}
