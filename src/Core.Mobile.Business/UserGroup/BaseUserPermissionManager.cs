/*
 * Forwards CreateAll, UpdateAll and ReadAll for UserPermission rows to the generic helpers of
 * BaseEntityManager with the type fixed to UserPermission. The parameterless ReadAll reads the
 * whole UserPermission table, and the AsyncTableQuery overload runs a prepared query directly
 * through ToListAsync without the base class.
 */
using Core.Mobile.Common;
using SQLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseUserPermissionManager : BaseEntityManager
    {

        #region Default Read Queries

        /// <summary>
        /// Unfiltered read of the whole UserPermission table, used only by the parameterless
        /// ReadAll.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'UserPermission' ";

        #endregion


        #region Methods

        #region CreateAll

        public async Task<bool> CreateAll(List<UserPermission> entities,
	        CoreDatabase coreDatabase)
        {
            return await CreateAll<UserPermission>(entities, coreDatabase);
        }

        #endregion

        #region UpdateAll

        public async Task<bool> UpdateAll(List<UserPermission> entities,
	        CoreDatabase coreDatabase)
        {
			return await UpdateAll<UserPermission>(entities, coreDatabase);
        }

        #endregion

        #region ReadAll

        public async Task<List<UserPermission>> ReadAll()
        {
			var query = DEFAULT_READ_QUERY;
            return await ReadAll<UserPermission>(query);
        }

        public async Task<List<UserPermission>> ReadAll(string query)
        {
            return await ReadAll<UserPermission>(query);
        }

        public async Task<List<UserPermission>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<UserPermission>(query, coreDatabase);
        }

        public async Task<List<UserPermission>> ReadAll(AsyncTableQuery<UserPermission> query)
        {
            return await query.ToListAsync();
        }

        #endregion

        #endregion
    }
}
