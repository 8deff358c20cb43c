using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    //<inheritdoc/>
    public class BaseNomenclatureManager : BaseEntityManager
    {
        /// <summary>
        /// Selects every Nomenclature row with no filter or ordering, so the row order is whatever
        /// SQLite returns.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'Nomenclature' ";

        /// <summary>
        ///     Create all
        /// </summary>
        /// <param name="entities">
        ///     <see cref="List&lt;T&gt;"/> of <see cref="IPersistable"/> entities to create in database
        /// </param>
        /// <param name="coreDatabase">
        ///     Core database (<see cref="null"/> for default
        /// </param>
        public async Task<bool> CreateAll(List<Nomenclature> entities, CoreDatabase coreDatabase)
        {
            // The explicit type argument makes this call bind to the generic base method rather
            // than back to this overload.
            return await CreateAll<Nomenclature>(entities, coreDatabase);
        }

        /// <summary>
        ///     Update all
        /// </summary>
        /// <param name="entities">
        ///     <see cref="List&lt;Nomenclature&gt;"/> of <see cref="Nomenclature"/> entities to create in database
        /// </param>
        /// <param name="coreDatabase">
        ///     Core database (<see cref="null"/> for default
        /// </param>
        public async Task<bool> UpdateAll(List<Nomenclature> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<Nomenclature>(entities, coreDatabase);
        }

        /// <summary>
        ///     Read all
        /// </summary>
        public async Task<List<Nomenclature>> ReadAll()
        {
            var query = DEFAULT_READ_QUERY;
            // Always uses the unfiltered default query; use the string overload to filter.
            return await ReadAll<Nomenclature>(query);
        }

        /// <summary>
        ///     Read all
        /// </summary>
        /// <param name="query">
        ///     Query <see cref="string"/>
        /// </param>
        public async Task<List<Nomenclature>> ReadAll(string query)
        {
            return await ReadAll<Nomenclature>(query);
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
        public async Task<List<Nomenclature>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            // Same as the overload above, but run against the given database.
            return await ReadAll<Nomenclature>(query, coreDatabase);
        }

        /// <summary>
        ///     Read all
        /// </summary>
        /// <param name="query">
        ///     Query <see cref="AsyncTableQuery&lt;Nomenclature&gt;"/>
        /// </param>
        public async Task<List<Nomenclature>> ReadAll(AsyncTableQuery<Nomenclature> query)
        {
            // Runs the table query on the connection it was built from, so no database argument
            // applies here.
            return await query.ToListAsync();
        }
    }
}
