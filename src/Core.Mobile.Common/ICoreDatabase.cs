using SQLite;

namespace Core.Mobile.Common
{
    /// <summary>
    ///  A database that entities are read from and written to.
    /// </summary>
    public interface ICoreDatabase
    {
        SQLiteAsyncConnection AsyncConnection { get; }
    }
}
