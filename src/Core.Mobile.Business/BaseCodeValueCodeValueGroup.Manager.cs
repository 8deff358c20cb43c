/*
 * Passes CodeValueCodeValueGroup rows to and from the generic BaseEntityManager methods, fixing
 * the entity type for each call. Bulk create and update need a CoreDatabase from the caller. Reads
 * can use the built-in select-all query, a custom SQL string with or without a specific database,
 * or a sqlite-net AsyncTableQuery run directly.
 */
namespace Core.Mobile.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.Mobile.Common;
    using SQLite;
    using System.Threading.Tasks;

    public class BaseCodeValueCodeValueGroupManager : BaseEntityManager
    {
        ///<summary>
        ///  Method <c>CreateAll</c> 
        ///</summary>
        public async Task<bool> CreateAll(List<CodeValueCodeValueGroup> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<CodeValueCodeValueGroup>(entities, coreDatabase);
        }

        ///<summary>
        ///  Method <c>UpdateAll</c> 
        ///</summary>
        public async Task<bool> UpdateAll(List<CodeValueCodeValueGroup> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<CodeValueCodeValueGroup>(entities, coreDatabase);
        }

        /// <summary>
        /// No WHERE or ORDER BY, so ReadAll() returns every link row in whatever order SQLite
        /// yields.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'CodeValueCodeValueGroup' ";

        ///<summary>
        ///  Method <c>ReadAll</c> 
        ///</summary>
        public async Task<List<CodeValueCodeValueGroup>> ReadAll()
        {
            string readQuery = DEFAULT_READ_QUERY;
            return await base.ReadAll<CodeValueCodeValueGroup>(readQuery);
        }

        ///<summary>
        ///  Method <c>ReadAll</c> 
        ///</summary>
        public async Task<List<CodeValueCodeValueGroup>> ReadAll(string query)
        {
            return await base.ReadAll<CodeValueCodeValueGroup>(query);
        }

        /// <summary>
        ///  Method <c>ReadAll</c> 
        /// </summary>
        public async Task<List<CodeValueCodeValueGroup>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<CodeValueCodeValueGroup>(query, coreDatabase);
        }

        ///<summary>
        ///  Method <c>ReadAll</c> 
        ///</summary>
        public async Task<List<CodeValueCodeValueGroup>> ReadAll(AsyncTableQuery<CodeValueCodeValueGroup> query)
        {
            // Only this overload skips the base manager: the query object already carries its
            // connection and any filters, and ToListAsync runs it as built.
            return await query.ToListAsync();
        }
    }
}
