using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Typed wrappers over BaseEntityManager for SampleRequestItem rows. The batch methods take the
    /// concrete CoreDatabase instead of ICoreDatabase.
    /// </summary>
    public class BaseSampleRequestItemManager : BaseEntityManager
    {
        /// <summary>
        /// Create all entities passed to method in a single transaction
        /// </summary>
        /// <param name="entities">Entities.</param>
        /// <param name="coreDatabase">Core database.</param>
        public async Task<bool> CreateAll(List<SampleRequestItem> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<SampleRequestItem>(entities, coreDatabase);
        }

        /// <summary>
        /// Update all entities passed to this method in a signle transaction
        /// </summary>
        /// <param name="entities">Entities.</param>
        /// <param name="coreDatabase">Core database.</param>
        public async Task<bool> UpdateAll(List<SampleRequestItem> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<SampleRequestItem>(entities, coreDatabase);
        }

        /// <summary>
        /// Unfiltered read of every row. SQLite accepts the single-quoted name in this position as
        /// the table identifier.
        /// </summary>
        const string DEFAULT_READ_QUERY = @"SELECT * FROM 'SampleRequestItem' ";
        /// <summary>
        /// Fetch all records from database
        /// </summary>
        public async Task<List<SampleRequestItem>> ReadAll()
        {
            return await base.ReadAll<SampleRequestItem>(DEFAULT_READ_QUERY);
        }

        /// <summary>
        /// Fetch records from database based on the query given
        /// </summary>
        public async Task<List<SampleRequestItem>> ReadAll(string query)
        {
            // The query is executed as given, and its result columns must map onto
            // SampleRequestItem.
            return await base.ReadAll<SampleRequestItem>(query);
        }

        /// <summary>
        /// Fetch records from database based on the query given
        /// </summary>
        public async Task<List<SampleRequestItem>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<SampleRequestItem>(query, coreDatabase);
        }

        /// <summary>
        /// Fetch records from database based on the query given
        /// </summary>
        public async Task<List<SampleRequestItem>> ReadAll(AsyncTableQuery<SampleRequestItem> query)
        {
            // Evaluates the prepared table query directly rather than through BaseEntityManager.
            return await query.ToListAsync();
        }
    }
}
