/*
 * Constructors only: a new instance, one built from a primary key string, or a copy of another
 * product, all handled by the base type.
 */
using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents a sellable object.
    /// </summary>
    public class Product : BaseProduct, IProduct
    {

        public Product() : base()
        {
        }

        public Product(string primaryKey) : base(primaryKey)
        {
        }

        public Product(Product product) : base(product)
        {
        }
    }

}
