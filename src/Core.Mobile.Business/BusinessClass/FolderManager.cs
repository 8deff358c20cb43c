/*
 * Manager type for Folder records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class FolderManager : BaseFolderManager
    {
        public FolderManager() { }
    }
}
