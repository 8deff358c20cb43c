/*
 * Binds the generic BaseEntityManager helpers to ApplicationSale, so callers pass typed lists and
 * queries. Batch writes take an explicit CoreDatabase, and reads take the default all-rows query,
 * caller SQL, or a prebuilt table query.
 */
using System;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseApplicationSaleManager : BaseEntityManager
	{
		public async Task<bool> CreateAll(List<ApplicationSale> entities, CoreDatabase coreDatabase) {
			return await base.CreateAll<ApplicationSale>(entities, coreDatabase);		
		}
		
		public async Task<bool> UpdateAll(List<ApplicationSale> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<ApplicationSale>(entities, coreDatabase);
		}

		/// <summary>
		/// Selects all rows and columns with no filter or order.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ApplicationSale' ";
		
		public async Task<List<ApplicationSale>> ReadAll() {
			string query = DEFAULT_READ_QUERY;			
			return await base.ReadAll<ApplicationSale>(query);
		}
		
		public async Task<List<ApplicationSale>> ReadAll(string query) {
			return await base.ReadAll<ApplicationSale>(query);
		}
		
		public async Task<List<ApplicationSale>> ReadAll(string query, CoreDatabase coreDatabase) {
			return await base.ReadAll<ApplicationSale>(query, coreDatabase);
		}
		
		/// <summary>
		/// Executes the table query on the connection it was created from, bypassing the base
		/// ReadAll helpers.
		/// </summary>
		public async Task<List<ApplicationSale>> ReadAll(AsyncTableQuery<ApplicationSale> query)
		{
			return await query.ToListAsync();		
		}
    }
}
