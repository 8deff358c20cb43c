/*
 * Typed wrappers that forward ShareableContent lists and queries to BaseEntityManager's generic
 * methods. The parameterless ReadAll supplies a query for the whole table, and the AsyncTableQuery
 * overload runs its query without the base class.
 */
using System;
using System.Collections.Generic;
using Core.Mobile.Common;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseShareableContentManager : BaseEntityManager
	{
		/// <summary>
		/// The table name comes from nameof, so it matches the class name. The closing space keeps
		/// an appended clause apart.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = $"SELECT * FROM '{nameof(ShareableContent)}' ";

		public async Task<bool> CreateAll(List<ShareableContent> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<ShareableContent>(entities, coreDatabase);
		}

		public async Task<bool> UpdateAll(List<ShareableContent> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<ShareableContent>(entities, coreDatabase);
		}

		public async Task<List<ShareableContent>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
			return await ReadAll<ShareableContent>(query);
		}

		public async Task<List<ShareableContent>> ReadAll(string query)
		{
            return await ReadAll<ShareableContent>(query);
		}

		public async Task<List<ShareableContent>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<ShareableContent>(query, coreDatabase);
		}
        
        /// <summary>
        /// The query runs on its own connection, so no CoreDatabase is passed here.
        /// </summary>
        public async Task<List<ShareableContent>> ReadAll(SQLite.AsyncTableQuery<ShareableContent> query)
		{
			return await query.ToListAsync();
		}
	}
}
