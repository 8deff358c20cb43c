/*
 * Gives UserGroup rows a typed face over the generic CreateAll, UpdateAll and ReadAll helpers of
 * BaseEntityManager, each method forwarding its arguments with the type fixed to UserGroup. The
 * parameterless ReadAll supplies a query over the whole UserGroup table, while the AsyncTableQuery
 * overload runs a query the caller already built and skips the base helpers.
 */
using Core.Mobile.Common;
using SQLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseUserGroupManager : BaseEntityManager
    {

        #region Default Read Queries

        /// <summary>
        /// Unfiltered read of the whole UserGroup table, used only by the parameterless ReadAll.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'UserGroup' ";

        #endregion


        #region Methods

        #region CreateAll

        public async Task<bool> CreateAll(List<UserGroup> entities,
	        CoreDatabase coreDatabase)
        {
            return await CreateAll<UserGroup>(entities, coreDatabase);
        }

        #endregion

        #region UpdateAll

        public async Task<bool> UpdateAll(List<UserGroup> entities,
	        CoreDatabase coreDatabase)
        {
			return await UpdateAll<UserGroup>(entities, coreDatabase);
        }

        #endregion

        #region ReadAll

        public async Task<List<UserGroup>> ReadAll()
        {
			var query = DEFAULT_READ_QUERY;
            return await ReadAll<UserGroup>(query);
        }

        public async Task<List<UserGroup>> ReadAll(string query)
        {
            return await ReadAll<UserGroup>(query);
        }

        public async Task<List<UserGroup>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<UserGroup>(query, coreDatabase);
        }

        public async Task<List<UserGroup>> ReadAll(AsyncTableQuery<UserGroup> query)
        {
            return await query.ToListAsync();
        }

        #endregion

        #endregion
    }
}
