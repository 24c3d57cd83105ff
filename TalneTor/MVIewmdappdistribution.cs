/*
 * Reads the view_MDAppDistribution view through an injected IDataContext, from a schema given on
 * each call, and returns the result as a DataTable, a list of view_MDAppDistribution or a single
 * object. Query text is built by concatenating the schema, the bracketed view name and a caller
 * condition, then run with the caller's parameters by GetData, or by GetDataRows when a positive
 * take requests a page. The unlimited list and object methods copy ten named columns by hand,
 * three of them Guid keys and three date values, and the Limit methods map through the ToList and
 * ToObject extensions. The context passed to the constructor is the only shared state.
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
    /// No method alters instance state, so calls need no particular order.
    /// </summary>
    public class MVIewmdappdistribution : IVIewmdappdistribution
    {
        private IDataContext _dataContext;
        public MVIewmdappdistribution(IDataContext dataContext)
        {
            _dataContext = dataContext;             
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The full view with no filter; schema is inserted as raw text ahead of the
                // bracketed view name.
                var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDAppDistribution]");
                return data;
            }
            catch 
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is not aliased in this overload, so condition must use bare column
                // names, e.g. WHERE IsUsing = 1, and supplies its own keyword.
                var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDAppDistribution] " + condition, parameters);
                return data;
            }
            catch
            {
                throw;
            }
        }

        public List<view_MDAppDistribution> GetListObject(string schema)
        {
            try
            {
                var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDAppDistribution]");
                List<view_MDAppDistribution> listTemp = new List<view_MDAppDistribution>();
                // Every row becomes a new object; DBNull leaves the matching property at its
                // default, and a column missing from the result makes the by-name lookup throw, so
                // SELECT * must yield all ten columns.
                foreach (DataRow row in data.Rows)
                {
                    var temp = new view_MDAppDistribution();
                    // Id, FK_MDDevice and FK_MDApp are unboxed with (Guid), so each must arrive as
                    // a uniqueidentifier or the cast throws InvalidCastException.
                    if (row["Id"] != null && row["Id"] != DBNull.Value) { temp.Id = (Guid)row["Id"]; }
                    if (row["FK_MDDevice"] != null && row["FK_MDDevice"] != DBNull.Value) { temp.FK_MDDevice = (Guid)row["FK_MDDevice"]; }
                    if (row["FK_MDApp"] != null && row["FK_MDApp"] != DBNull.Value) { temp.FK_MDApp = (Guid)row["FK_MDApp"]; }
                    // StartTime, EndTime and LastUpdate go through Convert.ToDateTime, which also
                    // parses a string value and throws FormatException if it is not a date.
                    if (row["StartTime"] != null && row["StartTime"] != DBNull.Value) { temp.StartTime = Convert.ToDateTime(row["StartTime"]); }
                    if (row["EndTime"] != null && row["EndTime"] != DBNull.Value) { temp.EndTime = Convert.ToDateTime(row["EndTime"]); }
                    // Convert.ToBoolean maps a bit or any nonzero number to true and 0 to false.
                    if (row["IsUsing"] != null && row["IsUsing"] != DBNull.Value) { temp.IsUsing = Convert.ToBoolean(row["IsUsing"]); }
                    if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value) { temp.LastUpdate = Convert.ToDateTime(row["LastUpdate"]); }
                    if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value) { temp.DeviceName = Convert.ToString(row["DeviceName"]); }
                    if (row["AppName"] != null && row["AppName"] != DBNull.Value) { temp.AppName = Convert.ToString(row["AppName"]); }
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) { temp.GroupName = Convert.ToString(row["GroupName"]); }
                    listTemp.Add(temp);
                }
                return listTemp;
            }
            catch
            {
                throw;
            }
        }
        public List<view_MDAppDistribution> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets condition refer to columns as A.FK_MDDevice and the like, while
                // A.* gives the mapping its full column set.
                var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDAppDistribution] A " + condition, parameters);
                List<view_MDAppDistribution> listTemp = new List<view_MDAppDistribution>();
                foreach (DataRow row in data.Rows)
                {
                    var temp = new view_MDAppDistribution();
                    if (row["Id"] != null && row["Id"] != DBNull.Value) { temp.Id = (Guid)row["Id"]; }
                    if (row["FK_MDDevice"] != null && row["FK_MDDevice"] != DBNull.Value) { temp.FK_MDDevice = (Guid)row["FK_MDDevice"]; }
                    if (row["FK_MDApp"] != null && row["FK_MDApp"] != DBNull.Value) { temp.FK_MDApp = (Guid)row["FK_MDApp"]; }
                    if (row["StartTime"] != null && row["StartTime"] != DBNull.Value) { temp.StartTime = Convert.ToDateTime(row["StartTime"]); }
                    if (row["EndTime"] != null && row["EndTime"] != DBNull.Value) { temp.EndTime = Convert.ToDateTime(row["EndTime"]); }
                    if (row["IsUsing"] != null && row["IsUsing"] != DBNull.Value) { temp.IsUsing = Convert.ToBoolean(row["IsUsing"]); }
                    if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value) { temp.LastUpdate = Convert.ToDateTime(row["LastUpdate"]); }
                    if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value) { temp.DeviceName = Convert.ToString(row["DeviceName"]); }
                    if (row["AppName"] != null && row["AppName"] != DBNull.Value) { temp.AppName = Convert.ToString(row["AppName"]); }
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) { temp.GroupName = Convert.ToString(row["GroupName"]); }
                    listTemp.Add(temp);
                }
                return listTemp;
            }
            catch
            {
                throw;
            }
        }
        public List<view_MDAppDistribution> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // Only a positive take pages the read; with take 0 or below all matching rows come
                // back and skip has no effect.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDAppDistribution] A " + condition, parameters);
                }
                else
                {
                    // Skip is passed before take, reversing this method's order; take 10, skip 30
                    // arrives at GetDataRows as 30 then 10.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MDAppDistribution] A " + condition, skip, take, parameters);
                }
                return data.ToList<view_MDAppDistribution>();
            }
            catch
            {
                throw;
            }
        }
        public view_MDAppDistribution GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Null is returned for no match; otherwise only the first row is copied, so the
                // order in condition decides which record is chosen.
                var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDAppDistribution] A " + condition, parameters);
                if(data.Rows.Count > 0)
                {
                    var item = new view_MDAppDistribution();
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value) { item.Id = (Guid)row["Id"]; }
                        if (row["FK_MDDevice"] != null && row["FK_MDDevice"] != DBNull.Value) { item.FK_MDDevice = (Guid)row["FK_MDDevice"]; }
                        if (row["FK_MDApp"] != null && row["FK_MDApp"] != DBNull.Value) { item.FK_MDApp = (Guid)row["FK_MDApp"]; }
                        if (row["StartTime"] != null && row["StartTime"] != DBNull.Value) { item.StartTime = Convert.ToDateTime(row["StartTime"]); }
                        if (row["EndTime"] != null && row["EndTime"] != DBNull.Value) { item.EndTime = Convert.ToDateTime(row["EndTime"]); }
                        if (row["IsUsing"] != null && row["IsUsing"] != DBNull.Value) { item.IsUsing = Convert.ToBoolean(row["IsUsing"]); }
                        if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value) { item.LastUpdate = Convert.ToDateTime(row["LastUpdate"]); }
                        if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value) { item.DeviceName = Convert.ToString(row["DeviceName"]); }
                        if (row["AppName"] != null && row["AppName"] != DBNull.Value) { item.AppName = Convert.ToString(row["AppName"]); }
                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) { item.GroupName = Convert.ToString(row["GroupName"]); }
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
        public view_MDAppDistribution GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The ToObject mapping handles whatever columns were selected, and an empty table
                // returns null before it is reached.
                var data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDAppDistribution] A " + condition, parameters);
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<view_MDAppDistribution>();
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
