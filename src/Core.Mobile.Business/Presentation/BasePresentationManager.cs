using System;
using System.Collections.Generic;
using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Note: This file is auto-generated
	/// When making edits to this file:
	/// - (Optional) Add comments between these comments lines to explain your change
	/// - Wrap your code between begin/end comments (e.g. "/// Begin My test code" ... "/// End My test code")
	/// Otherwise your comments will not be preserved when the file is regenerated
	/// </summary>
	/// <summary>
	/// Manager for the Presentation entities.  
	/// </summary>
	public partial class BasePresentationManager : BaseEntityManager
	{
		/// <summary>
		/// Whole-table reads start here. SQLite resolves the single-quoted name to the table in a
		/// FROM clause, and the trailing space leaves room to append a clause.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Presentation' ";

#pragma warning disable

		#region Base CRUD methods for managers

		/// <summary>
		/// Creates a batch of Presentation entities in the provided database.
		/// </summary>
		/// <param name="entities">A list of Presentation entities to create.</param>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag indicating whether the entities were created.</returns>
		public async Task<bool> CreateAll(List<Presentation> entities, CoreDatabase coreDatabase)
		{
			// This requires the concrete CoreDatabase, not ICoreDatabase. The whole batch reports
			// through one flag.
			return await base.CreateAll<Presentation>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates a batch of Presentation entities in the provided database.
		/// </summary>
		/// <param name="entities">A list of Presentation entities to update.</param>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag indicating whether the entities were updated.</returns>
		public async Task<bool> UpdateAll(List<Presentation> entities, CoreDatabase coreDatabase)
		{
			// As with CreateAll, a CoreDatabase is required and one flag covers the batch.
			return await base.UpdateAll<Presentation>(entities, coreDatabase);
		}

		/// <summary>
		/// Returns all the entities in the default database.
		/// </summary>
		/// <returns>All the entities managed by this manager.</returns>
		public async Task<List<Presentation>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
			// Without a database argument, the base overload decides which database to read.
			return await base.ReadAll<Presentation>(query);
		}

		/// <summary>
		/// Reads all the entities matching the provided query.
		/// </summary>
		/// <param name="query">The SELECT query to retrieve the entities. e.g. "SELECT * FROM 'Presentation' WHERE 'name' LIKE '%foo%'"</param>
		/// <returns>A list of entities matching the provide query.</returns>
		public async Task<List<Presentation>> ReadAll(string query)
		{
			// The query text is passed on unchanged, and its columns must map onto Presentation.
			return await base.ReadAll<Presentation>(query);
		}

		/// <summary>
		/// Reads all the entities matching the provided query.
		/// </summary>
		/// <param name="query">The SELECT query to retrieve the entities. e.g. "SELECT * FROM 'Presentation' WHERE 'name' LIKE '%foo%'"</param>
		/// <param name="coreDatabase">The source database.</param>
		/// <returns>A list of entities matching the provide query.</returns>
		public async Task<List<Presentation>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<Presentation>(query, coreDatabase);
		}

		/// <summary>
		/// Reads all the entities matching the provided query.
		/// </summary>
		/// <param name="query">The asynchronous query that retrieves the entities.</param>
		/// <returns>A list of entities matching the provide query.</returns>
		public async Task<List<Presentation>> ReadAll(AsyncTableQuery<Presentation> query)
		{
			// The database is whichever one the query was built on; nothing here selects it.
			return await query.ToListAsync();
		}

		#endregion
	}
}
