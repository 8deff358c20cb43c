/*
 * Manager type for FolderGroup records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class FolderGroupManager : BaseFolderGroupManager
    {
        public FolderGroupManager() { }
    }
}
