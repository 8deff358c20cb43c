using Core.Mobile.Common;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
    ///  Class for Session persistence management
    ///
    /// </summary>
    /// <remarks>
    ///  Do not modify this class, it is a generated template specific for Xamarin Core solutions.
    ///
    ///  This C# class is generated and will overwrite any custom changes. DO NOT CHANGE
    ///  This C# class is a place holder, the core functionality is expected to be in the ancestor class that this
    ///  Child class inherits from.
    ///
    ///  Exposes Session specific query functionality.
    ///
    /// </remarks>
    public class BaseSessionManager : BaseEntityManager
    {
        /// <summary>
        /// No WHERE clause, so every Session row is returned and the result grows with the table.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Session' ";

        /// <summary>
        ///  Create all Sessions from the specified entity list
        /// </summary>
        /// <param name="entities">list of Sessions to create</param>
        /// <param name="coreDatabase">database to use</param>
        /// <returns>Awaitable task that returns true if Create succeeds, false otherwise.</returns>
        public async Task<bool> CreateAll(List<Session> entities, CoreDatabase coreDatabase)
        {
            // Sessions are handed to the base class unchanged; the result comes from the base
            // class.
            return await base.CreateAll<Session>(entities, coreDatabase);
        }

        /// <summary>
        ///  Update all Sessions from the specified entity list
        /// </summary>
        /// <param name="entities">list of Sessions to update</param>
        /// <param name="coreDatabase">database to use</param>
        /// <returns>Awaitable task that returns true if Update succeeds, false otherwise.</returns>
        public async Task<bool> UpdateAll(List<Session> entities, CoreDatabase coreDatabase)
        {
            return await base.UpdateAll<Session>(entities, coreDatabase);
        }

        /// <summary>
        ///  Read all Sessions from the default Read query
        /// </summary>
        public async Task<List<Session>> ReadAll()
        {
            // The parameterless overload always reads with the full-table query and passes no
            // database.
            string query = DEFAULT_READ_QUERY;
            return await base.ReadAll<Session>(query);
        }

        /// <summary>
        ///  Read all Sessions from the read by value query
        /// </summary>
        public async Task<List<Session>> ReadAll(string query)
		{
			// The caller's SQL text runs as given, with no parameters bound, so any values in it
			// must already be part of the string.
			return await base.ReadAll<Session>(query);
		}

        /// <summary>
        ///  Read all Sessions from the read by value query
        /// </summary>
        public async Task<List<Session>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			// Same as the single-argument overload, but reads from the given database instead of
			// leaving the choice to the base class.
			return await base.ReadAll<Session>(query, coreDatabase);
		}

        /// <summary>
        ///  Read all Sessions from the specified query
        /// </summary>
        public async Task<List<Session>> ReadAll(AsyncTableQuery<Session> query)
        {
            // Runs whatever filters and ordering the caller put on the query; the default read
            // query plays no part here.
            return await query.ToListAsync();
        }
    }
}
