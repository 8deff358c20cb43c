using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The nomenclature culture assigns a culture code to a nomenclature object for a unified way to define alternate languages on the system.
    /// </summary>
    public class NomenclatureCultureManager : BaseNomenclatureCultureManager
    {

        /// <summary>
        /// Declares only this constructor; every other member is inherited from the base manager.
        /// </summary>
        public NomenclatureCultureManager() : base()
        {
        }

    }

}
