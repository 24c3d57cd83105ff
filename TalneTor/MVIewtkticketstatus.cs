/*
 * Reads the view_TKTicketStatus view in a caller-named schema and returns it as a raw DataTable,
 * as a list of view_TKTicketStatus objects, or as a single object. Every method builds a SELECT
 * text by joining the schema, the view name and an optional caller-supplied tail. It then sends
 * that text, with any parameters, through the one IDataContext given to the constructor.
 * GetListObject and GetObject copy each column into the entity by hand, while the Limit variants
 * leave the mapping to MapperExtensionClass. No state beyond the context is kept, so the methods
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
namespace TalneTor
{
    #region Logic Class MVIewtkticketstatus
    /// <summary>
    /// Lớp MVIewtkticketstatus.
    /// </summary>
    public class MVIewtkticketstatus : IVIewtkticketstatus
    {

        //==============================================================		
        // Tạo một constructor :
        /// <summary>
        /// Khởi tạo một phương thức.
        /// </summary>
        /// <param name="dataContext"> 
        /// Tham số <c>dataContext</c> là truyền vào đối tượng kết nối tới CSDL
        /// </param>
        private IDataContext _dataContext;
        /// <summary>
        /// Every query in the class goes through this context. It is stored as given, so a null
        /// context only shows up as a NullReferenceException on the first query.
        /// </summary>
        public MVIewtkticketstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        // Phương thức: GetDataTable 
        /// <summary>
        /// Lấy danh sách tất cả các Dữ Liệu dạng DataTable - Không điều kiện
        /// <para>
        /// Ghi chú : Đây là phương thức : 
        /// <c>đã được kiểm tra</c>.
        /// </para>
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema goes in without brackets, before the bracketed view name. For
                // example, "dbo" yields SELECT * FROM dbo.[view_TKTicketStatus], and the whole
                // view comes back unfiltered.
                return this._dataContext.GetData(@"SELECT * FROM " + schema + ".[view_TKTicketStatus]");
            }
            catch
            {
                // The bare throw rethrows the same exception with its stack trace intact, so
                // callers see the data layer's failure unchanged. The try/catch adds no handling
                // of its own.
                throw;
            }

        }
        /// <summary>
        /// Lấy danh sách tất cả các Dữ Liệu dạng DataTable - Có Điều Kiện
        /// <para>
        /// Ghi chú : Đây là phương thức : 
        /// <c>đã được kiểm tra</c>.
        /// </para>
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after a single space, so it must be a complete SQL
                // tail, such as a WHERE or ORDER BY clause whose placeholders line up with the
                // parameters array. The view is not aliased here, so a condition written with the
                // A. prefix that the other methods accept would fail in this overload.
                return this._dataContext.GetData(@"SELECT * FROM " + schema + ".[view_TKTicketStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }

        }
        //=================================================
        #region GetList

        // Phương thức: GetListObject
        /// <summary>
        /// Lấy kết quả dạng List - Không Điều Kiện
        /// </summary>
        /// <returns> List</returns>
        public List<view_TKTicketStatus> GetListObject(string schema)
        {
            try
            {
                DataTable _tblData = this._dataContext.GetData(@"SELECT * FROM " + schema + ".[view_TKTicketStatus]");
                // An empty result gives an empty list, not null.
                List<view_TKTicketStatus> _tmpList = new List<view_TKTicketStatus>();
                foreach (DataRow _dr in _tblData.Rows)
                {
                    view_TKTicketStatus _temp = new view_TKTicketStatus();
                    // DataRow's indexer throws ArgumentException if a column is absent, so all
                    // thirteen names read below must be in the result. A DBNull cell skips its
                    // assignment and leaves that property at whatever a new view_TKTicketStatus
                    // starts with.
                    if (_dr["StatusId"] != null && _dr["StatusId"] != DBNull.Value)
                    {
                        // This is a direct cast rather than a Convert call, so the cell must
                        // already hold a Guid. Any other type throws InvalidCastException.
                        _temp.StatusId = (System.Guid)_dr["StatusId"];
                    }
                    if (_dr["StatusName"] != null && _dr["StatusName"] != DBNull.Value)
                    {
                        _temp.StatusName = Convert.ToString(_dr["StatusName"]);
                    }
                    if (_dr["TextColor"] != null && _dr["TextColor"] != DBNull.Value)
                    {
                        _temp.TextColor = System.Convert.ToString(_dr["TextColor"]);
                    }
                    if (_dr["BackColor"] != null && _dr["BackColor"] != DBNull.Value)
                    {
                        _temp.BackColor = System.Convert.ToString(_dr["BackColor"]);
                    }
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                    {
                        _temp.CreateUser = System.Convert.ToString(_dr["CreateUser"]);
                    }
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime takes a DateTime cell as is and parses a string cell.
                        // It throws FormatException if the text is not a date.
                        _temp.CreateDate = System.Convert.ToDateTime(_dr["CreateDate"]);
                    }
                    if (_dr["ModifyUser"] != null && _dr["ModifyUser"] != DBNull.Value)
                    {
                        _temp.ModifyUser = System.Convert.ToString(_dr["ModifyUser"]);
                    }
                    if (_dr["ModifyDate"] != null && _dr["ModifyDate"] != DBNull.Value)
                    {
                        _temp.ModifyDate = System.Convert.ToDateTime(_dr["ModifyDate"]);
                    }
                    if (_dr["CanChange"] != null && _dr["CanChange"] != DBNull.Value)
                    {
                        // Convert.ToBoolean turns a numeric cell into true when it is nonzero. For
                        // example, a bit value of 1 becomes true and 0 becomes false.
                        _temp.CanChange = System.Convert.ToBoolean(_dr["CanChange"]);
                    }
                    if (_dr["SortIndex"] != null && _dr["SortIndex"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws OverflowException if the stored number lies
                        // outside the Int32 range, for example a bigint of 3000000000.
                        _temp.SortIndex = System.Convert.ToInt32(_dr["SortIndex"]);
                    }
                    if (_dr["Inactive"] != null && _dr["Inactive"] != DBNull.Value)
                    {
                        _temp.Inactive = System.Convert.ToBoolean(_dr["Inactive"]);
                    }
                    if (_dr["BFullName"] != null && _dr["BFullName"] != DBNull.Value)
                    {
                        _temp.BFullName = Convert.ToString(_dr["BFullName"]);
                    }
                    if (_dr["CFullName"] != null && _dr["CFullName"] != DBNull.Value)
                    {
                        _temp.CFullName = Convert.ToString(_dr["CFullName"]);
                    }
                    // Each row becomes its own new object, so the list keeps the row order the
                    // query returned.
                    _tmpList.Add(_temp);
                }
                return _tmpList;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Lấy kết quả dạng List - Có Điều Kiện
        /// </summary>
        /// <returns>List</returns>
        public List<view_TKTicketStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the overload without a condition, this one aliases the view as A and
                // selects only A.*. The condition may therefore refer to columns as A.StatusName
                // or join other tables, while the mapping below still sees only the view's
                // columns.
                DataTable _tblData = this._dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_TKTicketStatus] A " + condition, parameters);
                List<view_TKTicketStatus> _tmpList = new List<view_TKTicketStatus>();
                foreach (DataRow _dr in _tblData.Rows)
                {
                    view_TKTicketStatus _temp = new view_TKTicketStatus();
                    // This is the same column-by-column copy as GetListObject(schema), with the
                    // same rules for missing columns, DBNull cells and conversion failures.
                    if (_dr["StatusId"] != null && _dr["StatusId"] != DBNull.Value)
                    {
                        _temp.StatusId = (System.Guid)_dr["StatusId"];
                    }
                    if (_dr["StatusName"] != null && _dr["StatusName"] != DBNull.Value)
                    {
                        _temp.StatusName = Convert.ToString(_dr["StatusName"]);
                    }
                    if (_dr["TextColor"] != null && _dr["TextColor"] != DBNull.Value)
                    {
                        _temp.TextColor = System.Convert.ToString(_dr["TextColor"]);
                    }
                    if (_dr["BackColor"] != null && _dr["BackColor"] != DBNull.Value)
                    {
                        _temp.BackColor = System.Convert.ToString(_dr["BackColor"]);
                    }
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                    {
                        _temp.CreateUser = System.Convert.ToString(_dr["CreateUser"]);
                    }
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                    {
                        _temp.CreateDate = System.Convert.ToDateTime(_dr["CreateDate"]);
                    }
                    if (_dr["ModifyUser"] != null && _dr["ModifyUser"] != DBNull.Value)
                    {
                        _temp.ModifyUser = System.Convert.ToString(_dr["ModifyUser"]);
                    }
                    if (_dr["ModifyDate"] != null && _dr["ModifyDate"] != DBNull.Value)
                    {
                        _temp.ModifyDate = System.Convert.ToDateTime(_dr["ModifyDate"]);
                    }
                    if (_dr["CanChange"] != null && _dr["CanChange"] != DBNull.Value)
                    {
                        _temp.CanChange = System.Convert.ToBoolean(_dr["CanChange"]);
                    }
                    if (_dr["SortIndex"] != null && _dr["SortIndex"] != DBNull.Value)
                    {
                        _temp.SortIndex = System.Convert.ToInt32(_dr["SortIndex"]);
                    }
                    if (_dr["Inactive"] != null && _dr["Inactive"] != DBNull.Value)
                    {
                        _temp.Inactive = System.Convert.ToBoolean(_dr["Inactive"]);
                    }
                    if (_dr["BFullName"] != null && _dr["BFullName"] != DBNull.Value)
                    {
                        _temp.BFullName = Convert.ToString(_dr["BFullName"]);
                    }
                    if (_dr["CFullName"] != null && _dr["CFullName"] != DBNull.Value)
                    {
                        _temp.CFullName = Convert.ToString(_dr["CFullName"]);
                    }
                    _tmpList.Add(_temp);
                }
                return _tmpList;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Lấy kết quả dạng List có tham số select và điều kiện ,có hàn limit
        /// <para>
        /// Ghi chú : Đây là phương thức : 
        /// <c>đã được kiểm tra</c>.
        /// </para>
        /// </summary>
        /// <returns>List</returns>
        public List<view_TKTicketStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _tblData;
                // A take of zero or less means no paging: every matching row is fetched and skip
                // is ignored. For example, take 0 with skip 20 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // Columns is placed verbatim in the select list, for example "A.StatusId,
                    // A.StatusName". It may use the A prefix because the view is aliased A.
                    _tblData = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TKTicketStatus] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order. For example, take 10 and skip 20 are passed on as 20, 10.
                    _tblData = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_TKTicketStatus] A " + condition, skip, take, parameters);
                }
                // Turning rows into objects is left to MapperExtensionClass here, unlike the
                // hand-written copies in GetListObject.
                return MapperExtensionClass.ToList<view_TKTicketStatus>(_tblData);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GetObject
        /// <summary>
        /// Lấy kết quả dạng Object - Có Điều Kiện
        /// </summary>
        /// <returns>Object</returns>
        public view_TKTicketStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _tblData = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TKTicketStatus] A " + condition, parameters);
                // An empty result returns null rather than an empty object, so callers must check
                // for null before use.
                if (_tblData.Rows.Count > 0)
                {
                    view_TKTicketStatus _temp = new view_TKTicketStatus();
                    // The loop body runs at most once, because the break below stops after the
                    // first row. If the condition matches several rows, only the first in the
                    // returned order is used, so an ORDER BY in the condition makes that choice
                    // predictable.
                    foreach (DataRow _dr in _tblData.Rows)
                    {
                        if (_dr["StatusId"] != null && _dr["StatusId"] != DBNull.Value)
                        {
                            // The conversion rules match GetListObject: the cast needs a Guid
                            // cell, and each Convert call throws on a value it cannot convert.
                            _temp.StatusId = (System.Guid)_dr["StatusId"];
                        }
                        if (_dr["StatusName"] != null && _dr["StatusName"] != DBNull.Value)
                        {
                            _temp.StatusName = Convert.ToString(_dr["StatusName"]);
                        }
                        if (_dr["TextColor"] != null && _dr["TextColor"] != DBNull.Value)
                        {
                            _temp.TextColor = Convert.ToString(_dr["TextColor"]);
                        }
                        if (_dr["BackColor"] != null && _dr["BackColor"] != DBNull.Value)
                        {
                            _temp.BackColor = Convert.ToString(_dr["BackColor"]);
                        }
                        if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                        {
                            _temp.CreateUser = Convert.ToString(_dr["CreateUser"]);
                        }
                        if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                        {
                            _temp.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                        }
                        if (_dr["ModifyUser"] != null && _dr["ModifyUser"] != DBNull.Value)
                        {
                            _temp.ModifyUser = Convert.ToString(_dr["ModifyUser"]);
                        }
                        if (_dr["ModifyDate"] != null && _dr["ModifyDate"] != DBNull.Value)
                        {
                            _temp.ModifyDate = Convert.ToDateTime(_dr["ModifyDate"]);
                        }
                        if (_dr["CanChange"] != null && _dr["CanChange"] != DBNull.Value)
                        {
                            _temp.CanChange = Convert.ToBoolean(_dr["CanChange"]);
                        }
                        if (_dr["SortIndex"] != null && _dr["SortIndex"] != DBNull.Value)
                        {
                            _temp.SortIndex = Convert.ToInt32(_dr["SortIndex"]);
                        }
                        if (_dr["Inactive"] != null && _dr["Inactive"] != DBNull.Value)
                        {
                            _temp.Inactive = Convert.ToBoolean(_dr["Inactive"]);
                        }
                        if (_dr["BFullName"] != null && _dr["BFullName"] != DBNull.Value)
                        {
                            _temp.BFullName = Convert.ToString(_dr["BFullName"]);
                        }
                        if (_dr["CFullName"] != null && _dr["CFullName"] != DBNull.Value)
                        {
                            _temp.CFullName = Convert.ToString(_dr["CFullName"]);
                        }
                        // Leaving after the first row is what makes this method return a single
                        // object built from one row.
                        break;
                    }
                    return _temp;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy kết quả dạng Object có tham số select, điều kiện và có trả kết quả ra table 
        /// <para>
        /// Ghi chú : Đây là phương thức : 
        /// <c>đã được kiểm tra</c>.
        /// </para>
        /// </summary>
        /// <returns>Object</returns>
        public view_TKTicketStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // As in GetListObjectLimit, columns sets the select list and the view is aliased
                // A, but this method applies no paging.
                DataTable _tblData = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TKTicketStatus] A " + condition, parameters);
                if (_tblData.Rows.Count > 0)
                {
                    // Only a non-empty table reaches the mapper. The whole table is passed, so
                    // MapperExtensionClass decides which row becomes the object.
                    return MapperExtensionClass.ToObject<view_TKTicketStatus>(_tblData);
                }
                // A query with no rows gives null, the same as GetObject.
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
    #endregion
}
