/*
 * Typed wrapper for Slide rows that forwards bulk create, update and read calls to
 * BaseEntityManager's generic methods, with this table's select-all query as the default read.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseSlideManager : BaseEntityManager
    {
        /// <summary>
        /// Hidden with new; the parameterless ReadAll passes it explicitly to read this table.
        /// </summary>
        private new static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Slide' ";

        public async Task<bool> CreateAll(List<Slide> entities, CoreDatabase coreDatabase)
        {
            // The explicit type argument makes this call bind to the inherited generic method.
            return await CreateAll<Slide>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<Slide> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<Slide>(entities, coreDatabase);
        }

        public async Task<List<Slide>> ReadAll()
        {
            return await ReadAll<Slide>(DEFAULT_READ_QUERY);
        }

        public async Task<List<Slide>> ReadAll(string query)
        {
            return await ReadAll<Slide>(query);
        }

        public async Task<List<Slide>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<Slide>(query, coreDatabase);
        }

        /// <summary>
        /// Runs a prebuilt table query directly, bypassing the base class.
        /// </summary>
        public async Task<List<Slide>> ReadAll(AsyncTableQuery<Slide> query)
        {
            return await query.ToListAsync();
        }
    }
}
