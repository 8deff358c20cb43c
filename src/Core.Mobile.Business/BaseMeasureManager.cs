/*
 * Gives typed bulk access to Measure rows in the same way: create, update and string-query reads
 * forward to the generic BaseEntityManager methods, and a prebuilt table query is run directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseMeasureManager : BaseEntityManager
	{
        /// <summary>
        /// Selects all Measure rows with no filter on active_ind or dirty_ind, and is used by the
        /// parameterless ReadAll.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Measure' ";

        public async System.Threading.Tasks.Task<bool> CreateAll(List<Measure> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<Measure>(entities, coreDatabase);
        }
        
        public async System.Threading.Tasks.Task<bool> UpdateAll(List<Measure> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<Measure>(entities, coreDatabase);
        }
    
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<Measure>> ReadAll()
        {
            return await base.ReadAll<Measure>(DEFAULT_READ_QUERY);
		}
		
		public async Task<List<Measure>> ReadAll(string query)
        {
            return await base.ReadAll<Measure>(query);
		}
		
		/// <summary>
		/// Same as the single-argument overload, except that the caller's database is handed to the
		/// base read.
		/// </summary>
		public async Task<List<Measure>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<Measure>(query, coreDatabase);
		}
		
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<Measure>> ReadAll(SQLite.AsyncTableQuery<Measure> query)
		{
			return await query.ToListAsync();
		}
	}
}
