/*
 * Gives typed ProviderSpecialty versions of BaseEntityManager's generic bulk create, update and
 * read operations, and one overload that runs an already built sqlite-net table query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseProviderSpecialtyManager : BaseEntityManager
	{		
		/// <summary>
		/// This is an unfiltered select of every ProviderSpecialty row, used by the ReadAll
		/// overload that takes no arguments.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ProviderSpecialty' ";
				
		public async Task<bool> CreateAll(List<ProviderSpecialty> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<ProviderSpecialty>(entities, coreDatabase);
		}
		
		public async Task<bool> UpdateAll(List<ProviderSpecialty> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<ProviderSpecialty>(entities, coreDatabase);
		}

		public async Task<List<ProviderSpecialty>> ReadAll()
		{
			return await base.ReadAll<ProviderSpecialty>(DEFAULT_READ_QUERY);
		}

		/// <summary>
		/// The SQL is passed through unchanged, so the caller is responsible for making it select
		/// columns that map to ProviderSpecialty.
		/// </summary>
		public async Task<List<ProviderSpecialty>> ReadAll(string query)
		{
			return await base.ReadAll<ProviderSpecialty>(query);
		}

		public async Task<List<ProviderSpecialty>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<ProviderSpecialty>(query, coreDatabase);
		}

		/// <summary>
		/// Unlike the other overloads, this does not go through BaseEntityManager. The query runs
		/// on the connection it was built from.
		/// </summary>
		public async Task<List<ProviderSpecialty>> ReadAll(AsyncTableQuery<ProviderSpecialty> query)
		{
			return await query.ToListAsync();
		}
	}
}
