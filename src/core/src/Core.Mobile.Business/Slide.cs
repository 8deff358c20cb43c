using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the Slide
	 */
	public class Slide : BaseSlide, ISlide
	{
		public Slide() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public Slide(string primaryKey) : base(primaryKey) {}

        /// <summary>
        /// Copy constructor; BaseSlide decides which fields are copied from the source.
        /// </summary>
        public Slide(Slide slide) : base(slide) { }
    }
}
