/*
 * Entity wrapper whose three constructors pass straight to the base type: an empty instance, one
 * keyed by a primary key string, and a copy.
 */
using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Each batch contains references to manufacturer.
    /// </summary>
    public class Manufacturer : BaseManufacturer, IManufacturer
    {

        public Manufacturer() : base()
        {
        }

        public Manufacturer(string primaryKey) : base(primaryKey)
        {
        }

        public Manufacturer(Manufacturer manufacturer) : base(manufacturer)
        {
        }

    }

}
