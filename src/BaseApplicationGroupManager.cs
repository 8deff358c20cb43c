using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// List operations for ApplicationGroup rows. Writes and string reads go through
    /// BaseEntityManager.
    /// </summary>
    public class BaseApplicationGroupManager
        : BaseEntityManager
    {
        #region Database Operations



        /// <summary>
        /// Creates all entities in the list.
        /// </summary>
        /// <param name="entities">List of entities to be creted</param>
        /// <param name="coreDatabase">Database the entities are written to.</param>
        public async Task<bool> CreateAll(List<ApplicationGroup> entities, CoreDatabase coreDatabase)
        {
            return await base.CreateAll<ApplicationGroup>(entities, coreDatabase);
        }


        /// <summary>
        /// Takes the concrete CoreDatabase, unlike the entity methods, which accept ICoreDatabase
        /// or null.
        /// </summary>
        public async Task<bool> UpdateAll(List<ApplicationGroup> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<ApplicationGroup>(entities, coreDatabase);
        }




        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'ApplicationGroup' ";


        /// <summary>
        /// Read list of ApplicationGroup entities
        /// </summary>
        public async Task<List<ApplicationGroup>> ReadAll()
        {
            string query = DEFAULT_READ_QUERY;
            // Unfiltered and unordered: returns every ApplicationGroup row.
            return await base.ReadAll<ApplicationGroup>(query);
        }


        /// <summary>
        /// Read list of ApplicationGroup entities
        /// </summary>
        public async Task<List<ApplicationGroup>> ReadAll(string query)
        {
            // Runs the text as given, without parameters, and maps columns onto ApplicationGroup
            // properties by name.
            return await base.ReadAll<ApplicationGroup>(query);
        }


        

        /// <summary>
        /// Read list of ApplicationGroup entities
        /// </summary>
        public async Task<List<ApplicationGroup>> ReadAll(string query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<ApplicationGroup>(query, coreDatabase);
        }



        /// <summary>
        /// Read list of ApplicationGroup entities
        /// </summary>
        public async Task<List<ApplicationGroup>> ReadAll(AsyncTableQuery<ApplicationGroup> query)
        {
            // Uses the connection the query came from; no database is passed and the base class is
            // not used.
            return await query.ToListAsync();
        }



        #endregion

    }
}
