/*
 * Reads and writes rows of the HREmployeeType table in a schema the caller names, sending every
 * database call through the injected IDataContext. Reads come back in one of three forms: a raw
 * DataTable, HREmployeeType objects built by copying each column that is not DBNull, or, for the
 * Limit variants, objects from the DataTable's ToList and ToObject methods. Writes build INSERT,
 * UPDATE and DELETE text and pass values as alternating parameter-name and value arguments, while
 * the schema and any caller condition are joined into the SQL text as given. The batch methods
 * call the single-row methods once per item, and the class holds no state besides the data
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Every method takes the schema name first and places it before .[HREmployeeType], so one
    /// instance can serve tables of the same shape in different schemas.
    /// </summary>
    public class MHRemployeetype : IHRemployeetype
    {
        /// <summary>
        /// Set once by the constructor and used by every method. Nothing checks it for null, so a
        /// null context only fails at the first query, with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MHRemployeetype(IDataContext dataContext)
        {
            _dataContext=dataContext;
        }
        #region QueryDatTable
        /// <summary>
        /// Returns the rows as GetData produces them, without mapping them to objects, so the
        /// caller gets every column the table has, including ones this class never reads.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
             try
              {
                  string str = "SELECT * FROM " + schema + ".[HREmployeeType]";
                  return _dataContext.GetData(str);
              }
              catch
              {
                  // The catch only rethrows, so the original exception and its stack trace reach
                  // the caller unchanged; the same holds for each bare throw below.
                  throw ;
              }
        }
        /// <summary>
        /// The condition is appended after the table name with one space between them, so it must
        /// be complete SQL such as a WHERE or ORDER BY clause. Unlike the list and object
        /// overloads, the table is not aliased A here, so the condition must not use the A. prefix.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
             try
              {
                  // With an empty condition this runs the same query as the overload above. The
                  // parameters array is handed on unchanged and must match the names the condition
                  // uses.
                  string str = "SELECT * FROM " + schema + ".[HREmployeeType] " + condition;
                  return _dataContext.GetData(str, parameters);
              }
              catch
              {
                  throw ;
              }
        }
        #endregion QueryDatTable

        #region GetListObject
        /// <summary>
        /// Loads the whole table and copies each row into a new HREmployeeType, one column at a
        /// time. Each row is read by column name, so renaming a database column means changing this
        /// loop and the three other copies of the same mapping below.
        /// </summary>
        public List<HREmployeeType> GetListObject(string schema)
        {
             try
              {
                  string str = "SELECT * FROM " + schema + ".[HREmployeeType]";
                  System.Data.DataTable dt = _dataContext.GetData(str);
                  List<HREmployeeType> _HREmployeeTypes = new List<HREmployeeType>();
                  HREmployeeType _HREmployeeType;
                  // Each row yields one new object, so the list keeps the DataTable's row order
                  // and its count equals dt.Rows.Count. A table with no rows gives an empty list.
                  foreach (System.Data.DataRow dr in dt.Rows)
                  {
                       _HREmployeeType = new HREmployeeType();
                       // The DataRow indexer returns DBNull.Value for SQL NULL and throws if the
                       // column is absent, so every column named here must be in the result. A
                       // NULL value leaves the property at whatever a new HREmployeeType starts
                       // with. The (Guid) cast is a direct unbox, so this column must arrive as a
                       // Guid.
                       if(dr["EmployeeTypeID"] != null && dr["EmployeeTypeID"] != DBNull.Value)
                       _HREmployeeType.EmployeeTypeID = (Guid)dr["EmployeeTypeID"];
                       if(dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                       _HREmployeeType.ShortCode = Convert.ToString(dr["ShortCode"]);
                       if(dr["EmployeeTypeName"] != null && dr["EmployeeTypeName"] != DBNull.Value)
                       _HREmployeeType.EmployeeTypeName = Convert.ToString(dr["EmployeeTypeName"]);
                       if(dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                       _HREmployeeType.IsActive = Convert.ToBoolean(dr["IsActive"]);
                       if(dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                       _HREmployeeType.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                       if(dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                       _HREmployeeType.CreateUser = Convert.ToString(dr["CreateUser"]);
                       if(dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                       _HREmployeeType.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                       if(dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                       _HREmployeeType.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                       if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                       _HREmployeeType.Inactive = Convert.ToBoolean(dr["Inactive"]);
                       // RowVersion is cast straight to byte[], so it must come back as binary
                       // data. The insert and update methods below never write it back.
                       if(dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                       _HREmployeeType.RowVersion = (byte[])dr["RowVersion"];
                       // The integer columns go through Convert.ToInt32, which accepts other
                       // numeric types but throws OverflowException for values outside the int
                       // range. That exception propagates to the caller.
                       if(dr["WorkingType"] != null && dr["WorkingType"] != DBNull.Value)
                       _HREmployeeType.WorkingType = Convert.ToInt32(dr["WorkingType"]);
                       if(dr["SalaryAdvanceMax"] != null && dr["SalaryAdvanceMax"] != DBNull.Value)
                       _HREmployeeType.SalaryAdvanceMax = Convert.ToInt32(dr["SalaryAdvanceMax"]);
                       if(dr["HolidayCount"] != null && dr["HolidayCount"] != DBNull.Value)
                       _HREmployeeType.HolidayCount = Convert.ToInt32(dr["HolidayCount"]);
                       if(dr["HolidayOverMonth"] != null && dr["HolidayOverMonth"] != DBNull.Value)
                       _HREmployeeType.HolidayOverMonth = Convert.ToInt32(dr["HolidayOverMonth"]);
                       if(dr["IsOvertime"] != null && dr["IsOvertime"] != DBNull.Value)
                       _HREmployeeType.IsOvertime = Convert.ToBoolean(dr["IsOvertime"]);
                       if(dr["TypeColor"] != null && dr["TypeColor"] != DBNull.Value)
                       _HREmployeeType.TypeColor = Convert.ToString(dr["TypeColor"]);
                       _HREmployeeTypes.Add(_HREmployeeType);
                  }
                  return _HREmployeeTypes;
              }
              catch
              {
                  throw ;
              }
        }

        /// <summary>
        /// Uses the same mapping as the overload above, but aliases the table as A, so the
        /// condition can name columns as A.Column or join other tables against A. Only A.* is
        /// selected, so joined tables can filter rows but add no columns, although each joined
        /// match still yields its own object.
        /// </summary>
        public List<HREmployeeType> GetListObject(string schema, string condition, params object[] parameters)
        {
             try
              {
                  string str = "SELECT A.* FROM " + schema + ".[HREmployeeType] A " + condition;
                  System.Data.DataTable dt = _dataContext.GetData(str, parameters);
                  List<HREmployeeType> _HREmployeeTypes = new List<HREmployeeType>();
                  HREmployeeType _HREmployeeType;
                  foreach (System.Data.DataRow dr in dt.Rows)
                  {
                       _HREmployeeType = new HREmployeeType();
                       if(dr["EmployeeTypeID"] != null && dr["EmployeeTypeID"] != DBNull.Value)
                       _HREmployeeType.EmployeeTypeID = (Guid)dr["EmployeeTypeID"];
                       if(dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                       _HREmployeeType.ShortCode = Convert.ToString(dr["ShortCode"]);
                       if(dr["EmployeeTypeName"] != null && dr["EmployeeTypeName"] != DBNull.Value)
                       _HREmployeeType.EmployeeTypeName = Convert.ToString(dr["EmployeeTypeName"]);
                       if(dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                       _HREmployeeType.IsActive = Convert.ToBoolean(dr["IsActive"]);
                       if(dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                       _HREmployeeType.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                       if(dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                       _HREmployeeType.CreateUser = Convert.ToString(dr["CreateUser"]);
                       if(dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                       _HREmployeeType.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                       if(dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                       _HREmployeeType.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                       if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                       _HREmployeeType.Inactive = Convert.ToBoolean(dr["Inactive"]);
                       if(dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                       _HREmployeeType.RowVersion = (byte[])dr["RowVersion"];
                       if(dr["WorkingType"] != null && dr["WorkingType"] != DBNull.Value)
                       _HREmployeeType.WorkingType = Convert.ToInt32(dr["WorkingType"]);
                       if(dr["SalaryAdvanceMax"] != null && dr["SalaryAdvanceMax"] != DBNull.Value)
                       _HREmployeeType.SalaryAdvanceMax = Convert.ToInt32(dr["SalaryAdvanceMax"]);
                       if(dr["HolidayCount"] != null && dr["HolidayCount"] != DBNull.Value)
                       _HREmployeeType.HolidayCount = Convert.ToInt32(dr["HolidayCount"]);
                       if(dr["HolidayOverMonth"] != null && dr["HolidayOverMonth"] != DBNull.Value)
                       _HREmployeeType.HolidayOverMonth = Convert.ToInt32(dr["HolidayOverMonth"]);
                       if(dr["IsOvertime"] != null && dr["IsOvertime"] != DBNull.Value)
                       _HREmployeeType.IsOvertime = Convert.ToBoolean(dr["IsOvertime"]);
                       if(dr["TypeColor"] != null && dr["TypeColor"] != DBNull.Value)
                       _HREmployeeType.TypeColor = Convert.ToString(dr["TypeColor"]);
                       _HREmployeeTypes.Add(_HREmployeeType);
                  }
                  return _HREmployeeTypes;
              }
              catch
              {
                  throw ;
              }
        }

        /// <summary>
        /// Selects the caller's column list, or all rows, or a slice of them, and leaves the
        /// mapping to dt.ToList rather than the per-column copying above. This suits a columns
        /// string that names only some fields, such as "A.EmployeeTypeID, A.ShortCode", where the
        /// loops above would throw on the absent columns.
        /// </summary>
        public List<HREmployeeType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
             try
              {
                  string str;
                  System.Data.DataTable dt;

                    // Any take of zero or less runs the plain query and ignores skip. For example,
                    // take 0 with skip 5 returns every matching row. Both branches build the same
                    // SQL text.
                    if(take <= 0||(take==0 && skip == 0))
                    {
                        str = "SELECT " + columns + " FROM " + schema + ".[HREmployeeType] A " + condition;
                        dt = _dataContext.GetData(str, parameters);
                    }
                    else
                    {
                        str = "SELECT " + columns + " FROM " + schema + ".[HREmployeeType] A " + condition;
                        // A positive take sends skip and take to GetDataRows along with the
                        // unchanged query text. For example, skip 20 with take 10 passes 20 and
                        // 10, in that order after the SQL.
                        dt = _dataContext.GetDataRows(str, skip, take, parameters);
                    }
                  
                  // Whatever GetData or GetDataRows returned is mapped as a whole.
                  return dt.ToList<HREmployeeType>();
              }
              catch
              {
                  throw ;
              }
        }
        #endregion GetListObject

        #region GetObject
        /// <summary>
        /// Looks up one row by its EmployeeTypeID and returns null when no row matches. The key is
        /// bound as a parameter, while the schema is still joined into the text.
        /// </summary>
        public HREmployeeType GetObject(string schema, Guid EmployeeTypeID)
        {
             try
              {
                  string str = "SELECT * FROM " + schema + ".[HREmployeeType] where EmployeeTypeID=@EmployeeTypeID";
                  // The parameter is passed as a name followed by its value, the same pairing used
                  // by every ExecuteNonQuery call in this class.
                  System.Data.DataTable dt = _dataContext.GetData(str, "@EmployeeTypeID", EmployeeTypeID);
                  // Zero rows means no such key, and the else branch returns null, so callers must
                  // test the result before using it.
                  if (dt.Rows.Count > 0)
                  {
                       HREmployeeType _HREmployeeType = new HREmployeeType();
                       // The loop copies the first row and then stops at the break, so any further
                       // rows in the result are ignored.
                       foreach (System.Data.DataRow dr in dt.Rows)
                       {
                            if(dr["EmployeeTypeID"] != null && dr["EmployeeTypeID"] != DBNull.Value)
                            _HREmployeeType.EmployeeTypeID = (Guid)dr["EmployeeTypeID"];
                            if(dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                            _HREmployeeType.ShortCode = Convert.ToString(dr["ShortCode"]);
                            if(dr["EmployeeTypeName"] != null && dr["EmployeeTypeName"] != DBNull.Value)
                            _HREmployeeType.EmployeeTypeName = Convert.ToString(dr["EmployeeTypeName"]);
                            if(dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                            _HREmployeeType.IsActive = Convert.ToBoolean(dr["IsActive"]);
                            if(dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                            _HREmployeeType.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                            if(dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _HREmployeeType.CreateUser = Convert.ToString(dr["CreateUser"]);
                            if(dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                            _HREmployeeType.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                            if(dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                            _HREmployeeType.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                            if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _HREmployeeType.Inactive = Convert.ToBoolean(dr["Inactive"]);
                            if(dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                            _HREmployeeType.RowVersion = (byte[])dr["RowVersion"];
                            if(dr["WorkingType"] != null && dr["WorkingType"] != DBNull.Value)
                            _HREmployeeType.WorkingType = Convert.ToInt32(dr["WorkingType"]);
                            if(dr["SalaryAdvanceMax"] != null && dr["SalaryAdvanceMax"] != DBNull.Value)
                            _HREmployeeType.SalaryAdvanceMax = Convert.ToInt32(dr["SalaryAdvanceMax"]);
                            if(dr["HolidayCount"] != null && dr["HolidayCount"] != DBNull.Value)
                            _HREmployeeType.HolidayCount = Convert.ToInt32(dr["HolidayCount"]);
                            if(dr["HolidayOverMonth"] != null && dr["HolidayOverMonth"] != DBNull.Value)
                            _HREmployeeType.HolidayOverMonth = Convert.ToInt32(dr["HolidayOverMonth"]);
                            if(dr["IsOvertime"] != null && dr["IsOvertime"] != DBNull.Value)
                            _HREmployeeType.IsOvertime = Convert.ToBoolean(dr["IsOvertime"]);
                            if(dr["TypeColor"] != null && dr["TypeColor"] != DBNull.Value)
                            _HREmployeeType.TypeColor = Convert.ToString(dr["TypeColor"]);
                            break;
                       }
                       return _HREmployeeType;
                  }
                  else
                       return null ;
             }
             catch
             {
                  throw ;
             }
        }

        /// <summary>
        /// Returns the first row matched by a caller condition written against alias A, or null
        /// when nothing matches. Which row counts as first depends on any ORDER BY in the
        /// condition, since none is added here.
        /// </summary>
        public HREmployeeType GetObject(string schema, string condition, params object[] parameters)
        {
             try
              {
                  string str = "SELECT A.* FROM " + schema + ".[HREmployeeType] A " + condition;
                  System.Data.DataTable dt = _dataContext.GetData(str, parameters);
                  if (dt.Rows.Count > 0)
                  {
                       HREmployeeType _HREmployeeType = new HREmployeeType();
                       // As in the lookup by key, only the first row is copied before the break,
                       // and later rows are discarded.
                       foreach (System.Data.DataRow dr in dt.Rows)
                       {
                            if(dr["EmployeeTypeID"] != null && dr["EmployeeTypeID"] != DBNull.Value)
                            _HREmployeeType.EmployeeTypeID = (Guid)dr["EmployeeTypeID"];
                            if(dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                            _HREmployeeType.ShortCode = Convert.ToString(dr["ShortCode"]);
                            if(dr["EmployeeTypeName"] != null && dr["EmployeeTypeName"] != DBNull.Value)
                            _HREmployeeType.EmployeeTypeName = Convert.ToString(dr["EmployeeTypeName"]);
                            if(dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                            _HREmployeeType.IsActive = Convert.ToBoolean(dr["IsActive"]);
                            if(dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                            _HREmployeeType.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                            if(dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _HREmployeeType.CreateUser = Convert.ToString(dr["CreateUser"]);
                            if(dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                            _HREmployeeType.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                            if(dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                            _HREmployeeType.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                            if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _HREmployeeType.Inactive = Convert.ToBoolean(dr["Inactive"]);
                            if(dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                            _HREmployeeType.RowVersion = (byte[])dr["RowVersion"];
                            if(dr["WorkingType"] != null && dr["WorkingType"] != DBNull.Value)
                            _HREmployeeType.WorkingType = Convert.ToInt32(dr["WorkingType"]);
                            if(dr["SalaryAdvanceMax"] != null && dr["SalaryAdvanceMax"] != DBNull.Value)
                            _HREmployeeType.SalaryAdvanceMax = Convert.ToInt32(dr["SalaryAdvanceMax"]);
                            if(dr["HolidayCount"] != null && dr["HolidayCount"] != DBNull.Value)
                            _HREmployeeType.HolidayCount = Convert.ToInt32(dr["HolidayCount"]);
                            if(dr["HolidayOverMonth"] != null && dr["HolidayOverMonth"] != DBNull.Value)
                            _HREmployeeType.HolidayOverMonth = Convert.ToInt32(dr["HolidayOverMonth"]);
                            if(dr["IsOvertime"] != null && dr["IsOvertime"] != DBNull.Value)
                            _HREmployeeType.IsOvertime = Convert.ToBoolean(dr["IsOvertime"]);
                            if(dr["TypeColor"] != null && dr["TypeColor"] != DBNull.Value)
                            _HREmployeeType.TypeColor = Convert.ToString(dr["TypeColor"]);
                            break;
                       }
                       return _HREmployeeType;
                  }
                  else
                       return null ;
             }
             catch
             {
                  throw ;
             }
        }

        /// <summary>
        /// Single-object form of GetListObjectLimit. It selects only the given columns and maps the
        /// result with dt.ToObject instead of by column name, so a partial column list works.
        /// </summary>
        public HREmployeeType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
             try
              {
                  string str = "SELECT " + columns + " FROM " + schema + ".[HREmployeeType] A " + condition; 
                  System.Data.DataTable dt = _dataContext.GetData(str, parameters);
                  if (dt.Rows.Count > 0)
                  {
                       // ToObject gets the whole DataTable, not one row. The row count check above
                       // only decides between calling it and returning null.
                       return dt.ToObject<HREmployeeType>();
                  }
                  else
                       return null ;
             }
             catch
             {
                  throw ;
             }
        }
        #endregion GetObject

        #region Insert

        /// <summary>
        /// Inserts one object with every mapped column except RowVersion, which is left out of the
        /// column list.
        /// </summary>
        public bool InsertOnSubmit(string schema, HREmployeeType _HREmployeeType)
        {
             try
              {
                  string str = "INSERT INTO " + schema + ".[HREmployeeType](EmployeeTypeID, ShortCode, EmployeeTypeName, IsActive, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, WorkingType, SalaryAdvanceMax, HolidayCount, HolidayOverMonth, IsOvertime, TypeColor) " +
                              "VALUES(@EmployeeTypeID, @ShortCode, @EmployeeTypeName, @IsActive, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @WorkingType, @SalaryAdvanceMax, @HolidayCount, @HolidayOverMonth, @IsOvertime, @TypeColor)";
                  // The values are passed in the same order as the VALUES list. Both dates go
                  // through ConvertDateString before binding, so the database receives what that
                  // method returns rather than the DateTime itself.
                  _dataContext.ExecuteNonQuery(str,
                       "@EmployeeTypeID", _HREmployeeType.EmployeeTypeID,
                       "@ShortCode", _HREmployeeType.ShortCode,
                       "@EmployeeTypeName", _HREmployeeType.EmployeeTypeName,
                       "@IsActive", _HREmployeeType.IsActive,
                       "@CreatedDate", _dataContext.ConvertDateString(_HREmployeeType.CreatedDate),
                       "@CreateUser", _HREmployeeType.CreateUser,
                       "@LastModifyDate", _dataContext.ConvertDateString(_HREmployeeType.LastModifyDate),
                       "@LastModifyUser", _HREmployeeType.LastModifyUser,
                       "@Inactive", _HREmployeeType.Inactive,
                       "@WorkingType", _HREmployeeType.WorkingType,
                       "@SalaryAdvanceMax", _HREmployeeType.SalaryAdvanceMax,
                       "@HolidayCount", _HREmployeeType.HolidayCount,
                       "@HolidayOverMonth", _HREmployeeType.HolidayOverMonth,
                       "@IsOvertime", _HREmployeeType.IsOvertime,
                       "@TypeColor", _HREmployeeType.TypeColor
                       );
                  // Reaching this line means ExecuteNonQuery did not throw. Failures leave through
                  // the rethrow, so the method never returns false.
                  return true;
             }
             catch
             {
                  throw ;
             }
        }

        /// <summary>
        /// Calls InsertOnSubmit once per item, in list order. An exception on one item ends the
        /// loop, and the items before it have already been sent. A null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HREmployeeType> _HREmployeeTypes)
        {
             foreach (HREmployeeType _HREmployeeType in _HREmployeeTypes)
             {
                  this.InsertOnSubmit( schema,_HREmployeeType );
             }
        }
        #endregion Insert

        #region InsertReturnAutonumber
        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit, but handles failure differently, as the catch
        /// below shows.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HREmployeeType _HREmployeeType)
        {
             try
              {
                  string str = "INSERT INTO " + schema + ".[HREmployeeType](EmployeeTypeID, ShortCode, EmployeeTypeName, IsActive, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, WorkingType, SalaryAdvanceMax, HolidayCount, HolidayOverMonth, IsOvertime, TypeColor) " +
                              "VALUES(@EmployeeTypeID, @ShortCode, @EmployeeTypeName, @IsActive, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @WorkingType, @SalaryAdvanceMax, @HolidayCount, @HolidayOverMonth, @IsOvertime, @TypeColor)";
                  int affected = _dataContext.ExecuteNonQuery(str,
                       "@EmployeeTypeID", _HREmployeeType.EmployeeTypeID,
                       "@ShortCode", _HREmployeeType.ShortCode,
                       "@EmployeeTypeName", _HREmployeeType.EmployeeTypeName,
                       "@IsActive", _HREmployeeType.IsActive,
                       "@CreatedDate", _dataContext.ConvertDateString(_HREmployeeType.CreatedDate),
                       "@CreateUser", _HREmployeeType.CreateUser,
                       "@LastModifyDate", _dataContext.ConvertDateString(_HREmployeeType.LastModifyDate),
                       "@LastModifyUser", _HREmployeeType.LastModifyUser,
                       "@Inactive", _HREmployeeType.Inactive,
                       "@WorkingType", _HREmployeeType.WorkingType,
                       "@SalaryAdvanceMax", _HREmployeeType.SalaryAdvanceMax,
                       "@HolidayCount", _HREmployeeType.HolidayCount,
                       "@HolidayOverMonth", _HREmployeeType.HolidayOverMonth,
                       "@IsOvertime", _HREmployeeType.IsOvertime,
                       "@TypeColor", _HREmployeeType.TypeColor
                       
                         );
                  // The table has no integer key, so the result is the affected row count.
                  return affected;
             }
             catch
             {
                  // Any exception, including a duplicate key or a null object, is swallowed here
                  // and becomes -1. Callers therefore see -1 rather than an exception and must
                  // check for it, since a success reports the affected row count.
                  return -1;
             }
        }
        #endregion InsertReturnAutonumber

        #region Update
        /// <summary>
        /// Overwrites every mapped column except the key on the row whose EmployeeTypeID matches
        /// the object. RowVersion is neither set nor compared.
        /// </summary>
        public int Update(string schema, HREmployeeType _HREmployeeType)
        {
             try
              {
                  // EmployeeTypeID appears only in the WHERE clause, so this method cannot change
                  // a row's key. Its parameter is bound last, after all the SET values.
                  string str = "UPDATE " + schema + ".[HREmployeeType] SET ShortCode=@ShortCode, EmployeeTypeName=@EmployeeTypeName, IsActive=@IsActive, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, WorkingType=@WorkingType, SalaryAdvanceMax=@SalaryAdvanceMax, HolidayCount=@HolidayCount, HolidayOverMonth=@HolidayOverMonth, IsOvertime=@IsOvertime, TypeColor=@TypeColor "
                  +"WHERE EmployeeTypeID=@EmployeeTypeID";
                  // Returns the affected row count from ExecuteNonQuery, which is 0 when no row
                  // has that EmployeeTypeID. A missing row is therefore reported by the count, not
                  // by an exception.
                  return _dataContext.ExecuteNonQuery(str,
                       "@ShortCode", _HREmployeeType.ShortCode,
                       "@EmployeeTypeName", _HREmployeeType.EmployeeTypeName,
                       "@IsActive", _HREmployeeType.IsActive,
                       "@CreatedDate", _dataContext.ConvertDateString(_HREmployeeType.CreatedDate),
                       "@CreateUser", _HREmployeeType.CreateUser,
                       "@LastModifyDate", _dataContext.ConvertDateString(_HREmployeeType.LastModifyDate),
                       "@LastModifyUser", _HREmployeeType.LastModifyUser,
                       "@Inactive", _HREmployeeType.Inactive,
                       "@WorkingType", _HREmployeeType.WorkingType,
                       "@SalaryAdvanceMax", _HREmployeeType.SalaryAdvanceMax,
                       "@HolidayCount", _HREmployeeType.HolidayCount,
                       "@HolidayOverMonth", _HREmployeeType.HolidayOverMonth,
                       "@IsOvertime", _HREmployeeType.IsOvertime,
                       "@TypeColor", _HREmployeeType.TypeColor,
"@EmployeeTypeID", _HREmployeeType.EmployeeTypeID
                       );
             }
             catch
             {
                  throw ;
             }
        }

        /// <summary>
        /// Updates each item by its key, in list order, and discards the per-row counts, so items
        /// that match no row go unnoticed. An exception stops the loop after the earlier items have
        /// been sent.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HREmployeeType> _HREmployeeTypes)
        {
             foreach (HREmployeeType _HREmployeeType in _HREmployeeTypes)
             {
                  this.Update( schema,_HREmployeeType );
             }
        }

        /// <summary>
        /// Applies the object's values, including EmployeeTypeID, to every row the condition
        /// matches. Only the object's own fields are bound, so the condition may use those @ names
        /// or literals but no extra parameters.
        /// </summary>
        public int Update(string schema, HREmployeeType _HREmployeeType, string condition)
        {
             try
              {
                  // The condition is the whole WHERE part. An empty condition leaves no WHERE
                  // clause, so every row in the table gets these values and the same key.
                  string str = "UPDATE " + schema + ".[HREmployeeType] SET EmployeeTypeID=@EmployeeTypeID, ShortCode=@ShortCode, EmployeeTypeName=@EmployeeTypeName, IsActive=@IsActive, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, WorkingType=@WorkingType, SalaryAdvanceMax=@SalaryAdvanceMax, HolidayCount=@HolidayCount, HolidayOverMonth=@HolidayOverMonth, IsOvertime=@IsOvertime, TypeColor=@TypeColor "
                  +condition;
                  return _dataContext.ExecuteNonQuery(str,
                       "@EmployeeTypeID", _HREmployeeType.EmployeeTypeID,
                       "@ShortCode", _HREmployeeType.ShortCode,
                       "@EmployeeTypeName", _HREmployeeType.EmployeeTypeName,
                       "@IsActive", _HREmployeeType.IsActive,
                       "@CreatedDate", _dataContext.ConvertDateString(_HREmployeeType.CreatedDate),
                       "@CreateUser", _HREmployeeType.CreateUser,
                       "@LastModifyDate", _dataContext.ConvertDateString(_HREmployeeType.LastModifyDate),
                       "@LastModifyUser", _HREmployeeType.LastModifyUser,
                       "@Inactive", _HREmployeeType.Inactive,
                       "@WorkingType", _HREmployeeType.WorkingType,
                       "@SalaryAdvanceMax", _HREmployeeType.SalaryAdvanceMax,
                       "@HolidayCount", _HREmployeeType.HolidayCount,
                       "@HolidayOverMonth", _HREmployeeType.HolidayOverMonth,
                       "@IsOvertime", _HREmployeeType.IsOvertime,
                       "@TypeColor", _HREmployeeType.TypeColor

                       );
             }
             catch
             {
                  throw ;
             }
        }
        #endregion Update

        #region Delete

        /// <summary>
        /// Deletes the row with the given key and returns the affected count, 0 when no such row
        /// exists.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid EmployeeTypeID)
        {
             try
              {
                  string str = "DELETE FROM " + schema + ".[HREmployeeType] WHERE EmployeeTypeID=@EmployeeTypeID";
                  return _dataContext.ExecuteNonQuery(str,
                       "@EmployeeTypeID", EmployeeTypeID);
             }
             catch
             {
                  throw ;
             }
        }

        /// <summary>
        /// Only EmployeeTypeID is read from the object, so the other field values play no part in
        /// which row is removed. A null object throws a NullReferenceException before any SQL runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, HREmployeeType _HREmployeeType)
        {
             try
              {
                  string str = "DELETE FROM " + schema + ".[HREmployeeType] WHERE EmployeeTypeID=@EmployeeTypeID";
                  return _dataContext.ExecuteNonQuery(str,
                       "@EmployeeTypeID", _HREmployeeType.EmployeeTypeID);
             }
             catch
             {
                  throw ;
             }
        }

        /// <summary>
        /// The condition is appended directly after the table name with no alias, and the
        /// parameters array is forwarded unchanged. An empty condition leaves no WHERE clause and
        /// deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
             try
              {
                  string str = "DELETE FROM " + schema + ".[HREmployeeType] " + condition;
                  return _dataContext.ExecuteNonQuery(str, parameters);
             }
             catch
             {
                  throw ;
             }
        }

        /// <summary>
        /// Deletes each item by its key, in list order, discarding the counts. An exception stops
        /// the loop, and the earlier deletes have already been sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HREmployeeType> _HREmployeeTypes)
        {
             foreach (HREmployeeType _HREmployeeType in _HREmployeeTypes)
             {
                  this.DeleteOnSubmit(schema, _HREmployeeType);
             }
        }
        #endregion Delete
    }
}
