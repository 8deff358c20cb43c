/*
 * Passes ExtensionGroup-typed bulk create, update and read calls on to BaseEntityManager's generic
 * methods, with ExtensionGroup as the type argument. The parameterless ReadAll reads the whole
 * table, while the AsyncTableQuery overload runs the query it is given without the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;
using CoreDatabase = Core.Mobile.Common.CoreDatabase;

namespace Core.Mobile.Business
{
    public class BaseExtensionGroupManager: BaseEntityManager
    {
        public async Task<Boolean> CreateAll (List<ExtensionGroup> entities, CoreDatabase coreDatabase)
        {
            return await this.CreateAll<ExtensionGroup>(entities, coreDatabase);
        }

        public async Task<Boolean> UpdateAll (List<ExtensionGroup> entities, CoreDatabase coreDatabase)
        {
            return await this.UpdateAll<ExtensionGroup>(entities, coreDatabase);
        }
        
        /// <summary>
        /// Selects all columns of all rows, unfiltered and unordered.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ExtensionGroup' ";

        public async Task<List<ExtensionGroup>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;
            return await this.ReadAll<ExtensionGroup>(query);
        }

        /// <summary>
        /// The caller's SQL goes to the generic ReadAll unchanged, with its default database
        /// choice.
        /// </summary>
        public async Task<List<ExtensionGroup>> ReadAll(string query)
        {
            return await this.ReadAll<ExtensionGroup>(query);
        }

        public async Task<List<ExtensionGroup>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await this.ReadAll<ExtensionGroup>(query, coreDatabase);
        }

        /// <summary>
        /// The table query already carries its connection, so ToListAsync runs it directly.
        /// </summary>
        public async Task<List<ExtensionGroup>> ReadAll(SQLite.AsyncTableQuery<ExtensionGroup> query)
        {
            return await query.ToListAsync();
        }
	}
}
