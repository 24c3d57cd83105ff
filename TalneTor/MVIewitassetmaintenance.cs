/*
 * Reads rows of the view_ITAssetMaintenance view, in a schema the caller names, and returns them
 * as a DataTable, a list of view_ITAssetMaintenance objects or a single object. Each method joins
 * the schema, the bracketed view name and the caller's condition or column list into one SQL
 * string and passes it, with any parameters, to the injected IDataContext. The hand-written
 * mappers copy eighteen named columns into a fresh object, skipping DBNull values; GUID columns
 * are unboxed with a direct cast, while numbers, dates and text go through Convert. The Limit
 * variants delegate mapping to the ToList and ToObject extensions and add optional paging through
 * GetDataRows. The class keeps no state besides the context, so calls are independent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Implements IVIewitassetmaintenance using only reads through the context passed to the
    /// constructor.
    /// </summary>
    public class MVIewitassetmaintenance: IVIewitassetmaintenance
    {
		/// <summary>
		/// Assigned only in the constructor; every method shares this single context.
		/// </summary>
		IDataContext _dataContext;
        /// <summary>
        /// Keeps the given context without validation; a null context makes every later call throw
        /// NullReferenceException.
        /// </summary>
        public MVIewitassetmaintenance(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        
        /// <summary>
        /// Unfiltered read of the whole view returned exactly as GetData produces it.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetMaintenance]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the view name with no alias, so a condition using A. prefixes only
        /// works in the overloads that alias the view as A.
        /// </summary>
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Any exception from GetData passes to the caller unchanged through the bare
                // rethrow.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetMaintenance] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row of the view; an empty view yields an empty list rather than null.
        /// </summary>
        public List<view_ITAssetMaintenance> GetListObject(string schema)
        {
            try
            {
               // SELECT * guarantees every column read below is present, since the row indexer
               // throws for an unknown column name.
               DataTable dataTable= _dataContext.GetData("SELECT * FROM "+ schema + ".[view_ITAssetMaintenance]");
                List<view_ITAssetMaintenance> view_ITAssetMaintenanceList = new  List<view_ITAssetMaintenance>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_ITAssetMaintenance view_ITAssetMaintenance = new view_ITAssetMaintenance();
                    // DBNull marks SQL NULL; when present the property is left at the value a new
                    // object starts with, so callers cannot tell NULL from that starting value.
                    if (dr["MaintenanceId"] != null && dr["MaintenanceId"] != DBNull.Value)
                    {
                        // A direct cast, unlike Convert, only succeeds when the stored value is
                        // already a Guid; a string holding a GUID would throw InvalidCastException
                        // and end the whole call.
                        view_ITAssetMaintenance.MaintenanceId =(Guid) dr["MaintenanceId"];
                    }
                    if (dr["FK_AssetId"] != null && dr["FK_AssetId"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.FK_AssetId =(Guid) dr["FK_AssetId"];
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["FK_MaintenanceType"] != null && dr["FK_MaintenanceType"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts other numeric types and numeric strings, so a
                        // tinyint column maps to 5 as easily as an int column would.
                        view_ITAssetMaintenance.FK_MaintenanceType = Convert.ToInt32(dr["FK_MaintenanceType"]);
                    }
                    if (dr["AssetCode"] != null && dr["AssetCode"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.AssetCode = Convert.ToString(dr["AssetCode"]);
                    }
                    if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.ItemType = Convert.ToInt32(dr["ItemType"]);
                    }
                    if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.SerialNumber = Convert.ToString(dr["SerialNumber"]);
                    }
                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value)
                    {
                        // OrganizationID, DepartmentID and SubDepartmentID use the same strict
                        // Guid cast as MaintenanceId and FK_AssetId.
                        view_ITAssetMaintenance.OrganizationID =(Guid)dr["OrganizationID"];
                    }
                    if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value)
                    {
                        // BranchId is numeric, unlike the other organisational keys, so it goes
                        // through Convert.ToInt32 rather than a Guid cast.
                        view_ITAssetMaintenance.BranchId = Convert.ToInt32(dr["BranchId"]);
                    }
                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.DepartmentID =(Guid)dr["DepartmentID"];
                    }
                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.SubDepartmentID =(Guid)dr["SubDepartmentID"];
                    }
                    if (dr["MaintenanceName"] != null && dr["MaintenanceName"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.MaintenanceName = Convert.ToString(dr["MaintenanceName"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.Color = Convert.ToString(dr["Color"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
                    }
                    // Every row produces one object, so the list count always equals the table's
                    // row count.
                    view_ITAssetMaintenanceList.Add(view_ITAssetMaintenance);
                }
                return view_ITAssetMaintenanceList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same column-by-column mapping as the unfiltered overload; the view is aliased A so the
        /// condition can use A.Column names, and SELECT A.* keeps any joined tables' columns out of
        /// the result.
        /// </summary>
        public List<view_ITAssetMaintenance> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
               // Parameters are forwarded untouched; the placeholders they fill live in the
               // condition text.
               DataTable dataTable= _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetMaintenance] A " + condition, parameters);
                List<view_ITAssetMaintenance> view_ITAssetMaintenanceList = new  List<view_ITAssetMaintenance>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_ITAssetMaintenance view_ITAssetMaintenance = new view_ITAssetMaintenance();
                    if (dr["MaintenanceId"] != null && dr["MaintenanceId"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.MaintenanceId =(Guid) dr["MaintenanceId"];
                    }
                    if (dr["FK_AssetId"] != null && dr["FK_AssetId"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.FK_AssetId =(Guid) dr["FK_AssetId"];
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["FK_MaintenanceType"] != null && dr["FK_MaintenanceType"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.FK_MaintenanceType = Convert.ToInt32(dr["FK_MaintenanceType"]);
                    }
                    if (dr["AssetCode"] != null && dr["AssetCode"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.AssetCode = Convert.ToString(dr["AssetCode"]);
                    }
                    if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.ItemType = Convert.ToInt32(dr["ItemType"]);
                    }
                    if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.SerialNumber = Convert.ToString(dr["SerialNumber"]);
                    }
                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.OrganizationID =(Guid)dr["OrganizationID"];
                    }
                    if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.BranchId = Convert.ToInt32(dr["BranchId"]);
                    }
                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.DepartmentID =(Guid)dr["DepartmentID"];
                    }
                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.SubDepartmentID =(Guid)dr["SubDepartmentID"];
                    }
                    if (dr["MaintenanceName"] != null && dr["MaintenanceName"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.MaintenanceName = Convert.ToString(dr["MaintenanceName"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.Color = Convert.ToString(dr["Color"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
                    {
                        view_ITAssetMaintenance.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
                    }
                    view_ITAssetMaintenanceList.Add(view_ITAssetMaintenance);
                }
                return view_ITAssetMaintenanceList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the chosen columns, either all matches or one page, mapped by the ToList
        /// extension.
        /// </summary>
        public List<view_ITAssetMaintenance> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Paging applies only for a positive take; take 0 or -1 returns every match
                // whatever skip is.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                     dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetMaintenance] A " + condition, parameters);
                }
                else
                {
                     // Argument order here is skip then take: take 25 with skip 50 requests the
                     // fifty-first through seventy-fifth matching rows.
                     dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_ITAssetMaintenance] A " + condition, skip, take, parameters);
                }
                // Properties for columns left out of the select list are not set by this method.
                return dataTable.ToList<view_ITAssetMaintenance>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null for no match, otherwise an object filled from the first matching row alone.
        /// </summary>
        public view_ITAssetMaintenance GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetMaintenance] A " + condition, parameters);
                // Checking the count first is what produces null instead of an empty object when
                // nothing matches.
                if (dataTable.Rows.Count > 0)
                {
                    view_ITAssetMaintenance view_ITAssetMaintenance = new view_ITAssetMaintenance();
                    // The break below limits this loop to one pass, so only the first row is read.
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["MaintenanceId"] != null && dr["MaintenanceId"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.MaintenanceId =(Guid) dr["MaintenanceId"];
                        }
                        if (dr["FK_AssetId"] != null && dr["FK_AssetId"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.FK_AssetId =(Guid) dr["FK_AssetId"];
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["FK_MaintenanceType"] != null && dr["FK_MaintenanceType"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.FK_MaintenanceType = Convert.ToInt32(dr["FK_MaintenanceType"]);
                        }
                        if (dr["AssetCode"] != null && dr["AssetCode"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.AssetCode = Convert.ToString(dr["AssetCode"]);
                        }
                        if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.ItemType = Convert.ToInt32(dr["ItemType"]);
                        }
                        if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.SerialNumber = Convert.ToString(dr["SerialNumber"]);
                        }
                        if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.OrganizationID =(Guid)dr["OrganizationID"];
                        }
                        if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.BranchId = Convert.ToInt32(dr["BranchId"]);
                        }
                        if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.DepartmentID =(Guid)dr["DepartmentID"];
                        }
                        if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.SubDepartmentID =(Guid)dr["SubDepartmentID"];
                        }
                        if (dr["MaintenanceName"] != null && dr["MaintenanceName"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.MaintenanceName = Convert.ToString(dr["MaintenanceName"]);
                        }
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.Color = Convert.ToString(dr["Color"]);
                        }
                        if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                        }
                        if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
                        {
                            view_ITAssetMaintenance.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
                        }
                        // Ends after the first row; if several rows match, the condition's ORDER
                        // BY decides which one is returned.
                        break;
                    }
                    return view_ITAssetMaintenance;
                }
                // Reached only for an empty result.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object read with a caller-chosen column list against alias A and no paging.
        /// </summary>
        public view_ITAssetMaintenance GetObjectLimit(string schema,string columns,string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetMaintenance] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                { 
                    // ToObject is reached only when at least one row exists.
                    return dataTable.ToObject<view_ITAssetMaintenance>();
                    
                }
                // No matching row gives null, as in GetObject.
                return null;
            }
            catch
            {
                throw;
            }
        }

    }
}
