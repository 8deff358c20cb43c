/*
 * Gives typed entry points for batches of Representative rows by passing each call to
 * BaseEntityManager's generic methods with Representative as the type. Only the AsyncTableQuery
 * overload runs its query itself.
 */
using Core.Mobile.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseRepresentativeManager : BaseEntityManager
    {
        /// <summary>
        /// Selects every column of every Representative row, with no filter or ordering.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Representative' ";


        public async Task<bool> CreateAll(List<Representative> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<Representative>(entities, coreDatabase);
        }
        
        public async Task<bool> UpdateAll(List<Representative> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<Representative>(entities, coreDatabase);
        }

        public async Task<List<Representative>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;

            return await base.ReadAll<Representative>(query);
        }
       
        public async Task<List<Representative>> ReadAll(string query)
        {
            return await base.ReadAll<Representative>(query);
        }

        public async Task<List<Representative>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<Representative>(query, coreDatabase);
        }

        /// <summary>
        /// The caller builds this query on a sqlite-net connection, so it runs there and not
        /// through the base class.
        /// </summary>
        public async Task<List<Representative>> ReadAll(AsyncTableQuery<Representative> query)
        {
            return await query.ToListAsync();
        }
    }
}
