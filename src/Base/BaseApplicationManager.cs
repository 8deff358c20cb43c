#region NameSpaces
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

#endregion

namespace Core.Mobile.Business
{
    /// <summary>
 	/// Summary description for BaseApplication.
 	/// </summary>
    public class BaseApplicationManager : BaseEntityManager
    {
 	 	/// <summary>
 	 	/// Selects every row with no filter, so inactive rows are included.
 	 	/// </summary>
 	 	private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'Application' ";

 	 	#region Methods
		#region Create

		// Create

		/// <summary>
        /// Inserts all entities.
 	 	/// </summary>
 	 	/// <param name="entities">List of Application</param>
        /// <param name="coreDatabase">Optional CoreDatabase. Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> CreateAll(List<Application> entities, CoreDatabase coreDatabase)
        {
            // Takes the concrete CoreDatabase type rather than ICoreDatabase.
            return await CreateAll<Application>(entities, coreDatabase);
        }

		#endregion

		#region Update

 	 	/// <summary>
        /// Updates the database with the updated entity.
 	 	/// </summary>
 	 	/// <param name="entities">List of Application</param>
        /// <param name="coreDatabase">Optional CoreDatabase. Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> UpdateAll(List<Application> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<Application>(entities, coreDatabase);
        }

		#endregion

		#region Read

		/// <summary>
        /// Reads all records from the database.
        /// </summary>
        /// <returns>Task including list of Application</returns>
        public async Task<List<Application>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;

            // Uses the base overload that takes no database argument.
            return await ReadAll<Application>(query);
        }

 	 	/// <summary>
        /// Reads all records from the database given the query.
 	 	/// </summary>
        /// <param name="query">String Query</param>
        /// <returns>Task including list of Application</returns>
        public async Task<List<Application>> ReadAll(string query)
        {
            // The query runs as given, and its columns map onto Application by name.
            return await ReadAll<Application>(query); 
        }

        /// <summary>
        /// Reads all records from the database given the query.
        /// </summary>
        /// <param name="query">String Query</param>
        /// <param name="coreDatabase">Core Database</param>
        /// <returns>Task including list of Application</returns>
        public async Task<List<Application>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<Application>(query, coreDatabase);
        }

        /// <summary>
        /// Reads all records from the database given the query.
        /// </summary>
        /// <param name="query">Async Table Query</param>
        /// <returns>Task including list of Application</returns>
        public async Task<List<Application>> ReadAll(AsyncTableQuery<Application> query)
        {
            // Bypasses the base class and runs on whichever connection built the query.
            return await query.ToListAsync();
        }
		#endregion

 	 	#endregion
   }
}
