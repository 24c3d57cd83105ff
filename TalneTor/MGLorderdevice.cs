/*
 * Reads and writes rows of a GLOrderDevice table, addressed through a schema prefix the caller
 * supplies, by sending SQL text and a flat array of alternating parameter names and values to an
 * injected IDataContext. Read methods take one of three forms. Some return the raw DataTable, some
 * copy each known column into a new GLOrderDevice by hand, and some hand the table to
 * MapperExtensionClass when the caller chooses the columns. Write methods build one INSERT, UPDATE
 * or DELETE per call, and the batch helpers loop over a list, calling the single-row methods in
 * order. The class holds no state beyond the context, so its methods can be called in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Every public method takes the schema first and puts it in front of .[GLOrderDevice], so
    /// schema "dbo" produces the table reference dbo.[GLOrderDevice].
    /// </summary>
    public class MGLorderdevice : IGLorderdevice
    {
        /// <summary>
        /// This is the only field. It is set once in the constructor and used by every query, and
        /// the class never replaces or disposes it.
        /// </summary>
        IDataContext _dataContext;
        /// <summary>
        /// No null check is made here, so a null context does not fail until the first query call,
        /// which then throws NullReferenceException.
        /// </summary>
        public MGLorderdevice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region [ ====== SELECT ====== ]
        /// <summary>
        /// Returns every row and column of the table, unfiltered and without parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderDevice]");
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace unchanged,
                // so callers see the data-context error as it was raised. Each method below
                // follows the same pattern.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended verbatim after the table name with no alias. It must start
        /// with its own keyword, such as WHERE or ORDER BY, and refer to columns by their bare
        /// names. The parameters are forwarded as given.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderDevice] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole table and builds one GLOrderDevice per row by copying twelve named
        /// columns. A property whose column holds DBNull is never assigned, so it keeps whatever
        /// value new GLOrderDevice() gave it.
        /// </summary>
        public List<GLOrderDevice> GetListObject(string schema)
        {
            try
            {
                // With SELECT *, every column read below must exist in the result, because
                // indexing a DataRow by a column name that is not present throws
                // ArgumentException.
                DataTable DT = _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderDevice]");
                // An empty table produces an empty list, never null.
                List<GLOrderDevice> _list = new List<GLOrderDevice>();
                // One variable is reused across iterations. A fresh object is created at the top
                // of each pass, so the list holds distinct instances.
                GLOrderDevice _GLOrderDevice;
                foreach (DataRow R in DT.Rows)
                {
                    _GLOrderDevice = new GLOrderDevice();
                    // (long) is an unboxing cast, so Id must arrive as a boxed Int64. An int or
                    // decimal value would throw InvalidCastException, unlike the Convert calls
                    // below, which accept other types.
                    if (R["Id"] != null && R["Id"] != DBNull.Value)
                        _GLOrderDevice.Id = (long)R["Id"];
                    // Convert.ToInt32 accepts any convertible numeric or string value. It throws
                    // OverflowException when the value is outside the int range, for example a
                    // bigint of 3000000000.
                    if (R["FK_DeviceId"] != null && R["FK_DeviceId"] != DBNull.Value)
                        _GLOrderDevice.FK_DeviceId = Convert.ToInt32(R["FK_DeviceId"]);

                    if (R["TargetNumber"] != null && R["TargetNumber"] != DBNull.Value)
                        _GLOrderDevice.TargetNumber = Convert.ToInt32(R["TargetNumber"]);

                    if (R["FinishNumber"] != null && R["FinishNumber"] != DBNull.Value)
                        _GLOrderDevice.FinishNumber = Convert.ToInt32(R["FinishNumber"]);

                    if (R["QCNumber"] != null && R["QCNumber"] != DBNull.Value)
                        _GLOrderDevice.QCNumber = Convert.ToInt32(R["QCNumber"]);

                    if (R["SpeedPerMin"] != null && R["SpeedPerMin"] != DBNull.Value)
                        _GLOrderDevice.SpeedPerMin = Convert.ToInt32(R["SpeedPerMin"]);

                    // Therminal is the only column converted to decimal rather than int.
                    if (R["Therminal"] != null && R["Therminal"] != DBNull.Value)
                        _GLOrderDevice.Therminal = Convert.ToDecimal(R["Therminal"]);

                    if (R["Status"] != null && R["Status"] != DBNull.Value)
                        _GLOrderDevice.Status = Convert.ToInt32(R["Status"]);

                    // Like Id, RefId uses a direct cast, so the column must already hold a Guid.
                    if (R["RefId"] != null && R["RefId"] != DBNull.Value)
                        _GLOrderDevice.RefId = (Guid)R["RefId"];

                    if (R["CreateUser"] != null && R["CreateUser"] != DBNull.Value)
                        _GLOrderDevice.CreateUser = Convert.ToString(R["CreateUser"]);

                    // Convert.ToDateTime passes a DateTime value through unchanged and parses a
                    // string value using the current culture.
                    if (R["CreateDate"] != null && R["CreateDate"] != DBNull.Value)
                        _GLOrderDevice.CreateDate = Convert.ToDateTime(R["CreateDate"]);

                    if (R["ModifyUser"] != null && R["ModifyUser"] != DBNull.Value)
                        _GLOrderDevice.ModifyUser = Convert.ToString(R["ModifyUser"]);

                    // The object is added only after all twelve columns have been tried, so a
                    // conversion exception on any column drops the whole call.
                    _list.Add(_GLOrderDevice);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same mapping as the schema-only overload, but selects A.* from the table
        /// aliased as A. The condition can therefore use A.column names or join other tables while
        /// only GLOrderDevice's columns come back.
        /// </summary>
        public List<GLOrderDevice> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition text follows the alias directly, for example "WHERE
                // A.Status=@Status" with parameters { "@Status", 1 }.
                DataTable DT = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLOrderDevice] A " + condition, parameters);
                List<GLOrderDevice> _list = new List<GLOrderDevice>();
                GLOrderDevice _GLOrderDevice;
                foreach (DataRow R in DT.Rows)
                {
                    _GLOrderDevice = new GLOrderDevice();
                    if (R["Id"] != null && R["Id"] != DBNull.Value)
                        _GLOrderDevice.Id = (long)R["Id"];
                    if (R["FK_DeviceId"] != null && R["FK_DeviceId"] != DBNull.Value)
                        _GLOrderDevice.FK_DeviceId = Convert.ToInt32(R["FK_DeviceId"]);

                    if (R["TargetNumber"] != null && R["TargetNumber"] != DBNull.Value)
                        _GLOrderDevice.TargetNumber = Convert.ToInt32(R["TargetNumber"]);

                    if (R["FinishNumber"] != null && R["FinishNumber"] != DBNull.Value)
                        _GLOrderDevice.FinishNumber = Convert.ToInt32(R["FinishNumber"]);

                    if (R["QCNumber"] != null && R["QCNumber"] != DBNull.Value)
                        _GLOrderDevice.QCNumber = Convert.ToInt32(R["QCNumber"]);

                    if (R["SpeedPerMin"] != null && R["SpeedPerMin"] != DBNull.Value)
                        _GLOrderDevice.SpeedPerMin = Convert.ToInt32(R["SpeedPerMin"]);

                    if (R["Therminal"] != null && R["Therminal"] != DBNull.Value)
                        _GLOrderDevice.Therminal = Convert.ToDecimal(R["Therminal"]);

                    if (R["Status"] != null && R["Status"] != DBNull.Value)
                        _GLOrderDevice.Status = Convert.ToInt32(R["Status"]);

                    if (R["RefId"] != null && R["RefId"] != DBNull.Value)
                        _GLOrderDevice.RefId = (Guid)R["RefId"];

                    if (R["CreateUser"] != null && R["CreateUser"] != DBNull.Value)
                        _GLOrderDevice.CreateUser = Convert.ToString(R["CreateUser"]);

                    if (R["CreateDate"] != null && R["CreateDate"] != DBNull.Value)
                        _GLOrderDevice.CreateDate = Convert.ToDateTime(R["CreateDate"]);

                    if (R["ModifyUser"] != null && R["ModifyUser"] != DBNull.Value)
                        _GLOrderDevice.ModifyUser = Convert.ToString(R["ModifyUser"]);

                    _list.Add(_GLOrderDevice);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Projects and optionally pages the query. columns is placed verbatim after SELECT, the
        /// table is aliased A, and the resulting DataTable is mapped by MapperExtensionClass rather
        /// than by the hand-written copying used above.
        /// </summary>
        public List<GLOrderDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // The empty table created here is always replaced by one of the two branches
                // below.
                DataTable DT = new DataTable();
                // Only the sign of take decides the branch. Any take of zero or less returns every
                // matching row and ignores skip, so take=0 with skip=5 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    DT = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderDevice] A " + condition, parameters);
                }
                else
                {
                    // With take=10 and skip=20, this calls GetDataRows with skip 20 first and take
                    // 10 second. The argument order is the reverse of this method's own signature.
                    DT = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderDevice] A " + condition, skip, take, parameters);
                }
                // Columns left out of the select list are left for MapperExtensionClass to handle,
                // since the hand mapping above is not used here.
                return MapperExtensionClass.ToList<GLOrderDevice>(DT);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up a single row by Id and returns null when no row matches.
        /// </summary>
        public GLOrderDevice GetObject(string schema, long Id)
        {
            try
            {
                // The Id is bound as the @Id parameter rather than being concatenated into the SQL
                // text.
                DataTable DT = _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderDevice] where Id=@Id", new object[]
                {
                    "@Id", Id,
                });
                if (DT.Rows.Count > 0)
                {
                    GLOrderDevice _GLOrderDevice = new GLOrderDevice();
                    // The loop exits via break after the first row. If several rows share the Id,
                    // only the first one returned is mapped.
                    foreach (DataRow R in DT.Rows)
                    {
                        if (R["Id"] != null && R["Id"] != DBNull.Value)
                            _GLOrderDevice.Id = (long)R["Id"];
                        if (R["FK_DeviceId"] != null && R["FK_DeviceId"] != DBNull.Value)
                            _GLOrderDevice.FK_DeviceId = Convert.ToInt32(R["FK_DeviceId"]);

                        if (R["TargetNumber"] != null && R["TargetNumber"] != DBNull.Value)
                            _GLOrderDevice.TargetNumber = Convert.ToInt32(R["TargetNumber"]);

                        if (R["FinishNumber"] != null && R["FinishNumber"] != DBNull.Value)
                            _GLOrderDevice.FinishNumber = Convert.ToInt32(R["FinishNumber"]);

                        if (R["QCNumber"] != null && R["QCNumber"] != DBNull.Value)
                            _GLOrderDevice.QCNumber = Convert.ToInt32(R["QCNumber"]);

                        if (R["SpeedPerMin"] != null && R["SpeedPerMin"] != DBNull.Value)
                            _GLOrderDevice.SpeedPerMin = Convert.ToInt32(R["SpeedPerMin"]);

                        if (R["Therminal"] != null && R["Therminal"] != DBNull.Value)
                            _GLOrderDevice.Therminal = Convert.ToDecimal(R["Therminal"]);

                        if (R["Status"] != null && R["Status"] != DBNull.Value)
                            _GLOrderDevice.Status = Convert.ToInt32(R["Status"]);

                        if (R["RefId"] != null && R["RefId"] != DBNull.Value)
                            _GLOrderDevice.RefId = (Guid)R["RefId"];

                        if (R["CreateUser"] != null && R["CreateUser"] != DBNull.Value)
                            _GLOrderDevice.CreateUser = Convert.ToString(R["CreateUser"]);

                        if (R["CreateDate"] != null && R["CreateDate"] != DBNull.Value)
                            _GLOrderDevice.CreateDate = Convert.ToDateTime(R["CreateDate"]);

                        if (R["ModifyUser"] != null && R["ModifyUser"] != DBNull.Value)
                            _GLOrderDevice.ModifyUser = Convert.ToString(R["ModifyUser"]);
                        // Breaking here makes the foreach behave as "take the first row" instead
                        // of overwriting the object with later rows.
                        break;
                    }
                    return _GLOrderDevice;
                }
                // A null result, not an empty object, signals no match, so callers must check for
                // null before using the result.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps the first row in the same way as the Id overload, but filters with a caller
        /// condition against alias A. Unless the condition includes ORDER BY, the database decides
        /// which row comes first.
        /// </summary>
        public GLOrderDevice GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters must supply every @ name used in the condition.
                DataTable DT = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLOrderDevice] A " + condition, parameters);
                if (DT.Rows.Count > 0)
                {
                    GLOrderDevice _GLOrderDevice = new GLOrderDevice();
                    foreach (DataRow R in DT.Rows)
                    {
                        if (R["Id"] != null && R["Id"] != DBNull.Value)
                            _GLOrderDevice.Id = (long)R["Id"];
                        if (R["FK_DeviceId"] != null && R["FK_DeviceId"] != DBNull.Value)
                            _GLOrderDevice.FK_DeviceId = Convert.ToInt32(R["FK_DeviceId"]);

                        if (R["TargetNumber"] != null && R["TargetNumber"] != DBNull.Value)
                            _GLOrderDevice.TargetNumber = Convert.ToInt32(R["TargetNumber"]);

                        if (R["FinishNumber"] != null && R["FinishNumber"] != DBNull.Value)
                            _GLOrderDevice.FinishNumber = Convert.ToInt32(R["FinishNumber"]);

                        if (R["QCNumber"] != null && R["QCNumber"] != DBNull.Value)
                            _GLOrderDevice.QCNumber = Convert.ToInt32(R["QCNumber"]);

                        if (R["SpeedPerMin"] != null && R["SpeedPerMin"] != DBNull.Value)
                            _GLOrderDevice.SpeedPerMin = Convert.ToInt32(R["SpeedPerMin"]);

                        if (R["Therminal"] != null && R["Therminal"] != DBNull.Value)
                            _GLOrderDevice.Therminal = Convert.ToDecimal(R["Therminal"]);

                        if (R["Status"] != null && R["Status"] != DBNull.Value)
                            _GLOrderDevice.Status = Convert.ToInt32(R["Status"]);

                        if (R["RefId"] != null && R["RefId"] != DBNull.Value)
                            _GLOrderDevice.RefId = (Guid)R["RefId"];

                        if (R["CreateUser"] != null && R["CreateUser"] != DBNull.Value)
                            _GLOrderDevice.CreateUser = Convert.ToString(R["CreateUser"]);

                        if (R["CreateDate"] != null && R["CreateDate"] != DBNull.Value)
                            _GLOrderDevice.CreateDate = Convert.ToDateTime(R["CreateDate"]);

                        if (R["ModifyUser"] != null && R["ModifyUser"] != DBNull.Value)
                            _GLOrderDevice.ModifyUser = Convert.ToString(R["ModifyUser"]);
                        break;
                    }
                    return _GLOrderDevice;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Works like GetObject with a condition, but selects only the listed columns and lets
        /// MapperExtensionClass.ToObject build the result. Returns null when nothing matches.
        /// </summary>
        public GLOrderDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable DT = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderDevice] A " + condition, parameters);
                // The row-count check means ToObject is never called on an empty table.
                if (DT.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<GLOrderDevice>(DT);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion
        /// <summary>
        /// Inserts one row with all twelve columns, including Id, so the caller must supply the Id
        /// value. Returns true once ExecuteNonQuery completes; any failure surfaces as an exception
        /// rather than as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLOrderDevice _GLOrderDevice)
        {
            try
            {
                // The parameter names in the array must match the @ placeholders in the SQL text.
                // CreateDate is the only value passed through the context's ConvertDateString;
                // every other property is sent as it is.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderDevice](Id, FK_DeviceId, TargetNumber, FinishNumber, QCNumber, SpeedPerMin, Therminal, Status, RefId, CreateUser, CreateDate, ModifyUser) VALUES(@Id, @FK_DeviceId, @TargetNumber, @FinishNumber, @QCNumber, @SpeedPerMin, @Therminal, @Status, @RefId, @CreateUser, @CreateDate, @ModifyUser)",
                    new object[]
                    {
                        "@Id", _GLOrderDevice.Id,
                        "@FK_DeviceId", _GLOrderDevice.FK_DeviceId,
                        "@TargetNumber", _GLOrderDevice.TargetNumber,
                        "@FinishNumber", _GLOrderDevice.FinishNumber,
                        "@QCNumber", _GLOrderDevice.QCNumber,
                        "@SpeedPerMin", _GLOrderDevice.SpeedPerMin,
                        "@Therminal", _GLOrderDevice.Therminal,
                        "@Status", _GLOrderDevice.Status,
                        "@RefId", _GLOrderDevice.RefId,
                        "@CreateUser", _GLOrderDevice.CreateUser,
                        "@CreateDate", _dataContext.ConvertDateString(_GLOrderDevice.CreateDate),
                        "@ModifyUser", _GLOrderDevice.ModifyUser
                    });
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one at a time in list order. An exception on any item stops the loop, so
        /// later items are never attempted, and a null list throws when the foreach starts.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLOrderDevice> _GLOrderDevices)
        {
            foreach (GLOrderDevice _items in _GLOrderDevices)
            {
                InsertOnSubmit(schema, _items);
            }
        }
        /// <summary>
        /// Overwrites every column except Id on the row whose Id matches, and returns
        /// ExecuteNonQuery's result. CreateUser and CreateDate are rewritten as well, so an object
        /// with an empty CreateUser would overwrite the stored value.
        /// </summary>
        public int Update(string schema, GLOrderDevice _GLOrderDevice)
        {
            try
            {
                // The WHERE Id=@Id clause limits the change to one Id. An Id that is not in the
                // table matches no rows.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderDevice] SET FK_DeviceId=@FK_DeviceId, TargetNumber=@TargetNumber, FinishNumber=@FinishNumber, QCNumber=@QCNumber, SpeedPerMin=@SpeedPerMin, Therminal=@Therminal, Status=@Status, RefId=@RefId, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser WHERE Id=@Id",
                    new object[]
                    {
                        "@FK_DeviceId", _GLOrderDevice.FK_DeviceId,
                        "@TargetNumber", _GLOrderDevice.TargetNumber,
                        "@FinishNumber", _GLOrderDevice.FinishNumber,
                        "@QCNumber", _GLOrderDevice.QCNumber,
                        "@SpeedPerMin", _GLOrderDevice.SpeedPerMin,
                        "@Therminal", _GLOrderDevice.Therminal,
                        "@Status", _GLOrderDevice.Status,
                        "@RefId", _GLOrderDevice.RefId,
                        "@CreateUser", _GLOrderDevice.CreateUser,
                        "@CreateDate", _dataContext.ConvertDateString(_GLOrderDevice.CreateDate),
                        "@ModifyUser", _GLOrderDevice.ModifyUser,
                        "@Id", _GLOrderDevice.Id
                    });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the Id-based Update for each item in list order without collecting the returned
        /// values. An exception on any item stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrderDevice> _GLOrderDevices)
        {
            foreach (GLOrderDevice _items in _GLOrderDevices)
            {
                Update(schema, _items);
            }
        }
        /// <summary>
        /// Unlike the other Update, this overload also sets Id and applies the change to whatever
        /// rows the appended condition selects. The condition must include WHERE to filter
        /// anything; an empty string writes the same values, Id included, to every row.
        /// </summary>
        public int Update(string schema, GLOrderDevice _GLOrderDevice, string condition)
        {
            try
            {
                // The condition is appended after ModifyUser=@ModifyUser with no alias, so it
                // refers to columns by their bare names.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderDevice] SET Id=@Id, FK_DeviceId=@FK_DeviceId, TargetNumber=@TargetNumber, FinishNumber=@FinishNumber, QCNumber=@QCNumber, SpeedPerMin=@SpeedPerMin, Therminal=@Therminal, Status=@Status, RefId=@RefId, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser " + condition,
                    new object[]
                    {
                        "@Id", _GLOrderDevice.Id,
                        "@FK_DeviceId", _GLOrderDevice.FK_DeviceId,
                        "@TargetNumber", _GLOrderDevice.TargetNumber,
                        "@FinishNumber", _GLOrderDevice.FinishNumber,
                        "@QCNumber", _GLOrderDevice.QCNumber,
                        "@SpeedPerMin", _GLOrderDevice.SpeedPerMin,
                        "@Therminal", _GLOrderDevice.Therminal,
                        "@Status", _GLOrderDevice.Status,
                        "@RefId", _GLOrderDevice.RefId,
                        "@CreateUser", _GLOrderDevice.CreateUser,
                        "@CreateDate", _dataContext.ConvertDateString(_GLOrderDevice.CreateDate),
                        "@ModifyUser", _GLOrderDevice.ModifyUser
                    });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by Id alone and returns ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, long Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderDevice] WHERE Id=@Id", new object[]
                {
                    "@Id", Id,
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's Id is used; its other properties are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLOrderDevice _GLOrderDevice)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderDevice] WHERE Id=@Id", new object[]
                {
                    "@Id", _GLOrderDevice.Id,
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name without an alias. An empty condition
        /// leaves a DELETE with no WHERE clause, which removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderDevice] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its Id in list order through the object overload. The first
        /// exception stops the loop, and any rows already deleted are not restored by this code.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLOrderDevice> _GLOrderDevices)
        {
            foreach (GLOrderDevice _items in _GLOrderDevices)
            {
                DeleteOnSubmit(schema, _items);
            }
        }
    }
}
