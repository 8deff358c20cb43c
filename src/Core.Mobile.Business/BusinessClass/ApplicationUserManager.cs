/*
 * Manager type for ApplicationUser records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationUserManager : BaseApplicationUserManager
    {
        public ApplicationUserManager() { }
    }
}
