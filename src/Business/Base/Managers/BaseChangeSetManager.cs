/* Import Packages */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Wraps the generic create, update and read methods of BaseEntityManager for ChangeSet rows,
    /// fixing the type argument so callers need not supply it. The parameterless read uses a stored
    /// query over the entire table; other overloads accept caller SQL, optionally with a specific
    /// database, or an AsyncTableQuery that is materialised directly.
    /// </summary>
    public class BaseChangeSetManager : BaseEntityManager
    {
		/// <summary>
		/// Has no WHERE clause, so ReadAll() returns every ChangeSet row.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'ChangeSet' ";

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// CREATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> CreateAll(List<ChangeSet> entities, CoreDatabase coreDatabase) { return await base.CreateAll<ChangeSet>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// UPDATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> UpdateAll(List<ChangeSet> entities, CoreDatabase coreDatabase) { return await base.UpdateAll<ChangeSet>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// READ(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<List<ChangeSet>> ReadAll()
        {
			string query = DEFAULT_READ_QUERY;
			return await base.ReadAll<ChangeSet>(query);
        }

        /// <summary>
        /// The SQL is passed on unchanged and must select columns that map to ChangeSet; the
        /// database used is left to the base class.
        /// </summary>
        public async Task<List<ChangeSet>> ReadAll(string query)
        {
			return await base.ReadAll<ChangeSet>(query);
        }

        public async Task<List<ChangeSet>> ReadAll(string query, CoreDatabase coreDatabase)
        {
			return await base.ReadAll<ChangeSet>(query, coreDatabase);
        }

        /// <summary>
        /// Skips the base class: ToListAsync runs the expression built with sqlite-net.
        /// </summary>
        public async Task<List<ChangeSet>> ReadAll(AsyncTableQuery<ChangeSet> query)
		{
			return await query.ToListAsync();
		}
	}
}
