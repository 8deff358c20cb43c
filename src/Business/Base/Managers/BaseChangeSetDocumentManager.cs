/* Import Packages */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Gives typed access to the ChangeSetDocument table by passing each call to the generic
    /// methods of BaseEntityManager with ChangeSetDocument as the type argument. Reads come in four
    /// forms: the whole table, a caller-written SQL string, that string against a given database,
    /// or a prebuilt sqlite-net table query that runs without the base class.
    /// </summary>
    public class BaseChangeSetDocumentManager : BaseEntityManager
    {
		/// <summary>
		/// Selects every column of every row, with no filter or ordering, so the result grows with
		/// the table.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'ChangeSetDocument' ";

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// CREATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> CreateAll(List<ChangeSetDocument> entities, CoreDatabase coreDatabase) { return await base.CreateAll<ChangeSetDocument>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// UPDATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> UpdateAll(List<ChangeSetDocument> entities, CoreDatabase coreDatabase) { return await base.UpdateAll<ChangeSetDocument>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// READ(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<List<ChangeSetDocument>> ReadAll()
        {
			string query = DEFAULT_READ_QUERY;
			return await base.ReadAll<ChangeSetDocument>(query);
        }

        public async Task<List<ChangeSetDocument>> ReadAll(string query)
        {
			return await base.ReadAll<ChangeSetDocument>(query);
        }

        public async Task<List<ChangeSetDocument>> ReadAll(string query, CoreDatabase coreDatabase)
        {
			return await base.ReadAll<ChangeSetDocument>(query, coreDatabase);
        }

        /// <summary>
        /// Runs the query on whatever connection built it; no CoreDatabase is taken here.
        /// </summary>
        public async Task<List<ChangeSetDocument>> ReadAll(AsyncTableQuery<ChangeSetDocument> query)
		{
			return await query.ToListAsync();
		}
	}
}
