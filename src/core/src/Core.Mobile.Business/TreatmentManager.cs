using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseTreatmentManager} that provides simplified query methods to use with Treatment.
	 */
	public class TreatmentManager : BaseTreatmentManager
	{
        /// <summary>
        /// Adds no queries of its own; it relies on BaseTreatmentManager.
        /// </summary>
        public TreatmentManager() : base() {} // Required for reflection
	}
}
