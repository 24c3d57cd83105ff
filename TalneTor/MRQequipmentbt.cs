/*
 * Reads and writes rows of the RQEquipmentBT table through an injected IDataContext. Every SQL
 * statement is built by joining a caller-supplied schema prefix to the table name and, in most
 * methods, a caller-supplied trailing clause. Reads either map rows column by column into
 * RQEquipmentBT objects, skipping DBNull values, or hand the DataTable to the ToList and ToObject
 * extensions. Writes pass values as alternating parameter-name and value arguments, and send the
 * three date fields through the context's ConvertDateString. The batch methods loop over the
 * single-row insert, update and delete, and the only shared state is the data context set in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IRQequipmentbt. Each public method issues one statement per call, or one per list
    /// item for the batch methods, against schema.[RQEquipmentBT]. The schema is spliced in
    /// unquoted, so a value such as dbo yields dbo.[RQEquipmentBT].
    /// </summary>
    public class MRQequipmentbt : IRQequipmentbt
    {
        #region Khai bao
        /// <summary>
        /// Bien chi ket noi CSDL
        /// </summary>
        private IDataContext _dataContext;
        #endregion

        #region Constructor
        /// <summary>
        /// Nhan tham so di DataContext
        /// </summary>
        /// <param name="dataContext"></param>
        public MRQequipmentbt(IDataContext dataContext)
        {
            // Stored as given with no null check, so a null context only fails later, at the first
            // query, with a NullReferenceException.
            _dataContext = dataContext;
        }
        #endregion

        #region Methodss for RQEquipmentBT table
        /// <summary>
        /// Khoi tao bien void tra ve DataTable cua bang RQEquipmentBT
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTable(string schema)
        {
            // Like every method here, this try/catch rethrows with a plain throw, which keeps the
            // original stack trace. Nothing is translated, logged or swallowed, so callers see the
            // data context's own exceptions.
            try
            {
                // Returns the table as GetData builds it, with all columns and no mapping;
                // GetListObject gives typed objects instead.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentBT]");
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Khoi tao bien void tra ve datatable cau bang RQEquipmentBT
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after the table name with one space and no alias. It
                // must be a complete trailing clause such as WHERE FK_Status=@s, and it cannot
                // refer to the alias A used by the other condition-taking reads. The parameters
                // array is forwarded unchanged; the other calls in this class pass alternating
                // names and values, e.g. "@s", 2.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentBT] " + condition, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Lay danh sach tat ca RQEquipmentBT
        /// </summary>
        /// <returns></returns>
        public List<RQEquipmentBT> GetListObject(string schema)
        {
            try
            {
                DataTable dt;
                List<RQEquipmentBT> lst;
                RQEquipmentBT _RQEquipmentBT;

                // Fetches the whole table with no filter or ordering, so list order is whatever
                // order the database returns.
                dt = _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentBT]");
                lst = new List<RQEquipmentBT>();

                // An empty table yields an empty list, not null.
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh object is made for each row, so a DBNull column leaves that property
                    // at the RQEquipmentBT default rather than carrying a value over from the
                    // previous row.
                    _RQEquipmentBT = new RQEquipmentBT();
                    // Each column is read by name through the DataRow indexer, which throws
                    // ArgumentException if the column is absent. The query must therefore return
                    // all fourteen columns read below. DBNull values are skipped.
                    if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
                    {
                        // RequestId is unboxed with a direct cast, unlike the Convert calls below.
                        // The column must come back as a Guid, from a uniqueidentifier column; a
                        // string value would throw InvalidCastException.
                        _RQEquipmentBT.RequestId = (Guid)dr["RequestId"];
                    }
                    if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                    {
                        _RQEquipmentBT.Subject = Convert.ToString(dr["Subject"]);
                    }
                    if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                    {
                        _RQEquipmentBT.Content = Convert.ToString(dr["Content"]);
                    }
                    if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any convertible numeric type, so a tinyint or
                        // smallint column also works. A decimal 2.5 would become 2 by
                        // round-half-to-even.
                        _RQEquipmentBT.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _RQEquipmentBT.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _RQEquipmentBT.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value)
                    {
                        _RQEquipmentBT.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                    }
                    if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
                    {
                        _RQEquipmentBT.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                    }
                    if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value)
                    {
                        _RQEquipmentBT.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                    }
                    if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value)
                    {
                        _RQEquipmentBT.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                    }
                    if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value)
                    {
                        _RQEquipmentBT.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bit value directly. A string must read True or
                        // False, and a number is true when it is non-zero.
                        _RQEquipmentBT.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value)
                    {
                        _RQEquipmentBT.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                    }
                    if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value)
                    {
                        _RQEquipmentBT.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                    }
                    lst.Add(_RQEquipmentBT);
                }

                // One object per row, in the order the rows came back.
                return lst;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Lay danh sach RQEquipmentBT
        /// </summary>
        /// <returns></returns>
        public List<RQEquipmentBT> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt;
                List<RQEquipmentBT> lst;
                RQEquipmentBT _RQEquipmentBT;

                // Selects A.* with the table aliased as A, so the condition may join other tables
                // and filter on them while only this table's columns come back for the mapping. A
                // join that matches several rows per request produces one object per matched row.
                dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[RQEquipmentBT] A " + condition, parameters);
                lst = new List<RQEquipmentBT>();

                // This mapping repeats the one in GetListObject(schema) column for column, as do
                // the two GetObject overloads. A column added to one copy has to be added to all
                // four.
                foreach (DataRow dr in dt.Rows)
                {
                    _RQEquipmentBT = new RQEquipmentBT();
                    if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
                    {
                        _RQEquipmentBT.RequestId = (Guid)dr["RequestId"];
                    }
                    if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                    {
                        _RQEquipmentBT.Subject = Convert.ToString(dr["Subject"]);
                    }
                    if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                    {
                        _RQEquipmentBT.Content = Convert.ToString(dr["Content"]);
                    }
                    if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value)
                    {
                        _RQEquipmentBT.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _RQEquipmentBT.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _RQEquipmentBT.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value)
                    {
                        _RQEquipmentBT.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                    }
                    if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
                    {
                        _RQEquipmentBT.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                    }
                    if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value)
                    {
                        _RQEquipmentBT.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                    }
                    if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value)
                    {
                        _RQEquipmentBT.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                    }
                    if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value)
                    {
                        _RQEquipmentBT.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _RQEquipmentBT.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value)
                    {
                        _RQEquipmentBT.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                    }
                    if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value)
                    {
                        _RQEquipmentBT.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                    }
                    lst.Add(_RQEquipmentBT);
                }

                // An empty result gives an empty list, never null.
                return lst;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Lay danh sach RQEquipmentBT theo dieu kien tuy theo cot va du lieu so sanh, có phân trang
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="condition"></param>
        /// <param name="take"></param>
        /// <param name="skip"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<RQEquipmentBT> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less means no paging: every matching row is fetched and skip
                // is ignored. For example, take=0 and skip=50 still return all rows. Any positive
                // take goes to GetDataRows.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    // columns is spliced in verbatim, so it may be * or a list such as
                    // A.RequestId, A.Subject. The table is aliased A for both columns and
                    // condition.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RQEquipmentBT] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order. For take=10 and skip=20, the call passes 20 and then 10.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[RQEquipmentBT] A " + condition, skip, take, parameters);
                }
                // Conversion is left to the ToList extension instead of the explicit column
                // checks. Only the columns actually selected are present in the table handed to
                // it.
                return dt.ToList<RQEquipmentBT>();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Nạp một RQEquipmentBT theo RequestId
        /// </summary>
        /// <returns></returns>
        public RQEquipmentBT GetObject(string schema, Guid RequestId)
        {
            try
            {
                DataTable dt;
                // The Guid is bound as the named parameter @RequestId rather than written into the
                // SQL text; only the schema is concatenated.
                dt = _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentBT] where RequestId=@RequestId", "@RequestId", RequestId);
                // Zero matching rows returns null rather than an empty object, so callers must
                // check for null.
                if (dt.Rows.Count > 0)
                {
                    // The object is created only when at least one row exists.
                    RQEquipmentBT _RQEquipmentBT = new RQEquipmentBT();
                    // The loop runs at most once because of the break at its end; it only reaches
                    // the first row, and any further rows are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
                        {
                            _RQEquipmentBT.RequestId = (Guid)dr["RequestId"];
                        }
                        if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                        {
                            _RQEquipmentBT.Subject = Convert.ToString(dr["Subject"]);
                        }
                        if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                        {
                            _RQEquipmentBT.Content = Convert.ToString(dr["Content"]);
                        }
                        if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value)
                        {
                            _RQEquipmentBT.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _RQEquipmentBT.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _RQEquipmentBT.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value)
                        {
                            _RQEquipmentBT.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                        }
                        if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
                        {
                            _RQEquipmentBT.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                        }
                        if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value)
                        {
                            _RQEquipmentBT.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                        }
                        if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value)
                        {
                            _RQEquipmentBT.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                        }
                        if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value)
                        {
                            _RQEquipmentBT.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _RQEquipmentBT.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value)
                        {
                            _RQEquipmentBT.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                        }
                        if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value)
                        {
                            _RQEquipmentBT.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                        }
                        break;
                    }
                    // The returned object holds the first row's values, with DBNull columns left
                    // at their defaults.
                    return _RQEquipmentBT;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Lấy một RQEquipmentBT theo điều kiện
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public RQEquipmentBT GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // The table is aliased A, as in the list version. With no ORDER BY in the
                // condition, the database decides which row comes first. WHERE A.FK_Status=@s
                // matching three rows maps just one of them, and which one can vary between calls.
                dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[RQEquipmentBT] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    RQEquipmentBT _RQEquipmentBT = new RQEquipmentBT();
                    // The break at the end makes this a single pass over the first row.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
                        {
                            _RQEquipmentBT.RequestId = (Guid)dr["RequestId"];
                        }
                        if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                        {
                            _RQEquipmentBT.Subject = Convert.ToString(dr["Subject"]);
                        }
                        if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                        {
                            _RQEquipmentBT.Content = Convert.ToString(dr["Content"]);
                        }
                        if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value)
                        {
                            _RQEquipmentBT.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _RQEquipmentBT.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _RQEquipmentBT.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value)
                        {
                            _RQEquipmentBT.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                        }
                        if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
                        {
                            _RQEquipmentBT.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                        }
                        if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value)
                        {
                            _RQEquipmentBT.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                        }
                        if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value)
                        {
                            _RQEquipmentBT.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                        }
                        if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value)
                        {
                            _RQEquipmentBT.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _RQEquipmentBT.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value)
                        {
                            _RQEquipmentBT.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                        }
                        if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value)
                        {
                            _RQEquipmentBT.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                        }
                        break;
                    }
                    return _RQEquipmentBT;
                }
                else
                {
                    // No matching row gives null.
                    return null;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// lấy giá trị đối tượng
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public RQEquipmentBT GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Selects only the caller's columns, aliased A, and converts with the ToObject
                // extension instead of the explicit mapping.
                dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RQEquipmentBT] A " + condition, parameters);
                // An empty result returns null here, so ToObject is only called on a table with at
                // least one row.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<RQEquipmentBT>();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Ghi RQEquipmentBT moi
        /// </summary>
        /// <param name="_RQEquipmentBT"></param>
        /// <returns></returns>
        public bool InsertOnSubmit(string schema, RQEquipmentBT _RQEquipmentBT)
        {
            try
            {
                // All fourteen columns are written, RequestId included, and its value is inserted
                // as the object holds it; nothing here generates one. CreateDate, ApproveDate and
                // ProcessDate pass through ConvertDateString, while the other values go as they
                // are. Names and values alternate in the argument list, and each name must match a
                // placeholder in the VALUES clause.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[RQEquipmentBT](RequestId, Subject, Content, FK_Status, CreateDate, CreateUser, FK_ApproveUser, ApproveDate, FK_Priority, FK_ProcessUser, ProcessDate, Inactive, ProcessNote, ApproveNote) VALUES(@RequestId, @Subject, @Content, @FK_Status, @CreateDate, @CreateUser, " +
                "@FK_ApproveUser, @ApproveDate, @FK_Priority, @FK_ProcessUser, @ProcessDate, @Inactive, @ProcessNote, @ApproveNote)", "@RequestId", _RQEquipmentBT.RequestId, "@Subject", _RQEquipmentBT.Subject, "@Content", _RQEquipmentBT.Content, "@FK_Status", _RQEquipmentBT.FK_Status,
                "@CreateDate", _dataContext.ConvertDateString(_RQEquipmentBT.CreateDate), "@CreateUser", _RQEquipmentBT.CreateUser, "@FK_ApproveUser", _RQEquipmentBT.FK_ApproveUser,
                "@ApproveDate", _dataContext.ConvertDateString(_RQEquipmentBT.ApproveDate), "@FK_Priority", _RQEquipmentBT.FK_Priority, "@FK_ProcessUser", _RQEquipmentBT.FK_ProcessUser,
                "@ProcessDate", _dataContext.ConvertDateString(_RQEquipmentBT.ProcessDate), "@Inactive", _RQEquipmentBT.Inactive, "@ProcessNote", _RQEquipmentBT.ProcessNote,
                "@ApproveNote", _RQEquipmentBT.ApproveNote);
                // Returns true whenever the statement runs without throwing. The result of
                // ExecuteNonQuery is not checked, so failures reach the caller only as exceptions.
                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Ghi tung mang RQEquipmentBT
        /// </summary>
        /// <param name="_RQEquipmentBTs"></param>
        /// <returns></returns>
        public void InsertAllSubmit(string schema, List<RQEquipmentBT> _RQEquipmentBTs)
        {
            try
            {
                // Items are inserted one statement at a time, in list order, and this method opens
                // no transaction of its own. The first exception leaves the loop, so later items
                // are not attempted. An empty list does nothing.
                foreach (RQEquipmentBT _RQEquipmentBT in _RQEquipmentBTs)
                {
                    InsertOnSubmit(schema, _RQEquipmentBT);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Cap nhat RQEquipmentBT
        /// </summary>
        /// <param name="_RQEquipmentBT"></param>
        /// <returns></returns>
        public int Update(string schema, RQEquipmentBT _RQEquipmentBT)
        {
            try
            {
                // RequestId appears only in the WHERE clause, so this overload never changes a
                // key. Every other column is overwritten from the object, CreateDate and
                // CreateUser included, so fields left unset on the object replace the stored
                // values with their defaults. The returned int comes straight from
                // ExecuteNonQuery.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RQEquipmentBT] SET Subject=@Subject, Content=@Content, FK_Status=@FK_Status, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ApproveUser=@FK_ApproveUser, ApproveDate=@ApproveDate, FK_Priority=@FK_Priority, " +
                "FK_ProcessUser=@FK_ProcessUser, ProcessDate=@ProcessDate, Inactive=@Inactive, ProcessNote=@ProcessNote, ApproveNote=@ApproveNote WHERE RequestId=@RequestId", "@Subject", _RQEquipmentBT.Subject, "@Content", _RQEquipmentBT.Content, "@FK_Status", _RQEquipmentBT.FK_Status, "@CreateDate", _dataContext.ConvertDateString(_RQEquipmentBT.CreateDate),
                "@CreateUser", _RQEquipmentBT.CreateUser, "@FK_ApproveUser", _RQEquipmentBT.FK_ApproveUser, "@ApproveDate", _dataContext.ConvertDateString(_RQEquipmentBT.ApproveDate), "@FK_Priority", _RQEquipmentBT.FK_Priority, "@FK_ProcessUser", _RQEquipmentBT.FK_ProcessUser,
                "@ProcessDate", _dataContext.ConvertDateString(_RQEquipmentBT.ProcessDate), "@Inactive", _RQEquipmentBT.Inactive, "@ProcessNote", _RQEquipmentBT.ProcessNote, "@ApproveNote", _RQEquipmentBT.ApproveNote,
                "@RequestId", _RQEquipmentBT.RequestId);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Nhan vao tung mang RQEquipmentBT va cap nhat
        /// </summary>
        /// <param name="_RQEquipmentBTs"></param>
        /// <returns></returns>
        public void UpdateAllSubmit(string schema, List<RQEquipmentBT> _RQEquipmentBTs)
        {
            try
            {
                // Each item is updated by its own RequestId, and the per-item results are
                // discarded, so an item whose RequestId matches no row gives no signal. No
                // transaction is opened here, and the first exception stops the loop.
                foreach (RQEquipmentBT _RQEquipmentBT in _RQEquipmentBTs)
                {
                    this.Update(schema, _RQEquipmentBT);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Cập nhật RQEquipmentBT theo điều kiện chỉ định
        /// </summary>
        /// <param name="_RQEquipmentBT"></param>
        /// <returns></returns>
        public int Update(string schema, RQEquipmentBT _RQEquipmentBT, string condition)
        {
            try
            {
                // RequestId is also in the SET list here, and the WHERE part comes from condition,
                // appended after the last assignment with one space. No extra parameters are
                // accepted, so the condition can only use placeholders already bound here, e.g.
                // WHERE RequestId=@RequestId, or literals. An empty condition gives an UPDATE with
                // no WHERE, which sets every row to the same values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RQEquipmentBT] SET RequestId=@RequestId, Subject=@Subject, Content=@Content, FK_Status=@FK_Status, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ApproveUser=@FK_ApproveUser, ApproveDate=@ApproveDate, " +
                "FK_Priority=@FK_Priority, FK_ProcessUser=@FK_ProcessUser, ProcessDate=@ProcessDate, Inactive=@Inactive, ProcessNote=@ProcessNote, ApproveNote=@ApproveNote " + condition, "@RequestId", _RQEquipmentBT.RequestId, "@Subject", _RQEquipmentBT.Subject, "@Content", _RQEquipmentBT.Content,
                "@FK_Status", _RQEquipmentBT.FK_Status, "@CreateDate", _dataContext.ConvertDateString(_RQEquipmentBT.CreateDate), "@CreateUser", _RQEquipmentBT.CreateUser, "@FK_ApproveUser", _RQEquipmentBT.FK_ApproveUser,
                "@ApproveDate", _dataContext.ConvertDateString(_RQEquipmentBT.ApproveDate), "@FK_Priority", _RQEquipmentBT.FK_Priority, "@FK_ProcessUser", _RQEquipmentBT.FK_ProcessUser, "@ProcessDate", _dataContext.ConvertDateString(_RQEquipmentBT.ProcessDate),
                "@Inactive", _RQEquipmentBT.Inactive, "@ProcessNote", _RQEquipmentBT.ProcessNote, "@ApproveNote", _RQEquipmentBT.ApproveNote);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Xoa RQEquipmentBT theo RequestId
        /// </summary>
        /// <param name="RequestId"></param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, Guid RequestId)
        {
            try
            {
                // Deletes by key through a bound parameter and returns the int from
                // ExecuteNonQuery unchanged.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RQEquipmentBT] WHERE RequestId=@RequestId", "@RequestId", RequestId);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Xoa RQEquipmentBT theo RequestId
        /// </summary>
        /// <param name="_RQEquipmentBT"></param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, RQEquipmentBT _RQEquipmentBT)
        {
            try
            {
                // Only the object's RequestId decides which row is deleted; its other fields play
                // no part.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RQEquipmentBT] WHERE RequestId=@RequestId", "@RequestId", _RQEquipmentBT.RequestId);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Hàm xóa RQEquipmentBT theo điều kiện
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name with no alias. An empty condition leaves
                // the DELETE with no WHERE, which removes every row of the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RQEquipmentBT] " + condition, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Xóa RQEquipmentBT từ mảng
        /// </summary>
        /// <param name="_RQEquipmentBTs"></param>
        /// <returns></returns>
        public void DeleteAllSubmit(string schema, List<RQEquipmentBT> _RQEquipmentBTs)
        {
            try
            {
                // Deletes one item at a time by RequestId through DeleteOnSubmit and discards the
                // counts. No transaction is opened here: items before a failing one have already
                // been sent, and the rest are skipped.
                foreach (RQEquipmentBT _RQEquipmentBT in _RQEquipmentBTs)
                {
                    this.DeleteOnSubmit(schema, _RQEquipmentBT);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
    }
}
