/*
 * Manager type for DatabaseScript records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DatabaseScriptManager : BaseDatabaseScriptManager
    {
        public DatabaseScriptManager() { }
    }
}
