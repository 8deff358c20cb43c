using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The nomenclature object holds languages for a particular system.  Nomenclatures can be used if deciding to implement one or more language management strategy for formally documenting the name, description of a category or attribute.
    /// </summary>
    public class Nomenclature : BaseNomenclature, INomenclature
    {

        public Nomenclature() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class. This type declares no fields, so every
        /// language value lives in the base.
        /// </summary>
        public Nomenclature(string primaryKey) : base(primaryKey)
        {
        }

        public Nomenclature(Nomenclature nomenclature) : base(nomenclature)
        {
        }

    }

}
