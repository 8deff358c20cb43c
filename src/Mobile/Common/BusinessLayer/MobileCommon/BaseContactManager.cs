/*
 * Gives Contact typed create, update and read calls; all but the last forward to generic
 * BaseEntityManager methods with Contact as the type argument.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
		/// <summary>
		/// This class provides the business methods for the entity Contact.
		/// </summary>
		public class BaseContactManager : BaseEntityManager
		{

			/// <summary>
			/// Used as-is by the parameterless ReadAll, so that call returns every Contact row
			/// unfiltered and unordered.
			/// </summary>
			private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Contact' ";

			public async Task<bool> CreateAll(List<Contact> entities, CoreDatabase coreDatabase)
			{
					return await CreateAll<Contact>(entities, coreDatabase);
			}

			public async Task<bool> UpdateAll(List<Contact> entities, CoreDatabase coreDatabase)
			{
					return await UpdateAll<Contact>(entities, coreDatabase);
			}

			public async Task<List<Contact>> ReadAll()
			{
					var query = DEFAULT_READ_QUERY;
					return await ReadAll<Contact>(query);
			}

			public async Task<List<Contact>> ReadAll(string query)
			{
					return await ReadAll<Contact>(query);
			}

			public async Task<List<Contact>> ReadAll(string query, CoreDatabase coreDatabase)
			{
					return await ReadAll<Contact>(query, coreDatabase);
			}

			public async Task<List<Contact>> ReadAll(AsyncTableQuery<Contact> query)
			{
					// Materializes the caller's already built table query here, without going
					// through the BaseEntityManager ReadAll methods.
					return await query.ToListAsync();
			}

	}
}
