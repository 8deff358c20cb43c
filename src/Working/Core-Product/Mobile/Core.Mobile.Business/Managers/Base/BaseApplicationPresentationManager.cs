/*
 * Wraps the generic BaseEntityManager helpers for ApplicationPresentation, so callers pass lists
 * and queries without naming the entity type. Batch create and update take an explicit
 * CoreDatabase, and reads use the default all-rows query, caller SQL, or a prebuilt sqlite-net
 * table query.
 */
using System;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseApplicationPresentationManager : BaseEntityManager
	{
		public async Task<bool> CreateAll(List<ApplicationPresentation> entities, CoreDatabase coreDatabase) {
			return await base.CreateAll<ApplicationPresentation>(entities, coreDatabase);		
		}
		
		public async Task<bool> UpdateAll(List<ApplicationPresentation> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<ApplicationPresentation>(entities, coreDatabase);
		}

		/// <summary>
		/// Returns every row and column with no filter or ordering.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ApplicationPresentation' ";
		
		public async Task<List<ApplicationPresentation>> ReadAll() {
			string query = DEFAULT_READ_QUERY;			
			return await base.ReadAll<ApplicationPresentation>(query);
		}
		
		public async Task<List<ApplicationPresentation>> ReadAll(string query) {
			return await base.ReadAll<ApplicationPresentation>(query);
		}
		
		public async Task<List<ApplicationPresentation>> ReadAll(string query, CoreDatabase coreDatabase) {
			return await base.ReadAll<ApplicationPresentation>(query, coreDatabase);
		}
		
		/// <summary>
		/// Runs the prebuilt table query directly on its own connection instead of through the base
		/// ReadAll helpers.
		/// </summary>
		public async Task<List<ApplicationPresentation>> ReadAll(AsyncTableQuery<ApplicationPresentation> query)
		{
			return await query.ToListAsync();		
		}
    }
}
