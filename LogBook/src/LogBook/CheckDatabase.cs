/*
 * Locates the LogBook SQLite database through paths held by a shared RWRegistery instance, copies
 * a blank database file into place, and brings an existing database up to the current schema. The
 * two file methods reload the registry values, append a backslash when the path lacks one, and
 * test the file through CommonActions.FileFind. The schema method does not reload the registry
 * itself, so it works from whatever paths cdbReg holds at that moment, for example after one of
 * the file methods ran on the same instance. It adds missing columns with ALTER TABLE and missing
 * tables with CREATE TABLE, so running it again on an upgraded file changes nothing.
 */
using System;
using System.Data;
using System.IO;


namespace LogBook
{
	/// <summary>
	/// Each instance owns its own registry and helper objects; the path values read into cdbReg
	/// persist between calls on the same instance.
	/// </summary>
	public class CheckDatabase
	{
		/// <summary>
		/// Shared by all three methods; the schema method reads Vdatabase_path and Varchives_path
		/// from it without refreshing them.
		/// </summary>
		private RWRegistery.RWRegistery cdbReg = new RWRegistery.RWRegistery();	

		private CommonActions.CommonActions cdbComm = new CommonActions.CommonActions();	

		#region Constructurs
		public CheckDatabase ()
		{
		}
		#endregion

		/// <summary>
		/// Returns 1 unless FileFind reports 0 for the combined path or any step throws, in which
		/// case it returns 0; so a registry read failure looks the same as a missing file.
		/// </summary>
		public int DatabaseFileExist(string strChkDb)
		{
			// Starts at 1 and is lowered only on a 0 result from FileFind, so any other FileFind
			// result counts as found.
			Int32 ReturnValue = (Int32) 1;
            string strTmp = string.Empty,strTmpTwo = string.Empty;	
						
			try 
            {
                // The register is checked before both file reads, and Vdatabase_path is taken only
                // after them, so it reflects the freshly read values.
                cdbReg.checkRegister();
                cdbReg.readFileDatabaseFile();
                cdbReg.readFileArchivesFile();
				strTmp = cdbReg.Vdatabase_path;
				// The separator check uses a trimmed copy of the path, but the backslash and file
				// name are appended to the untrimmed strTmp.
				strTmpTwo = cdbComm.checkRight(strTmp.Trim(),1);

                if (strTmpTwo != "\\")
                {
                    strTmp += "\\";
                }

			    // The name is appended as given, so a name with its own leading backslash ends up
			    // with two after the separator step.
			    strTmp += strChkDb;

                // FileFind returning 0 is treated as absent here, while CopyEmptyDatabaseToUse
                // treats only 1 as present; a value other than 0 or 1 counts as present here and
                // as absent there.
                if(cdbComm.FileFind(strTmp)==0)
				{
					ReturnValue = 0;
				}
													
				return ReturnValue;	
			}
			catch(Exception ex)
			{
				// The exception is not reported; the caller sees the same 0 as for a missing file.
				ReturnValue = 0;				
				return ReturnValue;
			}
		}

