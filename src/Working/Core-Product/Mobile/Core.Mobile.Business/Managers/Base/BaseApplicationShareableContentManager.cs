/*
 * Binds the generic BaseEntityManager helpers to ApplicationShareableContent so callers work with
 * typed lists. Batch create and update take an explicit CoreDatabase, while reads run the default
 * all-rows query, a caller's SQL text, or a prebuilt sqlite-net table query.
 */
using System;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseApplicationShareableContentManager : BaseEntityManager
	{
		public async Task<bool> CreateAll(List<ApplicationShareableContent> entities, CoreDatabase coreDatabase) {
			return await base.CreateAll<ApplicationShareableContent>(entities, coreDatabase);		
		}
		
		public async Task<bool> UpdateAll(List<ApplicationShareableContent> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<ApplicationShareableContent>(entities, coreDatabase);
		}

		/// <summary>
		/// Selects every row and column, unfiltered and unordered.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ApplicationShareableContent' ";
		
		public async Task<List<ApplicationShareableContent>> ReadAll() {
			string query = DEFAULT_READ_QUERY;			
			return await base.ReadAll<ApplicationShareableContent>(query);
		}
		
		public async Task<List<ApplicationShareableContent>> ReadAll(string query) {
			return await base.ReadAll<ApplicationShareableContent>(query);
		}
		
		public async Task<List<ApplicationShareableContent>> ReadAll(string query, CoreDatabase coreDatabase) {
			return await base.ReadAll<ApplicationShareableContent>(query, coreDatabase);
		}
		
		/// <summary>
		/// Runs the table query on its own connection, so neither the base helpers nor a database
		/// argument are involved.
		/// </summary>
		public async Task<List<ApplicationShareableContent>> ReadAll(AsyncTableQuery<ApplicationShareableContent> query)
		{
			return await query.ToListAsync();		
		}
    }
}
