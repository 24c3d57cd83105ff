/*
 * Reads rows from the view_HRSignName view in a caller-chosen schema and returns them either as
 * raw DataTables or as view_HRSignName objects. Every method builds a SELECT by joining the
 * schema, the view name and an optional caller-written condition, then hands it to the injected
 * IDataContext. GetListObject and GetObject copy twelve named columns into the object by hand,
 * while the Limit variants let the caller pick the columns and leave the mapping to the ToList and
 * ToObject extensions. No state is kept between calls beyond the data context.
 */
using ElleDor;
using System;

namespace TalneTor
{
    public class MVIewhrsignname : IVIewhrsignname
    {
        /// <summary>
        /// Set once by the constructor and used by every query method; nothing in this class
        /// reassigns it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the context without checking it, so a null argument only fails later, with a
        /// NullReferenceException on the first query.
        /// </summary>
        public MVIewhrsignname(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view. The schema is inserted before the dot exactly as given, so "dbo"
        /// produces SELECT * FROM dbo.[view_HRSignName].
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The bare throw rethrows the same exception with its original stack trace, so callers
            // see exactly what GetData raised. The same wrapper appears in every method below.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSignName]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This overload gives the view no alias, so the condition must name columns unqualified.
        /// The parameters go to GetData unchanged.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSignName] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row by hand. Because each listed column is read through the DataRow indexer,
        /// the view must expose all twelve columns, or the indexer throws.
        /// </summary>
        public System.Collections.Generic.List<view_HRSignName> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSignName]");
                System.Collections.Generic.List<view_HRSignName> data = new System.Collections.Generic.List<view_HRSignName>();
                view_HRSignName item;
                // A new item is made for each row, so an empty table gives an empty list rather
                // than null.
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    item = new view_HRSignName();
                    // A DBNull column is skipped, leaving that property at its default value
                    // instead of failing the conversion.
                    if (r["SignId"] != null && r["SignId"] != System.DBNull.Value)
                    {
                        // A direct cast, not a conversion. The column must already hold a Guid, or
                        // an InvalidCastException is thrown.
                        item.SignId = (System.Guid)r["SignId"];
                    }
                    if (r["SigName"] != null && r["SigName"] != System.DBNull.Value)
                    {
                        item.SigName = System.Convert.ToString(r["SigName"]);
                    }
                    if (r["BirthDate"] != null && r["BirthDate"] != System.DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime value or a string it can parse;
                        // anything else throws.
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
                        // Convert.ToBoolean turns a bit column into a bool, and turns any nonzero
                        // number into true.
                        item.Inactive = System.Convert.ToBoolean(r["Inactive"]);
                    }
                    if (r["CreateFullName"] != null && r["CreateFullName"] != System.DBNull.Value)
                    {
                        item.CreateFullName = System.Convert.ToString(r["CreateFullName"]);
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
        /// The mapping matches the single-argument overload, but the view is aliased A so the
        /// condition can qualify columns.
        /// </summary>
        public System.Collections.Generic.List<view_HRSignName> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // For example, a condition of "WHERE A.Inactive = 0" produces SELECT A.* FROM
                // dbo.[view_HRSignName] A WHERE A.Inactive = 0.
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRSignName] A " + condition, parameters);
                System.Collections.Generic.List<view_HRSignName> data = new System.Collections.Generic.List<view_HRSignName>();
                view_HRSignName item;
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    item = new view_HRSignName();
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
                    if (r["CreateFullName"] != null && r["CreateFullName"] != System.DBNull.Value)
                    {
                        item.CreateFullName = System.Convert.ToString(r["CreateFullName"]);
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
        /// The caller supplies the column list, so only those columns reach ToList. The mapping
        /// therefore does not require the full set of columns that GetListObject reads.
        /// </summary>
        public System.Collections.Generic.List<view_HRSignName> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // A take of zero or less fetches every matching row and ignores skip. For example,
                // take 0 with skip 20 runs the full query, while take 10 with skip 20 calls
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRSignName] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, which is the reverse of this method's
                    // parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRSignName] A " + condition, skip, take, parameters);
                }

                // Conversion from table rows to objects is done entirely by the ToList extension.
                return dt.ToList<view_HRSignName>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row of the result as one object, or null when nothing matches.
        /// </summary>
        public view_HRSignName GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRSignName] A " + condition, parameters);
                // An empty result returns null, so callers have to check for null before using the
                // object.
                if (dt.Rows.Count > 0)
                {
                    view_HRSignName item = new view_HRSignName();
                    // The loop reads only the first row and then breaks. Which row comes first
                    // depends on the condition, so an ORDER BY in the condition decides the pick
                    // when several rows match.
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
                        if (r["CreateFullName"] != null && r["CreateFullName"] != System.DBNull.Value)
                        {
                            item.CreateFullName = System.Convert.ToString(r["CreateFullName"]);
                        }
                        // Stops after the first row, so any later rows are ignored.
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
        /// Like GetObject, but with caller-chosen columns and mapping left to ToObject.
        /// </summary>
        public view_HRSignName GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRSignName] A " + condition, parameters);
                // This guard means ToObject is only reached when the table holds at least one row;
                // otherwise the method returns null.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_HRSignName>();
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
