using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Specifies objects linking a Product to a Presentation.
    /// </summary>
    public class ProductPresentationManager : BaseProductPresentationManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ProductPresentationManager() : base()
        {
        }

    }

}
