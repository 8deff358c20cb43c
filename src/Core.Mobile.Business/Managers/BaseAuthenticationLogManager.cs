using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Typed front for BaseEntityManager. Each method forwards to the generic base with
	/// AuthenticationLog fixed as the entity type.
	/// </summary>
	public class BaseAuthenticationLogManager: BaseEntityManager
	{
		/// <summary>
		/// The table name is in single quotes, which SQLite accepts where a table name is expected.
		/// There is no filter, so every row is read.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'AuthenticationLog' ";

		/// <summary>
		/// Creates the specified entities.
		/// </summary>
		/// <param name="entities">The entities.</param>
		/// <param name="coreDatabase">The core database.</param>
			/// <returns></returns>
		public async Task<bool> CreateAll(List<AuthenticationLog> entities, CoreDatabase coreDatabase)
		{
			return await base.CreateAll<AuthenticationLog>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates the specified entities.
		/// </summary>
		/// <param name="entities">The entities.</param>
		/// <param name="coreDatabase">The core database.</param>
			/// <returns></returns>
		public async Task<bool> UpdateAll(List<AuthenticationLog> entities, CoreDatabase coreDatabase)
		{
			return await base.UpdateAll<AuthenticationLog>(entities, coreDatabase);
		}

		/// <summary>
		/// Gets a list of authentication logs using the default query.
		/// </summary>
		/// <returns></returns>
		public new async Task<List<AuthenticationLog>> ReadAll()
		{
			// The new modifier hides the base ReadAll(). A call made through a BaseEntityManager
			// reference runs the base version, not this one.
			List<AuthenticationLog> toReturn = null;

			string query = DEFAULT_READ_QUERY;

			toReturn = await base.ReadAll<AuthenticationLog>(query);

			return toReturn;
		}

		/// <summary>
		/// Gets a list of authentication logs using a specified query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns></returns>
		public async Task<List<AuthenticationLog>> ReadAll(string query)
		{
			// The query text is passed on unchanged. There are no parameters, so any values must
			// already be in the string.
			return await base.ReadAll<AuthenticationLog>(query);
		}

		/// <summary>
		/// Gets a list of authentication logs using a specified query and an existing CoreDatabase object
		/// </summary>
		/// <param name="query">The query.</param>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<List<AuthenticationLog>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<AuthenticationLog>(query,coreDatabase);
		}

		/// <summary>
		/// Reads all rows of the specified query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns></returns>
		public async Task<List<AuthenticationLog>> ReadAll(AsyncTableQuery<AuthenticationLog> query)
		{
			// Runs on the connection the table query was built from; no CoreDatabase is chosen
			// here.
			return await query.ToListAsync();
		}
	}
}
