/*
 * Maps the SysReportCommnonField table in a caller-chosen schema to SysReportCommnonField objects
 * through an injected IDataContext, using the FieldName column as the key. Statements are joined
 * from the schema, the bracketed table name and an optional caller-written SQL tail, with values
 * bound as name/value pairs. Reads return a raw DataTable, copy the FieldName, Inactive and
 * Description columns into new objects by hand, or pass the table to ToList/ToObject for
 * column-limited queries. The batch methods repeat the single-row insert, update or delete once
 * per list item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using MongoDB.Driver;

namespace TalneTor
{
    /// <summary>
    /// Keeps nothing between calls but the data context, so every read goes to the database afresh.
    /// </summary>
    public class MSYsreportcommnonfield : ISYsreportcommnonfield
    {
        /// <summary>
        /// Assigned only in the constructor and shared by every method; a null context is not
        /// detected until the first query runs.
        /// </summary>
        IDataContext _dataContext;

        public MSYsreportcommnonfield(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region SysReportCommnonField
        /// <summary>
        /// Lấy dữ liệu SysReportCommnonField trả về DataTable
        /// </summary>
        /// <returns>Trả về DataTable</returns>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Returns the whole table with every column and no filter.
                return _dataContext.GetData(
                    "SELECT * FROM " + schema + ".[SysReportCommnonField]");
            }
            catch
            {
                // The bare throw passes the original exception on unchanged, as in every method
                // below, so callers receive the data context's own errors.
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysReportCommnonField trả về DataTable với điều kiện
        /// </summary>
        /// <returns>Trả về DataTable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is declared here, so the condition must use plain column names and its
                // own keyword, as in "WHERE Inactive = @off" with "@off", false. An empty
                // condition returns all rows.
                return _dataContext.GetData(
                    "SELECT * FROM " + schema + ".[SysReportCommnonField] " + condition,
                    parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysReportCommnonField trả về list object
        /// </summary>
        /// <returns>Trả về list object</returns>
        public List<SysReportCommnonField> GetListObject(string schema)
        {
            try
            {

                // SELECT * supplies the three columns read by name below; a column missing from
                // the result makes the DataRow indexer throw ArgumentException.
                DataTable dt = _dataContext.GetData(
                      "SELECT * FROM " + schema + ".[SysReportCommnonField]");

                // No rows gives an empty list rather than null.
                List<SysReportCommnonField> lst = new List<SysReportCommnonField>();
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row starts from a new object, so a NULL column leaves that property at
                    // its initial value instead of carrying over the previous row's.
                    SysReportCommnonField _SysReportCommnonField = new SysReportCommnonField();
                    // The DBNull guard keeps NULLs away from Convert. Convert.ToBoolean would
                    // throw InvalidCastException, and Convert.ToString would turn a NULL into an
                    // empty string.
                    if (dr["FieldName"] != null && dr["FieldName"] != DBNull.Value)
                    {
                        _SysReportCommnonField.FieldName = Convert.ToString(dr["FieldName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // A bit column converts directly; a nonzero number becomes true, and text
                        // other than "True" or "False" throws FormatException and aborts the whole
                        // list.
                        _SysReportCommnonField.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        _SysReportCommnonField.Description = Convert.ToString(dr["Description"]);
                    }
                    lst.Add(_SysReportCommnonField);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysReportCommnonField trả về list object với điều kiện
        /// </summary>
        /// <returns>Trả về list object</returns>
        public List<SysReportCommnonField> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                DataTable dt = _dataContext.GetData(
                      "SELECT A.* FROM " + schema + ".[SysReportCommnonField] A " + condition,
                      parameters);

                List<SysReportCommnonField> lst = new List<SysReportCommnonField>();
                foreach (DataRow dr in dt.Rows)
                {
                    // Repeats the field copy of the unfiltered overload and both GetObject
                    // methods, so a new column must be added in all four places.
                    SysReportCommnonField _SysReportCommnonField = new SysReportCommnonField();
                    if (dr["FieldName"] != null && dr["FieldName"] != DBNull.Value)
                    {
                        _SysReportCommnonField.FieldName = Convert.ToString(dr["FieldName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _SysReportCommnonField.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        _SysReportCommnonField.Description = Convert.ToString(dr["Description"]);
                    }
                    lst.Add(_SysReportCommnonField);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysReportCommnonField trả về list object dùng paging
        /// </summary>
        /// <param name="schema">notify</param>
        /// <param name="columns">Các cột cần lấy</param>
        /// <param name="condition">Có thể dùng paging hoặc truyền vào rỗng ""</param>
        /// <param name="take">dùng cho paging</param>
        /// <param name="skip">dùng cho paging</param>
        /// <param name="parameters"></param>
        /// <returns>list object</returns>
        public List<SysReportCommnonField> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Only a positive take triggers paging. For example, take 10 with skip 30 asks
                // GetDataRows for rows 31 to 40. Take 0 sends the plain query and ignores skip
                // entirely.
                if (take > 0 && (take != 0 || skip != 0))
                {
                    // skip is passed before take here, the opposite of this method's own parameter
                    // order.
                    dt = _dataContext.GetDataRows(
                          "SELECT " + columns + " FROM " + schema + ".[SysReportCommnonField] A " + condition,
                          skip, take, parameters);
                }
                else
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysReportCommnonField] A " + condition, parameters);
                }
                // Conversion is left to the ToList extension, so this method's own code names no
                // column and columns may list only some fields, for example "A.FieldName".
                return dt.ToList<SysReportCommnonField>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysReportCommnonField trả về object
        /// </summary>
        /// <returns>Trả về object</returns>
        public SysReportCommnonField GetObject(string schema, string FieldName)
        {
            try
            {
                // FieldName is bound as a value. A call with just a schema and one string resolves
                // to this overload rather than the condition one, since C# prefers the candidate
                // without params.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[SysReportCommnonField] where FieldName=@FieldName"
,
                "@FieldName", FieldName);
                // An unknown FieldName returns null, so callers must check the result.
                if (dt.Rows.Count > 0)
                {
                    SysReportCommnonField _SysReportCommnonField = new SysReportCommnonField();
                    // break after the first pass means only the first row is copied.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FieldName"] != null && dr["FieldName"] != DBNull.Value)
                        {
                            _SysReportCommnonField.FieldName = Convert.ToString(dr["FieldName"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _SysReportCommnonField.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            _SysReportCommnonField.Description = Convert.ToString(dr["Description"]);
                        }

                        break;
                    }
                    return _SysReportCommnonField;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysReportCommnonField trả về object với điều kiện
        /// </summary>
        /// <returns>Trả về object</returns>
        public SysReportCommnonField GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // To reach this overload with a condition that has no parameters, pass an explicit
                // empty array; a lone string would bind to the FieldName lookup.
                DataTable dt = _dataContext.GetData(
                      "SELECT A.* FROM " + schema + ".[SysReportCommnonField] A " + condition
,
                      parameters);
                // With several matching rows, the first row of the result wins; an ORDER BY in the
                // condition decides which row that is.
                if (dt.Rows.Count > 0)
                {
                    SysReportCommnonField _SysReportCommnonField = new SysReportCommnonField();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FieldName"] != null && dr["FieldName"] != DBNull.Value)
                        {
                            _SysReportCommnonField.FieldName = Convert.ToString(dr["FieldName"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _SysReportCommnonField.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            _SysReportCommnonField.Description = Convert.ToString(dr["Description"]);
                        }

                        break;
                    }
                    return _SysReportCommnonField;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu SysReportCommnonField trả về object theo các cột cần lấy
        /// </summary>
        /// <param name="schema">notify</param>
        /// <param name="columns">Các cột cần lấy</param>
        /// <param name="condition">Điều kiện hoặc truyền vào rỗng""</param>
        /// <param name="parameters"></param>
        /// <returns>object</returns>
        public SysReportCommnonField GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // columns is inserted as SQL text, and ToObject builds the object only from what
                // was selected; no rows returns null.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysReportCommnonField] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<SysReportCommnonField>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Thêm một SysReportCommnonField
        /// </summary>
        /// <param name="_SysReportCommnonField">Thông tin SysReportCommnonField insert</param>
        /// <returns>true khi đã insert</returns>
        public bool InsertOnSubmit(string schema, SysReportCommnonField _SysReportCommnonField)
        {
            try
            {
                // Inserts all three columns, FieldName included, which the keyed update and delete
                // later use to find the row.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysReportCommnonField]" +
            "(FieldName, Inactive, Description)" +
            " VALUES(@FieldName, @Inactive, @Description)"
,
                "@FieldName", _SysReportCommnonField.FieldName, "@Inactive", _SysReportCommnonField.Inactive, "@Description", _SysReportCommnonField.Description);
                // true means only that no exception was thrown; the affected-row count is not
                // checked.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Thêm nhiều SysReportCommnonField
        /// </summary>
        /// <param name="_SysReportCommnonFields">Danh sách thêm</param>
        public void InsertAllSubmit(string schema, List<SysReportCommnonField> _SysReportCommnonFields)
        {
            // Inserts run one by one in list order with no enclosing transaction, so a failure
            // partway leaves the earlier items inserted.
            foreach (SysReportCommnonField item in _SysReportCommnonFields)
            {
                InsertOnSubmit(schema, item);
            }
        }
        /// <summary>
        /// Cập nhật một SysReportCommnonField
        /// </summary>
        /// <param name="_SysReportCommnonField">Thông tin SysReportCommnonField update</param>
        /// <returns>So dong cap nhat</returns>
        public int Update(string schema, SysReportCommnonField _SysReportCommnonField)
        {
            try
            {
                // FieldName serves only as the key and is never changed; Inactive and Description
                // are overwritten. The returned count is 0 when no row has that name.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysReportCommnonField] SET "
            + "Inactive=@Inactive, Description=@Description"
            + " WHERE FieldName=@FieldName"
, "@Inactive", _SysReportCommnonField.Inactive
, "@Description", _SysReportCommnonField.Description, "@FieldName", _SysReportCommnonField.FieldName);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Cập nhật nhiều SysReportCommnonField
        /// </summary>
        /// <param name="_SysReportCommnonFields">Danh sách SysReportCommnonField cập nhật</param>
        public void UpdateAllSubmit(string schema, List<SysReportCommnonField> _SysReportCommnonFields)
        {
            // Update's row count is ignored, so names that match nothing pass silently.
            foreach (SysReportCommnonField item in _SysReportCommnonFields)
            {
                Update(schema, item);
            }
        }
        /// <summary>
        /// Cập nhật một SysReportCommnonField có điều kiện
        /// </summary>
        /// <param name="_SysReportCommnonField">Thông tin SysReportCommnonField update</param>
        /// <param name="condition">Điều kiện update</param>
        /// <returns>So dong cap nhat</returns>
        public int Update(string schema, SysReportCommnonField _SysReportCommnonField, string condition)
        {
            try
            {
                // This overload also writes FieldName and needs a WHERE in condition; an empty one
                // sets every row alike. Only the object's three values are bound. With FieldName
                // "B" and "WHERE FieldName=@FieldName", only rows already named B change, so
                // renaming "A" to "B" needs a condition that finds "A" some other way.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysReportCommnonField] SET FieldName=@FieldName, Inactive=@Inactive, Description=@Description " + condition
, "@FieldName", _SysReportCommnonField.FieldName
, "@Inactive", _SysReportCommnonField.Inactive
, "@Description", _SysReportCommnonField.Description);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Xoa một SysReportCommnonField
        /// </summary>
        /// <param name="FieldName">Tên trường SysReportCommnonField xóa</param>
        /// <returns>Số dòng đã xóa</returns>
        public int DeleteOnSubmit(string schema, string FieldName)
        {
            try
            {
                // Returns the number of deleted rows, 0 if the name is absent. A schema with one
                // string binds here even when that string is meant as a condition.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysReportCommnonField]"
            

      + " WHERE FieldName=@FieldName"
      
,
                "@FieldName", FieldName);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Xoa một SysReportCommnonField
        /// </summary>
        /// <param name="_SysReportCommnonField">Thông tin SysReportCommnonField xóa</param>
        /// <returns>Số dòng đã xóa</returns>
        public int DeleteOnSubmit(string schema, SysReportCommnonField _SysReportCommnonField)
        {
            try
            {
                // Only the object's FieldName selects the row to delete.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysReportCommnonField]"
            
+ " WHERE FieldName=@FieldName"
                     
, "@FieldName", _SysReportCommnonField.FieldName);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Xóa một SysReportCommnonField có điều kiện
        /// </summary>
        /// <param name="condition">Điều kiện xóa</param>
        /// <returns>Số dòng đã xóa</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition carries its own WHERE with no alias available; an empty string
                // deletes every row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysReportCommnonField] " + condition,
                parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Xóa nhiều SysReportCommnonField
        /// </summary>
        /// <param name="_SysReportCommnonFields">Danh sách SysReportCommnonField xóa</param>
        public void DeleteAllSubmit(string schema, List<SysReportCommnonField> _SysReportCommnonFields)
        {
            // Deletes each item by FieldName in list order; missing names raise no error and the
            // counts are discarded.
            foreach (SysReportCommnonField item in _SysReportCommnonFields)
            {
                DeleteOnSubmit(schema, item);
            }
        }
        #endregion SysReportCommnonField
    }
}
