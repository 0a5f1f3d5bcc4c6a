/*
 * Opens a new SQLite connection for each call, runs the schema script on it, then runs the
 * caller's statement, and closes the connection when the method returns. ExecuteQuery copies the
 * rows into a DataTable, and ExecuteNonQuery returns the changed-row count.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;

namespace DAO
{
    // Makes the missing tables from CSDL.sql, then runs the query with values[i] bound as @p{i}.
    public class DataProvider
    {
        /// <summary>
        /// Read at every call, so setting it before the first query switches the database file, as
        /// the demo and the tests do.
        /// </summary>
        public static string ConnectionString = "Data Source=DayHocCo.db";
        /// <summary>
        /// Read once, when the class is first used, from DAO/CSDL.sql under the application's base
        /// directory.
        /// </summary>
        private static readonly string CSDL = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "DAO", "CSDL.sql"));

        private static SqliteCommand CreateCommand(SqliteConnection connection, string query, object[] values)
        {
            connection.Open();
            SqliteCommand command = connection.CreateCommand();
            // The script runs before every statement, so a brand-new file gets its tables on first
            // use.
            command.CommandText = CSDL;
            command.ExecuteNonQuery();
            command.CommandText = query;
            for (int i = 0; i < values.Length; i++)
            {
                // A C# null is bound as DBNull.Value and stored as SQL NULL. A placeholder can
                // appear more than once in the same text, as @p0 does.
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }
        public static DataTable ExecuteQuery(string query, params object[] values)
        {
            using SqliteConnection connection = new SqliteConnection(ConnectionString);
            DataTable data = new DataTable();
            // Load reads every row before the using block closes the connection.
            data.Load(CreateCommand(connection, query, values).ExecuteReader());
            return data;
        }
        public static int ExecuteNonQuery(string query, params object[] values)
        {
            using SqliteConnection connection = new SqliteConnection(ConnectionString);
            // For text with several statements, the counts add up; the settings insert returns 2.
            return CreateCommand(connection, query, values).ExecuteNonQuery();
        }
    }
}
