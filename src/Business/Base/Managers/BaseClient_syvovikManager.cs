/* Import Packages */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Forwards batch creates, batch updates and reads of Client_syvovik rows to the generic
    /// BaseEntityManager methods with the type argument fixed. ReadAll has four overloads: the
    /// stored whole-table query, caller SQL, caller SQL against a chosen CoreDatabase, and an
    /// AsyncTableQuery whose own ToListAsync does the work without the base class.
    /// </summary>
    public class BaseClient_syvovikManager : BaseEntityManager
    {

		/// <summary>
		/// Reads every row and column of the Client_syvovik table with no filter or order.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = @"SELECT * FROM 'Client_syvovik' ";

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// CREATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> CreateAll(List<Client_syvovik> entities, CoreDatabase coreDatabase) { return await base.CreateAll<Client_syvovik>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// UPDATE(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<bool> UpdateAll(List<Client_syvovik> entities, CoreDatabase coreDatabase) { return await base.UpdateAll<Client_syvovik>(entities, coreDatabase); }

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// READ(S) 
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async Task<List<Client_syvovik>> ReadAll()
        {
			// Default path: the stored query goes to the base class without a database argument.
			string query = DEFAULT_READ_QUERY;
			return await base.ReadAll<Client_syvovik>(query);
        }

        public async Task<List<Client_syvovik>> ReadAll(string query)
        {
			return await base.ReadAll<Client_syvovik>(query);
        }

        public async Task<List<Client_syvovik>> ReadAll(string query, CoreDatabase coreDatabase)
        {
			return await base.ReadAll<Client_syvovik>(query, coreDatabase);
        }

        /// <summary>
        /// The query keeps the connection it was built from, so no CoreDatabase parameter is
        /// needed.
        /// </summary>
        public async Task<List<Client_syvovik>> ReadAll(AsyncTableQuery<Client_syvovik> query)
		{
			return await query.ToListAsync();
		}
	} 

}
