using System.Collections.Generic;
using System.Threading.Tasks;

namespace Core.Mobile.Common
{
    /// <summary>
    ///  Bulk work on the entities of one class; a null database means the default one.
    /// </summary>
    public abstract class BaseEntityManager
    {
        /// <summary>
        ///  Inserts all the entities in one transaction.
        /// </summary>
        /// <returns><c>true</c> once they are written.</returns>
        protected async Task<bool> CreateAll<T>(List<T> entities, CoreDatabase coreDatabase) where T : class, IPersistable
        {
            await (coreDatabase ?? DBManager.GetDefaultDatabase()).AsyncConnection.InsertAllAsync(entities);
            return true;
        }

        /// <summary>
        ///  Updates all the entities, by their primary keys, in one transaction.
        /// </summary>
        /// <returns><c>true</c> once they are written.</returns>
        protected async Task<bool> UpdateAll<T>(List<T> entities, CoreDatabase coreDatabase) where T : class, IPersistable
        {
            await (coreDatabase ?? DBManager.GetDefaultDatabase()).AsyncConnection.UpdateAllAsync(entities);
            return true;
        }

        protected Task<List<T>> ReadAll<T>(string query) where T : new()
        {
            return ReadAll<T>(query, null);
        }

        protected Task<List<T>> ReadAll<T>(string query, CoreDatabase coreDatabase) where T : new()
        {
            return (coreDatabase ?? DBManager.GetDefaultDatabase()).AsyncConnection.QueryAsync<T>(query);
        }
    }
}
