using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    //<inheritdoc/>
    public class BaseNoteManager : BaseEntityManager
    {
        /// <summary>
        /// Selects every Note row with no filter or ordering.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'Note' ";

        /// <summary>
        ///     Create all
        /// </summary>
        /// <param name="entities">
        ///     <see cref="List&lt;T&gt;"/> of <see cref="IPersistable"/> entities to create in database
        /// </param>
        /// <param name="coreDatabase">
        ///     Core database (<see cref="null"/> for default
        /// </param>
        public async Task<bool> CreateAll(List<Note> entities, CoreDatabase coreDatabase)
        {
            // The explicit type argument makes this call bind to the generic base method, not back
            // to this overload.
            return await CreateAll<Note>(entities, coreDatabase);
        }

        /// <summary>
        ///     Update all
        /// </summary>
        /// <param name="entities">
        ///     <see cref="List&lt;Note&gt;"/> of <see cref="Note"/> entities to create in database
        /// </param>
        /// <param name="coreDatabase">
        ///     Core database (<see cref="null"/> for default
        /// </param>
        public async Task<bool> UpdateAll(List<Note> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<Note>(entities, coreDatabase);
        }

        /// <summary>
        ///     Read all
        /// </summary>
        public async Task<List<Note>> ReadAll()
        {
            var query = DEFAULT_READ_QUERY;
            // Always uses the unfiltered default query; use the string overload to filter.
            return await ReadAll<Note>(query);
        }

        /// <summary>
        ///     Read all
        /// </summary>
        /// <param name="query">
        ///     Query <see cref="string"/>
        /// </param>
        public async Task<List<Note>> ReadAll(string query)
        {
            return await ReadAll<Note>(query);
        }

        /// <summary>
        ///     Read all
        /// </summary>
        /// <param name="query">
        ///     Query <see cref="string"/>
        /// </param>
        /// <param name="coreDatabase">
        ///     Core database (<see cref="null"/> for default
        /// </param>
        public async Task<List<Note>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            // Same as the overload above, but run against the given database.
            return await ReadAll<Note>(query, coreDatabase);
        }

        /// <summary>
        ///     Read all
        /// </summary>
        /// <param name="query">
        ///     Query <see cref="AsyncTableQuery&lt;Note&gt;"/>
        /// </param>
        public async Task<List<Note>> ReadAll(AsyncTableQuery<Note> query)
        {
            // Runs the table query on the connection it was built from, so no database argument
            // applies here.
            return await query.ToListAsync();
        }
    }
}
