/*
 * Wraps the generic BaseEntityManager create, update and read methods for Culture rows, fixing the
 * type argument so callers get List<Culture> back; the AsyncTableQuery overload instead executes
 * the given query directly.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
		/// <summary>
		/// This class provides the business methods for the entity Culture.
		/// </summary>
		public class BaseCultureManager : BaseEntityManager
		{

			/// <summary>
			/// Selects every Culture row; the parameterless ReadAll sends it without any WHERE or
			/// ORDER BY clause.
			/// </summary>
			private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Culture' ";

			public async Task<bool> CreateAll(List<Culture> entities, CoreDatabase coreDatabase)
			{
					return await CreateAll<Culture>(entities, coreDatabase);
			}

			public async Task<bool> UpdateAll(List<Culture> entities, CoreDatabase coreDatabase)
			{
					return await UpdateAll<Culture>(entities, coreDatabase);
			}

			public async Task<List<Culture>> ReadAll()
			{
					var query = DEFAULT_READ_QUERY;
					return await ReadAll<Culture>(query);
			}

			public async Task<List<Culture>> ReadAll(string query)
			{
					// With the type argument written out, this resolves to the inherited generic
					// method rather than recursing into this overload.
					return await ReadAll<Culture>(query);
			}

			public async Task<List<Culture>> ReadAll(string query, CoreDatabase coreDatabase)
			{
					return await ReadAll<Culture>(query, coreDatabase);
			}

			public async Task<List<Culture>> ReadAll(AsyncTableQuery<Culture> query)
			{
					return await query.ToListAsync();
			}

	}
}
