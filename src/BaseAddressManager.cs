using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// List operations for Address rows. Writes and string-query reads are passed to
    /// BaseEntityManager.
    /// </summary>
    public class BaseAddressManager
        : BaseEntityManager
    {
        #region Database Operations



        /// <summary>
        /// Creates all entities in the list.
        /// </summary>
        /// <param name="entities">List of entities to be creted</param>
        /// <param name="coreDatabase">Database the entities are written to.</param>
        public async Task<bool> CreateAll(List<Address> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<Address>(entities, coreDatabase);
        }


        public async Task<bool> UpdateAll(List<Address> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<Address>(entities, coreDatabase);
        }




        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Address' ";


        /// <summary>
        /// Read list of Address entities
        /// </summary>
        public async Task<List<Address>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;
            // Reads every Address row, with no filter or ordering.
            return await base.ReadAll<Address>(query);
        }


        /// <summary>
        /// Read list of Address entities
        /// </summary>
        public async Task<List<Address>> ReadAll(string query)
        {
            // The text runs as given, with no parameters, and rows map to Address by column name.
            return await base.ReadAll<Address>(query);
        }


        

        /// <summary>
        /// Read list of Address entities
        /// </summary>
        public async Task<List<Address>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<Address>(query, coreDatabase);
        }



        /// <summary>
        /// Read list of Address entities
        /// </summary>
        public async Task<List<Address>> ReadAll(AsyncTableQuery<Address> query)
        {
            // Runs on the connection the query was built from; no database is passed and the base
            // manager is not used.
            return await query.ToListAsync();
        }



        #endregion

    }
}
