/*
 * Reads the view_MDApp view from a caller-named schema through an injected IDataContext, returning
 * raw DataTables, lists of view_MDApp or a single view_MDApp. Every query is a string of SELECT,
 * the chosen columns or *, the schema, the bracketed view name and a caller condition, sent with
 * its parameters to GetData or, when a positive take asks for a page, to GetDataRows. The
 * unlimited list and object methods copy fourteen named columns by hand, mixing a Guid, two ints,
 * a boolean and text, while the Limit methods map whatever columns were selected through the
 * ToList and ToObject extensions. No state exists beyond the context stored at construction.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Linq; 
using System.Data.SqlTypes; 
using System.Data.SqlClient; 
using ElleDor; 

namespace TalneTor
{
    /// <summary>
    /// Each method runs one independent query through the shared context; nothing is cached between
    /// calls, so repeated calls read the view again.
    /// </summary>
    public class MVIewmdapp : IVIewmdapp
    {
        /// <summary>
        /// Assigned only in the constructor and never checked for null, so a missing context
        /// surfaces as a NullReferenceException on the first query rather than at construction.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewmdapp(IDataContext dataContext)
        {
            _dataContext = dataContext;             
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // No filter and no paging: every row in the view comes back, and schema is
                // concatenated as given, so it must be a valid schema name.
                var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDApp]");
                return data;
            }
            catch 
            {
                // The bare throw passes the original exception and stack trace up unchanged.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view has no alias in this overload, so a condition that refers to A.AppId or
                // similar would not resolve here; column names must be written bare, and condition
                // needs its own WHERE keyword.
                var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDApp] " + condition, parameters);
                return data;
            }
            catch
            {
                throw;
            }
        }

        public List<view_MDApp> GetListObject(string schema)
        {
            try
            {
                var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDApp]");
                List<view_MDApp> listTemp = new List<view_MDApp>();
                // Each row yields a new view_MDApp; DBNull columns leave the property at its
                // default, and since columns are read by name, the result must contain all
                // fourteen or the indexer throws.
                foreach (DataRow row in data.Rows)
                {
                    var temp = new view_MDApp();
                    // AppId is unboxed with a cast, so the column must be a uniqueidentifier;
                    // Convert is used for the rest and tolerates compatible source types.
                    if (row["AppId"] != null && row["AppId"] != DBNull.Value) { temp.AppId = (Guid)row["AppId"]; }
                    if (row["AppName"] != null && row["AppName"] != DBNull.Value) { temp.AppName = Convert.ToString(row["AppName"]); }
                    if (row["BundleId"] != null && row["BundleId"] != DBNull.Value) { temp.BundleId = Convert.ToString(row["BundleId"]); }
                    if (row["BundleIdentifier"] != null && row["BundleIdentifier"] != DBNull.Value) { temp.BundleIdentifier = Convert.ToString(row["BundleIdentifier"]); }
                    if (row["Version"] != null && row["Version"] != DBNull.Value) { temp.Version = Convert.ToString(row["Version"]); }
                    if (row["DownloadLink"] != null && row["DownloadLink"] != DBNull.Value) { temp.DownloadLink = Convert.ToString(row["DownloadLink"]); }
                    if (row["StoreLink"] != null && row["StoreLink"] != DBNull.Value) { temp.StoreLink = Convert.ToString(row["StoreLink"]); }
                    if (row["License"] != null && row["License"] != DBNull.Value) { temp.License = Convert.ToString(row["License"]); }
                    // Convert.ToInt32 accepts smaller or larger integer columns but throws
                    // OverflowException for a value outside the Int32 range, e.g. a bigint of
                    // 3000000000.
                    if (row["FK_MDPlatformType"] != null && row["FK_MDPlatformType"] != DBNull.Value) { temp.FK_MDPlatformType = Convert.ToInt32(row["FK_MDPlatformType"]); }
                    if (row["FK_MDAppType"] != null && row["FK_MDAppType"] != DBNull.Value) { temp.FK_MDAppType = Convert.ToInt32(row["FK_MDAppType"]); }
                    // Convert.ToBoolean turns a bit or any nonzero number into true and 0 into
                    // false.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { temp.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if (row["PlatformTypeName"] != null && row["PlatformTypeName"] != DBNull.Value) { temp.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]); }
                    if (row["TypeColor"] != null && row["TypeColor"] != DBNull.Value) { temp.TypeColor = Convert.ToString(row["TypeColor"]); }
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value) { temp.TypeName = Convert.ToString(row["TypeName"]); }
                    listTemp.Add(temp);
                }
                return listTemp;
            }
            catch
            {
                throw;
            }
        }
        public List<view_MDApp> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliasing the view as A lets condition filter on A columns, e.g. WHERE
                // A.FK_MDAppType = @p0, and A.* keeps the full column set the mapping below needs.
                var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDApp] A " + condition, parameters);
                List<view_MDApp> listTemp = new List<view_MDApp>();
                foreach (DataRow row in data.Rows)
                {
                    var temp = new view_MDApp();
                    if (row["AppId"] != null && row["AppId"] != DBNull.Value) { temp.AppId = (Guid)row["AppId"]; }
                    if (row["AppName"] != null && row["AppName"] != DBNull.Value) { temp.AppName = Convert.ToString(row["AppName"]); }
                    if (row["BundleId"] != null && row["BundleId"] != DBNull.Value) { temp.BundleId = Convert.ToString(row["BundleId"]); }
                    if (row["BundleIdentifier"] != null && row["BundleIdentifier"] != DBNull.Value) { temp.BundleIdentifier = Convert.ToString(row["BundleIdentifier"]); }
                    if (row["Version"] != null && row["Version"] != DBNull.Value) { temp.Version = Convert.ToString(row["Version"]); }
                    if (row["DownloadLink"] != null && row["DownloadLink"] != DBNull.Value) { temp.DownloadLink = Convert.ToString(row["DownloadLink"]); }
                    if (row["StoreLink"] != null && row["StoreLink"] != DBNull.Value) { temp.StoreLink = Convert.ToString(row["StoreLink"]); }
                    if (row["License"] != null && row["License"] != DBNull.Value) { temp.License = Convert.ToString(row["License"]); }
                    if (row["FK_MDPlatformType"] != null && row["FK_MDPlatformType"] != DBNull.Value) { temp.FK_MDPlatformType = Convert.ToInt32(row["FK_MDPlatformType"]); }
                    if (row["FK_MDAppType"] != null && row["FK_MDAppType"] != DBNull.Value) { temp.FK_MDAppType = Convert.ToInt32(row["FK_MDAppType"]); }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { temp.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if (row["PlatformTypeName"] != null && row["PlatformTypeName"] != DBNull.Value) { temp.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]); }
                    if (row["TypeColor"] != null && row["TypeColor"] != DBNull.Value) { temp.TypeColor = Convert.ToString(row["TypeColor"]); }
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value) { temp.TypeName = Convert.ToString(row["TypeName"]); }
                    listTemp.Add(temp);
                }
                return listTemp;
            }
            catch
            {
                throw;
            }
        }
        public List<view_MDApp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // Paging happens only for a positive take; take 0 or less returns every matching
                // row, and skip is then ignored.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDApp] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip first and take second, the opposite of this
                    // method's parameters; take 50, skip 100 arrives as 100 then 50.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MDApp] A " + condition, skip, take, parameters);
                }
                // ToList does the mapping here because the columns argument can select any subset
                // of the view's fields.
                return data.ToList<view_MDApp>();
            }
            catch
            {
                throw;
            }
        }
        public view_MDApp GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDApp] A " + condition, parameters);
                // When no row matches, the method returns null instead of an empty object.
                if(data.Rows.Count > 0)
                {
                    var item = new view_MDApp();
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["AppId"] != null && row["AppId"] != DBNull.Value) { item.AppId = (Guid)row["AppId"]; }
                        if (row["AppName"] != null && row["AppName"] != DBNull.Value) { item.AppName = Convert.ToString(row["AppName"]); }
                        if (row["BundleId"] != null && row["BundleId"] != DBNull.Value) { item.BundleId = Convert.ToString(row["BundleId"]); }
                        if (row["BundleIdentifier"] != null && row["BundleIdentifier"] != DBNull.Value) { item.BundleIdentifier = Convert.ToString(row["BundleIdentifier"]); }
                        if (row["Version"] != null && row["Version"] != DBNull.Value) { item.Version = Convert.ToString(row["Version"]); }
                        if (row["DownloadLink"] != null && row["DownloadLink"] != DBNull.Value) { item.DownloadLink = Convert.ToString(row["DownloadLink"]); }
                        if (row["StoreLink"] != null && row["StoreLink"] != DBNull.Value) { item.StoreLink = Convert.ToString(row["StoreLink"]); }
                        if (row["License"] != null && row["License"] != DBNull.Value) { item.License = Convert.ToString(row["License"]); }
                        if (row["FK_MDPlatformType"] != null && row["FK_MDPlatformType"] != DBNull.Value) { item.FK_MDPlatformType = Convert.ToInt32(row["FK_MDPlatformType"]); }
                        if (row["FK_MDAppType"] != null && row["FK_MDAppType"] != DBNull.Value) { item.FK_MDAppType = Convert.ToInt32(row["FK_MDAppType"]); }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(row["Inactive"]); }
                        if (row["PlatformTypeName"] != null && row["PlatformTypeName"] != DBNull.Value) { item.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]); }
                        if (row["TypeColor"] != null && row["TypeColor"] != DBNull.Value) { item.TypeColor = Convert.ToString(row["TypeColor"]); }
                        if (row["TypeName"] != null && row["TypeName"] != DBNull.Value) { item.TypeName = Convert.ToString(row["TypeName"]); }
                        // The break stops after the first row, so extra matching rows are ignored
                        // and the row chosen depends on the order set in condition.
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public view_MDApp GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDApp] A " + condition, parameters);
                // Testing the row count first means ToObject is only called on a non-empty table.
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<view_MDApp>();
                }
                // A null result, not an exception, is how callers learn that nothing matched.
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
