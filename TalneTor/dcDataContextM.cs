/*
 * Opens one SQL Server session, runs every query, command and stored procedure of the program
 * through it inside one local transaction, and commits or rolls back that transaction as a whole.
 * Commands are built either from alternating name/value arguments into ADO.NET SqlCommands and
 * DataTables, or through Dapper with an object holding the parameters; both paths attach the same
 * connection and transaction. Each constructor creates or takes the connection and then builds a
 * long set of repository objects, each handed this context, so their work lands in the same
 * transaction. Open starts the transaction and stops while a SYSTEM_OFF setting is active;
 * SubmitChanges commits only while STANDBY reads '0' and otherwise rolls back; RestartTransaction
 * must follow either before more writes. INSERT, UPDATE and DELETE text sent through
 * ExecuteNonQuery is kept in an in-memory history that commit, rollback, restart and Close empty.
 */
using ElleDor;
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Globalization;
using System.Threading.Tasks;
using Dapper;

namespace TalneTor
{
    /// <summary>
    /// Unit of work over one SqlConnection and one local transaction, and the owner of one
    /// repository object per table or view. The expected order is construct, Open, any number of
    /// reads or writes, then SubmitChanges, and finally Close. Every repository created in
    /// InitContext shares this instance, so they all run on the same connection and transaction.
    /// </summary>
    public class dcDataContextM : IDataContext
    {
        /// <summary>
        /// Exposes the live connection so callers can run their own commands. A command built that
        /// way must be given the current transaction, or SqlClient rejects it while the transaction
        /// is pending.
        /// </summary>
        public SqlConnection Connection { get { return _connection; } }
        /// <summary>
        /// Null until Open runs. Commands built before Open carry no transaction.
        /// </summary>
        protected SqlTransaction _transaction = null;
        /// <summary>
        /// Set by exactly one constructor and never replaced afterwards. Open, Close, the setting
        /// checks, every command built by CreateCommand and every Dapper call all use this one
        /// object, and the Connection property hands out this same reference.
        /// </summary>
        SqlConnection _connection = null;
        /// <summary>
        /// Holds the INSERT, UPDATE and DELETE statements run through ExecuteNonQuery since the
        /// last commit, rollback, restart or close. Reads and stored procedures are never added to
        /// it.
        /// </summary>
        List<HistorySqlContent> _sqlStatemnets;

        /// <summary>
        /// Takes no arguments and connects with the connection string written into this
        /// constructor, so pointing a context built this way at another server means editing this
        /// line or using one of the other two constructors.
        /// </summary>
        public dcDataContextM()
        {
            // The connection is only created here, not opened. Open must be called before any
            // work.
            _connection = new SqlConnection("Server=db.example,8899;User Id=sa;Password=<password>;Database=pmsat;");
            // Each context gets its own empty history; nothing is shared with or carried over from
            // other instances.
            _sqlStatemnets = new List<HistorySqlContent>();
            // Must run after _connection is assigned, because every repository is handed this
            // instance.
            InitContext();
        }

        /// <summary>
        /// The SqlConnection constructor checks the keywords of the string, so a malformed string
        /// throws ArgumentException here, before any repository is built. The server address and
        /// the credentials are only tried later, when Open runs.
        /// </summary>
        public dcDataContextM(string connectionString)
        {
            _connection = new SqlConnection(connectionString);
            _sqlStatemnets = new List<HistorySqlContent>();
            // Same order as the default constructor: connection first, then the empty history,
            // then the repositories, which are handed this instance.
            InitContext();
        }
        /// <summary>
        /// Takes a connection the caller already built and uses it in whatever state it is in. Open
        /// still calls Open on it and begins the transaction.
        /// </summary>
        public dcDataContextM(SqlConnection connection)
        {
            // Only the reference is kept, so Close later closes the caller's own connection
            // object. If that connection is already open, Open throws when it calls Open on it
            // again; a null argument is accepted here, is tolerated by Close, but makes Open throw
            // NullReferenceException.
            _connection = connection;
            _sqlStatemnets = new List<HistorySqlContent>();
            InitContext();
        }

