/*
 * Reads rows of the database view view_CSGroupViewChanel, inside a schema the caller names,
 * through an injected IDataContext. Results come back as a raw DataTable, a list of
 * view_CSGroupViewChanel objects, a paged list or one object. Every method builds its SQL text by
 * joining the schema, the bracketed view name and an optional caller-written tail, then passes
 * that text and any parameter values to GetData or GetDataRows. The plain list and single-object
 * methods copy columns into properties by hand. The Limit methods let the ToList and ToObject
 * extensions do the mapping, so the caller may pick a subset of columns. The only state shared
 * between calls is the data context.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    /// <summary>
    /// Implements IVIewcsgroupviewchanel with read-only queries; nothing here writes to the view.
    /// </summary>
    public class MVIewcsgroupviewchanel : IVIewcsgroupviewchanel
    {
        /// <summary>
        /// Set once in the constructor and used by every query method; the class never opens or
        /// closes connections itself.
        /// </summary>
        private IDataContext _dataContext;       
        /// <summary>
        /// The context is stored as given with no null check, so a null context only fails at the
        /// first query call.
        /// </summary>
        public MVIewcsgroupviewchanel(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }		
		            
        /// <summary>
        /// Returns every row and column of the view unchanged; for schema "dbo" the text sent is
        /// SELECT * FROM dbo.[view_CSGroupViewChanel].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_CSGroupViewChanel]");
                return dt;
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the data context's own error.
                throw;
            }
        }
       
        /// <summary>
        /// The condition is appended after a single space, so it must be a complete SQL tail such
        /// as a WHERE or ORDER BY clause. No alias is declared in this query, so the condition
        /// cannot use the A. prefix that the other condition overloads allow.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_CSGroupViewChanel] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps the whole view into objects. Each column is copied only when the row holds a value,
        /// so a NULL column leaves the property at its default. An empty view yields an empty list,
        /// not null.
        /// </summary>
        public List<view_CSGroupViewChanel> GetListObject(string schema)
        {
            try
            {
                // Same text as the first GetDataTable overload, so this returns the same rows,
                // only mapped into objects.
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_CSGroupViewChanel]");
                List<view_CSGroupViewChanel> lstOut = new List<view_CSGroupViewChanel>();                    
                // One object is created per row, and rows are added in the order the query returns
                // them; no ORDER BY is added here, so the order is up to the database.
                foreach (DataRow dr in dt.Rows)
                {
                    view_CSGroupViewChanel vIewcsgroupviewchanel = new view_CSGroupViewChanel();
                    // Each column is read by name, so a view missing any of these columns makes
                    // the DataRow indexer throw, and the method fails before returning any rows.
                    if (dr["FK_GroupView"] != null && dr["FK_GroupView"] != DBNull.Value)
                    {
                        // An unboxing cast is used, not Convert, so the column must already hold a
                        // Guid; a string-typed column would throw InvalidCastException.
                        vIewcsgroupviewchanel.FK_GroupView = (Guid)dr["FK_GroupView"];
                    }
                    if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.FK_Chanel = (Guid)dr["FK_Chanel"];
                    }
                    if (dr["IsMainStream"] != null && dr["IsMainStream"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit column's bool directly and turns numeric
                        // values into true when nonzero; a string column must read "True" or
                        // "False" or a FormatException is thrown.
                        vIewcsgroupviewchanel.IsMainStream = Convert.ToBoolean(dr["IsMainStream"]);
                    }
                    if (dr["IndexView"] != null && dr["IndexView"] != DBNull.Value)
                    {
                        // Convert.ToInt32 widens smaller integer types and checks larger ones, so
                        // a value outside the int range throws OverflowException instead of
                        // wrapping.
                        vIewcsgroupviewchanel.IndexView = Convert.ToInt32(dr["IndexView"]);
                    }
                    if (dr["CameraIndex"] != null && dr["CameraIndex"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.CameraIndex = Convert.ToInt32(dr["CameraIndex"]);
                    }
                    if (dr["ChanelName"] != null && dr["ChanelName"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.ChanelName = Convert.ToString(dr["ChanelName"]);
                    }
                    if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.Port = Convert.ToInt32(dr["Port"]);
                    }
                    if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.IpAddress = Convert.ToString(dr["IpAddress"]);
                    }
                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.UserName = Convert.ToString(dr["UserName"]);
                    }
                    if (dr["Password"] != null && dr["Password"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.Password = Convert.ToString(dr["Password"]);
                    }
                    if (dr["ID"] != null && dr["ID"] != DBNull.Value)
                    {
                        // ID is read with the same strict Guid cast as the two foreign key columns
                        // above.
                        vIewcsgroupviewchanel.ID = (Guid)dr["ID"];
                    }
                    if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.DeviceName = Convert.ToString(dr["DeviceName"]);
                    }
                    if (dr["RtspUrl"] != null && dr["RtspUrl"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.RtspUrl = Convert.ToString(dr["RtspUrl"]);
                    }
                    if (dr["RtspPort"] != null && dr["RtspPort"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.RtspPort = Convert.ToInt32(dr["RtspPort"]);
                    }
                    if (dr["SnapShotUrl"] != null && dr["SnapShotUrl"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.SnapShotUrl = Convert.ToString(dr["SnapShotUrl"]);
                    }
                    if (dr["SnapShotPort"] != null && dr["SnapShotPort"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.SnapShotPort = Convert.ToInt32(dr["SnapShotPort"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["IsCapture"] != null && dr["IsCapture"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.IsCapture = Convert.ToBoolean(dr["IsCapture"]);
                    }
                    if (dr["IsPlayBack"] != null && dr["IsPlayBack"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.IsPlayBack = Convert.ToBoolean(dr["IsPlayBack"]);
                    }
                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.FilePath = Convert.ToString(dr["FilePath"]);
                    }
                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    }                  
                    // The object is added even when every column was NULL, so the list always has
                    // as many items as the table has rows.
                    lstOut.Add(vIewcsgroupviewchanel);
                }
                return lstOut;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the schema-only overload, but with a caller-written filter and parameter
        /// values passed through to GetData.
        /// </summary>
        public List<view_CSGroupViewChanel> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is aliased A, so the condition may use columns such as A.IsMainStream;
                // selecting A.* still returns every column the mapping below reads.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSGroupViewChanel] A " + condition, parameters);
                List<view_CSGroupViewChanel> lstOut = new List<view_CSGroupViewChanel>();                    
                foreach (DataRow dr in dt.Rows)
                {
                    view_CSGroupViewChanel vIewcsgroupviewchanel = new view_CSGroupViewChanel();
                    if (dr["FK_GroupView"] != null && dr["FK_GroupView"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.FK_GroupView = (Guid)dr["FK_GroupView"];
                    }
                    if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.FK_Chanel = (Guid)dr["FK_Chanel"];
                    }
                    if (dr["IsMainStream"] != null && dr["IsMainStream"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.IsMainStream = Convert.ToBoolean(dr["IsMainStream"]);
                    }
                    if (dr["IndexView"] != null && dr["IndexView"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.IndexView = Convert.ToInt32(dr["IndexView"]);
                    }
                    if (dr["CameraIndex"] != null && dr["CameraIndex"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.CameraIndex = Convert.ToInt32(dr["CameraIndex"]);
                    }
                    if (dr["ChanelName"] != null && dr["ChanelName"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.ChanelName = Convert.ToString(dr["ChanelName"]);
                    }
                    if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.Port = Convert.ToInt32(dr["Port"]);
                    }
                    if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.IpAddress = Convert.ToString(dr["IpAddress"]);
                    }
                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.UserName = Convert.ToString(dr["UserName"]);
                    }
                    if (dr["Password"] != null && dr["Password"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.Password = Convert.ToString(dr["Password"]);
                    }
                    if (dr["ID"] != null && dr["ID"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.ID = (Guid)dr["ID"];
                    }
                    if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.DeviceName = Convert.ToString(dr["DeviceName"]);
                    }
                    if (dr["RtspUrl"] != null && dr["RtspUrl"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.RtspUrl = Convert.ToString(dr["RtspUrl"]);
                    }
                    if (dr["RtspPort"] != null && dr["RtspPort"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.RtspPort = Convert.ToInt32(dr["RtspPort"]);
                    }
                    if (dr["SnapShotUrl"] != null && dr["SnapShotUrl"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.SnapShotUrl = Convert.ToString(dr["SnapShotUrl"]);
                    }
                    if (dr["SnapShotPort"] != null && dr["SnapShotPort"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.SnapShotPort = Convert.ToInt32(dr["SnapShotPort"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["IsCapture"] != null && dr["IsCapture"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.IsCapture = Convert.ToBoolean(dr["IsCapture"]);
                    }
                    if (dr["IsPlayBack"] != null && dr["IsPlayBack"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.IsPlayBack = Convert.ToBoolean(dr["IsPlayBack"]);
                    }
                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.FilePath = Convert.ToString(dr["FilePath"]);
                    }
                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        vIewcsgroupviewchanel.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    }                  
                    lstOut.Add(vIewcsgroupviewchanel);
                }
                return lstOut;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a page of rows with only the chosen columns, mapped by the ToList extension
        /// instead of by hand, so columns left out of the list are not read. The columns text is
        /// put straight after SELECT and may use the A alias.
        /// </summary>
        public List<view_CSGroupViewChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less selects the unpaged path, and skip is then ignored:
                // take 0 with skip 5 returns every matching row. The part after || can only be
                // true when take is 0, which the first test already covers.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // With no paging the filter and parameters go to GetData, just as in
                    // GetListObject.
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSGroupViewChanel] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take: take 10 with skip 20 is passed as 20,
                    // 10, asking the data context for the ten rows after the first twenty.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CSGroupViewChanel] A " + condition, skip, take, parameters);
                }
                // Both branches end here, so the paged and unpaged results go through the same
                // mapping.
                return dt.ToList<view_CSGroupViewChanel>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the first matching row as an object, or null when nothing matches. Extra
        /// matching rows are ignored, so the condition should have an ORDER BY if the choice among
        /// several rows matters.
        /// </summary>
        public view_CSGroupViewChanel GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same query text as the filtered GetListObject, so the same A alias is available
                // to the condition.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSGroupViewChanel] A " + condition, parameters);
                // The object is created only when at least one row came back; an empty result
                // skips straight to the null return.
                if(dt.Rows.Count > 0)
                {
                    view_CSGroupViewChanel vIewcsgroupviewchanel = new view_CSGroupViewChanel();
                    // The loop only ever visits the first row, because of the break at its end.
                    foreach(DataRow dr in dt.Rows)
                    {
                        if (dr["FK_GroupView"] != null && dr["FK_GroupView"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.FK_GroupView = (Guid)dr["FK_GroupView"];
                        }
                        if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.FK_Chanel = (Guid)dr["FK_Chanel"];
                        }
                        if (dr["IsMainStream"] != null && dr["IsMainStream"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.IsMainStream = Convert.ToBoolean(dr["IsMainStream"]);
                        }
                        if (dr["IndexView"] != null && dr["IndexView"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.IndexView = Convert.ToInt32(dr["IndexView"]);
                        }
                        if (dr["CameraIndex"] != null && dr["CameraIndex"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.CameraIndex = Convert.ToInt32(dr["CameraIndex"]);
                        }
                        if (dr["ChanelName"] != null && dr["ChanelName"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.ChanelName = Convert.ToString(dr["ChanelName"]);
                        }
                        if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.Port = Convert.ToInt32(dr["Port"]);
                        }
                        if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.IpAddress = Convert.ToString(dr["IpAddress"]);
                        }
                        if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.UserName = Convert.ToString(dr["UserName"]);
                        }
                        if (dr["Password"] != null && dr["Password"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.Password = Convert.ToString(dr["Password"]);
                        }
                        if (dr["ID"] != null && dr["ID"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.ID = (Guid)dr["ID"];
                        }
                        if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.DeviceName = Convert.ToString(dr["DeviceName"]);
                        }
                        if (dr["RtspUrl"] != null && dr["RtspUrl"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.RtspUrl = Convert.ToString(dr["RtspUrl"]);
                        }
                        if (dr["RtspPort"] != null && dr["RtspPort"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.RtspPort = Convert.ToInt32(dr["RtspPort"]);
                        }
                        if (dr["SnapShotUrl"] != null && dr["SnapShotUrl"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.SnapShotUrl = Convert.ToString(dr["SnapShotUrl"]);
                        }
                        if (dr["SnapShotPort"] != null && dr["SnapShotPort"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.SnapShotPort = Convert.ToInt32(dr["SnapShotPort"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["IsCapture"] != null && dr["IsCapture"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.IsCapture = Convert.ToBoolean(dr["IsCapture"]);
                        }
                        if (dr["IsPlayBack"] != null && dr["IsPlayBack"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.IsPlayBack = Convert.ToBoolean(dr["IsPlayBack"]);
                        }
                        if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.FilePath = Convert.ToString(dr["FilePath"]);
                        }
                        if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                        {
                            vIewcsgroupviewchanel.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                        }                    
                        // Stops after the first row, so later rows never overwrite the properties
                        // already set.
                        break;
                    }
                    // Columns that were NULL in that first row keep their default values in the
                    // returned object.
                    return vIewcsgroupviewchanel;
                }
                // Null, not an empty object, tells the caller that no row matched.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-row form of GetListObjectLimit: the caller picks the columns, and the ToObject
        /// extension maps the result.
        /// </summary>
        public view_CSGroupViewChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // No paging is applied, so every matching row is fetched even though only one
                // object is returned.
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSGroupViewChanel] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // The row count is checked first, so ToObject is only called on a table that
                    // has at least one row.
                    return dt.ToObject<view_CSGroupViewChanel>();
                }
                // As in GetObject, null means no matching row.
                return null;
            }
            catch
            {
                throw;
            }
        }
    }

}
