using System;
using System.Threading.Tasks;
using Core.Mobile.Common;
using System.Collections.Generic;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// NOTE! This is a generated class. Do not make changes directly to this file, since they will be lost the next time the data classes are generated.
    /// </summary>
	public class BaseAppointmentManager : BaseEntityManager
	{
        /// <summary>
        /// The single-quoted table name is read by SQLite as an identifier here.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Appointment' ";

		public async Task<bool> CreateAll(List<Appointment> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<Appointment>(entities, coreDatabase);
		}

		public async Task<bool> UpdateAll(List<Appointment> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<Appointment>(entities, coreDatabase);
		}
		
		public async Task<List<Appointment>> ReadAll()
		{
			return await base.ReadAll<Appointment>(DEFAULT_READ_QUERY);
		}

		/// <summary>
		/// The query text runs as given, without bound parameters. Selected columns must map onto
		/// Appointment.
		/// </summary>
		public async Task<List<Appointment>> ReadAll(string query)
		{
			return await base.ReadAll<Appointment>(query);
		}

		public async Task<List<Appointment>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<Appointment>(query, coreDatabase);
		}

		/// <summary>
		/// This runs the prepared query on its own connection without going through the base
		/// manager.
		/// </summary>
		public async Task<List<Appointment>> ReadAll(AsyncTableQuery<Appointment> query)
		{
			return await query.ToListAsync();
		}
	}
}
