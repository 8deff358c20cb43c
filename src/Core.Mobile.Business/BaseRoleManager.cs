/*
 * Gives BaseEntityManager's generic batch and read helpers a Role-typed surface, with each wrapper
 * only fixing the type argument to Role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseRoleManager : BaseEntityManager
	{
        public async Task<bool> CreateAll(List<Role> entities, CoreDatabase coreDatabase)
        {
        	return await CreateAll<Role>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<Role> entities, CoreDatabase coreDatabase)
        {
        	return await UpdateAll<Role>(entities, coreDatabase);
        }

        /// <summary>
        /// Quoted table name; the parameterless ReadAll passes this query to the base helper to
        /// fetch every role row.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Role' ";
        public async Task<List<Role>> ReadAll() 
        {
        	string query = DEFAULT_READ_QUERY;

            return await ReadAll<Role>(query);
        }

        public async Task<List<Role>> ReadAll(string query)
        {
            return await ReadAll<Role>(query);
        }

        public async Task<List<Role>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<Role>(query, coreDatabase);
        }

        /// <summary>
        /// Runs a caller-built sqlite-net table query directly with ToListAsync, bypassing the base
        /// helpers and any default database choice.
        /// </summary>
        public async Task<List<Role>> ReadAll(SQLite.AsyncTableQuery<Role> query)
        {
            return await query.ToListAsync();
        }
    }
}
