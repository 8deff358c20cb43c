using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Typed wrappers over BaseEntityManager for Sample rows. The batch methods require the
    /// concrete CoreDatabase.
    /// </summary>
    public class BaseSampleManager : BaseEntityManager
    {
        /// <summary>
        /// Create all entities passed to method in a single transaction
        /// </summary>
        /// <param name="entities">Entities.</param>
        /// <param name="coreDatabase">Core database.</param>
        public async Task<bool> CreateAll(List<Sample> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<Sample>(entities, coreDatabase);
        }

        /// <summary>
        /// Update all entities passed to this method in a signle transaction
        /// </summary>
        /// <param name="entities">Entities.</param>
        /// <param name="coreDatabase">Core database.</param>
        public async Task<bool> UpdateAll(List<Sample> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<Sample>(entities, coreDatabase);
        }

        /// <summary>
        /// Unfiltered read of the whole table. SQLite takes the single-quoted name here as the
        /// table identifier.
        /// </summary>
        const string DEFAULT_READ_QUERY = @"SELECT * FROM 'Sample' ";
        /// <summary>
        /// Fetch all records from database
        /// </summary>
        public async Task<List<Sample>> ReadAll()
        {
            return await base.ReadAll<Sample>(DEFAULT_READ_QUERY);
        }

        /// <summary>
        /// Fetch records from database based on the query given
        /// </summary>
        public async Task<List<Sample>> ReadAll(string query)
        {
            // The query runs as given, and the selected columns must map onto Sample.
            return await base.ReadAll<Sample>(query);
        }

        /// <summary>
        /// Fetch records from database based on the query given
        /// </summary>
        public async Task<List<Sample>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<Sample>(query, coreDatabase);
        }

        /// <summary>
        /// Fetch records from database based on the query given
        /// </summary>
        public async Task<List<Sample>> ReadAll(AsyncTableQuery<Sample> query)
        {
            // Executes the prepared table query itself, without BaseEntityManager.
            return await query.ToListAsync();
        }
    }
}
