/*
 * Gives typed entry points for Document rows by forwarding each call to BaseEntityManager's
 * generic methods with Document fixed as the type.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseDocumentManager : BaseEntityManager
	{
		/// <summary>
		/// The query behind the parameterless ReadAll; it returns all rows unfiltered.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Document' ";

		/// <summary>
		/// Expects the concrete CoreDatabase type rather than the ICoreDatabase interface.
		/// </summary>
		public async Task<bool> CreateAll(List<Document> entities,
			CoreDatabase coreDatabase)
		{
			return await CreateAll<Document>(entities, coreDatabase);
		}
		
		public async Task<bool> UpdateAll(List<Document> entities,
			CoreDatabase coreDatabase)
		{
			return await UpdateAll<Document>(entities, coreDatabase);
		}
		
		public async Task<List<Document>> ReadAll()
		{
			var query = DEFAULT_READ_QUERY;
			return await ReadAll<Document>(query);
		}

		public async Task<List<Document>> ReadAll(string query)
		{		
			return await ReadAll<Document>(query);
		}

		public async Task<List<Document>> ReadAll(string query, CoreDatabase coreDatabase)
		{			
			return await ReadAll<Document>(query, coreDatabase);
		}
		
		/// <summary>
		/// Materialises a prepared table query directly, bypassing the base class.
		/// </summary>
		public async Task<List<Document>> ReadAll(AsyncTableQuery<Document> query)
		{
			return await query.ToListAsync();
		}
	}
}
