/*
 * Typed access to the CodeValueGroup table, forwarding bulk create, update and SQL-string reads to
 * BaseEntityManager's generic methods with CodeValueGroup as the type argument.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseCodeValueGroupManager : BaseEntityManager
    {
        /// <summary>
        /// No filter, so ReadAll() returns every row in the table.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY =  "SELECT * FROM 'CodeValueGroup' " ;
        public async Task<bool> CreateAll(List<CodeValueGroup> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<CodeValueGroup>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<CodeValueGroup> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<CodeValueGroup>(entities, coreDatabase);
        }

        public async Task<List<CodeValueGroup>> ReadAll()
        {
            var query = DEFAULT_READ_QUERY;
            return await this.ReadAll<CodeValueGroup>(query);
        }

        /// <summary>
        /// The caller's SQL is passed through unchanged, and the rows are mapped to CodeValueGroup.
        /// </summary>
        public async Task<List<CodeValueGroup>> ReadAll(String query)
        {
            return await this.ReadAll<CodeValueGroup>(query);
        }

        public async Task<List<CodeValueGroup>> ReadAll(String query, CoreDatabase coreDatabase)
        {
            return await this.ReadAll<CodeValueGroup>(query, coreDatabase);
        }

        /// <summary>
        /// Takes an already-built sqlite-net table query and runs it with ToListAsync, without
        /// calling the base class.
        /// </summary>
        public async Task<List<CodeValueGroup>> ReadAll(AsyncTableQuery<CodeValueGroup> query)
        {
            return await query.ToListAsync();
        }


}
}
