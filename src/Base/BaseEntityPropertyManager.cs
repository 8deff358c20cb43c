/*
 * Gives EntityProperty rows typed list operations by passing EntityProperty as the type argument
 * to the generic create, update and read methods inherited from BaseEntityManager. Read overloads
 * take a SQL string, default to a select-all query, or run a prepared table query directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using SQLite;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseEntityPropertyManager : BaseEntityManager
	{
		#region Create/Update methods
	
		public async Task<bool> CreateAll(List<EntityProperty> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<EntityProperty>(entities, coreDatabase);
		}

		public async Task<bool> UpdateAll(List<EntityProperty> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<EntityProperty>(entities, coreDatabase);
		}
		#endregion
		
		#region Read methods

		/// <summary>
		/// Nothing filters on active_ind or entity_id here, so the parameterless ReadAll returns
		/// every stored EntityProperty row.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'EntityProperty' ";

		public async Task<List<EntityProperty>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
		
			return await ReadAll<EntityProperty> (query);
		}

		public async Task<List<EntityProperty>> ReadAll(string query)
		{
			return await ReadAll<EntityProperty> (query);
		}

		public async Task<List<EntityProperty>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<EntityProperty> (query, coreDatabase);
		}
		
		public async Task<List<EntityProperty>> ReadAll(AsyncTableQuery<EntityProperty> query)
		{
			return await query.ToListAsync ();
		}
		
		#endregion
	}
}
