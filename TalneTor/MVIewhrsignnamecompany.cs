/*
 * Reads rows from the view_HRSignNameCompany view in a caller-chosen schema, returning raw
 * DataTables or view_HRSignNameCompany objects. Each method builds its SELECT from the schema, the
 * view name and an optional condition, then runs it through the injected IDataContext. The
 * hand-written mapping in GetListObject and GetObject covers thirteen columns, including
 * PositionName and FK_OrganizationId, while the Limit variants hand their rows to the ToList and
 * ToObject extensions. The class holds no state besides the data context.
 */
using ElleDor;
using System;

namespace TalneTor
{
    public class MVIewhrsignnamecompany : IVIewhrsignnamecompany
    {
        /// <summary>
        /// Assigned only in the constructor and shared by every query method.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a null check, so a missing context shows up as a
        /// NullReferenceException on the first call.
        /// </summary>
        public MVIewhrsignnamecompany(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row of the view. The schema is placed before the dot as given, so "dbo"
        /// yields SELECT * FROM dbo.[view_HRSignNameCompany].
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // Catching and rethrowing with a bare throw keeps the original exception and stack
            // trace. Every method here uses the same pattern.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSignNameCompany]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No alias is given here, so the condition must use unqualified column names. The
        /// parameters pass straight to GetData.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSignNameCompany] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies thirteen columns per row. The DataRow indexer throws if the view lacks any of
        /// them, so the view's columns and this mapping must change together.
        /// </summary>
        public System.Collections.Generic.List<view_HRSignNameCompany> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSignNameCompany]");
                System.Collections.Generic.List<view_HRSignNameCompany> data = new System.Collections.Generic.List<view_HRSignNameCompany>();
                view_HRSignNameCompany item;
                // One object is created per row; no rows means an empty list is returned, not
                // null.
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    item = new view_HRSignNameCompany();
                    // Any DBNull column is left at the property's default rather than converted.
                    if (r["SignId"] != null && r["SignId"] != System.DBNull.Value)
                    {
                        // Cast rather than converted, so this column must already contain a Guid,
                        // or an InvalidCastException is thrown.
                        item.SignId = (System.Guid)r["SignId"];
                    }
                    if (r["SigName"] != null && r["SigName"] != System.DBNull.Value)
                    {
                        item.SigName = System.Convert.ToString(r["SigName"]);
                    }
                    if (r["BirthDate"] != null && r["BirthDate"] != System.DBNull.Value)
                    {
                        // Convert.ToDateTime works on DateTime values and on strings it can parse;
                        // other values throw.
                        item.BirthDate = System.Convert.ToDateTime(r["BirthDate"]);
                    }
                    if (r["CCCD"] != null && r["CCCD"] != System.DBNull.Value)
                    {
                        item.CCCD = System.Convert.ToString(r["CCCD"]);
                    }
                    if (r["CCCDDate"] != null && r["CCCDDate"] != System.DBNull.Value)
                    {
                        item.CCCDDate = System.Convert.ToDateTime(r["CCCDDate"]);
                    }
                    if (r["CCCDAuthority"] != null && r["CCCDAuthority"] != System.DBNull.Value)
                    {
                        item.CCCDAuthority = System.Convert.ToString(r["CCCDAuthority"]);
                    }
                    if (r["Contry"] != null && r["Contry"] != System.DBNull.Value)
                    {
                        item.Contry = System.Convert.ToString(r["Contry"]);
                    }
                    if (r["Address"] != null && r["Address"] != System.DBNull.Value)
                    {
                        item.Address = System.Convert.ToString(r["Address"]);
                    }
                    if (r["CreatDate"] != null && r["CreatDate"] != System.DBNull.Value)
                    {
                        item.CreatDate = System.Convert.ToDateTime(r["CreatDate"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
                    {
                        item.CreateUser = System.Convert.ToString(r["CreateUser"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
                    {
                        // A bit column becomes a bool; a nonzero numeric value also becomes true.
                        item.Inactive = System.Convert.ToBoolean(r["Inactive"]);
                    }
                    if (r["PositionName"] != null && r["PositionName"] != System.DBNull.Value)
                    {
                        item.PositionName = System.Convert.ToString(r["PositionName"]);
                    }
                    // This Guid is also read by a direct cast, so a non-Guid value in the column
                    // throws an InvalidCastException.
                    if (r["FK_OrganizationId"] != null && r["FK_OrganizationId"] != System.DBNull.Value)
                    {
                        item.FK_OrganizationId = (System.Guid)r["FK_OrganizationId"];
                    }
                    data.Add(item);
                }

                return data;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The mapping is the same as the one-argument overload, but the view carries alias A for
        /// use in the condition.
        /// </summary>
        public System.Collections.Generic.List<view_HRSignNameCompany> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // For example, "WHERE A.Inactive = 0 ORDER BY A.SigName" is appended after the
                // alias and filters and sorts the rows before mapping.
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRSignNameCompany] A " + condition, parameters);
                System.Collections.Generic.List<view_HRSignNameCompany> data = new System.Collections.Generic.List<view_HRSignNameCompany>();
                view_HRSignNameCompany item;
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    item = new view_HRSignNameCompany();
                    if (r["SignId"] != null && r["SignId"] != System.DBNull.Value)
                    {
                        item.SignId = (System.Guid)r["SignId"];
                    }
                    if (r["SigName"] != null && r["SigName"] != System.DBNull.Value)
                    {
                        item.SigName = System.Convert.ToString(r["SigName"]);
                    }
                    if (r["BirthDate"] != null && r["BirthDate"] != System.DBNull.Value)
                    {
                        item.BirthDate = System.Convert.ToDateTime(r["BirthDate"]);
                    }
                    if (r["CCCD"] != null && r["CCCD"] != System.DBNull.Value)
                    {
                        item.CCCD = System.Convert.ToString(r["CCCD"]);
                    }
                    if (r["CCCDDate"] != null && r["CCCDDate"] != System.DBNull.Value)
                    {
                        item.CCCDDate = System.Convert.ToDateTime(r["CCCDDate"]);
                    }
                    if (r["CCCDAuthority"] != null && r["CCCDAuthority"] != System.DBNull.Value)
                    {
                        item.CCCDAuthority = System.Convert.ToString(r["CCCDAuthority"]);
                    }
                    if (r["Contry"] != null && r["Contry"] != System.DBNull.Value)
                    {
                        item.Contry = System.Convert.ToString(r["Contry"]);
                    }
                    if (r["Address"] != null && r["Address"] != System.DBNull.Value)
                    {
                        item.Address = System.Convert.ToString(r["Address"]);
                    }
                    if (r["CreatDate"] != null && r["CreatDate"] != System.DBNull.Value)
                    {
                        item.CreatDate = System.Convert.ToDateTime(r["CreatDate"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
                    {
                        item.CreateUser = System.Convert.ToString(r["CreateUser"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
                    {
                        item.Inactive = System.Convert.ToBoolean(r["Inactive"]);
                    }
                    if (r["PositionName"] != null && r["PositionName"] != System.DBNull.Value)
                    {
                        item.PositionName = System.Convert.ToString(r["PositionName"]);
                    }
                    if (r["FK_OrganizationId"] != null && r["FK_OrganizationId"] != System.DBNull.Value)
                    {
                        item.FK_OrganizationId = (System.Guid)r["FK_OrganizationId"];
                    }
                    data.Add(item);
                }

                return data;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the requested columns are selected, and ToList does the mapping, so this method
        /// does not depend on all thirteen columns existing.
        /// </summary>
        public System.Collections.Generic.List<view_HRSignNameCompany> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // When take is zero or negative, the full query runs and skip has no effect. For
                // example, take -1 with skip 5 returns all rows, while take 25 with skip 50 goes
                // through GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRSignNameCompany] A " + condition, parameters);
                }
                else
                {
                    // Skip comes before take in the GetDataRows call, which is the opposite of the
                    // order in this method's signature.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRSignNameCompany] A " + condition, skip, take, parameters);
                }

                // The ToList extension turns the selected rows into objects.
                return dt.ToList<view_HRSignNameCompany>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as an object, or null when the query returns no rows.
        /// </summary>
        public view_HRSignNameCompany GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRSignNameCompany] A " + condition, parameters);
                // No rows means null is returned, so callers must check for null.
                if (dt.Rows.Count > 0)
                {
                    view_HRSignNameCompany item = new view_HRSignNameCompany();
                    // Maps only the first row and then leaves the loop. When several rows match,
                    // the condition's ordering decides which one is returned.
                    foreach (System.Data.DataRow r in dt.Rows)
                    {
                        if (r["SignId"] != null && r["SignId"] != System.DBNull.Value)
                        {
                            item.SignId = (System.Guid)r["SignId"];
                        }
                        if (r["SigName"] != null && r["SigName"] != System.DBNull.Value)
                        {
                            item.SigName = System.Convert.ToString(r["SigName"]);
                        }
                        if (r["BirthDate"] != null && r["BirthDate"] != System.DBNull.Value)
                        {
                            item.BirthDate = System.Convert.ToDateTime(r["BirthDate"]);
                        }
                        if (r["CCCD"] != null && r["CCCD"] != System.DBNull.Value)
                        {
                            item.CCCD = System.Convert.ToString(r["CCCD"]);
                        }
                        if (r["CCCDDate"] != null && r["CCCDDate"] != System.DBNull.Value)
                        {
                            item.CCCDDate = System.Convert.ToDateTime(r["CCCDDate"]);
                        }
                        if (r["CCCDAuthority"] != null && r["CCCDAuthority"] != System.DBNull.Value)
                        {
                            item.CCCDAuthority = System.Convert.ToString(r["CCCDAuthority"]);
                        }
                        if (r["Contry"] != null && r["Contry"] != System.DBNull.Value)
                        {
                            item.Contry = System.Convert.ToString(r["Contry"]);
                        }
                        if (r["Address"] != null && r["Address"] != System.DBNull.Value)
                        {
                            item.Address = System.Convert.ToString(r["Address"]);
                        }
                        if (r["CreatDate"] != null && r["CreatDate"] != System.DBNull.Value)
                        {
                            item.CreatDate = System.Convert.ToDateTime(r["CreatDate"]);
                        }
                        if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
                        {
                            item.CreateUser = System.Convert.ToString(r["CreateUser"]);
                        }
                        if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
                        {
                            item.Inactive = System.Convert.ToBoolean(r["Inactive"]);
                        }
                        if (r["PositionName"] != null && r["PositionName"] != System.DBNull.Value)
                        {
                            item.PositionName = System.Convert.ToString(r["PositionName"]);
                        }
                        if (r["FK_OrganizationId"] != null && r["FK_OrganizationId"] != System.DBNull.Value)
                        {
                            item.FK_OrganizationId = (System.Guid)r["FK_OrganizationId"];
                        }
                        // Exits after one row, so any remaining rows are never read.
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

        /// <summary>
        /// A single-object lookup with caller-chosen columns, where ToObject performs the mapping.
        /// </summary>
        public view_HRSignNameCompany GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRSignNameCompany] A " + condition, parameters);
                // ToObject is only called on a table that holds at least one row; an empty result
                // gives null instead.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_HRSignNameCompany>();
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
