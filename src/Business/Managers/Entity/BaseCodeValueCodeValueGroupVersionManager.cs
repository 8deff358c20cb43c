/*
 * Typed wrappers for reading and writing CodeValueCodeValueGroupVersion rows. Create, update and
 * string-query reads pass the concrete type to BaseEntityManager's generic methods. ReadAll with
 * no arguments uses the query that selects the whole table.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseCodeValueCodeValueGroupVersionManager : BaseEntityManager
    {
        /// <summary>
        /// Has no WHERE clause, so ReadAll() returns every row in the table.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY =  "SELECT * FROM 'CodeValueCodeValueGroupVersion' " ;
        /// <summary>
        /// CreateAll and UpdateAll only pass the list and database through to the base generic
        /// methods with the type fixed.
        /// </summary>
        public async Task<bool> CreateAll(List<CodeValueCodeValueGroupVersion> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<CodeValueCodeValueGroupVersion>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<CodeValueCodeValueGroupVersion> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<CodeValueCodeValueGroupVersion>(entities, coreDatabase);
        }

        public async Task<List<CodeValueCodeValueGroupVersion>> ReadAll()
        {
            var query = DEFAULT_READ_QUERY;
            return await this.ReadAll<CodeValueCodeValueGroupVersion>(query);
        }

        public async Task<List<CodeValueCodeValueGroupVersion>> ReadAll(String query)
        {
            return await this.ReadAll<CodeValueCodeValueGroupVersion>(query);
        }

        public async Task<List<CodeValueCodeValueGroupVersion>> ReadAll(String query, CoreDatabase coreDatabase)
        {
            return await this.ReadAll<CodeValueCodeValueGroupVersion>(query, coreDatabase);
        }

        /// <summary>
        /// Runs an already-built sqlite-net table query directly instead of going through
        /// BaseEntityManager.
        /// </summary>
        public async Task<List<CodeValueCodeValueGroupVersion>> ReadAll(AsyncTableQuery<CodeValueCodeValueGroupVersion> query)
        {
            return await query.ToListAsync();
        }


}
}
