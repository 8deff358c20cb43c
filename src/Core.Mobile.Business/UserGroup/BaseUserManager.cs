/*
 * Forwards CreateAll, UpdateAll and ReadAll for User rows to the generic helpers of
 * BaseEntityManager with the type fixed to User. The parameterless ReadAll uses a query over the
 * whole User table, and the overload taking an AsyncTableQuery materializes that query itself
 * through ToListAsync instead of calling the base class.
 */
using Core.Mobile.Common;
using SQLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseUserManager : BaseEntityManager
    {

        #region Default Read Queries

        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'User' ";

        #endregion


        #region Methods

        #region CreateAll

        public async Task<bool> CreateAll(List<User> entities,
	        CoreDatabase coreDatabase)
        {
            return await CreateAll<User>(entities, coreDatabase);
        }

        #endregion

        #region UpdateAll

        public async Task<bool> UpdateAll(List<User> entities,
	        CoreDatabase coreDatabase)
        {
			return await UpdateAll<User>(entities, coreDatabase);
        }

        #endregion

        #region ReadAll

        public async Task<List<User>> ReadAll()
        {
			var query = DEFAULT_READ_QUERY;
            return await ReadAll<User>(query);
        }

        public async Task<List<User>> ReadAll(string query)
        {
            return await ReadAll<User>(query);
        }

        public async Task<List<User>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<User>(query, coreDatabase);
        }

        /// <summary>
        /// The table query carries its own connection, so no CoreDatabase argument is needed here.
        /// </summary>
        public async Task<List<User>> ReadAll(AsyncTableQuery<User> query)
        {
            return await query.ToListAsync();
        }

        #endregion

        #endregion
    }
}