        /// <summary>
        /// Copies strEmptyname from the archives folder to strNewName in the database folder;
        /// returns 1 only when the source is found and the copy completes, 0 otherwise, including
        /// on any exception.
        /// </summary>
        public int CopyEmptyDatabaseToUse(string strEmptyname, string strNewName)
        {
            int ReturnValue = 0;
            string strTmp = string.Empty, strNewLocation = string.Empty;
            string strTmpTwo = string.Empty, strTmpLetter = string.Empty;	
						
			try 
            {
                // Same registry load as DatabaseFileExist but with the archives file read first;
                // both paths are taken only after all three calls.
                cdbReg.checkRegister();
                cdbReg.readFileArchivesFile();
                cdbReg.readFileDatabaseFile();

				strTmp = cdbReg.Varchives_path;
                strNewLocation = cdbReg.Vdatabase_path;
				// The source folder gets a trailing backslash when checkRight on its trimmed form
				// does not return one.
				strTmpTwo = cdbComm.checkRight(strTmp.Trim(),1);

                if (strTmpTwo != "\\")
                {
                    strTmp += "\\";
                }

                strTmpLetter = string.Empty;
                // The destination folder gets the same separator treatment independently, so
                // either path may come from the registry with or without a trailing backslash.
                strTmpLetter = cdbComm.checkRight(strNewLocation.Trim(),1);
                if (strTmpLetter != "\\")
                {
                    strNewLocation += "\\";
                }

                // The copy is attempted only when FileFind returns exactly 1; any other result
                // leaves ReturnValue at 0 and touches no files.
                if (cdbComm.FileFind(strTmp + strEmptyname) == 1)
                {
                    // File.Copy without an overwrite flag throws when the destination already
                    // exists, so an existing database is never replaced; that exception lands in
                    // the catch and the method returns 0.
                    File.Copy(strTmp + strEmptyname, strNewLocation + strNewName);
                    ReturnValue = 1;
                }

				return ReturnValue;	
			}
			catch(Exception ex)
			{
				// A failed copy and a missing template both return 0, so callers cannot tell them
				// apart.
				ReturnValue = 0;				
				return ReturnValue;
			}
	    }

