using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Holds versions of a presentation for a product.
    /// </summary>
    public class PresentationVersionManager : BasePresentationVersionManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public PresentationVersionManager() : base()
        {
        }

    }

}
