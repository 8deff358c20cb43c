/*
 * Manager type for ApplicationNomenclatureCulture records; it declares only a parameterless
 * constructor and nothing else.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationNomenclatureCultureManager : BaseApplicationNomenclatureCultureManager
    {
        public ApplicationNomenclatureCultureManager() { }
    }
}
