/*
 * Typed entry points for lists of Resource rows. Create, update and read calls go to
 * BaseEntityManager's generic methods with Resource as the type argument. A prebuilt
 * AsyncTableQuery is run directly.
 */
using Core.Mobile.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseResourceManager : BaseEntityManager
    {
        /// <summary>
        /// Default query for the parameterless ReadAll: every column of every Resource row,
        /// unfiltered.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Resource' ";


        public async Task<bool> CreateAll(List<Resource> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<Resource>(entities, coreDatabase);
        }
        
        public async Task<bool> UpdateAll(List<Resource> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<Resource>(entities, coreDatabase);
        }

        public async Task<List<Resource>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;

            return await base.ReadAll<Resource>(query);
        }
       
        public async Task<List<Resource>> ReadAll(string query)
        {
            return await base.ReadAll<Resource>(query);
        }

        public async Task<List<Resource>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<Resource>(query, coreDatabase);
        }

        /// <summary>
        /// Runs the caller's sqlite-net query on its own connection and skips the base class
        /// entirely.
        /// </summary>
        public async Task<List<Resource>> ReadAll(AsyncTableQuery<Resource> query)
        {
            return await query.ToListAsync();
        }
    }
}
