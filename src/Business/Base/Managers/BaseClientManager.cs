/* Import Packages */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Offers Client-specific batch create and update and several read paths, each forwarding to
    /// BaseEntityManager generics with Client as the type. A read either uses the fixed whole-table
    /// query, a caller-supplied SQL string with or without an explicit CoreDatabase, or runs an
    /// already composed AsyncTableQuery.
    /// </summary>
    public class BaseClientManager : BaseEntityManager
    {

		/// <summary>
		/// Unfiltered select of all Client columns; callers wanting a subset pass their own SQL to
		/// another overload.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'Client' ";

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// CREATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> CreateAll(List<Client> entities, CoreDatabase coreDatabase) { return await base.CreateAll<Client>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// UPDATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> UpdateAll(List<Client> entities, CoreDatabase coreDatabase) { return await base.UpdateAll<Client>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// READ(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<List<Client>> ReadAll()
        {
			string query = DEFAULT_READ_QUERY;
			return await base.ReadAll<Client>(query);
        }

        public async Task<List<Client>> ReadAll(string query)
        {
			return await base.ReadAll<Client>(query);
        }

        /// <summary>
        /// Same as the one-argument overload, but lets the caller choose the database the SQL runs
        /// on.
        /// </summary>
        public async Task<List<Client>> ReadAll(string query, CoreDatabase coreDatabase)
        {
			return await base.ReadAll<Client>(query, coreDatabase);
        }

        /// <summary>
        /// Runs through sqlite-net directly, with no base-class involvement.
        /// </summary>
        public async Task<List<Client>> ReadAll(AsyncTableQuery<Client> query)
		{
			return await query.ToListAsync();
		}
	} 

}
