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
	/// Manager for the PresentationGroup entities.  
	/// </summary>
	public partial class BasePresentationGroupManager : BaseEntityManager
	{
		/// <summary>
		/// Whole-table reads use this text. The single-quoted name resolves to the table in a FROM
		/// clause, and the trailing space allows a clause to be appended without a separator.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'PresentationGroup' ";

#pragma warning disable

		#region Base CRUD methods for managers

		/// <summary>
		/// Creates a batch of PresentationGroup entities in the provided database.
		/// </summary>
		/// <param name="entities">A list of PresentationGroup entities to create.</param>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag indicating whether the entities were created.</returns>
		public async Task<bool> CreateAll(List<PresentationGroup> entities, CoreDatabase coreDatabase)
		{
			// The concrete CoreDatabase is required here, not ICoreDatabase. One flag covers the
			// whole batch.
			return await base.CreateAll<PresentationGroup>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates a batch of PresentationGroup entities in the provided database.
		/// </summary>
		/// <param name="entities">A list of PresentationGroup entities to update.</param>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag indicating whether the entities were updated.</returns>
		public async Task<bool> UpdateAll(List<PresentationGroup> entities, CoreDatabase coreDatabase)
		{
			// As with CreateAll, this needs a CoreDatabase and reports the batch through a single
			// flag.
			return await base.UpdateAll<PresentationGroup>(entities, coreDatabase);
		}

		/// <summary>
		/// Returns all the entities in the default database.
		/// </summary>
		/// <returns>All the entities managed by this manager.</returns>
		public async Task<List<PresentationGroup>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
			// No database is given, so the base overload chooses which one to read.
			return await base.ReadAll<PresentationGroup>(query);
		}

		/// <summary>
		/// Reads all the entities matching the provided query.
		/// </summary>
		/// <param name="query">The SELECT query to retrieve the entities. e.g. "SELECT * FROM 'PresentationGroup' WHERE 'name' LIKE '%foo%'"</param>
		/// <returns>A list of entities matching the provide query.</returns>
		public async Task<List<PresentationGroup>> ReadAll(string query)
		{
			// The query text is passed through unchanged, and its columns must map onto
			// PresentationGroup.
			return await base.ReadAll<PresentationGroup>(query);
		}

		/// <summary>
		/// Reads all the entities matching the provided query.
		/// </summary>
		/// <param name="query">The SELECT query to retrieve the entities. e.g. "SELECT * FROM 'PresentationGroup' WHERE 'name' LIKE '%foo%'"</param>
		/// <param name="coreDatabase">The source database.</param>
		/// <returns>A list of entities matching the provide query.</returns>
		public async Task<List<PresentationGroup>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<PresentationGroup>(query, coreDatabase);
		}

		/// <summary>
		/// Reads all the entities matching the provided query.
		/// </summary>
		/// <param name="query">The asynchronous query that retrieves the entities.</param>
		/// <returns>A list of entities matching the provide query.</returns>
		public async Task<List<PresentationGroup>> ReadAll(AsyncTableQuery<PresentationGroup> query)
		{
			// The query runs on the connection that built it; no database is chosen here.
			return await query.ToListAsync();
		}

		#endregion
	}
}
