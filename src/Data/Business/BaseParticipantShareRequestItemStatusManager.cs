/*
 * Offers batch create and update and ReadAll variants for ParticipantShareRequestItemStatus rows,
 * forwarding each to the generic BaseEntityManager methods typed to this entity. The
 * AsyncTableQuery overload runs the caller's query directly instead.
 */
using System;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;

namespace Core.Mobile.Business
{


    public class BaseParticipantShareRequestItemStatusManager : BaseEntityManager
    {
        /// <summary>
        /// Selects every row of the ParticipantShareRequestItemStatus table; only the parameterless
        /// ReadAll uses it.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ParticipantShareRequestItemStatus' ";

        /// <summary>
        /// Takes a concrete CoreDatabase, while the entity's own methods accept ICoreDatabase.
        /// </summary>
        public async Task<Boolean> CreateAll(List<ParticipantShareRequestItemStatus> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<ParticipantShareRequestItemStatus>(entities, coreDatabase);
        }

        public async Task<Boolean> UpdateAll(List<ParticipantShareRequestItemStatus> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<ParticipantShareRequestItemStatus>(entities, coreDatabase);
        }

        public async Task<List<ParticipantShareRequestItemStatus>> ReadAll()
        {
            String query = DEFAULT_READ_QUERY;
            return await base.ReadAll<ParticipantShareRequestItemStatus>(query);
        }

        /// <summary>
        /// The query text is passed through as is; the caller supplies the full SQL.
        /// </summary>
        public async Task<List<ParticipantShareRequestItemStatus>> ReadAll(string query)
        {

            return await base.ReadAll<ParticipantShareRequestItemStatus>(query);
        }

        public async Task<List<ParticipantShareRequestItemStatus>> ReadAll(string query, CoreDatabase coreDatabase)
        {

            return await base.ReadAll<ParticipantShareRequestItemStatus>(query, coreDatabase);
        }

        /// <summary>
        /// Runs the caller-built query and returns its rows as a list.
        /// </summary>
        public async Task<List<ParticipantShareRequestItemStatus>> ReadAll(AsyncTableQuery<ParticipantShareRequestItemStatus> query)
        {
            return await query.ToListAsync();
        }
    }
}
