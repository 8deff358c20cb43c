/*
 * Manager type for ExtensionGroup records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ExtensionGroupManager : BaseExtensionGroupManager
    {
        public ExtensionGroupManager() { }
    }
}
