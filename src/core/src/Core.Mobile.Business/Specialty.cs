using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the Specialty
	 */
	public class Specialty : BaseSpecialty, ISpecialty
	{
		public Specialty() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public Specialty(string primaryKey) : base(primaryKey) { }

        /// <summary>
        /// Copy constructor; BaseSpecialty decides which fields are copied from the source.
        /// </summary>
        public Specialty(Specialty specialty) : base(specialty) { }
    }
}
