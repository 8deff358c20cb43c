/*
 * ApplicationUser entity that only adds empty, primary-key and source-instance constructors
 * forwarding to its base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationUser : BaseApplicationUser, IApplicationUser
    {
        public ApplicationUser() { }
        public ApplicationUser(string primaryKey) : base(primaryKey) { }
        public ApplicationUser(ApplicationUser applicationUser) : base(applicationUser) { }
    }
}
