/*
 * Manager type for Application records, used by Application lookups; it declares only a
 * parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationManager : BaseApplicationManager
    {
        public ApplicationManager() { }
    }
}
