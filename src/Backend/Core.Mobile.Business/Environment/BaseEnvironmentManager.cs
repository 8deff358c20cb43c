/*
 * Gives Environment-typed entry points to BaseEntityManager's generic bulk create, update and read
 * methods, passing each call through with Environment as the type argument. The parameterless
 * ReadAll reads the whole table, while the AsyncTableQuery overload runs the query it is given
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;
using CoreDatabase = Core.Mobile.Common.CoreDatabase;

namespace Core.Mobile.Business
{
    public class BaseEnvironmentManager: BaseEntityManager
    {
        public async Task<Boolean> CreateAll (List<Environment> entities, CoreDatabase coreDatabase)
        {
            return await this.CreateAll<Environment>(entities, coreDatabase);
        }

        public async Task<Boolean> UpdateAll (List<Environment> entities, CoreDatabase coreDatabase)
        {
            return await this.UpdateAll<Environment>(entities, coreDatabase);
        }
        
        /// <summary>
        /// Selects every column of every row, with no filter and no ordering.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Environment' ";

        public async Task<List<Environment>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;
            return await this.ReadAll<Environment>(query);
        }

        /// <summary>
        /// The SQL text is passed unchanged to the generic ReadAll, using its default database
        /// choice.
        /// </summary>
        public async Task<List<Environment>> ReadAll(string query)
        {
            return await this.ReadAll<Environment>(query);
        }

        public async Task<List<Environment>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await this.ReadAll<Environment>(query, coreDatabase);
        }

        /// <summary>
        /// Skips BaseEntityManager: the table query already holds its connection, and ToListAsync
        /// runs it.
        /// </summary>
        public async Task<List<Environment>> ReadAll(SQLite.AsyncTableQuery<Environment> query)
        {
            return await query.ToListAsync();
        }
	}
}
