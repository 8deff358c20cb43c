/*
 * Typed access to the CodeValue table, passing bulk writes and SQL-string reads to
 * BaseEntityManager's generic methods with CodeValue as the type argument.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseCodeValueManager : BaseEntityManager
    {
        /// <summary>
        /// Selects the whole table with no filter; ReadAll() uses it.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY =  "SELECT * FROM 'CodeValue' " ;
        public async Task<bool> CreateAll(List<CodeValue> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<CodeValue>(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(List<CodeValue> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<CodeValue>(entities, coreDatabase);
        }

        public async Task<List<CodeValue>> ReadAll()
        {
            var query = DEFAULT_READ_QUERY;
            return await this.ReadAll<CodeValue>(query);
        }

        public async Task<List<CodeValue>> ReadAll(String query)
        {
            return await this.ReadAll<CodeValue>(query);
        }

        /// <summary>
        /// Same as the single-argument overload, but the caller picks the database.
        /// </summary>
        public async Task<List<CodeValue>> ReadAll(String query, CoreDatabase coreDatabase)
        {
            return await this.ReadAll<CodeValue>(query, coreDatabase);
        }

        /// <summary>
        /// Runs a prepared sqlite-net query with ToListAsync and does not call the base class.
        /// </summary>
        public async Task<List<CodeValue>> ReadAll(AsyncTableQuery<CodeValue> query)
        {
            return await query.ToListAsync();
        }


}
}
