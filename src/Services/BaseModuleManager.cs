/*
 * Exposes Module-typed entry points over the generic BaseEntityManager helpers. Each method passes
 * its arguments to the matching base method with Module as the type argument and returns the
 * awaited result unchanged. The one exception is the table-query overload, which runs the query
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BaseModuleManager : BaseEntityManager
    {
        /// <summary>
        /// Selects every row of the Module table with no filter or ordering; only the parameterless
        /// ReadAll uses it.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Module' ";

        public async Task<bool> CreateAll(List<Module> entities, CoreDatabase coreDatabase)
        {
            bool bret = await base.CreateAll(entities, coreDatabase);
            return bret;
        }
        public async Task<bool> UpdateAll(List<Module> entities, CoreDatabase coreDatabase)
        {
            bool bret = await base.UpdateAll(entities, coreDatabase);
            return bret;
        }
        public async Task<List<Module>> ReadAll()
        {
            List<Module> list = await base.ReadAll<Module>(DEFAULT_READ_QUERY);
            return list;
        }
        public async Task<List<Module>> ReadAll(string query)
        {
            List<Module> retv = await base.ReadAll<Module>(query);
            return retv;
        }
        public async Task<List<Module>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            List<Module> list = await base.ReadAll<Module>(query, coreDatabase);
            return list;
        }
        /// <summary>
        /// Bypasses BaseEntityManager, so the rows come from whichever connection built the query.
        /// </summary>
        public async Task<List<Module>> ReadAll(SQLite.AsyncTableQuery<Module> query)
        {
            return await query.ToListAsync();
        }
    }
}