		/// <summary>
		/// Returns 0 on success because ReturnValue is never changed; any failure surfaces as an
		/// exception instead. Steps run in a fixed order: backup and compaction when the file is
		/// large, then column checks on tblWorksite, tblWsWorkTarget and tblWsTargetDetails, then
		/// creation of four tables if absent, then column checks on tblFinalView. An exception
		/// stops the sequence, so later steps do not run, but steps already done stay applied and
		/// are skipped as already present on the next run.
		/// </summary>
		public int CheckDatabaseTablesAndFileds(int allOrSelect,string dbName,string tableName)
		{
            string SQL = string.Empty, pathFile = string.Empty, newBackup = string.Empty;
            int ReturnValue = 0;
            int existTest = 0;
            long fileLenght = 0;
            DataTable tmpTable = new DataTable();
            DataRow[] drTmpRows = new DataRow[0];

			try
			{
                // The file name is joined straight onto Vdatabase_path, so this relies on the
                // stored path already ending with a separator.
                SQLiteDatabase.SQLiteDB sqDB = new SQLiteDatabase.SQLiteDB(cdbReg.Vdatabase_path + "LogBookDB.db3");
                #region check db for safe size COMPACT IF NEED
                // FileInfo.Length throws when the file does not exist, which reaches the catch and
                // is rethrown before any schema work.
                fileLenght = (new System.IO.FileInfo(cdbReg.Vdatabase_path + "LogBookDB.db3")).Length;
                // The threshold is 50000 * 1024 = 51,200,000 bytes; a file at or below that size
                // skips both the backup and the compaction.
                if (fileLenght > 50000 * 1024)
                {
                    pathFile = cdbReg.Vdatabase_path + "LogBookDB.db3";
                    // The backup name holds only the time of day in the current culture's long
                    // time format, e.g. 14:05:09 becomes LogBookDB_14_05_09.db3 after the next
                    // line.
                    newBackup = "LogBookDB_" + DateTime.Now.ToLongTimeString() + ".db3";
                    // Colons are replaced because they are not allowed in Windows file names;
                    // other characters the culture's time format may produce, such as spaces or
                    // AM/PM markers, are kept as they are.
                    newBackup = newBackup.Replace(":", "_");
                    newBackup = cdbReg.Varchives_path + newBackup;
                    // The backup is taken before VACUUM so the archived copy is the file as it was
                    // before compaction. Because the name lacks a date, a backup left by an
                    // earlier run at the same second already exists, File.Copy throws, and the
                    // whole method stops before any schema step.
                    File.Copy(pathFile, newBackup);

                    // SQLite VACUUM rebuilds the database file so free pages are released and the
                    // file can shrink.
                    SQL = "VACUUM;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }

                #endregion

                #region upgrade tblWorksite and tblWsWorkTarget
                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWorksite);";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    // Every row is scanned even after a match; existTest only ever goes from 0 to
                    // 1 inside the loop, so the scan order does not matter.
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        // Column 0 is the cid, so rows with a null or empty cid are skipped before
                        // the name is compared. The comparison is case-sensitive, so a column
                        // stored as WorksiteProject would not match and the ALTER TABLE below
                        // would then fail as a duplicate, since SQLite column names are
                        // case-insensitive.
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "worksiteProject")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    // SQLite accepts TEXT(512) but does not enforce the length; the column gets
                    // text affinity and existing rows read NULL for it because no default is
                    // given.
                    SQL = "ALTER TABLE tblWorksite ADD COLUMN worksiteProject TEXT(512);";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                // existTest is shared by every block, so it must be reset here; otherwise a column
                // found in this block would stop the next block from adding its own missing
                // column.
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWorksite);";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "worksiteCustomer")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWorksite ADD COLUMN worksiteCustomer TEXT(512);";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWorksite);";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "worksiteCustomerID")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    // INT64 gives the column integer affinity, and DEFAULT 0 fills every existing
                    // row with 0 instead of NULL.
                    SQL = "ALTER TABLE tblWorksite ADD COLUMN worksiteCustomerID INT64 DEFAULT 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsWorkTarget);";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wswtOperatorID")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    // Same check-then-add pattern for tblWsWorkTarget; its five columns are each
                    // checked separately, so an older file missing only some of them gains just
                    // those.
                    SQL = "ALTER TABLE tblWsWorkTarget ADD COLUMN wswtOperatorID INT64 DEFAULT 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsWorkTarget);";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wswtOperatorName")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWsWorkTarget ADD COLUMN wswtOperatorName TEXT(512);";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsWorkTarget);";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wswtPileTypeID")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWsWorkTarget ADD COLUMN wswtPileTypeID INT64 DEFAULT 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsWorkTarget);";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wswtPileType")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWsWorkTarget ADD COLUMN wswtPileType TEXT(512);";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsWorkTarget);";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wswtPileNotes")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWsWorkTarget ADD COLUMN wswtPileNotes TEXT(512);";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsWorkTarget);";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wswtPileName")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWsWorkTarget ADD COLUMN wswtPileName TEXT(512);";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;
                #endregion

                #region upgrade averages on tblWsTargetDetails
                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsTargetDetails)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wstdAvg1")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    // Existing detail rows receive 0 for each new average column through the
                    // DEFAULT clause.
                    SQL = "ALTER TABLE tblWsTargetDetails ADD COLUMN wstdAvg1 INT64 DEFAULT 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsTargetDetails)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wstdAvg2")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWsTargetDetails ADD COLUMN wstdAvg2 INT64 DEFAULT 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsTargetDetails)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wstdAvg3")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWsTargetDetails ADD COLUMN wstdAvg3 INT64 DEFAULT 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsTargetDetails)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wstdAvg4")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWsTargetDetails ADD COLUMN wstdAvg4 INT64 DEFAULT 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWsTargetDetails)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "wstdAvg5")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWsTargetDetails ADD COLUMN wstdAvg5 INT64 DEFAULT 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;
                #endregion

                #region upgrade address on tblWorksite
                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblWorksite)";
                // This last worksite column is checked after the averages; the order of the ALTER
                // steps only affects where each column sits in the table's column list.
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "worksiteAddress")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();

                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblWorksite ADD COLUMN worksiteAddress TEXT(512);";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                #endregion

                existTest = 0;
                //CHECK AND CREATE STRUCT
                SQL = "SELECT count(*) as C1 FROM sqlite_master WHERE type='table' AND name='tblWsTargetFinalBlows';";
                // count(*) always returns exactly one row, aliased C1, holding 0 when the table is
                // absent and 1 when present.
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            // Only a count below 1 leads to creation, so an existing
                            // tblWsTargetFinalBlows is left untouched, whatever its columns.
                            if (Int32.Parse(dr[0].ToString()) < 1)
                            {
                                // The integer primary key with autoincrement makes wstfbTableInd
                                // the rowid, with values never reused after deletes.
                                SQL = "CREATE TABLE tblWsTargetFinalBlows " +
                                    "(wstfbTableInd integer primary key autoincrement," +
                                    "wstfbWorksiteInd integer," +
                                    "wstfbTargetInd integer," +
                                    "wstfbBlows integer," +
                                    "wstfbEnergy integer," +
                                    "wstfbDepth integer," +
                                    "wstfbDataInt1 integer," +
                                    "wstfbDataInt2 integer," +
                                    "wstfbDataStr1 text," +
                                    "wstfbDataStr2 text," +
                                    "wstfbTimestamp integer);";

                                sqDB.SqliteExecuteNonQuery(SQL);
                            }
                        }
                    }
                }

                tmpTable.Clear();
                tmpTable.Dispose();
                #region CHECK OPERATORS STRUCT
                existTest = 0;
                //CHECK AND CREATE STRUCT:
                SQL = "SELECT count(*) as C1 FROM sqlite_master WHERE type='table' and name='tblWsOperators';";
                // Same existence test for tblWsOperators; if creation fails, for example because
                // the file is read-only, the exception ends the method and later tables are not
                // created.
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (Int32.Parse(dr[0].ToString()) < 1)
                            {
                                SQL = "CREATE TABLE tblWsOperators " +
                                    "(wsoTableInd integer primary key autoincrement," +
                                    "wsoWorksiteInd integer," +
                                    "wsoTargetInd integer," +
                                    "wsoOpeNoOnWs integer," +
                                    "wsoOperatorName text," +
                                    "wsoInt1 integer," +
                                    "wsoInt2 integer," +
                                    "wsoInt3 integer," +
                                    "wsoInt4 integer," +
                                    "wsoStr1 text," +
                                    "wsoStr2 text," +
                                    "wsoStr3 text," +
                                    "wsoStr4 text,wsoTimeStamp integer);";
                                sqDB.SqliteExecuteNonQuery(SQL);
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();


                existTest = 0;
                //CHECK AND CREATE STRUCT
                SQL = "SELECT count(*) as C1 FROM sqlite_master WHERE type='table' and name='tblPileInformation';";
                // Same existence test and creation for tblPileInformation, using the same
                // count-then-create steps.
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (Int32.Parse(dr[0].ToString()) < 1)
                            {
                                SQL = "CREATE TABLE tblPileInformation " +
                                    "(wspiTableInd integer primary key autoincrement," +
                                    "wspiWorksiteInd integer," +
                                    "wspiPileID text(512)," +
                                    "wspiPileIDCount integer," +
                                    "wspiPileIDCountType integer," +
                                    "wspiPileType text," +
                                    "wspiPileDim integer," +
                                    "wspiPileLenght integer," +
                                    "wspiPileInfGene integer," +
                                    "wspiInt1 integer," +
                                    "wspiInt2 integer," +
                                    "wspiInt3 integer," +
                                    "wspiInt4 integer," +
                                    "wspiStr1 text," +
                                    "wspiStr2 text," +
                                    "wspiStr3 text," +
                                    "wspiStr4 text,wspiTimeStamp integer);";
                                sqDB.SqliteExecuteNonQuery(SQL);
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();

                

                existTest = 0;
                //CHECK AND CREATE STRUCT
                SQL = "SELECT count(*) as C1 FROM sqlite_master WHERE type='table' AND name='tblFinalView';";
                // tblFinalView must exist before the column checks that follow, because they run
                // ALTER TABLE against it.
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (Int32.Parse(dr[0].ToString()) < 1)
                            {
                                // A freshly created tblFinalView has none of fvPileName or the
                                // fvVibra columns, so on a new table every check below finds its
                                // column missing and adds it.
                                SQL = "CREATE TABLE tblFinalView " +
                                    "(fvTableInd integer primary key autoincrement," +
                                    "fvWorksiteind integer," +
                                    "fvPileSGInd integer," +
                                    "fvPileIHInd integer," +
                                    "fvPileTADInd integer," +
                                    "fvPileDHInd integer," +
                                    "fvPileID text(512)," +
                                    "fvPileInfInd integer," +
                                    "fvPileInfType text(512)," +
                                    "fvPileInfDim integer," +
                                    "fvPileInfLen integer," +
                                    "fvPileDepthTotal integer," +
                                    "fvPileDepthSG integer," +
                                    "fvFenmetiaIndSG integer," +
                                    "fvFenmetiaIDSG text(512)," +
                                    "fvPileDepthIH integer," +
                                    "fvFenmetiaIndIH integer," +
                                    "fvFenmetiaIDIH text(512)," +
                                    "fvPileDepthTAD integer," +
                                    "fvFenmetiaIndTAD integer," +
                                    "fvFenmetiaIDTAD text(512)," +
                                    "fvPileDepthDH integer," +
                                    "fvFenmetiaIndDH integer," +
                                    "fvFenmetiaIDDH text(512)," +
                                    "fvPileSetCriInd integer," +
                                    "fvPileSetCriHits integer," +
                                    "fvPileSetCriEnergy integer," +
                                    "fvPileSetCriDepth integer," +
                                    "fvPileSetCriPercent integer," +
                                    "fvPileSetCriState integer," +
                                    "fvInt1 integer," +
                                    "fvInt2 integer," +
                                    "fvInt3 integer," +
                                    "fvInt4 integer," +
                                    "fvStr1 text," +
                                    "fvStr2 text," +
                                    "fvStr3 text," +
                                    "fvStr4 text," +
                                    "fvPileTimeStamp integer);";

                                sqDB.SqliteExecuteNonQuery(SQL);
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblFinalView)";
                // From here the column checks target tblFinalView, which the block above
                // guarantees exists unless its creation threw.
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "fvPileName")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    // fvPileName is added as TEXT(512) with no default, so existing final-view
                    // rows read NULL for it.
                    SQL = "ALTER TABLE tblFinalView ADD COLUMN fvPileName TEXT(512);";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblFinalView)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "fvVibraOnSG")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    // The six fvVibra columns follow in On/Off pairs for SG, DH, IH and TAD, each
                    // INT64 with default 0, so existing rows read 0.
                    SQL = "ALTER TABLE tblFinalView ADD COLUMN fvVibraOnSG INT64 Default 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblFinalView)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "fvVibraOffSG")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblFinalView ADD COLUMN fvVibraOffSG INT64 Default 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblFinalView)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "fvVibraOnDH")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblFinalView ADD COLUMN fvVibraOnDH INT64 Default 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblFinalView)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "fvVibraOffDH")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblFinalView ADD COLUMN fvVibraOffDH INT64 Default 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblFinalView)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "fvVibraOnIH")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblFinalView ADD COLUMN fvVibraOnIH INT64 Default 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblFinalView)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "fvVibraOffIH")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblFinalView ADD COLUMN fvVibraOffIH INT64 Default 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblFinalView)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "fvVibraOnTAD")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblFinalView ADD COLUMN fvVibraOnTAD INT64 Default 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                existTest = 0;

                //CHECK AND CREATE STRUCT
                SQL = "PRAGMA table_info(tblFinalView)";
                tmpTable = sqDB.SqliteGetDataTable(SQL);
                if (tmpTable.Rows.Count > 0)
                {
                    drTmpRows = tmpTable.Select();
                    foreach (DataRow dr in drTmpRows)
                    {
                        if ((dr[0] != null) && (dr[0].ToString() != ""))
                        {
                            if (dr["name"].ToString() == "fvVibraOffTAD")
                            {
                                existTest = 1;
                            }
                        }
                    }
                }
                tmpTable.Clear();
                tmpTable.Dispose();
                if (existTest == 0) //field not exist
                {
                    SQL = "ALTER TABLE tblFinalView ADD COLUMN fvVibraOffTAD INT64 Default 0;";
                    sqDB.SqliteExecuteNonQuery(SQL);
                }
                // This reset is the last use of existTest before the method returns.
                existTest = 0;
                #endregion
			}
			catch (Exception ex) 
			{
				// The rethrown exception carries only the message; the original type, stack trace
				// and inner exception are lost to callers.
				throw new Exception(ex.Message);
			}
            // Reached only when no step threw, so the returned value is always 0.
            return ReturnValue;
		}
	}
}
