/*
 * Typed wrapper that routes bulk create, update and read calls for
 * ShareRequestItemEntityShareableContent rows to the generic methods of BaseEntityManager, and
 * supplies the table's select-all query as the default read.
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
    public class BaseShareRequestItemEntityShareableContentManager : BaseEntityManager
    {
        /// <summary>
        /// Declared new to hide the base member; ReadAll() below passes this field explicitly, so
        /// it reads this table.
        /// </summary>
        private new static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ShareRequestItemEntityShareableContent' ";

        public async Task<bool> CreateAll(List<ShareRequestItemEntityShareableContent> entities, CoreDatabase coreDatabase)
        {
            // The explicit type argument binds this call to the inherited generic CreateAll rather
            // than back to this method; UpdateAll and ReadAll use the same pattern.
            return await CreateAll<ShareRequestItemEntityShareableContent>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<ShareRequestItemEntityShareableContent> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<ShareRequestItemEntityShareableContent>(entities, coreDatabase);
        }

        public async Task<List<ShareRequestItemEntityShareableContent>> ReadAll()
        {
            return await ReadAll<ShareRequestItemEntityShareableContent>(DEFAULT_READ_QUERY);
        }

        public async Task<List<ShareRequestItemEntityShareableContent>> ReadAll(string query)
        {
            return await ReadAll<ShareRequestItemEntityShareableContent>(query);
        }

        public async Task<List<ShareRequestItemEntityShareableContent>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<ShareRequestItemEntityShareableContent>(query, coreDatabase);
        }

        /// <summary>
        /// Runs a prebuilt sqlite-net table query directly, without going through the base class or
        /// choosing a database.
        /// </summary>
        public async Task<List<ShareRequestItemEntityShareableContent>> ReadAll(AsyncTableQuery<ShareRequestItemEntityShareableContent> query)
        {
            return await query.ToListAsync();
        }
    }
}
