/*
 * Gives typed entry points for DrugDrugInteractionCodeValue rows. Each method passes the work to
 * the generic BaseEntityManager method with the element type fixed, except the AsyncTableQuery
 * overload, which runs the caller's query directly.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;
using System.Linq;

namespace  Core.Mobile.Business
{
	public class BaseDrugDrugInteractionCodeValueManager : BaseEntityManager
	{
		/// <summary>
		/// The explicit type argument binds this call to the inherited generic CreateAll. Without
		/// it, the call would resolve back to this method and recurse forever.
		/// </summary>
		public async Task<bool> CreateAll(List<DrugDrugInteractionCodeValue> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<DrugDrugInteractionCodeValue>(entities, coreDatabase);
		}
		
		public async Task<bool> UpdateAll(List<DrugDrugInteractionCodeValue> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<DrugDrugInteractionCodeValue>(entities, coreDatabase);
		}
		
		/// <summary>
		/// Selects every column of every row, with no filtering or ordering.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'DrugDrugInteractionCodeValue' ";
		
		public async Task<List<DrugDrugInteractionCodeValue>> ReadAll()
		{
			string sQuery = DEFAULT_READ_QUERY;
			return await ReadAll<DrugDrugInteractionCodeValue>(sQuery);
		}

		public async Task<List<DrugDrugInteractionCodeValue>> ReadAll(string query)
		{
			return await ReadAll<DrugDrugInteractionCodeValue>(query);
		}

		public async Task<List<DrugDrugInteractionCodeValue>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<DrugDrugInteractionCodeValue>(query, coreDatabase);
		}
		
		/// <summary>
		/// Materialises an already built query through ToListAsync without going through the base
		/// class, so the caller's Where and OrderBy clauses decide the result.
		/// </summary>
		public async Task<List<DrugDrugInteractionCodeValue>> ReadAll (AsyncTableQuery<DrugDrugInteractionCodeValue> query)
		{
			return await query.ToListAsync ();
		}
	}		
}
