using System.Collections.Generic;
using System.Threading.Tasks;

using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Base class for implementations of BaseProductManager 
	/// </summary>
	public class BaseProductManager : BaseEntityManager
	{
		/// <summary>
		/// Creates all products, returns false if the insert operation was unsuccessful.
		/// </summary>
		public async Task<bool> CreateAll(List<Product> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<Product>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates all products, returns false if the update operation was unsuccessful.
		/// </summary>
		public async Task<bool> UpdateAll(List<Product> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<Product>(entities, coreDatabase);
		}

		/// <summary>
		/// SQLite reads the single-quoted name here as the table identifier, so the query returns
		/// every Product row unfiltered.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Product' ";

		/// <summary>
		/// Read all products
		/// </summary>
		public async Task<List<Product>> ReadAll()
		{
			var query = DEFAULT_READ_QUERY;
			return await ReadAll<Product>(query);
		}

		/// <summary>
		/// Read all products that match a query
		/// </summary>
		public async Task<List<Product>> ReadAll(string query)
		{
			// This is raw SQL without bound parameters, so the caller must embed any values in the
			// string.
			return await ReadAll<Product>(query);
		}

		/// <summary>
		/// Read all products that match a query
		/// </summary>
		public async Task<List<Product>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<Product>(query, coreDatabase);
		}

		/// <summary>
		/// Read all products that match a query
		/// </summary>
		public async Task<List<Product>> ReadAll(AsyncTableQuery<Product> query)
		{
			// The query runs on the connection it was built from, so no database argument applies.
			return await query.ToListAsync();
		}
	}
}
