/*
 * Manager type for Database records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DatabaseManager : BaseDatabaseManager
    {
        public DatabaseManager() { }
    }
}
