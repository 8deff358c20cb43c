/*
 * Gives Treatment-typed entry points to BaseEntityManager's generic bulk create, update and read
 * methods, with a default query that selects every Treatment row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseTreatmentManager : BaseEntityManager
	{
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Treatment' ";

		public async Task<bool> CreateAll(List<Treatment> entities, Common.CoreDatabase coreDatabase)
			=> await base.CreateAll<Treatment>(entities, coreDatabase);
		
		public async Task<bool> UpdateAll(List<Treatment> entities, Common.CoreDatabase coreDatabase)
			=> await base.UpdateAll<Treatment>(entities, coreDatabase);
		
		/// <summary>
		/// Reads the whole table through the default query.
		/// </summary>
		public async Task<List<Treatment>> ReadAll()
		{
			var query = DEFAULT_READ_QUERY;
			return await base.ReadAll<Treatment>(query);
		}
		
		public async Task<List<Treatment>> ReadAll(string query)
			=> await base.ReadAll<Treatment>(query);
				
		public async Task<List<Treatment>> ReadAll(string query, Common.CoreDatabase coreDatabase)
			=> await base.ReadAll<Treatment>(query, coreDatabase);
			
		/// <summary>
		/// Runs an already built sqlite-net table query directly, without going through the base
		/// class.
		/// </summary>
		public async Task<List<Treatment>> ReadAll(AsyncTableQuery<Treatment> query)
				=> await query.ToListAsync();

	}
	
}
