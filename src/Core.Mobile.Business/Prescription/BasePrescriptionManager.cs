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
	/// Manager for the Prescription entities.  
	/// </summary>
	public partial class BasePrescriptionManager : BaseEntityManager
	{
		/// <summary>
		/// Every whole-table read starts from this text. The table name is single-quoted, which
		/// SQLite resolves to the table in a FROM clause. The trailing space lets a clause be
		/// appended without adding a separator.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Prescription' ";

#pragma warning disable

		#region Base CRUD methods for managers

		/// <summary>
		/// Creates a batch of Prescription entities in the provided database.
		/// </summary>
		/// <param name="entities">A list of Prescription entities to create.</param>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag indicating whether the entities were created.</returns>
		public async Task<bool> CreateAll(List<Prescription> entities, CoreDatabase coreDatabase)
		{
			// This takes the concrete CoreDatabase rather than ICoreDatabase, so a caller holding
			// only the interface must cast. The outcome of the whole batch comes back as one flag.
			return await base.CreateAll<Prescription>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates a batch of Prescription entities in the provided database.
		/// </summary>
		/// <param name="entities">A list of Prescription entities to update.</param>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag indicating whether the entities were updated.</returns>
		public async Task<bool> UpdateAll(List<Prescription> entities, CoreDatabase coreDatabase)
		{
			// Like CreateAll, this needs a CoreDatabase and reports the batch as a single flag.
			return await base.UpdateAll<Prescription>(entities, coreDatabase);
		}

		/// <summary>
		/// Returns all the entities in the default database.
		/// </summary>
		/// <returns>All the entities managed by this manager.</returns>
		public async Task<List<Prescription>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
			// No database is passed here; the base overload picks the one to read.
			return await base.ReadAll<Prescription>(query);
		}

		/// <summary>
		/// Reads all the entities matching the provided query.
		/// </summary>
		/// <param name="query">The SELECT query to retrieve the entities. e.g. "SELECT * FROM 'Prescription' WHERE 'name' LIKE '%foo%'"</param>
		/// <returns>A list of entities matching the provide query.</returns>
		public async Task<List<Prescription>> ReadAll(string query)
		{
			// The query text goes through unchanged, and its columns must map onto Prescription.
			return await base.ReadAll<Prescription>(query);
		}

		/// <summary>
		/// Reads all the entities matching the provided query.
		/// </summary>
		/// <param name="query">The SELECT query to retrieve the entities. e.g. "SELECT * FROM 'Prescription' WHERE 'name' LIKE '%foo%'"</param>
		/// <param name="coreDatabase">The source database.</param>
		/// <returns>A list of entities matching the provide query.</returns>
		public async Task<List<Prescription>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<Prescription>(query, coreDatabase);
		}

		/// <summary>
		/// Reads all the entities matching the provided query.
		/// </summary>
		/// <param name="query">The asynchronous query that retrieves the entities.</param>
		/// <returns>A list of entities matching the provide query.</returns>
		public async Task<List<Prescription>> ReadAll(AsyncTableQuery<Prescription> query)
		{
			// This runs on whichever connection built the query, so no database is chosen here.
			return await query.ToListAsync();
		}

		#endregion
	}
}
