/*
 * Type-fixed EntityTopic wrappers over BaseEntityManager's generic list-based create and update
 * and its read methods. The parameterless ReadAll runs a select of every EntityTopic row. The
 * other overloads take caller SQL, caller SQL plus a database, or a prebuilt sqlite-net table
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
	public class BaseEntityTopicManager: BaseEntityManager
	{
		private  static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'EntityTopic' ";

		#region Aynchronous methods

		public async Task<bool> CreateAll (List<EntityTopic> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<EntityTopic> (entities, coreDatabase);
		}

		public async Task<bool> UpdateAll (List<EntityTopic> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<EntityTopic> (entities, coreDatabase);
		}
			
		public async Task<List<EntityTopic>> ReadAll ()
		{
			return await base.ReadAll<EntityTopic> (DEFAULT_READ_QUERY);
		}

		public async Task<List<EntityTopic>> ReadAll (string query)
		{
			return await base.ReadAll<EntityTopic> (query);
		}

		public async Task<List<EntityTopic>> ReadAll (string query, CoreDatabase coreDatabase) 
		{
			return await base.ReadAll<EntityTopic> (query, coreDatabase);
		}

		/// <summary>
		/// Bypasses the base class and runs the given table query with ToListAsync.
		/// </summary>
		public async Task<List<EntityTopic>> ReadAll (AsyncTableQuery<EntityTopic> query) 
		{
			return await query.ToListAsync ();
		}
		#endregion
	}
}
