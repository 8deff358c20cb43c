/*
 * Gives Participant rows batch create and update plus several ReadAll variants, each forwarding to
 * the matching generic BaseEntityManager method with Participant as the type; only the
 * AsyncTableQuery overload runs its query directly.
 */
using System;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;

namespace Core.Mobile.Business
{


    public class BaseParticipantManager : BaseEntityManager
    {
        /// <summary>
        /// Selects every row of the Participant table; used only by the parameterless ReadAll.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Participant' ";

        public async Task<Boolean> CreateAll(List<Participant> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<Participant>(entities, coreDatabase);
        }

        public async Task<Boolean> UpdateAll(List<Participant> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<Participant>(entities, coreDatabase);
        }

        public async Task<List<Participant>> ReadAll()
        {
            String query = DEFAULT_READ_QUERY;
            return await base.ReadAll<Participant>(query);
        }

        public async Task<List<Participant>> ReadAll(string query)
        {

            return await base.ReadAll<Participant>(query);
        }

        public async Task<List<Participant>> ReadAll(string query, CoreDatabase coreDatabase)
        {

            return await base.ReadAll<Participant>(query, coreDatabase);
        }

        /// <summary>
        /// Skips the base class: the caller builds the table query and this only turns its results
        /// into a list.
        /// </summary>
        public async Task<List<Participant>> ReadAll(AsyncTableQuery<Participant> query)
        {
            return await query.ToListAsync();
        }
    }
}