        /// <summary>
        /// Commits only while the Setting row with Id 'STANDBY' has Value '0'. With no such row, or
        /// any other value, an exception is thrown and the catch below rolls the whole transaction
        /// back.
        /// </summary>
        public void SubmitChanges()
        {
            // The lookup query, the decision and the Commit all sit in one try block, so a failure
            // of the lookup itself, such as a dropped connection or a missing Setting table, also
            // ends in the rollback below instead of leaving the transaction pending.
            try
            {
                // The check runs inside the same transaction, so the value it reads is the one
                // visible to this unit of work at commit time.
                using (SqlCommand command = new SqlCommand("SELECT Id FROM Setting WHERE Id='STANDBY' AND Value='0'", _connection, _transaction))
                {
                    // Only the number of rows that come back matters; the Id column the table
                    // holds is never read.
                    DataTable dtS = new DataTable();
                    // The adapter runs the SELECT on the connection Open already opened, inside
                    // _transaction; it only opens and closes the connection itself when it finds
                    // it closed.
                    new SqlDataAdapter(command).Fill(dtS);
                    // A row means a STANDBY row exists whose Value equals '0'. A NULL Value fails
                    // the = '0' test in SQL, so it counts the same as a missing row and leads to
                    // the throw and the rollback.
                    if (dtS.Rows.Count > 0)
                    {
                        // The transaction object cannot be used again after Commit.
                        // RestartTransaction must be called before further writes on the same
                        // connection.
                        _transaction.Commit();
                        // Clearing right after a successful commit keeps the history limited to
                        // work that has not yet been committed.
                        _sqlStatemnets.Clear();
                    }
                    else
                    {
                        // The message text is fixed. The throw lands in the catch of this same
                        // method, so the caller gets the exception only after the rollback has
                        // been attempted and the history has been emptied.
                        throw new Exception("Hệ thống đang tạm ngừng hoạt động để bảo trì/nâng cấp vui tắt phần mềm và thử lại sau!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Also reached when Commit itself throws. In that case Rollback runs on a
                // transaction that may already be finished, and it can throw in turn, which
                // replaces the original exception.
                _transaction.Rollback();
                // Cleared on this path too, so once SubmitChanges has returned or thrown, the
                // history is empty either way, unless Rollback itself threw before reaching this
                // line.
                _sqlStatemnets.Clear();
                // The exception is rethrown with "throw ex", which resets its stack trace to this
                // line.
                throw ex;
            }
        }

        /// <summary>
        /// Safe to call on a closed or never-opened connection. An uncommitted transaction is not
        /// committed here, so its work does not become permanent.
        /// </summary>
        public void Close()
        {
            // The null test covers a context built from the constructor that takes a SqlConnection
            // and was given null.
            if (_connection != null)
            {
                // Only an Open connection is closed. Any other state, such as Closed or Broken, is
                // left as it is and no exception is raised.
                if (_connection.State == ConnectionState.Open)
                {
                    // _transaction is not reset here. The same context can be opened again later:
                    // Open reopens the connection and replaces _transaction with a new
                    // transaction.
                    _connection.Close();
                }
            }
            // The history is emptied even when the connection was already closed or was never
            // opened.
            _sqlStatemnets.Clear();
        }

        /// <summary>
        /// Opens the connection and begins the transaction before checking the switch-off flag. The
        /// check therefore reads inside the transaction that all later work uses.
        /// </summary>
        public void Open()
        {
            // SqlConnection.Open throws InvalidOperationException when the connection is already
            // open, so Open must not run twice without a Close between. The same happens with a
            // caller-supplied connection that arrives already open.
            _connection.Open();
            // BeginTransaction with no argument uses the ReadCommitted isolation level. From here
            // on, CreateCommand, the Dapper members and both setting checks attach this
            // transaction to what they run.
            _transaction = _connection.BeginTransaction();
            // Any 'SYSTEM_OFF' row whose Value is not '0' blocks all work. A missing row means the
            // system is on.
            using (SqlCommand command = new SqlCommand("SELECT Id FROM Setting WHERE Id='SYSTEM_OFF' AND Value<>'0'", _connection, _transaction))
            {
                var dt = new DataTable();
                new SqlDataAdapter(command).Fill(dt);
                // A row comes back only for a SYSTEM_OFF row whose Value is neither '0' nor NULL;
                // with a NULL Value, Value<>'0' is unknown in SQL, so such a row does not block
                // Open.
                if (dt.Rows.Count > 0)
                {
                    // When this throws, the connection is left open with the transaction pending.
                    // The caller must Close it.
                    throw new Exception("Không tìm thấy dữ liệu! SYSTEM ERROR");
                }
            }
        }

        /// <summary>
        /// SqlConnection allows only one local transaction at a time. Call this only after the
        /// previous transaction was committed or rolled back, on a connection that is still open.
        /// </summary>
        public void RestartTransaction()
        {
            // BeginTransaction throws InvalidOperationException on a closed connection, and
            // SqlClient refuses a second local transaction while an earlier one is still pending.
            // The new transaction replaces _transaction, so every command built after this line
            // uses it.
            _transaction = _connection.BeginTransaction();
            // A fresh history goes with the fresh transaction, so it never lists statements from
            // the transaction that came before.
            _sqlStatemnets.Clear();
        }


        public bool SchemaExist(string schema)
        {
            try
            {
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The server time goes through text and back, so anything below whole seconds is dropped.
        /// For example, 10:15:30.987 on the server comes back as 10:15:30.000.
        /// </summary>
        public DateTime CurrentTime()
        {
            try
            {
                // GetData runs the query through CreateCommand, so the server time is read inside
                // the current transaction. FORMAT returns text, and Rows[0][0] is the single
                // column of the single row that this query always returns.
                string date = GetData("SELECT FORMAT(getdate(), 'dd/MM/yyyy HH:mm:ss') as date").Rows[0][0].ToString();
                // The parse format must match the FORMAT pattern in the query exactly, or
                // ParseExact throws. InvariantCulture keeps the parse independent of the client's
                // culture.
                return DateTime.ParseExact(date, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same getdate() query as CurrentTime and returns the same value.
        /// </summary>
        public DateTime CurrentTimeUTC()
        {
            try
            {
                string date = GetData("SELECT FORMAT(getdate(), 'dd/MM/yyyy HH:mm:ss') as date").Rows[0][0].ToString();
                return DateTime.ParseExact(date, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the given table and returns that same instance.
        /// </summary>
        private DataTable Fill(DataTable table, string sql, params object[] parameters)
        {
            try
            {
                // The command carries the current transaction, and the adapter opens and closes
                // the connection itself only if it is closed.
                SqlCommand command = CreateCommand(sql, parameters);
                // Fill adds the rows to the table it is given and creates the columns from the
                // result when the table has none, which is always the case for the new tables that
                // GetData passes in.
                new SqlDataAdapter(command).Fill(table);
                // Returning the instance that came in lets GetData hand a new table in and pass
                // the same object straight back to its caller.
                return table;
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace intact, so this
                // try/catch adds no handling. Every other catch in this class with a bare throw
                // behaves the same way.
                throw;
            }
        }

        /// <summary>
        /// storeName is a procedure name, not SQL text. The parameter pairs follow the
        /// CreateCommand rules.
        /// </summary>
        private DataTable FillStore(DataTable table, string storeName, params object[] parameters)
        {
            try
            {
                // CreateCommand always builds a text command. The command type must be switched
                // before Fill runs, or the procedure name would be sent as SQL text.
                SqlCommand command = CreateCommand(storeName, parameters);
                command.CommandType = CommandType.StoredProcedure;
                // Only the first result set the procedure returns goes into the table; a procedure
                // that returns no rows leaves it empty.
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetData(string sql, params object[] parameters)
        {
            return Fill(new DataTable(), sql, parameters);
        }

        /// <summary>
        /// The same pairing rules as GetData apply. Any "OUT" marker declares an output parameter,
        /// but the command holding its value is not returned, so this method gives no way to read
        /// it.
        /// </summary>
        public DataTable GetDataStore(string storeName, params object[] parameters)
        {
            return FillStore(new DataTable(), storeName, parameters);
        }

        /// <summary>
        /// The paging happens on the client. The adapter reads and throws away the first
        /// start_record rows and then keeps up to max_record rows.
        /// </summary>
        public DataTable GetDataRows(string sql, int start_record, int max_record, params object[] parameters)
        {
            try
            {
                // A new table per call, as in GetData; the rows kept from the paged read are the
                // only ones it ever holds.
                DataTable dtResult = new DataTable();
                SqlCommand command = CreateCommand(sql, parameters);
                SqlDataAdapter sda = new SqlDataAdapter(command);
                // For example, start_record 20 and max_record 10 returns rows 21 to 30 of the
                // result. All 30 rows still travel from the server.
                sda.Fill(start_record, max_record, dtResult);
                // When start_record lies past the end of the result, the table comes back empty
                // instead of an exception being thrown. A max_record of 0 keeps every row after
                // start_record, and a negative value for either argument throws ArgumentException.
                return dtResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the affected-row count that SQL Server reports. SET NOCOUNT ON in the batch
        /// gives -1.
        /// </summary>
        public int ExecuteNonQuery(string sql, params object[] parameters)
        {
            try
            {
                // The command is built first, so the history can hold the very parameter objects
                // that the command will run with.
                SqlCommand command = CreateCommand(sql, parameters);
                // Only statements whose text begins with INSERT, UPDATE or DELETE are recorded.
                // The history holds the same SqlParameter objects that the command uses.
                if (IsDmlCommand(sql))
                {
                    // Cast is needed because SqlParameterCollection is a non-generic collection;
                    // ToList then gives a new list that holds those same parameter objects.
                    var paramList = command.Parameters.Cast<SqlParameter>().ToList();
                    // The statement is recorded before it runs, so a statement that fails also
                    // stays in the history until the next commit, rollback or Close.
                    _sqlStatemnets.Add(new HistorySqlContent
                    {
                        Sqlcmd = sql,
                        ParaList = paramList,
                    });
                }
                // Runs inside _transaction, so the changed rows stay uncommitted until
                // SubmitChanges commits them or a rollback or Close discards them.
                int n = command.ExecuteNonQuery();
                return n;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the affected-row count of the procedure. It is not recorded in the statement
        /// history.
        /// </summary>
        public int ExecuteNonQueryStore(string storeName, params object[] parameters)
        {
            try
            {
                SqlCommand command = CreateCommand(storeName, parameters);
                // The switch to a stored procedure comes after CreateCommand, for the same reason
                // as in FillStore.
                command.CommandType = CommandType.StoredProcedure;
                // A procedure that sets NOCOUNT ON reports -1 here instead of a row count.
                int result = command.ExecuteNonQuery();
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs raw SQL texts one after another on a single command with no parameters, inside the
        /// current transaction. It stops at the first failure. Statements that already ran stay
        /// pending in the transaction until SubmitChanges or a rollback.
        /// </summary>
        public void ExcuteListCommand(List<string> commandtext)
        {
            // Declared outside the try, so the one command object serves every statement in the
            // list; only its CommandText changes between runs.
            SqlCommand command = null;
            try
            {
                command = new SqlCommand();
                command.Connection = _connection;
                // The connection and the transaction are set once, before the loop. Each text is
                // then sent as CommandType.Text with no parameters, so any values in it must be
                // written into the text itself.
                command.Transaction = _transaction;

                // An empty list sends nothing to the server. A null list throws
                // NullReferenceException as the foreach starts, and the catch rethrows it.
                foreach (var item in commandtext)
                {
                    command.CommandText = item;
                    // The row count each statement returns is discarded. These statements do not
                    // go through ExecuteNonQuery, so none of them is added to the history, even
                    // INSERT, UPDATE or DELETE text.
                    command.ExecuteNonQuery();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first column of the first row. It gives null when there are no rows and
        /// DBNull.Value when that cell is NULL.
        /// </summary>
        public object ExecuteScalar(string sql, params object[] parameters)
        {
            try
            {
                // Built with CreateCommand, so the name/value pairs and the "OUT" marker behave as
                // in the other members; any output value stays on this local command and is not
                // returned.
                SqlCommand command = CreateCommand(sql, parameters);
                return command.ExecuteScalar();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Despite the name, this reads the procedure's result set into a table instead of running
        /// it as a non-query.
        /// </summary>
        public DataTable ExecuteNonQueryStoreReturnValue(string storeName, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                SqlCommand command = CreateCommand(storeName, parameters);
                // Marked as a procedure in the same way as FillStore and GetDataStore, and read
                // the same way: only the first result set goes into dt.
                command.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                // A procedure that returns no result set leaves dt with no columns and no rows,
                // and no exception is raised.
                dataAdapter.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the procedure and hands back the command itself, so the caller can read the Value
        /// of each output parameter declared with "OUT".
        /// </summary>
        public SqlCommand ExecuteNonQueryStoreReturn_MutilValue(string storeName, params object[] parameters)
        {
            try
            {

                // The caller owns the returned command. It is not disposed here, and it stays
                // bound to _connection and to the transaction current at this call.
                SqlCommand command = CreateCommand(storeName, parameters);
                command.CommandType = CommandType.StoredProcedure;
                // SqlClient writes the output values into the parameters once ExecuteNonQuery
                // completes, so they can be read as soon as the command is returned. The row count
                // is discarded.
                command.ExecuteNonQuery();
                //ket thuc ham lay toan bo tham so OUTPUT
                return command;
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
                // Each call creates a new command on the shared connection, of type
                // CommandType.Text until a caller changes that.
                SqlCommand command = new SqlCommand(sql, _connection);
                // parameters holds alternating names and values: items 0, 2, 4 are names and items
                // 1, 3, 5 their values. For example ("@Id", 7, "@Note", null) adds @Id with the
                // value 7 and then @Note as DBNull.Value. An odd count makes the last name read
                // parameters[i + 1] past the end, which throws IndexOutOfRangeException; no
                // arguments at all give a command with no parameters.
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    // A null value becomes DBNull.Value, because AddWithValue with a plain null
                    // sends no value at all.
                    if (parameters[i + 1] == null)
                    {
                        // Names always go through ToString, so a null in a name position throws
                        // NullReferenceException.
                        command.Parameters.AddWithValue(parameters[i].ToString(), DBNull.Value);
                    }
                    else
                    {
                        // The string value "OUT" is a marker, not data. It declares an
                        // NVARCHAR(MAX) output parameter, so the literal text "OUT" can never be
                        // passed as an input value.
                        if (parameters[i + 1].ToString() == "OUT")
                        {
                            // Size -1 gives NVARCHAR(MAX). The test compares ToString() output
                            // exactly and with case, so "out" or "Out" is sent as an ordinary
                            // input value, while any other object whose ToString() returns "OUT"
                            // is taken as the marker.
                            SqlParameter temp = new SqlParameter(parameters[i].ToString(), SqlDbType.NVarChar, -1)
                            {
                                Direction = ParameterDirection.Output
                            };
                            // An output parameter carries no input value; SqlClient fills in its
                            // Value from the server only after the command has run.
                            command.Parameters.Add(temp);
                        }
                        else
                        {
                            // AddWithValue infers the SQL type from the .NET type of the value.
                            // For example, a string is sent as NVARCHAR.
                            command.Parameters.AddWithValue(parameters[i].ToString(), parameters[i + 1]); // Gán giá trị cho tham số trong Store
                        }
                    }
                }
                // Set after the parameters are added. The command must carry the transaction,
                // because SqlClient refuses commands on a connection that has a pending local
                // transaction unless they are enlisted in it.
                command.Transaction = _transaction;
                // The command comes back unexecuted. Callers set the command type, if it needs
                // changing, and choose the Execute or Fill call themselves.
                return command;
            }
            catch
            {
                throw;
            }
        }



        // Helper method để tạo câu SQL với giá trị thực tế (cho logging)
        private string GetSqlWithParameters(string sql, SqlParameter[] parameters)
        {
            // Builds a readable SQL string for logging by putting the formatted values in place of
            // the parameter names. The result is not meant to be executed.
            if (parameters == null || parameters.Length == 0)
                return sql;

            // A StringBuilder lets each Replace rewrite the text in place. Replace swaps every
            // occurrence, so a parameter used twice in the SQL is filled in at both places.
            var sqlResult = new StringBuilder(sql);
            foreach (var param in parameters)
            {
                // Matching is exact and case-sensitive, so a name written as @id in the SQL text
                // is left untouched when the parameter is called @Id.
                string paramName = param.ParameterName;
                // Values become SQL literals through FormatParameterValue. For example "WHERE
                // Id=@Id AND Name=@Name" with @Id set to 5 and @Name set to A1 becomes "WHERE Id=5
                // AND Name='A1'".
                string paramValue = FormatParameterValue(param.Value);
                // This is a plain text replacement in parameter order. A name that is a prefix of
                // another, such as @Id inside @IdType, also rewrites part of the longer name, so
                // the longer name should come first.
                sqlResult.Replace(paramName, paramValue);
            }

            return sqlResult.ToString();
        }

        // Helper method để format parameters dưới dạng string
        private string FormatParameters(SqlParameter[] parameters)
        {
            // An empty or null array gives null rather than an empty string.
            if (parameters == null || parameters.Length == 0)
                return null;

            // One "name=value" entry per parameter, in the order of the array.
            var paramList = new List<string>();
            foreach (var param in parameters)
            {
                // For example @Id set to 5 and @Active set to true give "@Id=5, @Active=1" once
                // joined.
                paramList.Add($"{param.ParameterName}={FormatParameterValue(param.Value)}");
            }
            return string.Join(", ", paramList);
        }

        // Helper method để format giá trị parameter
        private string FormatParameterValue(object value)
        {
            // Both a CLR null and DBNull are printed as the SQL literal NULL.
            if (value == null || value == DBNull.Value)
                return "NULL";

            // Pattern matching tests the runtime type against each case in order; anything that is
            // not a string, a DateTime or a bool falls through to default.
            switch (value)
            {
                case string str:
                    // Quotes are doubled, so for example O'Brien prints as 'O''Brien'.
                    return "'" + str.Replace("'", "''") + "'";

                // The pattern uses fixed separators and a 24-hour clock, so a time of 14:05:09.250
                // appears as 14:05:09 in the quoted text.
                case DateTime date:
                    // Milliseconds are left out of the logged text.
                    return $"'{date:yyyy-MM-dd HH:mm:ss}'";

                case bool b:
                    // true prints as 1 and false as 0, the SQL Server bit literals, without
                    // quotes.
                    return b ? "1" : "0";

                // For example an int 42 prints as 42 and a Guid prints its usual hyphenated text,
                // with no quotes around either.
                default:
                    // Numbers use the current culture's ToString. Under some cultures a decimal is
                    // printed with a comma.
                    return value.ToString();
            }
        }

        // Helper method để xác định có phải DML command không
        private bool IsDmlCommand(string sql)
        {
            // Null, empty or all-whitespace text is never treated as DML, so it is never recorded.
            if (string.IsNullOrWhiteSpace(sql))
                return false;

            // The check is case-insensitive and ignores leading whitespace. Text that starts with
            // WITH, MERGE or a comment is not treated as DML.
            string upperSql = sql.Trim().ToUpper();
            // For example "  update T set A=1" trims and upper-cases to "UPDATE T SET A=1" and
            // counts, while text starting with SELECT or EXEC does not. Only the first characters
            // are tested, so any text that begins with one of these three words counts.
            return upperSql.StartsWith("INSERT") ||
                   upperSql.StartsWith("UPDATE") ||
                   upperSql.StartsWith("DELETE");
        }

        /// <summary>
        /// Returns null for null and for DateTime.MinValue. Any other value becomes "yyyy-MM-dd
        /// HH:mm:ss.fff".
        /// </summary>
        public string ConvertDateString(DateTime? datetime)
        {
            // A null argument returns here before .Value is read, which would otherwise throw
            // InvalidOperationException.
            if (datetime == null)
            {
                return null;
            }
            // DateTime.MinValue is also treated as no date at all. The comparison lifts the
            // nullable, and the value is already known to be non-null at this point.
            if (datetime == DateTime.MinValue)
            {
                return null;
            }
            // Every field is zero padded to a fixed width. For example, month 3 becomes "03", 7
            // seconds becomes "07" and 45 ms becomes "045".
            DateTime dt = datetime.Value;
            StringBuilder dateString = new StringBuilder();
            // The year is padded to four digits, so year 987 gives "0987". DateTime years run from
            // 1 to 9999, so the padding never has to cut digits.
            dateString.Append(dt.Year.ToString().PadLeft(4, '0'));
            dateString.Append("-");
            dateString.Append(dt.Month.ToString().PadLeft(2, '0'));
            dateString.Append("-");
            dateString.Append(dt.Day.ToString().PadLeft(2, '0'));
            dateString.Append(" ");
            // Hour is the 24-hour value, so a 2 p.m. time gives "14".
            dateString.Append(dt.Hour.ToString().PadLeft(2, '0'));
            dateString.Append(":");
            dateString.Append(dt.Minute.ToString().PadLeft(2, '0'));
            dateString.Append(":");
            dateString.Append(dt.Second.ToString().PadLeft(2, '0'));
            dateString.Append(".");
            // Millisecond runs from 0 to 999; ticks below a whole millisecond are dropped rather
            // than rounded.
            dateString.Append(dt.Millisecond.ToString().PadLeft(3, '0'));
            // For example hour 9, minute 5, second 7 and 45 ms give the time part "09:05:07.045"
            // after the date and a space.
            return dateString.ToString();
        }

        /// <summary>
        /// Dapper runs the command on _connection inside _transaction, like CreateCommand does for
        /// the DataTable members.
        /// </summary>
        public IEnumerable<T> Query<T>(string sql, object param = null)
        {
            try
            {
                // Dapper buffers by default, so every row is read into a list and the reader is
                // closed before this returns. param may be an anonymous object whose property
                // names match the @ names in sql, or null when the SQL has no parameters.
                return _connection.Query<T>(sql, param, _transaction);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Null (or the default value) when no row matches; more than one row throws.
        /// </summary>
        public T QuerySingle<T>(string sql, object param = null)
        {
            try
            {
                // Unlike the CreateCommand members, Dapper takes the parameters from the
                // properties of one object, not from alternating name/value arguments.
                return _connection.QuerySingleOrDefault<T>(sql, param, _transaction);
            }
            catch
            {
                throw;
            }
        }

        public int Execute(string sql, object param = null)
        {
            try
            {
                // Returns the affected-row count. When param is a list of objects, Dapper runs the
                // statement once per item and returns the summed count. Statements run here are
                // not recorded in the history, even INSERT, UPDATE or DELETE text.
                return _connection.Execute(sql, param, _transaction);
            }
            catch
            {
                throw;
            }
        }

        public IEnumerable<T> ExecuteSP<T>(string storeName, object param = null)
        {
            try
            {
                // Dapper maps each column of the procedure's first result set onto a member of T
                // with the same name, and buffers all rows before returning.
                return _connection.Query<T>(storeName, param, _transaction, commandType: CommandType.StoredProcedure);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The output parameters are read back from the DynamicParameters given as param.
        /// </summary>
        public int ExecuteSPWithOutput(string storeName, object param)
        {
            try
            {
                // Dapper copies the output values back into the DynamicParameters only after the
                // call, so read them with Get after this returns; a plain anonymous object as
                // param gives no way to read outputs.
                return _connection.Execute(storeName, param, _transaction, commandType: CommandType.StoredProcedure);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The grid reader is disposed once read has taken the result sets it needs.
        /// </summary>
        public async Task<TResult> QueryMultipleAsync<TResult>(string sql, object param, Func<SqlMapper.GridReader, Task<TResult>> read)
        {
            // The grid reader keeps a data reader open on the shared connection until it is
            // disposed, so read must finish every read and await before its task completes. Result
            // sets come back in order, one Read call per set.
            using (var grid = await _connection.QueryMultipleAsync(sql, param, _transaction))
            {
                // Awaiting read inside the using block keeps the grid alive until the caller's
                // code has consumed it; only then is it disposed.
                return await read(grid);
            }
        }

        /// <summary>
        /// Every repository member below follows one pattern: a getter-only property of an
        /// interface type, backed by a private field of the same name with a leading underscore,
        /// which only InitContext assigns. InitContext creates each as a class named M plus the
        /// property name, here MACcountobject, and passes this context to it.
        /// </summary>
        public IACcountobject ACcountobject { get { return _ACcountobject; } }
        private IACcountobject _ACcountobject;

        /// <summary>
        /// APp and APpversion keep the same naming: property APp, interface IAPp, field _APp and,
        /// in InitContext, class MAPp.
        /// </summary>
        public IAPp APp { get { return _APp; } }
        private IAPp _APp;

        public IAPpversion APpversion { get { return _APpversion; } }
        private IAPpversion _APpversion;

        public IASpnetroleclaims ASpnetroleclaims { get { return _ASpnetroleclaims; } }
        private IASpnetroleclaims _ASpnetroleclaims;

        public IASpnetroles ASpnetroles { get { return _ASpnetroles; } }
        private IASpnetroles _ASpnetroles;

        public IASpnetuserclaims ASpnetuserclaims { get { return _ASpnetuserclaims; } }
        private IASpnetuserclaims _ASpnetuserclaims;

        public IASpnetuserlogins ASpnetuserlogins { get { return _ASpnetuserlogins; } }
        private IASpnetuserlogins _ASpnetuserlogins;

        public IASpnetuserroles ASpnetuserroles { get { return _ASpnetuserroles; } }
        private IASpnetuserroles _ASpnetuserroles;

        public IASpnetusers ASpnetusers { get { return _ASpnetusers; } }
        private IASpnetusers _ASpnetusers;

        public IASpnetusertokens ASpnetusertokens { get { return _ASpnetusertokens; } }
        private IASpnetusertokens _ASpnetusertokens;

        /// <summary>
        /// A field declared without an initializer starts as null. Every constructor calls
        /// InitContext before returning, so no outside caller ever sees one of these properties
        /// return null.
        /// </summary>
        public IATtlog ATtlog { get { return _ATtlog; } }
        private IATtlog _ATtlog;

        /// <summary>
        /// Callers reach these objects only through their interface types, so the class assigned in
        /// InitContext can change as long as it still implements the interface of the field.
        /// </summary>
        public IAUditentries AUditentries { get { return _AUditentries; } }
        private IAUditentries _AUditentries;

        public IAUditentryproperties AUditentryproperties { get { return _AUditentryproperties; } }
        private IAUditentryproperties _AUditentryproperties;

        public IAUditlog AUditlog { get { return _AUditlog; } }
        private IAUditlog _AUditlog;

        /// <summary>
        /// The repositories in this run are created together in InitContext as MCP classes; each
        /// receives this context and so works on the same connection and transaction as every other
        /// repository.
        /// </summary>
        public ICPcomplaint CPcomplaint { get { return _CPcomplaint; } }
        private ICPcomplaint _CPcomplaint;

        public ICPcomplaintattachment CPcomplaintattachment { get { return _CPcomplaintattachment; } }
        private ICPcomplaintattachment _CPcomplaintattachment;

        public ICPcomplaintcategory CPcomplaintcategory { get { return _CPcomplaintcategory; } }
        private ICPcomplaintcategory _CPcomplaintcategory;

        public ICPcomplainthistory CPcomplainthistory { get { return _CPcomplainthistory; } }
        private ICPcomplainthistory _CPcomplainthistory;

        public ICPcomplaintmethod CPcomplaintmethod { get { return _CPcomplaintmethod; } }
        private ICPcomplaintmethod _CPcomplaintmethod;

        public ICPcomplaintnote CPcomplaintnote { get { return _CPcomplaintnote; } }
        private ICPcomplaintnote _CPcomplaintnote;

        public ICPcomplaintnoteattachment CPcomplaintnoteattachment { get { return _CPcomplaintnoteattachment; } }
        private ICPcomplaintnoteattachment _CPcomplaintnoteattachment;

        public ICPcomplaintorder CPcomplaintorder { get { return _CPcomplaintorder; } }
        private ICPcomplaintorder _CPcomplaintorder;

        public ICPcomplaintpriority CPcomplaintpriority { get { return _CPcomplaintpriority; } }
        private ICPcomplaintpriority _CPcomplaintpriority;

        public ICPcomplaintstatus CPcomplaintstatus { get { return _CPcomplaintstatus; } }
        private ICPcomplaintstatus _CPcomplaintstatus;

        /// <summary>
        /// Writes made through one repository of this context are visible to the others at once,
        /// since they all run in one transaction, but they stay uncommitted until SubmitChanges.
        /// </summary>
        public ICPrelateddeptuser CPrelateddeptuser { get { return _CPrelateddeptuser; } }
        private ICPrelateddeptuser _CPrelateddeptuser;

        /// <summary>
        /// Each CR member below pairs with an MCR class created in InitContext; nothing else
        /// distinguishes them from the members above.
        /// </summary>
        public ICRapiprovider CRapiprovider { get { return _CRapiprovider; } }
        private ICRapiprovider _CRapiprovider;

        public ICRapiprovidermapping CRapiprovidermapping { get { return _CRapiprovidermapping; } }
        private ICRapiprovidermapping _CRapiprovidermapping;

        public ICRapiprovidertype CRapiprovidertype { get { return _CRapiprovidertype; } }
        private ICRapiprovidertype _CRapiprovidertype;

        public ICRapiproviderwebhooks CRapiproviderwebhooks { get { return _CRapiproviderwebhooks; } }
        private ICRapiproviderwebhooks _CRapiproviderwebhooks;

        public ICRcompanygroup CRcompanygroup { get { return _CRcompanygroup; } }
        private ICRcompanygroup _CRcompanygroup;

        public ICRcompanymaster CRcompanymaster { get { return _CRcompanymaster; } }
        private ICRcompanymaster _CRcompanymaster;

        public ICRcontactcustomer CRcontactcustomer { get { return _CRcontactcustomer; } }
        private ICRcontactcustomer _CRcontactcustomer;

        public ICRcontinent CRcontinent { get { return _CRcontinent; } }
        private ICRcontinent _CRcontinent;

        public ICRcountry CRcountry { get { return _CRcountry; } }
        private ICRcountry _CRcountry;

        public ICRcountrycustomer CRcountrycustomer { get { return _CRcountrycustomer; } }
        private ICRcountrycustomer _CRcountrycustomer;

        /// <summary>
        /// Adding a repository takes three edits kept in step: the interface-typed property, its
        /// private field and the matching new line in InitContext. Without that last line the
        /// property returns null.
        /// </summary>
        public ICRcustomerdata CRcustomerdata { get { return _CRcustomerdata; } }
        private ICRcustomerdata _CRcustomerdata;

        public ICRcustomerdatasource CRcustomerdatasource { get { return _CRcustomerdatasource; } }
        private ICRcustomerdatasource _CRcustomerdatasource;

        public ICRcustomerevaluate CRcustomerevaluate { get { return _CRcustomerevaluate; } }
        private ICRcustomerevaluate _CRcustomerevaluate;

        public ICRcustomerfile CRcustomerfile { get { return _CRcustomerfile; } }
        private ICRcustomerfile _CRcustomerfile;

        public ICRcustomergroupfilter CRcustomergroupfilter { get { return _CRcustomergroupfilter; } }
        private ICRcustomergroupfilter _CRcustomergroupfilter;

        public ICRcustomergroupsource CRcustomergroupsource { get { return _CRcustomergroupsource; } }
        private ICRcustomergroupsource _CRcustomergroupsource;

        public ICRcustomermastersource CRcustomermastersource { get { return _CRcustomermastersource; } }
        private ICRcustomermastersource _CRcustomermastersource;

        public ICRcustomersale CRcustomersale { get { return _CRcustomersale; } }
        private ICRcustomersale _CRcustomersale;

        public ICRcustomersocialtype CRcustomersocialtype { get { return _CRcustomersocialtype; } }
        private ICRcustomersocialtype _CRcustomersocialtype;

        public ICRcustomersource CRcustomersource { get { return _CRcustomersource; } }
        private ICRcustomersource _CRcustomersource;

        public ICRcustomerstatus CRcustomerstatus { get { return _CRcustomerstatus; } }
        private ICRcustomerstatus _CRcustomerstatus;

        /// <summary>
        /// Renaming a member means changing the property, the field, the interface and the class
        /// named in InitContext together, because each of these names is written out by hand.
        /// </summary>
        public ICRfactory CRfactory { get { return _CRfactory; } }
        private ICRfactory _CRfactory;

        public ICRfactoryvisit CRfactoryvisit { get { return _CRfactoryvisit; } }
        private ICRfactoryvisit _CRfactoryvisit;

        public ICRfactoryvisitstatus CRfactoryvisitstatus { get { return _CRfactoryvisitstatus; } }
        private ICRfactoryvisitstatus _CRfactoryvisitstatus;

        public ICRhistorycontact CRhistorycontact { get { return _CRhistorycontact; } }
        private ICRhistorycontact _CRhistorycontact;

        public ICRhistorycontacttype CRhistorycontacttype { get { return _CRhistorycontacttype; } }
        private ICRhistorycontacttype _CRhistorycontacttype;

        public ICRkhuvuc CRkhuvuc { get { return _CRkhuvuc; } }
        private ICRkhuvuc _CRkhuvuc;

        public ICRloadingport CRloadingport { get { return _CRloadingport; } }
        private ICRloadingport _CRloadingport;

        public ICRproductcategory CRproductcategory { get { return _CRproductcategory; } }
        private ICRproductcategory _CRproductcategory;

        public ICRproductcategorycustomer CRproductcategorycustomer { get { return _CRproductcategorycustomer; } }
        private ICRproductcategorycustomer _CRproductcategorycustomer;

        /// <summary>
        /// Any of these repositories that runs INSERT, UPDATE or DELETE text through the context's
        /// ExecuteNonQuery adds to the same history list as all the others.
        /// </summary>
        public ICRproforma CRproforma { get { return _CRproforma; } }
        private ICRproforma _CRproforma;

        public ICRproformadetail CRproformadetail { get { return _CRproformadetail; } }
        private ICRproformadetail _CRproformadetail;

        public ICRproformastatus CRproformastatus { get { return _CRproformastatus; } }
        private ICRproformastatus _CRproformastatus;

        public ICRproformatype CRproformatype { get { return _CRproformatype; } }
        private ICRproformatype _CRproformatype;

        public ICRrelateddepartment CRrelateddepartment { get { return _CRrelateddepartment; } }
        private ICRrelateddepartment _CRrelateddepartment;

        public ICRsalesteam CRsalesteam { get { return _CRsalesteam; } }
        private ICRsalesteam _CRsalesteam;

        public ICRsampleapprovalconfig CRsampleapprovalconfig { get { return _CRsampleapprovalconfig; } }
        private ICRsampleapprovalconfig _CRsampleapprovalconfig;

        /// <summary>
        /// The properties have no setter, so a caller cannot swap in another repository here; the
        /// only place that decides which class backs a property is InitContext.
        /// </summary>
        public ICRsamplerequest CRsamplerequest { get { return _CRsamplerequest; } }
        private ICRsamplerequest _CRsamplerequest;

        public ICRsamplerequestcomment CRsamplerequestcomment { get { return _CRsamplerequestcomment; } }
        private ICRsamplerequestcomment _CRsamplerequestcomment;

        public ICRsamplerequestdelivery CRsamplerequestdelivery { get { return _CRsamplerequestdelivery; } }
        private ICRsamplerequestdelivery _CRsamplerequestdelivery;

        public ICRsamplerequestdetail CRsamplerequestdetail { get { return _CRsamplerequestdetail; } }
        private ICRsamplerequestdetail _CRsamplerequestdetail;

        public ICRsamplerequestfeedbackstatus CRsamplerequestfeedbackstatus { get { return _CRsamplerequestfeedbackstatus; } }
        private ICRsamplerequestfeedbackstatus _CRsamplerequestfeedbackstatus;

        public ICRsamplerequestfile CRsamplerequestfile { get { return _CRsamplerequestfile; } }
        private ICRsamplerequestfile _CRsamplerequestfile;

        public ICRsamplerequesthistory CRsamplerequesthistory { get { return _CRsamplerequesthistory; } }
        private ICRsamplerequesthistory _CRsamplerequesthistory;

        public ICRsamplerequesthistorydetail CRsamplerequesthistorydetail { get { return _CRsamplerequesthistorydetail; } }
        private ICRsamplerequesthistorydetail _CRsamplerequesthistorydetail;

        public ICRsamplerequestrdtype CRsamplerequestrdtype { get { return _CRsamplerequestrdtype; } }
        private ICRsamplerequestrdtype _CRsamplerequestrdtype;

        public ICRsamplerequeststatus CRsamplerequeststatus { get { return _CRsamplerequeststatus; } }
        private ICRsamplerequeststatus _CRsamplerequeststatus;

        public ICRsamplerequesttype CRsamplerequesttype { get { return _CRsamplerequesttype; } }
        private ICRsamplerequesttype _CRsamplerequesttype;

        /// <summary>
        /// After SubmitChanges has committed, writes made through these repositories need
        /// RestartTransaction first, because _transaction still refers to the transaction that just
        /// finished.
        /// </summary>
        public ICRsendmail CRsendmail { get { return _CRsendmail; } }
        private ICRsendmail _CRsendmail;

        /// <summary>
        /// The CS members begin here. Like all the others they are created in every context,
        /// whether or not a caller ever uses them.
        /// </summary>
        public ICScameradevice CScameradevice { get { return _CScameradevice; } }
        private ICScameradevice _CScameradevice;

        public ICScameramap CScameramap { get { return _CScameramap; } }
        private ICScameramap _CScameramap;

        public ICScameramapchanel CScameramapchanel { get { return _CScameramapchanel; } }
        private ICScameramapchanel _CScameramapchanel;

        public ICSchanel CSchanel { get { return _CSchanel; } }
        private ICSchanel _CSchanel;

        public ICSchanelaccountobject CSchanelaccountobject { get { return _CSchanelaccountobject; } }
        private ICSchanelaccountobject _CSchanelaccountobject;

        public ICSgroupview CSgroupview { get { return _CSgroupview; } }
        private ICSgroupview _CSgroupview;

        public ICSgroupviewaccountobject CSgroupviewaccountobject { get { return _CSgroupviewaccountobject; } }
        private ICSgroupviewaccountobject _CSgroupviewaccountobject;

        public ICSgroupviewchanel CSgroupviewchanel { get { return _CSgroupviewchanel; } }
        private ICSgroupviewchanel _CSgroupviewchanel;

        public ICSmapdevice CSmapdevice { get { return _CSmapdevice; } }
        private ICSmapdevice _CSmapdevice;

        public ICSmapdevicechanel CSmapdevicechanel { get { return _CSmapdevicechanel; } }
        private ICSmapdevicechanel _CSmapdevicechanel;

        /// <summary>
        /// The DS members; their interfaces are IDS plus the rest of the name and their classes MDS
        /// plus the rest.
        /// </summary>
        public IDSdesigngroup DSdesigngroup { get { return _DSdesigngroup; } }
        private IDSdesigngroup _DSdesigngroup;

        public IDSdesignpoint DSdesignpoint { get { return _DSdesignpoint; } }
        private IDSdesignpoint _DSdesignpoint;

        public IDSdesigntask DSdesigntask { get { return _DSdesigntask; } }
        private IDSdesigntask _DSdesigntask;

        public IDSdesigntaskcomment DSdesigntaskcomment { get { return _DSdesigntaskcomment; } }
        private IDSdesigntaskcomment _DSdesigntaskcomment;

        public IDSdesigntaskfile DSdesigntaskfile { get { return _DSdesigntaskfile; } }
        private IDSdesigntaskfile _DSdesigntaskfile;

        public IDSdesigntaskhistory DSdesigntaskhistory { get { return _DSdesigntaskhistory; } }
        private IDSdesigntaskhistory _DSdesigntaskhistory;

        public IDSdesigntype DSdesigntype { get { return _DSdesigntype; } }
        private IDSdesigntype _DSdesigntype;

        public IDSpriority DSpriority { get { return _DSpriority; } }
        private IDSpriority _DSpriority;

        public IDSstatus DSstatus { get { return _DSstatus; } }
        private IDSstatus _DSstatus;

        /// <summary>
        /// Two EM members, in the same property-then-field layout used throughout.
        /// </summary>
        public IEMemailemployee EMemailemployee { get { return _EMemailemployee; } }
        private IEMemailemployee _EMemailemployee;

        public IEMservermail EMservermail { get { return _EMservermail; } }
        private IEMservermail _EMservermail;

        /// <summary>
        /// GExpwmenu and the members whose names start with it; InitContext creates them in this
        /// same order.
        /// </summary>
        public IGExpwmenu GExpwmenu { get { return _GExpwmenu; } }
        private IGExpwmenu _GExpwmenu;

        public IGExpwmenuaccountmenu GExpwmenuaccountmenu { get { return _GExpwmenuaccountmenu; } }
        private IGExpwmenuaccountmenu _GExpwmenuaccountmenu;

        public IGExpwmenuparrent GExpwmenuparrent { get { return _GExpwmenuparrent; } }
        private IGExpwmenuparrent _GExpwmenuparrent;

        public IGExpwmenurole GExpwmenurole { get { return _GExpwmenurole; } }
        private IGExpwmenurole _GExpwmenurole;

        public IGExpwmenuroleaccount GExpwmenuroleaccount { get { return _GExpwmenuroleaccount; } }
        private IGExpwmenuroleaccount _GExpwmenuroleaccount;

        public IGExpwmenurolemenu GExpwmenurolemenu { get { return _GExpwmenurolemenu; } }
        private IGExpwmenurolemenu _GExpwmenurolemenu;

        /// <summary>
        /// The GL run starts here and continues through GLproformainvoiceportinfo.
        /// </summary>
        public IGLalerttype GLalerttype { get { return _GLalerttype; } }
        private IGLalerttype _GLalerttype;

        public IGLdevice GLdevice { get { return _GLdevice; } }
        private IGLdevice _GLdevice;

        public IGLdevicealert GLdevicealert { get { return _GLdevicealert; } }
        private IGLdevicealert _GLdevicealert;

        public IGLdevicedowntimelog GLdevicedowntimelog { get { return _GLdevicedowntimelog; } }
        private IGLdevicedowntimelog _GLdevicedowntimelog;

        public IGLdeviceorder GLdeviceorder { get { return _GLdeviceorder; } }
        private IGLdeviceorder _GLdeviceorder;

        public IGLdeviceperformance GLdeviceperformance { get { return _GLdeviceperformance; } }
        private IGLdeviceperformance _GLdeviceperformance;

        public IGLdowntimereason GLdowntimereason { get { return _GLdowntimereason; } }
        private IGLdowntimereason _GLdowntimereason;

        public IGLfactory GLfactory { get { return _GLfactory; } }
        private IGLfactory _GLfactory;

        public IGLgateway GLgateway { get { return _GLgateway; } }
        private IGLgateway _GLgateway;

        public IGLline GLline { get { return _GLline; } }
        private IGLline _GLline;

        /// <summary>
        /// DataTable-based and Dapper-based members of the context use the same connection and
        /// transaction, so work through these repositories can mix both styles within one unit of
        /// work.
        /// </summary>
        public IGLorder GLorder { get { return _GLorder; } }
        private IGLorder _GLorder;

        public IGLorderbank GLorderbank { get { return _GLorderbank; } }
        private IGLorderbank _GLorderbank;

        public IGLorderextracharge GLorderextracharge { get { return _GLorderextracharge; } }
        private IGLorderextracharge _GLorderextracharge;

        public IGLorderfileupload GLorderfileupload { get { return _GLorderfileupload; } }
        private IGLorderfileupload _GLorderfileupload;

        public IGLorderhistory GLorderhistory { get { return _GLorderhistory; } }
        private IGLorderhistory _GLorderhistory;

        public IGLordermaterialrequirement GLordermaterialrequirement { get { return _GLordermaterialrequirement; } }
        private IGLordermaterialrequirement _GLordermaterialrequirement;

        public IGLorderstatus GLorderstatus { get { return _GLorderstatus; } }
        private IGLorderstatus _GLorderstatus;

        public IGLordertype GLordertype { get { return _GLordertype; } }
        private IGLordertype _GLordertype;

        public IGLproductionlog GLproductionlog { get { return _GLproductionlog; } }
        private IGLproductionlog _GLproductionlog;

        /// <summary>
        /// Close leaves every repository field set, so the same repository objects work again after
        /// a later Open on this context.
        /// </summary>
        public IGLproductionorder GLproductionorder { get { return _GLproductionorder; } }
        private IGLproductionorder _GLproductionorder;

        public IGLproductionordercases GLproductionordercases { get { return _GLproductionordercases; } }
        private IGLproductionordercases _GLproductionordercases;

        public IGLproductionorderpackaging GLproductionorderpackaging { get { return _GLproductionorderpackaging; } }
        private IGLproductionorderpackaging _GLproductionorderpackaging;

        public IGLproductionorderpacking GLproductionorderpacking { get { return _GLproductionorderpacking; } }
        private IGLproductionorderpacking _GLproductionorderpacking;

        public IGLproductionorderpackingmaster GLproductionorderpackingmaster { get { return _GLproductionorderpackingmaster; } }
        private IGLproductionorderpackingmaster _GLproductionorderpackingmaster;

        public IGLproductionorderportinfo GLproductionorderportinfo { get { return _GLproductionorderportinfo; } }
        private IGLproductionorderportinfo _GLproductionorderportinfo;

        public IGLproductionorderquantityofcont GLproductionorderquantityofcont { get { return _GLproductionorderquantityofcont; } }
        private IGLproductionorderquantityofcont _GLproductionorderquantityofcont;

        public IGLproductionorderspecifications GLproductionorderspecifications { get { return _GLproductionorderspecifications; } }
        private IGLproductionorderspecifications _GLproductionorderspecifications;

        public IGLproductionorderstatus GLproductionorderstatus { get { return _GLproductionorderstatus; } }
        private IGLproductionorderstatus _GLproductionorderstatus;

        public IGLproductionordervolume GLproductionordervolume { get { return _GLproductionordervolume; } }
        private IGLproductionordervolume _GLproductionordervolume;

        public IGLproformainvoice GLproformainvoice { get { return _GLproformainvoice; } }
        private IGLproformainvoice _GLproformainvoice;

        public IGLproformainvoiceextracharge GLproformainvoiceextracharge { get { return _GLproformainvoiceextracharge; } }
        private IGLproformainvoiceextracharge _GLproformainvoiceextracharge;

        public IGLproformainvoiceitem GLproformainvoiceitem { get { return _GLproformainvoiceitem; } }
        private IGLproformainvoiceitem _GLproformainvoiceitem;

        public IGLproformainvoiceportinfo GLproformainvoiceportinfo { get { return _GLproformainvoiceportinfo; } }
        private IGLproformainvoiceportinfo _GLproformainvoiceportinfo;

        /// <summary>
        /// The HR members begin here and run through HRworkshiftmaster.
        /// </summary>
        public IHRabsencelist HRabsencelist { get { return _HRabsencelist; } }
        private IHRabsencelist _HRabsencelist;

        public IHRannualleavebalance HRannualleavebalance { get { return _HRannualleavebalance; } }
        private IHRannualleavebalance _HRannualleavebalance;

        public IHRbank HRbank { get { return _HRbank; } }
        private IHRbank _HRbank;

        public IHRbranch HRbranch { get { return _HRbranch; } }
        private IHRbranch _HRbranch;

        public IHRbusinesstripmastertype HRbusinesstripmastertype { get { return _HRbusinesstripmastertype; } }
        private IHRbusinesstripmastertype _HRbusinesstripmastertype;

        public IHRbusinesstriptype HRbusinesstriptype { get { return _HRbusinesstriptype; } }
        private IHRbusinesstriptype _HRbusinesstriptype;

        public IHRcheckinout HRcheckinout { get { return _HRcheckinout; } }
        private IHRcheckinout _HRcheckinout;

        public IHRcheckinouthistory HRcheckinouthistory { get { return _HRcheckinouthistory; } }
        private IHRcheckinouthistory _HRcheckinouthistory;

        public IHRcongviec HRcongviec { get { return _HRcongviec; } }
        private IHRcongviec _HRcongviec;

        public IHRcontract HRcontract { get { return _HRcontract; } }
        private IHRcontract _HRcontract;

        public IHRcontracttype HRcontracttype { get { return _HRcontracttype; } }
        private IHRcontracttype _HRcontracttype;

        public IHRdatatransfer HRdatatransfer { get { return _HRdatatransfer; } }
        private IHRdatatransfer _HRdatatransfer;

        public IHRdepartment HRdepartment { get { return _HRdepartment; } }
        private IHRdepartment _HRdepartment;

        public IHRdepartmenttype HRdepartmenttype { get { return _HRdepartmenttype; } }
        private IHRdepartmenttype _HRdepartmenttype;

        public IHRdependent HRdependent { get { return _HRdependent; } }
        private IHRdependent _HRdependent;

        public IHRdocument HRdocument { get { return _HRdocument; } }
        private IHRdocument _HRdocument;

        public IHRdocumenttype HRdocumenttype { get { return _HRdocumenttype; } }
        private IHRdocumenttype _HRdocumenttype;

        /// <summary>
        /// Each property sits on the line before its field; keeping the pairs together when adding
        /// or moving a member makes them easy to check against InitContext.
        /// </summary>
        public IHRemployee HRemployee { get { return _HRemployee; } }
        private IHRemployee _HRemployee;

        public IHRemployeehistory HRemployeehistory { get { return _HRemployeehistory; } }
        private IHRemployeehistory _HRemployeehistory;

        public IHRemployeetype HRemployeetype { get { return _HRemployeetype; } }
        private IHRemployeetype _HRemployeetype;

        public IHRequipment HRequipment { get { return _HRequipment; } }
        private IHRequipment _HRequipment;

        public IHRequipmentaction HRequipmentaction { get { return _HRequipmentaction; } }
        private IHRequipmentaction _HRequipmentaction;

        public IHRequipmentdetail HRequipmentdetail { get { return _HRequipmentdetail; } }
        private IHRequipmentdetail _HRequipmentdetail;

        public IHRequipmenthistory HRequipmenthistory { get { return _HRequipmenthistory; } }
        private IHRequipmenthistory _HRequipmenthistory;

        public IHRequipmentstatus HRequipmentstatus { get { return _HRequipmentstatus; } }
        private IHRequipmentstatus _HRequipmentstatus;

        public IHRethnicgroup HRethnicgroup { get { return _HRethnicgroup; } }
        private IHRethnicgroup _HRethnicgroup;

        public IHRfacemachinerequestaccess HRfacemachinerequestaccess { get { return _HRfacemachinerequestaccess; } }
        private IHRfacemachinerequestaccess _HRfacemachinerequestaccess;

        public IHRleavejobobject HRleavejobobject { get { return _HRleavejobobject; } }
        private IHRleavejobobject _HRleavejobobject;

        public IHRleavejobobjectstatus HRleavejobobjectstatus { get { return _HRleavejobobjectstatus; } }
        private IHRleavejobobjectstatus _HRleavejobobjectstatus;

        public IHRleavejobrequest HRleavejobrequest { get { return _HRleavejobrequest; } }
        private IHRleavejobrequest _HRleavejobrequest;

        public IHRleavejobrequeststatus HRleavejobrequeststatus { get { return _HRleavejobrequeststatus; } }
        private IHRleavejobrequeststatus _HRleavejobrequeststatus;

        /// <summary>
        /// A property here does no work beyond returning its field, so reading one has no effect on
        /// the connection, the transaction or the history.
        /// </summary>
        public IHRleaverequest HRleaverequest { get { return _HRleaverequest; } }
        private IHRleaverequest _HRleaverequest;

        public IHRleaverequestbalance HRleaverequestbalance { get { return _HRleaverequestbalance; } }
        private IHRleaverequestbalance _HRleaverequestbalance;

        public IHRleaverequeststatus HRleaverequeststatus { get { return _HRleaverequeststatus; } }
        private IHRleaverequeststatus _HRleaverequeststatus;

        public IHRleavetype HRleavetype { get { return _HRleavetype; } }
        private IHRleavetype _HRleavetype;

        public IHRlunchvoucher HRlunchvoucher { get { return _HRlunchvoucher; } }
        private IHRlunchvoucher _HRlunchvoucher;

        public IHRmaritalstatus HRmaritalstatus { get { return _HRmaritalstatus; } }
        private IHRmaritalstatus _HRmaritalstatus;

        public IHRmeetingappointment HRmeetingappointment { get { return _HRmeetingappointment; } }
        private IHRmeetingappointment _HRmeetingappointment;

        public IHRmeetinglabel HRmeetinglabel { get { return _HRmeetinglabel; } }
        private IHRmeetinglabel _HRmeetinglabel;

        public IHRmeetingroom HRmeetingroom { get { return _HRmeetingroom; } }
        private IHRmeetingroom _HRmeetingroom;

        public IHRmeetingroomgroup HRmeetingroomgroup { get { return _HRmeetingroomgroup; } }
        private IHRmeetingroomgroup _HRmeetingroomgroup;

        public IHRmeetingroomstatus HRmeetingroomstatus { get { return _HRmeetingroomstatus; } }
        private IHRmeetingroomstatus _HRmeetingroomstatus;

        public IHRorganization HRorganization { get { return _HRorganization; } }
        private IHRorganization _HRorganization;

        public IHRorganizationbank HRorganizationbank { get { return _HRorganizationbank; } }
        private IHRorganizationbank _HRorganizationbank;

        public IHRovertimeregistration HRovertimeregistration { get { return _HRovertimeregistration; } }
        private IHRovertimeregistration _HRovertimeregistration;

        public IHRpaymenttype HRpaymenttype { get { return _HRpaymenttype; } }
        private IHRpaymenttype _HRpaymenttype;

        /// <summary>
        /// Each read of a property returns the same object for the life of the context, since its
        /// field is assigned once in InitContext and never again.
        /// </summary>
        public IHRpayroll HRpayroll { get { return _HRpayroll; } }
        private IHRpayroll _HRpayroll;

        public IHRpayrollallowance HRpayrollallowance { get { return _HRpayrollallowance; } }
        private IHRpayrollallowance _HRpayrollallowance;

        public IHRpayrollallowancetype HRpayrollallowancetype { get { return _HRpayrollallowancetype; } }
        private IHRpayrollallowancetype _HRpayrollallowancetype;

        public IHRpayrolldeduction HRpayrolldeduction { get { return _HRpayrolldeduction; } }
        private IHRpayrolldeduction _HRpayrolldeduction;

        public IHRpayrolldeductiontype HRpayrolldeductiontype { get { return _HRpayrolldeductiontype; } }
        private IHRpayrolldeductiontype _HRpayrolldeductiontype;

        public IHRpayrollperiod HRpayrollperiod { get { return _HRpayrollperiod; } }
        private IHRpayrollperiod _HRpayrollperiod;

        public IHRpayrolltime HRpayrolltime { get { return _HRpayrolltime; } }
        private IHRpayrolltime _HRpayrolltime;

        public IHRposition HRposition { get { return _HRposition; } }
        private IHRposition _HRposition;

        public IHRpositionlevel HRpositionlevel { get { return _HRpositionlevel; } }
        private IHRpositionlevel _HRpositionlevel;

        public IHRpublicholiday HRpublicholiday { get { return _HRpublicholiday; } }
        private IHRpublicholiday _HRpublicholiday;

        public IHRsalaryadjustment HRsalaryadjustment { get { return _HRsalaryadjustment; } }
        private IHRsalaryadjustment _HRsalaryadjustment;

        public IHRsalaryadjustmenttype HRsalaryadjustmenttype { get { return _HRsalaryadjustmenttype; } }
        private IHRsalaryadjustmenttype _HRsalaryadjustmenttype;

        public IHRsalaryadvance HRsalaryadvance { get { return _HRsalaryadvance; } }
        private IHRsalaryadvance _HRsalaryadvance;

        public IHRsalaryadvancestatus HRsalaryadvancestatus { get { return _HRsalaryadvancestatus; } }
        private IHRsalaryadvancestatus _HRsalaryadvancestatus;

        public IHRscheduleworkshift HRscheduleworkshift { get { return _HRscheduleworkshift; } }
        private IHRscheduleworkshift _HRscheduleworkshift;

        public IHRsignname HRsignname { get { return _HRsignname; } }
        private IHRsignname _HRsignname;

        public IHRsignnameorganization HRsignnameorganization { get { return _HRsignnameorganization; } }
        private IHRsignnameorganization _HRsignnameorganization;

        public IHRsubdepartment HRsubdepartment { get { return _HRsubdepartment; } }
        private IHRsubdepartment _HRsubdepartment;

        public IHRsynfacehistory HRsynfacehistory { get { return _HRsynfacehistory; } }
        private IHRsynfacehistory _HRsynfacehistory;

        public IHRteam HRteam { get { return _HRteam; } }
        private IHRteam _HRteam;

        public IHRtermpolicy HRtermpolicy { get { return _HRtermpolicy; } }
        private IHRtermpolicy _HRtermpolicy;

        public IHRtimekeepingadjustmentrequest HRtimekeepingadjustmentrequest { get { return _HRtimekeepingadjustmentrequest; } }
        private IHRtimekeepingadjustmentrequest _HRtimekeepingadjustmentrequest;

        public IHRtimekeepingmachine HRtimekeepingmachine { get { return _HRtimekeepingmachine; } }
        private IHRtimekeepingmachine _HRtimekeepingmachine;

        public IHRtimekeepingmachineemployee HRtimekeepingmachineemployee { get { return _HRtimekeepingmachineemployee; } }
        private IHRtimekeepingmachineemployee _HRtimekeepingmachineemployee;

        public IHRtimekeepingmachinegroup HRtimekeepingmachinegroup { get { return _HRtimekeepingmachinegroup; } }
        private IHRtimekeepingmachinegroup _HRtimekeepingmachinegroup;

        public IHRtimekeepingmachinepending HRtimekeepingmachinepending { get { return _HRtimekeepingmachinepending; } }
        private IHRtimekeepingmachinepending _HRtimekeepingmachinepending;

        public IHRtimekeepingmachinerelation HRtimekeepingmachinerelation { get { return _HRtimekeepingmachinerelation; } }
        private IHRtimekeepingmachinerelation _HRtimekeepingmachinerelation;

        public IHRtimekeepingrecord HRtimekeepingrecord { get { return _HRtimekeepingrecord; } }
        private IHRtimekeepingrecord _HRtimekeepingrecord;

        /// <summary>
        /// Repository constructors run inside InitContext while the connection is not yet open and
        /// _transaction is still null; any database work they started then would run before Open
        /// and outside any transaction.
        /// </summary>
        public IHRwarehouse HRwarehouse { get { return _HRwarehouse; } }
        private IHRwarehouse _HRwarehouse;

        public IHRwarehouseinventory HRwarehouseinventory { get { return _HRwarehouseinventory; } }
        private IHRwarehouseinventory _HRwarehouseinventory;

        public IHRwarehousetransaction HRwarehousetransaction { get { return _HRwarehousetransaction; } }
        private IHRwarehousetransaction _HRwarehousetransaction;

        public IHRwarehousetransactiondetail HRwarehousetransactiondetail { get { return _HRwarehousetransactiondetail; } }
        private IHRwarehousetransactiondetail _HRwarehousetransactiondetail;

        public IHRworkshift HRworkshift { get { return _HRworkshift; } }
        private IHRworkshift _HRworkshift;

        public IHRworkshiftmaster HRworkshiftmaster { get { return _HRworkshiftmaster; } }
        private IHRworkshiftmaster _HRworkshiftmaster;

        public IITasset ITasset { get { return _ITasset; } }
        private IITasset _ITasset;

        public IITassetassignment ITassetassignment { get { return _ITassetassignment; } }
        private IITassetassignment _ITassetassignment;

        public IITassetassignstatus ITassetassignstatus { get { return _ITassetassignstatus; } }
        private IITassetassignstatus _ITassetassignstatus;

        public IITassetcomponent ITassetcomponent { get { return _ITassetcomponent; } }
        private IITassetcomponent _ITassetcomponent;

        public IITassetgroup ITassetgroup { get { return _ITassetgroup; } }
        private IITassetgroup _ITassetgroup;

        public IITassetgroupmaster ITassetgroupmaster { get { return _ITassetgroupmaster; } }
        private IITassetgroupmaster _ITassetgroupmaster;

        public IITassethistory ITassethistory { get { return _ITassethistory; } }
        private IITassethistory _ITassethistory;

        public IITassetmaintenance ITassetmaintenance { get { return _ITassetmaintenance; } }
        private IITassetmaintenance _ITassetmaintenance;

        public IITassetstatus ITassetstatus { get { return _ITassetstatus; } }
        private IITassetstatus _ITassetstatus;

        public IITmaintenancetype ITmaintenancetype { get { return _ITmaintenancetype; } }
        private IITmaintenancetype _ITmaintenancetype;

        /// <summary>
        /// The IV members follow the same rule, so their interfaces begin with IIV, as in
        /// IIVassembly, and their classes with MIV.
        /// </summary>
        public IIVassembly IVassembly { get { return _IVassembly; } }
        private IIVassembly _IVassembly;

        public IIVassemblydetail IVassemblydetail { get { return _IVassemblydetail; } }
        private IIVassemblydetail _IVassemblydetail;

        public IIVassemblytype IVassemblytype { get { return _IVassemblytype; } }
        private IIVassemblytype _IVassemblytype;

        public IIVassettype IVassettype { get { return _IVassettype; } }
        private IIVassettype _IVassettype;

        public IIVbompacking IVbompacking { get { return _IVbompacking; } }
        private IIVbompacking _IVbompacking;

        public IIVbompackingdetail IVbompackingdetail { get { return _IVbompackingdetail; } }
        private IIVbompackingdetail _IVbompackingdetail;

        public IIVbtpreceipt IVbtpreceipt { get { return _IVbtpreceipt; } }
        private IIVbtpreceipt _IVbtpreceipt;

        public IIVbtpreceiptdetail IVbtpreceiptdetail { get { return _IVbtpreceiptdetail; } }
        private IIVbtpreceiptdetail _IVbtpreceiptdetail;

        public IIVcurrency IVcurrency { get { return _IVcurrency; } }
        private IIVcurrency _IVcurrency;

        public IIVdgissue IVdgissue { get { return _IVdgissue; } }
        private IIVdgissue _IVdgissue;

        public IIVdgissuedetail IVdgissuedetail { get { return _IVdgissuedetail; } }
        private IIVdgissuedetail _IVdgissuedetail;

        public IIVdgissuepo IVdgissuepo { get { return _IVdgissuepo; } }
        private IIVdgissuepo _IVdgissuepo;

        public IIVfutureinventory IVfutureinventory { get { return _IVfutureinventory; } }
        private IIVfutureinventory _IVfutureinventory;

        public IIVinventorygroup IVinventorygroup { get { return _IVinventorygroup; } }
        private IIVinventorygroup _IVinventorygroup;

        public IIVinventorygroupdetail IVinventorygroupdetail { get { return _IVinventorygroupdetail; } }
        private IIVinventorygroupdetail _IVinventorygroupdetail;

        public IIVinventoryitem IVinventoryitem { get { return _IVinventoryitem; } }
        private IIVinventoryitem _IVinventoryitem;

        public IIVinventoryitemcategory IVinventoryitemcategory { get { return _IVinventoryitemcategory; } }
        private IIVinventoryitemcategory _IVinventoryitemcategory;

        public IIVinventoryitemfile IVinventoryitemfile { get { return _IVinventoryitemfile; } }
        private IIVinventoryitemfile _IVinventoryitemfile;

        public IIVinventoryitemvat IVinventoryitemvat { get { return _IVinventoryitemvat; } }
        private IIVinventoryitemvat _IVinventoryitemvat;

        public IIVinventoryledger IVinventoryledger { get { return _IVinventoryledger; } }
        private IIVinventoryledger _IVinventoryledger;

        public IIVinventoryledgerlot IVinventoryledgerlot { get { return _IVinventoryledgerlot; } }
        private IIVinventoryledgerlot _IVinventoryledgerlot;

        public IIVinventorysupplier IVinventorysupplier { get { return _IVinventorysupplier; } }
        private IIVinventorysupplier _IVinventorysupplier;

        /// <summary>
        /// Each repository is handed the context object itself, not a copy of the transaction, so a
        /// transaction begun later by Open or RestartTransaction is the one used by any context
        /// member it calls.
        /// </summary>
        public IIVinvoice IVinvoice { get { return _IVinvoice; } }
        private IIVinvoice _IVinvoice;

        public IIVinvoiceitem IVinvoiceitem { get { return _IVinvoiceitem; } }
        private IIVinvoiceitem _IVinvoiceitem;

        public IIVinvoicereceiptitem IVinvoicereceiptitem { get { return _IVinvoicereceiptitem; } }
        private IIVinvoicereceiptitem _IVinvoicereceiptitem;

        public IIVinvoicevendoritem IVinvoicevendoritem { get { return _IVinvoicevendoritem; } }
        private IIVinvoicevendoritem _IVinvoicevendoritem;

        public IIVitemtype IVitemtype { get { return _IVitemtype; } }
        private IIVitemtype _IVitemtype;

        public IIVnvlissue IVnvlissue { get { return _IVnvlissue; } }
        private IIVnvlissue _IVnvlissue;

        public IIVnvlissuedetail IVnvlissuedetail { get { return _IVnvlissuedetail; } }
        private IIVnvlissuedetail _IVnvlissuedetail;

        public IIVnvlissuepo IVnvlissuepo { get { return _IVnvlissuepo; } }
        private IIVnvlissuepo _IVnvlissuepo;

        public IIVorder IVorder { get { return _IVorder; } }
        private IIVorder _IVorder;

        public IIVorderdetail IVorderdetail { get { return _IVorderdetail; } }
        private IIVorderdetail _IVorderdetail;

        public IIVorderrequest IVorderrequest { get { return _IVorderrequest; } }
        private IIVorderrequest _IVorderrequest;

        public IIVorderrequestdetail IVorderrequestdetail { get { return _IVorderrequestdetail; } }
        private IIVorderrequestdetail _IVorderrequestdetail;

        public IIVorderrequeststatus IVorderrequeststatus { get { return _IVorderrequeststatus; } }
        private IIVorderrequeststatus _IVorderrequeststatus;

        public IIVorderstatus IVorderstatus { get { return _IVorderstatus; } }
        private IIVorderstatus _IVorderstatus;

        public IIVordertype IVordertype { get { return _IVordertype; } }
        private IIVordertype _IVordertype;

        public IIVpayment IVpayment { get { return _IVpayment; } }
        private IIVpayment _IVpayment;

        public IIVpaymentinvoice IVpaymentinvoice { get { return _IVpaymentinvoice; } }
        private IIVpaymentinvoice _IVpaymentinvoice;

        /// <summary>
        /// All these repositories share one SqlConnection, so calls through different repositories
        /// of one context must not run at the same time on different threads; SqlConnection does
        /// not support concurrent commands on one instance.
        /// </summary>
        public IIVstock IVstock { get { return _IVstock; } }
        private IIVstock _IVstock;

        public IIVstockinventoryitem IVstockinventoryitem { get { return _IVstockinventoryitem; } }
        private IIVstockinventoryitem _IVstockinventoryitem;

        public IIVstockinventoryitemlot IVstockinventoryitemlot { get { return _IVstockinventoryitemlot; } }
        private IIVstockinventoryitemlot _IVstockinventoryitemlot;

        public IIVstockinventorystatus IVstockinventorystatus { get { return _IVstockinventorystatus; } }
        private IIVstockinventorystatus _IVstockinventorystatus;

        public IIVstocktransactionin IVstocktransactionin { get { return _IVstocktransactionin; } }
        private IIVstocktransactionin _IVstocktransactionin;

        public IIVstocktransactionindetail IVstocktransactionindetail { get { return _IVstocktransactionindetail; } }
        private IIVstocktransactionindetail _IVstocktransactionindetail;

        public IIVstocktransactionout IVstocktransactionout { get { return _IVstocktransactionout; } }
        private IIVstocktransactionout _IVstocktransactionout;

        public IIVstocktransactionoutdetail IVstocktransactionoutdetail { get { return _IVstocktransactionoutdetail; } }
        private IIVstocktransactionoutdetail _IVstocktransactionoutdetail;

        public IIVstocktransactiontype IVstocktransactiontype { get { return _IVstocktransactiontype; } }
        private IIVstocktransactiontype _IVstocktransactiontype;

        public IIVsupplierdebit IVsupplierdebit { get { return _IVsupplierdebit; } }
        private IIVsupplierdebit _IVsupplierdebit;

        public IIVsupplierdebitledger IVsupplierdebitledger { get { return _IVsupplierdebitledger; } }
        private IIVsupplierdebitledger _IVsupplierdebitledger;

        public IIVsupplierpay IVsupplierpay { get { return _IVsupplierpay; } }
        private IIVsupplierpay _IVsupplierpay;

        public IIVsupplierpaydetail IVsupplierpaydetail { get { return _IVsupplierpaydetail; } }
        private IIVsupplierpaydetail _IVsupplierpaydetail;

        public IIVsupplierpayment IVsupplierpayment { get { return _IVsupplierpayment; } }
        private IIVsupplierpayment _IVsupplierpayment;

        public IIVtpreceipt IVtpreceipt { get { return _IVtpreceipt; } }
        private IIVtpreceipt _IVtpreceipt;

        public IIVtpreceiptdetail IVtpreceiptdetail { get { return _IVtpreceiptdetail; } }
        private IIVtpreceiptdetail _IVtpreceiptdetail;

        public IIVunit IVunit { get { return _IVunit; } }
        private IIVunit _IVunit;

        /// <summary>
        /// KEygentable and LOgdownloadfile stand on their own between the IV and MD runs.
        /// </summary>
        public IKEygentable KEygentable { get { return _KEygentable; } }
        private IKEygentable _KEygentable;

        public ILOgdownloadfile LOgdownloadfile { get { return _LOgdownloadfile; } }
        private ILOgdownloadfile _LOgdownloadfile;

        /// <summary>
        /// The MD members; their classes begin with MMD because M is placed in front of names such
        /// as MDapp.
        /// </summary>
        public IMDapp MDapp { get { return _MDapp; } }
        private IMDapp _MDapp;

        public IMDappdistribution MDappdistribution { get { return _MDappdistribution; } }
        private IMDappdistribution _MDappdistribution;

        public IMDappgroupdistribution MDappgroupdistribution { get { return _MDappgroupdistribution; } }
        private IMDappgroupdistribution _MDappgroupdistribution;

        public IMDapptype MDapptype { get { return _MDapptype; } }
        private IMDapptype _MDapptype;

        public IMDcommand MDcommand { get { return _MDcommand; } }
        private IMDcommand _MDcommand;

        public IMDcommandrequest MDcommandrequest { get { return _MDcommandrequest; } }
        private IMDcommandrequest _MDcommandrequest;

        public IMDcommandstatus MDcommandstatus { get { return _MDcommandstatus; } }
        private IMDcommandstatus _MDcommandstatus;

        public IMDdevice MDdevice { get { return _MDdevice; } }
        private IMDdevice _MDdevice;

        public IMDdevicegroup MDdevicegroup { get { return _MDdevicegroup; } }
        private IMDdevicegroup _MDdevicegroup;

        public IMDdevicestatus MDdevicestatus { get { return _MDdevicestatus; } }
        private IMDdevicestatus _MDdevicestatus;

        public IMDdevicetype MDdevicetype { get { return _MDdevicetype; } }
        private IMDdevicetype _MDdevicetype;

        public IMDplatformtype MDplatformtype { get { return _MDplatformtype; } }
        private IMDplatformtype _MDplatformtype;

        /// <summary>
        /// The MEnu members are declared, and created in InitContext, with MEnufunctiongroup after
        /// MEnufunctionrole; their order has no effect on how they work.
        /// </summary>
        public IMEnufunction MEnufunction { get { return _MEnufunction; } }
        private IMEnufunction _MEnufunction;

        public IMEnufunctionaccount MEnufunctionaccount { get { return _MEnufunctionaccount; } }
        private IMEnufunctionaccount _MEnufunctionaccount;

        public IMEnufunctionrole MEnufunctionrole { get { return _MEnufunctionrole; } }
        private IMEnufunctionrole _MEnufunctionrole;

        public IMEnufunctiongroup MEnufunctiongroup { get { return _MEnufunctiongroup; } }
        private IMEnufunctiongroup _MEnufunctiongroup;

        public IMEnuimage MEnuimage { get { return _MEnuimage; } }
        private IMEnuimage _MEnuimage;

        public IMEnurole MEnurole { get { return _MEnurole; } }
        private IMEnurole _MEnurole;

        public IMEnuroleaccountobject MEnuroleaccountobject { get { return _MEnuroleaccountobject; } }
        private IMEnuroleaccountobject _MEnuroleaccountobject;

        public IMEnurolestock MEnurolestock { get { return _MEnurolestock; } }
        private IMEnurolestock _MEnurolestock;

        /// <summary>
        /// The OF members. Each private field is typed as the interface, so InitContext can assign
        /// any class that implements it.
        /// </summary>
        public IOFfile OFfile { get { return _OFfile; } }
        private IOFfile _OFfile;

        public IOFfilegroup OFfilegroup { get { return _OFfilegroup; } }
        private IOFfilegroup _OFfilegroup;

        public IOFfilehistory OFfilehistory { get { return _OFfilehistory; } }
        private IOFfilehistory _OFfilehistory;

        public IOFfilemodeaccess OFfilemodeaccess { get { return _OFfilemodeaccess; } }
        private IOFfilemodeaccess _OFfilemodeaccess;

        public IOFfilestatus OFfilestatus { get { return _OFfilestatus; } }
        private IOFfilestatus _OFfilestatus;

        public IOFfiletype OFfiletype { get { return _OFfiletype; } }
        private IOFfiletype _OFfiletype;

        public IOFfiletypedenysubdepaccount OFfiletypedenysubdepaccount { get { return _OFfiletypedenysubdepaccount; } }
        private IOFfiletypedenysubdepaccount _OFfiletypedenysubdepaccount;

        public IOFfileuser OFfileuser { get { return _OFfileuser; } }
        private IOFfileuser _OFfileuser;

        public IOFsecuretype OFsecuretype { get { return _OFsecuretype; } }
        private IOFsecuretype _OFsecuretype;

        /// <summary>
        /// The QR members, followed by QUeuenumber on its own.
        /// </summary>
        public IQRgatelog QRgatelog { get { return _QRgatelog; } }
        private IQRgatelog _QRgatelog;

        public IQRgaterequest QRgaterequest { get { return _QRgaterequest; } }
        private IQRgaterequest _QRgaterequest;

        public IQRgaterequestapproval QRgaterequestapproval { get { return _QRgaterequestapproval; } }
        private IQRgaterequestapproval _QRgaterequestapproval;

        public IQRreasontype QRreasontype { get { return _QRreasontype; } }
        private IQRreasontype _QRreasontype;

        public IQRrequeststatus QRrequeststatus { get { return _QRrequeststatus; } }
        private IQRrequeststatus _QRrequeststatus;

        public IQRrequesttype QRrequesttype { get { return _QRrequesttype; } }
        private IQRrequesttype _QRrequesttype;

        public IQUeuenumber QUeuenumber { get { return _QUeuenumber; } }
        private IQUeuenumber _QUeuenumber;

        /// <summary>
        /// The RC members, followed by the RQ members.
        /// </summary>
        public IRCcandidate RCcandidate { get { return _RCcandidate; } }
        private IRCcandidate _RCcandidate;

        public IRCcandidatefile RCcandidatefile { get { return _RCcandidatefile; } }
        private IRCcandidatefile _RCcandidatefile;

        public IRCcandidatesource RCcandidatesource { get { return _RCcandidatesource; } }
        private IRCcandidatesource _RCcandidatesource;

        public IRCheadcountbudget RCheadcountbudget { get { return _RCheadcountbudget; } }
        private IRCheadcountbudget _RCheadcountbudget;

        public IRCheadcountbudgetsubdept RCheadcountbudgetsubdept { get { return _RCheadcountbudgetsubdept; } }
        private IRCheadcountbudgetsubdept _RCheadcountbudgetsubdept;

        public IRCinterview RCinterview { get { return _RCinterview; } }
        private IRCinterview _RCinterview;

        public IRCinterviewstatus RCinterviewstatus { get { return _RCinterviewstatus; } }
        private IRCinterviewstatus _RCinterviewstatus;

        public IRCjobrequest RCjobrequest { get { return _RCjobrequest; } }
        private IRCjobrequest _RCjobrequest;

        public IRCjobrequeststatus RCjobrequeststatus { get { return _RCjobrequeststatus; } }
        private IRCjobrequeststatus _RCjobrequeststatus;

        public IRCreviewstatus RCreviewstatus { get { return _RCreviewstatus; } }
        private IRCreviewstatus _RCreviewstatus;

        public IRQequipmentbt RQequipmentbt { get { return _RQequipmentbt; } }
        private IRQequipmentbt _RQequipmentbt;

        public IRQequipmentht RQequipmentht { get { return _RQequipmentht; } }
        private IRQequipmentht _RQequipmentht;

        public IRQequipmentit RQequipmentit { get { return _RQequipmentit; } }
        private IRQequipmentit _RQequipmentit;

        public IRQpriority RQpriority { get { return _RQpriority; } }
        private IRQpriority _RQpriority;

        public IRQstatus RQstatus { get { return _RQstatus; } }
        private IRQstatus _RQstatus;

        /// <summary>
        /// SEtting is a repository like the others. Open and SubmitChanges do not use it; they read
        /// the Setting table through their own SqlCommand objects.
        /// </summary>
        public ISEtting SEtting { get { return _SEtting; } }
        private ISEtting _SEtting;

        /// <summary>
        /// The SY run begins here and includes names that start with SYstem instead of SYs, such as
        /// SYstemip and SYstemmachine; all are set up the same way.
        /// </summary>
        public ISYsdiagrams SYsdiagrams { get { return _SYsdiagrams; } }
        private ISYsdiagrams _SYsdiagrams;

        public ISYsfunctiongroup SYsfunctiongroup { get { return _SYsfunctiongroup; } }
        private ISYsfunctiongroup _SYsfunctiongroup;

        public ISYsfunctiongroupaccount SYsfunctiongroupaccount { get { return _SYsfunctiongroupaccount; } }
        private ISYsfunctiongroupaccount _SYsfunctiongroupaccount;

        public ISYsfunctiongroupmaster SYsfunctiongroupmaster { get { return _SYsfunctiongroupmaster; } }
        private ISYsfunctiongroupmaster _SYsfunctiongroupmaster;

        public ISYsgenerationtable SYsgenerationtable { get { return _SYsgenerationtable; } }
        private ISYsgenerationtable _SYsgenerationtable;

        public ISYsgenerationtool SYsgenerationtool { get { return _SYsgenerationtool; } }
        private ISYsgenerationtool _SYsgenerationtool;

        public ISYsgridcolumnconfig SYsgridcolumnconfig { get { return _SYsgridcolumnconfig; } }
        private ISYsgridcolumnconfig _SYsgridcolumnconfig;

        public ISYslistreport SYslistreport { get { return _SYslistreport; } }
        private ISYslistreport _SYslistreport;

        public ISYslogform SYslogform { get { return _SYslogform; } }
        private ISYslogform _SYslogform;

        public ISYslogin SYslogin { get { return _SYslogin; } }
        private ISYslogin _SYslogin;

        public ISYsnotify SYsnotify { get { return _SYsnotify; } }
        private ISYsnotify _SYsnotify;

        public ISYsreportcommnonfield SYsreportcommnonfield { get { return _SYsreportcommnonfield; } }
        private ISYsreportcommnonfield _SYsreportcommnonfield;

        public ISYsreportformula SYsreportformula { get { return _SYsreportformula; } }
        private ISYsreportformula _SYsreportformula;

        public ISYsserver SYsserver { get { return _SYsserver; } }
        private ISYsserver _SYsserver;

        public ISYsservermaintenance SYsservermaintenance { get { return _SYsservermaintenance; } }
        private ISYsservermaintenance _SYsservermaintenance;

        public ISYsservermaintenancetype SYsservermaintenancetype { get { return _SYsservermaintenancetype; } }
        private ISYsservermaintenancetype _SYsservermaintenancetype;

        public ISYsserveroperation SYsserveroperation { get { return _SYsserveroperation; } }
        private ISYsserveroperation _SYsserveroperation;

        public ISYsservertype SYsservertype { get { return _SYsservertype; } }
        private ISYsservertype _SYsservertype;

        /// <summary>
        /// SYssqllog is one more repository. This class itself writes nothing through it, and the
        /// statement history it keeps lives only in memory, in _sqlStatemnets.
        /// </summary>
        public ISYssqllog SYssqllog { get { return _SYssqllog; } }
        private ISYssqllog _SYssqllog;

        public ISYstemip SYstemip { get { return _SYstemip; } }
        private ISYstemip _SYstemip;

        public ISYstemipprovider SYstemipprovider { get { return _SYstemipprovider; } }
        private ISYstemipprovider _SYstemipprovider;

        public ISYstemmachine SYstemmachine { get { return _SYstemmachine; } }
        private ISYstemmachine _SYstemmachine;

        public ISYsupdatereport SYsupdatereport { get { return _SYsupdatereport; } }
        private ISYsupdatereport _SYsupdatereport;

        public ISYsusbtoken SYsusbtoken { get { return _SYsusbtoken; } }
        private ISYsusbtoken _SYsusbtoken;

        public ISYsusergridconfig SYsusergridconfig { get { return _SYsusergridconfig; } }
        private ISYsusergridconfig _SYsusergridconfig;

        public ISYswhitelistuser SYswhitelistuser { get { return _SYswhitelistuser; } }
        private ISYswhitelistuser _SYswhitelistuser;

        public ISYszaloconfig SYszaloconfig { get { return _SYszaloconfig; } }
        private ISYszaloconfig _SYszaloconfig;

        /// <summary>
        /// The TAble, TEnant, TK and TL members follow in that order.
        /// </summary>
        public ITAblepermission TAblepermission { get { return _TAblepermission; } }
        private ITAblepermission _TAblepermission;

        public ITAblepermissionuser TAblepermissionuser { get { return _TAblepermissionuser; } }
        private ITAblepermissionuser _TAblepermissionuser;

        public ITEnant TEnant { get { return _TEnant; } }
        private ITEnant _TEnant;

        public ITEnantuser TEnantuser { get { return _TEnantuser; } }
        private ITEnantuser _TEnantuser;

        public ITKticketfileattach TKticketfileattach { get { return _TKticketfileattach; } }
        private ITKticketfileattach _TKticketfileattach;

        public ITKticketmessage TKticketmessage { get { return _TKticketmessage; } }
        private ITKticketmessage _TKticketmessage;

        public ITKticketpriority TKticketpriority { get { return _TKticketpriority; } }
        private ITKticketpriority _TKticketpriority;

        public ITKticketstatus TKticketstatus { get { return _TKticketstatus; } }
        private ITKticketstatus _TKticketstatus;

        public ITKticketsupport TKticketsupport { get { return _TKticketsupport; } }
        private ITKticketsupport _TKticketsupport;

        public ITLphone TLphone { get { return _TLphone; } }
        private ITLphone _TLphone;

        public ITLphonebill TLphonebill { get { return _TLphonebill; } }
        private ITLphonebill _TLphonebill;

        public ITLphonebilldetail TLphonebilldetail { get { return _TLphonebilldetail; } }
        private ITLphonebilldetail _TLphonebilldetail;

        public ITLphonehistory TLphonehistory { get { return _TLphonehistory; } }
        private ITLphonehistory _TLphonehistory;

        public ITLphonepay TLphonepay { get { return _TLphonepay; } }
        private ITLphonepay _TLphonepay;

        public ITLphoneservice TLphoneservice { get { return _TLphoneservice; } }
        private ITLphoneservice _TLphoneservice;

        public ITLphonestatus TLphonestatus { get { return _TLphonestatus; } }
        private ITLphonestatus _TLphonestatus;

        /// <summary>
        /// The VH members come next, each paired with an MVH class in InitContext.
        /// </summary>
        public IVHcoupon VHcoupon { get { return _VHcoupon; } }
        private IVHcoupon _VHcoupon;

        public IVHcoupondetail VHcoupondetail { get { return _VHcoupondetail; } }
        private IVHcoupondetail _VHcoupondetail;

        public IVHmaintenanceservice VHmaintenanceservice { get { return _VHmaintenanceservice; } }
        private IVHmaintenanceservice _VHmaintenanceservice;

        public IVHmaintenancevihcle VHmaintenancevihcle { get { return _VHmaintenancevihcle; } }
        private IVHmaintenancevihcle _VHmaintenancevihcle;

        public IVHvehiclefuelevent VHvehiclefuelevent { get { return _VHvehiclefuelevent; } }
        private IVHvehiclefuelevent _VHvehiclefuelevent;

        public IVHvehiclefueleventstatus VHvehiclefueleventstatus { get { return _VHvehiclefueleventstatus; } }
        private IVHvehiclefueleventstatus _VHvehiclefueleventstatus;

        public IVHvehiclefuelreport VHvehiclefuelreport { get { return _VHvehiclefuelreport; } }
        private IVHvehiclefuelreport _VHvehiclefuelreport;

        public IVHvehiclefule VHvehiclefule { get { return _VHvehiclefule; } }
        private IVHvehiclefule _VHvehiclefule;

        public IVHvehiclepauseevent VHvehiclepauseevent { get { return _VHvehiclepauseevent; } }
        private IVHvehiclepauseevent _VHvehiclepauseevent;

        public IVHvihcle VHvihcle { get { return _VHvihcle; } }
        private IVHvihcle _VHvihcle;

        public IVHvihcleapitrack VHvihcleapitrack { get { return _VHvihcleapitrack; } }
        private IVHvihcleapitrack _VHvihcleapitrack;

        public IVHvihcleappointment VHvihcleappointment { get { return _VHvihcleappointment; } }
        private IVHvihcleappointment _VHvihcleappointment;

        public IVHvihcleappointmenttype VHvihcleappointmenttype { get { return _VHvihcleappointmenttype; } }
        private IVHvihcleappointmenttype _VHvihcleappointmenttype;

        public IVHvihclegroup VHvihclegroup { get { return _VHvihclegroup; } }
        private IVHvihclegroup _VHvihclegroup;

        public IVHvihclestatus VHvihclestatus { get { return _VHvihclestatus; } }
        private IVHvihclestatus _VHvihclestatus;

        public IVHvihcletype VHvihcletype { get { return _VHvihcletype; } }
        private IVHvihcletype _VHvihcletype;

        /// <summary>
        /// VIdeoguide and VIdeoguidegroup start with VId, not VIew; the run of VIew names begins
        /// with VIewaccountobject below.
        /// </summary>
        public IVIdeoguide VIdeoguide { get { return _VIdeoguide; } }
        private IVIdeoguide _VIdeoguide;

        public IVIdeoguidegroup VIdeoguidegroup { get { return _VIdeoguidegroup; } }
        private IVIdeoguidegroup _VIdeoguidegroup;

        /// <summary>
        /// From here to VIewwkwikitype every name starts with VIew. The getters, the fields and the
        /// InitContext lines treat them exactly like the members above.
        /// </summary>
        public IVIewaccountobject VIewaccountobject { get { return _VIewaccountobject; } }
        private IVIewaccountobject _VIewaccountobject;

        public IVIewaccountobjectlistall VIewaccountobjectlistall { get { return _VIewaccountobjectlistall; } }
        private IVIewaccountobjectlistall _VIewaccountobjectlistall;

        public IVIewappversion VIewappversion { get { return _VIewappversion; } }
        private IVIewappversion _VIewappversion;

        public IVIewcpcomplaint VIewcpcomplaint { get { return _VIewcpcomplaint; } }
        private IVIewcpcomplaint _VIewcpcomplaint;

        public IVIewcpcomplaintattachment VIewcpcomplaintattachment { get { return _VIewcpcomplaintattachment; } }
        private IVIewcpcomplaintattachment _VIewcpcomplaintattachment;

        public IVIewcpcomplaintnote VIewcpcomplaintnote { get { return _VIewcpcomplaintnote; } }
        private IVIewcpcomplaintnote _VIewcpcomplaintnote;

        public IVIewcpcomplaintnoteattachment VIewcpcomplaintnoteattachment { get { return _VIewcpcomplaintnoteattachment; } }
        private IVIewcpcomplaintnoteattachment _VIewcpcomplaintnoteattachment;

        public IVIewcpcomplaintorder VIewcpcomplaintorder { get { return _VIewcpcomplaintorder; } }
        private IVIewcpcomplaintorder _VIewcpcomplaintorder;

        public IVIewcpcomplaintreport VIewcpcomplaintreport { get { return _VIewcpcomplaintreport; } }
        private IVIewcpcomplaintreport _VIewcpcomplaintreport;

        public IVIewcpcomplainttiepnhan VIewcpcomplainttiepnhan { get { return _VIewcpcomplainttiepnhan; } }
        private IVIewcpcomplainttiepnhan _VIewcpcomplainttiepnhan;

        public IVIewcprelateddeptuser VIewcprelateddeptuser { get { return _VIewcprelateddeptuser; } }
        private IVIewcprelateddeptuser _VIewcprelateddeptuser;

        public IVIewcrapiprovider VIewcrapiprovider { get { return _VIewcrapiprovider; } }
        private IVIewcrapiprovider _VIewcrapiprovider;

        public IVIewcrcompanymaster VIewcrcompanymaster { get { return _VIewcrcompanymaster; } }
        private IVIewcrcompanymaster _VIewcrcompanymaster;

        public IVIewcrcontactcustomer VIewcrcontactcustomer { get { return _VIewcrcontactcustomer; } }
        private IVIewcrcontactcustomer _VIewcrcontactcustomer;

        public IVIewcrcontinent VIewcrcontinent { get { return _VIewcrcontinent; } }
        private IVIewcrcontinent _VIewcrcontinent;

        /// <summary>
        /// Many VIew names repeat an earlier member's name after the VIew start, such as
        /// VIewcrcountry beside CRcountry; in this class each is still a separate object with its
        /// own field.
        /// </summary>
        public IVIewcrcountry VIewcrcountry { get { return _VIewcrcountry; } }
        private IVIewcrcountry _VIewcrcountry;

        public IVIewcrcustomerdata VIewcrcustomerdata { get { return _VIewcrcustomerdata; } }
        private IVIewcrcustomerdata _VIewcrcustomerdata;

        public IVIewcrcustomerdatasource VIewcrcustomerdatasource { get { return _VIewcrcustomerdatasource; } }
        private IVIewcrcustomerdatasource _VIewcrcustomerdatasource;

        public IVIewcrcustomerfile VIewcrcustomerfile { get { return _VIewcrcustomerfile; } }
        private IVIewcrcustomerfile _VIewcrcustomerfile;

        public IVIewcrcustomergroupsource VIewcrcustomergroupsource { get { return _VIewcrcustomergroupsource; } }
        private IVIewcrcustomergroupsource _VIewcrcustomergroupsource;

        public IVIewcrcustomersale VIewcrcustomersale { get { return _VIewcrcustomersale; } }
        private IVIewcrcustomersale _VIewcrcustomersale;

        public IVIewcrcustomersource VIewcrcustomersource { get { return _VIewcrcustomersource; } }
        private IVIewcrcustomersource _VIewcrcustomersource;

        public IVIewcrfactoryvisit VIewcrfactoryvisit { get { return _VIewcrfactoryvisit; } }
        private IVIewcrfactoryvisit _VIewcrfactoryvisit;

        public IVIewcrhistorycontact VIewcrhistorycontact { get { return _VIewcrhistorycontact; } }
        private IVIewcrhistorycontact _VIewcrhistorycontact;

        public IVIewcrkhuvuc VIewcrkhuvuc { get { return _VIewcrkhuvuc; } }
        private IVIewcrkhuvuc _VIewcrkhuvuc;

        public IVIewcrloadingport VIewcrloadingport { get { return _VIewcrloadingport; } }
        private IVIewcrloadingport _VIewcrloadingport;

        public IVIewcrproductcategory VIewcrproductcategory { get { return _VIewcrproductcategory; } }
        private IVIewcrproductcategory _VIewcrproductcategory;

        public IVIewcrproforma VIewcrproforma { get { return _VIewcrproforma; } }
        private IVIewcrproforma _VIewcrproforma;

        public IVIewcrproformadetail VIewcrproformadetail { get { return _VIewcrproformadetail; } }
        private IVIewcrproformadetail _VIewcrproformadetail;

        public IVIewcrsalesteam VIewcrsalesteam { get { return _VIewcrsalesteam; } }
        private IVIewcrsalesteam _VIewcrsalesteam;

        public IVIewcrsampleapprovalconfig VIewcrsampleapprovalconfig { get { return _VIewcrsampleapprovalconfig; } }
        private IVIewcrsampleapprovalconfig _VIewcrsampleapprovalconfig;

        public IVIewcrsampledailyschedule VIewcrsampledailyschedule { get { return _VIewcrsampledailyschedule; } }
        private IVIewcrsampledailyschedule _VIewcrsampledailyschedule;

        public IVIewcrsamplerequest VIewcrsamplerequest { get { return _VIewcrsamplerequest; } }
        private IVIewcrsamplerequest _VIewcrsamplerequest;

        public IVIewcrsamplerequestapproval VIewcrsamplerequestapproval { get { return _VIewcrsamplerequestapproval; } }
        private IVIewcrsamplerequestapproval _VIewcrsamplerequestapproval;

        public IVIewcrsamplerequestcomment VIewcrsamplerequestcomment { get { return _VIewcrsamplerequestcomment; } }
        private IVIewcrsamplerequestcomment _VIewcrsamplerequestcomment;

        public IVIewcrsamplerequestdashboard VIewcrsamplerequestdashboard { get { return _VIewcrsamplerequestdashboard; } }
        private IVIewcrsamplerequestdashboard _VIewcrsamplerequestdashboard;

        /// <summary>
        /// A VIew repository used for reads in the same unit of work as writes through other
        /// repositories sees those uncommitted writes, since all of them run in one transaction.
        /// </summary>
        public IVIewcrsamplerequestdetail VIewcrsamplerequestdetail { get { return _VIewcrsamplerequestdetail; } }
        private IVIewcrsamplerequestdetail _VIewcrsamplerequestdetail;

        public IVIewcrsamplerequestreport VIewcrsamplerequestreport { get { return _VIewcrsamplerequestreport; } }
        private IVIewcrsamplerequestreport _VIewcrsamplerequestreport;

        public IVIewcrsendmail VIewcrsendmail { get { return _VIewcrsendmail; } }
        private IVIewcrsendmail _VIewcrsendmail;

        public IVIewcscameradevice VIewcscameradevice { get { return _VIewcscameradevice; } }
        private IVIewcscameradevice _VIewcscameradevice;

        public IVIewcscameramap VIewcscameramap { get { return _VIewcscameramap; } }
        private IVIewcscameramap _VIewcscameramap;

        public IVIewcscameramapchanel VIewcscameramapchanel { get { return _VIewcscameramapchanel; } }
        private IVIewcscameramapchanel _VIewcscameramapchanel;

        public IVIewcschanel VIewcschanel { get { return _VIewcschanel; } }
        private IVIewcschanel _VIewcschanel;

        public IVIewcschanelaccountobject VIewcschanelaccountobject { get { return _VIewcschanelaccountobject; } }
        private IVIewcschanelaccountobject _VIewcschanelaccountobject;

        public IVIewcsgroupview VIewcsgroupview { get { return _VIewcsgroupview; } }
        private IVIewcsgroupview _VIewcsgroupview;

        public IVIewcsgroupviewaccountobject VIewcsgroupviewaccountobject { get { return _VIewcsgroupviewaccountobject; } }
        private IVIewcsgroupviewaccountobject _VIewcsgroupviewaccountobject;

        public IVIewcsgroupviewchanel VIewcsgroupviewchanel { get { return _VIewcsgroupviewchanel; } }
        private IVIewcsgroupviewchanel _VIewcsgroupviewchanel;

        public IVIewdsdesigngroup VIewdsdesigngroup { get { return _VIewdsdesigngroup; } }
        private IVIewdsdesigngroup _VIewdsdesigngroup;

        public IVIewdsdesignpoint VIewdsdesignpoint { get { return _VIewdsdesignpoint; } }
        private IVIewdsdesignpoint _VIewdsdesignpoint;

        public IVIewdsdesigntask VIewdsdesigntask { get { return _VIewdsdesigntask; } }
        private IVIewdsdesigntask _VIewdsdesigntask;

        public IVIewdsdesigntaskcomment VIewdsdesigntaskcomment { get { return _VIewdsdesigntaskcomment; } }
        private IVIewdsdesigntaskcomment _VIewdsdesigntaskcomment;

        public IVIewdsdesigntaskfile VIewdsdesigntaskfile { get { return _VIewdsdesigntaskfile; } }
        private IVIewdsdesigntaskfile _VIewdsdesigntaskfile;

        public IVIewdsdesigntype VIewdsdesigntype { get { return _VIewdsdesigntype; } }
        private IVIewdsdesigntype _VIewdsdesigntype;

        public IVIewdspriority VIewdspriority { get { return _VIewdspriority; } }
        private IVIewdspriority _VIewdspriority;

        public IVIewdsstatus VIewdsstatus { get { return _VIewdsstatus; } }
        private IVIewdsstatus _VIewdsstatus;

        public IVIewememailemployee VIewememailemployee { get { return _VIewememailemployee; } }
        private IVIewememailemployee _VIewememailemployee;

        public IVIewemservermail VIewemservermail { get { return _VIewemservermail; } }
        private IVIewemservermail _VIewemservermail;

        public IVIewgexpwmenu VIewgexpwmenu { get { return _VIewgexpwmenu; } }
        private IVIewgexpwmenu _VIewgexpwmenu;

        public IVIewgldevice VIewgldevice { get { return _VIewgldevice; } }
        private IVIewgldevice _VIewgldevice;

        public IVIewgldeviceorder VIewgldeviceorder { get { return _VIewgldeviceorder; } }
        private IVIewgldeviceorder _VIewgldeviceorder;

        /// <summary>
        /// Digits in a name, as here and in VIewproductlog1hour, are part of the name and must be
        /// kept when writing the interface and class names that pair with it.
        /// </summary>
        public IVIewgldowntime8hour VIewgldowntime8hour { get { return _VIewgldowntime8hour; } }
        private IVIewgldowntime8hour _VIewgldowntime8hour;

        public IVIewglfactory VIewglfactory { get { return _VIewglfactory; } }
        private IVIewglfactory _VIewglfactory;

        public IVIewglgateway VIewglgateway { get { return _VIewglgateway; } }
        private IVIewglgateway _VIewglgateway;

        public IVIewglline VIewglline { get { return _VIewglline; } }
        private IVIewglline _VIewglline;

        public IVIewglorder VIewglorder { get { return _VIewglorder; } }
        private IVIewglorder _VIewglorder;

        public IVIewglorderbank VIewglorderbank { get { return _VIewglorderbank; } }
        private IVIewglorderbank _VIewglorderbank;

        public IVIewglorderfileupload VIewglorderfileupload { get { return _VIewglorderfileupload; } }
        private IVIewglorderfileupload _VIewglorderfileupload;

        public IVIewglorderhistory VIewglorderhistory { get { return _VIewglorderhistory; } }
        private IVIewglorderhistory _VIewglorderhistory;

        public IVIewglordertype VIewglordertype { get { return _VIewglordertype; } }
        private IVIewglordertype _VIewglordertype;

        public IVIewglproductionorder VIewglproductionorder { get { return _VIewglproductionorder; } }
        private IVIewglproductionorder _VIewglproductionorder;

        public IVIewglproductionordercases VIewglproductionordercases { get { return _VIewglproductionordercases; } }
        private IVIewglproductionordercases _VIewglproductionordercases;

        public IVIewglproductionorderpackaging VIewglproductionorderpackaging { get { return _VIewglproductionorderpackaging; } }
        private IVIewglproductionorderpackaging _VIewglproductionorderpackaging;

        public IVIewglproductionorderpacking VIewglproductionorderpacking { get { return _VIewglproductionorderpacking; } }
        private IVIewglproductionorderpacking _VIewglproductionorderpacking;

        public IVIewglproductionorderpackingmaster VIewglproductionorderpackingmaster { get { return _VIewglproductionorderpackingmaster; } }
        private IVIewglproductionorderpackingmaster _VIewglproductionorderpackingmaster;

        public IVIewglproductionorderspecifications VIewglproductionorderspecifications { get { return _VIewglproductionorderspecifications; } }
        private IVIewglproductionorderspecifications _VIewglproductionorderspecifications;

        public IVIewglproductionordervolume VIewglproductionordervolume { get { return _VIewglproductionordervolume; } }
        private IVIewglproductionordervolume _VIewglproductionordervolume;

        public IVIewglproformainvoice VIewglproformainvoice { get { return _VIewglproformainvoice; } }
        private IVIewglproformainvoice _VIewglproformainvoice;

        public IVIewglproformainvoiceextracharge VIewglproformainvoiceextracharge { get { return _VIewglproformainvoiceextracharge; } }
        private IVIewglproformainvoiceextracharge _VIewglproformainvoiceextracharge;

        public IVIewglproformainvoiceitem VIewglproformainvoiceitem { get { return _VIewglproformainvoiceitem; } }
        private IVIewglproformainvoiceitem _VIewglproformainvoiceitem;

        public IVIewglproformainvoiceportinfo VIewglproformainvoiceportinfo { get { return _VIewglproformainvoiceportinfo; } }
        private IVIewglproformainvoiceportinfo _VIewglproformainvoiceportinfo;

        public IVIewhrabsencelist VIewhrabsencelist { get { return _VIewhrabsencelist; } }
        private IVIewhrabsencelist _VIewhrabsencelist;

        public IVIewhrbank VIewhrbank { get { return _VIewhrbank; } }
        private IVIewhrbank _VIewhrbank;

        public IVIewhrbranch VIewhrbranch { get { return _VIewhrbranch; } }
        private IVIewhrbranch _VIewhrbranch;

        public IVIewhrbusinesstripmastertype VIewhrbusinesstripmastertype { get { return _VIewhrbusinesstripmastertype; } }
        private IVIewhrbusinesstripmastertype _VIewhrbusinesstripmastertype;

        public IVIewhrbusinesstriptype VIewhrbusinesstriptype { get { return _VIewhrbusinesstriptype; } }
        private IVIewhrbusinesstriptype _VIewhrbusinesstriptype;

        /// <summary>
        /// The fields are private, so code outside this class reaches these objects only through
        /// the getters.
        /// </summary>
        public IVIewhrcheckinout VIewhrcheckinout { get { return _VIewhrcheckinout; } }
        private IVIewhrcheckinout _VIewhrcheckinout;

        public IVIewhrcheckinouthistory VIewhrcheckinouthistory { get { return _VIewhrcheckinouthistory; } }
        private IVIewhrcheckinouthistory _VIewhrcheckinouthistory;

        public IVIewhrcheckinoutnotemployee VIewhrcheckinoutnotemployee { get { return _VIewhrcheckinoutnotemployee; } }
        private IVIewhrcheckinoutnotemployee _VIewhrcheckinoutnotemployee;

        public IVIewhrcheckoriginaldatainout VIewhrcheckoriginaldatainout { get { return _VIewhrcheckoriginaldatainout; } }
        private IVIewhrcheckoriginaldatainout _VIewhrcheckoriginaldatainout;

        public IVIewhrcongviec VIewhrcongviec { get { return _VIewhrcongviec; } }
        private IVIewhrcongviec _VIewhrcongviec;

        public IVIewhrcontract VIewhrcontract { get { return _VIewhrcontract; } }
        private IVIewhrcontract _VIewhrcontract;

        public IVIewhrcontracttype VIewhrcontracttype { get { return _VIewhrcontracttype; } }
        private IVIewhrcontracttype _VIewhrcontracttype;

        public IVIewhrdatatransfer VIewhrdatatransfer { get { return _VIewhrdatatransfer; } }
        private IVIewhrdatatransfer _VIewhrdatatransfer;

        public IVIewhrdepartment VIewhrdepartment { get { return _VIewhrdepartment; } }
        private IVIewhrdepartment _VIewhrdepartment;

        public IVIewhrdocument VIewhrdocument { get { return _VIewhrdocument; } }
        private IVIewhrdocument _VIewhrdocument;

        public IVIewhremployee VIewhremployee { get { return _VIewhremployee; } }
        private IVIewhremployee _VIewhremployee;

        public IVIewhremployeedowork VIewhremployeedowork { get { return _VIewhremployeedowork; } }
        private IVIewhremployeedowork _VIewhremployeedowork;

        public IVIewhrequipment VIewhrequipment { get { return _VIewhrequipment; } }
        private IVIewhrequipment _VIewhrequipment;

        public IVIewhrequipmentstatus VIewhrequipmentstatus { get { return _VIewhrequipmentstatus; } }
        private IVIewhrequipmentstatus _VIewhrequipmentstatus;

        public IVIewhrfacemachinerequestaccess VIewhrfacemachinerequestaccess { get { return _VIewhrfacemachinerequestaccess; } }
        private IVIewhrfacemachinerequestaccess _VIewhrfacemachinerequestaccess;

        public IVIewhrleavejobobject VIewhrleavejobobject { get { return _VIewhrleavejobobject; } }
        private IVIewhrleavejobobject _VIewhrleavejobobject;

        public IVIewhrleavejobrequest VIewhrleavejobrequest { get { return _VIewhrleavejobrequest; } }
        private IVIewhrleavejobrequest _VIewhrleavejobrequest;

        public IVIewhrleaverequest VIewhrleaverequest { get { return _VIewhrleaverequest; } }
        private IVIewhrleaverequest _VIewhrleaverequest;

        public IVIewhrleaverequestbalance VIewhrleaverequestbalance { get { return _VIewhrleaverequestbalance; } }
        private IVIewhrleaverequestbalance _VIewhrleaverequestbalance;

        public IVIewhrleavetype VIewhrleavetype { get { return _VIewhrleavetype; } }
        private IVIewhrleavetype _VIewhrleavetype;

        public IVIewhrmeetingappointment VIewhrmeetingappointment { get { return _VIewhrmeetingappointment; } }
        private IVIewhrmeetingappointment _VIewhrmeetingappointment;

        public IVIewhrmeetinglabel VIewhrmeetinglabel { get { return _VIewhrmeetinglabel; } }
        private IVIewhrmeetinglabel _VIewhrmeetinglabel;

        public IVIewhrmeetingroom VIewhrmeetingroom { get { return _VIewhrmeetingroom; } }
        private IVIewhrmeetingroom _VIewhrmeetingroom;

        public IVIewhrmeetingroomgroup VIewhrmeetingroomgroup { get { return _VIewhrmeetingroomgroup; } }
        private IVIewhrmeetingroomgroup _VIewhrmeetingroomgroup;

        public IVIewhrorganization VIewhrorganization { get { return _VIewhrorganization; } }
        private IVIewhrorganization _VIewhrorganization;

        public IVIewhrovertimeregistration VIewhrovertimeregistration { get { return _VIewhrovertimeregistration; } }
        private IVIewhrovertimeregistration _VIewhrovertimeregistration;

        /// <summary>
        /// Each new context creates all of these objects again, so building many short-lived
        /// contexts repeats this whole allocation each time.
        /// </summary>
        public IVIewhrpayroll VIewhrpayroll { get { return _VIewhrpayroll; } }
        private IVIewhrpayroll _VIewhrpayroll;

        public IVIewhrpayrollallowance VIewhrpayrollallowance { get { return _VIewhrpayrollallowance; } }
        private IVIewhrpayrollallowance _VIewhrpayrollallowance;

        public IVIewhrpayrollallowancetype VIewhrpayrollallowancetype { get { return _VIewhrpayrollallowancetype; } }
        private IVIewhrpayrollallowancetype _VIewhrpayrollallowancetype;

        public IVIewhrpayrolldeduction VIewhrpayrolldeduction { get { return _VIewhrpayrolldeduction; } }
        private IVIewhrpayrolldeduction _VIewhrpayrolldeduction;

        public IVIewhrpayrolldeductiontype VIewhrpayrolldeductiontype { get { return _VIewhrpayrolldeductiontype; } }
        private IVIewhrpayrolldeductiontype _VIewhrpayrolldeductiontype;

        public IVIewhrpayrollperiod VIewhrpayrollperiod { get { return _VIewhrpayrollperiod; } }
        private IVIewhrpayrollperiod _VIewhrpayrollperiod;

        public IVIewhrpayrolltime VIewhrpayrolltime { get { return _VIewhrpayrolltime; } }
        private IVIewhrpayrolltime _VIewhrpayrolltime;

        public IVIewhrposition VIewhrposition { get { return _VIewhrposition; } }
        private IVIewhrposition _VIewhrposition;

        public IVIewhrpublicholiday VIewhrpublicholiday { get { return _VIewhrpublicholiday; } }
        private IVIewhrpublicholiday _VIewhrpublicholiday;

        public IVIewhrsalaryadvance VIewhrsalaryadvance { get { return _VIewhrsalaryadvance; } }
        private IVIewhrsalaryadvance _VIewhrsalaryadvance;

        public IVIewhrscheduleworkshift VIewhrscheduleworkshift { get { return _VIewhrscheduleworkshift; } }
        private IVIewhrscheduleworkshift _VIewhrscheduleworkshift;

        public IVIewhrscheduleworkshiftofweek VIewhrscheduleworkshiftofweek { get { return _VIewhrscheduleworkshiftofweek; } }
        private IVIewhrscheduleworkshiftofweek _VIewhrscheduleworkshiftofweek;

        public IVIewhrsignname VIewhrsignname { get { return _VIewhrsignname; } }
        private IVIewhrsignname _VIewhrsignname;

        public IVIewhrsignnamecompany VIewhrsignnamecompany { get { return _VIewhrsignnamecompany; } }
        private IVIewhrsignnamecompany _VIewhrsignnamecompany;

        public IVIewhrsignnameorganization VIewhrsignnameorganization { get { return _VIewhrsignnameorganization; } }
        private IVIewhrsignnameorganization _VIewhrsignnameorganization;

        public IVIewhrsubdepartment VIewhrsubdepartment { get { return _VIewhrsubdepartment; } }
        private IVIewhrsubdepartment _VIewhrsubdepartment;

        public IVIewhrsubdepartmentmulticombobox VIewhrsubdepartmentmulticombobox { get { return _VIewhrsubdepartmentmulticombobox; } }
        private IVIewhrsubdepartmentmulticombobox _VIewhrsubdepartmentmulticombobox;

        public IVIewhrteam VIewhrteam { get { return _VIewhrteam; } }
        private IVIewhrteam _VIewhrteam;

        public IVIewhrtimekeepingmachine VIewhrtimekeepingmachine { get { return _VIewhrtimekeepingmachine; } }
        private IVIewhrtimekeepingmachine _VIewhrtimekeepingmachine;

        public IVIewhrworkshift VIewhrworkshift { get { return _VIewhrworkshift; } }
        private IVIewhrworkshift _VIewhrworkshift;

        /// <summary>
        /// The members from here continue the same VIew pattern; nothing in this class reads any of
        /// them.
        /// </summary>
        public IVIewitasset VIewitasset { get { return _VIewitasset; } }
        private IVIewitasset _VIewitasset;

        public IVIewitassetassignment VIewitassetassignment { get { return _VIewitassetassignment; } }
        private IVIewitassetassignment _VIewitassetassignment;

        public IVIewitassetcomponent VIewitassetcomponent { get { return _VIewitassetcomponent; } }
        private IVIewitassetcomponent _VIewitassetcomponent;

        public IVIewitassetgroup VIewitassetgroup { get { return _VIewitassetgroup; } }
        private IVIewitassetgroup _VIewitassetgroup;

        public IVIewitassetgroupmaster VIewitassetgroupmaster { get { return _VIewitassetgroupmaster; } }
        private IVIewitassetgroupmaster _VIewitassetgroupmaster;

        public IVIewitassetmaintenance VIewitassetmaintenance { get { return _VIewitassetmaintenance; } }
        private IVIewitassetmaintenance _VIewitassetmaintenance;

        public IVIewitassetreport VIewitassetreport { get { return _VIewitassetreport; } }
        private IVIewitassetreport _VIewitassetreport;

        public IVIewivassembly VIewivassembly { get { return _VIewivassembly; } }
        private IVIewivassembly _VIewivassembly;

        public IVIewivassemblydetail VIewivassemblydetail { get { return _VIewivassemblydetail; } }
        private IVIewivassemblydetail _VIewivassemblydetail;

        public IVIewivbompackingdetail VIewivbompackingdetail { get { return _VIewivbompackingdetail; } }
        private IVIewivbompackingdetail _VIewivbompackingdetail;

        public IVIewivbtpreceipt VIewivbtpreceipt { get { return _VIewivbtpreceipt; } }
        private IVIewivbtpreceipt _VIewivbtpreceipt;

        public IVIewivdgissue VIewivdgissue { get { return _VIewivdgissue; } }
        private IVIewivdgissue _VIewivdgissue;

        public IVIewivdgissuedetailsummary VIewivdgissuedetailsummary { get { return _VIewivdgissuedetailsummary; } }
        private IVIewivdgissuedetailsummary _VIewivdgissuedetailsummary;

        public IVIewivinventorygroup VIewivinventorygroup { get { return _VIewivinventorygroup; } }
        private IVIewivinventorygroup _VIewivinventorygroup;

        public IVIewivinventorygroupdetail VIewivinventorygroupdetail { get { return _VIewivinventorygroupdetail; } }
        private IVIewivinventorygroupdetail _VIewivinventorygroupdetail;

        public IVIewivinventoryitem VIewivinventoryitem { get { return _VIewivinventoryitem; } }
        private IVIewivinventoryitem _VIewivinventoryitem;

        public IVIewivinventoryitemcategory VIewivinventoryitemcategory { get { return _VIewivinventoryitemcategory; } }
        private IVIewivinventoryitemcategory _VIewivinventoryitemcategory;

        public IVIewivinventoryitemfile VIewivinventoryitemfile { get { return _VIewivinventoryitemfile; } }
        private IVIewivinventoryitemfile _VIewivinventoryitemfile;

        public IVIewivinventoryledger VIewivinventoryledger { get { return _VIewivinventoryledger; } }
        private IVIewivinventoryledger _VIewivinventoryledger;

        public IVIewivinventoryledgerlot VIewivinventoryledgerlot { get { return _VIewivinventoryledgerlot; } }
        private IVIewivinventoryledgerlot _VIewivinventoryledgerlot;

        public IVIewivinventorysupplier VIewivinventorysupplier { get { return _VIewivinventorysupplier; } }
        private IVIewivinventorysupplier _VIewivinventorysupplier;

        public IVIewivinvoice VIewivinvoice { get { return _VIewivinvoice; } }
        private IVIewivinvoice _VIewivinvoice;

        public IVIewivinvoiceitem VIewivinvoiceitem { get { return _VIewivinvoiceitem; } }
        private IVIewivinvoiceitem _VIewivinvoiceitem;

        public IVIewivnvlissue VIewivnvlissue { get { return _VIewivnvlissue; } }
        private IVIewivnvlissue _VIewivnvlissue;

        public IVIewivnvlissuedetail VIewivnvlissuedetail { get { return _VIewivnvlissuedetail; } }
        private IVIewivnvlissuedetail _VIewivnvlissuedetail;

        public IVIewivnvlissuedetailsummary VIewivnvlissuedetailsummary { get { return _VIewivnvlissuedetailsummary; } }
        private IVIewivnvlissuedetailsummary _VIewivnvlissuedetailsummary;

        public IVIewivnvlissuepo VIewivnvlissuepo { get { return _VIewivnvlissuepo; } }
        private IVIewivnvlissuepo _VIewivnvlissuepo;

        /// <summary>
        /// A repository that keeps the context it was given can reach every other repository
        /// through these public properties, since the same context object is passed to each.
        /// </summary>
        public IVIewivorder VIewivorder { get { return _VIewivorder; } }
        private IVIewivorder _VIewivorder;

        public IVIewivorderdetail VIewivorderdetail { get { return _VIewivorderdetail; } }
        private IVIewivorderdetail _VIewivorderdetail;

        public IVIewivorderrequest VIewivorderrequest { get { return _VIewivorderrequest; } }
        private IVIewivorderrequest _VIewivorderrequest;

        public IVIewivorderrequestdetail VIewivorderrequestdetail { get { return _VIewivorderrequestdetail; } }
        private IVIewivorderrequestdetail _VIewivorderrequestdetail;

        public IVIewivstock VIewivstock { get { return _VIewivstock; } }
        private IVIewivstock _VIewivstock;

        public IVIewivstockinventoryitem VIewivstockinventoryitem { get { return _VIewivstockinventoryitem; } }
        private IVIewivstockinventoryitem _VIewivstockinventoryitem;

        public IVIewivstockinventoryitemlot VIewivstockinventoryitemlot { get { return _VIewivstockinventoryitemlot; } }
        private IVIewivstockinventoryitemlot _VIewivstockinventoryitemlot;

        public IVIewivstocktransactionin VIewivstocktransactionin { get { return _VIewivstocktransactionin; } }
        private IVIewivstocktransactionin _VIewivstocktransactionin;

        public IVIewivstocktransactionindetail VIewivstocktransactionindetail { get { return _VIewivstocktransactionindetail; } }
        private IVIewivstocktransactionindetail _VIewivstocktransactionindetail;

        public IVIewivstocktransactionout VIewivstocktransactionout { get { return _VIewivstocktransactionout; } }
        private IVIewivstocktransactionout _VIewivstocktransactionout;

        public IVIewivstocktransactionoutdetail VIewivstocktransactionoutdetail { get { return _VIewivstocktransactionoutdetail; } }
        private IVIewivstocktransactionoutdetail _VIewivstocktransactionoutdetail;

        public IVIewivstocktransactionreport VIewivstocktransactionreport { get { return _VIewivstocktransactionreport; } }
        private IVIewivstocktransactionreport _VIewivstocktransactionreport;

        public IVIewivsupplierdebit VIewivsupplierdebit { get { return _VIewivsupplierdebit; } }
        private IVIewivsupplierdebit _VIewivsupplierdebit;

        public IVIewivsupplierdebitledger VIewivsupplierdebitledger { get { return _VIewivsupplierdebitledger; } }
        private IVIewivsupplierdebitledger _VIewivsupplierdebitledger;

        public IVIewivsupplierpay VIewivsupplierpay { get { return _VIewivsupplierpay; } }
        private IVIewivsupplierpay _VIewivsupplierpay;

        public IVIewivsupplierpaydetail VIewivsupplierpaydetail { get { return _VIewivsupplierpaydetail; } }
        private IVIewivsupplierpaydetail _VIewivsupplierpaydetail;

        public IVIewivtpreceipt VIewivtpreceipt { get { return _VIewivtpreceipt; } }
        private IVIewivtpreceipt _VIewivtpreceipt;

        public IVIewivunit VIewivunit { get { return _VIewivunit; } }
        private IVIewivunit _VIewivunit;

        public IVIewmdapp VIewmdapp { get { return _VIewmdapp; } }
        private IVIewmdapp _VIewmdapp;

        public IVIewmdappdistribution VIewmdappdistribution { get { return _VIewmdappdistribution; } }
        private IVIewmdappdistribution _VIewmdappdistribution;

        public IVIewmdappgroupdistribution VIewmdappgroupdistribution { get { return _VIewmdappgroupdistribution; } }
        private IVIewmdappgroupdistribution _VIewmdappgroupdistribution;

        public IVIewmdapptype VIewmdapptype { get { return _VIewmdapptype; } }
        private IVIewmdapptype _VIewmdapptype;

        public IVIewmdcommand VIewmdcommand { get { return _VIewmdcommand; } }
        private IVIewmdcommand _VIewmdcommand;

        public IVIewmdcommandrequest VIewmdcommandrequest { get { return _VIewmdcommandrequest; } }
        private IVIewmdcommandrequest _VIewmdcommandrequest;

        public IVIewmddevice VIewmddevice { get { return _VIewmddevice; } }
        private IVIewmddevice _VIewmddevice;

        public IVIewmddevicegroup VIewmddevicegroup { get { return _VIewmddevicegroup; } }
        private IVIewmddevicegroup _VIewmddevicegroup;

        /// <summary>
        /// Dropping one of these members means deleting its property, its field and its line in
        /// InitContext together; leaving the InitContext line alone would no longer compile once
        /// the field is gone.
        /// </summary>
        public IVIewmenufunction VIewmenufunction { get { return _VIewmenufunction; } }
        private IVIewmenufunction _VIewmenufunction;

        public IVIewmenufunctionaccount VIewmenufunctionaccount { get { return _VIewmenufunctionaccount; } }
        private IVIewmenufunctionaccount _VIewmenufunctionaccount;

        public IVIewmenufunctiongroup VIewmenufunctiongroup { get { return _VIewmenufunctiongroup; } }
        private IVIewmenufunctiongroup _VIewmenufunctiongroup;

        public IVIewmenufunctionicon VIewmenufunctionicon { get { return _VIewmenufunctionicon; } }
        private IVIewmenufunctionicon _VIewmenufunctionicon;

        public IVIewmenupermission VIewmenupermission { get { return _VIewmenupermission; } }
        private IVIewmenupermission _VIewmenupermission;

        public IVIewmenurole VIewmenurole { get { return _VIewmenurole; } }
        private IVIewmenurole _VIewmenurole;

        public IVIewmenurolestock VIewmenurolestock { get { return _VIewmenurolestock; } }
        private IVIewmenurolestock _VIewmenurolestock;

        public IVIewoffile VIewoffile { get { return _VIewoffile; } }
        private IVIewoffile _VIewoffile;

        public IVIewoffilegroup VIewoffilegroup { get { return _VIewoffilegroup; } }
        private IVIewoffilegroup _VIewoffilegroup;

        public IVIewoffilehistory VIewoffilehistory { get { return _VIewoffilehistory; } }
        private IVIewoffilehistory _VIewoffilehistory;

        public IVIewoffilemodeaccess VIewoffilemodeaccess { get { return _VIewoffilemodeaccess; } }
        private IVIewoffilemodeaccess _VIewoffilemodeaccess;

        public IVIewoffiletypedenysubdepaccount VIewoffiletypedenysubdepaccount { get { return _VIewoffiletypedenysubdepaccount; } }
        private IVIewoffiletypedenysubdepaccount _VIewoffiletypedenysubdepaccount;

        public IVIewoffiletypedenysubdepaccountsubdepart VIewoffiletypedenysubdepaccountsubdepart { get { return _VIewoffiletypedenysubdepaccountsubdepart; } }
        private IVIewoffiletypedenysubdepaccountsubdepart _VIewoffiletypedenysubdepaccountsubdepart;

        public IVIewoffileuser VIewoffileuser { get { return _VIewoffileuser; } }
        private IVIewoffileuser _VIewoffileuser;

        public IVIewofsecuretype VIewofsecuretype { get { return _VIewofsecuretype; } }
        private IVIewofsecuretype _VIewofsecuretype;

        public IVIewproductlog1hour VIewproductlog1hour { get { return _VIewproductlog1hour; } }
        private IVIewproductlog1hour _VIewproductlog1hour;

        public IVIewrccandidate VIewrccandidate { get { return _VIewrccandidate; } }
        private IVIewrccandidate _VIewrccandidate;

        public IVIewrccandidatefile VIewrccandidatefile { get { return _VIewrccandidatefile; } }
        private IVIewrccandidatefile _VIewrccandidatefile;

        public IVIewrccandidatesource VIewrccandidatesource { get { return _VIewrccandidatesource; } }
        private IVIewrccandidatesource _VIewrccandidatesource;

        public IVIewrcheadcountbudget VIewrcheadcountbudget { get { return _VIewrcheadcountbudget; } }
        private IVIewrcheadcountbudget _VIewrcheadcountbudget;

        public IVIewrcheadcountbudgetsubdept VIewrcheadcountbudgetsubdept { get { return _VIewrcheadcountbudgetsubdept; } }
        private IVIewrcheadcountbudgetsubdept _VIewrcheadcountbudgetsubdept;

        public IVIewrcinterview VIewrcinterview { get { return _VIewrcinterview; } }
        private IVIewrcinterview _VIewrcinterview;

        public IVIewrcjobrequest VIewrcjobrequest { get { return _VIewrcjobrequest; } }
        private IVIewrcjobrequest _VIewrcjobrequest;

        public IVIewrqequipmentbt VIewrqequipmentbt { get { return _VIewrqequipmentbt; } }
        private IVIewrqequipmentbt _VIewrqequipmentbt;

        public IVIewrqequipmentht VIewrqequipmentht { get { return _VIewrqequipmentht; } }
        private IVIewrqequipmentht _VIewrqequipmentht;

        public IVIewrqequipmentit VIewrqequipmentit { get { return _VIewrqequipmentit; } }
        private IVIewrqequipmentit _VIewrqequipmentit;

        /// <summary>
        /// The order of declaration has no effect; the pairs are listed roughly by name, and
        /// InitContext lists its lines in the same order.
        /// </summary>
        public IVIewsubmenugroup VIewsubmenugroup { get { return _VIewsubmenugroup; } }
        private IVIewsubmenugroup _VIewsubmenugroup;

        public IVIewsysfunctiongroupaccount VIewsysfunctiongroupaccount { get { return _VIewsysfunctiongroupaccount; } }
        private IVIewsysfunctiongroupaccount _VIewsysfunctiongroupaccount;

        public IVIewsyslogform VIewsyslogform { get { return _VIewsyslogform; } }
        private IVIewsyslogform _VIewsyslogform;

        public IVIewsyslogin VIewsyslogin { get { return _VIewsyslogin; } }
        private IVIewsyslogin _VIewsyslogin;

        public IVIewsysreportformula VIewsysreportformula { get { return _VIewsysreportformula; } }
        private IVIewsysreportformula _VIewsysreportformula;

        public IVIewsysserver VIewsysserver { get { return _VIewsysserver; } }
        private IVIewsysserver _VIewsysserver;

        public IVIewsysservermaintenance VIewsysservermaintenance { get { return _VIewsysservermaintenance; } }
        private IVIewsysservermaintenance _VIewsysservermaintenance;

        public IVIewsysservermaintenancetype VIewsysservermaintenancetype { get { return _VIewsysservermaintenancetype; } }
        private IVIewsysservermaintenancetype _VIewsysservermaintenancetype;

        public IVIewsysserveroperation VIewsysserveroperation { get { return _VIewsysserveroperation; } }
        private IVIewsysserveroperation _VIewsysserveroperation;

        public IVIewsysservertype VIewsysservertype { get { return _VIewsysservertype; } }
        private IVIewsysservertype _VIewsysservertype;

        public IVIewsystemip VIewsystemip { get { return _VIewsystemip; } }
        private IVIewsystemip _VIewsystemip;

        public IVIewsystemmachine VIewsystemmachine { get { return _VIewsystemmachine; } }
        private IVIewsystemmachine _VIewsystemmachine;

        public IVIewsystemmachineaccountlogin VIewsystemmachineaccountlogin { get { return _VIewsystemmachineaccountlogin; } }
        private IVIewsystemmachineaccountlogin _VIewsystemmachineaccountlogin;

        public IVIewsysusbtoken VIewsysusbtoken { get { return _VIewsysusbtoken; } }
        private IVIewsysusbtoken _VIewsysusbtoken;

        public IVIewsyszaloconfig VIewsyszaloconfig { get { return _VIewsyszaloconfig; } }
        private IVIewsyszaloconfig _VIewsyszaloconfig;

        public IVIewtkticketfileattach VIewtkticketfileattach { get { return _VIewtkticketfileattach; } }
        private IVIewtkticketfileattach _VIewtkticketfileattach;

        public IVIewtkticketmessage VIewtkticketmessage { get { return _VIewtkticketmessage; } }
        private IVIewtkticketmessage _VIewtkticketmessage;

        public IVIewtkticketpriority VIewtkticketpriority { get { return _VIewtkticketpriority; } }
        private IVIewtkticketpriority _VIewtkticketpriority;

        public IVIewtkticketstatus VIewtkticketstatus { get { return _VIewtkticketstatus; } }
        private IVIewtkticketstatus _VIewtkticketstatus;

        public IVIewtkticketsupport VIewtkticketsupport { get { return _VIewtkticketsupport; } }
        private IVIewtkticketsupport _VIewtkticketsupport;

        public IVIewtlphone VIewtlphone { get { return _VIewtlphone; } }
        private IVIewtlphone _VIewtlphone;

        public IVIewtlphonebill VIewtlphonebill { get { return _VIewtlphonebill; } }
        private IVIewtlphonebill _VIewtlphonebill;

        public IVIewtlphonebilldetail VIewtlphonebilldetail { get { return _VIewtlphonebilldetail; } }
        private IVIewtlphonebilldetail _VIewtlphonebilldetail;

        public IVIewtlphonehistory VIewtlphonehistory { get { return _VIewtlphonehistory; } }
        private IVIewtlphonehistory _VIewtlphonehistory;

        public IVIewtlphoneservice VIewtlphoneservice { get { return _VIewtlphoneservice; } }
        private IVIewtlphoneservice _VIewtlphoneservice;

        /// <summary>
        /// The VIewvh members, the last VIew group before the VIewvideoguide and VIewwk members.
        /// </summary>
        public IVIewvhcoupon VIewvhcoupon { get { return _VIewvhcoupon; } }
        private IVIewvhcoupon _VIewvhcoupon;

        public IVIewvhcoupondetail VIewvhcoupondetail { get { return _VIewvhcoupondetail; } }
        private IVIewvhcoupondetail _VIewvhcoupondetail;

        public IVIewvhmaintenanceservice VIewvhmaintenanceservice { get { return _VIewvhmaintenanceservice; } }
        private IVIewvhmaintenanceservice _VIewvhmaintenanceservice;

        public IVIewvhmaintenancevihcle VIewvhmaintenancevihcle { get { return _VIewvhmaintenancevihcle; } }
        private IVIewvhmaintenancevihcle _VIewvhmaintenancevihcle;

        public IVIewvhvehiclefuelreport VIewvhvehiclefuelreport { get { return _VIewvhvehiclefuelreport; } }
        private IVIewvhvehiclefuelreport _VIewvhvehiclefuelreport;

        public IVIewvhvihcle VIewvhvihcle { get { return _VIewvhvihcle; } }
        private IVIewvhvihcle _VIewvhvihcle;

        public IVIewvhvihcleappointment VIewvhvihcleappointment { get { return _VIewvhvihcleappointment; } }
        private IVIewvhvihcleappointment _VIewvhvihcleappointment;

        public IVIewvideoguide VIewvideoguide { get { return _VIewvideoguide; } }
        private IVIewvideoguide _VIewvideoguide;

        public IVIewwkwikidocument VIewwkwikidocument { get { return _VIewwkwikidocument; } }
        private IVIewwkwikidocument _VIewwkwikidocument;

        public IVIewwkwikifileattach VIewwkwikifileattach { get { return _VIewwkwikifileattach; } }
        private IVIewwkwikifileattach _VIewwkwikifileattach;

        public IVIewwkwikitype VIewwkwikitype { get { return _VIewwkwikitype; } }
        private IVIewwkwikitype _VIewwkwikitype;

        /// <summary>
        /// WEbconfig stands on its own before the WF and WK members.
        /// </summary>
        public IWEbconfig WEbconfig { get { return _WEbconfig; } }
        private IWEbconfig _WEbconfig;

        /// <summary>
        /// The WF members, each paired with an MWF class in InitContext.
        /// </summary>
        public IWFrequestdesign WFrequestdesign { get { return _WFrequestdesign; } }
        private IWFrequestdesign _WFrequestdesign;

        public IWFrequestdesignfile WFrequestdesignfile { get { return _WFrequestdesignfile; } }
        private IWFrequestdesignfile _WFrequestdesignfile;

        public IWFrequestdesignhistory WFrequestdesignhistory { get { return _WFrequestdesignhistory; } }
        private IWFrequestdesignhistory _WFrequestdesignhistory;

        public IWFrequestdesigntype WFrequestdesigntype { get { return _WFrequestdesigntype; } }
        private IWFrequestdesigntype _WFrequestdesigntype;

        public IWFrequestdesigntypegroup WFrequestdesigntypegroup { get { return _WFrequestdesigntypegroup; } }
        private IWFrequestdesigntypegroup _WFrequestdesigntypegroup;

        /// <summary>
        /// The WK members close the list; after them comes only InitContext, which assigns every
        /// field declared above.
        /// </summary>
        public IWKwikidocument WKwikidocument { get { return _WKwikidocument; } }
        private IWKwikidocument _WKwikidocument;

        public IWKwikifileattach WKwikifileattach { get { return _WKwikifileattach; } }
        private IWKwikifileattach _WKwikifileattach;

        public IWKwikitype WKwikitype { get { return _WKwikitype; } }
        private IWKwikitype _WKwikitype;

        /// <summary>
        /// Creates one repository per table or view and passes this context to each. The order of
        /// the lines does not matter, because each constructor only receives this instance.
        /// </summary>
        private void InitContext()
        {
            // Each line assigns one private field declared above with a new object built from
            // this. The class on the right must implement the interface type of the field on the
            // left, or the line does not compile.
            _ACcountobject = new MACcountobject(this);
            _APp = new MAPp(this);
            _APpversion = new MAPpversion(this);
            _ASpnetroleclaims = new MASpnetroleclaims(this);
            _ASpnetroles = new MASpnetroles(this);
            _ASpnetuserclaims = new MASpnetuserclaims(this);
            _ASpnetuserlogins = new MASpnetuserlogins(this);
            _ASpnetuserroles = new MASpnetuserroles(this);
            _ASpnetusers = new MASpnetusers(this);
            _ASpnetusertokens = new MASpnetusertokens(this);
            _ATtlog = new MATtlog(this);
            _AUditentries = new MAUditentries(this);
            _AUditentryproperties = new MAUditentryproperties(this);
            _AUditlog = new MAUditlog(this);
            // The CP lines; like every line here, each creates its own object, so no repository is
            // shared between two contexts.
            _CPcomplaint = new MCPcomplaint(this);
            _CPcomplaintattachment = new MCPcomplaintattachment(this);
            _CPcomplaintcategory = new MCPcomplaintcategory(this);
            _CPcomplainthistory = new MCPcomplainthistory(this);
            _CPcomplaintmethod = new MCPcomplaintmethod(this);
            _CPcomplaintnote = new MCPcomplaintnote(this);
            _CPcomplaintnoteattachment = new MCPcomplaintnoteattachment(this);
            _CPcomplaintorder = new MCPcomplaintorder(this);
            _CPcomplaintpriority = new MCPcomplaintpriority(this);
            _CPcomplaintstatus = new MCPcomplaintstatus(this);
            _CPrelateddeptuser = new MCPrelateddeptuser(this);
            // The CR lines. Each runs once per context, from whichever constructor was used.
            _CRapiprovider = new MCRapiprovider(this);
            _CRapiprovidermapping = new MCRapiprovidermapping(this);
            _CRapiprovidertype = new MCRapiprovidertype(this);
            _CRapiproviderwebhooks = new MCRapiproviderwebhooks(this);
            _CRcompanygroup = new MCRcompanygroup(this);
            _CRcompanymaster = new MCRcompanymaster(this);
            _CRcontactcustomer = new MCRcontactcustomer(this);
            _CRcontinent = new MCRcontinent(this);
            _CRcountry = new MCRcountry(this);
            _CRcountrycustomer = new MCRcountrycustomer(this);
            _CRcustomerdata = new MCRcustomerdata(this);
            _CRcustomerdatasource = new MCRcustomerdatasource(this);
            _CRcustomerevaluate = new MCRcustomerevaluate(this);
            _CRcustomerfile = new MCRcustomerfile(this);
            _CRcustomergroupfilter = new MCRcustomergroupfilter(this);
            _CRcustomergroupsource = new MCRcustomergroupsource(this);
            _CRcustomermastersource = new MCRcustomermastersource(this);
            _CRcustomersale = new MCRcustomersale(this);
            _CRcustomersocialtype = new MCRcustomersocialtype(this);
            _CRcustomersource = new MCRcustomersource(this);
            _CRcustomerstatus = new MCRcustomerstatus(this);
            _CRfactory = new MCRfactory(this);
            _CRfactoryvisit = new MCRfactoryvisit(this);
            _CRfactoryvisitstatus = new MCRfactoryvisitstatus(this);
            _CRhistorycontact = new MCRhistorycontact(this);
            _CRhistorycontacttype = new MCRhistorycontacttype(this);
            _CRkhuvuc = new MCRkhuvuc(this);
            _CRloadingport = new MCRloadingport(this);
            _CRproductcategory = new MCRproductcategory(this);
            _CRproductcategorycustomer = new MCRproductcategorycustomer(this);
            _CRproforma = new MCRproforma(this);
            _CRproformadetail = new MCRproformadetail(this);
            _CRproformastatus = new MCRproformastatus(this);
            _CRproformatype = new MCRproformatype(this);
            _CRrelateddepartment = new MCRrelateddepartment(this);
            _CRsalesteam = new MCRsalesteam(this);
            _CRsampleapprovalconfig = new MCRsampleapprovalconfig(this);
            _CRsamplerequest = new MCRsamplerequest(this);
            _CRsamplerequestcomment = new MCRsamplerequestcomment(this);
            _CRsamplerequestdelivery = new MCRsamplerequestdelivery(this);
            _CRsamplerequestdetail = new MCRsamplerequestdetail(this);
            _CRsamplerequestfeedbackstatus = new MCRsamplerequestfeedbackstatus(this);
            _CRsamplerequestfile = new MCRsamplerequestfile(this);
            _CRsamplerequesthistory = new MCRsamplerequesthistory(this);
            _CRsamplerequesthistorydetail = new MCRsamplerequesthistorydetail(this);
            _CRsamplerequestrdtype = new MCRsamplerequestrdtype(this);
            _CRsamplerequeststatus = new MCRsamplerequeststatus(this);
            _CRsamplerequesttype = new MCRsamplerequesttype(this);
            _CRsendmail = new MCRsendmail(this);
            // this is handed out before the constructor has returned: at this point _connection
            // and _sqlStatemnets are set, but _transaction is still null and the connection is not
            // yet open.
            _CScameradevice = new MCScameradevice(this);
            _CScameramap = new MCScameramap(this);
            _CScameramapchanel = new MCScameramapchanel(this);
            _CSchanel = new MCSchanel(this);
            _CSchanelaccountobject = new MCSchanelaccountobject(this);
            _CSgroupview = new MCSgroupview(this);
            _CSgroupviewaccountobject = new MCSgroupviewaccountobject(this);
            _CSgroupviewchanel = new MCSgroupviewchanel(this);
            _CSmapdevice = new MCSmapdevice(this);
            _CSmapdevicechanel = new MCSmapdevicechanel(this);
            // The DS lines. Each line stands alone, so one can be moved or removed without
            // affecting the others; removal only leaves its property returning null.
            _DSdesigngroup = new MDSdesigngroup(this);
            _DSdesignpoint = new MDSdesignpoint(this);
            _DSdesigntask = new MDSdesigntask(this);
            _DSdesigntaskcomment = new MDSdesigntaskcomment(this);
            _DSdesigntaskfile = new MDSdesigntaskfile(this);
            _DSdesigntaskhistory = new MDSdesigntaskhistory(this);
            _DSdesigntype = new MDSdesigntype(this);
            _DSpriority = new MDSpriority(this);
            _DSstatus = new MDSstatus(this);
            _EMemailemployee = new MEMemailemployee(this);
            _EMservermail = new MEMservermail(this);
            _GExpwmenu = new MGExpwmenu(this);
            _GExpwmenuaccountmenu = new MGExpwmenuaccountmenu(this);
            _GExpwmenuparrent = new MGExpwmenuparrent(this);
            _GExpwmenurole = new MGExpwmenurole(this);
            _GExpwmenuroleaccount = new MGExpwmenuroleaccount(this);
            _GExpwmenurolemenu = new MGExpwmenurolemenu(this);
            // The GL lines. If any constructor here throws, the fields after it stay null and the
            // exception leaves the dcDataContextM constructor, so no partly built context reaches
            // a caller.
            _GLalerttype = new MGLalerttype(this);
            _GLdevice = new MGLdevice(this);
            _GLdevicealert = new MGLdevicealert(this);
            _GLdevicedowntimelog = new MGLdevicedowntimelog(this);
            _GLdeviceorder = new MGLdeviceorder(this);
            _GLdeviceperformance = new MGLdeviceperformance(this);
            _GLdowntimereason = new MGLdowntimereason(this);
            _GLfactory = new MGLfactory(this);
            _GLgateway = new MGLgateway(this);
            _GLline = new MGLline(this);
            _GLorder = new MGLorder(this);
            _GLorderbank = new MGLorderbank(this);
            _GLorderextracharge = new MGLorderextracharge(this);
            _GLorderfileupload = new MGLorderfileupload(this);
            _GLorderhistory = new MGLorderhistory(this);
            _GLordermaterialrequirement = new MGLordermaterialrequirement(this);
            _GLorderstatus = new MGLorderstatus(this);
            _GLordertype = new MGLordertype(this);
            _GLproductionlog = new MGLproductionlog(this);
            _GLproductionorder = new MGLproductionorder(this);
            _GLproductionordercases = new MGLproductionordercases(this);
            _GLproductionorderpackaging = new MGLproductionorderpackaging(this);
            _GLproductionorderpacking = new MGLproductionorderpacking(this);
            _GLproductionorderpackingmaster = new MGLproductionorderpackingmaster(this);
            _GLproductionorderportinfo = new MGLproductionorderportinfo(this);
            _GLproductionorderquantityofcont = new MGLproductionorderquantityofcont(this);
            _GLproductionorderspecifications = new MGLproductionorderspecifications(this);
            _GLproductionorderstatus = new MGLproductionorderstatus(this);
            _GLproductionordervolume = new MGLproductionordervolume(this);
            _GLproformainvoice = new MGLproformainvoice(this);
            _GLproformainvoiceextracharge = new MGLproformainvoiceextracharge(this);
            _GLproformainvoiceitem = new MGLproformainvoiceitem(this);
            _GLproformainvoiceportinfo = new MGLproformainvoiceportinfo(this);
            // The HR lines. Changing which class backs an HR property means changing the class
            // named on its line here; callers see only the interface.
            _HRabsencelist = new MHRabsencelist(this);
            _HRannualleavebalance = new MHRannualleavebalance(this);
            _HRbank = new MHRbank(this);
            _HRbranch = new MHRbranch(this);
            _HRbusinesstripmastertype = new MHRbusinesstripmastertype(this);
            _HRbusinesstriptype = new MHRbusinesstriptype(this);
            _HRcheckinout = new MHRcheckinout(this);
            _HRcheckinouthistory = new MHRcheckinouthistory(this);
            _HRcongviec = new MHRcongviec(this);
            _HRcontract = new MHRcontract(this);
            _HRcontracttype = new MHRcontracttype(this);
            _HRdatatransfer = new MHRdatatransfer(this);
            _HRdepartment = new MHRdepartment(this);
            _HRdepartmenttype = new MHRdepartmenttype(this);
            _HRdependent = new MHRdependent(this);
            _HRdocument = new MHRdocument(this);
            _HRdocumenttype = new MHRdocumenttype(this);
            _HRemployee = new MHRemployee(this);
            _HRemployeehistory = new MHRemployeehistory(this);
            _HRemployeetype = new MHRemployeetype(this);
            _HRequipment = new MHRequipment(this);
            _HRequipmentaction = new MHRequipmentaction(this);
            _HRequipmentdetail = new MHRequipmentdetail(this);
            _HRequipmenthistory = new MHRequipmenthistory(this);
            _HRequipmentstatus = new MHRequipmentstatus(this);
            _HRethnicgroup = new MHRethnicgroup(this);
            _HRfacemachinerequestaccess = new MHRfacemachinerequestaccess(this);
            _HRleavejobobject = new MHRleavejobobject(this);
            _HRleavejobobjectstatus = new MHRleavejobobjectstatus(this);
            _HRleavejobrequest = new MHRleavejobrequest(this);
            _HRleavejobrequeststatus = new MHRleavejobrequeststatus(this);
            _HRleaverequest = new MHRleaverequest(this);
            _HRleaverequestbalance = new MHRleaverequestbalance(this);
            _HRleaverequeststatus = new MHRleaverequeststatus(this);
            _HRleavetype = new MHRleavetype(this);
            _HRlunchvoucher = new MHRlunchvoucher(this);
            _HRmaritalstatus = new MHRmaritalstatus(this);
            _HRmeetingappointment = new MHRmeetingappointment(this);
            _HRmeetinglabel = new MHRmeetinglabel(this);
            _HRmeetingroom = new MHRmeetingroom(this);
            _HRmeetingroomgroup = new MHRmeetingroomgroup(this);
            _HRmeetingroomstatus = new MHRmeetingroomstatus(this);
            _HRorganization = new MHRorganization(this);
            _HRorganizationbank = new MHRorganizationbank(this);
            _HRovertimeregistration = new MHRovertimeregistration(this);
            _HRpaymenttype = new MHRpaymenttype(this);
            _HRpayroll = new MHRpayroll(this);
            _HRpayrollallowance = new MHRpayrollallowance(this);
            _HRpayrollallowancetype = new MHRpayrollallowancetype(this);
            _HRpayrolldeduction = new MHRpayrolldeduction(this);
            _HRpayrolldeductiontype = new MHRpayrolldeductiontype(this);
            _HRpayrollperiod = new MHRpayrollperiod(this);
            _HRpayrolltime = new MHRpayrolltime(this);
            _HRposition = new MHRposition(this);
            _HRpositionlevel = new MHRpositionlevel(this);
            _HRpublicholiday = new MHRpublicholiday(this);
            _HRsalaryadjustment = new MHRsalaryadjustment(this);
            _HRsalaryadjustmenttype = new MHRsalaryadjustmenttype(this);
            _HRsalaryadvance = new MHRsalaryadvance(this);
            _HRsalaryadvancestatus = new MHRsalaryadvancestatus(this);
            _HRscheduleworkshift = new MHRscheduleworkshift(this);
            _HRsignname = new MHRsignname(this);
            _HRsignnameorganization = new MHRsignnameorganization(this);
            _HRsubdepartment = new MHRsubdepartment(this);
            _HRsynfacehistory = new MHRsynfacehistory(this);
            _HRteam = new MHRteam(this);
            _HRtermpolicy = new MHRtermpolicy(this);
            _HRtimekeepingadjustmentrequest = new MHRtimekeepingadjustmentrequest(this);
            _HRtimekeepingmachine = new MHRtimekeepingmachine(this);
            _HRtimekeepingmachineemployee = new MHRtimekeepingmachineemployee(this);
            _HRtimekeepingmachinegroup = new MHRtimekeepingmachinegroup(this);
            _HRtimekeepingmachinepending = new MHRtimekeepingmachinepending(this);
            _HRtimekeepingmachinerelation = new MHRtimekeepingmachinerelation(this);
            _HRtimekeepingrecord = new MHRtimekeepingrecord(this);
            _HRwarehouse = new MHRwarehouse(this);
            _HRwarehouseinventory = new MHRwarehouseinventory(this);
            _HRwarehousetransaction = new MHRwarehousetransaction(this);
            _HRwarehousetransactiondetail = new MHRwarehousetransactiondetail(this);
            _HRworkshift = new MHRworkshift(this);
            _HRworkshiftmaster = new MHRworkshiftmaster(this);
            // The IT lines create MIT classes for the IIT interfaces declared above.
            _ITasset = new MITasset(this);
            _ITassetassignment = new MITassetassignment(this);
            _ITassetassignstatus = new MITassetassignstatus(this);
            _ITassetcomponent = new MITassetcomponent(this);
            _ITassetgroup = new MITassetgroup(this);
            _ITassetgroupmaster = new MITassetgroupmaster(this);
            _ITassethistory = new MITassethistory(this);
            _ITassetmaintenance = new MITassetmaintenance(this);
            _ITassetstatus = new MITassetstatus(this);
            _ITmaintenancetype = new MITmaintenancetype(this);
            // The IV lines create MIV classes for the IIV interfaces.
            _IVassembly = new MIVassembly(this);
            _IVassemblydetail = new MIVassemblydetail(this);
            _IVassemblytype = new MIVassemblytype(this);
            _IVassettype = new MIVassettype(this);
            _IVbompacking = new MIVbompacking(this);
            _IVbompackingdetail = new MIVbompackingdetail(this);
            _IVbtpreceipt = new MIVbtpreceipt(this);
            _IVbtpreceiptdetail = new MIVbtpreceiptdetail(this);
            _IVcurrency = new MIVcurrency(this);
            _IVdgissue = new MIVdgissue(this);
            _IVdgissuedetail = new MIVdgissuedetail(this);
            _IVdgissuepo = new MIVdgissuepo(this);
            _IVfutureinventory = new MIVfutureinventory(this);
            _IVinventorygroup = new MIVinventorygroup(this);
            _IVinventorygroupdetail = new MIVinventorygroupdetail(this);
            _IVinventoryitem = new MIVinventoryitem(this);
            _IVinventoryitemcategory = new MIVinventoryitemcategory(this);
            _IVinventoryitemfile = new MIVinventoryitemfile(this);
            _IVinventoryitemvat = new MIVinventoryitemvat(this);
            _IVinventoryledger = new MIVinventoryledger(this);
            _IVinventoryledgerlot = new MIVinventoryledgerlot(this);
            _IVinventorysupplier = new MIVinventorysupplier(this);
            _IVinvoice = new MIVinvoice(this);
            _IVinvoiceitem = new MIVinvoiceitem(this);
            _IVinvoicereceiptitem = new MIVinvoicereceiptitem(this);
            _IVinvoicevendoritem = new MIVinvoicevendoritem(this);
            _IVitemtype = new MIVitemtype(this);
            _IVnvlissue = new MIVnvlissue(this);
            _IVnvlissuedetail = new MIVnvlissuedetail(this);
            _IVnvlissuepo = new MIVnvlissuepo(this);
            _IVorder = new MIVorder(this);
            _IVorderdetail = new MIVorderdetail(this);
            _IVorderrequest = new MIVorderrequest(this);
            _IVorderrequestdetail = new MIVorderrequestdetail(this);
            _IVorderrequeststatus = new MIVorderrequeststatus(this);
            _IVorderstatus = new MIVorderstatus(this);
            _IVordertype = new MIVordertype(this);
            _IVpayment = new MIVpayment(this);
            _IVpaymentinvoice = new MIVpaymentinvoice(this);
            _IVstock = new MIVstock(this);
            _IVstockinventoryitem = new MIVstockinventoryitem(this);
            _IVstockinventoryitemlot = new MIVstockinventoryitemlot(this);
            _IVstockinventorystatus = new MIVstockinventorystatus(this);
            _IVstocktransactionin = new MIVstocktransactionin(this);
            _IVstocktransactionindetail = new MIVstocktransactionindetail(this);
            _IVstocktransactionout = new MIVstocktransactionout(this);
            _IVstocktransactionoutdetail = new MIVstocktransactionoutdetail(this);
            _IVstocktransactiontype = new MIVstocktransactiontype(this);
            _IVsupplierdebit = new MIVsupplierdebit(this);
            _IVsupplierdebitledger = new MIVsupplierdebitledger(this);
            _IVsupplierpay = new MIVsupplierpay(this);
            _IVsupplierpaydetail = new MIVsupplierpaydetail(this);
            _IVsupplierpayment = new MIVsupplierpayment(this);
            _IVtpreceipt = new MIVtpreceipt(this);
            _IVtpreceiptdetail = new MIVtpreceiptdetail(this);
            _IVunit = new MIVunit(this);
            _KEygentable = new MKEygentable(this);
            _LOgdownloadfile = new MLOgdownloadfile(this);
            // The MD lines create MMD classes; the double M comes from placing M in front of the
            // MD names.
            _MDapp = new MMDapp(this);
            _MDappdistribution = new MMDappdistribution(this);
            _MDappgroupdistribution = new MMDappgroupdistribution(this);
            _MDapptype = new MMDapptype(this);
            _MDcommand = new MMDcommand(this);
            _MDcommandrequest = new MMDcommandrequest(this);
            _MDcommandstatus = new MMDcommandstatus(this);
            _MDdevice = new MMDdevice(this);
            _MDdevicegroup = new MMDdevicegroup(this);
            _MDdevicestatus = new MMDdevicestatus(this);
            _MDdevicetype = new MMDdevicetype(this);
            _MDplatformtype = new MMDplatformtype(this);
            // The MEnu lines, in the same order as their declarations, with MEnufunctiongroup
            // after MEnufunctionrole.
            _MEnufunction = new MMEnufunction(this);
            _MEnufunctionaccount = new MMEnufunctionaccount(this);
            _MEnufunctionrole = new MMEnufunctionrole(this);
            _MEnufunctiongroup = new MMEnufunctiongroup(this);
            _MEnuimage = new MMEnuimage(this);
            _MEnurole = new MMEnurole(this);
            _MEnuroleaccountobject = new MMEnuroleaccountobject(this);
            _MEnurolestock = new MMEnurolestock(this);
            // The OF lines; every one receives the same context object as all the others.
            _OFfile = new MOFfile(this);
            _OFfilegroup = new MOFfilegroup(this);
            _OFfilehistory = new MOFfilehistory(this);
            _OFfilemodeaccess = new MOFfilemodeaccess(this);
            _OFfilestatus = new MOFfilestatus(this);
            _OFfiletype = new MOFfiletype(this);
            _OFfiletypedenysubdepaccount = new MOFfiletypedenysubdepaccount(this);
            _OFfileuser = new MOFfileuser(this);
            _OFsecuretype = new MOFsecuretype(this);
            // The QR lines, then QUeuenumber and the RC and RQ lines.
            _QRgatelog = new MQRgatelog(this);
            _QRgaterequest = new MQRgaterequest(this);
            _QRgaterequestapproval = new MQRgaterequestapproval(this);
            _QRreasontype = new MQRreasontype(this);
            _QRrequeststatus = new MQRrequeststatus(this);
            _QRrequesttype = new MQRrequesttype(this);
            _QUeuenumber = new MQUeuenumber(this);
            _RCcandidate = new MRCcandidate(this);
            _RCcandidatefile = new MRCcandidatefile(this);
            _RCcandidatesource = new MRCcandidatesource(this);
            _RCheadcountbudget = new MRCheadcountbudget(this);
            _RCheadcountbudgetsubdept = new MRCheadcountbudgetsubdept(this);
            _RCinterview = new MRCinterview(this);
            _RCinterviewstatus = new MRCinterviewstatus(this);
            _RCjobrequest = new MRCjobrequest(this);
            _RCjobrequeststatus = new MRCjobrequeststatus(this);
            _RCreviewstatus = new MRCreviewstatus(this);
            _RQequipmentbt = new MRQequipmentbt(this);
            _RQequipmentht = new MRQequipmentht(this);
            _RQequipmentit = new MRQequipmentit(this);
            _RQpriority = new MRQpriority(this);
            _RQstatus = new MRQstatus(this);
            // MSEtting is built like every other repository; nothing in this class calls it during
            // Open or SubmitChanges.
            _SEtting = new MSEtting(this);
            // The SY lines, including the SYstem names.
            _SYsdiagrams = new MSYsdiagrams(this);
            _SYsfunctiongroup = new MSYsfunctiongroup(this);
            _SYsfunctiongroupaccount = new MSYsfunctiongroupaccount(this);
            _SYsfunctiongroupmaster = new MSYsfunctiongroupmaster(this);
            _SYsgenerationtable = new MSYsgenerationtable(this);
            _SYsgenerationtool = new MSYsgenerationtool(this);
            _SYsgridcolumnconfig = new MSYsgridcolumnconfig(this);
            _SYslistreport = new MSYslistreport(this);
            _SYslogform = new MSYslogform(this);
            _SYslogin = new MSYslogin(this);
            _SYsnotify = new MSYsnotify(this);
            _SYsreportcommnonfield = new MSYsreportcommnonfield(this);
            _SYsreportformula = new MSYsreportformula(this);
            _SYsserver = new MSYsserver(this);
            _SYsservermaintenance = new MSYsservermaintenance(this);
            _SYsservermaintenancetype = new MSYsservermaintenancetype(this);
            _SYsserveroperation = new MSYsserveroperation(this);
            _SYsservertype = new MSYsservertype(this);
            _SYssqllog = new MSYssqllog(this);
            _SYstemip = new MSYstemip(this);
            _SYstemipprovider = new MSYstemipprovider(this);
            _SYstemmachine = new MSYstemmachine(this);
            _SYsupdatereport = new MSYsupdatereport(this);
            _SYsusbtoken = new MSYsusbtoken(this);
            _SYsusergridconfig = new MSYsusergridconfig(this);
            _SYswhitelistuser = new MSYswhitelistuser(this);
            _SYszaloconfig = new MSYszaloconfig(this);
            // The TAble, TEnant, TK and TL lines.
            _TAblepermission = new MTAblepermission(this);
            _TAblepermissionuser = new MTAblepermissionuser(this);
            _TEnant = new MTEnant(this);
            _TEnantuser = new MTEnantuser(this);
            _TKticketfileattach = new MTKticketfileattach(this);
            _TKticketmessage = new MTKticketmessage(this);
            _TKticketpriority = new MTKticketpriority(this);
            _TKticketstatus = new MTKticketstatus(this);
            _TKticketsupport = new MTKticketsupport(this);
            _TLphone = new MTLphone(this);
            _TLphonebill = new MTLphonebill(this);
            _TLphonebilldetail = new MTLphonebilldetail(this);
            _TLphonehistory = new MTLphonehistory(this);
            _TLphonepay = new MTLphonepay(this);
            _TLphoneservice = new MTLphoneservice(this);
            _TLphonestatus = new MTLphonestatus(this);
            // The VH lines, then the VIdeoguide lines.
            _VHcoupon = new MVHcoupon(this);
            _VHcoupondetail = new MVHcoupondetail(this);
            _VHmaintenanceservice = new MVHmaintenanceservice(this);
            _VHmaintenancevihcle = new MVHmaintenancevihcle(this);
            _VHvehiclefuelevent = new MVHvehiclefuelevent(this);
            _VHvehiclefueleventstatus = new MVHvehiclefueleventstatus(this);
            _VHvehiclefuelreport = new MVHvehiclefuelreport(this);
            _VHvehiclefule = new MVHvehiclefule(this);
            _VHvehiclepauseevent = new MVHvehiclepauseevent(this);
            _VHvihcle = new MVHvihcle(this);
            _VHvihcleapitrack = new MVHvihcleapitrack(this);
            _VHvihcleappointment = new MVHvihcleappointment(this);
            _VHvihcleappointmenttype = new MVHvihcleappointmenttype(this);
            _VHvihclegroup = new MVHvihclegroup(this);
            _VHvihclestatus = new MVHvihclestatus(this);
            _VHvihcletype = new MVHvihcletype(this);
            _VIdeoguide = new MVIdeoguide(this);
            _VIdeoguidegroup = new MVIdeoguidegroup(this);
            // The VIew lines begin here and run through MVIewwkwikitype, in the same order as the
            // VIew declarations above.
            _VIewaccountobject = new MVIewaccountobject(this);
            _VIewaccountobjectlistall = new MVIewaccountobjectlistall(this);
            _VIewappversion = new MVIewappversion(this);
            _VIewcpcomplaint = new MVIewcpcomplaint(this);
            _VIewcpcomplaintattachment = new MVIewcpcomplaintattachment(this);
            _VIewcpcomplaintnote = new MVIewcpcomplaintnote(this);
            _VIewcpcomplaintnoteattachment = new MVIewcpcomplaintnoteattachment(this);
            _VIewcpcomplaintorder = new MVIewcpcomplaintorder(this);
            _VIewcpcomplaintreport = new MVIewcpcomplaintreport(this);
            _VIewcpcomplainttiepnhan = new MVIewcpcomplainttiepnhan(this);
            _VIewcprelateddeptuser = new MVIewcprelateddeptuser(this);
            _VIewcrapiprovider = new MVIewcrapiprovider(this);
            _VIewcrcompanymaster = new MVIewcrcompanymaster(this);
            _VIewcrcontactcustomer = new MVIewcrcontactcustomer(this);
            _VIewcrcontinent = new MVIewcrcontinent(this);
            _VIewcrcountry = new MVIewcrcountry(this);
            _VIewcrcustomerdata = new MVIewcrcustomerdata(this);
            _VIewcrcustomerdatasource = new MVIewcrcustomerdatasource(this);
            _VIewcrcustomerfile = new MVIewcrcustomerfile(this);
            _VIewcrcustomergroupsource = new MVIewcrcustomergroupsource(this);
            _VIewcrcustomersale = new MVIewcrcustomersale(this);
            _VIewcrcustomersource = new MVIewcrcustomersource(this);
            _VIewcrfactoryvisit = new MVIewcrfactoryvisit(this);
            _VIewcrhistorycontact = new MVIewcrhistorycontact(this);
            _VIewcrkhuvuc = new MVIewcrkhuvuc(this);
            _VIewcrloadingport = new MVIewcrloadingport(this);
            _VIewcrproductcategory = new MVIewcrproductcategory(this);
            _VIewcrproforma = new MVIewcrproforma(this);
            _VIewcrproformadetail = new MVIewcrproformadetail(this);
            _VIewcrsalesteam = new MVIewcrsalesteam(this);
            _VIewcrsampleapprovalconfig = new MVIewcrsampleapprovalconfig(this);
            _VIewcrsampledailyschedule = new MVIewcrsampledailyschedule(this);
            _VIewcrsamplerequest = new MVIewcrsamplerequest(this);
            _VIewcrsamplerequestapproval = new MVIewcrsamplerequestapproval(this);
            _VIewcrsamplerequestcomment = new MVIewcrsamplerequestcomment(this);
            _VIewcrsamplerequestdashboard = new MVIewcrsamplerequestdashboard(this);
            _VIewcrsamplerequestdetail = new MVIewcrsamplerequestdetail(this);
            _VIewcrsamplerequestreport = new MVIewcrsamplerequestreport(this);
            _VIewcrsendmail = new MVIewcrsendmail(this);
            _VIewcscameradevice = new MVIewcscameradevice(this);
            _VIewcscameramap = new MVIewcscameramap(this);
            _VIewcscameramapchanel = new MVIewcscameramapchanel(this);
            _VIewcschanel = new MVIewcschanel(this);
            _VIewcschanelaccountobject = new MVIewcschanelaccountobject(this);
            _VIewcsgroupview = new MVIewcsgroupview(this);
            _VIewcsgroupviewaccountobject = new MVIewcsgroupviewaccountobject(this);
            _VIewcsgroupviewchanel = new MVIewcsgroupviewchanel(this);
            _VIewdsdesigngroup = new MVIewdsdesigngroup(this);
            _VIewdsdesignpoint = new MVIewdsdesignpoint(this);
            _VIewdsdesigntask = new MVIewdsdesigntask(this);
            _VIewdsdesigntaskcomment = new MVIewdsdesigntaskcomment(this);
            _VIewdsdesigntaskfile = new MVIewdsdesigntaskfile(this);
            _VIewdsdesigntype = new MVIewdsdesigntype(this);
            _VIewdspriority = new MVIewdspriority(this);
            _VIewdsstatus = new MVIewdsstatus(this);
            _VIewememailemployee = new MVIewememailemployee(this);
            _VIewemservermail = new MVIewemservermail(this);
            _VIewgexpwmenu = new MVIewgexpwmenu(this);
            _VIewgldevice = new MVIewgldevice(this);
            _VIewgldeviceorder = new MVIewgldeviceorder(this);
            _VIewgldowntime8hour = new MVIewgldowntime8hour(this);
            _VIewglfactory = new MVIewglfactory(this);
            _VIewglgateway = new MVIewglgateway(this);
            _VIewglline = new MVIewglline(this);
            _VIewglorder = new MVIewglorder(this);
            _VIewglorderbank = new MVIewglorderbank(this);
            _VIewglorderfileupload = new MVIewglorderfileupload(this);
            _VIewglorderhistory = new MVIewglorderhistory(this);
            _VIewglordertype = new MVIewglordertype(this);
            // Each of these objects is built before the context has been opened, and will only
            // reach the database through this context once Open has run.
            _VIewglproductionorder = new MVIewglproductionorder(this);
            _VIewglproductionordercases = new MVIewglproductionordercases(this);
            _VIewglproductionorderpackaging = new MVIewglproductionorderpackaging(this);
            _VIewglproductionorderpacking = new MVIewglproductionorderpacking(this);
            _VIewglproductionorderpackingmaster = new MVIewglproductionorderpackingmaster(this);
            _VIewglproductionorderspecifications = new MVIewglproductionorderspecifications(this);
            _VIewglproductionordervolume = new MVIewglproductionordervolume(this);
            _VIewglproformainvoice = new MVIewglproformainvoice(this);
            _VIewglproformainvoiceextracharge = new MVIewglproformainvoiceextracharge(this);
            _VIewglproformainvoiceitem = new MVIewglproformainvoiceitem(this);
            _VIewglproformainvoiceportinfo = new MVIewglproformainvoiceportinfo(this);
            _VIewhrabsencelist = new MVIewhrabsencelist(this);
            _VIewhrbank = new MVIewhrbank(this);
            _VIewhrbranch = new MVIewhrbranch(this);
            _VIewhrbusinesstripmastertype = new MVIewhrbusinesstripmastertype(this);
            _VIewhrbusinesstriptype = new MVIewhrbusinesstriptype(this);
            _VIewhrcheckinout = new MVIewhrcheckinout(this);
            _VIewhrcheckinouthistory = new MVIewhrcheckinouthistory(this);
            _VIewhrcheckinoutnotemployee = new MVIewhrcheckinoutnotemployee(this);
            _VIewhrcheckoriginaldatainout = new MVIewhrcheckoriginaldatainout(this);
            _VIewhrcongviec = new MVIewhrcongviec(this);
            _VIewhrcontract = new MVIewhrcontract(this);
            _VIewhrcontracttype = new MVIewhrcontracttype(this);
            _VIewhrdatatransfer = new MVIewhrdatatransfer(this);
            _VIewhrdepartment = new MVIewhrdepartment(this);
            _VIewhrdocument = new MVIewhrdocument(this);
            _VIewhremployee = new MVIewhremployee(this);
            _VIewhremployeedowork = new MVIewhremployeedowork(this);
            _VIewhrequipment = new MVIewhrequipment(this);
            _VIewhrequipmentstatus = new MVIewhrequipmentstatus(this);
            _VIewhrfacemachinerequestaccess = new MVIewhrfacemachinerequestaccess(this);
            _VIewhrleavejobobject = new MVIewhrleavejobobject(this);
            _VIewhrleavejobrequest = new MVIewhrleavejobrequest(this);
            _VIewhrleaverequest = new MVIewhrleaverequest(this);
            _VIewhrleaverequestbalance = new MVIewhrleaverequestbalance(this);
            _VIewhrleavetype = new MVIewhrleavetype(this);
            _VIewhrmeetingappointment = new MVIewhrmeetingappointment(this);
            _VIewhrmeetinglabel = new MVIewhrmeetinglabel(this);
            _VIewhrmeetingroom = new MVIewhrmeetingroom(this);
            _VIewhrmeetingroomgroup = new MVIewhrmeetingroomgroup(this);
            _VIewhrorganization = new MVIewhrorganization(this);
            _VIewhrovertimeregistration = new MVIewhrovertimeregistration(this);
            _VIewhrpayroll = new MVIewhrpayroll(this);
            _VIewhrpayrollallowance = new MVIewhrpayrollallowance(this);
            _VIewhrpayrollallowancetype = new MVIewhrpayrollallowancetype(this);
            _VIewhrpayrolldeduction = new MVIewhrpayrolldeduction(this);
            _VIewhrpayrolldeductiontype = new MVIewhrpayrolldeductiontype(this);
            _VIewhrpayrollperiod = new MVIewhrpayrollperiod(this);
            _VIewhrpayrolltime = new MVIewhrpayrolltime(this);
            _VIewhrposition = new MVIewhrposition(this);
            _VIewhrpublicholiday = new MVIewhrpublicholiday(this);
            _VIewhrsalaryadvance = new MVIewhrsalaryadvance(this);
            _VIewhrscheduleworkshift = new MVIewhrscheduleworkshift(this);
            _VIewhrscheduleworkshiftofweek = new MVIewhrscheduleworkshiftofweek(this);
            _VIewhrsignname = new MVIewhrsignname(this);
            _VIewhrsignnamecompany = new MVIewhrsignnamecompany(this);
            _VIewhrsignnameorganization = new MVIewhrsignnameorganization(this);
            _VIewhrsubdepartment = new MVIewhrsubdepartment(this);
            _VIewhrsubdepartmentmulticombobox = new MVIewhrsubdepartmentmulticombobox(this);
            _VIewhrteam = new MVIewhrteam(this);
            _VIewhrtimekeepingmachine = new MVIewhrtimekeepingmachine(this);
            _VIewhrworkshift = new MVIewhrworkshift(this);
            // Because every line passes this, all the VIew repositories share the connection and
            // transaction with the ones created above.
            _VIewitasset = new MVIewitasset(this);
            _VIewitassetassignment = new MVIewitassetassignment(this);
            _VIewitassetcomponent = new MVIewitassetcomponent(this);
            _VIewitassetgroup = new MVIewitassetgroup(this);
            _VIewitassetgroupmaster = new MVIewitassetgroupmaster(this);
            _VIewitassetmaintenance = new MVIewitassetmaintenance(this);
            _VIewitassetreport = new MVIewitassetreport(this);
            _VIewivassembly = new MVIewivassembly(this);
            _VIewivassemblydetail = new MVIewivassemblydetail(this);
            _VIewivbompackingdetail = new MVIewivbompackingdetail(this);
            _VIewivbtpreceipt = new MVIewivbtpreceipt(this);
            _VIewivdgissue = new MVIewivdgissue(this);
            _VIewivdgissuedetailsummary = new MVIewivdgissuedetailsummary(this);
            _VIewivinventorygroup = new MVIewivinventorygroup(this);
            _VIewivinventorygroupdetail = new MVIewivinventorygroupdetail(this);
            _VIewivinventoryitem = new MVIewivinventoryitem(this);
            _VIewivinventoryitemcategory = new MVIewivinventoryitemcategory(this);
            _VIewivinventoryitemfile = new MVIewivinventoryitemfile(this);
            _VIewivinventoryledger = new MVIewivinventoryledger(this);
            _VIewivinventoryledgerlot = new MVIewivinventoryledgerlot(this);
            _VIewivinventorysupplier = new MVIewivinventorysupplier(this);
            _VIewivinvoice = new MVIewivinvoice(this);
            _VIewivinvoiceitem = new MVIewivinvoiceitem(this);
            _VIewivnvlissue = new MVIewivnvlissue(this);
            _VIewivnvlissuedetail = new MVIewivnvlissuedetail(this);
            _VIewivnvlissuedetailsummary = new MVIewivnvlissuedetailsummary(this);
            _VIewivnvlissuepo = new MVIewivnvlissuepo(this);
            _VIewivorder = new MVIewivorder(this);
            _VIewivorderdetail = new MVIewivorderdetail(this);
            _VIewivorderrequest = new MVIewivorderrequest(this);
            _VIewivorderrequestdetail = new MVIewivorderrequestdetail(this);
            _VIewivstock = new MVIewivstock(this);
            _VIewivstockinventoryitem = new MVIewivstockinventoryitem(this);
            _VIewivstockinventoryitemlot = new MVIewivstockinventoryitemlot(this);
            _VIewivstocktransactionin = new MVIewivstocktransactionin(this);
            _VIewivstocktransactionindetail = new MVIewivstocktransactionindetail(this);
            _VIewivstocktransactionout = new MVIewivstocktransactionout(this);
            _VIewivstocktransactionoutdetail = new MVIewivstocktransactionoutdetail(this);
            _VIewivstocktransactionreport = new MVIewivstocktransactionreport(this);
            _VIewivsupplierdebit = new MVIewivsupplierdebit(this);
            _VIewivsupplierdebitledger = new MVIewivsupplierdebitledger(this);
            _VIewivsupplierpay = new MVIewivsupplierpay(this);
            _VIewivsupplierpaydetail = new MVIewivsupplierpaydetail(this);
            _VIewivtpreceipt = new MVIewivtpreceipt(this);
            _VIewivunit = new MVIewivunit(this);
            _VIewmdapp = new MVIewmdapp(this);
            _VIewmdappdistribution = new MVIewmdappdistribution(this);
            _VIewmdappgroupdistribution = new MVIewmdappgroupdistribution(this);
            _VIewmdapptype = new MVIewmdapptype(this);
            _VIewmdcommand = new MVIewmdcommand(this);
            _VIewmdcommandrequest = new MVIewmdcommandrequest(this);
            _VIewmddevice = new MVIewmddevice(this);
            _VIewmddevicegroup = new MVIewmddevicegroup(this);
            _VIewmenufunction = new MVIewmenufunction(this);
            _VIewmenufunctionaccount = new MVIewmenufunctionaccount(this);
            _VIewmenufunctiongroup = new MVIewmenufunctiongroup(this);
            _VIewmenufunctionicon = new MVIewmenufunctionicon(this);
            _VIewmenupermission = new MVIewmenupermission(this);
            _VIewmenurole = new MVIewmenurole(this);
            _VIewmenurolestock = new MVIewmenurolestock(this);
            // The lines from here continue the VIew list; none of them depends on an earlier line
            // having run.
            _VIewoffile = new MVIewoffile(this);
            _VIewoffilegroup = new MVIewoffilegroup(this);
            _VIewoffilehistory = new MVIewoffilehistory(this);
            _VIewoffilemodeaccess = new MVIewoffilemodeaccess(this);
            _VIewoffiletypedenysubdepaccount = new MVIewoffiletypedenysubdepaccount(this);
            _VIewoffiletypedenysubdepaccountsubdepart = new MVIewoffiletypedenysubdepaccountsubdepart(this);
            _VIewoffileuser = new MVIewoffileuser(this);
            _VIewofsecuretype = new MVIewofsecuretype(this);
            _VIewproductlog1hour = new MVIewproductlog1hour(this);
            _VIewrccandidate = new MVIewrccandidate(this);
            _VIewrccandidatefile = new MVIewrccandidatefile(this);
            _VIewrccandidatesource = new MVIewrccandidatesource(this);
            _VIewrcheadcountbudget = new MVIewrcheadcountbudget(this);
            _VIewrcheadcountbudgetsubdept = new MVIewrcheadcountbudgetsubdept(this);
            _VIewrcinterview = new MVIewrcinterview(this);
            _VIewrcjobrequest = new MVIewrcjobrequest(this);
            _VIewrqequipmentbt = new MVIewrqequipmentbt(this);
            _VIewrqequipmentht = new MVIewrqequipmentht(this);
            _VIewrqequipmentit = new MVIewrqequipmentit(this);
            _VIewsubmenugroup = new MVIewsubmenugroup(this);
            _VIewsysfunctiongroupaccount = new MVIewsysfunctiongroupaccount(this);
            _VIewsyslogform = new MVIewsyslogform(this);
            _VIewsyslogin = new MVIewsyslogin(this);
            _VIewsysreportformula = new MVIewsysreportformula(this);
            _VIewsysserver = new MVIewsysserver(this);
            _VIewsysservermaintenance = new MVIewsysservermaintenance(this);
            _VIewsysservermaintenancetype = new MVIewsysservermaintenancetype(this);
            _VIewsysserveroperation = new MVIewsysserveroperation(this);
            _VIewsysservertype = new MVIewsysservertype(this);
            _VIewsystemip = new MVIewsystemip(this);
            _VIewsystemmachine = new MVIewsystemmachine(this);
            _VIewsystemmachineaccountlogin = new MVIewsystemmachineaccountlogin(this);
            _VIewsysusbtoken = new MVIewsysusbtoken(this);
            _VIewsyszaloconfig = new MVIewsyszaloconfig(this);
            _VIewtkticketfileattach = new MVIewtkticketfileattach(this);
            _VIewtkticketmessage = new MVIewtkticketmessage(this);
            _VIewtkticketpriority = new MVIewtkticketpriority(this);
            _VIewtkticketstatus = new MVIewtkticketstatus(this);
            _VIewtkticketsupport = new MVIewtkticketsupport(this);
            _VIewtlphone = new MVIewtlphone(this);
            _VIewtlphonebill = new MVIewtlphonebill(this);
            _VIewtlphonebilldetail = new MVIewtlphonebilldetail(this);
            _VIewtlphonehistory = new MVIewtlphonehistory(this);
            _VIewtlphoneservice = new MVIewtlphoneservice(this);
            // The VIewvh lines, then the remaining VIew lines.
            _VIewvhcoupon = new MVIewvhcoupon(this);
            _VIewvhcoupondetail = new MVIewvhcoupondetail(this);
            _VIewvhmaintenanceservice = new MVIewvhmaintenanceservice(this);
            _VIewvhmaintenancevihcle = new MVIewvhmaintenancevihcle(this);
            _VIewvhvehiclefuelreport = new MVIewvhvehiclefuelreport(this);
            _VIewvhvihcle = new MVIewvhvihcle(this);
            _VIewvhvihcleappointment = new MVIewvhvihcleappointment(this);
            _VIewvideoguide = new MVIewvideoguide(this);
            _VIewwkwikidocument = new MVIewwkwikidocument(this);
            _VIewwkwikifileattach = new MVIewwkwikifileattach(this);
            _VIewwkwikitype = new MVIewwkwikitype(this);
            // WEbconfig, then the WF and WK lines.
            _WEbconfig = new MWEbconfig(this);
            _WFrequestdesign = new MWFrequestdesign(this);
            _WFrequestdesignfile = new MWFrequestdesignfile(this);
            _WFrequestdesignhistory = new MWFrequestdesignhistory(this);
            _WFrequestdesigntype = new MWFrequestdesigntype(this);
            _WFrequestdesigntypegroup = new MWFrequestdesigntypegroup(this);
            _WKwikidocument = new MWKwikidocument(this);
            _WKwikifileattach = new MWKwikifileattach(this);
            // The last assignment; once it has run, every repository field of this class is set
            // and the constructor that called InitContext returns.
            _WKwikitype = new MWKwikitype(this);
        }
    }
}
