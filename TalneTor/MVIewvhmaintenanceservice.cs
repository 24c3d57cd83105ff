/*
 * Reads rows from the view [view_VHMaintenanceService] under a caller-given schema and returns
 * them as a raw DataTable, a list of ElleDor.view_VHMaintenanceService objects or a single object.
 * Every method builds one SELECT string from the schema, the bracketed view name and an optional
 * condition. It then hands that string and the parameter values to the injected IDataContext,
 * which is the only state the class keeps. The plain list and single-object methods copy twelve
 * named columns by hand. The Limit variants leave the column choice to the caller and pass the
 * table to MapperExtensionClass.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor {
    /// <summary>
    /// Business logic lớp <see cref="ElleDor.view_VHMaintenanceService"/>
    /// </summary>
    public class MVIewvhmaintenanceservice : IVIewvhmaintenanceservice
    {
    
        /// <summary>
        /// The only dependency. The constructor sets it and every query goes through it, so each
        /// call sees whatever connection or transaction state the IDataContext carries.
        /// </summary>
        private IDataContext _dataContext;
        
        /// <summary>
        /// The context is stored as given, so a null argument is not detected here and only fails
        /// with a NullReferenceException on the first query.
        /// </summary>
        public MVIewvhmaintenanceservice(IDataContext dataContext){
        _dataContext=dataContext;
        }
    
        /// <summary>
        /// Lấy tất cả dữ liệu từ bảng [view_VHMaintenanceService] ở dạng <see cref="DataTable"/>
        /// </summary>
        /// <param name="schema">tên schema</param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema)
        {
            // The catch block rethrows with a bare throw, which keeps the original stack trace.
            // Errors from IDataContext or from a conversion reach the caller as they were raised.
            try
            {
                // Passes an empty parameter array because this query has no placeholders. The view
                // has no alias here.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_VHMaintenanceService]", Array.Empty<object>());
            }
            catch
            {
                throw;
            }
       }
       
       /// <summary>
        /// Lấy tất cả dữ liệu từ bảng [view_VHMaintenanceService] ở dạng <see cref="DataTable"/>
        /// </summary>
        /// <param name="schema">tên schema</param>
        /// <param name="condition">string điều kiện. Vd : WHERE EmployeeID = @0</param>
        /// <param name="parameters">Giá trị của điều kiện</param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended straight after the view name with no alias. A
                // condition such as "WHERE A.ServiceId = @0" works with GetListObject and
                // GetObject but not here, where only bare column names resolve.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_VHMaintenanceService] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy tất cả đối tượng từ bảng [view_VHMaintenanceService] ở dạng list<see cref="ElleDor.view_VHMaintenanceService"/>
        /// </summary>
        /// <param name="schema">tên của schema</param>
        /// <returns></returns>
        public List<ElleDor.view_VHMaintenanceService> GetListObject(string schema)
       {
            try
            {
                // SELECT * must return every column read below. Indexing a DataRow by a column
                // name the table lacks throws, so removing or renaming one of these twelve view
                // columns breaks this method at run time.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_VHMaintenanceService]", Array.Empty<object>());

                // An empty result gives an empty list, never null.
                List<ElleDor.view_VHMaintenanceService> listObject = new List<ElleDor.view_VHMaintenanceService>();

                foreach (DataRow row in dataTable.Rows)
                {
                    ElleDor.view_VHMaintenanceService obj = new ElleDor.view_VHMaintenanceService();

                    // A NULL database value arrives as DBNull.Value. In that case the assignment
                    // is skipped and the property keeps whatever default the new object was
                    // constructed with.
                    if (row["ServiceId"] != null && row["ServiceId"] != DBNull.Value)
                    {
                    // Convert.ToInt32 also accepts numeric strings and other numeric types, and
                    // rounds fractions to the nearest even number: a value of 2.5 becomes 2 and
                    // 3.5 becomes 4. A value that cannot convert throws and aborts the whole list.
                    obj.ServiceId= Convert.ToInt32(row["ServiceId"]);
                    }

                    if (row["ServiceName"] != null && row["ServiceName"] != DBNull.Value)
                    {
                    obj.ServiceName= Convert.ToString(row["ServiceName"]);
                    }

                    if (row["MaintenanceType"] != null && row["MaintenanceType"] != DBNull.Value)
                    {
                    obj.MaintenanceType= Convert.ToInt32(row["MaintenanceType"]);
                    }

                    if (row["IsRequired"] != null && row["IsRequired"] != DBNull.Value)
                    {
                    // Convert.ToBoolean treats any nonzero number as true and accepts the strings
                    // "True" or "False" in any case. Other strings throw a FormatException.
                    obj.IsRequired= Convert.ToBoolean(row["IsRequired"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                    obj.Inactive= Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                    obj.CreateUser= Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                    // Convert.ToDateTime returns a DateTime value unchanged. A string is parsed
                    // with the current culture, so its result depends on the thread culture.
                    obj.CreateDate= Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                    obj.Note= Convert.ToString(row["Note"]);
                    }

                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                    obj.ModifyUser= Convert.ToString(row["ModifyUser"]);
                    }

                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                    obj.ModifyDate= Convert.ToDateTime(row["ModifyDate"]);
                    }

                    if (row["CREFullName"] != null && row["CREFullName"] != DBNull.Value)
                    {
                    obj.CREFullName= Convert.ToString(row["CREFullName"]);
                    }

                    if (row["MODFullName"] != null && row["MODFullName"] != DBNull.Value)
                    {
                    obj.MODFullName= Convert.ToString(row["MODFullName"]);
                    }

                    // Objects are added in the table's row order, which follows the SQL result
                    // order set by any ORDER BY in the condition.
                    listObject.Add(obj);

                }

                return listObject;
            }
            catch
            {
                throw;
            }
       }

        /// <summary>
        /// Lấy tất cả đối tượng từ bảng [view_VHMaintenanceService] ở dạng list<see cref="ElleDor.view_VHMaintenanceService"/>
        /// </summary>
        /// <param name="schema">tên của schema</param>
        /// <param name="condition">string điều kiện. Vd : WHERE EmployeeID = @0</param>
        /// <param name="parameters">Giá trị của điều kiện</param>
        /// <returns></returns>
        public List<ElleDor.view_VHMaintenanceService> GetListObject(string schema, string condition, params object[] parameters)
       {
            try
            {
                // The view is aliased A here, so the condition may qualify columns as
                // A.ColumnName. A.* still returns every view column, so the same twelve-column
                // mapping applies.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHMaintenanceService] A " + condition, parameters);

                List<ElleDor.view_VHMaintenanceService> listObject = new List<ElleDor.view_VHMaintenanceService>();

                foreach (DataRow row in dataTable.Rows)
                {
                    ElleDor.view_VHMaintenanceService obj = new ElleDor.view_VHMaintenanceService();

                    // This mapping repeats the one in the other overload and in GetObject. A
                    // change to the view's columns must be made in all three places.
                    if (row["ServiceId"] != null && row["ServiceId"] != DBNull.Value)
                    {
                    obj.ServiceId= Convert.ToInt32(row["ServiceId"]);
                    }

                    if (row["ServiceName"] != null && row["ServiceName"] != DBNull.Value)
                    {
                    obj.ServiceName= Convert.ToString(row["ServiceName"]);
                    }

                    if (row["MaintenanceType"] != null && row["MaintenanceType"] != DBNull.Value)
                    {
                    obj.MaintenanceType= Convert.ToInt32(row["MaintenanceType"]);
                    }

                    if (row["IsRequired"] != null && row["IsRequired"] != DBNull.Value)
                    {
                    obj.IsRequired= Convert.ToBoolean(row["IsRequired"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                    obj.Inactive= Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                    obj.CreateUser= Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                    obj.CreateDate= Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                    obj.Note= Convert.ToString(row["Note"]);
                    }

                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                    obj.ModifyUser= Convert.ToString(row["ModifyUser"]);
                    }

                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                    obj.ModifyDate= Convert.ToDateTime(row["ModifyDate"]);
                    }

                    if (row["CREFullName"] != null && row["CREFullName"] != DBNull.Value)
                    {
                    obj.CREFullName= Convert.ToString(row["CREFullName"]);
                    }

                    if (row["MODFullName"] != null && row["MODFullName"] != DBNull.Value)
                    {
                    obj.MODFullName= Convert.ToString(row["MODFullName"]);
                    }

                    listObject.Add(obj);

                }

                return listObject;
            }
            catch
            {
                throw;
            }
       }
       
       /// <summary>
       /// Lấy danh sách đối tượng từ cơ sở dữ liệu với các điều kiện đã được ràng buộc
       /// </summary>
       /// <param name="columns">Các cột dữ liệu cần lấy</param>
       /// <param name="condition">Điều kiện</param>
       /// <param name="take">Số record lấy về</param>
       /// <param name="skip">Số recored bắt đầu lấy về</param>
       /// <param name="parameters"></param>
       /// <returns></returns>
        public List<ElleDor.view_VHMaintenanceService> GetListObjectLimit(string schema, string columns,string condition, int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or less reads every matching row and ignores skip. For example,
                // take = 0 with skip = 5 still returns all rows. Only a positive take pages the
                // result.
                if ((take <= 0) || (take == 0 && skip == 0))
                {
                   dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHMaintenanceService] A " + condition, parameters);
                }
                else
                {
                   // Note the argument order: skip comes before take. For take = 10 and skip = 20
                   // the call is GetDataRows(sql, 20, 10, parameters). How the rows are cut out is
                   // up to the IDataContext implementation.
                   dataTable =  _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_VHMaintenanceService] A " + condition,skip,take, parameters);
                }
                // The caller's column list may be a subset such as "A.ServiceId, A.ServiceName".
                // The result is mapped by MapperExtensionClass rather than by the fixed
                // twelve-column copy used in GetListObject.
                return MapperExtensionClass.ToList<ElleDor.view_VHMaintenanceService>(dataTable);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        ///  Lấy đối tượng từ bảng [view_VHMaintenanceService] ở dạng đối tượng<see cref="ElleDor.view_VHMaintenanceService"/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="condition">Điều kiện</param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public ElleDor.view_VHMaintenanceService GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same aliased query as the conditional GetListObject. Every matching row
                // is fetched even though at most one is used.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHMaintenanceService] A " + condition, parameters);
                // No matching row makes the method return null rather than an empty object, so
                // callers must check for null.
                if (dataTable.Rows.Count > 0)
               {
                   ElleDor.view_VHMaintenanceService ret = new ElleDor.view_VHMaintenanceService();
                   
                    // The loop body runs once at most. The break below stops it after copying the
                    // first row, and the other rows are ignored.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["ServiceId"] != null && row["ServiceId"] != DBNull.Value)
                        {
                        ret.ServiceId= Convert.ToInt32(row["ServiceId"]);
                        }

                        if (row["ServiceName"] != null && row["ServiceName"] != DBNull.Value)
                        {
                        ret.ServiceName= Convert.ToString(row["ServiceName"]);
                        }

                        if (row["MaintenanceType"] != null && row["MaintenanceType"] != DBNull.Value)
                        {
                        ret.MaintenanceType= Convert.ToInt32(row["MaintenanceType"]);
                        }

                        if (row["IsRequired"] != null && row["IsRequired"] != DBNull.Value)
                        {
                        ret.IsRequired= Convert.ToBoolean(row["IsRequired"]);
                        }

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                        ret.Inactive= Convert.ToBoolean(row["Inactive"]);
                        }

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                        ret.CreateUser= Convert.ToString(row["CreateUser"]);
                        }

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                        ret.CreateDate= Convert.ToDateTime(row["CreateDate"]);
                        }

                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                        ret.Note= Convert.ToString(row["Note"]);
                        }

                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                        ret.ModifyUser= Convert.ToString(row["ModifyUser"]);
                        }

                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                        ret.ModifyDate= Convert.ToDateTime(row["ModifyDate"]);
                        }

                        if (row["CREFullName"] != null && row["CREFullName"] != DBNull.Value)
                        {
                        ret.CREFullName= Convert.ToString(row["CREFullName"]);
                        }

                        if (row["MODFullName"] != null && row["MODFullName"] != DBNull.Value)
                        {
                        ret.MODFullName= Convert.ToString(row["MODFullName"]);
                        }

                        // Stops after the first row. Which row comes first is only predictable if
                        // the condition includes an ORDER BY.
                        break;
                    }
                    return ret;
               }
               return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy đối tượng từ cơ sở dữ liệu với các điều khiện buộc
        /// </summary>
        /// <param name="columns">cột dữ liệu cần lấy</param>
        /// <param name="condition">Điều kiện</param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public ElleDor.view_VHMaintenanceService GetObjectLimit(string schema, string columns,string condition, params object[] parameters)
        {
            try
            {
               // The select list is the caller's columns string, so only those columns reach
               // MapperExtensionClass.ToObject.
               DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHMaintenanceService] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    // The whole table is handed to the mapper. Which row becomes the object is
                    // decided by ToObject.
                    return MapperExtensionClass.ToObject<ElleDor.view_VHMaintenanceService>(dataTable);
                }
                // Returns null for no matches, matching GetObject.
                return null;
            }
            catch
            {
                throw;
            }
        }
     }
    
}
