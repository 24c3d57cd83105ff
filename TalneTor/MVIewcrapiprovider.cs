/*
 * Reads the view_CRApiProvider view from a schema the caller chooses and returns the rows as a
 * DataTable, as a list of view_CRApiProvider objects, or as a single object. Each method builds a
 * SELECT text around the bracketed view name. The schema goes in front of the view name, and an
 * optional column list and trailing condition go around it. The text and any parameters then go to
 * the injected data context. The plain list and single-object methods copy each column by hand,
 * while the Limit methods pass the table to the generic ToList and ToObject conversions. The only
 * state is the data context given to the constructor.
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
    public class MVIewcrapiprovider : IVIewcrapiprovider
    {
        /// <summary>
        /// Set once in the constructor and shared by every query method. It is not checked for
        /// null, so a null context fails on the first query, not at construction.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Takes the data context that will run every query text built below.
        /// </summary>
        public MVIewcrapiprovider(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Methods

        /// <summary>
        /// Returns the whole view with no filter. With schema "dbo", the query text is SELECT *
        /// FROM dbo.[view_CRApiProvider].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch below rethrows with a bare throw, which keeps the original stack trace.
            // Errors from the data context therefore reach the caller unchanged, just as if there
            // were no try block.
            try
            {
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_CRApiProvider]"); 
                   
                return dt;
            }
            catch { throw; }
        }
        /// <summary>
        /// The condition is appended directly after the view name with no alias. It must name
        /// columns bare, not with the A. prefix that the other condition overloads in this class
        /// allow. The parameters go through untouched for the data context to bind.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With schema "dbo" and condition "WHERE Inactive = 0", the text becomes SELECT *
                // FROM dbo.[view_CRApiProvider] WHERE Inactive = 0.
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_CRApiProvider] {condition}", parameters);

                return dt;
            }
            catch { throw; }
        }
        /// <summary>
        /// Maps every row of the unfiltered view to a new view_CRApiProvider. An empty view gives
        /// an empty list, not null.
        /// </summary>
        public List<view_CRApiProvider> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_CRApiProvider]");
                var list = new List<view_CRApiProvider>();
                // Each row gets its own object, so the list holds one item per row in the table's
                // row order.
                foreach(DataRow row in dt.Rows)
                {
                    var item = new view_CRApiProvider();
                    // Columns are read by name, so the result must contain every column named
                    // below; indexing a DataRow by a missing name throws ArgumentException. A
                    // DBNull value skips the assignment and leaves the property as the constructor
                    // set it.
                    if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                        item.ProviderId = Convert.ToInt32(row["ProviderId"]);
                    if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value)
                        item.ProviderName = Convert.ToString(row["ProviderName"]);
                    if (row["BaseApiLink"] != null && row["BaseApiLink"] != DBNull.Value)
                        item.BaseApiLink = Convert.ToString(row["BaseApiLink"]);
                    if (row["AuthorizationCode"] != null && row["AuthorizationCode"] != DBNull.Value)
                        item.AuthorizationCode = Convert.ToString(row["AuthorizationCode"]);
                    if (row["AccessToken"] != null && row["AccessToken"] != DBNull.Value)
                        item.AccessToken = Convert.ToString(row["AccessToken"]);
                    if (row["ClientId"] != null && row["ClientId"] != DBNull.Value)
                        item.ClientId = Convert.ToString(row["ClientId"]);
                    if (row["ClientSecrect"] != null && row["ClientSecrect"] != DBNull.Value)
                        item.ClientSecrect = Convert.ToString(row["ClientSecrect"]);
                    if (row["GrantType"] != null && row["GrantType"] != DBNull.Value)
                        item.GrantType = Convert.ToString(row["GrantType"]);
                    if (row["TokenCurrentAccess"] != null && row["TokenCurrentAccess"] != DBNull.Value)
                        item.TokenCurrentAccess = Convert.ToString(row["TokenCurrentAccess"]);
                    // Convert.ToDateTime returns a DateTime value unchanged. A string value would
                    // be parsed using the current culture.
                    if (row["TokenExpiresTime"] != null && row["TokenExpiresTime"] != DBNull.Value)
                        item.TokenExpiresTime = Convert.ToDateTime(row["TokenExpiresTime"]);
                    if (row["TokenType"] != null && row["TokenType"] != DBNull.Value)
                        item.TokenType = Convert.ToString(row["TokenType"]);
                    if (row["TokenRefresh"] != null && row["TokenRefresh"] != DBNull.Value)
                        item.TokenRefresh = Convert.ToString(row["TokenRefresh"]);
                    if (row["TokenJson"] != null && row["TokenJson"] != DBNull.Value)
                        item.TokenJson = Convert.ToString(row["TokenJson"]);
                    // Convert.ToInt32 rounds a decimal value to the nearest integer, with ties
                    // going to the even number, so 2.5 gives 2 and 3.5 gives 4. A value that
                    // cannot be converted throws.
                    if (row["FK_GroupFilter"] != null && row["FK_GroupFilter"] != DBNull.Value)
                        item.FK_GroupFilter = Convert.ToInt32(row["FK_GroupFilter"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        item.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        item.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    // Convert.ToBoolean turns a bit value into true or false. A numeric value is
                    // true for anything but zero.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        item.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["FK_ProviderType"] != null && row["FK_ProviderType"] != DBNull.Value)
                        item.FK_ProviderType = Convert.ToString(row["FK_ProviderType"]);
                    if (row["DocumentLink"] != null && row["DocumentLink"] != DBNull.Value)
                        item.DocumentLink = Convert.ToString(row["DocumentLink"]);
                    if (row["ProviderTypeName"] != null && row["ProviderTypeName"] != DBNull.Value)
                        item.ProviderTypeName = Convert.ToString(row["ProviderTypeName"]);
                     
                    // If a conversion fails on any row, the exception leaves the method and no
                    // partial list is returned.
                    list.Add(item);
                }
                return list;
            }
            catch { throw; }
        }
        /// <summary>
        /// Uses the same mapping as the unfiltered overload, but the view is aliased A and only its
        /// columns are selected through A.*. The condition may therefore prefix columns with A. and
        /// join other tables without their columns reaching the mapper.
        /// </summary>
        public List<view_CRApiProvider> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With condition "WHERE A.ProviderId > 5", the text is SELECT A.* FROM
                // dbo.[view_CRApiProvider] A WHERE A.ProviderId > 5.
                var dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_CRApiProvider] A {condition}", parameters);
                var list = new List<view_CRApiProvider>();
                foreach (DataRow row in dt.Rows)
                {
                    var item = new view_CRApiProvider();
                    if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                        item.ProviderId = Convert.ToInt32(row["ProviderId"]);
                    if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value)
                        item.ProviderName = Convert.ToString(row["ProviderName"]);
                    if (row["BaseApiLink"] != null && row["BaseApiLink"] != DBNull.Value)
                        item.BaseApiLink = Convert.ToString(row["BaseApiLink"]);
                    if (row["AuthorizationCode"] != null && row["AuthorizationCode"] != DBNull.Value)
                        item.AuthorizationCode = Convert.ToString(row["AuthorizationCode"]);
                    if (row["AccessToken"] != null && row["AccessToken"] != DBNull.Value)
                        item.AccessToken = Convert.ToString(row["AccessToken"]);
                    if (row["ClientId"] != null && row["ClientId"] != DBNull.Value)
                        item.ClientId = Convert.ToString(row["ClientId"]);
                    if (row["ClientSecrect"] != null && row["ClientSecrect"] != DBNull.Value)
                        item.ClientSecrect = Convert.ToString(row["ClientSecrect"]);
                    if (row["GrantType"] != null && row["GrantType"] != DBNull.Value)
                        item.GrantType = Convert.ToString(row["GrantType"]);
                    if (row["TokenCurrentAccess"] != null && row["TokenCurrentAccess"] != DBNull.Value)
                        item.TokenCurrentAccess = Convert.ToString(row["TokenCurrentAccess"]);
                    if (row["TokenExpiresTime"] != null && row["TokenExpiresTime"] != DBNull.Value)
                        item.TokenExpiresTime = Convert.ToDateTime(row["TokenExpiresTime"]);
                    if (row["TokenType"] != null && row["TokenType"] != DBNull.Value)
                        item.TokenType = Convert.ToString(row["TokenType"]);
                    if (row["TokenRefresh"] != null && row["TokenRefresh"] != DBNull.Value)
                        item.TokenRefresh = Convert.ToString(row["TokenRefresh"]);
                    if (row["TokenJson"] != null && row["TokenJson"] != DBNull.Value)
                        item.TokenJson = Convert.ToString(row["TokenJson"]);
                    if (row["FK_GroupFilter"] != null && row["FK_GroupFilter"] != DBNull.Value)
                        item.FK_GroupFilter = Convert.ToInt32(row["FK_GroupFilter"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        item.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        item.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        item.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["FK_ProviderType"] != null && row["FK_ProviderType"] != DBNull.Value)
                        item.FK_ProviderType = Convert.ToString(row["FK_ProviderType"]);
                    if (row["DocumentLink"] != null && row["DocumentLink"] != DBNull.Value)
                        item.DocumentLink = Convert.ToString(row["DocumentLink"]);
                    if (row["ProviderTypeName"] != null && row["ProviderTypeName"] != DBNull.Value)
                        item.ProviderTypeName = Convert.ToString(row["ProviderTypeName"]);
                     
                    list.Add(item);
                }
                return list;
            }
            catch { throw; }
        }
        /// <summary>
        /// Builds objects from only the columns the caller names, so the columns text must fit the
        /// A alias, for example "A.ProviderId, A.ProviderName". The skip and take values decide
        /// whether paging is requested.
        /// </summary>
        public List<view_CRApiProvider> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less reads every matching row and ignores skip, so take 0
                // with skip 5 still returns all rows. Only a positive take goes to the paging
                // branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_CRApiProvider] A {condition}", parameters);                   
                }
                else
                {
                    // Note the argument order: skip comes before take. With take 10 and skip 20,
                    // GetDataRows receives 20 and then 10 and does the paging itself.
                    dt = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_CRApiProvider] A {condition}", skip, take, parameters);
                }
                // Conversion to objects is left to the ToList extension, not the per-column code
                // used in GetListObject. This method has no column checks of its own.
                return dt.ToList<view_CRApiProvider>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the first matching row as an object, or null when nothing matches. Further
        /// matching rows are fetched but ignored, so the condition and any ORDER BY in it decide
        /// which row is returned.
        /// </summary>
        public view_CRApiProvider GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_CRApiProvider] A {condition}", parameters);
                // An empty result skips the mapping entirely and falls through to return null.
                if (dt.Rows.Count > 0)
                {
                    var item = new view_CRApiProvider();
                    // The break at the end of the body means this loop runs at most once; it
                    // exists only to reach the first row.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                            item.ProviderId = Convert.ToInt32(row["ProviderId"]);
                        if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value)
                            item.ProviderName = Convert.ToString(row["ProviderName"]);
                        if (row["BaseApiLink"] != null && row["BaseApiLink"] != DBNull.Value)
                            item.BaseApiLink = Convert.ToString(row["BaseApiLink"]);
                        if (row["AuthorizationCode"] != null && row["AuthorizationCode"] != DBNull.Value)
                            item.AuthorizationCode = Convert.ToString(row["AuthorizationCode"]);
                        if (row["AccessToken"] != null && row["AccessToken"] != DBNull.Value)
                            item.AccessToken = Convert.ToString(row["AccessToken"]);
                        if (row["ClientId"] != null && row["ClientId"] != DBNull.Value)
                            item.ClientId = Convert.ToString(row["ClientId"]);
                        if (row["ClientSecrect"] != null && row["ClientSecrect"] != DBNull.Value)
                            item.ClientSecrect = Convert.ToString(row["ClientSecrect"]);
                        if (row["GrantType"] != null && row["GrantType"] != DBNull.Value)
                            item.GrantType = Convert.ToString(row["GrantType"]);
                        if (row["TokenCurrentAccess"] != null && row["TokenCurrentAccess"] != DBNull.Value)
                            item.TokenCurrentAccess = Convert.ToString(row["TokenCurrentAccess"]);
                        if (row["TokenExpiresTime"] != null && row["TokenExpiresTime"] != DBNull.Value)
                            item.TokenExpiresTime = Convert.ToDateTime(row["TokenExpiresTime"]);
                        if (row["TokenType"] != null && row["TokenType"] != DBNull.Value)
                            item.TokenType = Convert.ToString(row["TokenType"]);
                        if (row["TokenRefresh"] != null && row["TokenRefresh"] != DBNull.Value)
                            item.TokenRefresh = Convert.ToString(row["TokenRefresh"]);
                        if (row["TokenJson"] != null && row["TokenJson"] != DBNull.Value)
                            item.TokenJson = Convert.ToString(row["TokenJson"]);
                        if (row["FK_GroupFilter"] != null && row["FK_GroupFilter"] != DBNull.Value)
                            item.FK_GroupFilter = Convert.ToInt32(row["FK_GroupFilter"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            item.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            item.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            item.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["FK_ProviderType"] != null && row["FK_ProviderType"] != DBNull.Value)
                            item.FK_ProviderType = Convert.ToString(row["FK_ProviderType"]);
                        if (row["DocumentLink"] != null && row["DocumentLink"] != DBNull.Value)
                            item.DocumentLink = Convert.ToString(row["DocumentLink"]);
                        if (row["ProviderTypeName"] != null && row["ProviderTypeName"] != DBNull.Value)
                            item.ProviderTypeName = Convert.ToString(row["ProviderTypeName"]);
                         
                        // Leaving after the first row keeps later rows from overwriting the item's
                        // properties.
                        break;
                    }
                    return item;
                }
                // Reached only when no row matches, so callers must handle null, not an empty
                // object.
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Single-object counterpart of GetListObjectLimit: only the named columns are fetched, and
        /// null is returned when no row matches.
        /// </summary>
        public view_CRApiProvider GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_CRApiProvider] A {condition}", parameters);
                // The row count is checked here, so ToObject is only called on a table that has at
                // least one row.
                if (dt.Rows.Count > 0)
                {
                    // When several rows match, which one becomes the object is decided inside the
                    // ToObject extension, not in this method.
                    return dt.ToObject<view_CRApiProvider>();
                }
                return null;
            }
            catch { throw; }
        }
        #endregion
   
    }
}
