using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The nomenclature value displays the culture-aware value of the underlying nomenclature value object.  This object one or more languages describing the display written in a particular language.
    /// </summary>
    public class NomenclatureValue : BaseNomenclatureValue, INomenclatureValue
    {

        public NomenclatureValue() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class. This type declares no fields, so the
        /// displayed value lives in the base.
        /// </summary>
        public NomenclatureValue(string primaryKey) : base(primaryKey)
        {
        }

        public NomenclatureValue(NomenclatureValue nomenclatureValue) : base(nomenclatureValue)
        {
        }

    }

}
