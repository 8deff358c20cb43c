using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents a sellable object.
    /// </summary>
    public class ProductManager : BaseProductManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ProductManager() : base()
        {
        }

    }

}
