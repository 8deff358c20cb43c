/*
 * Typed wrapper over BaseEntityManager for Database rows: CreateAll, UpdateAll and three ReadAll
 * overloads forward to the generic base methods with Database as the type argument, and the fourth
 * ReadAll awaits ToListAsync on the query it is given.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
		/// <summary>
		/// This class provides the business methods for the entity Database.
		/// </summary>
		public class BaseDatabaseManager : BaseEntityManager
		{

			/// <summary>
			/// Read unchanged by the parameterless ReadAll, which therefore returns every Database
			/// row.
			/// </summary>
			private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Database' ";

			public async Task<bool> CreateAll(List<Database> entities, CoreDatabase coreDatabase)
			{
					return await CreateAll<Database>(entities, coreDatabase);
			}

			public async Task<bool> UpdateAll(List<Database> entities, CoreDatabase coreDatabase)
			{
					return await UpdateAll<Database>(entities, coreDatabase);
			}

			public async Task<List<Database>> ReadAll()
			{
					var query = DEFAULT_READ_QUERY;
					return await ReadAll<Database>(query);
			}

			public async Task<List<Database>> ReadAll(string query)
			{
					return await ReadAll<Database>(query);
			}

			public async Task<List<Database>> ReadAll(string query, CoreDatabase coreDatabase)
			{
					// Passes the caller's CoreDatabase through to the base method, unlike the
					// one-argument overload, which passes none.
					return await ReadAll<Database>(query, coreDatabase);
			}

			public async Task<List<Database>> ReadAll(AsyncTableQuery<Database> query)
			{
					return await query.ToListAsync();
			}

	}
}
