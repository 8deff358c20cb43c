/*
 * Manager type for EmailAddress records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EmailAddressManager : BaseEmailAddressManager
    {
        public EmailAddressManager() { }
    }
}
