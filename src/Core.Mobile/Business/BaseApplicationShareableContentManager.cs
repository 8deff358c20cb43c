using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using SQLite;

namespace Core.Mobile.Business
{
    using Common;

    /// <summary>
    /// Defines the Application ShareableContent Entity Framework for this view.
    /// </summary>
    public class BaseApplicationShareableContentManager : BaseEntityManager
    {
        #region Constants
        /// <summary>
        /// Gets the default view inclusive sql for read.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ApplicationShareableContent' ";
        #endregion

        #region Methods

        /// <summary>
        /// Creates all the given entities from the given list.
        /// </summary>
        /// <returns>The task represents the result of concurrent operation for creating all entities.</returns>
        public async Task<bool> CreateAll(List<ApplicationShareableContent> entities, CoreDatabase coreDatabase)
        {
            // This takes the concrete CoreDatabase rather than ICoreDatabase. How the list is
            // written, and what an empty list returns, is decided by the base class.
            return await base.CreateAll<ApplicationShareableContent>(entities, coreDatabase);
        }

        /// <summary>
        /// Updates all the given entities from the given list.
        /// </summary>
        /// <returns>The task represents the result of concurrent operation for updating all entities.</returns>
        public async Task<bool> UpdateAll(List<ApplicationShareableContent> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<ApplicationShareableContent>(entities, coreDatabase);
        }

        /// <summary>
        /// Reads all the entities from the database based on the DEFAULT_READ_QUERY.
        /// </summary>
        /// <returns>The task represents the result of concurrent operation for reading all entities.</returns>
        public async Task<List<ApplicationShareableContent>> ReadAll()
        {
            // The table name is in single quotes, which SQLite reads as a table identifier in a
            // FROM clause. The query returns every row with no filter or ordering.
            var query = DEFAULT_READ_QUERY;

            return await base.ReadAll<ApplicationShareableContent>(query);
        }

        /// <summary>
        /// Reads all the entities from the database based on the given sql.
        /// </summary>
        /// <param name="query">The Sql Query for reading all the entities.</param>
        public async Task<List<ApplicationShareableContent>> ReadAll(string query)
        {
            // The SQL runs as given, with no bound parameters. The selected columns are matched to
            // the entity's mapped column names, and the base overload picks which database is
            // used.
            return await base.ReadAll<ApplicationShareableContent>(query);
        }

        /// <summary>
        /// Reads all the entities from the database based on the given sql.
        /// </summary>
        /// <param name="query">The Sql Query for reading all the entities.</param>
        /// <param name="coreDatabase">The database to read the the records from.</param>
        public async Task<List<ApplicationShareableContent>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<ApplicationShareableContent>(query, coreDatabase);
        }

        /// <summary>
        /// This runs a query already built on a table, so it executes on the connection that query
        /// came from. The base class is skipped and no CoreDatabase is chosen here.
        /// </summary>
        public async Task<List<ApplicationShareableContent>> ReadAll(AsyncTableQuery<ApplicationShareableContent> query)
        {
            return await query.ToListAsync();
        }
    }
    #endregion
}
