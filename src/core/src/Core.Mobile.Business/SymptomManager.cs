using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseSymptomManager} that provides simplified query methods to use with Symptom.
	 */	
    public class SymptomManager : BaseSymptomManager
    {
        /// <summary>
        /// Adds no queries of its own; it relies on BaseSymptomManager.
        /// </summary>
        public SymptomManager() : base() {} // Required for reflection
    }
}
