/*
 * ContactGroup entity with only empty, primary-key and source-instance constructors, each
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ContactGroup : BaseContactGroup, IContactGroup
    {
        public ContactGroup() { }
        public ContactGroup(string primaryKey) : base(primaryKey) { }
        public ContactGroup(ContactGroup contactGroup) : base(contactGroup) { }
    }
}
