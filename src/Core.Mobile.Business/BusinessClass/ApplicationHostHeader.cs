/*
 * ApplicationHostHeader entity whose three constructors (empty, primary key, source instance) all
 * forward to the base class without added logic.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationHostHeader : BaseApplicationHostHeader, IApplicationHostHeader
    {
        public ApplicationHostHeader() { }
        public ApplicationHostHeader(string primaryKey) : base(primaryKey) { }
        public ApplicationHostHeader(ApplicationHostHeader applicationHostHeader) : base(applicationHostHeader) { }
    }
}
