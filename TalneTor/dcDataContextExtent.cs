/*
 * Wraps one SQL Server connection and one local transaction, and runs text or stored-procedure
 * commands inside that transaction. Open opens the connection and begins the transaction, so it
 * must be called before any query or execute method. Every command built by CreateCommand, and the
 * command in ExcuteListCommand, is enlisted in the current transaction. SubmitChanges commits that
 * work, or rolls it back if the commit fails. After a commit, RestartTransaction must be called
 * before further commands can run on the same open connection. Close ends the session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace TalneTor
{
    namespace ExtData
    {
    public class dcDataContextExt
    {
        /// <summary>
        /// Exposes the underlying connection so callers can use it directly.
        /// </summary>
        public SqlConnection Connection
        {
            get
            {
                return _connection;
            }
        }
        /// <summary>
        /// Null until Open runs; replaced by RestartTransaction.
        /// </summary>
        protected SqlTransaction _transaction = null;
        private SqlConnection _connection = null;
        List<HistorySqlContent> _sqlStatemnets;

        public dcDataContextExt(string connectionString)
        {
            // The connection is only created here; it is opened later by Open.
            this._connection = new SqlConnection(connectionString);
            _sqlStatemnets = new List<HistorySqlContent>();
        }

        public void SubmitChanges()
        {
            try
            {
                // A committed transaction cannot be reused, so running more commands afterwards
                // needs RestartTransaction first.
                this._transaction.Commit();
                _sqlStatemnets.Clear();
            }
            catch (Exception ex)
            {
                // Rolls back so no partial work stays pending, then rethrows the commit error.
                this._transaction.Rollback();
                _sqlStatemnets.Clear();
                throw ex;
            }
        }  

        public void Close()
        {
            // Close can run even if Open never ran or failed, because it only closes a connection
            // that is open. Closing with an uncommitted transaction rolls that work back, so
            // SubmitChanges must come first to keep any changes.
            if (_connection != null)
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
            _sqlStatemnets.Clear();
        }

        public void Open()
        {
            // BeginTransaction needs an open connection, which is why the connection is opened
            // first.
            this._connection.Open();
            this._transaction = _connection.BeginTransaction();
        }

        public void RestartTransaction()
        {
            // SqlConnection allows only one local transaction at a time, so the previous
            // transaction must already be committed or rolled back.
            this._transaction = _connection.BeginTransaction();
            _sqlStatemnets.Clear();
        }

        public DateTime CurrentTime()
        {
            try
            {
                // Uses the database server's clock. FORMAT produces a fixed pattern, and
                // ParseExact reads it back with the same pattern and the invariant culture, so the
                // result does not depend on either side's culture settings. Milliseconds are
                // dropped.
                string data = GetData("SELECT FORMAT(getdate(), 'dd/MM/yyyy HH:mm:ss', 'en-US') as date").Rows[0][0].ToString();
                return DateTime.ParseExact(data, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            }
            catch
            {
                throw;
            }
        }

        private DataTable Fill(DataTable table, string sql, params object[] parameters)
        {
            try
            {
                SqlCommand sqlCommand = this.CreateCommand(sql, parameters);
                // The connection is already open, so the adapter leaves it open after filling the
                // table.
                new SqlDataAdapter(sqlCommand).Fill(table);
                return table;
            }
            catch
            {
                throw;
            }
        }

        private DataTable FillStore(DataTable table, string storeName, params object[] parameters)
        {
            try
            {
                SqlCommand cmd = this.CreateCommand(storeName, parameters);
                // The name is run as a stored procedure instead of as SQL text.
                cmd.CommandType = CommandType.StoredProcedure;
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetData(string sql, params object[] parameters)
        {
            return this.Fill(new DataTable(), sql, parameters);
        }

        public DataTable GetDataStore(string storeName, params object[] parameters)
        {
            return this.FillStore(new DataTable(), storeName, parameters);
        }

        public DataTable GetDataRows(string sql, int start_record, int max_record, params object[] parameters)
        {
            try
            {
                DataTable dtable = new DataTable();
                var sqlCommand = this.CreateCommand(sql, parameters);
                // The adapter skips the first start_record rows and keeps at most max_record rows.
                // For example, 20 and 10 return the 21st to the 30th rows. The server still runs
                // the whole query.
                new SqlDataAdapter(sqlCommand).Fill(start_record, max_record, dtable);
                return dtable;
            }
            catch
            {
                throw;
            }
        }

        public int ExecuteNonQuery(string sql, params object[] parameters)
        {
            try
            {
                var sqlCommand = this.CreateCommand(sql, parameters);
                
                // Returns the number of rows affected, or -1 when the statement reports no count,
                // such as under SET NOCOUNT ON.
                return sqlCommand.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        public int ExecuteNonQueryStore(string storeName, params object[] parameters)
        {
            try
            {
                var sqlCommand = this.CreateCommand(storeName, parameters);
                sqlCommand.CommandType = CommandType.StoredProcedure;

                return sqlCommand.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs each text in list order on one reused command, in the current transaction and
        /// without parameters. The first failure stops the loop. Statements that already ran stay
        /// pending until they are committed or rolled back.
        /// </summary>
        public void ExcuteListCommand(List<string> commandtext)
        {
            SqlCommand sqlCommand = null;
            try
            {
                sqlCommand = new SqlCommand();
                sqlCommand.Connection = _connection;
                sqlCommand.Transaction = _transaction;
                foreach (string text in commandtext)
                {
                    sqlCommand.CommandText = text;

                    sqlCommand.ExecuteNonQuery();
                    
                }
            }
            catch
            {
                throw;
            }
        }
        public object ExecuteScalar(string sql, params object[] parameters)
        {
            try
            {
                SqlCommand sqlCommand = this.CreateCommand(sql, parameters);

                // Returns the first column of the first row; null when there are no rows.
                return sqlCommand.ExecuteScalar();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Fills the table with the stored procedure's first result set, the same as GetDataStore.
        /// </summary>
        public DataTable ExecuteNonQueryStoreReturnValue(string storeName, params object[] parameters)
        {
            try
            {
                DataTable dtable = new DataTable();
                SqlCommand sqlCommand = this.CreateCommand(storeName, parameters);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                var adapter = new SqlDataAdapter(sqlCommand);
                adapter.Fill(dtable);
                return dtable;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the executed command so the caller can read output parameters, declared with the
        /// "OUT" marker, from its Parameters collection.
        /// </summary>
        public SqlCommand ExecuteNonQueryStoreReturn_MutilValue(string storeName, params object[] parameters)
        {
            try
            {
                SqlCommand sqlCommand = this.CreateCommand(storeName, parameters);
                sqlCommand.CommandType = CommandType.StoredProcedure;

                sqlCommand.ExecuteNonQuery();
                return sqlCommand;
            }
            catch
            {
                throw;
            }
        }

        private SqlCommand CreateCommand(string sql, params object[] parameters)
        {
            try
            {
                SqlCommand sqlCommand = new SqlCommand(sql, this._connection);

                for (int i = 0; i < parameters.Length; i += 2)
                {
                    if (parameters[i + 1] == null)
                    {
                        // Null is sent as DBNull.Value so that SQL receives NULL.
                        sqlCommand.Parameters.AddWithValue(parameters[i].ToString(), DBNull.Value);
                    }
                    else
                    {
                        // Any value whose text is "OUT" becomes an output parameter, not an input
                        // value.
                        if (parameters[i + 1].ToString() == "OUT")
                        {
                            // A size of -1 makes the output parameter NVARCHAR(MAX).
                            SqlParameter outputParameter = new SqlParameter(parameters[i].ToString(), System.Data.SqlDbType.NVarChar, -1);
                            outputParameter.Direction = ParameterDirection.Output;
                            sqlCommand.Parameters.Add(outputParameter);
                        }
                        else
                        {
                            sqlCommand.Parameters.AddWithValue(parameters[i].ToString(), parameters[i + 1]);
                        }
                    }
                }
                // Commands on a connection with a pending local transaction must carry that
                // transaction, or they fail when executed.
                sqlCommand.Transaction = this._transaction;
                return sqlCommand;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds "yyyy-MM-dd HH:mm:ss.fff" by hand with zero padding, so the result does not
        /// depend on culture. For example, 9:05:03 and 7 ms become "09:05:03.007". Null and
        /// DateTime.MinValue both return null.
        /// </summary>
        public string ConvertDateString(DateTime? datetime)
        {
            if (!datetime.HasValue) return null;
            if (datetime == DateTime.MinValue) return null;
            DateTime time = datetime.Value;
            StringBuilder result = new StringBuilder();
            result.Append(time.Year.ToString().PadLeft(4, '0'));
            result.Append("-");
            result.Append(time.Month.ToString().PadLeft(2, '0'));
            result.Append("-");
            result.Append(time.Day.ToString().PadLeft(2, '0'));
            result.Append(" ");
            result.Append(time.Hour.ToString().PadLeft(2, '0'));
            result.Append(":");
            result.Append(time.Minute.ToString().PadLeft(2, '0'));
            result.Append(":");
            result.Append(time.Second.ToString().PadLeft(2, '0'));
            result.Append(".");
            result.Append(time.Millisecond.ToString().PadLeft(3, '0'));
            return result.ToString();
        }

    }
    }
    /// <summary>
    /// Pairs an SQL text with its parameter list. ParaList starts as an empty list, so a new
    /// instance never has a null list.
    /// </summary>
    public class HistorySqlContent
    {
        public string Sqlcmd { get; set; }
        public List<SqlParameter> ParaList { get; set; } = new List<SqlParameter>();
    }
}
