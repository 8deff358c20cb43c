namespace Core.Mobile.Business
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Core.Mobile.Common;
    using SQLite;
    
    /// <summary>
    /// Typed wrapper that binds the generic helpers of BaseEntityManager to MessageRecipient. Bulk
    /// and read behaviour all come from the base class.
    /// </summary>
    public class BaseMessageRecipientManager : BaseEntityManager
    {
		/// <summary>
		/// The table name is written in single quotes, which SQLite accepts as an identifier here.
		/// There is no WHERE clause, so every row is returned.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'MessageRecipient' ";
		
		/// <summary>
        /// For bulk create operations - it's better for performance to pass this method multiple entities
        /// as opposed to looping and calling Save() on individual entities
        /// </summary>
        public async Task<bool> CreateAll(List<MessageRecipient> entities, CoreDatabase coreDatabase)
        {
            return await CreateAll<MessageRecipient>(entities, coreDatabase);
        }

        /// <summary>
        /// For bulk updateing operations - it's better for performance to pass this method multiple entities
        /// as opposed to looping and calling Save() on individual entities
        /// </summary>
        public async Task<bool> UpdateAll(List<MessageRecipient> entities, CoreDatabase coreDatabase)
        {
            return await UpdateAll<MessageRecipient>(entities, coreDatabase);
        }

        /// <summary>
        /// Retrieves all entities using the default query
        /// </summary>
        /// <returns>List of all entities retrieved</returns>
        public async Task<List<MessageRecipient>> ReadAll()
        {
            // Reads every MessageRecipient row through the base helper without a filter.
            string query = DEFAULT_READ_QUERY;
            return await ReadAll<MessageRecipient>(query);
        }

        /// <summary>
        /// Allows for the retieval of one or many entities based on the passed filter
        /// </summary>
        /// <param name="query">ie. SELECT * FROM 'MessageRecipient' WHERE 'Order_ID' = 4</param>
        /// <returns>List of all entities retrieved</returns>
        public async Task<List<MessageRecipient>> ReadAll(string query)
        {
            // The query text is forwarded unchanged and takes no parameters. Filter values must
            // already be in the string.
            return await ReadAll<MessageRecipient>(query);
        }

        /// <summary>
        /// Allows for the retieval of one or many entities based on the passed filter
        /// </summary>
        /// <param name="query">ie. SELECT * FROM 'MessageRecipient' WHERE 'Order_ID' = 4</param>
        /// <param name="coreDatabase">Database context to use</param>
        /// <returns>List of all entities retrieved</returns>
        public async Task<List<MessageRecipient>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            // Same as the single-argument overload, but runs against the given database.
            return await ReadAll<MessageRecipient>(query, coreDatabase);
        }

        /// <summary>
        /// Gets all entities based on the sqlite async query it's given
        /// </summary>
        /// <param name="query">A sqlite async query</param>
        /// <returns>List of all entities retrieved</returns>
        public async Task<List<MessageRecipient>> ReadAll(AsyncTableQuery<MessageRecipient> query)
        {
            // Runs the query on the connection it was built from, bypassing the base class's
            // database selection.
            return await query.ToListAsync();
        }
    }
}
