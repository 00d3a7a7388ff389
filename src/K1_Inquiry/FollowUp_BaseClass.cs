/*
 * Saves follow-up entries, keyed by branch, job number and counter, into a DataSet table and
 * writes the table's pending changes to SQL Server or MySQL, chosen by DBPara.DBType. Callers
 * build an Entity_FieldName from defaults or from a DataRow and pass it to SaveFollowUpRecord.
 * That method asks the database whether the key exists, adds or edits the matching row in the
 * DataSet, then calls the private UpdateRecord. Each update rebuilds the command text with the
 * current table name, wraps it in fresh insert, update and delete commands bound to row columns,
 * runs the adapter for the active DBType and accepts the changes. The table name, DataSet and
 * DBMethods sit in fields shared by these steps, so they are set before any query or command is
 * built.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySqlConnector;

using SolvoRio.Library.DBComponents;
using SolvoRio.Library_Resources;
namespace SolvoRio.VELNENIA.K1_Inquiry
{
    public class FollowUp_BaseClass
    {
        /// <summary>
        /// There is one adapter per database kind, and only the one matching DBType is used; its
        /// commands are replaced on every update call.
        /// </summary>
        private SqlDataAdapter DBSQLAdapter = new SqlDataAdapter();
        private MySqlDataAdapter DBMySQLAdapter = new MySqlDataAdapter();
        /// <summary>
        /// SaveFollowUpRecord replaces this with the caller's DataSet, so rows are added to and
        /// accepted in the caller's object rather than this initial one.
        /// </summary>
        private DataSet DBDataset = new DataSet();
        private DBMethods DBAccess = new DBMethods();

        /// <summary>
        /// SaveFollowUpRecord or the public UpdateRecord sets this before use; CheckRecordExist and
        /// SetDBSQLString place it directly into SQL text.
        /// </summary>
        private string DBTableName = "";
        /// <summary>
        /// Holds "Edit" or "New" for the last save and is compared case-insensitively in
        /// SaveFollowUpRecord.
        /// </summary>
        private string EntryMode = "";

        /// <summary>
        /// BranchID, Job_No and Counter together form the key used by the existence check, the
        /// DataTable filter and the WHERE clauses of the update and delete commands.
        /// </summary>
        public struct Entity_FieldName
        {
            public string BranchID;
            public string Job_No;
            public int Counter;
            public string Remarks;
            public string Status;
            public string User_ID;
            public DateTime Created_Date;
            public DateTime Updated_Date;
        }

        /// <summary>
        /// Counter starts at 1 and both dates take the current local time.
        /// </summary>
        public Entity_FieldName Init_FieldName()
        {
            Entity_FieldName FollowUp_Data = new Entity_FieldName();
            FollowUp_Data.BranchID = "";
            FollowUp_Data.Job_No = "";
            FollowUp_Data.Counter = 1;
            FollowUp_Data.Remarks = "";
            FollowUp_Data.Status = "";
            FollowUp_Data.User_ID = "";
            FollowUp_Data.Created_Date = System.DateTime.Now;
            FollowUp_Data.Updated_Date = System.DateTime.Now;

            return FollowUp_Data;
        }
        /// <summary>
        /// Every text column is trimmed. A DBNull or blank Counter becomes 1 and a DBNull or blank
        /// date becomes the current time, because DBNull.ToString() returns an empty string; for
        /// example, a row with Counter and Created_Date both DBNull gives Counter 1 and
        /// Created_Date now. A non-numeric Counter or an unparseable date throws from Convert, and
        /// a row lacking any of the eight columns throws from the indexer.
        /// </summary>
        public Entity_FieldName UpdateFieldName_FollowUp(DataRow dr)
        {
            Entity_FieldName FollowUp_Data = new Entity_FieldName();
            FollowUp_Data.BranchID = dr["BranchID"].ToString().Trim();
            FollowUp_Data.Job_No = dr["Job_No"].ToString().Trim();
            FollowUp_Data.Counter = dr["Counter"].ToString().Trim() == "" ? 1 : System.Convert.ToInt32(dr["Counter"]);
            FollowUp_Data.Remarks = dr["Remarks"].ToString().Trim();
            FollowUp_Data.Status = dr["Status"].ToString().Trim();
            FollowUp_Data.User_ID = dr["User_ID"].ToString().Trim();
            FollowUp_Data.Created_Date = dr["Created_Date"].ToString().Trim() == "" ? System.DateTime.Now : System.Convert.ToDateTime(dr["Created_Date"]);
            FollowUp_Data.Updated_Date = dr["Updated_Date"].ToString().Trim() == "" ? System.DateTime.Now : System.Convert.ToDateTime(dr["Updated_Date"]);

            return FollowUp_Data;
        }
        /// <summary>
        /// Returns true only when the DataSet row was written and the private UpdateRecord reported
        /// success; any exception while changing the row is shown in a message box and gives false.
        /// The three fields must be set first, because CheckRecordExist reads DBTableName and
        /// DBAccess.
        /// </summary>
        public bool SaveFollowUpRecord(ref DataSet pDBDataset, DBMethods pDBAccess, Entity_FieldName FollowUp_Info, string TableName)
        {
            bool res = false;
            DataRow newFollowUp_Row = null;

            this.DBTableName = TableName;
            this.DBDataset = pDBDataset;
            this.DBAccess = pDBAccess;

            // The database, not the DataSet, decides the mode, through whatever boolean
            // FetchRecord returns for the count query.
            this.EntryMode = this.CheckRecordExist(FollowUp_Info) == true ? "Edit" : "New";

            try
            {
                if (this.EntryMode.ToUpper() == "NEW")
                {
                    newFollowUp_Row = this.DBDataset.Tables[this.DBTableName].NewRow();
                    this.SaveTableRow_FollowUp(newFollowUp_Row, FollowUp_Info);
                    this.DBDataset.Tables[this.DBTableName].Rows.Add(newFollowUp_Row);
                }
                else
                {
                    // Quotes are doubled for DataTable expression syntax; for example, BranchID
                    // O'K, Job_No J1 and Counter 2 give BranchID = 'O''K' AND Job_No = 'J1' AND
                    // Counter = 2.
                    string strFilter = "BranchID = '" + FollowUp_Info.BranchID.Trim().Replace("'", "''") 
                                        + "' AND Job_No = '" + FollowUp_Info.Job_No.Trim().Replace("'", "''") 
                                        + "' AND Counter = " + FollowUp_Info.Counter;
                    DataRow[] drFollowUpArr = this.DBDataset.Tables[this.DBTableName].Select(strFilter);

                    // The database reported the key, but the DataSet may not hold that row; in
                    // that case a new row is added instead, and the adapter sends it as an insert.
                    if (drFollowUpArr.Length > 0)
                    {
                        newFollowUp_Row = drFollowUpArr[0];
                        this.SaveTableRow_FollowUp(newFollowUp_Row, FollowUp_Info);
                    }
                    else
                    {
                        newFollowUp_Row = this.DBDataset.Tables[this.DBTableName].NewRow();
                        this.SaveTableRow_FollowUp(newFollowUp_Row, FollowUp_Info);
                        this.DBDataset.Tables[this.DBTableName].Rows.Add(newFollowUp_Row);
                    }
                }
                
                // UpdateRecord shows its own errors and returns false, so a database failure does
                // not reach the catch below.
                if (this.UpdateRecord() == false)
                {
                    res = false;
                }
                else
                {
                    res = true;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Source + "\n" + ee.Message, "Save Follow Up Details");
            }
            return res;
        }
        /// <summary>
        /// Builds a count query from null-safe, quote-doubled key text with the counter appended as
        /// a number, and returns FetchRecord's result unchanged. It reads DBTableName and DBAccess
        /// from the fields, so a direct call queries whichever table was set last.
        /// </summary>
        public bool CheckRecordExist(Entity_FieldName MainKey)
        {
            bool res = false;
            string sqlstr = "";

            sqlstr = "Select Count(Job_No) from " + this.DBTableName 
                    + " WHERE BranchID = '" + (MainKey.BranchID ?? "").Replace("'", "''")
                    + "' AND Job_No = '" + (MainKey.Job_No ?? "").Replace("'", "''")
                    + "' AND Counter = " + MainKey.Counter;
            if (this.DBAccess.FetchRecord(sqlstr))
            {
                res = true;
            }
            else
            {
                res = false;
            }
            return res;
        }
        /// <summary>
        /// All eight columns are overwritten, key columns included. On an existing row this changes
        /// only the Current version, so the Original key stays available for the update's WHERE
        /// clause.
        /// </summary>
        private void SaveTableRow_FollowUp(DataRow dr, Entity_FieldName FollowUp_Info)
        {
            dr["BranchID"] = FollowUp_Info.BranchID;
            dr["Job_No"] = FollowUp_Info.Job_No;
            dr["Counter"] = FollowUp_Info.Counter;
            dr["Remarks"] = FollowUp_Info.Remarks;
            dr["Status"] = FollowUp_Info.Status;
            dr["User_ID"] = FollowUp_Info.User_ID;
            dr["Created_Date"] = FollowUp_Info.Created_Date;
            dr["Updated_Date"] = FollowUp_Info.Updated_Date;
        }
        /// <summary>
        /// Works on the fields set by SaveFollowUpRecord, and the adapter sends each Added,
        /// Modified or Deleted row of the table through the matching command. If DBType is neither
        /// MSSQL nor MYSQL, no adapter runs, yet the changes are still accepted and true is
        /// returned.
        /// </summary>
        private bool UpdateRecord()
        {
            bool res = false;
            try
            {
                // The commands copy the strings when they are created, so the strings must be set
                // first.
                this.SetDBSQLString();
                this.SetDBSQLCommand();

                switch (SolvoRio.Library.DBComponents.DBPara.DBType)
                {
                    case "MSSQL":
                        DBSQLAdapter.Update(this.DBDataset, this.DBTableName);
                        break;
                    case "MYSQL":
                        DBMySQLAdapter.Update(this.DBDataset, this.DBTableName);
                        break;
                }
                // This marks every row Unchanged so the next Update does not send them again.
                this.DBDataset.Tables[this.DBTableName].AcceptChanges();
                res = true;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Source + "\n" + ee.Message, "Update Follow Up Details");
            }
            return res;
        }

        /// <summary>
        /// For callers that changed the DataSet themselves, for example by deleting rows. It writes
        /// pDBDataset directly without storing it, but stores the table name and DBAccess because
        /// the command builders read them.
        /// </summary>
        public bool UpdateRecord(ref DataSet pDBDataset, DBMethods pDBAccess, string sDBTableName)
        {
            bool res = false;

            this.DBTableName = sDBTableName;
            this.DBAccess = pDBAccess;
            try
            {
                this.SetDBSQLString();
                this.SetDBSQLCommand();

                switch (SolvoRio.Library.DBComponents.DBPara.DBType)
                {
                    case "MSSQL":
                        DBSQLAdapter.Update(pDBDataset, this.DBTableName);
                        break;
                    case "MYSQL":
                        DBMySQLAdapter.Update(pDBDataset, this.DBTableName);
                        break;
                }
                pDBDataset.Tables[this.DBTableName].AcceptChanges();
                res = true;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Source + "\n" + ee.Message, "Update Follow Up Details");
            }
            return res;
        }
        #region "Setup SQLCommand"
        /// <summary>
        /// MSSQL and MYSQL get the same command text. For any other DBType the strings keep whatever
        /// they held before.
        /// </summary>
        private void SetDBSQLString()
        {
            switch (SolvoRio.Library.DBComponents.DBPara.DBType)
            {
                case "MSSQL":
                case "MYSQL":
                    SQLCmd_String.Insert_SQLString = "INSERT INTO " + this.DBTableName + 
                            " (BranchID, Job_No, Counter, Remarks, Status, User_ID, Created_Date, Updated_Date)" +
                            "VALUES (@BranchID, @Job_No, @Counter, @Remarks, @Status, @User_ID, @Created_Date, @Updated_Date)";
                    SQLCmd_String.Update_SQLString = "UPDATE " + this.DBTableName + 
                            " SET BranchID = @BranchID, " +
                                "Job_No = @Job_No, " +
                                "Counter = @Counter, " +
                                "Remarks = @Remarks, " +
                                "Status = @Status, " +
                                "User_ID = @User_ID, " +
                                "Created_Date = @Created_Date, " +
                                "Updated_Date = @Updated_Date " + 
              "WHERE (BranchID = @OriginalBranchID) AND (Job_No = @OriginalJob_No) AND (Counter = @OriginalCounter)";
                    SQLCmd_String.Delete_SQLString = "DELETE FROM " + this.DBTableName + 
            " WHERE (BranchID = @OriginalBranchID) AND (Job_No = @OriginalJob_No) AND (Counter = @OriginalCounter)";
                    break;
            }
        }

        /// <summary>
        /// Creates new commands on every call and replaces the adapter's previous ones, so a change
        /// of table name or connection between saves takes effect.
        /// </summary>
        private void SetDBSQLCommand()
        {
            switch (SolvoRio.Library.DBComponents.DBPara.DBType)
            {
                case "MSSQL":
                    SqlCommand cmdInsert = new SqlCommand();
                    cmdInsert.CommandText = SQLCmd_String.Insert_SQLString;
                    SetDBParameter(ref cmdInsert);
                    this.DBSQLAdapter.InsertCommand = cmdInsert;


                    SqlCommand cmdUpdate = new SqlCommand();
                    cmdUpdate.CommandText = SQLCmd_String.Update_SQLString;
                    SetDBParameter(ref cmdUpdate);
                    this.DBSQLAdapter.UpdateCommand = cmdUpdate;


                    SqlCommand cmdDelete = new SqlCommand();
                    cmdDelete.CommandText = SQLCmd_String.Delete_SQLString;
                    SetDBParameter(ref cmdDelete);
                    this.DBSQLAdapter.DeleteCommand = cmdDelete;

                    break;
                case "MYSQL":
                    MySqlCommand myInsert = new MySqlCommand(SQLCmd_String.Insert_SQLString);
                    SetDBParameter(ref myInsert);
                    this.DBMySQLAdapter.InsertCommand = myInsert;

                    MySqlCommand myUpdate = new MySqlCommand(SQLCmd_String.Update_SQLString);
                    SetDBParameter(ref myUpdate);
                    this.DBMySQLAdapter.UpdateCommand = myUpdate;

                    MySqlCommand myDelete = new MySqlCommand(SQLCmd_String.Delete_SQLString);
                    SetDBParameter(ref myDelete);
                    this.DBMySQLAdapter.DeleteCommand = myDelete;
                    break;
            }
        }
        /// <summary>
        /// Clearing first keeps the list at exactly eleven parameters. Each parameter names a
        /// source column, so the adapter fills it from the row being sent, even though the insert
        /// text uses only the first eight.
        /// </summary>
        private void SetDBParameter(ref SqlCommand cmd)
        {
            cmd.Parameters.Clear();
            cmd.Connection = DBAccess.MSSQLConnection;
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@BranchID", SqlDbType.NVarChar, 3, "BranchID"));
            cmd.Parameters.Add(new SqlParameter("@Job_No", SqlDbType.NVarChar, 10, "Job_No"));
            cmd.Parameters.Add(new SqlParameter("@Counter", SqlDbType.BigInt, 10, "Counter"));
            cmd.Parameters.Add(new SqlParameter("@Remarks", SqlDbType.Text, 5000, "Remarks"));
            cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.NVarChar, 5, "Status"));
            cmd.Parameters.Add(new SqlParameter("@User_ID", SqlDbType.NVarChar, 10, "User_ID"));
            cmd.Parameters.Add(new SqlParameter("@Created_Date", SqlDbType.DateTime, 20, "Created_Date"));
            cmd.Parameters.Add(new SqlParameter("@Updated_Date", SqlDbType.DateTime, 20, "Updated_Date"));

            // These bind to the same source columns as @BranchID, @Job_No and @Counter in their
            // Original version, so the WHERE clause matches on the key values the row was loaded
            // with, even when the caller changed the key.
            cmd.Parameters.Add(new SqlParameter("@OriginalBranchID", SqlDbType.NVarChar, 3, "BranchID") { SourceVersion = DataRowVersion.Original });
            cmd.Parameters.Add(new SqlParameter("@OriginalJob_No", SqlDbType.NVarChar, 10, "Job_No") { SourceVersion = DataRowVersion.Original });
            cmd.Parameters.Add(new SqlParameter("@OriginalCounter", SqlDbType.BigInt, 10, "Counter") { SourceVersion = DataRowVersion.Original });
        }
        /// <summary>
        /// Mirrors the SqlCommand overload with MySQL types and the MySQL connection, including the
        /// three key parameters bound to the Original row version.
        /// </summary>
        private void SetDBParameter(ref MySqlCommand cmd)
        {
            cmd.Parameters.Clear();
            cmd.Connection = DBAccess.MYSQLConnection;
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new MySqlParameter("@BranchID", MySqlDbType.VarChar, 3, "BranchID"));
            cmd.Parameters.Add(new MySqlParameter("@Job_No", MySqlDbType.VarChar, 10, "Job_No"));
            cmd.Parameters.Add(new MySqlParameter("@Counter", MySqlDbType.Int64, 10, "Counter"));
            cmd.Parameters.Add(new MySqlParameter("@Remarks", MySqlDbType.Text, 5000, "Remarks"));
            cmd.Parameters.Add(new MySqlParameter("@Status", MySqlDbType.VarChar, 5, "Status"));
            cmd.Parameters.Add(new MySqlParameter("@User_ID", MySqlDbType.VarChar, 10, "User_ID"));
            cmd.Parameters.Add(new MySqlParameter("@Created_Date", MySqlDbType.DateTime, 20, "Created_Date"));
            cmd.Parameters.Add(new MySqlParameter("@Updated_Date", MySqlDbType.DateTime, 20, "Updated_Date"));
            cmd.Parameters.Add(new MySqlParameter("@OriginalBranchID", MySqlDbType.VarChar, 3, "BranchID") { SourceVersion = DataRowVersion.Original });
            cmd.Parameters.Add(new MySqlParameter("@OriginalJob_No", MySqlDbType.VarChar, 10, "Job_No") { SourceVersion = DataRowVersion.Original });
            cmd.Parameters.Add(new MySqlParameter("@OriginalCounter", MySqlDbType.Int64, 10, "Counter") { SourceVersion = DataRowVersion.Original });
        }
        #endregion
    }
}
