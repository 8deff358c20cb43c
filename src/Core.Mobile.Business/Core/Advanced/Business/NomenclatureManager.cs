using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The nomenclature object holds languages for a particular system.  Nomenclatures can be used if deciding to implement one or more language management strategy for formally documenting the name, description of a category or attribute.
    /// </summary>
    public class NomenclatureManager : BaseNomenclatureManager
    {

        /// <summary>
        /// Declares only this constructor, so every other member is inherited from the base
        /// manager.
        /// </summary>
        public NomenclatureManager() : base()
        {
        }

    }

}
