/*
 * Gives list-level create, update and read access to DataPromotionQuery rows, with each overload
 * delegating to the generic BaseEntityManager methods under the DataPromotionQuery type. It
 * complements BaseDataPromotionQuery, which handles one row at a time by primary key.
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
	/// The base auto generated class for performing CRUD operations on 'DataPromotionQuery' table in database.
	/// </summary>
	public class BaseDataPromotionQueryManager:BaseEntityManager
	{	private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'DataPromotionQuery' ";

		#region	Create 

		public async Task<bool> CreateAll(List<DataPromotionQuery> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<DataPromotionQuery>(entities, coreDatabase);
		}
		#endregion

		#region	Update

		public async Task<bool> UpdateAll(List<DataPromotionQuery> entities, CoreDatabase coreDatabase)
		{
		   return await UpdateAll<DataPromotionQuery>(entities, coreDatabase);
		}
		#endregion

		#region Read

		public async Task<List<DataPromotionQuery>> ReadAll()
    	{
			// The default query selects the whole table with no filter or ordering.
			string query = DEFAULT_READ_QUERY;

			return await ReadAll<DataPromotionQuery>(query);
    	}

	
		public async Task<List<DataPromotionQuery>> ReadAll(string query)
		{
			return await ReadAll<DataPromotionQuery>(query);
		}
		
		public async Task<List<DataPromotionQuery>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<DataPromotionQuery>(query, coreDatabase);
		}

		
		/// <summary>
		/// Runs the caller's table query as given without going through the base class, so no
		/// database argument is needed.
		/// </summary>
		public async Task<List<DataPromotionQuery>> ReadAll ( AsyncTableQuery<DataPromotionQuery> query ) {
			
			return await query.ToListAsync();
		}
		

		
		#endregion
		
		
	}
}
