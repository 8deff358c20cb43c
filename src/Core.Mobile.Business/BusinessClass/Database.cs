/*
 * Database entity with only empty, primary-key and source-instance constructors forwarding to its
 * base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Database : BaseDatabase, IDatabase
    {
        public Database() { }
        public Database(string primaryKey) : base(primaryKey) { }
        public Database(Database database) : base(database) { }
    }
}
