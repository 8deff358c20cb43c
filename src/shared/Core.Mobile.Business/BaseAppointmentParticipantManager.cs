/*
 * Typed wrappers over the generic BaseEntityManager create, update and read methods for
 * AppointmentParticipant rows, so callers need not supply the type argument. Each method forwards
 * its arguments unchanged. The one exception is the overload taking an AsyncTableQuery, which runs
 * the query itself.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseAppointmentParticipantManager : BaseEntityManager
	{
		/// <summary>
		/// The query has no WHERE clause, so the parameterless ReadAll returns every row of the
		/// table.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'AppointmentParticipant' ";

		public async Task<bool> CreateAll( List<AppointmentParticipant> entities, CoreDatabase coreDatabase )
		{
			return await CreateAll<AppointmentParticipant>( entities, coreDatabase );
		}

		public async Task<bool> UpdateAll( List<AppointmentParticipant> entities, CoreDatabase coreDatabase )
		{
			return await UpdateAll<AppointmentParticipant>( entities, coreDatabase );
		}

		public async Task<List<AppointmentParticipant>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
			return await ReadAll<AppointmentParticipant>( query );
		}

		/// <summary>
		/// The caller supplies the full SQL text, which is passed on unchanged.
		/// </summary>
		public async Task<List<AppointmentParticipant>> ReadAll( string query )
		{
			return await ReadAll<AppointmentParticipant>( query );
		}

		public async Task<List<AppointmentParticipant>> ReadAll( string query, CoreDatabase coreDatabase )
		{
			return await ReadAll<AppointmentParticipant>( query, coreDatabase );
		}

		/// <summary>
		/// The base class is not used here; the prepared table query is executed and materialized
		/// directly with ToListAsync.
		/// </summary>
		public async Task<List<AppointmentParticipant>> ReadAll( SQLite.AsyncTableQuery<AppointmentParticipant> query )
		{
			return await query.ToListAsync();
		}

		public BaseAppointmentParticipantManager()
			: base() { }
	}
}
