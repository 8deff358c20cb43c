/*
 * Gives typed bulk access to MeasureActivity rows: create, update and string-query reads forward
 * to the generic BaseEntityManager methods with MeasureActivity as the type argument, while a
 * prebuilt table query is run directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseMeasureActivityManager : BaseEntityManager
	{
        /// <summary>
        /// Has no WHERE clause, so the parameterless ReadAll returns every MeasureActivity row,
        /// inactive ones included.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'MeasureActivity' ";

        public async System.Threading.Tasks.Task<bool> CreateAll(List<MeasureActivity> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<MeasureActivity>(entities, coreDatabase);
        }
        
        public async System.Threading.Tasks.Task<bool> UpdateAll(List<MeasureActivity> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<MeasureActivity>(entities, coreDatabase);
        }
    
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<MeasureActivity>> ReadAll()
        {
            return await base.ReadAll<MeasureActivity>(DEFAULT_READ_QUERY);
		}
		
		public async Task<List<MeasureActivity>> ReadAll(string query)
        {
            return await base.ReadAll<MeasureActivity>(query);
		}
		
		public async Task<List<MeasureActivity>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<MeasureActivity>(query, coreDatabase);
		}
		
		/// <summary>
		/// Bypasses the base manager and materializes the caller's SQLite table query, so any
		/// filtering or ordering comes from that query alone.
		/// </summary>
		public async System.Threading.Tasks.Task<System.Collections.Generic.List<MeasureActivity>> ReadAll(SQLite.AsyncTableQuery<MeasureActivity> query)
		{
			return await query.ToListAsync();
		}
	}
}
