/*
 * Reads rows of the view_ITAssetComponent view through an injected IDataContext and returns them
 * as raw DataTables, as lists of view_ITAssetComponent, or as a single object. Every method builds
 * a SELECT text by joining the caller's schema, the bracketed view name and, where given, a
 * caller-supplied condition. It passes that text and any parameters to the data context that the
 * constructor stored in the one shared field, so the object must be constructed with a context
 * before any query runs. The full-object methods copy each view column by hand, skipping DBNull
 * values. The Limit methods take a caller-chosen column list and leave mapping to the ToList and
 * ToObject extensions.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using MongoDB.Driver;
    using ElleDor;
    using TalneTor;

    public partial class MVIewitassetcomponent : IVIewitassetcomponent
    {
        /// <summary>
        /// Keeps the given context for every later query. Nothing here checks it, so a null context
        /// only shows up as a NullReferenceException on the first query call.
        /// </summary>
        public MVIewitassetcomponent(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
    }

    public partial class MVIewitassetcomponent : IVIewitassetcomponent
    {
        /// <summary>
        /// Shared by every query method of the class and assigned in the constructor.
        /// </summary>
        private IDataContext _dataContext;
    }

    


    public partial class MVIewitassetcomponent
    {
        /// <summary>
        /// Lấy DataTable tất cả
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The bare rethrow keeps the original exception and stack trace, so failures from the
            // data context reach the caller unchanged.
            try
            {
                // The schema is placed in front of the bracketed view name exactly as given. For
                // example, schema dbo yields SELECT * FROM dbo.[view_ITAssetComponent]. With no
                // condition, every row of the view comes back.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetComponent]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy DataTable tất cả
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after one space with no table alias, so it names
                // columns unqualified rather than through A as the aliased overloads allow. The
                // parameters go to GetData together with the text.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetComponent] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Lấy danh sách tất cả
        /// </summary>
        public List<view_ITAssetComponent> GetListObject(string schema)
        {
            try
            {
                // Same full-view query as GetDataTable(schema). The rows are then copied into
                // objects one by one below.
                var dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetComponent]");
                var results = new List<view_ITAssetComponent>();
                view_ITAssetComponent item;
                // An empty result table yields an empty list, not null.
                foreach (DataRow row in dt.Rows)
                {
                    // A fresh object for each row. A column holding DBNull is skipped, so that
                    // property keeps whatever default the type gives it.
                    item = new view_ITAssetComponent();
                    // The DataRow indexer throws ArgumentException for an unknown column name, so
                    // every column tested in this loop must be present in the view's result. A SQL
                    // NULL arrives as DBNull.Value, which the second test filters out.
                    if (row["ComponentId"] != null && (!System.DBNull.Value.Equals(row["ComponentId"])))
                    {
                        // A direct unboxing cast: it succeeds only when the stored value is a Guid
                        // and throws InvalidCastException for any other type. The Convert calls on
                        // other columns are more lenient.
                        item.ComponentId = (System.Guid)row["ComponentId"];
                    }
                    if (row["FK_AssetId"] != null && (!System.DBNull.Value.Equals(row["FK_AssetId"])))
                    {
                        item.FK_AssetId = (System.Guid)row["FK_AssetId"];
                    }
                    if (row["FK_InventoryItemId"] != null && (!System.DBNull.Value.Equals(row["FK_InventoryItemId"])))
                    {
                        item.FK_InventoryItemId = (System.Guid)row["FK_InventoryItemId"];
                    }
                    if (row["Quantity"] != null && (!System.DBNull.Value.Equals(row["Quantity"])))
                    {
                        // Convert.ToDecimal takes any convertible numeric value; for example, an
                        // int 3 becomes 3m.
                        item.Quantity = Convert.ToDecimal(row["Quantity"]);
                    }
                    if (row["InstalledDate"] != null && (!System.DBNull.Value.Equals(row["InstalledDate"])))
                    {
                        // Convert.ToDateTime also accepts a date string, which it parses with the
                        // current culture.
                        item.InstalledDate = Convert.ToDateTime(row["InstalledDate"]);
                    }
                    if (row["RemovedDate"] != null && (!System.DBNull.Value.Equals(row["RemovedDate"])))
                    {
                        item.RemovedDate = Convert.ToDateTime(row["RemovedDate"]);
                    }
                    if (row["InstalledUser"] != null && (!System.DBNull.Value.Equals(row["InstalledUser"])))
                    {
                        item.InstalledUser = Convert.ToString(row["InstalledUser"]);
                    }
                    if (row["RemoveUser"] != null && (!System.DBNull.Value.Equals(row["RemoveUser"])))
                    {
                        item.RemoveUser = Convert.ToString(row["RemoveUser"]);
                    }
                    if (row["FK_MaintenanceId"] != null && (!System.DBNull.Value.Equals(row["FK_MaintenanceId"])))
                    {
                        // Same exact-Guid rule as ComponentId: a value of any other type stored in
                        // this column throws here.
                        item.FK_MaintenanceId = (System.Guid)row["FK_MaintenanceId"];
                    }
                    if (row["EmployeeCode"] != null && (!System.DBNull.Value.Equals(row["EmployeeCode"])))
                    {
                        item.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["EmployeeName"] != null && (!System.DBNull.Value.Equals(row["EmployeeName"])))
                    {
                        item.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["BranchId"] != null && (!System.DBNull.Value.Equals(row["BranchId"])))
                    {
                        // Convert.ToInt32 throws OverflowException for values outside the Int32
                        // range, such as a bigint of 3000000000. It rounds fractional numbers to
                        // the nearest integer.
                        item.BranchId = Convert.ToInt32(row["BranchId"]);
                    }
                    if (row["BranchName"] != null && (!System.DBNull.Value.Equals(row["BranchName"])))
                    {
                        item.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if (row["OrganizationID"] != null && (!System.DBNull.Value.Equals(row["OrganizationID"])))
                    {
                        item.OrganizationID = (System.Guid)row["OrganizationID"];
                    }
                    if (row["ShortName"] != null && (!System.DBNull.Value.Equals(row["ShortName"])))
                    {
                        item.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["DepartmentID"] != null && (!System.DBNull.Value.Equals(row["DepartmentID"])))
                    {
                        item.DepartmentID = (System.Guid)row["DepartmentID"];
                    }
                    if (row["DepartmentName"] != null && (!System.DBNull.Value.Equals(row["DepartmentName"])))
                    {
                        item.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["SubDepartmentID"] != null && (!System.DBNull.Value.Equals(row["SubDepartmentID"])))
                    {
                        item.SubDepartmentID = (System.Guid)row["SubDepartmentID"];
                    }
                    if (row["SubDepartmentName"] != null && (!System.DBNull.Value.Equals(row["SubDepartmentName"])))
                    {
                        item.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["AssetItemName"] != null && (!System.DBNull.Value.Equals(row["AssetItemName"])))
                    {
                        item.AssetItemName = Convert.ToString(row["AssetItemName"]);
                    }
                    if (row["ComponentItemName"] != null && (!System.DBNull.Value.Equals(row["ComponentItemName"])))
                    {
                        item.ComponentItemName = Convert.ToString(row["ComponentItemName"]);
                    }
                    if (row["InstallFullName"] != null && (!System.DBNull.Value.Equals(row["InstallFullName"])))
                    {
                        item.InstallFullName = Convert.ToString(row["InstallFullName"]);
                    }
                    if (row["RemoveFullName"] != null && (!System.DBNull.Value.Equals(row["RemoveFullName"])))
                    {
                        item.RemoveFullName = Convert.ToString(row["RemoveFullName"]);
                    }
                    if (row["AssetCode"] != null && (!System.DBNull.Value.Equals(row["AssetCode"])))
                    {
                        item.AssetCode = Convert.ToString(row["AssetCode"]);
                    }
                    // Rows are added in the order the data context returned them. Without an ORDER
                    // BY in the query text, that order is whatever the database produces.
                    results.Add(item);
                }
                return results;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách tất cả
        /// </summary>
        public List<view_ITAssetComponent> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This overload aliases the view as A, so the condition can reference columns as
                // A.Name, for example WHERE A.Quantity > 1 ORDER BY A.InstalledDate. The condition
                // is concatenated verbatim and the parameters are forwarded with it.
                var dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetComponent] A " + condition, parameters);
                var results = new List<view_ITAssetComponent>();
                view_ITAssetComponent item;
                foreach (DataRow row in dt.Rows)
                {
                    // The mapping below is the same column-by-column copy as in
                    // GetListObject(schema) and GetObject. A column added to or removed from the
                    // view must be changed in each copy.
                    item = new view_ITAssetComponent();
                    if (row["ComponentId"] != null && (!System.DBNull.Value.Equals(row["ComponentId"])))
                    {
                        item.ComponentId = (System.Guid)row["ComponentId"];
                    }
                    if (row["FK_AssetId"] != null && (!System.DBNull.Value.Equals(row["FK_AssetId"])))
                    {
                        item.FK_AssetId = (System.Guid)row["FK_AssetId"];
                    }
                    if (row["FK_InventoryItemId"] != null && (!System.DBNull.Value.Equals(row["FK_InventoryItemId"])))
                    {
                        item.FK_InventoryItemId = (System.Guid)row["FK_InventoryItemId"];
                    }
                    if (row["Quantity"] != null && (!System.DBNull.Value.Equals(row["Quantity"])))
                    {
                        item.Quantity = Convert.ToDecimal(row["Quantity"]);
                    }
                    if (row["InstalledDate"] != null && (!System.DBNull.Value.Equals(row["InstalledDate"])))
                    {
                        item.InstalledDate = Convert.ToDateTime(row["InstalledDate"]);
                    }
                    if (row["RemovedDate"] != null && (!System.DBNull.Value.Equals(row["RemovedDate"])))
                    {
                        item.RemovedDate = Convert.ToDateTime(row["RemovedDate"]);
                    }
                    if (row["InstalledUser"] != null && (!System.DBNull.Value.Equals(row["InstalledUser"])))
                    {
                        item.InstalledUser = Convert.ToString(row["InstalledUser"]);
                    }
                    if (row["RemoveUser"] != null && (!System.DBNull.Value.Equals(row["RemoveUser"])))
                    {
                        item.RemoveUser = Convert.ToString(row["RemoveUser"]);
                    }
                    if (row["FK_MaintenanceId"] != null && (!System.DBNull.Value.Equals(row["FK_MaintenanceId"])))
                    {
                        item.FK_MaintenanceId = (System.Guid)row["FK_MaintenanceId"];
                    }
                    if (row["EmployeeCode"] != null && (!System.DBNull.Value.Equals(row["EmployeeCode"])))
                    {
                        item.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["EmployeeName"] != null && (!System.DBNull.Value.Equals(row["EmployeeName"])))
                    {
                        item.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["BranchId"] != null && (!System.DBNull.Value.Equals(row["BranchId"])))
                    {
                        item.BranchId = Convert.ToInt32(row["BranchId"]);
                    }
                    if (row["BranchName"] != null && (!System.DBNull.Value.Equals(row["BranchName"])))
                    {
                        item.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if (row["OrganizationID"] != null && (!System.DBNull.Value.Equals(row["OrganizationID"])))
                    {
                        item.OrganizationID = (System.Guid)row["OrganizationID"];
                    }
                    if (row["ShortName"] != null && (!System.DBNull.Value.Equals(row["ShortName"])))
                    {
                        item.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["DepartmentID"] != null && (!System.DBNull.Value.Equals(row["DepartmentID"])))
                    {
                        item.DepartmentID = (System.Guid)row["DepartmentID"];
                    }
                    if (row["DepartmentName"] != null && (!System.DBNull.Value.Equals(row["DepartmentName"])))
                    {
                        item.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["SubDepartmentID"] != null && (!System.DBNull.Value.Equals(row["SubDepartmentID"])))
                    {
                        item.SubDepartmentID = (System.Guid)row["SubDepartmentID"];
                    }
                    if (row["SubDepartmentName"] != null && (!System.DBNull.Value.Equals(row["SubDepartmentName"])))
                    {
                        item.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["AssetItemName"] != null && (!System.DBNull.Value.Equals(row["AssetItemName"])))
                    {
                        item.AssetItemName = Convert.ToString(row["AssetItemName"]);
                    }
                    if (row["ComponentItemName"] != null && (!System.DBNull.Value.Equals(row["ComponentItemName"])))
                    {
                        item.ComponentItemName = Convert.ToString(row["ComponentItemName"]);
                    }
                    if (row["InstallFullName"] != null && (!System.DBNull.Value.Equals(row["InstallFullName"])))
                    {
                        item.InstallFullName = Convert.ToString(row["InstallFullName"]);
                    }
                    if (row["RemoveFullName"] != null && (!System.DBNull.Value.Equals(row["RemoveFullName"])))
                    {
                        item.RemoveFullName = Convert.ToString(row["RemoveFullName"]);
                    }
                    if (row["AssetCode"] != null && (!System.DBNull.Value.Equals(row["AssetCode"])))
                    {
                        item.AssetCode = Convert.ToString(row["AssetCode"]);
                    }
                    // Each row becomes exactly one list entry, so the list length equals the row
                    // count of the result.
                    results.Add(item);
                }
                return results;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách tất cả giới hạn số dòng
        /// </summary>
        public List<view_ITAssetComponent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less selects the unpaged query and ignores skip. For
                // example, take 0 with skip 40 still returns every matching row. The second clause
                // adds no further case, because take == 0 already satisfies take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The caller chooses the column list, so the result may hold only some of the
                    // view's columns, or expressions aliased to property names.
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetComponent] A " + condition, parameters);
                }
                else
                {
                    // A positive take goes to GetDataRows, which receives skip first and take
                    // second, the reverse of this method's own parameter order. For example, take
                    // 20 and skip 40 are passed as 40 then 20.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_ITAssetComponent] A " + condition, skip, take, parameters);
                }
                // Because the column list is caller-chosen, the explicit mapping used elsewhere
                // would throw on any view column left out of it. Mapping is therefore handed to
                // the ToList extension.
                return dt.ToList<view_ITAssetComponent>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy đối tượng theo điều kiện
        /// </summary>
        public view_ITAssetComponent GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same aliased query as the conditional GetListObject. Only the first returned row
                // is used, so a condition matching several rows gives whichever row comes first,
                // which is fixed only if the condition includes an ORDER BY.
                var dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetComponent] A " + condition, parameters);
                // An empty result returns null below, so callers must handle a missing match.
                if (dt.Rows.Count > 0)
                {
                    view_ITAssetComponent item = new view_ITAssetComponent();
                    // The loop only serves to reach the first row: the break at its end stops it
                    // after one pass.
                    foreach (DataRow row in dt.Rows)
                    {
                        // Same rules as in the list methods: a missing column throws, DBNull
                        // leaves the default, and Guid columns need an exact Guid value.
                        if (row["ComponentId"] != null && (!System.DBNull.Value.Equals(row["ComponentId"])))
                        {
                            item.ComponentId = (System.Guid)row["ComponentId"];
                        }
                        if (row["FK_AssetId"] != null && (!System.DBNull.Value.Equals(row["FK_AssetId"])))
                        {
                            item.FK_AssetId = (System.Guid)row["FK_AssetId"];
                        }
                        if (row["FK_InventoryItemId"] != null && (!System.DBNull.Value.Equals(row["FK_InventoryItemId"])))
                        {
                            item.FK_InventoryItemId = (System.Guid)row["FK_InventoryItemId"];
                        }
                        if (row["Quantity"] != null && (!System.DBNull.Value.Equals(row["Quantity"])))
                        {
                            item.Quantity = Convert.ToDecimal(row["Quantity"]);
                        }
                        if (row["InstalledDate"] != null && (!System.DBNull.Value.Equals(row["InstalledDate"])))
                        {
                            item.InstalledDate = Convert.ToDateTime(row["InstalledDate"]);
                        }
                        if (row["RemovedDate"] != null && (!System.DBNull.Value.Equals(row["RemovedDate"])))
                        {
                            item.RemovedDate = Convert.ToDateTime(row["RemovedDate"]);
                        }
                        if (row["InstalledUser"] != null && (!System.DBNull.Value.Equals(row["InstalledUser"])))
                        {
                            item.InstalledUser = Convert.ToString(row["InstalledUser"]);
                        }
                        if (row["RemoveUser"] != null && (!System.DBNull.Value.Equals(row["RemoveUser"])))
                        {
                            item.RemoveUser = Convert.ToString(row["RemoveUser"]);
                        }
                        if (row["FK_MaintenanceId"] != null && (!System.DBNull.Value.Equals(row["FK_MaintenanceId"])))
                        {
                            item.FK_MaintenanceId = (System.Guid)row["FK_MaintenanceId"];
                        }
                        if (row["EmployeeCode"] != null && (!System.DBNull.Value.Equals(row["EmployeeCode"])))
                        {
                            item.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                        }
                        if (row["EmployeeName"] != null && (!System.DBNull.Value.Equals(row["EmployeeName"])))
                        {
                            item.EmployeeName = Convert.ToString(row["EmployeeName"]);
                        }
                        if (row["BranchId"] != null && (!System.DBNull.Value.Equals(row["BranchId"])))
                        {
                            item.BranchId = Convert.ToInt32(row["BranchId"]);
                        }
                        if (row["BranchName"] != null && (!System.DBNull.Value.Equals(row["BranchName"])))
                        {
                            item.BranchName = Convert.ToString(row["BranchName"]);
                        }
                        if (row["OrganizationID"] != null && (!System.DBNull.Value.Equals(row["OrganizationID"])))
                        {
                            item.OrganizationID = (System.Guid)row["OrganizationID"];
                        }
                        if (row["ShortName"] != null && (!System.DBNull.Value.Equals(row["ShortName"])))
                        {
                            item.ShortName = Convert.ToString(row["ShortName"]);
                        }
                        if (row["DepartmentID"] != null && (!System.DBNull.Value.Equals(row["DepartmentID"])))
                        {
                            item.DepartmentID = (System.Guid)row["DepartmentID"];
                        }
                        if (row["DepartmentName"] != null && (!System.DBNull.Value.Equals(row["DepartmentName"])))
                        {
                            item.DepartmentName = Convert.ToString(row["DepartmentName"]);
                        }
                        if (row["SubDepartmentID"] != null && (!System.DBNull.Value.Equals(row["SubDepartmentID"])))
                        {
                            item.SubDepartmentID = (System.Guid)row["SubDepartmentID"];
                        }
                        if (row["SubDepartmentName"] != null && (!System.DBNull.Value.Equals(row["SubDepartmentName"])))
                        {
                            item.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                        }
                        if (row["AssetItemName"] != null && (!System.DBNull.Value.Equals(row["AssetItemName"])))
                        {
                            item.AssetItemName = Convert.ToString(row["AssetItemName"]);
                        }
                        if (row["ComponentItemName"] != null && (!System.DBNull.Value.Equals(row["ComponentItemName"])))
                        {
                            item.ComponentItemName = Convert.ToString(row["ComponentItemName"]);
                        }
                        if (row["InstallFullName"] != null && (!System.DBNull.Value.Equals(row["InstallFullName"])))
                        {
                            item.InstallFullName = Convert.ToString(row["InstallFullName"]);
                        }
                        if (row["RemoveFullName"] != null && (!System.DBNull.Value.Equals(row["RemoveFullName"])))
                        {
                            item.RemoveFullName = Convert.ToString(row["RemoveFullName"]);
                        }
                        if (row["AssetCode"] != null && (!System.DBNull.Value.Equals(row["AssetCode"])))
                        {
                            item.AssetCode = Convert.ToString(row["AssetCode"]);
                        }
                        // Leaving after the first row keeps later rows from overwriting fields
                        // already set on the single item.
                        break;
                    }
                    return item;
                }
                // Reached only when the query matched no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy đối tượng theo điều kiện
        /// </summary>
        public view_ITAssetComponent GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Caller-chosen columns as in GetListObjectLimit, with the condition following
                // alias A.
                var dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetComponent] A " + condition, parameters);
                // The count check means ToObject is only called when at least one row exists;
                // otherwise the method returns null.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_ITAssetComponent>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

    }
}
