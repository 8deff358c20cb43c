/*
 * Adds no state or behavior; the three constructors forward to the base type for a blank record, a
 * record with the given primary key string, and a copy.
 */
using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Specifies objects linking a Product to a Presentation.
    /// </summary>
    public class ProductPresentation : BaseProductPresentation, IProductPresentation
    {

        public ProductPresentation() : base()
        {
        }

        public ProductPresentation(string primaryKey) : base(primaryKey)
        {
        }

        public ProductPresentation(ProductPresentation productPresentation) : base(productPresentation)
        {
        }

    }

}
