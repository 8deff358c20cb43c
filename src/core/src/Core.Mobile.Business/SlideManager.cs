using Core.Mobile.Common;


namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseSlideManager} that provides simplified query methods to use with Slide.
	 */
	public class SlideManager : BaseSlideManager
	{
		/// <summary>
		/// Adds no queries of its own; it relies on BaseSlideManager.
		/// </summary>
		public SlideManager () : base () {} // Required for the reflection.
	}
}
