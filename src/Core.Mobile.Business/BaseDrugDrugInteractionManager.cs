/*
 * Bulk create, update and read helpers for DrugDrugInteraction, each fixing the element type for
 * an inherited generic method. Query-string overloads pass SQL through untouched, so any filtering
 * lives in the caller's text.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;
using System.Linq;

namespace  Core.Mobile.Business
{
	public class BaseDrugDrugInteractionManager : BaseEntityManager
	{
		/// <summary>
		/// Without &lt;DrugDrugInteraction&gt;, this call would bind to itself instead of the base
		/// method.
		/// </summary>
		public async Task<bool> CreateAll(List<DrugDrugInteraction> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<DrugDrugInteraction>(entities, coreDatabase);
		}
		
		public async Task<bool> UpdateAll(List<DrugDrugInteraction> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<DrugDrugInteraction>(entities, coreDatabase);
		}
		
		/// <summary>
		/// The table name sits in single quotes, which SQLite accepts as an identifier here.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'DrugDrugInteraction' ";
		
		public async Task<List<DrugDrugInteraction>> ReadAll()
		{
			string sQuery = DEFAULT_READ_QUERY;
			return await ReadAll<DrugDrugInteraction>(sQuery);
		}

		public async Task<List<DrugDrugInteraction>> ReadAll(string query)
		{
			return await ReadAll<DrugDrugInteraction>(query);
		}

		public async Task<List<DrugDrugInteraction>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<DrugDrugInteraction>(query, coreDatabase);
		}
		
		/// <summary>
		/// Returns whatever rows the built query yields, including an empty list.
		/// </summary>
		public async Task<List<DrugDrugInteraction>> ReadAll (AsyncTableQuery<DrugDrugInteraction> query)
		{
			return await query.ToListAsync ();
		}
	}		
}
