using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySqlConnector;

namespace SolvoRio.Library.DBComponents
{
    /// <summary>
    /// The database kind of every connection: "MSSQL" (System.Data.SqlClient) or "MYSQL"
    /// (MySqlConnector, also for MariaDB).
    /// </summary>
    public static class DBPara
    {
        public static string DBType = "MSSQL";
    }

    /// <summary>
    /// Command texts that a save class sets for its table and then hands to its adapter commands.
    /// </summary>
    public static class SQLCmd_String
    {
        public static string Insert_SQLString = "";
        public static string Update_SQLString = "";
        public static string Delete_SQLString = "";
    }

    /// <summary>
    /// One open connection of the kind DBPara.DBType names, and the queries run on it. Each query
    /// returns false after showing a message when it fails.
    /// </summary>
    public class DBMethods
    {
        public SqlConnection MSSQLConnection;
        public MySqlConnection MYSQLConnection;

        private DbConnection Connection
        {
            get { return DBPara.DBType == "MYSQL" ? (DbConnection)MYSQLConnection : MSSQLConnection; }
        }

        public bool OpenConnection(string ConnectionString)
        {
            try
            {
                if (DBPara.DBType == "MYSQL")
                    MYSQLConnection = new MySqlConnection(ConnectionString);
                else
                    MSSQLConnection = new SqlConnection(ConnectionString);
                Connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Database Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Replaces the rows of TableName in DBDataset with the query's rows. Values, when given, are
        /// the query's parameters @p0, @p1, ... in order.
        /// </summary>
        public bool GetTableRecords(string TableName, string SQLString, ref DataSet DBDataset, params object[] Values)
        {
            try
            {
                DbCommand command = CreateCommand(SQLString, Values);
                DbDataAdapter adapter = DBPara.DBType == "MYSQL"
                    ? (DbDataAdapter)new MySqlDataAdapter((MySqlCommand)command)
                    : new SqlDataAdapter((SqlCommand)command);
                if (DBDataset.Tables.Contains(TableName))
                    DBDataset.Tables[TableName].Clear();
                adapter.Fill(DBDataset, TableName);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Get Table Records", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>True when the query's first value is present and not 0, e.g. a Count that found rows.</summary>
        public bool FetchRecord(string SQLString)
        {
            try
            {
                object value = CreateCommand(SQLString).ExecuteScalar();
                return value != null && value != DBNull.Value && Convert.ToString(value) != "0";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Fetch Record", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private DbCommand CreateCommand(string SQLString, params object[] Values)
        {
            DbCommand command = Connection.CreateCommand();
            command.CommandText = SQLString;
            for (int i = 0; i < Values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = Values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
