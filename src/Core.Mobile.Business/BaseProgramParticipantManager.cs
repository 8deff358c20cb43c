/*
 * Gives typed ProgramParticipant versions of the generic bulk create, update and read operations
 * of BaseEntityManager, plus one overload that runs a prepared sqlite-net table query directly.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseProgramParticipantManager : BaseEntityManager
	{		
		/// <summary>
		/// This has no WHERE clause, so it returns every ProgramParticipant row. The table name is
		/// quoted, which SQLite accepts as an identifier.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ProgramParticipant' ";
				
		public async Task<bool> CreateAll(List<ProgramParticipant> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<ProgramParticipant>(entities, coreDatabase);
		}
		
		public async Task<bool> UpdateAll(List<ProgramParticipant> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<ProgramParticipant>(entities, coreDatabase);
		}

		/// <summary>
		/// Uses DEFAULT_READ_QUERY and whatever database the base ReadAll falls back to when none
		/// is given.
		/// </summary>
		public async Task<List<ProgramParticipant>> ReadAll()
		{
			return await base.ReadAll<ProgramParticipant>(DEFAULT_READ_QUERY);
		}

		public async Task<List<ProgramParticipant>> ReadAll(string query)
		{
			return await base.ReadAll<ProgramParticipant>(query);
		}

		public async Task<List<ProgramParticipant>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<ProgramParticipant>(query, coreDatabase);
		}

		/// <summary>
		/// Bypasses BaseEntityManager: the caller-built query is run as given, on whatever
		/// connection created it.
		/// </summary>
		public async Task<List<ProgramParticipant>> ReadAll(AsyncTableQuery<ProgramParticipant> query)
		{
			return await query.ToListAsync();
		}
	}
}
