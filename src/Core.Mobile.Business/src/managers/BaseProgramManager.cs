using System.Collections.Generic;
using System.Threading.Tasks;

using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Base class for implementations of BaseProgramManager 
	/// </summary>
	public class BaseProgramManager : BaseEntityManager
	{
		/// <summary>
		/// Creates all programs, returns false if the insert operation was unsuccessful.
		/// </summary>
		public async Task<bool> CreateAll(List<Program> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<Program>(entities, coreDatabase);
		}

		/// <summary>
		/// Updates all programs, returns false if the update operation was unsuccessful.
		/// </summary>
		public async Task<bool> UpdateAll(List<Program> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<Program>(entities, coreDatabase);
		}

		/// <summary>
		/// SQLite treats the quoted name as the Program table, so this returns all rows with no
		/// filter.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Program' ";

		/// <summary>
		/// Read all programs
		/// </summary>
		public async Task<List<Program>> ReadAll()
		{
			var query = DEFAULT_READ_QUERY;
			return await ReadAll<Program>(query);
		}

		/// <summary>
		/// Read all programs that match a query
		/// </summary>
		public async Task<List<Program>> ReadAll(string query)
		{
			// The query is executed as raw SQL with no parameters bound.
			return await ReadAll<Program>(query);
		}

		/// <summary>
		/// Read all programs that match a query
		/// </summary>
		public async Task<List<Program>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<Program>(query, coreDatabase);
		}

		/// <summary>
		/// Read all programs that match a query
		/// </summary>
		public async Task<List<Program>> ReadAll(AsyncTableQuery<Program> query)
		{
			// The query uses the connection it came from, so no database argument is needed.
			return await query.ToListAsync();
		}
	}
}
