/*
 * DatabaseScript entity that only adds empty, primary-key and source-instance constructors
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DatabaseScript : BaseDatabaseScript, IDatabaseScript
    {
        public DatabaseScript() { }
        public DatabaseScript(string primaryKey) : base(primaryKey) { }
        public DatabaseScript(DatabaseScript databaseScript) : base(databaseScript) { }
    }
}
