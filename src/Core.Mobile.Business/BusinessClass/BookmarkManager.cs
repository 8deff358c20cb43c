/*
 * Manager type for Bookmark records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class BookmarkManager : BaseBookmarkManager
    {
        public BookmarkManager() { }
    }
}
