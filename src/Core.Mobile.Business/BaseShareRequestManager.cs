/*
 * Typed wrapper for ShareRequest rows that forwards bulk create, update and read calls to
 * BaseEntityManager's generic methods, with a select-all on this table as the default read.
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
    public class BaseShareRequestManager : BaseEntityManager
    {
        /// <summary>
        /// Hides the base member; ReadAll() hands this field to the base explicitly to read this
        /// table.
        /// </summary>
        private new static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ShareRequest' ";

        public async Task<bool> CreateAll(List<ShareRequest> entities, CoreDatabase coreDatabase)
        {
            // With an explicit type argument only the inherited generic overload can bind here, so
            // there is no recursion.
            return await CreateAll<ShareRequest>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<ShareRequest> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<ShareRequest>(entities, coreDatabase);
        }

        public async Task<List<ShareRequest>> ReadAll()
        {
            return await ReadAll<ShareRequest>(DEFAULT_READ_QUERY);
        }

        public async Task<List<ShareRequest>> ReadAll(string query)
        {
            return await ReadAll<ShareRequest>(query);
        }

        public async Task<List<ShareRequest>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await ReadAll<ShareRequest>(query, coreDatabase);
        }

        /// <summary>
        /// Executes a prebuilt sqlite-net query directly, with no base-class involvement.
        /// </summary>
        public async Task<List<ShareRequest>> ReadAll(AsyncTableQuery<ShareRequest> query)
        {
            return await query.ToListAsync();
        }
    }
}
