/*
 * Gives MachineApplication rows typed access to BaseEntityManager. Each public member calls a
 * [DebuggerHidden] private generic wrapper with T set to MachineApplication, and the wrapper calls
 * the matching base method. ReadAll with no arguments reads the whole table with the built-in
 * query. The string overloads run caller SQL, with or without an explicit database. The
 * AsyncTableQuery overload runs the query itself. The manager keeps no state except the constant
 * query.
 */
using System;
using System.Collections.Generic;
using SQLite;
using Core.Mobile.Common;
using System.Threading.Tasks;
using System.Diagnostics;

namespace Core.Mobile.Business
{
    public class BaseMachineApplicationManager : BaseEntityManager
    {
        #region Fields 
        /// <summary>
        /// Selects every row and column with no filter or ordering.
        /// </summary>
        private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'MachineApplication' ";
        #endregion

        #region Methods 
        [DebuggerHidden]
        private Task<bool> CreateAll<T>(List<T> entities, CoreDatabase coreDatabase) where T : class, IPersistable { return base.CreateAll<T>(entities, coreDatabase); }

        /// <summary>
        /// Creation is fully handled by BaseEntityManager.CreateAll; this method adds no checks of
        /// its own.
        /// </summary>
        public async Task<bool> CreateAll(List<MachineApplication> entities, CoreDatabase coreDatabase) 
        {
            return await CreateAll<MachineApplication>(entities, coreDatabase); 
        }

        [DebuggerHidden]
        private Task<bool> UpdateAll<T>(List<T> entities, CoreDatabase coreDatabase) where T : class, IPersistable { return base.UpdateAll<T>(entities, coreDatabase); }

        /// <summary>
        /// The list is passed on unchanged, and the base method's result is returned as is.
        /// </summary>
        public async Task<bool> UpdateAll(List<MachineApplication> entities, CoreDatabase coreDatabase) 
        {
            return await UpdateAll<MachineApplication>(entities, coreDatabase); 
        }

        [DebuggerHidden]
        private Task<List<T>> ReadAll<T>(string query) where T : class, IPersistable, new() { return base.ReadAll<T>(query); }

        public async Task<List<MachineApplication>> ReadAll() 
        {
            string query = DEFAULT_READ_QUERY; 
            return await ReadAll<MachineApplication>(query); 
        }

        [DebuggerHidden]
        private Task<List<T>> ReadAllByQuery<T>(string query) where T : class, IPersistable, new() { return base.ReadAll<T>(query); }

        /// <summary>
        /// The SQL must return columns that sqlite-net can map onto MachineApplication properties.
        /// </summary>
        public async Task<List<MachineApplication>> ReadAll(string query) 
        {
            return await ReadAllByQuery<MachineApplication>(query); 
        }

        [DebuggerHidden]
        private Task<List<T>> ReadAll<T>(string query, CoreDatabase coreDatabase) where T : class, IPersistable, new() { return base.ReadAll<T>(query, coreDatabase); }

        /// <summary>
        /// Runs the SQL on the database the caller supplies rather than the one the base class
        /// would choose.
        /// </summary>
        public async Task<List<MachineApplication>> ReadAll(string query, CoreDatabase coreDatabase) 
        {
            return await ReadAll<MachineApplication>(query, coreDatabase); 
        }

        /// <summary>
        /// Does not go through BaseEntityManager; awaiting ToListAsync runs the query and returns
        /// its rows.
        /// </summary>
        public async Task<List<MachineApplication>> ReadAll(AsyncTableQuery<MachineApplication> query)
        {
            return await query.ToListAsync(); 
        }
        #endregion
    }
}
