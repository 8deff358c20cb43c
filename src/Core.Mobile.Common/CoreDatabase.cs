using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Common
{
    /// <summary>
    ///  One SQLite database file, known by its name, in the folder of <see cref="DBManager"/>.
    /// </summary>
    public class CoreDatabase : ICoreDatabase
    {
        internal CoreDatabase(string path)
        {
            AsyncConnection = new SQLiteAsyncConnection(path);
        }

        public SQLiteAsyncConnection AsyncConnection { get; }

        /// <summary>
        ///  Whether the file of the named database exists.
        /// </summary>
        public static bool Exists(string databaseName)
        {
            return File.Exists(DBManager.GetDatabasePath(databaseName));
        }

        /// <summary>
        ///  Whether the database holds the table of every entity class.
        /// </summary>
        public async Task<bool> IsInitialized()
        {
            var tables = await AsyncConnection.QueryScalarsAsync<string>("SELECT name FROM sqlite_master WHERE type = 'table'");
            return DBManager.EntityTableNames.All(name => tables.Contains(name, System.StringComparer.OrdinalIgnoreCase));
        }

        public Task<int> Execute(string sql)
        {
            return AsyncConnection.ExecuteAsync(sql);
        }
    }
}
