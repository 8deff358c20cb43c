/*
 * Manager type for ApplicationView records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationViewManager : BaseApplicationViewManager
    {
        public ApplicationViewManager() { }
    }
}
