/*
 * Gives Machine rows typed access to BaseEntityManager. Public methods fix T to Machine and call
 * private [DebuggerHidden] generic wrappers, which call the base CreateAll, UpdateAll and ReadAll.
 * The parameterless ReadAll uses the stored whole-table query. The string overloads pass caller
 * SQL, optionally with an explicit database. The AsyncTableQuery overload runs the caller's query
 * directly. There is no state besides that constant.
 */
using System;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;
using System.Threading.Tasks;
using System.Diagnostics;

namespace Core.Mobile.Business
{
    public class BaseMachineManager : BaseEntityManager
    {
        #region Fields 
        /// <summary>
        /// Has no WHERE clause, so every Machine row is loaded into memory at once.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Machine' ";
        #endregion

        #region Methods 
        [DebuggerHidden]
        private Task<bool> CreateAll<T>(List<T> entities, CoreDatabase coreDatabase) where T : class, IPersistable { return base.CreateAll<T>(entities, coreDatabase); }

        /// <summary>
        /// Passes the list straight to the base class; what happens on an empty or null list is up
        /// to BaseEntityManager.
        /// </summary>
        public async Task<bool> CreateAll(List<Machine> entities, CoreDatabase coreDatabase) 
        {
            return await CreateAll<Machine>(entities, coreDatabase); 
        }

        [DebuggerHidden]
        private Task<bool> UpdateAll<T>(List<T> entities, CoreDatabase coreDatabase) where T : class, IPersistable { return base.UpdateAll<T>(entities, coreDatabase); }

        /// <summary>
        /// The result is the base UpdateAll result, unchanged.
        /// </summary>
        public async Task<bool> UpdateAll(List<Machine> entities, CoreDatabase coreDatabase) 
        {
            return await UpdateAll<Machine>(entities, coreDatabase); 
        }

        [DebuggerHidden]
        private Task<List<T>> ReadAll<T>(string query) where T : class, IPersistable, new() { return base.ReadAll<T>(query); }

        public async Task<List<Machine>> ReadAll() 
        {
            string query = DEFAULT_READ_QUERY; 
            return await ReadAll<Machine>(query); 
        }

        [DebuggerHidden]
        private Task<List<T>> ReadAllByQuery<T>(string query) where T : class, IPersistable, new() { return base.ReadAll<T>(query); }

        /// <summary>
        /// The caller's SQL is sent to the base class as is; its columns must match Machine.
        /// </summary>
        public async Task<List<Machine>> ReadAll(string query) 
        {
            return await ReadAllByQuery<Machine>(query); 
        }

        [DebuggerHidden]
        private Task<List<T>> ReadAll<T>(string query, CoreDatabase coreDatabase) where T : class, IPersistable, new() { return base.ReadAll<T>(query, coreDatabase); }

        /// <summary>
        /// Uses the given database instead of the base class's own choice.
        /// </summary>
        public async Task<List<Machine>> ReadAll(string query, CoreDatabase coreDatabase) 
        {
            return await ReadAll<Machine>(query, coreDatabase); 
        }

        /// <summary>
        /// Runs the prepared query with ToListAsync, without going through BaseEntityManager.
        /// </summary>
        public async Task<List<Machine>> ReadAll(AsyncTableQuery<Machine> query)
        {
            return await query.ToListAsync(); 
        }
        #endregion
    }
}
