/*
 * Gives UserApplicationView-typed wrappers for bulk work. CreateAll, UpdateAll and the SQL-string
 * ReadAll overloads forward to BaseEntityManager's generic methods. The parameterless ReadAll uses
 * a query that selects every row of the table.
 */
using Core.Mobile.Common;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseUserApplicationViewManager : BaseEntityManager
    {
        public async Task<bool> CreateAll(List<UserApplicationView> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<UserApplicationView>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<UserApplicationView> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<UserApplicationView>(entities, coreDatabase);
        }

        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'UserApplicationView' ";

        public async Task<List<UserApplicationView>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;
            return await base.ReadAll<UserApplicationView>(query);
        }

        public async Task<List<UserApplicationView>> ReadAll(string query)
        {
            return await base.ReadAll<UserApplicationView>(query);
        }

        public async Task<List<UserApplicationView>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<UserApplicationView>(query, coreDatabase);
        }

        /// <summary>
        /// Materialises a caller-built sqlite-net table query into a list directly, without going
        /// through the base class.
        /// </summary>
        public async Task<List<UserApplicationView>> ReadAll(AsyncTableQuery<UserApplicationView> query)
        {
            return await query.ToListAsync();
        }
    }
}
