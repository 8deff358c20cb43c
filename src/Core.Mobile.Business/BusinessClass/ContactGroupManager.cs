/*
 * Manager type for ContactGroup records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ContactGroupManager : BaseContactGroupManager
    {
        public ContactGroupManager() { }
    }
}
