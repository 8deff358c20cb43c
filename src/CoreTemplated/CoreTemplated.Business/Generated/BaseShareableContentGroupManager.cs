/*
 * Offers ShareableContentGroup-typed wrappers over BaseEntityManager's generic create, update and
 * read methods. The parameterless ReadAll reads the whole table, and the AsyncTableQuery overload
 * executes the query it is given directly.
 */
using System;
using System.Collections.Generic;
using Core.Mobile.Common;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseShareableContentGroupManager : BaseEntityManager
	{
		/// <summary>
		/// Uses the class name as the table name. The trailing space separates any clause a caller
		/// appends directly.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = $"SELECT * FROM '{nameof(ShareableContentGroup)}' ";

		public async Task<bool> CreateAll(List<ShareableContentGroup> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<ShareableContentGroup>(entities, coreDatabase);
		}

		public async Task<bool> UpdateAll(List<ShareableContentGroup> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<ShareableContentGroup>(entities, coreDatabase);
		}

		public async Task<List<ShareableContentGroup>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
			return await ReadAll<ShareableContentGroup>(query);
		}

		public async Task<List<ShareableContentGroup>> ReadAll(string query)
		{
            return await ReadAll<ShareableContentGroup>(query);
		}

		public async Task<List<ShareableContentGroup>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<ShareableContentGroup>(query, coreDatabase);
		}
        
        /// <summary>
        /// Executes the query on the connection it was built from; the base class is not involved.
        /// </summary>
        public async Task<List<ShareableContentGroup>> ReadAll(SQLite.AsyncTableQuery<ShareableContentGroup> query)
		{
			return await query.ToListAsync();
		}
	}
}
