using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the Trial
	 */
	public class Trial : BaseTrial, ITrial
	{
		public Trial() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public Trial(string primaryKey) : base(primaryKey) { }

        /// <summary>
        /// Copy constructor; BaseTrial decides which fields are copied from the source.
        /// </summary>
        public Trial(Trial trial) : base(trial) { }
    }
}
