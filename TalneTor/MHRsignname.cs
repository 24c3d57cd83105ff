/*
 * Reads and writes rows of the HRSignName table under a schema name the caller supplies, through
 * an injected IDataContext held in one field. Each method builds SQL text by joining the schema
 * and, where given, a caller's condition or column list. It hands that text to GetData,
 * GetDataRows or ExecuteNonQuery, with parameters given as an alternating name/value array. Most
 * read paths copy eleven known columns into HRSignName objects field by field, while the Limit
 * variants leave mapping to ToList or ToObject. Single-row lookups keep only the first row, bulk
 * methods loop over the single-row write methods, and every try block rethrows so failures reach
 * the caller unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace TalneTor
{
    public class MHRsignname : IHRsignname
    {
        /// <summary>
        /// Set once by the constructor and shared by every method; nothing here checks it, so a
        /// null context fails with NullReferenceException at the first query rather than at
        /// construction.
        /// </summary>
        private IDataContext _dataContext;
        public MHRsignname(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole table as the data context gives it back. The schema is pasted into the
        /// FROM clause as written, so it must already be usable as SQL text in front of the
        /// bracketed table name, for example dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSignName]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias, so it must carry its own WHERE or
        /// ORDER BY keywords and cannot refer to A. as the other conditional queries can. The
        /// parameters pass straight through as name/value pairs.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSignName] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps each row by hand. Every column is copied only when it holds a value, so a database
        /// NULL leaves that property at whatever a freshly built HRSignName holds. All eleven
        /// columns must be present in the result, because the DataRow indexer throws for a missing
        /// column name. An empty table gives an empty list, not null.
        /// </summary>
        public List<HRSignName> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSignName]");
                List<HRSignName> lst = new List<HRSignName>();
                foreach (DataRow row in dt.Rows)
                {
                    HRSignName _HRSignName = new HRSignName();
                    // DataRow yields DBNull.Value rather than null for SQL NULL, so the DBNull
                    // test is the one that filters. The direct (Guid) cast unboxes and throws
                    // InvalidCastException unless the column really holds a Guid.
                    if (row["SignId"] != null && row["SignId"] != DBNull.Value)
                    {
                        _HRSignName.SignId = (Guid)row["SignId"];
                    }
                    if (row["SigName"] != null && row["SigName"] != DBNull.Value)
                    {
                        _HRSignName.SigName = Convert.ToString(row["SigName"]);
                    }
                    if (row["BirthDate"] != null && row["BirthDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime value unchanged; a string column
                        // would instead be parsed using the current culture.
                        _HRSignName.BirthDate = Convert.ToDateTime(row["BirthDate"]);
                    }
                    if (row["CCCD"] != null && row["CCCD"] != DBNull.Value)
                    {
                        _HRSignName.CCCD = Convert.ToString(row["CCCD"]);
                    }
                    if (row["CCCDDate"] != null && row["CCCDDate"] != DBNull.Value)
                    {
                        _HRSignName.CCCDDate = Convert.ToDateTime(row["CCCDDate"]);
                    }
                    if (row["CCCDAuthority"] != null && row["CCCDAuthority"] != DBNull.Value)
                    {
                        _HRSignName.CCCDAuthority = Convert.ToString(row["CCCDAuthority"]);
                    }
                    if (row["Contry"] != null && row["Contry"] != DBNull.Value)
                    {
                        _HRSignName.Contry = Convert.ToString(row["Contry"]);
                    }
                    if (row["Address"] != null && row["Address"] != DBNull.Value)
                    {
                        _HRSignName.Address = Convert.ToString(row["Address"]);
                    }
                    if (row["CreatDate"] != null && row["CreatDate"] != DBNull.Value)
                    {
                        _HRSignName.CreatDate = Convert.ToDateTime(row["CreatDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRSignName.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bit column directly; a numeric value maps
                        // nonzero to true, so 1 gives true and 0 gives false.
                        _HRSignName.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    lst.Add(_HRSignName);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the overload without a condition, but the table is aliased A and
        /// selected as A.*. The condition may therefore join other tables and filter on A.column
        /// while the result still holds only HRSignName columns.
        /// </summary>
        public List<HRSignName> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSignName] A " + condition, parameters);
                List<HRSignName> lst = new List<HRSignName>();
                foreach (DataRow row in dt.Rows)
                {
                    HRSignName _HRSignName = new HRSignName();
                    if (row["SignId"] != null && row["SignId"] != DBNull.Value)
                    {
                        _HRSignName.SignId = (Guid)row["SignId"];
                    }
                    if (row["SigName"] != null && row["SigName"] != DBNull.Value)
                    {
                        _HRSignName.SigName = Convert.ToString(row["SigName"]);
                    }
                    if (row["BirthDate"] != null && row["BirthDate"] != DBNull.Value)
                    {
                        _HRSignName.BirthDate = Convert.ToDateTime(row["BirthDate"]);
                    }
                    if (row["CCCD"] != null && row["CCCD"] != DBNull.Value)
                    {
                        _HRSignName.CCCD = Convert.ToString(row["CCCD"]);
                    }
                    if (row["CCCDDate"] != null && row["CCCDDate"] != DBNull.Value)
                    {
                        _HRSignName.CCCDDate = Convert.ToDateTime(row["CCCDDate"]);
                    }
                    if (row["CCCDAuthority"] != null && row["CCCDAuthority"] != DBNull.Value)
                    {
                        _HRSignName.CCCDAuthority = Convert.ToString(row["CCCDAuthority"]);
                    }
                    if (row["Contry"] != null && row["Contry"] != DBNull.Value)
                    {
                        _HRSignName.Contry = Convert.ToString(row["Contry"]);
                    }
                    if (row["Address"] != null && row["Address"] != DBNull.Value)
                    {
                        _HRSignName.Address = Convert.ToString(row["Address"]);
                    }
                    if (row["CreatDate"] != null && row["CreatDate"] != DBNull.Value)
                    {
                        _HRSignName.CreatDate = Convert.ToDateTime(row["CreatDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRSignName.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _HRSignName.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    lst.Add(_HRSignName);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the listed columns from alias A and leaves row-to-object mapping to the
        /// ToList extension instead of the manual copy used above.
        /// </summary>
        public List<HRSignName> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below fetches the full result and ignores skip: take=0 with
                // skip=20 returns every matching row. A positive take pages through GetDataRows
                // instead, so take=10 with skip=20 asks for the ten rows after the first twenty.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSignName] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of the order in this
                    // method's own parameter list.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRSignName] A " + condition, skip, take, parameters);
                }
                return dt.ToList<HRSignName>();
            }
            catch
            {
                throw;
            }
        }
        public HRSignName GetObject(string schema, Guid SignId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSignName] where SignId=@SignId", new object[2]
                {
                    "@SignId",
                    SignId
                });
                if (dt.Rows.Count > 0)
                {
                    HRSignName _HRSignName = new HRSignName();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["SignId"] != null && row["SignId"] != DBNull.Value)
                        {
                            _HRSignName.SignId = (Guid)row["SignId"];
                        }
                        if (row["SigName"] != null && row["SigName"] != DBNull.Value)
                        {
                            _HRSignName.SigName = Convert.ToString(row["SigName"]);
                        }
                        if (row["BirthDate"] != null && row["BirthDate"] != DBNull.Value)
                        {
                            _HRSignName.BirthDate = Convert.ToDateTime(row["BirthDate"]);
                        }
                        if (row["CCCD"] != null && row["CCCD"] != DBNull.Value)
                        {
                            _HRSignName.CCCD = Convert.ToString(row["CCCD"]);
                        }
                        if (row["CCCDDate"] != null && row["CCCDDate"] != DBNull.Value)
                        {
                            _HRSignName.CCCDDate = Convert.ToDateTime(row["CCCDDate"]);
                        }
                        if (row["CCCDAuthority"] != null && row["CCCDAuthority"] != DBNull.Value)
                        {
                            _HRSignName.CCCDAuthority = Convert.ToString(row["CCCDAuthority"]);
                        }
                        if (row["Contry"] != null && row["Contry"] != DBNull.Value)
                        {
                            _HRSignName.Contry = Convert.ToString(row["Contry"]);
                        }
                        if (row["Address"] != null && row["Address"] != DBNull.Value)
                        {
                            _HRSignName.Address = Convert.ToString(row["Address"]);
                        }
                        if (row["CreatDate"] != null && row["CreatDate"] != DBNull.Value)
                        {
                            _HRSignName.CreatDate = Convert.ToDateTime(row["CreatDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _HRSignName.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HRSignName.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        // The break ends the loop after the first row, so if several rows matched,
                        // only the first is copied and the rest are ignored.
                        break;
                    }
                    return _HRSignName;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same first-row-or-null rule as the key lookup, but the caller's condition on alias A
        /// decides which rows match. Without an ORDER BY in the condition, the row that comes first
        /// is whatever order the database returns.
        /// </summary>
        public HRSignName GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSignName] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    HRSignName _HRSignName = new HRSignName();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["SignId"] != null && row["SignId"] != DBNull.Value)
                        {
                            _HRSignName.SignId = (Guid)row["SignId"];
                        }
                        if (row["SigName"] != null && row["SigName"] != DBNull.Value)
                        {
                            _HRSignName.SigName = Convert.ToString(row["SigName"]);
                        }
                        if (row["BirthDate"] != null && row["BirthDate"] != DBNull.Value)
                        {
                            _HRSignName.BirthDate = Convert.ToDateTime(row["BirthDate"]);
                        }
                        if (row["CCCD"] != null && row["CCCD"] != DBNull.Value)
                        {
                            _HRSignName.CCCD = Convert.ToString(row["CCCD"]);
                        }
                        if (row["CCCDDate"] != null && row["CCCDDate"] != DBNull.Value)
                        {
                            _HRSignName.CCCDDate = Convert.ToDateTime(row["CCCDDate"]);
                        }
                        if (row["CCCDAuthority"] != null && row["CCCDAuthority"] != DBNull.Value)
                        {
                            _HRSignName.CCCDAuthority = Convert.ToString(row["CCCDAuthority"]);
                        }
                        if (row["Contry"] != null && row["Contry"] != DBNull.Value)
                        {
                            _HRSignName.Contry = Convert.ToString(row["Contry"]);
                        }
                        if (row["Address"] != null && row["Address"] != DBNull.Value)
                        {
                            _HRSignName.Address = Convert.ToString(row["Address"]);
                        }
                        if (row["CreatDate"] != null && row["CreatDate"] != DBNull.Value)
                        {
                            _HRSignName.CreatDate = Convert.ToDateTime(row["CreatDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _HRSignName.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HRSignName.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        break;
                    }
                    return _HRSignName;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when no row comes back; otherwise the whole table goes to ToObject, which
        /// decides which row becomes the result.
        /// </summary>
        public HRSignName GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSignName] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<HRSignName>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all eleven columns including SignId, so the caller must set the key before
        /// inserting. The three dates go through ConvertDateString before binding, while the other
        /// values are bound as they stand. Returns true whenever ExecuteNonQuery does not throw,
        /// whatever count it reports.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRSignName _HRSignName)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRSignName](SignId, SigName, BirthDate, CCCD, CCCDDate, CCCDAuthority, Contry, Address, CreatDate, CreateUser, Inactive) VALUES(@SignId, @SigName, @BirthDate, @CCCD, @CCCDDate, @CCCDAuthority, @Contry, @Address, @CreatDate, @CreateUser, @Inactive)", new object[22]
                {
                    "@SignId",
                    _HRSignName.SignId,
                    "@SigName",
                    _HRSignName.SigName,
                    "@BirthDate",
                    _dataContext.ConvertDateString(_HRSignName.BirthDate),
                    "@CCCD",
                    _HRSignName.CCCD,
                    "@CCCDDate",
                    _dataContext.ConvertDateString(_HRSignName.CCCDDate),
                    "@CCCDAuthority",
                    _HRSignName.CCCDAuthority,
                    "@Contry",
                    _HRSignName.Contry,
                    "@Address",
                    _HRSignName.Address,
                    "@CreatDate",
                    _dataContext.ConvertDateString(_HRSignName.CreatDate),
                    "@CreateUser",
                    _HRSignName.CreateUser,
                    "@Inactive",
                    _HRSignName.Inactive
                });
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time with separate calls. An exception from one item ends the
        /// loop after the earlier items were already sent, and a null list throws as soon as it is
        /// enumerated.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRSignName> _HRSignNames)
        {
            foreach (HRSignName _HRSignName in _HRSignNames)
            {
                InsertOnSubmit(schema, _HRSignName);
            }
        }
        /// <summary>
        /// Rewrites every column except SignId, which only selects the row in the WHERE clause; the
        /// int from ExecuteNonQuery is handed back unchanged. The array holds 11 name/value pairs.
        /// </summary>
        public int Update(string schema, HRSignName _HRSignName)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSignName] SET SigName=@SigName, BirthDate=@BirthDate, CCCD=@CCCD, CCCDDate=@CCCDDate, CCCDAuthority=@CCCDAuthority, Contry=@Contry, Address=@Address, CreatDate=@CreatDate, CreateUser=@CreateUser, Inactive=@Inactive WHERE SignId=@SignId", new object[22]
                {
                    "@SigName",
                    _HRSignName.SigName,
                    "@BirthDate",
                    _dataContext.ConvertDateString(_HRSignName.BirthDate),
                    "@CCCD",
                    _HRSignName.CCCD,
                    "@CCCDDate",
                    _dataContext.ConvertDateString(_HRSignName.CCCDDate),
                    "@CCCDAuthority",
                    _HRSignName.CCCDAuthority,
                    "@Contry",
                    _HRSignName.Contry,
                    "@Address",
                    _HRSignName.Address,
                    "@CreatDate",
                    _dataContext.ConvertDateString(_HRSignName.CreatDate),
                    "@CreateUser",
                    _HRSignName.CreateUser,
                    "@Inactive",
                    _HRSignName.Inactive,
                    "@SignId",
                    _HRSignName.SignId
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The int each Update returns is discarded, so a key that matches no row goes unreported
        /// here.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRSignName> _HRSignNames)
        {
            foreach (HRSignName _HRSignName in _HRSignNames)
            {
                Update(schema, _HRSignName);
            }
        }
        /// <summary>
        /// Unlike the key overload, this also sets SignId and lets the condition choose the rows.
        /// The condition follows the SET list directly, so it must begin with its own WHERE. By SQL
        /// rules, an empty condition writes the same values, SignId included, into every row of the
        /// table.
        /// </summary>
        public int Update(string schema, HRSignName _HRSignName, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSignName] SET SignId=@SignId, SigName=@SigName, BirthDate=@BirthDate, CCCD=@CCCD, CCCDDate=@CCCDDate, CCCDAuthority=@CCCDAuthority, Contry=@Contry, Address=@Address, CreatDate=@CreatDate, CreateUser=@CreateUser, Inactive=@Inactive " + condition, new object[22]
                {
                    "@SignId",
                    _HRSignName.SignId,
                    "@SigName",
                    _HRSignName.SigName,
                    "@BirthDate",
                    _dataContext.ConvertDateString(_HRSignName.BirthDate),
                    "@CCCD",
                    _HRSignName.CCCD,
                    "@CCCDDate",
                    _dataContext.ConvertDateString(_HRSignName.CCCDDate),
                    "@CCCDAuthority",
                    _HRSignName.CCCDAuthority,
                    "@Contry",
                    _HRSignName.Contry,
                    "@Address",
                    _HRSignName.Address,
                    "@CreatDate",
                    _dataContext.ConvertDateString(_HRSignName.CreatDate),
                    "@CreateUser",
                    _HRSignName.CreateUser,
                    "@Inactive",
                    _HRSignName.Inactive
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key alone, with SignId bound as a parameter; the int from ExecuteNonQuery is
        /// returned as is.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid SignId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSignName] WHERE SignId=@SignId", new object[2]
                {
                    "@SignId",
                    SignId
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only SignId is read from the object, and the other fields play no part. A null object
        /// throws NullReferenceException before any SQL runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRSignName _HRSignName)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSignName] WHERE SignId=@SignId", new object[2]
                {
                    "@SignId",
                    _HRSignName.SignId
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name with no alias, so it cannot use A. here.
        /// An empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSignName] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the object overload, so each delete matches on SignId only.
        /// An exception ends the loop after the earlier deletes were sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRSignName> _HRSignNames)
        {
            foreach (HRSignName _HRSignName in _HRSignNames)
            {
                DeleteOnSubmit(schema, _HRSignName);
            }
        }
    }
}
