/*
 * Reads and writes rows of the GLOrderType table through the injected IDataContext. Every method
 * builds SQL text with the caller's schema name in front of the bracketed table name, runs it, and
 * returns one of three things: a DataTable, rows mapped into GLOrderType objects, or the count
 * reported by ExecuteNonQuery. Overloads that take a condition append it verbatim after the table.
 * They forward a params array of alternating parameter names and values, the same form GetObject
 * uses with "@Id", Id. Four methods share a copy of the row mapping. The batch methods call the
 * single-row methods in list order, and the context is the only state shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MGLordertype : IGLordertype
    {
        /// <summary>
        /// Data source for every query and command in the class, set once by the constructor.
        /// </summary>
        private IDataContext _dataContext;
        public MGLordertype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Partial Method
        /// <summary>
        /// Returns all rows and columns unmapped. For example, schema "dbo" produces SELECT * FROM
        /// dbo.[GLOrderType].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[GLOrderType]";

                return _dataContext.GetData(sql);
            }
            catch
            {
                // Any failure from the data context reaches the caller unchanged.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[GLOrderType] " + condition;

                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row into a new GLOrderType, reading each column by name through the DataRow
        /// indexer.
        /// </summary>
        public List<GLOrderType> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[GLOrderType]";
                DataTable dt = _dataContext.GetData(sql);

                List<GLOrderType> lst = new List<GLOrderType>();
                GLOrderType obj;
                // Each row gets a fresh object, so one result row becomes one list element. An
                // empty table yields an empty list, not null.
                foreach (DataRow dr in dt.Rows)
                {
                    obj = new GLOrderType();
                    // Id is unboxed with a cast rather than converted, so the column must hold a
                    // Guid or an InvalidCastException is thrown. Every check here leaves the
                    // property at its default when the column is DBNull.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = (Guid)dr["Id"];
                    if (dr["OrderTypeCode"] != null && dr["OrderTypeCode"] != DBNull.Value) obj.OrderTypeCode = Convert.ToString(dr["OrderTypeCode"]);
                    if (dr["OrderTypeName"] != null && dr["OrderTypeName"] != DBNull.Value) obj.OrderTypeName = Convert.ToString(dr["OrderTypeName"]);
                    if (dr["IsFund"] != null && dr["IsFund"] != DBNull.Value) obj.IsFund = Convert.ToBoolean(dr["IsFund"]);
                    if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value) obj.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                    if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value) obj.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    lst.Add(obj);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }
        public List<GLOrderType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Alias A lets the condition use A.column or join other tables. A.* still returns
                // only this table's columns, so the indexers below find every name they read.
                string sql = "SELECT A.* FROM " + schema + ".[GLOrderType] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);

                List<GLOrderType> lst = new List<GLOrderType>();
                GLOrderType obj;
                foreach (DataRow dr in dt.Rows)
                {
                    obj = new GLOrderType();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = (Guid)dr["Id"];
                    if (dr["OrderTypeCode"] != null && dr["OrderTypeCode"] != DBNull.Value) obj.OrderTypeCode = Convert.ToString(dr["OrderTypeCode"]);
                    if (dr["OrderTypeName"] != null && dr["OrderTypeName"] != DBNull.Value) obj.OrderTypeName = Convert.ToString(dr["OrderTypeName"]);
                    if (dr["IsFund"] != null && dr["IsFund"] != DBNull.Value) obj.IsFund = Convert.ToBoolean(dr["IsFund"]);
                    if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value) obj.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                    if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value) obj.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    lst.Add(obj);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The columns text sits between SELECT and FROM, so it may list only some fields. Mapping
        /// is handed to the ToList extension instead of the per-column indexers used elsewhere.
        /// </summary>
        public List<GLOrderType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less means no paging, and skip is then ignored. For example,
                // take 0 with skip 20 still fetches every matching row, while take 10 with skip 20
                // passes both values to GetDataRows.
                if(take <= 0 || (take == 0 && skip==0))
                {
                    string _sql;
                    _sql = "SELECT " + columns + " FROM " + schema + ".[GLOrderType] A " + condition;
                    dt = _dataContext.GetData(_sql, parameters);
                }
                else
                {
                    string _sql;
                    _sql = "SELECT " + columns + " FROM " + schema + ".[GLOrderType] A " + condition;
                    dt = _dataContext.GetDataRows(_sql, skip, take, parameters);
                }
                return dt.ToList<GLOrderType>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one row by key and returns null when no row has that Id.
        /// </summary>
        public GLOrderType GetObject(string schema, Guid Id)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[GLOrderType] where Id=@Id";

                // The parameter is given as a name followed by its value, the same pairing callers
                // use in the params arrays of the other overloads.
                DataTable dt = _dataContext.GetData(sql, "@Id", Id);

                if (dt.Rows.Count > 0)
                {
                    GLOrderType obj = new GLOrderType();
                    // Only the first row is mapped before the loop breaks, so any further rows are
                    // ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = (Guid)dr["Id"];
                        if (dr["OrderTypeCode"] != null && dr["OrderTypeCode"] != DBNull.Value) obj.OrderTypeCode = Convert.ToString(dr["OrderTypeCode"]);
                        if (dr["OrderTypeName"] != null && dr["OrderTypeName"] != DBNull.Value) obj.OrderTypeName = Convert.ToString(dr["OrderTypeName"]);
                        if (dr["IsFund"] != null && dr["IsFund"] != DBNull.Value) obj.IsFund = Convert.ToBoolean(dr["IsFund"]);
                        if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value) obj.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                        if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value) obj.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        break;
                    }
                    return obj;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row of the result, or null when nothing matches. Which row comes first
        /// depends on the condition, so ordering matters when several rows can match.
        /// </summary>
        public GLOrderType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[GLOrderType] A " + condition;

                DataTable dt = _dataContext.GetData(sql, parameters);

                if (dt.Rows.Count > 0)
                {
                    GLOrderType obj = new GLOrderType();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = (Guid)dr["Id"];
                        if (dr["OrderTypeCode"] != null && dr["OrderTypeCode"] != DBNull.Value) obj.OrderTypeCode = Convert.ToString(dr["OrderTypeCode"]);
                        if (dr["OrderTypeName"] != null && dr["OrderTypeName"] != DBNull.Value) obj.OrderTypeName = Convert.ToString(dr["OrderTypeName"]);
                        if (dr["IsFund"] != null && dr["IsFund"] != DBNull.Value) obj.IsFund = Convert.ToBoolean(dr["IsFund"]);
                        if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value) obj.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                        if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value) obj.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        break;
                    }
                    return obj;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the listed columns and lets ToObject do the mapping. ToObject is called only
        /// when at least one row came back; otherwise the method returns null.
        /// </summary>
        public GLOrderType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[GLOrderType] A " + condition;

                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLOrderType>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
         
        /// <summary>
        /// Returns true whenever the command completes, so failures surface only as exceptions. The
        /// two dates are passed through ConvertDateString, while every other field is bound as it
        /// is.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLOrderType _GLOrderType)
        {
            try
            {
                string sql = "INSERT INTO " + schema + ".[GLOrderType](Id, OrderTypeCode, OrderTypeName, IsFund, LastUpdate, UserUpdate, CreateDate, CreateUser, Inactive) VALUES(@Id, @OrderTypeCode, @OrderTypeName, @IsFund, @LastUpdate, @UserUpdate, @CreateDate, @CreateUser, @Inactive)";

                _dataContext.ExecuteNonQuery(sql,
                       "@Id", _GLOrderType.Id,
                       "@OrderTypeCode", _GLOrderType.OrderTypeCode,
                       "@OrderTypeName", _GLOrderType.OrderTypeName,
                       "@IsFund", _GLOrderType.IsFund,
                       "@LastUpdate", _dataContext.ConvertDateString(_GLOrderType.LastUpdate),
                       "@UserUpdate", _GLOrderType.UserUpdate,
                       "@CreateDate", _dataContext.ConvertDateString(_GLOrderType.CreateDate),
                       "@CreateUser", _GLOrderType.CreateUser,
                       "@Inactive", _GLOrderType.Inactive);

                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one at a time in list order. An exception from any item ends the loop, so
        /// later items are not attempted, and a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLOrderType> _GLOrderTypes)
        {
            foreach (GLOrderType _GLOrderType in _GLOrderTypes)
            {
                InsertOnSubmit(schema, _GLOrderType);
            }
        }

        /// <summary>
        /// Rewrites every column except Id on the row whose Id matches, returning the count from
        /// ExecuteNonQuery. CreateDate and CreateUser are overwritten as well, so the object must
        /// carry their stored values or those values are replaced.
        /// </summary>
        public int Update(string schema, GLOrderType _GLOrderType)
        {
            try
            {
                string sql = "UPDATE " + schema + ".[GLOrderType] SET OrderTypeCode=@OrderTypeCode, OrderTypeName=@OrderTypeName, IsFund=@IsFund, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive WHERE Id=@Id";

                return _dataContext.ExecuteNonQuery(sql,
                           "@OrderTypeCode", _GLOrderType.OrderTypeCode,
                           "@OrderTypeName", _GLOrderType.OrderTypeName,
                           "@IsFund", _GLOrderType.IsFund,
                           "@LastUpdate", _dataContext.ConvertDateString(_GLOrderType.LastUpdate),
                           "@UserUpdate", _GLOrderType.UserUpdate,
                           "@CreateDate", _dataContext.ConvertDateString(_GLOrderType.CreateDate),
                           "@CreateUser", _GLOrderType.CreateUser,
                           "@Inactive", _GLOrderType.Inactive,
                           "@Id", _GLOrderType.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Follows the same order as InsertAllSubmit and stops at the first exception in the same
        /// way. The per-row counts are discarded.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrderType> _GLOrderTypes)
        {
            foreach (GLOrderType _GLOrderType in _GLOrderTypes)
            {
                Update(schema, _GLOrderType);
            }
        }
        /// <summary>
        /// This overload also sets Id, and the condition chooses the rows instead of the Id. Every
        /// matched row therefore receives identical values, Id included, and an empty condition
        /// applies them to the whole table.
        /// </summary>
        public int Update(string schema, GLOrderType _GLOrderType, string condition)
        {
            try
            {
                // The condition is appended without an alias. Because this overload takes no
                // params array, the condition can reference only the parameters bound below, such
                // as @Id or @OrderTypeCode.
                string sql = "UPDATE " + schema + ".[GLOrderType] SET Id=@Id, OrderTypeCode=@OrderTypeCode, OrderTypeName=@OrderTypeName, IsFund=@IsFund, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive " + condition;

                return _dataContext.ExecuteNonQuery(sql,
                           "@Id", _GLOrderType.Id,
                           "@OrderTypeCode", _GLOrderType.OrderTypeCode,
                           "@OrderTypeName", _GLOrderType.OrderTypeName,
                           "@IsFund", _GLOrderType.IsFund,
                           "@LastUpdate", _dataContext.ConvertDateString(_GLOrderType.LastUpdate),
                           "@UserUpdate", _GLOrderType.UserUpdate,
                           "@CreateDate", _dataContext.ConvertDateString(_GLOrderType.CreateDate),
                           "@CreateUser", _GLOrderType.CreateUser,
                           "@Inactive", _GLOrderType.Inactive);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key alone and returns the count from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[GLOrderType] WHERE Id=@Id";

                return _dataContext.ExecuteNonQuery(sql, "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's Id is read, so its other fields need not match the stored row.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLOrderType _GLOrderType)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[GLOrderType] WHERE Id=@Id";

                return _dataContext.ExecuteNonQuery(sql, "@Id", _GLOrderType.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// No alias is defined, so the condition must name columns directly. An empty condition
        /// removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[GLOrderType] " + condition;

                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each object by its Id in list order. An exception from one item stops the
        /// remaining deletes, and any earlier deletes are not undone here.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLOrderType> _GLOrderTypes)
        {
            foreach (GLOrderType _GLOrderType in _GLOrderTypes)
            {
                DeleteOnSubmit(schema, _GLOrderType);
            }
        }
        #endregion
    }
}
