/*
 * Provides list-level operations on PresentationVersion rows by forwarding to the generic
 * CreateAll, UpdateAll and ReadAll inherited from BaseEntityManager, with the type argument fixed
 * to PresentationVersion. Reads run a caller's SQL string, a built-in select of the whole table,
 * or a prepared SQLite-net table query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BasePresentationVersionManager : BaseEntityManager
    {
        public async Task<Boolean> CreateAll(
            List<PresentationVersion> entities, CoreDatabase coreDatabase)
        {
            return await CreateAll<PresentationVersion>(entities, coreDatabase);
        }

        public async Task<Boolean> UpdateAll(
            List<PresentationVersion> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<PresentationVersion>(entities, coreDatabase);
        }

        public async Task<List<PresentationVersion>> ReadAll()
        {
            string Q = DEFAULT_READ_QUERY;
            return await ReadAll<PresentationVersion>(Q);
        }

        public async Task<List<PresentationVersion>> ReadAll(string query)
        {
            return await ReadAll<PresentationVersion>(query);
        }


        public async Task<List<PresentationVersion>> ReadAll(string query,
            CoreDatabase coreDatabase)
        {
            return await ReadAll<PresentationVersion>(query, coreDatabase);
        }

        /// <summary>
        /// Runs the prepared table query directly with ToListAsync and does not go through the base
        /// class.
        /// </summary>
        public async Task<List<PresentationVersion>> ReadAll(
            SQLite.AsyncTableQuery<PresentationVersion> query)
        {
            var entities = await query.ToListAsync();
            return entities;
        }
        
        /// <summary>
        /// Selects every column of every row, with no filter and no ordering.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY =
            "SELECT * FROM 'PresentationVersion' ";
    }
}
