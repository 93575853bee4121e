/*
 * Runs SQL against SQLite through SQLiteWrapper.SQLiteBase, opening a new SQLiteBase from
 * dbConnection on each call. The constructors only fill dbConnection, which every query method
 * reads; the parameterless one leaves it null until the public field is set. Errors from the query
 * methods reach callers as a plain Exception carrying only the inner message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using SQLiteWrapper;

namespace SQLiteDatabase
{
    public class SQLiteDB
    {
        public string dbConnection;

        public SQLiteDB()
        {
        }
        public SQLiteDB(string inputFile)
        {
            // inputFile is treated as a format string, so any braces in it must be doubled.
            dbConnection = string.Format(inputFile);
        }

        /// <summary>
        /// Joins each pair as key=value; and drops the final semicolon, e.g. {Data Source: a.db,
        /// Version: 3} gives "Data Source=a.db;Version=3". An empty dictionary makes Substring
        /// throw.
        /// </summary>
        public SQLiteDB(Dictionary<string, string> connectionOpts)
        {
            String str = "";
            foreach (KeyValuePair<string, string> row in connectionOpts)
            {
                str += String.Format("{0}={1};", row.Key, row.Value);
            }
            str = str.Trim();
            str = str.Substring(0, str.Length - 1);
            dbConnection = str;
        }
        public DataTable SqliteGetDataTable(string sqlStr)
        {
            DataTable dt = new DataTable();
            try
            {
                SQLiteWrapper.SQLiteBase db = new SQLiteWrapper.SQLiteBase(dbConnection);
                dt = db.ExecuteQuery(sqlStr);
                db.CloseDatabase();
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }

            return dt;
        }

        public Int32 SqliteExecuteNonQuery(String sqlStr)
        {
            int rowsUpdated = 0;
            try
            {
                SQLiteWrapper.SQLiteBase db = new SQLiteWrapper.SQLiteBase(dbConnection);
                db.ExecuteNonQuery(sqlStr);
                db.CloseDatabase();
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            return rowsUpdated;
        }

        public Int32 SqliteExecuteTransaction(String[] strArrayExecute)
        {
            int rowsUpdated = 0;
            try
            {
                SQLiteWrapper.SQLiteBase db = new SQLiteWrapper.SQLiteBase(dbConnection);
                try
                {
                    // BEGIN makes the statements one transaction, so they commit together or not
                    // at all.
                    db.ExecuteNonQuery("BEGIN");
                    for (int i = 0; i < strArrayExecute.Length; i++)
                    {
                        db.ExecuteNonQuery(strArrayExecute[i]);
                    }
                    db.ExecuteNonQuery("COMMIT");
                }
                catch
                {
                    // A failed ROLLBACK is swallowed so that the original statement error is
                    // rethrown.
                    try { db.ExecuteNonQuery("ROLLBACK"); } catch { }
                    throw;
                }
                finally
                {
                    // Runs on both success and failure, so the database is closed even after a
                    // rollback.
                    db.CloseDatabase();
                }
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }

            return rowsUpdated;
        }

    }
}
