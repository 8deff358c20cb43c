using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Typed front for BaseEntityManager. Each method calls the generic base with
	/// AuthenticationProvider as the entity type.
	/// </summary>
	public class BaseAuthenticationProviderManager: BaseEntityManager
	{
		/// <summary>
		/// The single-quoted table name is accepted by SQLite as an identifier here. The query
		/// reads every row of the table.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'AuthenticationProvider' ";

		/// <summary>
		/// Creates the specified entities.
		/// </summary>
		/// <param name="entities">The entities.</param>
		/// <param name="coreDatabase">The core database.</param>
			/// <returns></returns>
		public async Task<bool> CreateAll(List<AuthenticationProvider> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<AuthenticationProvider>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates the specified entities.
		/// </summary>
		/// <param name="entities">The entities.</param>
		/// <param name="coreDatabase">The core database.</param>
			/// <returns></returns>
		public async Task<bool> UpdateAll(List<AuthenticationProvider> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<AuthenticationProvider>(entities, coreDatabase);
		}

		/// <summary>
		/// Gets a list of authentication providers using the default query.
		/// </summary>
		/// <returns></returns>
		public new async Task<List<AuthenticationProvider>> ReadAll()
		{
			// Declared with new, so it hides the parameterless ReadAll of the base. Calls through
			// a BaseEntityManager reference do not reach it.
			List<AuthenticationProvider> toReturn = null;

			string query = DEFAULT_READ_QUERY;

			toReturn = await base.ReadAll<AuthenticationProvider>(query);

			return toReturn;
		}

		/// <summary>
		/// Gets a list of authentication providers using a specified query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns></returns>
		public async Task<List<AuthenticationProvider>> ReadAll(string query)
		{
			// The caller's SQL is run exactly as given, with no bound parameters.
			return await base.ReadAll<AuthenticationProvider>(query);
		}

		/// <summary>
		/// Gets a list of authentication providers using a specified query and an existing CoreDatabase object
		/// </summary>
		/// <param name="query">The query.</param>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<List<AuthenticationProvider>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<AuthenticationProvider>(query,coreDatabase);
		}

		/// <summary>
		/// Reads all rows of the specified query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns></returns>
		public async Task<List<AuthenticationProvider>> ReadAll(AsyncTableQuery<AuthenticationProvider> query)
		{
			// The table query already carries its connection, so no database argument is taken.
			return await query.ToListAsync();
		}
	}
}
