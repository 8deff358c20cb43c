using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the Treatment
	 */
	public class Treatment : BaseTreatment, ITreatment
	{
		public Treatment() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public Treatment(string primaryKey) : base(primaryKey) { }

        /// <summary>
        /// Copy constructor; BaseTreatment decides which fields are copied from the source.
        /// </summary>
        public Treatment(Treatment treatment) : base(treatment) { }
    }
}
