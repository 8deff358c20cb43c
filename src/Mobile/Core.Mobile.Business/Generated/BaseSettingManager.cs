using Core.Mobile.Common;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
    ///  Class for Setting persistence management
    ///
    /// </summary>
    /// <remarks>
    ///  Do not modify this class, it is a generated template specific for Xamarin Core solutions.
    ///
    ///  This C# class is generated and will overwrite any custom changes. DO NOT CHANGE
    ///  This C# class is a place holder, the core functionality is expected to be in the ancestor class that this
    ///  Child class inherits from.
    ///
    ///  Exposes Setting specific query functionality.
    ///
    /// </remarks>
    public class BaseSettingManager : BaseEntityManager
    {
        /// <summary>
        /// No WHERE clause, so every Setting row is returned and the result grows with the table.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Setting' ";

        /// <summary>
        ///  Create all Settings from the specified entity list
        /// </summary>
        /// <param name="entities">list of Settings to create</param>
        /// <param name="coreDatabase">database to use</param>
        /// <returns>Awaitable task that returns true if Create succeeds, false otherwise.</returns>
        public async Task<bool> CreateAll(List<Setting> entities, CoreDatabase coreDatabase)
        {
            // Settings are handed to the base class unchanged; the result comes from the base
            // class.
            return await base.CreateAll<Setting>(entities, coreDatabase);
        }

        /// <summary>
        ///  Update all Settings from the specified entity list
        /// </summary>
        /// <param name="entities">list of Settings to update</param>
        /// <param name="coreDatabase">database to use</param>
        /// <returns>Awaitable task that returns true if Update succeeds, false otherwise.</returns>
        public async Task<bool> UpdateAll(List<Setting> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<Setting>(entities, coreDatabase);
        }

        /// <summary>
        ///  Read all Settings from the default Read query
        /// </summary>
        public async Task<List<Setting>> ReadAll()
        {
            // The parameterless overload always reads with the full-table query and passes no
            // database.
            string query = DEFAULT_READ_QUERY;
            return await base.ReadAll<Setting>(query);
        }

        /// <summary>
        ///  Read all Settings from the read by value query
        /// </summary>
        public async Task<List<Setting>> ReadAll(string query)
		{
			// The caller's SQL text runs as given, with no parameters bound, so any values in it
			// must already be part of the string.
			return await base.ReadAll<Setting>(query);
		}

        /// <summary>
        ///  Read all Settings from the read by value query
        /// </summary>
        public async Task<List<Setting>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			// Same as the single-argument overload, but reads from the given database instead of
			// leaving the choice to the base class.
			return await base.ReadAll<Setting>(query, coreDatabase);
		}

        /// <summary>
        ///  Read all Settings from the specified query
        /// </summary>
        public async Task<List<Setting>> ReadAll(AsyncTableQuery<Setting> query)
        {
            // Runs whatever filters and ordering the caller put on the query; the default read
            // query plays no part here.
            return await query.ToListAsync();
        }
    }
}
