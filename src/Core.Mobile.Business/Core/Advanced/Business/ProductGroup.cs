using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Allows product objects to be grouped together.
    /// </summary>
    public class ProductGroup : BaseProductGroup, IProductGroup
    {

        public ProductGroup() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public ProductGroup(string primaryKey) : base(primaryKey)
        {
        }

        public ProductGroup(ProductGroup productGroup) : base(productGroup)
        {
        }

    }

}
