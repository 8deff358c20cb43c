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
 	/// Summary description for BaseApplicationHostHeader.
 	/// </summary>
    public class BaseApplicationHostHeaderManager : BaseEntityManager
    {
 	 	/// <summary>
 	 	/// Selects every row with no filter, so rows with active_ind false are returned too.
 	 	/// </summary>
 	 	private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'ApplicationHostHeader' ";

 	 	#region Methods
		#region Create

		// Create

		/// <summary>
        /// Inserts all entities.
 	 	/// </summary>
 	 	/// <param name="entities">List of ApplicationHostHeader</param>
        /// <param name="coreDatabase">Optional CoreDatabase. Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> CreateAll(List<ApplicationHostHeader> entities, CoreDatabase coreDatabase)
        {
            // Takes the concrete CoreDatabase, unlike the ICoreDatabase accepted by the entity's
            // own Create and Update.
            return await CreateAll<ApplicationHostHeader>(entities, coreDatabase);
        }

		#endregion

		#region Update

 	 	/// <summary>
        /// Updates the database with the updated entity.
 	 	/// </summary>
 	 	/// <param name="entities">List of ApplicationHostHeader</param>
        /// <param name="coreDatabase">Optional CoreDatabase. Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> UpdateAll(List<ApplicationHostHeader> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<ApplicationHostHeader>(entities, coreDatabase);
        }

		#endregion

		#region Read

		/// <summary>
        /// Reads all records from the database.
        /// </summary>
        /// <returns>Task including list of ApplicationHostHeader</returns>
        public async Task<List<ApplicationHostHeader>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;

            // Delegates to the base overload that takes no database argument.
            return await ReadAll<ApplicationHostHeader>(query);
        }

 	 	/// <summary>
        /// Reads all records from the database given the query.
 	 	/// </summary>
        /// <param name="query">String Query</param>
        /// <returns>Task including list of ApplicationHostHeader</returns>
        public async Task<List<ApplicationHostHeader>> ReadAll(string query)
        {
            // The text runs as given, and result columns map onto ApplicationHostHeader by column
            // name.
            return await ReadAll<ApplicationHostHeader>(query); 
        }

        /// <summary>
        /// Reads all records from the database given the query.
        /// </summary>
        /// <param name="query">String Query</param>
        /// <param name="coreDatabase">Core Database</param>
        /// <returns>Task including list of ApplicationHostHeader</returns>
        public async Task<List<ApplicationHostHeader>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<ApplicationHostHeader>(query, coreDatabase);
        }

        /// <summary>
        /// Reads all records from the database given the query.
        /// </summary>
        /// <param name="query">Async Table Query</param>
        /// <returns>Task including list of ApplicationHostHeader</returns>
        public async Task<List<ApplicationHostHeader>> ReadAll(AsyncTableQuery<ApplicationHostHeader> query)
        {
            // Bypasses the base class and runs on whichever connection built the query.
            return await query.ToListAsync();
        }
		#endregion

 	 	#endregion
   }
}
