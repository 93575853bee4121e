/*
 * Deletes every row tied to one worksite index from the LogBook SQLite database. The constructor
 * does all the work: it runs two setup calls on the registry object, then ProjectDel reads that
 * object's Vdatabase_path to open the database. ProjectDel builds ten DELETE statements, one per
 * table, and passes them in a single call to SQLiteDB.SqliteExecuteTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using RWRegistery;
using EXELanguage;
using SQLiteDatabase;
using CommonActions;

namespace LogBook
{
    public class ProjectDelete
    {
 
   
       /// <summary>
       /// Deletion happens during construction, so a failure surfaces as an exception thrown from
       /// new ProjectDelete(...).
       /// </summary>
       public   ProjectDelete   (int intWsIndForDel)
        {
            // ProjectDel reads DelReg.Vdatabase_path, so these registry calls come first.
            DelReg.checkRegister();
            DelReg.readFileDatabaseFile();
            ProjectDel(intWsIndForDel);
        }



        #region GlobalDeclarations

        DataTable DelTable = new DataTable();
        DataTable DelCommTable = new DataTable();

        RWRegistery.RWRegistery DelReg             = new RWRegistery.RWRegistery();
        EXELanguage.exeLanguage DelExeLang         = new EXELanguage.exeLanguage();
        CommonActions.CommonActions DelComm        = new CommonActions.CommonActions();
        #endregion
        #region FunctionProjectDel

        int ProjectDel(int wsi_del)
        {
            int return0 = 0;
            string sqlStatement = string.Empty;

            List<string>
               sList = new List<string>();

            try
            {
                // The path is plain concatenation, so Vdatabase_path needs a trailing directory
                // separator before LogBookDB.db3.
                SQLiteDB sqlObject = new SQLiteDB(DelReg.Vdatabase_path + "LogBookDB.db3");

                // The integer index is appended as text; for wsi_del = 7 this gives DELETE FROM
                // tblCalculate1 WHERE caWorksiteInd = 7;.
                sqlStatement = "DELETE FROM tblCalculate1 WHERE caWorksiteInd = " + wsi_del + ";";
                sList.Add(sqlStatement);

                sqlStatement = "DELETE FROM tblFinalView WHERE fvWorksiteind = " + wsi_del + ";";
                sList.Add(sqlStatement);

                sqlStatement = "DELETE FROM tblPileInformation WHERE wspiWorksiteInd = " + wsi_del + ";";
                sList.Add(sqlStatement);

                sqlStatement = "DELETE FROM tblWorksite WHERE worksiteInd = " + wsi_del + ";";
                sList.Add(sqlStatement);

                sqlStatement = "DELETE FROM tblWsMachine WHERE wsmWorksiteInd = " + wsi_del + ";";
                sList.Add(sqlStatement);

                sqlStatement = "DELETE FROM tblWsOperators WHERE wsoWorksiteInd = " + wsi_del + ";";
                sList.Add(sqlStatement);

                sqlStatement = "DELETE FROM tblWsTargetDetails WHERE wstdWorksiteInd = " + wsi_del + ";";
                sList.Add(sqlStatement);

                sqlStatement = "DELETE FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + wsi_del + ";";
                sList.Add(sqlStatement);

                sqlStatement = "DELETE FROM tblWsTool WHERE wstWorksiteInd = " + wsi_del + ";";
                sList.Add(sqlStatement);

                sqlStatement = "DELETE FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + wsi_del + ";";
                sList.Add(sqlStatement);

                string[] commands = sList.ToArray();
                // The array keeps the order in which the statements were added, and all ten go in
                // one call rather than one call per table.
                sqlObject.SqliteExecuteTransaction(commands);
            }
            catch (Exception e)
            {
                return0 = -1;
                // Only the message is carried over, so callers get a plain Exception without the
                // original type or stack trace.
                throw new Exception(e.Message);
            }          
            return return0;
        }
        #endregion
      

     

   
    }
}
