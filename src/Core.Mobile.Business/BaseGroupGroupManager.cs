using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Bulk writes and list reads for GroupGroup rows. The work is done by BaseEntityManager.
    /// </summary>
    public class BaseGroupGroupManager : BaseEntityManager
    {
        #region Static Variables

        /// <summary>
        /// A whole-table select with no filter or ORDER BY. ReadAll() therefore returns inactive
        /// rows too, in whatever order SQLite yields. The quoted name is the same table that
        /// GroupGroup.Read names unquoted.
        /// </summary>
        private static readonly String DEFAULT_READ_QUERY = "SELECT * FROM 'GroupGroup' ";

        #endregion

        #region Create and Update Methods

        /// <summary>Bulk method to save many instances at once.  Write operations are
        ///  encapsulated into a transaction.  Instances must be sub-type of base.entity.
        ///  This version demonstrates using an extended database object.</summary>
        public async System.Threading.Tasks.Task<bool> CreateAll(
            List<GroupGroup> entities, CoreDatabase coreDatabase)
        {
            // The list is passed on unchanged. The database here is the concrete CoreDatabase, not
            // the ICoreDatabase the entity methods accept.
            return await base.CreateAll<GroupGroup>(entities, coreDatabase);
        }

        /// <summary>Bulk method to update many instances at once.  Write operations are
        ///  encapsulated into a transaction.  Instances must be sub-types of base.entity.
        ///  This version demonstrates using an extended database object.</summary>
        public async System.Threading.Tasks.Task<bool> UpdateAll(
            List<GroupGroup> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<GroupGroup>(entities, coreDatabase);
        }

        #endregion
        #region Read Methods

        /// <summary>Reads all rows.  No filtering is applied.</summary>
        public async System.Threading.Tasks.Task<List<GroupGroup>> ReadAll()
        {
            String query = DEFAULT_READ_QUERY;
            return await base.ReadAll<GroupGroup>(query);
        }

        /// <summary>Reads all.  Full SQl query must be supplied to execute.  Extended SQLite
        ///  functions such as JOIN's and custom SELECT list's can be returned as well, they
        ///  need not be only returning rows.</summary>
        public async System.Threading.Tasks.Task<List<GroupGroup>> ReadAll(String query)
        {
            // The text runs as given with no bound parameters. Result columns fill GroupGroup
            // properties by column name.
            return await base.ReadAll<GroupGroup>(query);
        }

        /// <summary>Reads all.  Full SQl query must be supplied to execute.  Extended SQLite
        ///  functions such as JOIN's and custom SELECT list's can be returned as well, they
        ///  need not be only returning rows.  This version demonstrates using an extended
        ///  database object.</summary>
        public async System.Threading.Tasks.Task<List<GroupGroup>> ReadAll(String query, CoreDatabase coreDatabase)
        {
            return await base.ReadAll<GroupGroup>(query, coreDatabase);
        }

        /// <summary>Special read query using the SQLAsyncQuery to filter data rows.</summary>
        public async System.Threading.Tasks.Task<List<GroupGroup>> ReadAll(AsyncTableQuery<GroupGroup> query)
        {
            // Runs on the connection the table query was built from, so no database argument is
            // needed.
            return await query.ToListAsync();
        }

        #endregion
    }
}
