using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	 
	   /// <summary>
	   /// Thin typed wrapper over BaseEntityManager for FulfillmentRequestParticipant rows. Each
	   /// method forwards to the generic base or to the supplied query, adding no checks.
	   /// </summary>
	   public class BaseFulfillmentRequestParticipantManager : BaseEntityManager
	   {
		    /// <summary>
		    /// Whole-table select with no filter and no ORDER BY, so ReadAll() returns rows in
		    /// whatever order SQLite yields them.
		    /// </summary>
		    static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'FulfillmentRequestParticipant' ";
 
			/// <summary>
			/// Adds multiple records to the SQLite database. 
			/// </summary>
			/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
			/// <returns>
			/// <c>True</c> if records saved, otherwise <c>False</c>..
			/// </returns>
			public async Task<bool> CreateAll(List<FulfillmentRequestParticipant> entities, CoreDatabase coreDatabase)
			{
				return await base.CreateAll<FulfillmentRequestParticipant>(entities, coreDatabase);
			}

			/// <summary>
			/// Updates multiple records to the SQLite database. 
			/// </summary>
			/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
			/// <returns>
			/// <c>True</c> if records updated, otherwise <c>False</c>..
			/// </returns>
			public async Task<bool> UpdateAll(List<FulfillmentRequestParticipant> entities, CoreDatabase coreDatabase)
			{
				return await base.UpdateAll<FulfillmentRequestParticipant>(entities, coreDatabase);
			}

			/// <summary>
			/// Reads records to the SQLite database.
			/// </summary>
			public async Task<List<FulfillmentRequestParticipant>> ReadAll()
			{
				// No database is passed here, so this reads through the base manager's default
				// connection.
				var query = DEFAULT_READ_QUERY;
				return await base.ReadAll<FulfillmentRequestParticipant>(query);
			}

			/// <summary>
			/// Reads records to the SQLite database.
			/// </summary>
			/// <param name="query">SQLite Query.</param>
			public async Task<List<FulfillmentRequestParticipant>> ReadAll(string query)
			{
				// The query text runs as given and no parameters are bound.
				return await base.ReadAll<FulfillmentRequestParticipant>(query);
			}

			/// <summary>
			/// Reads records to the SQLite database.
			/// </summary>
			/// <param name="query">SQLite Query.</param>
			/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
			public async Task<List<FulfillmentRequestParticipant>> ReadAll(string query, CoreDatabase coreDatabase)
			{
				return await base.ReadAll<FulfillmentRequestParticipant>(query, coreDatabase);
			}

			/// <summary>
			/// Read records to the SQLite database.
			/// Query with bindings for improved performance
			/// </summary>
			/// <param name="query">SQLite Query.</param>
			public async Task<List<FulfillmentRequestParticipant>> ReadAll(AsyncTableQuery<FulfillmentRequestParticipant> query)
			{
				// Runs on the connection the query was built from and does not go through the base
				// manager. The query alone determines which database is read.
				return await query.ToListAsync();
			}
	  }
}
