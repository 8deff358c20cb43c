/*
 * Gives UserAgent-typed entry points for bulk work. CreateAll, UpdateAll and the SQL-string
 * ReadAll overloads forward to BaseEntityManager's generic methods with UserAgent as the type
 * argument. The parameterless ReadAll passes a query that selects every row of the table.
 */
using Core.Mobile.Common;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseUserAgentManager : BaseEntityManager
    {
        public async Task<bool> CreateAll(List<UserAgent> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<UserAgent>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<UserAgent> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<UserAgent>(entities, coreDatabase);
        }

        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'UserAgent' ";

        public async Task<List<UserAgent>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;
            return await base.ReadAll<UserAgent>(query);
        }

        public async Task<List<UserAgent>> ReadAll(string query)
        {
            return await base.ReadAll<UserAgent>(query);
        }

        public async Task<List<UserAgent>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<UserAgent>(query, coreDatabase);
        }

        /// <summary>
        /// Runs a sqlite-net table query that the caller has built and returns its rows as a list,
        /// without passing through the base class.
        /// </summary>
        public async Task<List<UserAgent>> ReadAll(AsyncTableQuery<UserAgent> query)
        {
            return await query.ToListAsync();
        }
    }
}
