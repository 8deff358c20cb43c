/*
 * Reads and writes CodeSet rows through the shared BaseEntityManager helpers, with each method
 * fixing the generic type argument to CodeSet so callers never pass it. Writes take an explicit
 * CoreDatabase. Reads use the default query, a caller-built SQL string (optionally against a given
 * database), or a prepared sqlite-net table query.
 */
namespace Core.Mobile.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.Mobile.Common;
    using SQLite;
    using System.Threading.Tasks;

    public class BaseCodeSetManager : BaseEntityManager
    {
        ///<summary>
        ///  Method <c>CreateAll</c> 
        ///</summary>
        public async Task<bool> CreateAll(List<CodeSet> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<CodeSet>(entities, coreDatabase);
        }

        ///<summary>
        ///  Method <c>UpdateAll</c> 
        ///</summary>
        public async Task<bool> UpdateAll(List<CodeSet> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<CodeSet>(entities, coreDatabase);
        }

        /// <summary>
        /// Selects every column of every CodeSet row with no filter or ordering, so the
        /// parameterless ReadAll returns the whole table.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'CodeSet' ";

        ///<summary>
        ///  Method <c>ReadAll</c> 
        ///</summary>
        public async Task<List<CodeSet>> ReadAll()
        {
            string readQuery = DEFAULT_READ_QUERY;
            return await base.ReadAll<CodeSet>(readQuery);
        }

        ///<summary>
        ///  Method <c>ReadAll</c> 
        ///</summary>
        public async Task<List<CodeSet>> ReadAll(string query)
        {
            return await base.ReadAll<CodeSet>(query);
        }

        /// <summary>
        ///  Method <c>ReadAll</c> 
        /// </summary>
        public async Task<List<CodeSet>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<CodeSet>(query, coreDatabase);
        }

        ///<summary>
        ///  Method <c>ReadAll</c> 
        ///</summary>
        public async Task<List<CodeSet>> ReadAll(AsyncTableQuery<CodeSet> query)
        {
            // Runs the caller's table query on its own connection without going through the base
            // manager, so any Where or OrderBy already chained on the query decides the result.
            return await query.ToListAsync();
        }
    }
}
