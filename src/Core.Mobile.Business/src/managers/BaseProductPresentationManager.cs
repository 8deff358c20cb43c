using System.Collections.Generic;
using System.Threading.Tasks;

using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Base class for implementations of BaseProductPresentationManager 
	/// </summary>
	public class BaseProductPresentationManager : BaseEntityManager
	{
		/// <summary>
		/// Creates all productPresentation, returns false if the insert operation was unsuccessful.
		/// </summary>
		public async Task<bool> CreateAll(List<ProductPresentation> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<ProductPresentation>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates all productPresentations, returns false if the update operation was unsuccessful.
		/// </summary>
		public async Task<bool> UpdateAll(List<ProductPresentation> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<ProductPresentation>(entities, coreDatabase);
		}

		/// <summary>
		/// SQLite takes the single-quoted name as the table identifier, so every
		/// ProductPresentation row is returned, active or not.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ProductPresentation' ";

		/// <summary>
		/// Read all productPresentations
		/// </summary>
		public async Task<List<ProductPresentation>> ReadAll()
		{
			var query = DEFAULT_READ_QUERY;
			return await ReadAll<ProductPresentation>(query);
		}

		/// <summary>
		/// Read all productPresentations that match a query
		/// </summary>
		public async Task<List<ProductPresentation>> ReadAll(string query)
		{
			// This is raw SQL with no bound parameters, so the caller must put any values into the
			// string.
			return await ReadAll<ProductPresentation>(query);
		}

		/// <summary>
		/// Read all productPresentations that match a query
		/// </summary>
		public async Task<List<ProductPresentation>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			// This overload runs against the given database rather than whatever the
			// single-argument overload uses.
			return await ReadAll<ProductPresentation>(query, coreDatabase);
		}

		/// <summary>
		/// Read all productPresentations that match a query
		/// </summary>
		public async Task<List<ProductPresentation>> ReadAll(AsyncTableQuery<ProductPresentation> query)
		{
			// The query is already bound to its own connection, so none is passed.
			return await query.ToListAsync();
		}
	}
}
