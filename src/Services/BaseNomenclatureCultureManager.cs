/*
 * Wraps BaseEntityManager for NomenclatureCulture rows, fixing the type argument on each generic
 * call. The three string-based ReadAll overloads differ only in what they supply: the default
 * query, a caller's query, or a caller's query plus an explicit database. The fourth overload runs
 * a prebuilt sqlite-net table query directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BaseNomenclatureCultureManager : BaseEntityManager
    {
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'NomenclatureCulture' ";

        public async Task<bool> CreateAll(List<NomenclatureCulture> entities, CoreDatabase coreDatabase)
        {
            bool bret = await base.CreateAll(entities, coreDatabase);
            return bret;
        }
        public async Task<bool> UpdateAll(List<NomenclatureCulture> entities, CoreDatabase coreDatabase)
        {
            bool bret = await base.UpdateAll(entities, coreDatabase);
            return bret;
        }
        public async Task<List<NomenclatureCulture>> ReadAll()
        {
            List<NomenclatureCulture> list = await base.ReadAll<NomenclatureCulture>(DEFAULT_READ_QUERY);
            return list;
        }
        /// <summary>
        /// The caller's SQL goes through unchanged and this overload takes no bound parameters, so
        /// any filter values must already be in the text.
        /// </summary>
        public async Task<List<NomenclatureCulture>> ReadAll(string query)
        {
            List<NomenclatureCulture> retv = await base.ReadAll<NomenclatureCulture>(query);
            return retv;
        }
        public async Task<List<NomenclatureCulture>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            List<NomenclatureCulture> list = await base.ReadAll<NomenclatureCulture>(query, coreDatabase);
            return list;
        }
        /// <summary>
        /// Runs a prebuilt query such as a Where chain built on the table.
        /// </summary>
        public async Task<List<NomenclatureCulture>> ReadAll(SQLite.AsyncTableQuery<NomenclatureCulture> query)
        {
            return await query.ToListAsync();
        }
    }
}
