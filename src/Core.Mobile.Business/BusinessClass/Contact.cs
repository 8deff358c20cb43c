/*
 * Contact entity with only empty, primary-key and source-instance constructors forwarding to its
 * base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Contact : BaseContact, IContact
    {
        public Contact() { }
        public Contact(string primaryKey) : base(primaryKey) { }
        public Contact(Contact contact) : base(contact) { }
    }
}
