/*
 * Reads rows of the view_ITAssetGroup view through an injected IDataContext and returns them as
 * DataTables, as lists of view_ITAssetGroup, or as a single object. Each method joins the schema,
 * the bracketed view name and an optional caller condition into a SELECT. It passes the SELECT
 * with any parameters to the data context stored by the constructor. The list and single-object
 * methods copy twelve named columns by hand and skip DBNull values. The Limit methods take a
 * caller-chosen column list and leave mapping to the ToList and ToObject extensions.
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

    public partial class MVIewitassetgroup : IVIewitassetgroup
    {
        /// <summary>
        /// Stores the context used by every query. A null context is not checked here and surfaces
        /// as a NullReferenceException on the first query.
        /// </summary>
        public MVIewitassetgroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
    }

    public partial class MVIewitassetgroup : IVIewitassetgroup
    {
        /// <summary>
        /// The only state of the class, shared by all query methods and assigned in the
        /// constructor.
        /// </summary>
        private IDataContext _dataContext;
    }

    


    public partial class MVIewitassetgroup
    {
        /// <summary>
        /// Lấy DataTable tất cả
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The bare rethrow passes data-context failures to the caller with their original
            // stack trace.
            try
            {
                // With schema dbo the text is SELECT * FROM dbo.[view_ITAssetGroup], which returns
                // every row.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetGroup]");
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
                // No alias is given here, so the condition must name columns unqualified. The
                // aliased overloads below accept A.Name instead.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Lấy danh sách tất cả
        /// </summary>
        public List<view_ITAssetGroup> GetListObject(string schema)
        {
            try
            {
                // Full-view query whose rows are copied into objects below. An empty view gives an
                // empty list, not null.
                var dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetGroup]");
                var results = new List<view_ITAssetGroup>();
                view_ITAssetGroup item;
                foreach (DataRow row in dt.Rows)
                {
                    // One new object per row. Columns holding DBNull are skipped, so those
                    // properties keep their type defaults.
                    item = new view_ITAssetGroup();
                    // Indexing by name throws ArgumentException if the view no longer returns this
                    // column, so all twelve names must exist in the result.
                    if (row["AssetGroupId"] != null && (!System.DBNull.Value.Equals(row["AssetGroupId"])))
                    {
                        // Unboxing cast: only a stored Guid succeeds, and any other type throws
                        // InvalidCastException.
                        item.AssetGroupId = (System.Guid)row["AssetGroupId"];
                    }
                    if (row["GroupName"] != null && (!System.DBNull.Value.Equals(row["GroupName"])))
                    {
                        item.GroupName = Convert.ToString(row["GroupName"]);
                    }
                    if (row["CreateUser"] != null && (!System.DBNull.Value.Equals(row["CreateUser"])))
                    {
                        item.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && (!System.DBNull.Value.Equals(row["CreateDate"])))
                    {
                        // Convert.ToDateTime also accepts a date string, parsed with the current
                        // culture.
                        item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["Inactive"] != null && (!System.DBNull.Value.Equals(row["Inactive"])))
                    {
                        // Convert.ToBoolean takes a bit as a bool and treats numbers as false only
                        // when zero. It also accepts the strings True and False, and throws
                        // FormatException for other strings such as 1.
                        item.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["ModifyUser"] != null && (!System.DBNull.Value.Equals(row["ModifyUser"])))
                    {
                        item.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && (!System.DBNull.Value.Equals(row["ModifyDate"])))
                    {
                        item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["CREFullName"] != null && (!System.DBNull.Value.Equals(row["CREFullName"])))
                    {
                        item.CREFullName = Convert.ToString(row["CREFullName"]);
                    }
                    if (row["MDFFullName"] != null && (!System.DBNull.Value.Equals(row["MDFFullName"])))
                    {
                        item.MDFFullName = Convert.ToString(row["MDFFullName"]);
                    }
                    if (row["FK_MasterGroup"] != null && (!System.DBNull.Value.Equals(row["FK_MasterGroup"])))
                    {
                        // Convert.ToInt32 throws OverflowException for values outside the Int32
                        // range and rounds fractional numbers.
                        item.FK_MasterGroup = Convert.ToInt32(row["FK_MasterGroup"]);
                    }
                    if (row["MasterName"] != null && (!System.DBNull.Value.Equals(row["MasterName"])))
                    {
                        item.MasterName = Convert.ToString(row["MasterName"]);
                    }
                    if (row["Color"] != null && (!System.DBNull.Value.Equals(row["Color"])))
                    {
                        item.Color = Convert.ToString(row["Color"]);
                    }
                    // Rows are added in the order returned, which is fixed only if the query text
                    // includes an ORDER BY.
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
        public List<view_ITAssetGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliasing the view as A lets the condition use qualified names, for example WHERE
                // A.Inactive = 0 ORDER BY A.GroupName. The condition is appended verbatim and the
                // parameters are passed with it.
                var dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetGroup] A " + condition, parameters);
                var results = new List<view_ITAssetGroup>();
                view_ITAssetGroup item;
                foreach (DataRow row in dt.Rows)
                {
                    // Same column-by-column copy as GetListObject(schema) and GetObject. A change
                    // to the view's columns must be repeated in each copy.
                    item = new view_ITAssetGroup();
                    if (row["AssetGroupId"] != null && (!System.DBNull.Value.Equals(row["AssetGroupId"])))
                    {
                        item.AssetGroupId = (System.Guid)row["AssetGroupId"];
                    }
                    if (row["GroupName"] != null && (!System.DBNull.Value.Equals(row["GroupName"])))
                    {
                        item.GroupName = Convert.ToString(row["GroupName"]);
                    }
                    if (row["CreateUser"] != null && (!System.DBNull.Value.Equals(row["CreateUser"])))
                    {
                        item.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && (!System.DBNull.Value.Equals(row["CreateDate"])))
                    {
                        item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["Inactive"] != null && (!System.DBNull.Value.Equals(row["Inactive"])))
                    {
                        item.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["ModifyUser"] != null && (!System.DBNull.Value.Equals(row["ModifyUser"])))
                    {
                        item.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && (!System.DBNull.Value.Equals(row["ModifyDate"])))
                    {
                        item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["CREFullName"] != null && (!System.DBNull.Value.Equals(row["CREFullName"])))
                    {
                        item.CREFullName = Convert.ToString(row["CREFullName"]);
                    }
                    if (row["MDFFullName"] != null && (!System.DBNull.Value.Equals(row["MDFFullName"])))
                    {
                        item.MDFFullName = Convert.ToString(row["MDFFullName"]);
                    }
                    if (row["FK_MasterGroup"] != null && (!System.DBNull.Value.Equals(row["FK_MasterGroup"])))
                    {
                        item.FK_MasterGroup = Convert.ToInt32(row["FK_MasterGroup"]);
                    }
                    if (row["MasterName"] != null && (!System.DBNull.Value.Equals(row["MasterName"])))
                    {
                        item.MasterName = Convert.ToString(row["MasterName"]);
                    }
                    if (row["Color"] != null && (!System.DBNull.Value.Equals(row["Color"])))
                    {
                        item.Color = Convert.ToString(row["Color"]);
                    }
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
        public List<view_ITAssetGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less runs the unpaged query and ignores skip; take == 0 is
                // already covered by take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The caller picks the columns, so the result may hold only part of the view.
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetGroup] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take. For example, take 10 and skip 30 are
                    // passed as 30 then 10.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_ITAssetGroup] A " + condition, skip, take, parameters);
                }
                // The ToList extension maps whatever columns were selected. The hand-written
                // mapping would throw on any of the twelve columns left out.
                return dt.ToList<view_ITAssetGroup>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy đối tượng theo điều kiện
        /// </summary>
        public view_ITAssetGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the first row of the result is used, so a condition matching several rows
                // needs an ORDER BY to fix which row is chosen.
                var dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_ITAssetGroup item = new view_ITAssetGroup();
                    // The loop makes a single pass because of the break at its end.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["AssetGroupId"] != null && (!System.DBNull.Value.Equals(row["AssetGroupId"])))
                        {
                            item.AssetGroupId = (System.Guid)row["AssetGroupId"];
                        }
                        if (row["GroupName"] != null && (!System.DBNull.Value.Equals(row["GroupName"])))
                        {
                            item.GroupName = Convert.ToString(row["GroupName"]);
                        }
                        if (row["CreateUser"] != null && (!System.DBNull.Value.Equals(row["CreateUser"])))
                        {
                            item.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && (!System.DBNull.Value.Equals(row["CreateDate"])))
                        {
                            item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["Inactive"] != null && (!System.DBNull.Value.Equals(row["Inactive"])))
                        {
                            item.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["ModifyUser"] != null && (!System.DBNull.Value.Equals(row["ModifyUser"])))
                        {
                            item.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && (!System.DBNull.Value.Equals(row["ModifyDate"])))
                        {
                            item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["CREFullName"] != null && (!System.DBNull.Value.Equals(row["CREFullName"])))
                        {
                            item.CREFullName = Convert.ToString(row["CREFullName"]);
                        }
                        if (row["MDFFullName"] != null && (!System.DBNull.Value.Equals(row["MDFFullName"])))
                        {
                            item.MDFFullName = Convert.ToString(row["MDFFullName"]);
                        }
                        if (row["FK_MasterGroup"] != null && (!System.DBNull.Value.Equals(row["FK_MasterGroup"])))
                        {
                            item.FK_MasterGroup = Convert.ToInt32(row["FK_MasterGroup"]);
                        }
                        if (row["MasterName"] != null && (!System.DBNull.Value.Equals(row["MasterName"])))
                        {
                            item.MasterName = Convert.ToString(row["MasterName"]);
                        }
                        if (row["Color"] != null && (!System.DBNull.Value.Equals(row["Color"])))
                        {
                            item.Color = Convert.ToString(row["Color"]);
                        }
                        // Stopping here keeps later rows from overwriting the item's fields.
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
        public view_ITAssetGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Caller-chosen columns, with the condition following alias A.
                var dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetGroup] A " + condition, parameters);
                // ToObject is only called when at least one row exists.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_ITAssetGroup>();
                }
                // An empty result gives null rather than an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }

    }
}
