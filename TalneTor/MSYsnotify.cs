/*
 * Reads and writes rows of the SysNotify table in a caller-chosen schema through an injected
 * IDataContext, mapping them to and from SysNotify objects. Every statement is built by joining
 * the schema, the bracketed table name and, for the conditional forms, a caller-written SQL tail.
 * Values are passed in the parameter list as name/value pairs. Reads return the raw DataTable,
 * copy each row into a new object field by field, or hand the table to ToList/ToObject for
 * column-limited queries. The batch methods call the single-row insert, update or delete once per
 * list item, and the class keeps no state beyond the data context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using MongoDB.Driver;

namespace TalneTor
{
    /// <summary>
    /// Holds no cache or connection of its own, so each call goes straight to the data context and
    /// sees whatever the table holds at that moment.
    /// </summary>
    public class MSYsnotify : ISYsnotify
    {
        /// <summary>
        /// Set once by the constructor and used by every method; nothing here checks it for null,
        /// so a null context only fails at the first query.
        /// </summary>
        IDataContext _dataContext;

        public MSYsnotify(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region SysNotify
        /// <summary>
        /// Lấy dữ liệu SysNotify trả về DataTable
        /// </summary>
        /// <returns>Trả về DataTable</returns>
        public DataTable GetDataTable(string schema)
        {
            // Returns every row and column of the table unfiltered, as the DataTable the data
            // context built.
            try
            {
                return _dataContext.GetData(
                    "SELECT * FROM " + schema + ".[SysNotify]");
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace, so this
                // try/catch and the identical ones below leave error handling entirely to the
                // caller.
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysNotify trả về DataTable với điều kiện
        /// </summary>
        /// <returns>Trả về DataTable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name with no alias, so it must carry its own
                // keyword, such as "WHERE Interval > @i" with parameters "@i", 30. It cannot use
                // the A. prefix that the list and object methods accept, and an empty condition
                // returns every row.
                return _dataContext.GetData(
                    "SELECT * FROM " + schema + ".[SysNotify] " + condition,
                    parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysNotify trả về list object
        /// </summary>
        /// <returns>Trả về list object</returns>
        public List<SysNotify> GetListObject(string schema)
        {
            try
            {

                // SELECT * guarantees all ten columns that the loop reads by name; a DataRow
                // indexer throws ArgumentException for any column the result lacks.
                DataTable dt = _dataContext.GetData(
                      "SELECT * FROM " + schema + ".[SysNotify]");

                // An empty table yields an empty list, never null.
                List<SysNotify> lst = new List<SysNotify>();
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh object per row means a NULL column leaves that property at the value
                    // the new SysNotify starts with, not at the previous row's value.
                    SysNotify _SysNotify = new SysNotify();
                    // Each column is guarded against DBNull before conversion. Convert.ToInt32 and
                    // Convert.ToBoolean throw InvalidCastException on DBNull, and Convert.ToString
                    // would return an empty string instead of leaving the property unset.
                    if (dr["NotifyCode"] != null && dr["NotifyCode"] != DBNull.Value)
                    {
                        _SysNotify.NotifyCode = Convert.ToString(dr["NotifyCode"]);
                    }
                    if (dr["NotifyName"] != null && dr["NotifyName"] != DBNull.Value)
                    {
                        _SysNotify.NotifyName = Convert.ToString(dr["NotifyName"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        _SysNotify.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["FK_ParrentNotify"] != null && dr["FK_ParrentNotify"] != DBNull.Value)
                    {
                        _SysNotify.FK_ParrentNotify = Convert.ToString(dr["FK_ParrentNotify"]);
                    }
                    if (dr["IsReloadData"] != null && dr["IsReloadData"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit column to bool, treats any nonzero number
                        // as true and parses the texts "True" and "False". Any other text throws
                        // FormatException, which ends the whole read.
                        _SysNotify.IsReloadData = Convert.ToBoolean(dr["IsReloadData"]);
                    }
                    if (dr["Interval"] != null && dr["Interval"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a decimal or double to the nearest integer, with
                        // halves going to even so 2.5 becomes 2, and throws OverflowException
                        // outside the Int32 range.
                        _SysNotify.Interval = Convert.ToInt32(dr["Interval"]);
                    }
                    if (dr["IsCheckCompany"] != null && dr["IsCheckCompany"] != DBNull.Value)
                    {
                        _SysNotify.IsCheckCompany = Convert.ToBoolean(dr["IsCheckCompany"]);
                    }
                    if (dr["ShowType"] != null && dr["ShowType"] != DBNull.Value)
                    {
                        _SysNotify.ShowType = Convert.ToInt32(dr["ShowType"]);
                    }
                    if (dr["ToastType"] != null && dr["ToastType"] != DBNull.Value)
                    {
                        _SysNotify.ToastType = Convert.ToInt32(dr["ToastType"]);
                    }
                    if (dr["IsCheckSubCode"] != null && dr["IsCheckSubCode"] != DBNull.Value)
                    {
                        _SysNotify.IsCheckSubCode = Convert.ToBoolean(dr["IsCheckSubCode"]);
                    }
                    // Rows are added in DataTable order; with no ORDER BY in the query, that order
                    // is whatever the database returns.
                    lst.Add(_SysNotify);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysNotify trả về list object với điều kiện
        /// </summary>
        /// <returns>Trả về list object</returns>
        public List<SysNotify> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                // Aliasing the table as A lets a condition such as "WHERE A.ShowType = @t" work.
                // SELECT A.* still yields every SysNotify column the reads below need. A join
                // written into the condition adds no columns, but it can repeat an A row once per
                // match, and an ORDER BY there sets the list order.
                DataTable dt = _dataContext.GetData(
                      "SELECT A.* FROM " + schema + ".[SysNotify] A " + condition,
                      parameters);

                List<SysNotify> lst = new List<SysNotify>();
                foreach (DataRow dr in dt.Rows)
                {
                    SysNotify _SysNotify = new SysNotify();
                    // Same field-by-field copy as the unfiltered overload and both GetObject
                    // methods; a change to the table's columns has to be mirrored in all four.
                    if (dr["NotifyCode"] != null && dr["NotifyCode"] != DBNull.Value)
                    {
                        _SysNotify.NotifyCode = Convert.ToString(dr["NotifyCode"]);
                    }
                    if (dr["NotifyName"] != null && dr["NotifyName"] != DBNull.Value)
                    {
                        _SysNotify.NotifyName = Convert.ToString(dr["NotifyName"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        _SysNotify.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["FK_ParrentNotify"] != null && dr["FK_ParrentNotify"] != DBNull.Value)
                    {
                        _SysNotify.FK_ParrentNotify = Convert.ToString(dr["FK_ParrentNotify"]);
                    }
                    if (dr["IsReloadData"] != null && dr["IsReloadData"] != DBNull.Value)
                    {
                        _SysNotify.IsReloadData = Convert.ToBoolean(dr["IsReloadData"]);
                    }
                    if (dr["Interval"] != null && dr["Interval"] != DBNull.Value)
                    {
                        _SysNotify.Interval = Convert.ToInt32(dr["Interval"]);
                    }
                    if (dr["IsCheckCompany"] != null && dr["IsCheckCompany"] != DBNull.Value)
                    {
                        _SysNotify.IsCheckCompany = Convert.ToBoolean(dr["IsCheckCompany"]);
                    }
                    if (dr["ShowType"] != null && dr["ShowType"] != DBNull.Value)
                    {
                        _SysNotify.ShowType = Convert.ToInt32(dr["ShowType"]);
                    }
                    if (dr["ToastType"] != null && dr["ToastType"] != DBNull.Value)
                    {
                        _SysNotify.ToastType = Convert.ToInt32(dr["ToastType"]);
                    }
                    if (dr["IsCheckSubCode"] != null && dr["IsCheckSubCode"] != DBNull.Value)
                    {
                        _SysNotify.IsCheckSubCode = Convert.ToBoolean(dr["IsCheckSubCode"]);
                    }
                    lst.Add(_SysNotify);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysNotify trả về list object dùng paging
        /// </summary>
        /// <param name="schema">notify</param>
        /// <param name="columns">Các cột cần lấy</param>
        /// <param name="condition">Có thể dùng paging hoặc truyền vào rỗng ""</param>
        /// <param name="take">dùng cho paging</param>
        /// <param name="skip">dùng cho paging</param>
        /// <param name="parameters"></param>
        /// <returns>list object</returns>
        public List<SysNotify> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging runs only when take is above zero. With take 20 and skip 40, GetDataRows
                // is asked for 20 rows after the first 40. Take 0 or a negative take sends the
                // plain query, so take 0 with skip 10 still returns every matching row.
                if (take > 0 && (take != 0 || skip != 0))
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order.
                    dt = _dataContext.GetDataRows(
                          "SELECT " + columns + " FROM " + schema + ".[SysNotify] A " + condition,
                          skip, take, parameters);
                }
                else
                {
                    // columns is inserted as SQL text, for example "A.NotifyCode, A.NotifyName",
                    // and the condition may be an empty string to read the whole table.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysNotify] A " + condition, parameters);
                }
                // The table is converted by the ToList extension instead of the by-name copy used
                // in GetListObject, so this method's own code reads no fixed column name.
                return dt.ToList<SysNotify>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysNotify trả về object
        /// </summary>
        /// <returns>Trả về object</returns>
        public SysNotify GetObject(string schema, string NotifyCode)
        {
            try
            {
                // The code is bound as a parameter value. A call with only a schema and one string
                // binds to this overload rather than the condition overload, because C# prefers
                // the candidate without params. GetObject(s, "WHERE A.ShowType=1") therefore
                // searches for that text as a NotifyCode.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[SysNotify] where NotifyCode=@NotifyCode"
,
                "@NotifyCode", NotifyCode);
                // Zero rows means no such code and returns null, so callers must check the result.
                if (dt.Rows.Count > 0)
                {
                    SysNotify _SysNotify = new SysNotify();
                    // The body ends in break, so only the first row is copied and any further rows
                    // with the same code are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["NotifyCode"] != null && dr["NotifyCode"] != DBNull.Value)
                        {
                            _SysNotify.NotifyCode = Convert.ToString(dr["NotifyCode"]);
                        }
                        if (dr["NotifyName"] != null && dr["NotifyName"] != DBNull.Value)
                        {
                            _SysNotify.NotifyName = Convert.ToString(dr["NotifyName"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            _SysNotify.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["FK_ParrentNotify"] != null && dr["FK_ParrentNotify"] != DBNull.Value)
                        {
                            _SysNotify.FK_ParrentNotify = Convert.ToString(dr["FK_ParrentNotify"]);
                        }
                        if (dr["IsReloadData"] != null && dr["IsReloadData"] != DBNull.Value)
                        {
                            _SysNotify.IsReloadData = Convert.ToBoolean(dr["IsReloadData"]);
                        }
                        if (dr["Interval"] != null && dr["Interval"] != DBNull.Value)
                        {
                            _SysNotify.Interval = Convert.ToInt32(dr["Interval"]);
                        }
                        if (dr["IsCheckCompany"] != null && dr["IsCheckCompany"] != DBNull.Value)
                        {
                            _SysNotify.IsCheckCompany = Convert.ToBoolean(dr["IsCheckCompany"]);
                        }
                        if (dr["ShowType"] != null && dr["ShowType"] != DBNull.Value)
                        {
                            _SysNotify.ShowType = Convert.ToInt32(dr["ShowType"]);
                        }
                        if (dr["ToastType"] != null && dr["ToastType"] != DBNull.Value)
                        {
                            _SysNotify.ToastType = Convert.ToInt32(dr["ToastType"]);
                        }
                        if (dr["IsCheckSubCode"] != null && dr["IsCheckSubCode"] != DBNull.Value)
                        {
                            _SysNotify.IsCheckSubCode = Convert.ToBoolean(dr["IsCheckSubCode"]);
                        }

                        break;
                    }
                    return _SysNotify;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysNotify trả về object với điều kiện
        /// </summary>
        /// <returns>Trả về object</returns>
        public SysNotify GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Reaching this overload with a condition that needs no parameters takes an
                // explicit empty array, such as new object[0]. Otherwise a call with only a schema
                // and a string binds to the NotifyCode lookup.
                DataTable dt = _dataContext.GetData(
                      "SELECT A.* FROM " + schema + ".[SysNotify] A " + condition
,
                      parameters);
                // When several rows match, the first row of the result is returned. Without an
                // ORDER BY in the condition, the database decides which row that is.
                if (dt.Rows.Count > 0)
                {
                    SysNotify _SysNotify = new SysNotify();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["NotifyCode"] != null && dr["NotifyCode"] != DBNull.Value)
                        {
                            _SysNotify.NotifyCode = Convert.ToString(dr["NotifyCode"]);
                        }
                        if (dr["NotifyName"] != null && dr["NotifyName"] != DBNull.Value)
                        {
                            _SysNotify.NotifyName = Convert.ToString(dr["NotifyName"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            _SysNotify.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["FK_ParrentNotify"] != null && dr["FK_ParrentNotify"] != DBNull.Value)
                        {
                            _SysNotify.FK_ParrentNotify = Convert.ToString(dr["FK_ParrentNotify"]);
                        }
                        if (dr["IsReloadData"] != null && dr["IsReloadData"] != DBNull.Value)
                        {
                            _SysNotify.IsReloadData = Convert.ToBoolean(dr["IsReloadData"]);
                        }
                        if (dr["Interval"] != null && dr["Interval"] != DBNull.Value)
                        {
                            _SysNotify.Interval = Convert.ToInt32(dr["Interval"]);
                        }
                        if (dr["IsCheckCompany"] != null && dr["IsCheckCompany"] != DBNull.Value)
                        {
                            _SysNotify.IsCheckCompany = Convert.ToBoolean(dr["IsCheckCompany"]);
                        }
                        if (dr["ShowType"] != null && dr["ShowType"] != DBNull.Value)
                        {
                            _SysNotify.ShowType = Convert.ToInt32(dr["ShowType"]);
                        }
                        if (dr["ToastType"] != null && dr["ToastType"] != DBNull.Value)
                        {
                            _SysNotify.ToastType = Convert.ToInt32(dr["ToastType"]);
                        }
                        if (dr["IsCheckSubCode"] != null && dr["IsCheckSubCode"] != DBNull.Value)
                        {
                            _SysNotify.IsCheckSubCode = Convert.ToBoolean(dr["IsCheckSubCode"]);
                        }

                        break;
                    }
                    return _SysNotify;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysNotify trả về object theo các cột cần lấy
        /// </summary>
        /// <param name="schema">notify</param>
        /// <param name="columns">Các cột cần lấy</param>
        /// <param name="condition">Điều kiện hoặc truyền vào rỗng""</param>
        /// <param name="parameters"></param>
        /// <returns>object</returns>
        public SysNotify GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Only the listed columns are selected, and ToObject builds the result from them.
                // A table with no rows returns null before conversion is attempted.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysNotify] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<SysNotify>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        



        /// <summary>
        /// Thêm một SysNotify
        /// </summary>
        /// <param name="_SysNotify">Thông tin SysNotify insert</param>
        /// <returns>true khi đã insert</returns>
        public bool InsertOnSubmit(string schema, SysNotify _SysNotify)
        {
            try
            {
                // Writes all ten columns, including NotifyCode, which the keyed update and delete
                // methods later use to find the row. Whether a repeated code is rejected depends
                // on the table's own constraints, and any database error is rethrown.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysNotify]" +
            "(NotifyCode, NotifyName, Description, FK_ParrentNotify, IsReloadData, Interval, IsCheckCompany, ShowType, ToastType, IsCheckSubCode)" +
            " VALUES(@NotifyCode, @NotifyName, @Description, @FK_ParrentNotify, @IsReloadData, @Interval, @IsCheckCompany, @ShowType, @ToastType, @IsCheckSubCode)"
,
                "@NotifyCode", _SysNotify.NotifyCode, "@NotifyName", _SysNotify.NotifyName, "@Description", _SysNotify.Description, "@FK_ParrentNotify", _SysNotify.FK_ParrentNotify, "@IsReloadData", _SysNotify.IsReloadData
, "@Interval", _SysNotify.Interval
, "@IsCheckCompany", _SysNotify.IsCheckCompany
, "@ShowType", _SysNotify.ShowType
, "@ToastType", _SysNotify.ToastType, "@IsCheckSubCode", _SysNotify.IsCheckSubCode);
                // Returns true whenever ExecuteNonQuery returns without throwing; its row count is
                // discarded, so failure shows only as an exception.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Thêm nhiều SysNotify
        /// </summary>
        /// <param name="_SysNotifys">Danh sách thêm</param>
        public void InsertAllSubmit(string schema, List<SysNotify> _SysNotifys)
        {
            // Items are inserted one statement at a time in list order, and no transaction is
            // opened here. An exception on the third item stops the loop after the first two were
            // already sent, and a null list throws NullReferenceException at the foreach.
            foreach (SysNotify item in _SysNotifys)
            {
                InsertOnSubmit(schema, item);
            }
        }
        /// <summary>
        /// Cập nhật một SysNotify
        /// </summary>
        /// <param name="_SysNotify">Thông tin SysNotify update</param>
        /// <returns>So dong cap nhat</returns>
        public int Update(string schema, SysNotify _SysNotify)
        {
            try
            {
                // NotifyCode is only the WHERE key and is never changed. The other nine columns
                // are overwritten with whatever the object holds, unset properties included. The
                // result is ExecuteNonQuery's count, which is 0 when no row has that code.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysNotify] SET "
            + "NotifyName=@NotifyName, Description=@Description, FK_ParrentNotify=@FK_ParrentNotify, IsReloadData=@IsReloadData, Interval=@Interval, IsCheckCompany=@IsCheckCompany, ShowType=@ShowType, ToastType=@ToastType, IsCheckSubCode=@IsCheckSubCode"
            + " WHERE NotifyCode=@NotifyCode"
, "@NotifyName", _SysNotify.NotifyName
, "@Description", _SysNotify.Description
, "@FK_ParrentNotify", _SysNotify.FK_ParrentNotify
, "@IsReloadData", _SysNotify.IsReloadData
, "@Interval", _SysNotify.Interval
, "@IsCheckCompany", _SysNotify.IsCheckCompany
, "@ShowType", _SysNotify.ShowType
, "@ToastType", _SysNotify.ToastType
, "@IsCheckSubCode", _SysNotify.IsCheckSubCode, "@NotifyCode", _SysNotify.NotifyCode);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Cập nhật nhiều SysNotify
        /// </summary>
        /// <param name="_SysNotifys">Danh sách SysNotify cập nhật</param>
        public void UpdateAllSubmit(string schema, List<SysNotify> _SysNotifys)
        {
            // Each Update's row count is dropped, so an item whose code matches nothing passes
            // without notice; no transaction spans the loop.
            foreach (SysNotify item in _SysNotifys)
            {
                Update(schema, item);
            }
        }
        /// <summary>
        /// Cập nhật một SysNotify có điều kiện
        /// </summary>
        /// <param name="_SysNotify">Thông tin SysNotify update</param>
        /// <param name="condition">Điều kiện update</param>
        /// <returns>So dong cap nhat</returns>
        public int Update(string schema, SysNotify _SysNotify, string condition)
        {
            try
            {
                // Unlike the keyed overload, this one also sets NotifyCode and takes its WHERE
                // clause from condition, which must include the keyword. An empty condition gives
                // every row the same values. Only the ten field parameters are bound, so a
                // condition like "WHERE NotifyCode=@NotifyCode" matches the object's code, not an
                // older one.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysNotify] SET NotifyCode=@NotifyCode, NotifyName=@NotifyName, Description=@Description, FK_ParrentNotify=@FK_ParrentNotify, IsReloadData=@IsReloadData, Interval=@Interval, IsCheckCompany=@IsCheckCompany, ShowType=@ShowType, ToastType=@ToastType, IsCheckSubCode=@IsCheckSubCode " + condition
, "@NotifyCode", _SysNotify.NotifyCode
, "@NotifyName", _SysNotify.NotifyName
, "@Description", _SysNotify.Description
, "@FK_ParrentNotify", _SysNotify.FK_ParrentNotify
, "@IsReloadData", _SysNotify.IsReloadData
, "@Interval", _SysNotify.Interval
, "@IsCheckCompany", _SysNotify.IsCheckCompany
, "@ShowType", _SysNotify.ShowType
, "@ToastType", _SysNotify.ToastType, "@IsCheckSubCode", _SysNotify.IsCheckSubCode);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Xoa một SysNotify
        /// </summary>
        /// <param name="NotifyCode">Mã SysNotify xóa</param>
        /// <returns>Số dòng đã xóa</returns>
        public int DeleteOnSubmit(string schema, string NotifyCode)
        {
            try
            {
                // Returns how many rows were removed, 0 when the code is absent. As with
                // GetObject, a call with a schema and one string binds here even if the string is
                // a WHERE clause.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysNotify]"
            

      + " WHERE NotifyCode=@NotifyCode"
      
,
                "@NotifyCode", NotifyCode);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Xoa một SysNotify
        /// </summary>
        /// <param name="_SysNotify">Thông tin SysNotify xóa</param>
        /// <returns>Số dòng đã xóa</returns>
        public int DeleteOnSubmit(string schema, SysNotify _SysNotify)
        {
            try
            {
                // Only the object's NotifyCode selects the row; its other properties play no part.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysNotify]"
            
+ " WHERE NotifyCode=@NotifyCode"
                     
, "@NotifyCode", _SysNotify.NotifyCode);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Xóa một SysNotify có điều kiện
        /// </summary>
        /// <param name="condition">Điều kiện xóa</param>
        /// <returns>Số dòng đã xóa</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended with no alias and must carry its own WHERE; with an
                // empty condition every row in the table is deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysNotify] " + condition,
                parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Xóa nhiều SysNotify
        /// </summary>
        /// <param name="_SysNotifys">Danh sách SysNotify xóa</param>
        public void DeleteAllSubmit(string schema, List<SysNotify> _SysNotifys)
        {
            // Deletes by each item's NotifyCode in list order, ignoring the counts, so an item
            // already missing from the table raises no error.
            foreach (SysNotify item in _SysNotifys)
            {
                DeleteOnSubmit(schema, item);
            }
        }
        #endregion SysNotify
    }
}
