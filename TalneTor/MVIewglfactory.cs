/*
 * Reads the view_GLFactory view from a caller-named schema and returns it either as raw DataTables
 * or as view_GLFactory objects holding the factory's identifiers, names, location, note, inactive
 * flag, create and modify details and organization name. Each method builds its SELECT text from
 * the schema, the view name and any caller-supplied condition or column list. It passes that text,
 * with its parameters, to the IDataContext received in the constructor, which is the only state
 * the class keeps. The two GetListObject overloads and GetObject copy the same fifteen columns by
 * hand and skip DBNull values. The Limit methods hand the table to the ToList and ToObject
 * conversions instead. The catch blocks rethrow, so data-context and conversion exceptions reach
 * the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
namespace TalneTor
{
    public class MVIewglfactory: IVIewglfactory
    {
        /// <summary>
        /// Every query in this class goes through this data context; the class keeps no other state
        /// between calls.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewglfactory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view with no filter, as a DataTable whose column types come from the
        /// data context.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLFactory]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is concatenated directly after the view name with no alias, so it must
        /// bring its own keyword such as WHERE or ORDER BY and cannot use the A prefix that the
        /// other conditional readers accept.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLFactory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one view_GLFactory per row, in the order the rows come back; an empty view gives
        /// an empty list, not null.
        /// </summary>
        public List<view_GLFactory> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable;
                dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLFactory]");
                List<view_GLFactory> returnValue = new List<view_GLFactory>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_GLFactory objbatch = new view_GLFactory();
                    // The DataRow indexer throws ArgumentException for a column name the result
                    // lacks, so the view must return all fifteen columns read below. An empty
                    // column arrives as DBNull.Value and is skipped, which leaves that property at
                    // the value a new instance starts with.
                    if (dr["FactoryId"] != null && dr["FactoryId"] != DBNull.Value)
                    {
                        // The cast unboxes, so the column must already hold a System.Guid; a
                        // string holding a GUID's text throws InvalidCastException rather than
                        // being parsed.
                        objbatch.FactoryId = (Guid)dr["FactoryId"];
                    }
                    if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
                    {
                        objbatch.FactoryName = Convert.ToString(dr["FactoryName"]);
                    }
                    if (dr["FK_OrgranizationId"] != null && dr["FK_OrgranizationId"] != DBNull.Value)
                    {
                        objbatch.FK_OrgranizationId = (Guid)dr["FK_OrgranizationId"];
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        objbatch.Location = Convert.ToString(dr["Location"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        objbatch.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean passes a bool through, maps numbers by zero or
                        // non-zero (1 gives true, 0 gives false) and accepts only the strings True
                        // or False in any case, throwing FormatException for other text.
                        objbatch.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        objbatch.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // A DateTime value passes straight through; a string is parsed using the
                        // current culture, so a text date such as 03/04 can map to different days
                        // under different cultures.
                        objbatch.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["MofifyUser"] != null && dr["MofifyUser"] != DBNull.Value)
                    {
                        objbatch.MofifyUser = Convert.ToString(dr["MofifyUser"]);
                    }
                    if (dr["MofifyDate"] != null && dr["MofifyDate"] != DBNull.Value)
                    {
                        objbatch.MofifyDate = Convert.ToDateTime(dr["MofifyDate"]);
                    }
                    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                    {
                        objbatch.CRFullName = Convert.ToString(dr["CRFullName"]);
                    }
                    if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                    {
                        objbatch.MDFullName = Convert.ToString(dr["MDFullName"]);
                    }
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        objbatch.ShortName = Convert.ToString(dr["ShortName"]);
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        objbatch.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                    {
                        objbatch.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    }
                    returnValue.Add(objbatch);
                }
                return returnValue;
            }
            catch
            {
                throw;
            }
        }

        public List<view_GLFactory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // The alias A lets the condition refer to columns as A.FactoryName or add a JOIN,
                // while SELECT A.* keeps the result limited to the view's own columns.
                dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLFactory] A " + condition, parameters);
                List<view_GLFactory> returnValue = new List<view_GLFactory>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_GLFactory objbatch = new view_GLFactory();
                    // This mapping repeats the unfiltered reader's column for column and is
                    // repeated again in GetObject; a column added to or dropped from the view has
                    // to be changed in all three places, or the indexer throws for the dropped
                    // name.
                    if (dr["FactoryId"] != null && dr["FactoryId"] != DBNull.Value)
                    {
                        objbatch.FactoryId = (Guid)dr["FactoryId"];
                    }
                    if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
                    {
                        objbatch.FactoryName = Convert.ToString(dr["FactoryName"]);
                    }
                    if (dr["FK_OrgranizationId"] != null && dr["FK_OrgranizationId"] != DBNull.Value)
                    {
                        objbatch.FK_OrgranizationId = (Guid)dr["FK_OrgranizationId"];
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        objbatch.Location = Convert.ToString(dr["Location"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        objbatch.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        objbatch.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        objbatch.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        objbatch.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["MofifyUser"] != null && dr["MofifyUser"] != DBNull.Value)
                    {
                        objbatch.MofifyUser = Convert.ToString(dr["MofifyUser"]);
                    }
                    if (dr["MofifyDate"] != null && dr["MofifyDate"] != DBNull.Value)
                    {
                        objbatch.MofifyDate = Convert.ToDateTime(dr["MofifyDate"]);
                    }
                    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                    {
                        objbatch.CRFullName = Convert.ToString(dr["CRFullName"]);
                    }
                    if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                    {
                        objbatch.MDFullName = Convert.ToString(dr["MDFullName"]);
                    }
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        objbatch.ShortName = Convert.ToString(dr["ShortName"]);
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        objbatch.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                    {
                        objbatch.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    }
                    returnValue.Add(objbatch);
                }
                return returnValue;
            }
            catch
            {
                throw;
            }
        }
		
		public List<view_GLFactory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dataTable;
                // A take of zero or below fetches every matching row and ignores skip; only a
                // positive take switches to paging.
                if (take <= 0 || (take == 0 && skip == 0))//Lay het
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLFactory] A " + condition, parameters);
                }
                else //Lay theo take skip
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameters; take 10 and skip 0 for a first page of ten becomes a call with 0
                    // and then 10.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_GLFactory] A " + condition, skip, take, parameters);
                }
                // The ToList conversion only sees the columns the caller selected, so properties
                // for columns left out of the list receive nothing from this query.
                return dataTable.ToList<view_GLFactory>();
            }
            catch
            {
                throw;
            }
        }
        public view_GLFactory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLFactory] A " + condition, parameters);
                // No matching row returns null, so callers must check for null rather than for an
                // empty object.
                if (dataTable.Rows.Count > 0)
                {
                    view_GLFactory objview_GLFactory = new view_GLFactory();
                    // The loop maps the first row and then breaks, so if the condition matches
                    // several factories only the first row returned is used.
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["FactoryId"] != null && dr["FactoryId"] != DBNull.Value)
                        {
                            objview_GLFactory.FactoryId = (Guid)dr["FactoryId"];
                        }
                        if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
                        {
                            objview_GLFactory.FactoryName = Convert.ToString(dr["FactoryName"]);
                        }
                        if (dr["FK_OrgranizationId"] != null && dr["FK_OrgranizationId"] != DBNull.Value)
                        {
                            objview_GLFactory.FK_OrgranizationId = (Guid)dr["FK_OrgranizationId"];
                        }
                        if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                        {
                            objview_GLFactory.Location = Convert.ToString(dr["Location"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            objview_GLFactory.Note = Convert.ToString(dr["Note"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            objview_GLFactory.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            objview_GLFactory.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            objview_GLFactory.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["MofifyUser"] != null && dr["MofifyUser"] != DBNull.Value)
                        {
                            objview_GLFactory.MofifyUser = Convert.ToString(dr["MofifyUser"]);
                        }
                        if (dr["MofifyDate"] != null && dr["MofifyDate"] != DBNull.Value)
                        {
                            objview_GLFactory.MofifyDate = Convert.ToDateTime(dr["MofifyDate"]);
                        }
                        if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                        {
                            objview_GLFactory.CRFullName = Convert.ToString(dr["CRFullName"]);
                        }
                        if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                        {
                            objview_GLFactory.MDFullName = Convert.ToString(dr["MDFullName"]);
                        }
                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                        {
                            objview_GLFactory.ShortName = Convert.ToString(dr["ShortName"]);
                        }
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            objview_GLFactory.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }
                        if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                        {
                            objview_GLFactory.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                        }
                        break;
                    }
                    return objview_GLFactory;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
		
		public view_GLFactory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLFactory] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    // ToObject is reached only when the table holds at least one row; an empty
                    // result returns null without calling it.
                    return dataTable.ToObject<view_GLFactory>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
