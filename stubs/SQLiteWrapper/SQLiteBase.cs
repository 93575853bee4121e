// Stand-in for SQLiteWrapper.SQLiteBase, the outside SQLite wrapper that SQLiteDatabase.SQLiteDB uses and that
// no registry serves. Only the members that SQLiteDB calls; the work is handed on to Mono.Data.Sqlite.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace SQLiteWrapper
{
    public class SQLiteBase
    {
        private SqliteConnection connection;

        public SQLiteBase(string file)
        {
            // Native SQLite does not see MONO_IOMAP: open the full path with '/' separators.
            connection = new SqliteConnection("Data Source=" + Path.GetFullPath(file.Replace('\\', '/')));
            connection.Open();
        }

        public DataTable ExecuteQuery(string query)
        {
            using (SqliteCommand cmd = new SqliteCommand(query, connection))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable table = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(reader.GetName(i), typeof(object));
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
                return table;
            }
        }

        public void ExecuteNonQuery(string query)
        {
            using (SqliteCommand cmd = new SqliteCommand(query, connection))
                cmd.ExecuteNonQuery();
        }

        public void CloseDatabase()
        {
            connection.Close();
        }
    }
}
