/*
 * Gives Trial-typed entry points to BaseEntityManager's generic bulk create, update and read
 * methods, with a default query over the whole Trial table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseTrialManager : BaseEntityManager
	{
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Trial' ";

		public async Task<bool> CreateAll(List<Trial> entities, Common.CoreDatabase coreDatabase)
			=> await base.CreateAll<Trial>(entities, coreDatabase);
		
		public async Task<bool> UpdateAll(List<Trial> entities, Common.CoreDatabase coreDatabase)
			=> await base.UpdateAll<Trial>(entities, coreDatabase);
		
		/// <summary>
		/// Reads every Trial row through the default query.
		/// </summary>
		public async Task<List<Trial>> ReadAll()
		{
			var query = DEFAULT_READ_QUERY;
			return await base.ReadAll<Trial>(query);
		}
		
		public async Task<List<Trial>> ReadAll(string query)
			=> await base.ReadAll<Trial>(query);
				
		public async Task<List<Trial>> ReadAll(string query, Common.CoreDatabase coreDatabase)
			=> await base.ReadAll<Trial>(query, coreDatabase);
			
		/// <summary>
		/// Materialises an already built sqlite-net table query directly, bypassing the base class.
		/// </summary>
		public async Task<List<Trial>> ReadAll(AsyncTableQuery<Trial> query)
				=> await query.ToListAsync();

	}
	
}
