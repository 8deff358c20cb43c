/*
 * Typed front for Section persistence. Each method hands its arguments to the matching inherited
 * BaseEntityManager method with Section as the type, except the AsyncTableQuery overload, which
 * executes the query itself.
 */
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseSectionManager : BaseEntityManager
    {
        /// <summary>
        /// Selects all Section rows without filtering or ordering; only the parameterless ReadAll
        /// passes it on.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Section' ";

        public async Task<bool> CreateAll(
            List<Section> entities,
            CoreDatabase coreDatabase)
        {
            return await base.CreateAll(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(
            List<Section> entities,
            CoreDatabase coreDatabase)
        {
            return await base.UpdateAll(entities, coreDatabase);
        }

        public async Task<List<Section>> ReadAll()
        {
            return await base.ReadAll<Section>(DEFAULT_READ_QUERY);
        }

        public async Task<List<Section>> ReadAll(string query)
        {
            return await base.ReadAll<Section>(query);
        }

        public async Task<List<Section>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<Section>(query, coreDatabase);
        }

        /// <summary>
        /// Runs the prepared sqlite-net query on the connection it was built from, with no database
        /// argument.
        /// </summary>
        public async Task<List<Section>> ReadAll(SQLite.AsyncTableQuery<Section> query)
        {
            return await query.ToListAsync();
        }
    }
}
