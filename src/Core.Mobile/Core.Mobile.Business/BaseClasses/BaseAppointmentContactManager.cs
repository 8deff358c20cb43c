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
	public class BaseAppointmentContactManager : BaseEntityManager
	{
        /// <summary>
        /// The table name is single-quoted. SQLite reads a quoted string in this position as an
        /// identifier.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'AppointmentContact' ";

		public async Task<bool> CreateAll(List<AppointmentContact> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<AppointmentContact>(entities, coreDatabase);
		}

		public async Task<bool> UpdateAll(List<AppointmentContact> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<AppointmentContact>(entities, coreDatabase);
		}
		
		public async Task<List<AppointmentContact>> ReadAll()
		{
			return await base.ReadAll<AppointmentContact>(DEFAULT_READ_QUERY);
		}

		/// <summary>
		/// The query text runs as given with no bound parameters. Its columns must map onto
		/// AppointmentContact.
		/// </summary>
		public async Task<List<AppointmentContact>> ReadAll(string query)
		{
			return await base.ReadAll<AppointmentContact>(query);
		}

		public async Task<List<AppointmentContact>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<AppointmentContact>(query, coreDatabase);
		}

		/// <summary>
		/// This runs the prepared query on the connection it was built from, not on a CoreDatabase.
		/// </summary>
		public async Task<List<AppointmentContact>> ReadAll(AsyncTableQuery<AppointmentContact> query)
		{
			return await query.ToListAsync();
		}
	}
}
