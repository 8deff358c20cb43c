using System.Collections.Generic;
using System.Threading.Tasks;

using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Base class for implementations of BaseProductGroupManager 
	/// </summary>
	public class BaseProductGroupManager : BaseEntityManager
	{
		/// <summary>
		/// Creates all product groups, returns false if the insert operation was unsuccessful.
		/// </summary>
		public async Task<bool> CreateAll(List<ProductGroup> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<ProductGroup>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates all product groups, returns false if the update operation was unsuccessful.
		/// </summary>
		public async Task<bool> UpdateAll(List<ProductGroup> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<ProductGroup>(entities, coreDatabase);
		}

		/// <summary>
		/// SQLite reads the single-quoted name in a FROM clause as a table identifier, so this
		/// selects every ProductGroup row with no filter.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ProductGroup' ";

		/// <summary>
		/// Read all product groups
		/// </summary>
		public async Task<List<ProductGroup>> ReadAll()
		{
			var query = DEFAULT_READ_QUERY;
			return await ReadAll<ProductGroup>(query);
		}

		/// <summary>
		/// Read all product groups that match a query
		/// </summary>
		public async Task<List<ProductGroup>> ReadAll(string query)
		{
			// The string runs as raw SQL with no bound parameters, so any values must already be
			// in it.
			return await ReadAll<ProductGroup>(query);
		}

		/// <summary>
		/// Read all product groups that match a query
		/// </summary>
		public async Task<List<ProductGroup>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<ProductGroup>(query, coreDatabase);
		}

		/// <summary>
		/// Read all product groups that match a query
		/// </summary>
		public async Task<List<ProductGroup>> ReadAll(AsyncTableQuery<ProductGroup> query)
		{
			// The query already carries the connection it was built from, so no database is passed
			// here.
			return await query.ToListAsync();
		}
	}
}
