using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Data.Sqlite;

namespace ELBELIA.DBUtility
{
    /// <summary>
    /// Database helper with the SQL Server shaped surface the business layer calls; SQLite
    /// (Microsoft.Data.Sqlite) stands in for SQL Server and runs the statements.
    /// </summary>
    public abstract class DbHelperSQL
    {
        /// <summary>
        /// Connection string from appSettings "ConnectionString".
        /// </summary>
        public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        /// <summary>
        /// Runs a statement and returns the number of rows affected.
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            using (SqliteCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// True when the statement's scalar count is above 0.
        /// </summary>
        public static bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            using (SqliteCommand cmd = PrepareCommand(connection, strSql, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                return obj != null && obj != DBNull.Value && Convert.ToInt64(obj) > 0;
            }
        }

        /// <summary>
        /// Runs a query and returns its rows as the first table of a DataSet.
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            return Query(connectionString, SQLString, cmdParms);
        }

        /// <summary>
        /// Runs a query on the database that strConnection names.
        /// </summary>
        public static DataSet Query(string strConnection, string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqliteConnection connection = new SqliteConnection(strConnection))
            using (SqliteCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                dt.Load(reader);
                ds.Tables.Add(dt);
                return ds;
            }
        }

        private static SqliteCommand PrepareCommand(SqliteConnection connection, string cmdText, SqlParameter[] cmdParms)
        {
            connection.Open();
            SqliteCommand cmd = new SqliteCommand(cmdText, connection);
            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                {
                    object value = parm.Value;
                    if (value is Guid)
                    {
                        value = value.ToString();
                    }
                    cmd.Parameters.AddWithValue(parm.ParameterName, value ?? DBNull.Value);
                }
            }
            return cmd;
        }
    }
}
