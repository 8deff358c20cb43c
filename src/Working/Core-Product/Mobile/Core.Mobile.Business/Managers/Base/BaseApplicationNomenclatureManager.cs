/*
 * Gives typed access to ApplicationNomenclature rows by fixing the entity type on the generic
 * create, update and read helpers inherited from BaseEntityManager. Reads can use the default
 * all-rows query, caller-supplied SQL, or a prebuilt sqlite-net table query.
 */
using System;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseApplicationNomenclatureManager : BaseEntityManager
	{
		public async Task<bool> CreateAll(List<ApplicationNomenclature> entities, CoreDatabase coreDatabase) {
			return await base.CreateAll<ApplicationNomenclature>(entities, coreDatabase);		
		}
		
		public async Task<bool> UpdateAll(List<ApplicationNomenclature> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<ApplicationNomenclature>(entities, coreDatabase);
		}

		/// <summary>
		/// Returns every row and column with no filter or ordering, so row order is whatever SQLite
		/// yields.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ApplicationNomenclature' ";
		
		public async Task<List<ApplicationNomenclature>> ReadAll() {
			string query = DEFAULT_READ_QUERY;			
			return await base.ReadAll<ApplicationNomenclature>(query);
		}
		
		public async Task<List<ApplicationNomenclature>> ReadAll(string query) {
			return await base.ReadAll<ApplicationNomenclature>(query);
		}
		
		public async Task<List<ApplicationNomenclature>> ReadAll(string query, CoreDatabase coreDatabase) {
			return await base.ReadAll<ApplicationNomenclature>(query, coreDatabase);
		}
		
		/// <summary>
		/// Skips the base helpers: the table query already belongs to the connection it was built
		/// from, so no database argument is needed.
		/// </summary>
		public async Task<List<ApplicationNomenclature>> ReadAll(AsyncTableQuery<ApplicationNomenclature> query)
		{
			return await query.ToListAsync();		
		}
    }
}
