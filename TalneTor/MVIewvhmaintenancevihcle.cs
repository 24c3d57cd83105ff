/*
 * Queries the view [view_VHMaintenanceVihcle] in a caller-chosen schema and returns the rows as a
 * DataTable, a list of ElleDor.view_VHMaintenanceVihcle objects or one such object. Each method
 * builds a SELECT string from schema, view name and an optional condition, with or without the
 * alias A. It runs that string through the injected IDataContext, the only shared state, passing
 * the params values. The full-row methods copy ten columns by hand with null and DBNull checks.
 * The Limit methods take a caller column list and map through MapperExtensionClass.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor {
    /// <summary>
    /// Business logic lớp <see cref="ElleDor.view_VHMaintenanceVihcle"/>
    /// </summary>
    public class MVIewvhmaintenancevihcle : IVIewvhmaintenancevihcle
    {
    
        /// <summary>
        /// Set once in the constructor and used by every query method. There is no other
        /// per-instance state, so the class adds no ordering requirement between calls.
        /// </summary>
        private IDataContext _dataContext;
        
        /// <summary>
        /// No null check is made here. A null context surfaces on the first query call instead.
        /// </summary>
        public MVIewvhmaintenancevihcle(IDataContext dataContext){
        _dataContext=dataContext;
        }
    
        /// <summary>
        /// Lấy tất cả dữ liệu từ bảng [view_VHMaintenanceVihcle] ở dạng <see cref="DataTable"/>
        /// </summary>
        /// <param name="schema">tên schema</param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema)
        {
            // The catch with a bare throw rethrows the same exception with its stack trace intact,
            // so failures surface unchanged to the caller.
            try
            {
                // This query has no placeholders, so an empty object array is supplied as the
                // parameter list.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_VHMaintenanceVihcle]", Array.Empty<object>());
            }
            catch
            {
                throw;
            }
       }
       
       /// <summary>
        /// Lấy tất cả dữ liệu từ bảng [view_VHMaintenanceVihcle] ở dạng <see cref="DataTable"/>
        /// </summary>
        /// <param name="schema">tên schema</param>
        /// <param name="condition">string điều kiện. Vd : WHERE EmployeeID = @0</param>
        /// <param name="parameters">Giá trị của điều kiện</param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is declared in this query, so a condition written as "WHERE
                // A.FK_Service = @0" fails here. It must use unqualified names like "WHERE
                // FK_Service = @0".
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_VHMaintenanceVihcle] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy tất cả đối tượng từ bảng [view_VHMaintenanceVihcle] ở dạng list<see cref="ElleDor.view_VHMaintenanceVihcle"/>
        /// </summary>
        /// <param name="schema">tên của schema</param>
        /// <returns></returns>
        public List<ElleDor.view_VHMaintenanceVihcle> GetListObject(string schema)
       {
            try
            {
                // Every one of the ten columns read below must exist in the view's result. A
                // missing column name makes the DataRow indexer throw before any object is
                // returned.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_VHMaintenanceVihcle]", Array.Empty<object>());

                // With no rows the loop never runs and the method returns an empty list.
                List<ElleDor.view_VHMaintenanceVihcle> listObject = new List<ElleDor.view_VHMaintenanceVihcle>();

                foreach (DataRow row in dataTable.Rows)
                {
                    ElleDor.view_VHMaintenanceVihcle obj = new ElleDor.view_VHMaintenanceVihcle();

                    // Columns holding SQL NULL come back as DBNull.Value and are skipped, leaving
                    // the property at the default of a newly constructed object.
                    if (row["FK_Service"] != null && row["FK_Service"] != DBNull.Value)
                    {
                    // FK_Service is converted to an int while FK_Vihcle below is read as a string,
                    // so the two keys differ in type on the object.
                    obj.FK_Service= Convert.ToInt32(row["FK_Service"]);
                    }

                    if (row["FK_Vihcle"] != null && row["FK_Vihcle"] != DBNull.Value)
                    {
                    obj.FK_Vihcle= Convert.ToString(row["FK_Vihcle"]);
                    }

                    if (row["ValueCycle"] != null && row["ValueCycle"] != DBNull.Value)
                    {
                    // Convert.ToInt32 rounds a fractional value to the nearest even integer: 7.5
                    // gives 8 and 6.5 gives 6. A non-numeric string throws and ends the whole
                    // call.
                    obj.ValueCycle= Convert.ToInt32(row["ValueCycle"]);
                    }

                    if (row["TimeLineType"] != null && row["TimeLineType"] != DBNull.Value)
                    {
                    obj.TimeLineType= Convert.ToInt32(row["TimeLineType"]);
                    }

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                    obj.Note= Convert.ToString(row["Note"]);
                    }

                    if (row["TenXe"] != null && row["TenXe"] != DBNull.Value)
                    {
                    obj.TenXe= Convert.ToString(row["TenXe"]);
                    }

                    if (row["DongCo"] != null && row["DongCo"] != DBNull.Value)
                    {
                    obj.DongCo= Convert.ToString(row["DongCo"]);
                    }

                    if (row["ServiceName"] != null && row["ServiceName"] != DBNull.Value)
                    {
                    obj.ServiceName= Convert.ToString(row["ServiceName"]);
                    }

                    if (row["IsRequired"] != null && row["IsRequired"] != DBNull.Value)
                    {
                    // Nonzero numbers convert to true and zero to false. A string other than
                    // "True" or "False" in any case raises a FormatException.
                    obj.IsRequired= Convert.ToBoolean(row["IsRequired"]);
                    }

                    if (row["MaintenanceType"] != null && row["MaintenanceType"] != DBNull.Value)
                    {
                    obj.MaintenanceType= Convert.ToInt32(row["MaintenanceType"]);
                    }

                    // One object is added per row in the order the DataTable holds them, which is
                    // the query's result order.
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
        /// Lấy tất cả đối tượng từ bảng [view_VHMaintenanceVihcle] ở dạng list<see cref="ElleDor.view_VHMaintenanceVihcle"/>
        /// </summary>
        /// <param name="schema">tên của schema</param>
        /// <param name="condition">string điều kiện. Vd : WHERE EmployeeID = @0</param>
        /// <param name="parameters">Giá trị của điều kiện</param>
        /// <returns></returns>
        public List<ElleDor.view_VHMaintenanceVihcle> GetListObject(string schema, string condition, params object[] parameters)
       {
            try
            {
                // Declaring the alias A lets the condition use qualified names, and A.* keeps all
                // view columns, so the fixed ten-column mapping still finds each one.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHMaintenanceVihcle] A " + condition, parameters);

                List<ElleDor.view_VHMaintenanceVihcle> listObject = new List<ElleDor.view_VHMaintenanceVihcle>();

                foreach (DataRow row in dataTable.Rows)
                {
                    ElleDor.view_VHMaintenanceVihcle obj = new ElleDor.view_VHMaintenanceVihcle();

                    // This block is a copy of the mapping in the schema-only overload and in
                    // GetObject. Adding or dropping a view column means editing all three.
                    if (row["FK_Service"] != null && row["FK_Service"] != DBNull.Value)
                    {
                    obj.FK_Service= Convert.ToInt32(row["FK_Service"]);
                    }

                    if (row["FK_Vihcle"] != null && row["FK_Vihcle"] != DBNull.Value)
                    {
                    obj.FK_Vihcle= Convert.ToString(row["FK_Vihcle"]);
                    }

                    if (row["ValueCycle"] != null && row["ValueCycle"] != DBNull.Value)
                    {
                    obj.ValueCycle= Convert.ToInt32(row["ValueCycle"]);
                    }

                    if (row["TimeLineType"] != null && row["TimeLineType"] != DBNull.Value)
                    {
                    obj.TimeLineType= Convert.ToInt32(row["TimeLineType"]);
                    }

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                    obj.Note= Convert.ToString(row["Note"]);
                    }

                    if (row["TenXe"] != null && row["TenXe"] != DBNull.Value)
                    {
                    obj.TenXe= Convert.ToString(row["TenXe"]);
                    }

                    if (row["DongCo"] != null && row["DongCo"] != DBNull.Value)
                    {
                    obj.DongCo= Convert.ToString(row["DongCo"]);
                    }

                    if (row["ServiceName"] != null && row["ServiceName"] != DBNull.Value)
                    {
                    obj.ServiceName= Convert.ToString(row["ServiceName"]);
                    }

                    if (row["IsRequired"] != null && row["IsRequired"] != DBNull.Value)
                    {
                    obj.IsRequired= Convert.ToBoolean(row["IsRequired"]);
                    }

                    if (row["MaintenanceType"] != null && row["MaintenanceType"] != DBNull.Value)
                    {
                    obj.MaintenanceType= Convert.ToInt32(row["MaintenanceType"]);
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
        public List<ElleDor.view_VHMaintenanceVihcle> GetListObjectLimit(string schema, string columns,string condition, int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or any negative number fetches all matching rows and skip is not
                // applied. With take = -1 and skip = 50, every row is returned.
                if ((take <= 0) || (take == 0 && skip == 0))
                {
                   dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHMaintenanceVihcle] A " + condition, parameters);
                }
                else
                {
                   // GetDataRows receives skip before take. So take = 25 with skip = 0 becomes
                   // GetDataRows(sql, 0, 25, parameters), the first page of 25 rows if the context
                   // pages that way.
                   dataTable =  _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_VHMaintenanceVihcle] A " + condition,skip,take, parameters);
                }
                // Because the columns string may select only some fields, mapping is left to
                // MapperExtensionClass.ToList instead of the hand-written ten-column copy.
                return MapperExtensionClass.ToList<ElleDor.view_VHMaintenanceVihcle>(dataTable);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        ///  Lấy đối tượng từ bảng [view_VHMaintenanceVihcle] ở dạng đối tượng<see cref="ElleDor.view_VHMaintenanceVihcle"/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="condition">Điều kiện</param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public ElleDor.view_VHMaintenanceVihcle GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The whole matching set is loaded although only one row is mapped, so a broad
                // condition still reads every match.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHMaintenanceVihcle] A " + condition, parameters);
                // An empty result returns null, never a default-filled object.
                if (dataTable.Rows.Count > 0)
               {
                   ElleDor.view_VHMaintenanceVihcle ret = new ElleDor.view_VHMaintenanceVihcle();
                   
                    // Because of the break at the end of the body, only the first DataRow is ever
                    // copied into the result.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["FK_Service"] != null && row["FK_Service"] != DBNull.Value)
                        {
                        ret.FK_Service= Convert.ToInt32(row["FK_Service"]);
                        }

                        if (row["FK_Vihcle"] != null && row["FK_Vihcle"] != DBNull.Value)
                        {
                        ret.FK_Vihcle= Convert.ToString(row["FK_Vihcle"]);
                        }

                        if (row["ValueCycle"] != null && row["ValueCycle"] != DBNull.Value)
                        {
                        ret.ValueCycle= Convert.ToInt32(row["ValueCycle"]);
                        }

                        if (row["TimeLineType"] != null && row["TimeLineType"] != DBNull.Value)
                        {
                        ret.TimeLineType= Convert.ToInt32(row["TimeLineType"]);
                        }

                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                        ret.Note= Convert.ToString(row["Note"]);
                        }

                        if (row["TenXe"] != null && row["TenXe"] != DBNull.Value)
                        {
                        ret.TenXe= Convert.ToString(row["TenXe"]);
                        }

                        if (row["DongCo"] != null && row["DongCo"] != DBNull.Value)
                        {
                        ret.DongCo= Convert.ToString(row["DongCo"]);
                        }

                        if (row["ServiceName"] != null && row["ServiceName"] != DBNull.Value)
                        {
                        ret.ServiceName= Convert.ToString(row["ServiceName"]);
                        }

                        if (row["IsRequired"] != null && row["IsRequired"] != DBNull.Value)
                        {
                        ret.IsRequired= Convert.ToBoolean(row["IsRequired"]);
                        }

                        if (row["MaintenanceType"] != null && row["MaintenanceType"] != DBNull.Value)
                        {
                        ret.MaintenanceType= Convert.ToInt32(row["MaintenanceType"]);
                        }

                        // Leaves the loop after one row. Without an ORDER BY in the condition, SQL
                        // gives no guarantee which row that is.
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
        public ElleDor.view_VHMaintenanceVihcle GetObjectLimit(string schema, string columns,string condition, params object[] parameters)
        {
            try
            {
               // Only the columns named in the columns string are selected, and the alias A is
               // available to both the columns string and the condition.
               DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHMaintenanceVihcle] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    // The full DataTable goes to MapperExtensionClass.ToObject, which chooses the
                    // row and maps the columns.
                    return MapperExtensionClass.ToObject<ElleDor.view_VHMaintenanceVihcle>(dataTable);
                }
                // No rows gives null, the same contract as GetObject.
                return null;
            }
            catch
            {
                throw;
            }
        }
     }
    
}
