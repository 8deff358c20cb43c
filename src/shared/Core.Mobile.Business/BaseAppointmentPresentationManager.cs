/*
 * Typed front end over BaseEntityManager for AppointmentPresentation rows. The create, update and
 * query overloads fill in the type argument and forward their arguments unchanged. The
 * parameterless read supplies a default query, and the AsyncTableQuery overload executes its query
 * directly.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseAppointmentPresentationManager : BaseEntityManager
	{
		/// <summary>
		/// With no filter, this default query returns every AppointmentPresentation row.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'AppointmentPresentation' ";

		public async Task<bool> CreateAll( List<AppointmentPresentation> entities, CoreDatabase coreDatabase )
		{
			return await CreateAll<AppointmentPresentation>( entities, coreDatabase );
		}

		public async Task<bool> UpdateAll( List<AppointmentPresentation> entities, CoreDatabase coreDatabase )
		{
			return await UpdateAll<AppointmentPresentation>( entities, coreDatabase );
		}

		public async Task<List<AppointmentPresentation>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
			return await ReadAll<AppointmentPresentation>( query );
		}

		public async Task<List<AppointmentPresentation>> ReadAll( string query )
		{
			return await ReadAll<AppointmentPresentation>( query );
		}

		/// <summary>
		/// Same as the single-argument overload, but the caller chooses the database.
		/// </summary>
		public async Task<List<AppointmentPresentation>> ReadAll( string query, CoreDatabase coreDatabase )
		{
			return await ReadAll<AppointmentPresentation>( query, coreDatabase );
		}

		/// <summary>
		/// Skips the base class and materializes the prepared query with ToListAsync.
		/// </summary>
		public async Task<List<AppointmentPresentation>> ReadAll( SQLite.AsyncTableQuery<AppointmentPresentation> query )
		{
			return await query.ToListAsync();
		}

		public BaseAppointmentPresentationManager()
			: base() { }
	}
}
