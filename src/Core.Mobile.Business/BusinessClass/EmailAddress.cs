/*
 * EmailAddress entity with only empty, primary-key and source-instance constructors, each
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EmailAddress : BaseEmailAddress, IEmailAddress
    {
        public EmailAddress() { }
        public EmailAddress(string primaryKey) : base(primaryKey) { }
        public EmailAddress(EmailAddress emailAddress) : base(emailAddress) { }
    }
}
