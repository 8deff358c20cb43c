/*
 * Gives EntityDocument rows typed list operations by passing EntityDocument as the type argument
 * to the generic create, update and read methods inherited from BaseEntityManager. The read
 * overloads either pass on a SQL string, with the fixed select-all query as the default, or run an
 * already built table query directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using SQLite;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseEntityDocumentManager : BaseEntityManager
	{
		#region Create/Update methods
	
		public async Task<bool> CreateAll(List<EntityDocument> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<EntityDocument>(entities, coreDatabase);
		}

		public async Task<bool> UpdateAll(List<EntityDocument> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<EntityDocument>(entities, coreDatabase);
		}
		#endregion
		
		#region Read methods

		/// <summary>
		/// Has no WHERE clause, so ReadAll() with no arguments returns every EntityDocument row,
		/// inactive ones included.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'EntityDocument' ";

		public async Task<List<EntityDocument>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
		
			return await ReadAll<EntityDocument> (query);
		}

		public async Task<List<EntityDocument>> ReadAll(string query)
		{
			return await ReadAll<EntityDocument> (query);
		}

		public async Task<List<EntityDocument>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<EntityDocument> (query, coreDatabase);
		}
		
		public async Task<List<EntityDocument>> ReadAll(AsyncTableQuery<EntityDocument> query)
		{
			return await query.ToListAsync ();
		}
		
		#endregion
	}
}
