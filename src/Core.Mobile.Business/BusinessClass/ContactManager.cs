/*
 * Manager type for Contact records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ContactManager : BaseContactManager
    {
        public ContactManager() { }
    }
}
