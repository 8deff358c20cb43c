/*
 * Typed wrappers that fix BaseEntityManager's generic create, update and read methods to
 * EntityShareableContent. The read overloads differ only in where the query comes from: the
 * default every-row query, caller SQL with or without a database, or a prebuilt sqlite-net table
 * query.
 */
using System;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;
using Core.Mobile.Business;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseEntityShareableContentManager: BaseEntityManager
	{
		/// <summary>
		/// Selects every row, in whatever order SQLite returns them.
		/// </summary>
		private  static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'EntityShareableContent' ";

		#region Aynchronous methods

		public async Task<bool> CreateAll (List<EntityShareableContent> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<EntityShareableContent> (entities, coreDatabase);
		}

		public async Task<bool> UpdateAll (List<EntityShareableContent> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<EntityShareableContent> (entities, coreDatabase);
		}
			
		public async Task<List<EntityShareableContent>> ReadAll ()
		{
			return await base.ReadAll<EntityShareableContent> (DEFAULT_READ_QUERY);
		}

		public async Task<List<EntityShareableContent>> ReadAll (string query)
		{
			return await base.ReadAll<EntityShareableContent> (query);
		}

		public async Task<List<EntityShareableContent>> ReadAll (string query, CoreDatabase coreDatabase) 
		{
			return await base.ReadAll<EntityShareableContent> (query, coreDatabase);
		}

		/// <summary>
		/// Runs the given table query directly through ToListAsync, without going through the base
		/// class.
		/// </summary>
		public async Task<List<EntityShareableContent>> ReadAll (AsyncTableQuery<EntityShareableContent> query) 
		{
			return await query.ToListAsync ();
		}
		#endregion
	}
}
