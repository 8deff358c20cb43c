using Core.Mobile.Common;


namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseSlideVersionManager} that provides simplified query methods to use with SlideVersion.
	 */
	public class SlideVersionManager : BaseSlideVersionManager
	{
        /// <summary>
        /// Adds no queries of its own; it relies on BaseSlideVersionManager.
        /// </summary>
        public SlideVersionManager() : base() {} // Required for the reflection.
	}
}
