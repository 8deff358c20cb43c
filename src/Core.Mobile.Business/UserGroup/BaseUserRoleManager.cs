/*
 * Forwards CreateAll, UpdateAll and ReadAll for UserRole rows to the generic helpers of
 * BaseEntityManager with the type fixed to UserRole. The parameterless ReadAll reads the whole
 * UserRole table, and the AsyncTableQuery overload materializes a caller-built query with
 * ToListAsync instead of going through the base class.
 */
using Core.Mobile.Common;
using SQLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseUserRoleManager : BaseEntityManager
    {

        #region Default Read Queries

        /// <summary>
        /// Unfiltered read of the whole UserRole table, used only by the parameterless ReadAll.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'UserRole' ";

        #endregion


        #region Methods

        #region CreateAll

        public async Task<bool> CreateAll(List<UserRole> entities,
	        CoreDatabase coreDatabase)
        {
            return await CreateAll<UserRole>(entities, coreDatabase);
        }

        #endregion

        #region UpdateAll

        public async Task<bool> UpdateAll(List<UserRole> entities,
	        CoreDatabase coreDatabase)
        {
			return await UpdateAll<UserRole>(entities, coreDatabase);
        }

        #endregion

        #region ReadAll

        public async Task<List<UserRole>> ReadAll()
        {
			var query = DEFAULT_READ_QUERY;
            return await ReadAll<UserRole>(query);
        }

        public async Task<List<UserRole>> ReadAll(string query)
        {
            return await ReadAll<UserRole>(query);
        }

        public async Task<List<UserRole>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<UserRole>(query, coreDatabase);
        }

        public async Task<List<UserRole>> ReadAll(AsyncTableQuery<UserRole> query)
        {
            return await query.ToListAsync();
        }

        #endregion

        #endregion
    }
}
