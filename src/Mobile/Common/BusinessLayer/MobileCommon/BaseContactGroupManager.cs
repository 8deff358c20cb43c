/*
 * Gives ContactGroup typed create, update and read calls, each passing ContactGroup as the type
 * argument to an inherited generic method of BaseEntityManager, except the AsyncTableQuery
 * overload, which runs its query itself.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
		/// <summary>
		/// This class provides the business methods for the entity ContactGroup.
		/// </summary>
		public class BaseContactGroupManager : BaseEntityManager
		{

			/// <summary>
			/// Returns all columns and rows of the ContactGroup table, with no filter or ordering.
			/// </summary>
			private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ContactGroup' ";

			public async Task<bool> CreateAll(List<ContactGroup> entities, CoreDatabase coreDatabase)
			{
					return await CreateAll<ContactGroup>(entities, coreDatabase);
			}

			public async Task<bool> UpdateAll(List<ContactGroup> entities, CoreDatabase coreDatabase)
			{
					return await UpdateAll<ContactGroup>(entities, coreDatabase);
			}

			public async Task<List<ContactGroup>> ReadAll()
			{
					var query = DEFAULT_READ_QUERY;
					return await ReadAll<ContactGroup>(query);
			}

			public async Task<List<ContactGroup>> ReadAll(string query)
			{
					// The explicit type argument binds to the inherited generic ReadAll, so this
					// overload does not call itself.
					return await ReadAll<ContactGroup>(query);
			}

			public async Task<List<ContactGroup>> ReadAll(string query, CoreDatabase coreDatabase)
			{
					return await ReadAll<ContactGroup>(query, coreDatabase);
			}

			public async Task<List<ContactGroup>> ReadAll(AsyncTableQuery<ContactGroup> query)
			{
					return await query.ToListAsync();
			}

	}
}
