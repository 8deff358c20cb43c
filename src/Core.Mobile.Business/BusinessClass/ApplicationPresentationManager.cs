/*
 * Manager type for ApplicationPresentation records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationPresentationManager : BaseApplicationPresentationManager
    {
        public ApplicationPresentationManager() { }
    }
}
