/*
 * Gives IntegrationEntityMap bulk create, update and read operations by passing the type to
 * BaseEntityManager's generic methods. It also supplies a whole-table default query and an
 * overload that runs a prebuilt sqlite-net table query.
 */
using Core.Mobile.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseIntegrationEntityMapManager : BaseEntityManager
    {
        /// <summary>
        /// Selects every row of the IntegrationEntityMap table; the parameterless ReadAll uses it.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'IntegrationEntityMap' ";

        public async Task<bool> CreateAll(List<IntegrationEntityMap> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<IntegrationEntityMap>(entities, coreDatabase);
        }
        public async Task<bool> UpdateAll(List<IntegrationEntityMap> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<IntegrationEntityMap>(entities, coreDatabase);
        }

        public async Task<List<IntegrationEntityMap>> ReadAll()
        {
            return await base.ReadAll<IntegrationEntityMap>(DEFAULT_READ_QUERY);
        }
        public async Task<List<IntegrationEntityMap>> ReadAll(string query)
        {
            return await base.ReadAll<IntegrationEntityMap>(query);
        }
        public async Task<List<IntegrationEntityMap>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<IntegrationEntityMap>(query, coreDatabase);
        }
        /// <summary>
        /// Runs the prebuilt query directly with ToListAsync and does not go through the base
        /// class.
        /// </summary>
        public async Task<List<IntegrationEntityMap>> ReadAll(SQLite.AsyncTableQuery<IntegrationEntityMap> query)
        {
            return await query.ToListAsync();
        }
    }
}
