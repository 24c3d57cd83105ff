/*
 * Reads the view_CRCompanyMaster view from a schema the caller chooses and returns its rows as a
 * DataTable, a list of view_CRCompanyMaster objects, or one object. Each method builds a SELECT
 * text from the schema, the bracketed view name and an optional column list and condition, then
 * runs it through the injected data context. GetListObject and GetObject copy each column by hand,
 * with the two id columns unboxed straight to Guid. The Limit methods instead use the generic
 * ToList and ToObject conversions on whichever columns the caller selects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Every public method here only reads from the view; none of them writes to it.
    /// </summary>
    public class MVIewcrcompanymaster : IVIewcrcompanymaster
    {
        /// <summary>
        /// Assigned once by the constructor and used by every query method that follows.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrcompanymaster(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Methods

        /// <summary>
        /// Returns the full view. With schema "sales", the text is SELECT * FROM
        /// sales.[view_CRCompanyMaster].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The bare throw in the catch rethrows with the original stack trace, so callers see
            // data context errors as if no try block were present.
            try
            {
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_CRCompanyMaster]"); 
                   
                return dt;
            }
            catch { throw; }
        }
        /// <summary>
        /// The condition follows the view name with no alias, so it must refer to columns without
        /// the A. prefix used elsewhere in this class.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_CRCompanyMaster] {condition}", parameters);

                return dt;
            }
            catch { throw; }
        }
        /// <summary>
        /// Maps every row of the unfiltered view into a new object. An empty view yields an empty
        /// list, not null.
        /// </summary>
        public List<view_CRCompanyMaster> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_CRCompanyMaster]");
                var list = new List<view_CRCompanyMaster>();
                foreach(DataRow row in dt.Rows)
                {
                    var item = new view_CRCompanyMaster();
                    // Unboxing requires the stored value to already be a Guid. A string holding a
                    // GUID throws InvalidCastException; it is not parsed. DBNull skips the
                    // assignment.
                    if (row["CompanyMasterId"] != null && row["CompanyMasterId"] != DBNull.Value)
                        item.CompanyMasterId = (Guid)row["CompanyMasterId"];
                    if (row["FK_CustomerDataId"] != null && row["FK_CustomerDataId"] != DBNull.Value)
                        item.FK_CustomerDataId = (Guid)row["FK_CustomerDataId"];
                    if (row["CompanyName"] != null && row["CompanyName"] != DBNull.Value)
                        item.CompanyName = Convert.ToString(row["CompanyName"]);
                    if (row["CompanyEmail"] != null && row["CompanyEmail"] != DBNull.Value)
                        item.CompanyEmail = Convert.ToString(row["CompanyEmail"]);
                    if (row["CompanyAddress1"] != null && row["CompanyAddress1"] != DBNull.Value)
                        item.CompanyAddress1 = Convert.ToString(row["CompanyAddress1"]);
                    if (row["CompanyAddress2"] != null && row["CompanyAddress2"] != DBNull.Value)
                        item.CompanyAddress2 = Convert.ToString(row["CompanyAddress2"]);
                    if (row["City"] != null && row["City"] != DBNull.Value)
                        item.City = Convert.ToString(row["City"]);
                    if (row["ZipCode"] != null && row["ZipCode"] != DBNull.Value)
                        item.ZipCode = Convert.ToString(row["ZipCode"]);
                    // Convert.ToInt32 turns a numeric column into int and throws if the value
                    // cannot be converted. That ends the whole call, so no partial list is
                    // returned.
                    if (row["FK_CountryId"] != null && row["FK_CountryId"] != DBNull.Value)
                        item.FK_CountryId = Convert.ToInt32(row["FK_CountryId"]);
                    // If Score arrives as a decimal, it is rounded with ties going to the even
                    // number: 2.5 gives 2 and 3.5 gives 4.
                    if (row["Score"] != null && row["Score"] != DBNull.Value)
                        item.Score = Convert.ToInt32(row["Score"]);
                    if (row["CompanyOwner"] != null && row["CompanyOwner"] != DBNull.Value)
                        item.CompanyOwner = Convert.ToString(row["CompanyOwner"]);
                    if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                        item.Phone = Convert.ToString(row["Phone"]);
                    if (row["Website"] != null && row["Website"] != DBNull.Value)
                        item.Website = Convert.ToString(row["Website"]);
                    if (row["CustomerName"] != null && row["CustomerName"] != DBNull.Value)
                        item.CustomerName = Convert.ToString(row["CustomerName"]);
                    if (row["CountryName"] != null && row["CountryName"] != DBNull.Value)
                        item.CountryName = Convert.ToString(row["CountryName"]);
                    if (row["CompanyOwnerName"] != null && row["CompanyOwnerName"] != DBNull.Value)
                        item.CompanyOwnerName = Convert.ToString(row["CompanyOwnerName"]);
                     
                    // One item is added per row, in the table's row order.
                    list.Add(item);
                }
                return list;
            }
            catch { throw; }
        }
        /// <summary>
        /// Aliases the view as A and selects only A.*, so the condition may use A. prefixes and
        /// join other tables without their columns reaching the mapper.
        /// </summary>
        public List<view_CRCompanyMaster> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With condition "WHERE A.City = 'X'", the text is SELECT A.* FROM
                // sales.[view_CRCompanyMaster] A WHERE A.City = 'X'.
                var dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_CRCompanyMaster] A {condition}", parameters);
                var list = new List<view_CRCompanyMaster>();
                foreach (DataRow row in dt.Rows)
                {
                    var item = new view_CRCompanyMaster();
                    // Every column below is indexed by name, so a result missing any of them
                    // throws ArgumentException before any list is returned.
                    if (row["CompanyMasterId"] != null && row["CompanyMasterId"] != DBNull.Value)
                        item.CompanyMasterId = (Guid)row["CompanyMasterId"];
                    if (row["FK_CustomerDataId"] != null && row["FK_CustomerDataId"] != DBNull.Value)
                        item.FK_CustomerDataId = (Guid)row["FK_CustomerDataId"];
                    if (row["CompanyName"] != null && row["CompanyName"] != DBNull.Value)
                        item.CompanyName = Convert.ToString(row["CompanyName"]);
                    if (row["CompanyEmail"] != null && row["CompanyEmail"] != DBNull.Value)
                        item.CompanyEmail = Convert.ToString(row["CompanyEmail"]);
                    if (row["CompanyAddress1"] != null && row["CompanyAddress1"] != DBNull.Value)
                        item.CompanyAddress1 = Convert.ToString(row["CompanyAddress1"]);
                    if (row["CompanyAddress2"] != null && row["CompanyAddress2"] != DBNull.Value)
                        item.CompanyAddress2 = Convert.ToString(row["CompanyAddress2"]);
                    if (row["City"] != null && row["City"] != DBNull.Value)
                        item.City = Convert.ToString(row["City"]);
                    if (row["ZipCode"] != null && row["ZipCode"] != DBNull.Value)
                        item.ZipCode = Convert.ToString(row["ZipCode"]);
                    if (row["FK_CountryId"] != null && row["FK_CountryId"] != DBNull.Value)
                        item.FK_CountryId = Convert.ToInt32(row["FK_CountryId"]);
                    if (row["Score"] != null && row["Score"] != DBNull.Value)
                        item.Score = Convert.ToInt32(row["Score"]);
                    if (row["CompanyOwner"] != null && row["CompanyOwner"] != DBNull.Value)
                        item.CompanyOwner = Convert.ToString(row["CompanyOwner"]);
                    if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                        item.Phone = Convert.ToString(row["Phone"]);
                    if (row["Website"] != null && row["Website"] != DBNull.Value)
                        item.Website = Convert.ToString(row["Website"]);
                    if (row["CustomerName"] != null && row["CustomerName"] != DBNull.Value)
                        item.CustomerName = Convert.ToString(row["CustomerName"]);
                    if (row["CountryName"] != null && row["CountryName"] != DBNull.Value)
                        item.CountryName = Convert.ToString(row["CountryName"]);
                    if (row["CompanyOwnerName"] != null && row["CompanyOwnerName"] != DBNull.Value)
                        item.CompanyOwnerName = Convert.ToString(row["CompanyOwnerName"]);
                     
                    list.Add(item);
                }
                return list;
            }
            catch { throw; }
        }
        /// <summary>
        /// The caller chooses the columns, which must fit the A alias. A take of zero or less means
        /// no paging.
        /// </summary>
        public List<view_CRCompanyMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less runs the plain query and ignores skip, so take -1 with
                // skip 10 returns every match. Only a positive take uses paging.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_CRCompanyMaster] A {condition}", parameters);                   
                }
                else
                {
                    // Skip is passed before take. For example, skip 40 and take 20 reach
                    // GetDataRows as 40 and then 20, and GetDataRows applies the paging.
                    dt = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_CRCompanyMaster] A {condition}", skip, take, parameters);
                }
                // Object conversion is left to the ToList extension, with no per-column checks in
                // this method.
                return dt.ToList<view_CRCompanyMaster>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the first matching row as an object, or null if there is none. The condition,
        /// including any ORDER BY, decides which row is first.
        /// </summary>
        public view_CRCompanyMaster GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_CRCompanyMaster] A {condition}", parameters);
                if (dt.Rows.Count > 0)
                {
                    var item = new view_CRCompanyMaster();
                    // The break at the end limits this loop to the first row, so later rows cannot
                    // overwrite the item.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["CompanyMasterId"] != null && row["CompanyMasterId"] != DBNull.Value)
                            item.CompanyMasterId = (Guid)row["CompanyMasterId"];
                        if (row["FK_CustomerDataId"] != null && row["FK_CustomerDataId"] != DBNull.Value)
                            item.FK_CustomerDataId = (Guid)row["FK_CustomerDataId"];
                        if (row["CompanyName"] != null && row["CompanyName"] != DBNull.Value)
                            item.CompanyName = Convert.ToString(row["CompanyName"]);
                        if (row["CompanyEmail"] != null && row["CompanyEmail"] != DBNull.Value)
                            item.CompanyEmail = Convert.ToString(row["CompanyEmail"]);
                        if (row["CompanyAddress1"] != null && row["CompanyAddress1"] != DBNull.Value)
                            item.CompanyAddress1 = Convert.ToString(row["CompanyAddress1"]);
                        if (row["CompanyAddress2"] != null && row["CompanyAddress2"] != DBNull.Value)
                            item.CompanyAddress2 = Convert.ToString(row["CompanyAddress2"]);
                        if (row["City"] != null && row["City"] != DBNull.Value)
                            item.City = Convert.ToString(row["City"]);
                        if (row["ZipCode"] != null && row["ZipCode"] != DBNull.Value)
                            item.ZipCode = Convert.ToString(row["ZipCode"]);
                        if (row["FK_CountryId"] != null && row["FK_CountryId"] != DBNull.Value)
                            item.FK_CountryId = Convert.ToInt32(row["FK_CountryId"]);
                        if (row["Score"] != null && row["Score"] != DBNull.Value)
                            item.Score = Convert.ToInt32(row["Score"]);
                        if (row["CompanyOwner"] != null && row["CompanyOwner"] != DBNull.Value)
                            item.CompanyOwner = Convert.ToString(row["CompanyOwner"]);
                        if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                            item.Phone = Convert.ToString(row["Phone"]);
                        if (row["Website"] != null && row["Website"] != DBNull.Value)
                            item.Website = Convert.ToString(row["Website"]);
                        if (row["CustomerName"] != null && row["CustomerName"] != DBNull.Value)
                            item.CustomerName = Convert.ToString(row["CustomerName"]);
                        if (row["CountryName"] != null && row["CountryName"] != DBNull.Value)
                            item.CountryName = Convert.ToString(row["CountryName"]);
                        if (row["CompanyOwnerName"] != null && row["CompanyOwnerName"] != DBNull.Value)
                            item.CompanyOwnerName = Convert.ToString(row["CompanyOwnerName"]);
                         
                        break;
                    }
                    return item;
                }
                // No matching row gives null, not an empty object.
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Single-row counterpart of GetListObjectLimit, restricted to the named columns.
        /// </summary>
        public view_CRCompanyMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_CRCompanyMaster] A {condition}", parameters);
                if (dt.Rows.Count > 0)
                {
                    // Reached only when at least one row exists. Which row ToObject uses when
                    // several match is decided by that extension.
                    return dt.ToObject<view_CRCompanyMaster>();
                }
                return null;
            }
            catch { throw; }
        }
        #endregion
   
    }
}
