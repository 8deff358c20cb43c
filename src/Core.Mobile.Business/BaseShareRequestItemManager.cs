/*
 * Typed wrapper for ShareRequestItem rows that forwards bulk create, update and read calls to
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
    public class BaseShareRequestItemManager : BaseEntityManager
    {
        /// <summary>
        /// Hides the base member with new; only the parameterless ReadAll passes it, so it reads
        /// this table.
        /// </summary>
        private new static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ShareRequestItem' ";

        public async Task<bool> CreateAll(List<ShareRequestItem> entities, CoreDatabase coreDatabase)
        {
            // The explicit type argument selects the inherited generic overload, so this wrapper
            // does not call itself.
            return await CreateAll<ShareRequestItem>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<ShareRequestItem> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<ShareRequestItem>(entities, coreDatabase);
        }

        public async Task<List<ShareRequestItem>> ReadAll()
        {
            return await ReadAll<ShareRequestItem>(DEFAULT_READ_QUERY);
        }

        public async Task<List<ShareRequestItem>> ReadAll(string query)
        {
            return await ReadAll<ShareRequestItem>(query);
        }

        public async Task<List<ShareRequestItem>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<ShareRequestItem>(query, coreDatabase);
        }

        /// <summary>
        /// Materialises an already built table query directly, skipping the base class.
        /// </summary>
        public async Task<List<ShareRequestItem>> ReadAll(AsyncTableQuery<ShareRequestItem> query)
        {
            return await query.ToListAsync();
        }
    }
}
