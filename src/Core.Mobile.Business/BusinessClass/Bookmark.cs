/*
 * Bookmark entity with only empty, primary-key and source-instance constructors forwarding to its
 * base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Bookmark : BaseBookmark, IBookmark
    {
        public Bookmark() { }
        public Bookmark(string primaryKey) : base(primaryKey) { }
        public Bookmark(Bookmark bookmark) : base(bookmark) { }
    }
}
