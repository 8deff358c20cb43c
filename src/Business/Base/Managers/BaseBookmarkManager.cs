/* Import Packages */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Fixes the entity type to Bookmark on the generic bulk operations of BaseEntityManager. Calls
    /// without a database, or with a null one, go to the default database.
    /// </summary>
    public class BaseBookmarkManager : BaseEntityManager
    {
		/// <summary>
		/// Selects every column of every Bookmark row, with no filter or order.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'Bookmark' ";

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// CREATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> CreateAll(List<Bookmark> entities, CoreDatabase coreDatabase) { return await base.CreateAll<Bookmark>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// UPDATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> UpdateAll(List<Bookmark> entities, CoreDatabase coreDatabase) { return await base.UpdateAll<Bookmark>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// READ(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<List<Bookmark>> ReadAll()
        {
			string query = DEFAULT_READ_QUERY;
			return await base.ReadAll<Bookmark>(query);
        }

        /// <summary>
        /// The query text is run unchanged, and each result row is mapped to a Bookmark by its
        /// column names.
        /// </summary>
        public async Task<List<Bookmark>> ReadAll(string query)
        {
			return await base.ReadAll<Bookmark>(query);
        }

        public async Task<List<Bookmark>> ReadAll(string query, CoreDatabase coreDatabase)
        {
			return await base.ReadAll<Bookmark>(query, coreDatabase);
        }

        /// <summary>
        /// Runs a table query that has already been built, on the connection that built it, so no
        /// default-database fallback applies here.
        /// </summary>
        public async Task<List<Bookmark>> ReadAll(AsyncTableQuery<Bookmark> query)
		{
			return await query.ToListAsync();
		}
	}
}
