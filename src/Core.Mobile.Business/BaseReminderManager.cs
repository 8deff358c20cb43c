/*
 * Gives typed Reminder versions of BaseEntityManager's generic bulk create, update and read
 * operations, plus an overload that runs a prepared sqlite-net table query directly.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseReminderManager : BaseEntityManager
	{		
		/// <summary>
		/// Selects every Reminder row with no filter, whatever its enabled or active state.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Reminder' ";
				
		public async Task<bool> CreateAll(List<Reminder> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<Reminder>(entities, coreDatabase);
		}
		
		public async Task<bool> UpdateAll(List<Reminder> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<Reminder>(entities, coreDatabase);
		}

		public async Task<List<Reminder>> ReadAll()
		{
			return await base.ReadAll<Reminder>(DEFAULT_READ_QUERY);
		}

		public async Task<List<Reminder>> ReadAll(string query)
		{
			return await base.ReadAll<Reminder>(query);
		}

		/// <summary>
		/// Same as the single-argument overload, except the caller chooses which database the base
		/// class reads from.
		/// </summary>
		public async Task<List<Reminder>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<Reminder>(query, coreDatabase);
		}

		/// <summary>
		/// The query is run by itself through ToListAsync, without the base manager's database
		/// handling.
		/// </summary>
		public async Task<List<Reminder>> ReadAll(AsyncTableQuery<Reminder> query)
		{
			return await query.ToListAsync();
		}
	}
}
