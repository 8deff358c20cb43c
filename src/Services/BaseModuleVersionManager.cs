/*
 * Gives ModuleVersion rows typed create, update and read calls by delegating to the generic
 * BaseEntityManager methods with ModuleVersion as the type argument. The only state is the fixed
 * default query, so calls need no set order. The class adds no checks of its own, and every result
 * is whatever the base call or the query returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BaseModuleVersionManager : BaseEntityManager
    {
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ModuleVersion' ";

        /// <summary>
        /// Takes the concrete CoreDatabase, whereas BaseModuleVersion.Save accepts ICoreDatabase;
        /// the bool comes straight from the base call.
        /// </summary>
        public async Task<bool> CreateAll(List<ModuleVersion> entities, CoreDatabase coreDatabase)
        {
            bool bret = await base.CreateAll(entities, coreDatabase);
            return bret;
        }
        public async Task<bool> UpdateAll(List<ModuleVersion> entities, CoreDatabase coreDatabase)
        {
            bool bret = await base.UpdateAll(entities, coreDatabase);
            return bret;
        }
        public async Task<List<ModuleVersion>> ReadAll()
        {
            List<ModuleVersion> list = await base.ReadAll<ModuleVersion>(DEFAULT_READ_QUERY);
            return list;
        }
        public async Task<List<ModuleVersion>> ReadAll(string query)
        {
            List<ModuleVersion> retv = await base.ReadAll<ModuleVersion>(query);
            return retv;
        }
        public async Task<List<ModuleVersion>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            List<ModuleVersion> list = await base.ReadAll<ModuleVersion>(query, coreDatabase);
            return list;
        }
        /// <summary>
        /// The query is already bound to a connection, so no database argument applies here.
        /// </summary>
        public async Task<List<ModuleVersion>> ReadAll(SQLite.AsyncTableQuery<ModuleVersion> query)
        {
            return await query.ToListAsync();
        }
    }
}
