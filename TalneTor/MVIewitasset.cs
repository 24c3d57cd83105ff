/*
 * Reads the view_ITAsset view, qualified by a schema the caller supplies, through an injected
 * IDataContext and returns the rows as a raw DataTable, as a list of view_ITAsset objects, or as a
 * single object. Each method builds its SQL by joining the schema, an optional condition written
 * by the caller and, in the Limit variants, a column list, then passes that text and any
 * parameters to GetData or GetDataRows. Three methods copy columns into objects by hand. The two
 * Limit methods leave that mapping to the ToList and ToObject extension calls. The class holds no
 * state beyond the data context, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewitasset. Every public method wraps its work in a try block whose catch
    /// rethrows with a bare throw. Exceptions from the data context or from column conversion
    /// therefore reach the caller with their original stack trace, and nothing is logged or
    /// swallowed here.
    /// </summary>
    public class MVIewitasset : IVIewitasset
    {
        /// <summary>
        /// Set by the constructor and not reassigned by any member shown, so all queries of one
        /// instance share this data context and whatever connection handling it does.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the argument as given with no null check, so a null context only shows up as a
        /// NullReferenceException on the first query.
        /// </summary>
        public MVIewitasset(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view with no filter. For schema "dbo" the text
        /// becomes SELECT * FROM dbo.[view_ITAsset]. The schema goes in unquoted, so it must
        /// already be a valid identifier or a bracketed name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAsset]");
            }

            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Runs the same query with the caller's condition appended after one space, so the
        /// condition should start with a clause keyword such as WHERE or ORDER BY; an empty string
        /// leaves only a trailing space. Unlike the object-returning overloads, this query gives
        /// the view no alias, so a condition written against A.column fails here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters array is passed through untouched. How its values bind to
                // placeholders in the condition is decided by IDataContext.GetData.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAsset] " + condition, parameters);
            }

            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Loads every row of the view and copies each one into a new view_ITAsset, column by
        /// column. An empty view gives an empty list, not null.
        /// </summary>
        public List<view_ITAsset> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAsset]");
                List<view_ITAsset> lst = new List<view_ITAsset>();
                // The query has no ORDER BY, so rows come in whatever order the database returns
                // them.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row gets a fresh object, so no value carries over from one row to the
                    // next. A column holding DBNull leaves its property at the value a new
                    // view_ITAsset starts with.
                    view_ITAsset o = new view_ITAsset();
                    // The DataRow indexer throws ArgumentException when a column is missing from
                    // the result, so every column named below must be present. SQL NULL arrives as
                    // DBNull.Value, and the second test is what skips it.
                    if (dr["AssetId"] != null && dr["AssetId"] != DBNull.Value) { o.AssetId = (System.Guid)dr["AssetId"]; }

                    // Guid columns are unboxed with a direct cast, which only succeeds when the
                    // column's .NET type is exactly System.Guid. Any other type throws
                    // InvalidCastException and aborts the whole read.
                    if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value) { o.FK_InventoryItemId = (System.Guid)dr["FK_InventoryItemId"]; }

                    if (dr["AssetCode"] != null && dr["AssetCode"] != DBNull.Value) { o.AssetCode = Convert.ToString(dr["AssetCode"]); }

                    if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value) { o.SerialNumber = Convert.ToString(dr["SerialNumber"]); }

                    // Integer columns go through Convert.ToInt32, which accepts other numeric
                    // types and numeric strings. It throws OverflowException outside the Int32
                    // range, for example on a bigint value of 3000000000.
                    if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value) { o.ItemType = Convert.ToInt32(dr["ItemType"]); }

                    if (dr["Fk_Status"] != null && dr["Fk_Status"] != DBNull.Value) { o.Fk_Status = Convert.ToInt32(dr["Fk_Status"]); }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { o.CreateUser = Convert.ToString(dr["CreateUser"]); }

                    // Convert.ToDateTime returns a DateTime value unchanged. A string value would
                    // be parsed using the current culture.
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { o.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }

                    if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value) { o.RefNo = (System.Guid)dr["RefNo"]; }

                    if (dr["FK_GroupId"] != null && dr["FK_GroupId"] != DBNull.Value) { o.FK_GroupId = (System.Guid)dr["FK_GroupId"]; }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value) { o.Note = Convert.ToString(dr["Note"]); }

                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value) { o.StatusName = Convert.ToString(dr["StatusName"]); }

                    if (dr["Color"] != null && dr["Color"] != DBNull.Value) { o.Color = Convert.ToString(dr["Color"]); }

                    if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value) { o.InventoryItemCode = Convert.ToString(dr["InventoryItemCode"]); }

                    if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value) { o.InventoryItemName = Convert.ToString(dr["InventoryItemName"]); }

                    if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value) { o.Barcode = Convert.ToString(dr["Barcode"]); }

                    // Convert.ToDecimal also accepts other numeric types, so a float column
                    // holding 2.5 becomes 2.5m.
                    if (dr["Weight"] != null && dr["Weight"] != DBNull.Value) { o.Weight = Convert.ToDecimal(dr["Weight"]); }

                    if (dr["Dimension"] != null && dr["Dimension"] != DBNull.Value) { o.Dimension = Convert.ToString(dr["Dimension"]); }

                    if (dr["FK_Unit"] != null && dr["FK_Unit"] != DBNull.Value) { o.FK_Unit = (System.Guid)dr["FK_Unit"]; }

                    if (dr["UnitName"] != null && dr["UnitName"] != DBNull.Value) { o.UnitName = Convert.ToString(dr["UnitName"]); }

                    if (dr["AssemblyType"] != null && dr["AssemblyType"] != DBNull.Value) { o.AssemblyType = Convert.ToInt32(dr["AssemblyType"]); }

                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value) { o.GroupName = Convert.ToString(dr["GroupName"]); }

                    if (dr["CREFullName"] != null && dr["CREFullName"] != DBNull.Value) { o.CREFullName = Convert.ToString(dr["CREFullName"]); }

                    if (dr["ItemTypeName"] != null && dr["ItemTypeName"] != DBNull.Value) { o.ItemTypeName = Convert.ToString(dr["ItemTypeName"]); }

                    if (dr["ItemTypeColor"] != null && dr["ItemTypeColor"] != DBNull.Value) { o.ItemTypeColor = Convert.ToString(dr["ItemTypeColor"]); }

                    if (dr["CurrentEmployeeUsed"] != null && dr["CurrentEmployeeUsed"] != DBNull.Value) { o.CurrentEmployeeUsed = (System.Guid)dr["CurrentEmployeeUsed"]; }

                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value) { o.EmployeeName = Convert.ToString(dr["EmployeeName"]); }

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value) { o.EmployeeCode = Convert.ToString(dr["EmployeeCode"]); }

                    if (dr["FK_EmployeeTypeID"] != null && dr["FK_EmployeeTypeID"] != DBNull.Value) { o.FK_EmployeeTypeID = (System.Guid)dr["FK_EmployeeTypeID"]; }

                    if (dr["AssignByUser"] != null && dr["AssignByUser"] != DBNull.Value) { o.AssignByUser = Convert.ToString(dr["AssignByUser"]); }

                    if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value) { o.AssignDate = Convert.ToDateTime(dr["AssignDate"]); }

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) { o.ShortName = Convert.ToString(dr["ShortName"]); }

                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value) { o.OrganizationID = (System.Guid)dr["OrganizationID"]; }

                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) { o.BranchName = Convert.ToString(dr["BranchName"]); }

                    if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value) { o.BranchId = Convert.ToInt32(dr["BranchId"]); }

                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value) { o.DepartmentID = (System.Guid)dr["DepartmentID"]; }

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) { o.DepartmentName = Convert.ToString(dr["DepartmentName"]); }

                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value) { o.SubDepartmentID = (System.Guid)dr["SubDepartmentID"]; }

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) { o.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]); }

                    if (dr["Location"] != null && dr["Location"] != DBNull.Value) { o.Location = Convert.ToString(dr["Location"]); }

                    if (dr["WarrantyExpirationDate"] != null && dr["WarrantyExpirationDate"] != DBNull.Value) { o.WarrantyExpirationDate = Convert.ToDateTime(dr["WarrantyExpirationDate"]); }

                    if (dr["MonthExpiration"] != null && dr["MonthExpiration"] != DBNull.Value) { o.MonthExpiration = Convert.ToInt32(dr["MonthExpiration"]); }

                    if (dr["Price"] != null && dr["Price"] != DBNull.Value) { o.Price = Convert.ToDecimal(dr["Price"]); }

                    if (dr["FK_Stock"] != null && dr["FK_Stock"] != DBNull.Value) { o.FK_Stock = (System.Guid)dr["FK_Stock"]; }

                    if (dr["StockName"] != null && dr["StockName"] != DBNull.Value) { o.StockName = Convert.ToString(dr["StockName"]); }

                    if (dr["OrganizationIDFilter"] != null && dr["OrganizationIDFilter"] != DBNull.Value) { o.OrganizationIDFilter = (System.Guid)dr["OrganizationIDFilter"]; }

                    if (dr["BranchIdFilter"] != null && dr["BranchIdFilter"] != DBNull.Value) { o.BranchIdFilter = Convert.ToInt32(dr["BranchIdFilter"]); }

                    if (dr["DepartmentIDFilter"] != null && dr["DepartmentIDFilter"] != DBNull.Value) { o.DepartmentIDFilter = (System.Guid)dr["DepartmentIDFilter"]; }

                    if (dr["SubDepartmentIDFilter"] != null && dr["SubDepartmentIDFilter"] != DBNull.Value) { o.SubDepartmentIDFilter = (System.Guid)dr["SubDepartmentIDFilter"]; }

                    if (dr["ITAssetName"] != null && dr["ITAssetName"] != DBNull.Value) { o.ITAssetName = Convert.ToString(dr["ITAssetName"]); }

                    // An object is added only after all of its columns have been copied, so a
                    // conversion error part-way through a row never leaves a half-filled object in
                    // the list. The list itself is dropped as the exception propagates.
                    lst.Add(o);
                }
                return lst;
            }

            catch
            {
                // The bare throw keeps the original stack trace; this catch adds no handling of
                // its own.
                throw;
            }


        }

        /// <summary>
        /// Filtered variant of the list loader. The view is aliased A and the query selects A.*, so
        /// the condition may refer to A.name and may add joins that use that alias. A.* also keeps
        /// columns of joined tables out of the result, where they could clash with the names read
        /// below. The mapping reads every view column by name, so the result must still carry all
        /// of them.
        /// </summary>
        public List<view_ITAsset> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With schema "dbo" and condition "WHERE A.Fk_Status = ..." the text becomes
                // SELECT A.* FROM dbo.[view_ITAsset] A WHERE A.Fk_Status = ...
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAsset] A " + condition, parameters);
                List<view_ITAsset> lst = new List<view_ITAsset>();
                // Same per-row copy as the unfiltered loader. A change to the view's columns has
                // to be made in this loop, in the one above and in GetObject alike.
                foreach (DataRow dr in dt.Rows)
                {
                    view_ITAsset o = new view_ITAsset();
                    if (dr["AssetId"] != null && dr["AssetId"] != DBNull.Value) { o.AssetId = (System.Guid)dr["AssetId"]; }

                    if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value) { o.FK_InventoryItemId = (System.Guid)dr["FK_InventoryItemId"]; }

                    if (dr["AssetCode"] != null && dr["AssetCode"] != DBNull.Value) { o.AssetCode = Convert.ToString(dr["AssetCode"]); }

                    if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value) { o.SerialNumber = Convert.ToString(dr["SerialNumber"]); }

                    if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value) { o.ItemType = Convert.ToInt32(dr["ItemType"]); }

                    if (dr["Fk_Status"] != null && dr["Fk_Status"] != DBNull.Value) { o.Fk_Status = Convert.ToInt32(dr["Fk_Status"]); }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { o.CreateUser = Convert.ToString(dr["CreateUser"]); }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { o.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }

                    if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value) { o.RefNo = (System.Guid)dr["RefNo"]; }

                    if (dr["FK_GroupId"] != null && dr["FK_GroupId"] != DBNull.Value) { o.FK_GroupId = (System.Guid)dr["FK_GroupId"]; }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value) { o.Note = Convert.ToString(dr["Note"]); }

                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value) { o.StatusName = Convert.ToString(dr["StatusName"]); }

                    if (dr["Color"] != null && dr["Color"] != DBNull.Value) { o.Color = Convert.ToString(dr["Color"]); }

                    if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value) { o.InventoryItemCode = Convert.ToString(dr["InventoryItemCode"]); }

                    if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value) { o.InventoryItemName = Convert.ToString(dr["InventoryItemName"]); }

                    if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value) { o.Barcode = Convert.ToString(dr["Barcode"]); }

                    if (dr["Weight"] != null && dr["Weight"] != DBNull.Value) { o.Weight = Convert.ToDecimal(dr["Weight"]); }

                    if (dr["Dimension"] != null && dr["Dimension"] != DBNull.Value) { o.Dimension = Convert.ToString(dr["Dimension"]); }

                    if (dr["FK_Unit"] != null && dr["FK_Unit"] != DBNull.Value) { o.FK_Unit = (System.Guid)dr["FK_Unit"]; }

                    if (dr["UnitName"] != null && dr["UnitName"] != DBNull.Value) { o.UnitName = Convert.ToString(dr["UnitName"]); }

                    if (dr["AssemblyType"] != null && dr["AssemblyType"] != DBNull.Value) { o.AssemblyType = Convert.ToInt32(dr["AssemblyType"]); }

                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value) { o.GroupName = Convert.ToString(dr["GroupName"]); }

                    if (dr["CREFullName"] != null && dr["CREFullName"] != DBNull.Value) { o.CREFullName = Convert.ToString(dr["CREFullName"]); }

                    if (dr["ItemTypeName"] != null && dr["ItemTypeName"] != DBNull.Value) { o.ItemTypeName = Convert.ToString(dr["ItemTypeName"]); }

                    if (dr["ItemTypeColor"] != null && dr["ItemTypeColor"] != DBNull.Value) { o.ItemTypeColor = Convert.ToString(dr["ItemTypeColor"]); }

                    if (dr["CurrentEmployeeUsed"] != null && dr["CurrentEmployeeUsed"] != DBNull.Value) { o.CurrentEmployeeUsed = (System.Guid)dr["CurrentEmployeeUsed"]; }

                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value) { o.EmployeeName = Convert.ToString(dr["EmployeeName"]); }

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value) { o.EmployeeCode = Convert.ToString(dr["EmployeeCode"]); }

                    if (dr["FK_EmployeeTypeID"] != null && dr["FK_EmployeeTypeID"] != DBNull.Value) { o.FK_EmployeeTypeID = (System.Guid)dr["FK_EmployeeTypeID"]; }

                    if (dr["AssignByUser"] != null && dr["AssignByUser"] != DBNull.Value) { o.AssignByUser = Convert.ToString(dr["AssignByUser"]); }

                    if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value) { o.AssignDate = Convert.ToDateTime(dr["AssignDate"]); }

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) { o.ShortName = Convert.ToString(dr["ShortName"]); }

                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value) { o.OrganizationID = (System.Guid)dr["OrganizationID"]; }

                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) { o.BranchName = Convert.ToString(dr["BranchName"]); }

                    if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value) { o.BranchId = Convert.ToInt32(dr["BranchId"]); }

                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value) { o.DepartmentID = (System.Guid)dr["DepartmentID"]; }

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) { o.DepartmentName = Convert.ToString(dr["DepartmentName"]); }

                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value) { o.SubDepartmentID = (System.Guid)dr["SubDepartmentID"]; }

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) { o.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]); }

                    if (dr["Location"] != null && dr["Location"] != DBNull.Value) { o.Location = Convert.ToString(dr["Location"]); }

                    if (dr["WarrantyExpirationDate"] != null && dr["WarrantyExpirationDate"] != DBNull.Value) { o.WarrantyExpirationDate = Convert.ToDateTime(dr["WarrantyExpirationDate"]); }

                    if (dr["MonthExpiration"] != null && dr["MonthExpiration"] != DBNull.Value) { o.MonthExpiration = Convert.ToInt32(dr["MonthExpiration"]); }

                    if (dr["Price"] != null && dr["Price"] != DBNull.Value) { o.Price = Convert.ToDecimal(dr["Price"]); }

                    if (dr["FK_Stock"] != null && dr["FK_Stock"] != DBNull.Value) { o.FK_Stock = (System.Guid)dr["FK_Stock"]; }

                    if (dr["StockName"] != null && dr["StockName"] != DBNull.Value) { o.StockName = Convert.ToString(dr["StockName"]); }

                    if (dr["OrganizationIDFilter"] != null && dr["OrganizationIDFilter"] != DBNull.Value) { o.OrganizationIDFilter = (System.Guid)dr["OrganizationIDFilter"]; }

                    if (dr["BranchIdFilter"] != null && dr["BranchIdFilter"] != DBNull.Value) { o.BranchIdFilter = Convert.ToInt32(dr["BranchIdFilter"]); }

                    if (dr["DepartmentIDFilter"] != null && dr["DepartmentIDFilter"] != DBNull.Value) { o.DepartmentIDFilter = (System.Guid)dr["DepartmentIDFilter"]; }

                    if (dr["SubDepartmentIDFilter"] != null && dr["SubDepartmentIDFilter"] != DBNull.Value) { o.SubDepartmentIDFilter = (System.Guid)dr["SubDepartmentIDFilter"]; }

                    if (dr["ITAssetName"] != null && dr["ITAssetName"] != DBNull.Value) { o.ITAssetName = Convert.ToString(dr["ITAssetName"]); }

                    lst.Add(o);
                }
                // A condition that matches nothing returns an empty list rather than null.
                return lst;
            }

            catch
            {
                throw;
            }


        }

        /// <summary>
        /// Paged or projected read. The columns argument goes verbatim after SELECT, so it can list
        /// a subset of view columns, written as A.name or as bare names. Mapping is left to the
        /// ToList extension instead of the hand-written copy used elsewhere.
        /// </summary>
        public List<view_ITAsset> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or below means no paging: skip is ignored and every matching row
                // is read. For example, take 0 with skip 40 still returns all rows, so the branch
                // depends on take alone.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAsset] A " + condition, parameters);
                }

                else
                {
                    // A positive take goes to GetDataRows, which receives skip before take, the
                    // reverse of this method's parameter order. With take 20 and skip 40 the call
                    // is GetDataRows(sql, 40, 20, parameters). How the window is applied is up to
                    // that data context method.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_ITAsset] A " + condition, skip, take, parameters);
                }

                // Both branches end here, so the conversion to view_ITAsset objects is the same
                // whether or not paging was used.
                return dt.ToList<view_ITAsset>();
            }

            catch
            {
                throw;
            }


        }

        /// <summary>
        /// Returns the first matching row as a view_ITAsset, or null when nothing matches. Extra
        /// rows are still fetched but ignored, so the condition should single out one asset or
        /// include an ORDER BY to make "first" well defined.
        /// </summary>
        public view_ITAsset GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAsset] A " + condition, parameters);
                // With zero rows no object is created at all, which lets callers tell "no match"
                // apart from a match with empty fields.
                if (dt.Rows.Count > 0)
                {
                    view_ITAsset o = new view_ITAsset();
                    // The break at the end means this loop runs at most once; it serves only to
                    // reach the first row.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The same copy and type rules as the list loaders apply: Guid columns
                        // need an exact Guid type, and a missing column throws.
                        if (dr["AssetId"] != null && dr["AssetId"] != DBNull.Value) { o.AssetId = (System.Guid)dr["AssetId"]; }

                        if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value) { o.FK_InventoryItemId = (System.Guid)dr["FK_InventoryItemId"]; }

                        if (dr["AssetCode"] != null && dr["AssetCode"] != DBNull.Value) { o.AssetCode = Convert.ToString(dr["AssetCode"]); }

                        if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value) { o.SerialNumber = Convert.ToString(dr["SerialNumber"]); }

                        if (dr["ItemType"] != null && dr["ItemType"] != DBNull.Value) { o.ItemType = Convert.ToInt32(dr["ItemType"]); }

                        if (dr["Fk_Status"] != null && dr["Fk_Status"] != DBNull.Value) { o.Fk_Status = Convert.ToInt32(dr["Fk_Status"]); }

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { o.CreateUser = Convert.ToString(dr["CreateUser"]); }

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { o.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }

                        if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value) { o.RefNo = (System.Guid)dr["RefNo"]; }

                        if (dr["FK_GroupId"] != null && dr["FK_GroupId"] != DBNull.Value) { o.FK_GroupId = (System.Guid)dr["FK_GroupId"]; }

                        if (dr["Note"] != null && dr["Note"] != DBNull.Value) { o.Note = Convert.ToString(dr["Note"]); }

                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value) { o.StatusName = Convert.ToString(dr["StatusName"]); }

                        if (dr["Color"] != null && dr["Color"] != DBNull.Value) { o.Color = Convert.ToString(dr["Color"]); }

                        if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value) { o.InventoryItemCode = Convert.ToString(dr["InventoryItemCode"]); }

                        if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value) { o.InventoryItemName = Convert.ToString(dr["InventoryItemName"]); }

                        if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value) { o.Barcode = Convert.ToString(dr["Barcode"]); }

                        if (dr["Weight"] != null && dr["Weight"] != DBNull.Value) { o.Weight = Convert.ToDecimal(dr["Weight"]); }

                        if (dr["Dimension"] != null && dr["Dimension"] != DBNull.Value) { o.Dimension = Convert.ToString(dr["Dimension"]); }

                        if (dr["FK_Unit"] != null && dr["FK_Unit"] != DBNull.Value) { o.FK_Unit = (System.Guid)dr["FK_Unit"]; }

                        if (dr["UnitName"] != null && dr["UnitName"] != DBNull.Value) { o.UnitName = Convert.ToString(dr["UnitName"]); }

                        if (dr["AssemblyType"] != null && dr["AssemblyType"] != DBNull.Value) { o.AssemblyType = Convert.ToInt32(dr["AssemblyType"]); }

                        if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value) { o.GroupName = Convert.ToString(dr["GroupName"]); }

                        if (dr["CREFullName"] != null && dr["CREFullName"] != DBNull.Value) { o.CREFullName = Convert.ToString(dr["CREFullName"]); }

                        if (dr["ItemTypeName"] != null && dr["ItemTypeName"] != DBNull.Value) { o.ItemTypeName = Convert.ToString(dr["ItemTypeName"]); }

                        if (dr["ItemTypeColor"] != null && dr["ItemTypeColor"] != DBNull.Value) { o.ItemTypeColor = Convert.ToString(dr["ItemTypeColor"]); }

                        if (dr["CurrentEmployeeUsed"] != null && dr["CurrentEmployeeUsed"] != DBNull.Value) { o.CurrentEmployeeUsed = (System.Guid)dr["CurrentEmployeeUsed"]; }

                        if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value) { o.EmployeeName = Convert.ToString(dr["EmployeeName"]); }

                        if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value) { o.EmployeeCode = Convert.ToString(dr["EmployeeCode"]); }

                        if (dr["FK_EmployeeTypeID"] != null && dr["FK_EmployeeTypeID"] != DBNull.Value) { o.FK_EmployeeTypeID = (System.Guid)dr["FK_EmployeeTypeID"]; }

                        if (dr["AssignByUser"] != null && dr["AssignByUser"] != DBNull.Value) { o.AssignByUser = Convert.ToString(dr["AssignByUser"]); }

                        if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value) { o.AssignDate = Convert.ToDateTime(dr["AssignDate"]); }

                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) { o.ShortName = Convert.ToString(dr["ShortName"]); }

                        if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value) { o.OrganizationID = (System.Guid)dr["OrganizationID"]; }

                        if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) { o.BranchName = Convert.ToString(dr["BranchName"]); }

                        if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value) { o.BranchId = Convert.ToInt32(dr["BranchId"]); }

                        if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value) { o.DepartmentID = (System.Guid)dr["DepartmentID"]; }

                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) { o.DepartmentName = Convert.ToString(dr["DepartmentName"]); }

                        if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value) { o.SubDepartmentID = (System.Guid)dr["SubDepartmentID"]; }

                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) { o.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]); }

                        if (dr["Location"] != null && dr["Location"] != DBNull.Value) { o.Location = Convert.ToString(dr["Location"]); }

                        if (dr["WarrantyExpirationDate"] != null && dr["WarrantyExpirationDate"] != DBNull.Value) { o.WarrantyExpirationDate = Convert.ToDateTime(dr["WarrantyExpirationDate"]); }

                        if (dr["MonthExpiration"] != null && dr["MonthExpiration"] != DBNull.Value) { o.MonthExpiration = Convert.ToInt32(dr["MonthExpiration"]); }

                        if (dr["Price"] != null && dr["Price"] != DBNull.Value) { o.Price = Convert.ToDecimal(dr["Price"]); }

                        if (dr["FK_Stock"] != null && dr["FK_Stock"] != DBNull.Value) { o.FK_Stock = (System.Guid)dr["FK_Stock"]; }

                        if (dr["StockName"] != null && dr["StockName"] != DBNull.Value) { o.StockName = Convert.ToString(dr["StockName"]); }

                        if (dr["OrganizationIDFilter"] != null && dr["OrganizationIDFilter"] != DBNull.Value) { o.OrganizationIDFilter = (System.Guid)dr["OrganizationIDFilter"]; }

                        if (dr["BranchIdFilter"] != null && dr["BranchIdFilter"] != DBNull.Value) { o.BranchIdFilter = Convert.ToInt32(dr["BranchIdFilter"]); }

                        if (dr["DepartmentIDFilter"] != null && dr["DepartmentIDFilter"] != DBNull.Value) { o.DepartmentIDFilter = (System.Guid)dr["DepartmentIDFilter"]; }

                        if (dr["SubDepartmentIDFilter"] != null && dr["SubDepartmentIDFilter"] != DBNull.Value) { o.SubDepartmentIDFilter = (System.Guid)dr["SubDepartmentIDFilter"]; }

                        if (dr["ITAssetName"] != null && dr["ITAssetName"] != DBNull.Value) { o.ITAssetName = Convert.ToString(dr["ITAssetName"]); }

                        // Stops after the first row, so with three matches only the first, in the
                        // order the database returned them, is mapped.
                        break;
                    }

                    return o;
                }

                // Null rather than an empty object signals no match, so callers must test for it.
                return null;
            }

            catch
            {
                throw;
            }


        }

        /// <summary>
        /// Single-object counterpart of GetListObjectLimit. The columns argument picks what to
        /// read, the view is aliased A, and no paging is applied, so every matching row is fetched
        /// even though only one object is returned.
        /// </summary>
        public view_ITAsset GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAsset] A " + condition, parameters);

                // The row count is checked here rather than inside ToObject, so an empty result
                // gives null.
                if (dt.Rows.Count > 0)
                {
                    // Which row ToObject reads, and how it fills properties for columns left out
                    // of the list, is decided by that extension.
                    return dt.ToObject<view_ITAsset>();
                }

                return null;
            }

            catch
            {
                // The rethrow here, as in every method above, passes the failure through
                // unchanged.
                throw;
            }


        }
    }
}
