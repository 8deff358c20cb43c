/*
 * ApplicationGroup entity that only adds empty, primary-key and source-instance constructors, each
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationGroup : BaseApplicationGroup, IApplicationGroup
    {
        public ApplicationGroup() { }
        public ApplicationGroup(string primaryKey) : base(primaryKey) { }
        public ApplicationGroup(ApplicationGroup applicationGroup) : base(applicationGroup) { }
    }
}
