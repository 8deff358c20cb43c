/*
 * FolderGroup entity with only empty, primary-key and source-instance constructors forwarding to
 * its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class FolderGroup : BaseFolderGroup, IFolderGroup
    {
        public FolderGroup() { }
        public FolderGroup(string primaryKey) : base(primaryKey) { }
        public FolderGroup(FolderGroup folderGroup) : base(folderGroup) { }
    }
}
