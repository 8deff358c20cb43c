/*
 * Manager type for ApplicationGroup records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationGroupManager : BaseApplicationGroupManager
    {
        public ApplicationGroupManager() { }
    }
}
