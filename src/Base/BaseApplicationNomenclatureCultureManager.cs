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
 	/// Summary description for BaseApplicationNomenclatureCulture.
 	/// </summary>
    public class BaseApplicationNomenclatureCultureManager : BaseEntityManager
    {
 	 	/// <summary>
 	 	/// Selects every row without a filter, so entries with active_ind false, and every
 	 	/// default_ind value, are returned.
 	 	/// </summary>
 	 	private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'ApplicationNomenclatureCulture' ";

 	 	#region Methods
		#region Create

		// Create

		/// <summary>
        /// Inserts all entities.
 	 	/// </summary>
 	 	/// <param name="entities">List of ApplicationNomenclatureCulture</param>
        /// <param name="coreDatabase">Optional CoreDatabase. Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> CreateAll(List<ApplicationNomenclatureCulture> entities, CoreDatabase coreDatabase)
        {
            // Takes the concrete CoreDatabase, whereas the entity's own Create and Update accept
            // ICoreDatabase.
            return await CreateAll<ApplicationNomenclatureCulture>(entities, coreDatabase);
        }

		#endregion

		#region Update

 	 	/// <summary>
        /// Updates the database with the updated entity.
 	 	/// </summary>
 	 	/// <param name="entities">List of ApplicationNomenclatureCulture</param>
        /// <param name="coreDatabase">Optional CoreDatabase. Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> UpdateAll(List<ApplicationNomenclatureCulture> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<ApplicationNomenclatureCulture>(entities, coreDatabase);
        }

		#endregion

		#region Read

		/// <summary>
        /// Reads all records from the database.
        /// </summary>
        /// <returns>Task including list of ApplicationNomenclatureCulture</returns>
        public async Task<List<ApplicationNomenclatureCulture>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;

            // Delegates to the base overload that takes no database argument.
            return await ReadAll<ApplicationNomenclatureCulture>(query);
        }

 	 	/// <summary>
        /// Reads all records from the database given the query.
 	 	/// </summary>
        /// <param name="query">String Query</param>
        /// <returns>Task including list of ApplicationNomenclatureCulture</returns>
        public async Task<List<ApplicationNomenclatureCulture>> ReadAll(string query)
        {
            // The query text runs unchanged. Its result columns map onto
            // ApplicationNomenclatureCulture by column name.
            return await ReadAll<ApplicationNomenclatureCulture>(query); 
        }

        /// <summary>
        /// Reads all records from the database given the query.
        /// </summary>
        /// <param name="query">String Query</param>
        /// <param name="coreDatabase">Core Database</param>
        /// <returns>Task including list of ApplicationNomenclatureCulture</returns>
        public async Task<List<ApplicationNomenclatureCulture>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<ApplicationNomenclatureCulture>(query, coreDatabase);
        }

        /// <summary>
        /// Reads all records from the database given the query.
        /// </summary>
        /// <param name="query">Async Table Query</param>
        /// <returns>Task including list of ApplicationNomenclatureCulture</returns>
        public async Task<List<ApplicationNomenclatureCulture>> ReadAll(AsyncTableQuery<ApplicationNomenclatureCulture> query)
        {
            // Skips the base class entirely and runs on whichever connection produced the query.
            return await query.ToListAsync();
        }
		#endregion

 	 	#endregion
   }
}
