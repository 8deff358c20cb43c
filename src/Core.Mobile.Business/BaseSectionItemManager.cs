/*
 * Typed front for SectionItem persistence. Create, update and the string-query reads forward to
 * the inherited BaseEntityManager methods with SectionItem as the type, while the table-query
 * overload runs the sqlite-net query directly.
 */
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseSectionItemManager : BaseEntityManager
    {
        /// <summary>
        /// Unfiltered read of the whole SectionItem table, used by the parameterless ReadAll.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'SectionItem' ";

        public async Task<bool> CreateAll(
            List<SectionItem> entities,
            CoreDatabase coreDatabase)
        {
            return await base.CreateAll(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(
            List<SectionItem> entities,
            CoreDatabase coreDatabase)
        {
            return await base.UpdateAll(entities, coreDatabase);
        }

        public async Task<List<SectionItem>> ReadAll()
        {
            return await base.ReadAll<SectionItem>(DEFAULT_READ_QUERY);
        }

        public async Task<List<SectionItem>> ReadAll(string query)
        {
            return await base.ReadAll<SectionItem>(query);
        }

        public async Task<List<SectionItem>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<SectionItem>(query, coreDatabase);
        }

        /// <summary>
        /// Does not go through the base class; the AsyncTableQuery already belongs to a connection,
        /// and ToListAsync executes it.
        /// </summary>
        public async Task<List<SectionItem>> ReadAll(SQLite.AsyncTableQuery<SectionItem> query)
        {
            return await query.ToListAsync();
        }
    }
}
