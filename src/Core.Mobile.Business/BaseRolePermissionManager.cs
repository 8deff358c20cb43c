/*
 * Exposes BaseEntityManager's generic create, update and read helpers for RolePermission; each
 * overload only supplies the type argument or a default query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseRolePermissionManager : BaseEntityManager
	{
        public async Task<bool> CreateAll(List<RolePermission> entities, CoreDatabase coreDatabase)
        {
        	return await CreateAll<RolePermission>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<RolePermission> entities, CoreDatabase coreDatabase)
        {
        	return await UpdateAll<RolePermission>(entities, coreDatabase);
        }

        /// <summary>
        /// Default query for the parameterless ReadAll: every row of the RolePermission table, with
        /// no filter or ordering.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'RolePermission' ";
        public async Task<List<RolePermission>> ReadAll() 
        {
        	string query = DEFAULT_READ_QUERY;

            return await ReadAll<RolePermission>(query);
        }

        public async Task<List<RolePermission>> ReadAll(string query)
        {
            return await ReadAll<RolePermission>(query);
        }

        /// <summary>
        /// Passes the caller's database through to the base helper; the one-argument overload
        /// leaves that choice to the base class.
        /// </summary>
        public async Task<List<RolePermission>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<RolePermission>(query, coreDatabase);
        }

        /// <summary>
        /// Evaluates a prebuilt sqlite-net table query itself via ToListAsync.
        /// </summary>
        public async Task<List<RolePermission>> ReadAll(SQLite.AsyncTableQuery<RolePermission> query)
        {
            return await query.ToListAsync();
        }
    }
}
