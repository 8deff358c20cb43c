/*
 * Wraps BaseEntityManager's generic create, update and read-all calls for Invitation. It adds a
 * default query for the whole table and an overload that runs a caller-built sqlite-net table
 * query.
 */
using Core.Mobile.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseInvitationManager : BaseEntityManager
    {
        /// <summary>
        /// Reads every Invitation row; used when ReadAll gets no query.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Invitation' ";

        public async Task<bool> CreateAll(List<Invitation> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<Invitation>(entities, coreDatabase);
        }
        public async Task<bool> UpdateAll(List<Invitation> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<Invitation>(entities, coreDatabase);
        }

        public async Task<List<Invitation>> ReadAll()
        {
            return await base.ReadAll<Invitation>(DEFAULT_READ_QUERY);
        }
        public async Task<List<Invitation>> ReadAll(string query)
        {
            return await base.ReadAll<Invitation>(query);
        }
        public async Task<List<Invitation>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<Invitation>(query, coreDatabase);
        }
        /// <summary>
        /// Calls ToListAsync on the supplied query directly instead of routing through the base
        /// class.
        /// </summary>
        public async Task<List<Invitation>> ReadAll(SQLite.AsyncTableQuery<Invitation> query)
        {
            return await query.ToListAsync();
        }
    }
}
