/*
 * Stores error log rows in a local SQLite file in the documents folder. A single shared
 * LocalDatabase is created on first use. Its constructor opens the connection and creates the
 * table before anything else runs. AddErrorLog inserts one LoggingCache row, and GetErrorLogs
 * reads them all back.
 */
using Microsoft.AppCenter.Crashes;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace LorvoNo.Logging
{
    public class LocalDatabase
    {
        static LocalDatabase database;
        readonly SQLiteAsyncConnection conn;

        public static LocalDatabase DatabaseInstance
        {
            get
            {
                // The instance is created on first access, and every later access returns that
                // same instance.
                if (database == null)
                {
                    database = new LocalDatabase(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "JallaBexDB.db"));
                }
                return database;
            }
        }

        public LocalDatabase(string dbPath)
        {
            try
            {
                conn = new SQLiteAsyncConnection(dbPath);
                // Blocking until the table exists means the first insert cannot run ahead of table
                // creation. CreateTableAsync also creates the table if it is missing.
                conn.CreateTableAsync<LoggingCache>().Wait();
            }
            catch(Exception ex)
            {
                // Reported to the crash service, not to this log: logging here would re-enter
                // DatabaseInstance while the static field is still null and build another
                // LocalDatabase, over and over.
                Crashes.TrackError(ex);
            }
        }

        public async Task AddErrorLog(LoggingCache loggingCache)
        {
            await conn.InsertAsync(loggingCache);
        }

        public async Task<List<LoggingCache>> GetErrorLogs()
        {
            // Every row is returned with no filter or sort; callers choose which rows to keep.
            return await conn.Table<LoggingCache>().ToListAsync();
        }
    }

    /// <summary>
    /// Rows are stored in the table named here, not under the class name.
    /// </summary>
    [Table("loggingcache")]
    public class LoggingCache
    {
        /// <summary>
        /// Leave Id at 0 on new rows; SQLite assigns the next number on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Context { get; set; }
        public string Username { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorDetails { get; set; }
        public DateTime CreatedDateTime { get; set; }
    }
}
