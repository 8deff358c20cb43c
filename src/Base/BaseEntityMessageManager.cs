/*
 * Gives EntityMessage rows typed list operations by passing EntityMessage as the type argument to
 * the generic create, update and read methods inherited from BaseEntityManager. Query strings go
 * to the base class unchanged, and the parameterless read uses a fixed query over the whole table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using SQLite;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseEntityMessageManager : BaseEntityManager
	{
		#region Create/Update methods
	
		public async Task<bool> CreateAll(List<EntityMessage> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<EntityMessage>(entities, coreDatabase);
		}

		public async Task<bool> UpdateAll(List<EntityMessage> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<EntityMessage>(entities, coreDatabase);
		}
		#endregion
		
		#region Read methods

		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'EntityMessage' ";

		public async Task<List<EntityMessage>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
		
			return await ReadAll<EntityMessage> (query);
		}

		public async Task<List<EntityMessage>> ReadAll(string query)
		{
			return await ReadAll<EntityMessage> (query);
		}

		public async Task<List<EntityMessage>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<EntityMessage> (query, coreDatabase);
		}
		
		/// <summary>
		/// Runs the caller's built query itself through ToListAsync instead of going through the
		/// inherited generic ReadAll, so the query's own connection and filters decide the result.
		/// </summary>
		public async Task<List<EntityMessage>> ReadAll(AsyncTableQuery<EntityMessage> query)
		{
			return await query.ToListAsync ();
		}
		
		#endregion
	}
}
