/*
 * Folder entity with empty, primary-key and source-instance constructors forwarding to its base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Folder : BaseFolder, IFolder
    {
        public Folder() { }
        public Folder(string primaryKey) : base(primaryKey) { }
        public Folder(Folder folder) : base(folder) { }
    }
}
