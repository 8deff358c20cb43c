using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseSpecialtyManager} that provides simplified query methods to use with Specialty.
	 */
	public class SpecialtyManager : BaseSpecialtyManager
	{
		/// <summary>
		/// Adds no queries of its own; it relies on BaseSpecialtyManager.
		/// </summary>
		public SpecialtyManager() : base() {} // Required for the reflection.
	}
}
