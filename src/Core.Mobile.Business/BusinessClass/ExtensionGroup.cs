/*
 * ExtensionGroup entity that only adds empty, primary-key and source-instance constructors
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ExtensionGroup : BaseExtensionGroup, IExtensionGroup
    {
        public ExtensionGroup() { }
        public ExtensionGroup(string primaryKey) : base(primaryKey) { }
        public ExtensionGroup(ExtensionGroup extensionGroup) : base(extensionGroup) { }
    }
}
