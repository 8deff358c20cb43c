/*
 * Gives typed entry points for DocumentDocument rows by forwarding each call to the generic
 * BaseEntityManager methods with the type fixed.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseDocumentDocumentManager : BaseEntityManager
	{
		/// <summary>
		/// Used by the parameterless ReadAll; it reads every row with no filter or order.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'DocumentDocument' ";

		/// <summary>
		/// Takes the concrete CoreDatabase, not the ICoreDatabase interface that the entity classes
		/// accept.
		/// </summary>
		public async Task<bool> CreateAll(List<DocumentDocument> entities,
			CoreDatabase coreDatabase)
		{
			return await CreateAll<DocumentDocument>(entities, coreDatabase);
		}
		
		public async Task<bool> UpdateAll(List<DocumentDocument> entities,
			CoreDatabase coreDatabase)
		{
			return await UpdateAll<DocumentDocument>(entities, coreDatabase);
		}
		
		public async Task<List<DocumentDocument>> ReadAll()
		{
			var query = DEFAULT_READ_QUERY;
			return await ReadAll<DocumentDocument>(query);
		}

		public async Task<List<DocumentDocument>> ReadAll(string query)
		{		
			return await ReadAll<DocumentDocument>(query);
		}

		public async Task<List<DocumentDocument>> ReadAll(string query, CoreDatabase coreDatabase)
		{			
			return await ReadAll<DocumentDocument>(query, coreDatabase);
		}
		
		/// <summary>
		/// Runs an already built table query on its own connection, with no base-class call and no
		/// database argument.
		/// </summary>
		public async Task<List<DocumentDocument>> ReadAll(AsyncTableQuery<DocumentDocument> query)
		{
			return await query.ToListAsync();
		}
	}
}
