using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	 
	   /// <summary>
	   /// Thin typed wrapper over BaseEntityManager for FulfillmentRequest rows. Every method
	   /// forwards to the generic base or to the supplied query, with no checks of its own.
	   /// </summary>
	   public class BaseFulfillmentRequestManager : BaseEntityManager
	   {
		    /// <summary>
		    /// Whole-table select with no filter and no ORDER BY, so ReadAll() returns rows in
		    /// whatever order SQLite yields them.
		    /// </summary>
		    static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'FulfillmentRequest' ";
 
			/// <summary>
			/// Adds multiple records to the SQLite database. 
			/// </summary>
			/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
			/// <returns>
			/// <c>True</c> if records saved, otherwise <c>False</c>..
			/// </returns>
			public async Task<bool> CreateAll(List<FulfillmentRequest> entities, CoreDatabase coreDatabase)
			{
				return await base.CreateAll<FulfillmentRequest>(entities, coreDatabase);
			}

			/// <summary>
			/// Updates multiple records to the SQLite database. 
			/// </summary>
			/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
			/// <returns>
			/// <c>True</c> if records updated, otherwise <c>False</c>..
			/// </returns>
			public async Task<bool> UpdateAll(List<FulfillmentRequest> entities, CoreDatabase coreDatabase)
			{
				return await base.UpdateAll<FulfillmentRequest>(entities, coreDatabase);
			}

			/// <summary>
			/// Reads records to the SQLite database.
			/// </summary>
			public async Task<List<FulfillmentRequest>> ReadAll()
			{
				// No database is passed here, so the base manager's default connection is used.
				var query = DEFAULT_READ_QUERY;
				return await base.ReadAll<FulfillmentRequest>(query);
			}

			/// <summary>
			/// Reads records to the SQLite database.
			/// </summary>
			/// <param name="query">SQLite Query.</param>
			public async Task<List<FulfillmentRequest>> ReadAll(string query)
			{
				// The query text runs as given and no parameters are bound.
				return await base.ReadAll<FulfillmentRequest>(query);
			}

			/// <summary>
			/// Reads records to the SQLite database.
			/// </summary>
			/// <param name="query">SQLite Query.</param>
			/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
			public async Task<List<FulfillmentRequest>> ReadAll(string query, CoreDatabase coreDatabase)
			{
				return await base.ReadAll<FulfillmentRequest>(query, coreDatabase);
			}

			/// <summary>
			/// Read records to the SQLite database.
			/// Query with bindings for improved performance
			/// </summary>
			/// <param name="query">SQLite Query.</param>
			public async Task<List<FulfillmentRequest>> ReadAll(AsyncTableQuery<FulfillmentRequest> query)
			{
				// Runs on the connection the query was built from and bypasses the base manager.
				// Which database is read is fixed by the query.
				return await query.ToListAsync();
			}
	  }
}
