using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Allows product objects to be grouped together.
    /// </summary>
    public class ProductGroupManager : BaseProductGroupManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ProductGroupManager() : base()
        {
        }

    }

}
