using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The nomenclature culture assigns a culture code to a nomenclature object for a unified way to define alternate languages on the system.
    /// </summary>
    public class NomenclatureCulture : BaseNomenclatureCulture, INomenclatureCulture
    {

        public NomenclatureCulture() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class. This type declares no fields, so the
        /// culture code lives there.
        /// </summary>
        public NomenclatureCulture(string primaryKey) : base(primaryKey)
        {
        }

        public NomenclatureCulture(NomenclatureCulture nomenclatureCulture) : base(nomenclatureCulture)
        {
        }

    }

}
