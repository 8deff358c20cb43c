/*
 * Gives typed entry points that pass ShareableContentFulfillmentMethod as the type argument to
 * BaseEntityManager's generic CreateAll, UpdateAll and ReadAll. Only two overloads add behavior:
 * the parameterless ReadAll supplies a whole-table query, and the AsyncTableQuery overload runs
 * the query itself.
 */
using System;
using System.Collections.Generic;
using Core.Mobile.Common;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseShareableContentFulfillmentMethodManager : BaseEntityManager
	{
		/// <summary>
		/// Built from the type's name, so it reads from the table named after the class. The
		/// trailing space keeps any clause appended directly to it separate from the table name.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = $"SELECT * FROM '{nameof(ShareableContentFulfillmentMethod)}' ";

		public async Task<bool> CreateAll(List<ShareableContentFulfillmentMethod> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<ShareableContentFulfillmentMethod>(entities, coreDatabase);
		}

		public async Task<bool> UpdateAll(List<ShareableContentFulfillmentMethod> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<ShareableContentFulfillmentMethod>(entities, coreDatabase);
		}

		public async Task<List<ShareableContentFulfillmentMethod>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
			return await ReadAll<ShareableContentFulfillmentMethod>(query);
		}

		public async Task<List<ShareableContentFulfillmentMethod>> ReadAll(string query)
		{
            return await ReadAll<ShareableContentFulfillmentMethod>(query);
		}

		public async Task<List<ShareableContentFulfillmentMethod>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<ShareableContentFulfillmentMethod>(query, coreDatabase);
		}
        
        /// <summary>
        /// Runs the prepared query on the connection it was built from, with no call into the base
        /// class.
        /// </summary>
        public async Task<List<ShareableContentFulfillmentMethod>> ReadAll(SQLite.AsyncTableQuery<ShareableContentFulfillmentMethod> query)
		{
			return await query.ToListAsync();
		}
	}
}
