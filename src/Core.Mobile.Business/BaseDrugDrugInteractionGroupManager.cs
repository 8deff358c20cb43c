/*
 * Wraps the generic BaseEntityManager bulk write and read methods for DrugDrugInteractionGroup, so
 * callers need no type argument. The only logic here is choosing the default query and running a
 * prebuilt table query.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;
using System.Linq;

namespace  Core.Mobile.Business
{
	public class BaseDrugDrugInteractionGroupManager : BaseEntityManager
	{
		public async Task<bool> CreateAll(List<DrugDrugInteractionGroup> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<DrugDrugInteractionGroup>(entities, coreDatabase);
		}
		
		/// <summary>
		/// As in CreateAll, the type argument picks the base generic overload rather than this one.
		/// </summary>
		public async Task<bool> UpdateAll(List<DrugDrugInteractionGroup> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<DrugDrugInteractionGroup>(entities, coreDatabase);
		}
		
		/// <summary>
		/// ReadAll() passes this unchanged, so the whole table is returned.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'DrugDrugInteractionGroup' ";
		
		public async Task<List<DrugDrugInteractionGroup>> ReadAll()
		{
			string sQuery = DEFAULT_READ_QUERY;
			return await ReadAll<DrugDrugInteractionGroup>(sQuery);
		}

		public async Task<List<DrugDrugInteractionGroup>> ReadAll(string query)
		{
			return await ReadAll<DrugDrugInteractionGroup>(query);
		}

		/// <summary>
		/// Needs the concrete CoreDatabase, not ICoreDatabase, unlike the entity classes' Save and
		/// Read.
		/// </summary>
		public async Task<List<DrugDrugInteractionGroup>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<DrugDrugInteractionGroup>(query, coreDatabase);
		}
		
		/// <summary>
		/// Awaits the query itself, so the connection it was built on is used.
		/// </summary>
		public async Task<List<DrugDrugInteractionGroup>> ReadAll (AsyncTableQuery<DrugDrugInteractionGroup> query)
		{
			return await query.ToListAsync ();
		}
	}		
}
