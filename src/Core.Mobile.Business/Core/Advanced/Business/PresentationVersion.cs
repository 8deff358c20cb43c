using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Holds versions of a presentation for a product.
    /// </summary>
    public class PresentationVersion : BasePresentationVersion, IPresentationVersion
    {

        public PresentationVersion() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class; this type declares no members of its own.
        /// </summary>
        public PresentationVersion(string primaryKey) : base(primaryKey)
        {
        }

        public PresentationVersion(PresentationVersion presentationVersion) : base(presentationVersion)
        {
        }

    }

}
