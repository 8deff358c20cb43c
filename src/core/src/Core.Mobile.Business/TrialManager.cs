using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseTrialManager} that provides simplified query methods to use with Trial.
	 */
	public class TrialManager : BaseTrialManager
	{
		/// <summary>
		/// Adds no queries of its own; it relies on BaseTrialManager.
		/// </summary>
		public TrialManager() : base()  {}	// Required for the reflection
	}
}
