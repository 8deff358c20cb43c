/*
 * Typed entry points for batches of ResourceVersion rows, each passing ResourceVersion as the type
 * argument to BaseEntityManager's generic methods. The overload taking an AsyncTableQuery runs
 * that query itself.
 */
using Core.Mobile.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseResourceVersionManager : BaseEntityManager
    {
        /// <summary>
        /// Used by the parameterless ReadAll; it reads every column of every ResourceVersion row
        /// with no filter or order.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ResourceVersion' ";


        public async Task<bool> CreateAll(List<ResourceVersion> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<ResourceVersion>(entities, coreDatabase);
        }
        
        public async Task<bool> UpdateAll(List<ResourceVersion> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<ResourceVersion>(entities, coreDatabase);
        }

        public async Task<List<ResourceVersion>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;

            return await base.ReadAll<ResourceVersion>(query);
        }
       
        public async Task<List<ResourceVersion>> ReadAll(string query)
        {
            return await base.ReadAll<ResourceVersion>(query);
        }

        public async Task<List<ResourceVersion>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<ResourceVersion>(query, coreDatabase);
        }

        /// <summary>
        /// The query is already bound to a sqlite-net connection, so it is awaited as is, without
        /// the base class.
        /// </summary>
        public async Task<List<ResourceVersion>> ReadAll(AsyncTableQuery<ResourceVersion> query)
        {
            return await query.ToListAsync();
        }
    }
}
