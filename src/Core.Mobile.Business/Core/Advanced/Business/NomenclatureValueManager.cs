using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The nomenclature value displays the culture-aware value of the underlying nomenclature value object.  This object one or more languages describing the display written in a particular language.
    /// </summary>
    public class NomenclatureValueManager : BaseNomenclatureValueManager
    {

        /// <summary>
        /// Declares only this constructor, so every other member comes from the base manager.
        /// </summary>
        public NomenclatureValueManager() : base()
        {
        }

    }

}
