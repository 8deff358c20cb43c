/*
 * Forwards EntityTag create, update and read calls to BaseEntityManager's generic methods with the
 * type fixed. ReadAll takes its query from the default every-row select, from caller SQL with or
 * without a database, or from a prebuilt sqlite-net table query.
 */
using System;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;
using Core.Mobile.Business;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseEntityTagManager: BaseEntityManager
	{
		private  static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'EntityTag' ";

		#region Aynchronous methods

		public async Task<bool> CreateAll (List<EntityTag> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<EntityTag> (entities, coreDatabase);
		}

		public async Task<bool> UpdateAll (List<EntityTag> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<EntityTag> (entities, coreDatabase);
		}
			
		public async Task<List<EntityTag>> ReadAll ()
		{
			return await base.ReadAll<EntityTag> (DEFAULT_READ_QUERY);
		}

		public async Task<List<EntityTag>> ReadAll (string query)
		{
			return await base.ReadAll<EntityTag> (query);
		}

		public async Task<List<EntityTag>> ReadAll (string query, CoreDatabase coreDatabase) 
		{
			return await base.ReadAll<EntityTag> (query, coreDatabase);
		}

		/// <summary>
		/// Materialises the caller's table query itself rather than through the base class.
		/// </summary>
		public async Task<List<EntityTag>> ReadAll (AsyncTableQuery<EntityTag> query) 
		{
			return await query.ToListAsync ();
		}
		#endregion
	}
}
