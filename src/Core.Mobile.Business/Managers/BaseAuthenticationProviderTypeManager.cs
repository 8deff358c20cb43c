using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Typed front for BaseEntityManager. Each method passes AuthenticationProviderType as the type
	/// argument to the generic base.
	/// </summary>
	public class BaseAuthenticationProviderTypeManager: BaseEntityManager
	{
		/// <summary>
		/// SQLite reads the single-quoted name as the table name in this position. The query has no
		/// WHERE clause, so it returns every row.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'AuthenticationProviderType' ";

		/// <summary>
		/// Creates the specified entities.
		/// </summary>
		/// <param name="entities">The entities.</param>
		/// <param name="coreDatabase">The core database.</param>
			/// <returns></returns>
		public async Task<bool> CreateAll(List<AuthenticationProviderType> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<AuthenticationProviderType>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates the specified entities.
		/// </summary>
		/// <param name="entities">The entities.</param>
		/// <param name="coreDatabase">The core database.</param>
			/// <returns></returns>
		public async Task<bool> UpdateAll(List<AuthenticationProviderType> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<AuthenticationProviderType>(entities, coreDatabase);
		}

		/// <summary>
		/// Gets a list of authentication provider types using the default query.
		/// </summary>
		/// <returns></returns>
		public new async Task<List<AuthenticationProviderType>> ReadAll()
		{
			// The new modifier hides the base parameterless ReadAll. Code holding a
			// BaseEntityManager reference calls the base method instead.
			List<AuthenticationProviderType> toReturn = null;

			string query = DEFAULT_READ_QUERY;

			toReturn = await base.ReadAll<AuthenticationProviderType>(query);

			return toReturn;
		}

		/// <summary>
		/// Gets a list of authentication provider types using a specified query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns></returns>
		public async Task<List<AuthenticationProviderType>> ReadAll(string query)
		{
			// The query string reaches the base unchanged, and nothing is bound to it.
			return await base.ReadAll<AuthenticationProviderType>(query);
		}

		/// <summary>
		/// Gets a list of authentication provider types using a specified query and an existing CoreDatabase object
		/// </summary>
		/// <param name="query">The query.</param>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<List<AuthenticationProviderType>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<AuthenticationProviderType>(query,coreDatabase);
		}

		/// <summary>
		/// Reads all rows of the specified query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns></returns>
		public async Task<List<AuthenticationProviderType>> ReadAll(AsyncTableQuery<AuthenticationProviderType> query)
		{
			// Executes on whatever connection created the table query; no CoreDatabase is involved
			// here.
			return await query.ToListAsync();
		}
	}
}
