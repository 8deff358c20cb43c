/*
 * Offers batch create, update and read for DataPromotionQueryHistory rows by forwarding each typed
 * overload to the generic helpers inherited from BaseEntityManager. Single rows are handled
 * instead by the entity class's Read, Save and Delete. Reads either run SQL text, with a default
 * query that has no filter, or materialize an AsyncTableQuery the caller has already built.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// The base auto generated class for performing CRUD operations on 'DataPromotionQueryHistory' table in database.
	/// </summary>
	public class BaseDataPromotionQueryHistoryManager:BaseEntityManager
	{	private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'DataPromotionQueryHistory' ";

		#region	Create 

		public async Task<bool> CreateAll(List<DataPromotionQueryHistory> entities, CoreDatabase coreDatabase)
		{
			// The explicit type argument binds this call to the inherited generic method rather
			// than back to this overload.
			return await CreateAll<DataPromotionQueryHistory>(entities, coreDatabase);
		}
		#endregion

		#region	Update

		public async Task<bool> UpdateAll(List<DataPromotionQueryHistory> entities, CoreDatabase coreDatabase)
		{
		   return await UpdateAll<DataPromotionQueryHistory>(entities, coreDatabase);
		}
		#endregion

		#region Read

		public async Task<List<DataPromotionQueryHistory>> ReadAll()
    	{
			// There is no WHERE clause, so every row in the table is returned.
			string query = DEFAULT_READ_QUERY;

			return await ReadAll<DataPromotionQueryHistory>(query);
    	}

	
		public async Task<List<DataPromotionQueryHistory>> ReadAll(string query)
		{
			return await ReadAll<DataPromotionQueryHistory>(query);
		}
		
		public async Task<List<DataPromotionQueryHistory>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<DataPromotionQueryHistory>(query, coreDatabase);
		}

		
		public async Task<List<DataPromotionQueryHistory>> ReadAll ( AsyncTableQuery<DataPromotionQueryHistory> query ) {
			
			return await query.ToListAsync();
		}
		

		
		#endregion
		
		
	}
}
