using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SQLite;

namespace Core.Mobile.Common
{
    /// <summary>
    ///  Hands out one <see cref="CoreDatabase"/> per name, in the folder that the app sets,
    ///  each with a table for every entity class.
    /// </summary>
    public static class DBManager
    {
        public const string DefaultDatabaseName = "core.db";

        private static readonly Dictionary<string, CoreDatabase> Databases = new Dictionary<string, CoreDatabase>();

        /// <summary>
        ///  Every entity class: a persistable class that derives from a persistable base class.
        /// </summary>
        internal static readonly Type[] EntityTypes = typeof(IPersistable).Assembly.GetTypes()
            .Where(type => type.IsClass && !type.IsAbstract && typeof(IPersistable).IsAssignableFrom(type.BaseType))
            .ToArray();

        internal static readonly string[] EntityTableNames = EntityTypes.Select(type => new TableMapping(type).TableName).ToArray();

        /// <summary>
        ///  The folder the database files are kept in; set by the app.
        /// </summary>
        public static string DatabaseFolder { get; set; }

        internal static string GetDatabasePath(string databaseName)
        {
            return Path.Combine(DatabaseFolder, databaseName);
        }

        public static CoreDatabase GetDatabase(string databaseName)
        {
            var path = GetDatabasePath(databaseName);
            lock (Databases)
            {
                if (!Databases.TryGetValue(path, out var database))
                {
                    using (var connection = new SQLiteConnection(path))
                    {
                        connection.CreateTables(CreateFlags.None, EntityTypes);
                    }
                    database = new CoreDatabase(path);
                    Databases[path] = database;
                }
                return database;
            }
        }

        public static CoreDatabase GetDefaultDatabase()
        {
            return GetDatabase(DefaultDatabaseName);
        }

        /// <summary>
        ///  The application's settings live in the default database.
        /// </summary>
        public static CoreDatabase GetApplicationDatabase()
        {
            return GetDefaultDatabase();
        }
    }
}
