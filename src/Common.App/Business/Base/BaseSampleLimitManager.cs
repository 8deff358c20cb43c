using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Typed wrappers over BaseEntityManager for SampleLimit rows. The batch methods take the
    /// concrete CoreDatabase, not ICoreDatabase.
    /// </summary>
    public class BaseSampleLimitManager : BaseEntityManager
    {
        /// <summary>
        /// Create all entities passed to method in a single transaction
        /// </summary>
        /// <param name="entities">Entities.</param>
        /// <param name="coreDatabase">Core database.</param>
        public async Task<bool> CreateAll(List<SampleLimit> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<SampleLimit>(entities, coreDatabase);
        }

        /// <summary>
        /// Update all entities passed to this method in a signle transaction
        /// </summary>
        /// <param name="entities">Entities.</param>
        /// <param name="coreDatabase">Core database.</param>
        public async Task<bool> UpdateAll(List<SampleLimit> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<SampleLimit>(entities, coreDatabase);
        }

        /// <summary>
        /// Unfiltered read of the whole table. SQLite takes the single-quoted name here as the
        /// table identifier.
        /// </summary>
        const string DEFAULT_READ_QUERY = @"SELECT * FROM 'SampleLimit' ";
        /// <summary>
        /// Fetch all records from database
        /// </summary>
        public async Task<List<SampleLimit>> ReadAll()
        {
            return await base.ReadAll<SampleLimit>(DEFAULT_READ_QUERY);
        }

        /// <summary>
        /// Fetch records from database based on the query given
        /// </summary>
        public async Task<List<SampleLimit>> ReadAll(string query)
        {
            // The query text runs as given, and its columns must map onto SampleLimit.
            return await base.ReadAll<SampleLimit>(query);
        }

        /// <summary>
        /// Fetch records from database based on the query given
        /// </summary>
        public async Task<List<SampleLimit>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<SampleLimit>(query, coreDatabase);
        }

        /// <summary>
        /// Fetch records from database based on the query given
        /// </summary>
        public async Task<List<SampleLimit>> ReadAll(AsyncTableQuery<SampleLimit> query)
        {
            // Runs the prepared table query directly, bypassing BaseEntityManager.
            return await query.ToListAsync();
        }
    }
}
