/*
 * Typed front for SampleRequest persistence. Each method forwards to the inherited
 * BaseEntityManager operation with SampleRequest as the element type, except the table-query
 * overload, which runs the sqlite-net query itself.
 */
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public class BaseSampleRequestManager : BaseEntityManager
    {
        /// <summary>
        /// Reads every row of the SampleRequest table with no filter or ordering. Only the
        /// parameterless ReadAll uses it.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'SampleRequest' ";

        public async Task<bool> CreateAll(
            List<SampleRequest> entities,
            CoreDatabase coreDatabase)
        {
            return await base.CreateAll(entities, coreDatabase);
        }

        public async Task<bool> UpdateAll(
            List<SampleRequest> entities,
            CoreDatabase coreDatabase)
        {
            return await base.UpdateAll(entities, coreDatabase);
        }

        public async Task<List<SampleRequest>> ReadAll()
        {
            return await base.ReadAll<SampleRequest>(DEFAULT_READ_QUERY);
        }

        public async Task<List<SampleRequest>> ReadAll(string query)
        {
            return await base.ReadAll<SampleRequest>(query);
        }

        public async Task<List<SampleRequest>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<SampleRequest>(query, coreDatabase);
        }

        /// <summary>
        /// Skips the base class and takes no database argument, because an AsyncTableQuery is
        /// already bound to its connection; awaiting ToListAsync runs it and materializes the rows.
        /// </summary>
        public async Task<List<SampleRequest>> ReadAll(SQLite.AsyncTableQuery<SampleRequest> query)
        {
            return await query.ToListAsync();
        }
    }
}
