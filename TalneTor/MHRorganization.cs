/*
 * Reads and writes rows of the HROrganization table under a schema the caller names, sending every
 * statement through the injected IDataContext. Read methods build a SELECT from the schema prefix
 * plus optional caller text such as a WHERE clause. They then return the DataTable as it is, copy
 * each column by hand into new HROrganization objects, or hand a chosen column subset to the
 * ToList/ToObject extensions. Write methods bind object properties as name/value parameter pairs
 * and run ExecuteNonQuery, and the "All" variants loop over a list one row per call. The data
 * context field is the only state, and every method shares it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IHRorganization as a table gateway that holds no rows itself. Each call builds
    /// its SQL text, runs it immediately and returns the result, so there is nothing to flush or
    /// submit afterwards despite the OnSubmit names.
    /// </summary>
    public class MHRorganization:IHRorganization
    {
        /// <summary>
        /// Set once by the constructor and used by every method. The class never checks it for
        /// null, so a null context fails on the first query with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Takes the data context that runs all queries and statements; no connection or command
        /// work happens here.
        /// </summary>
        public MHRorganization(IDataContext dataContext)
        {
            _dataContext=dataContext;
        }
          /// <summary>
          /// Returns the whole table as an untyped DataTable, for example for a caller that binds
          /// it straight to a grid. The schema is placed into the SQL text as it is, so "dbo" gives
          /// "SELECT * FROM dbo.[HROrganization]". A schema name that needs quoting must be passed
          /// already bracketed, because only the table name is bracketed here.
          /// </summary>
          public DataTable GetDataTable(string schema)
        {
            try
            {
                var queryString="SELECT * FROM " + schema + ".[HROrganization]";
                return _dataContext.GetData(queryString);
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema,string condition,params object[] parameters)
        {
            try
            {
                var queryString="SELECT * FROM " + schema + ".[HROrganization] " + condition;
                // The parameters array goes to GetData unchanged. The calls built in this class
                // lay it out as alternating name and value entries, such as {"@OrganizationID",
                // id}.
                return _dataContext.GetData(queryString,parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row of the table and turns each one into a new HROrganization by copying the
        /// 22 named columns one by one. A table with no rows gives an empty list, not null. Each
        /// column name below is read through the DataRow indexer, which throws ArgumentException if
        /// the result lacks that column, so the SELECT must return all of them.
        /// </summary>
        public List<HROrganization> GetListObject(string schema)
        {
            try
            {
                var queryString="SELECT * FROM " + schema + ".[HROrganization]";
                DataTable dt = _dataContext.GetData(queryString);
                List<HROrganization> list = new List<HROrganization>();
                // One object per row, in the order GetData returned them; no ORDER BY is added, so
                // that order is whatever the database yields.
                foreach (DataRow row in dt.Rows)
                {
                    HROrganization _HROrganization = new HROrganization();

                    // A database NULL arrives as DBNull.Value, and the property is then left at
                    // the default the HROrganization type gives it. The same test guards every
                    // column below.
                    if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                    {
                        // A direct unboxing cast, so the column must hold a Guid. Any other stored
                        // type throws InvalidCastException instead of being converted.
                        _HROrganization.OrganizationID = (System.Guid)row["OrganizationID"];
                    }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                    {
                        _HROrganization.ShortCode = System.Convert.ToString(row["ShortCode"]);
                    }
                    if (row["FK_ParentOrganizationID"] != null && row["FK_ParentOrganizationID"] != DBNull.Value)
                    {
                        // Unboxes the stored Guid into the nullable property. A NULL parent is
                        // skipped by the test above rather than reaching this cast.
                        _HROrganization.FK_ParentOrganizationID = (System.Guid?)row["FK_ParentOrganizationID"];
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        _HROrganization.ShortName = System.Convert.ToString(row["ShortName"]);
                    }
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                    {
                        _HROrganization.OrganizationName = System.Convert.ToString(row["OrganizationName"]);
                    }
                    if (row["Address"] != null && row["Address"] != DBNull.Value)
                    {
                        _HROrganization.Address = System.Convert.ToString(row["Address"]);
                    }
                    if (row["TaxCode"] != null && row["TaxCode"] != DBNull.Value)
                    {
                        _HROrganization.TaxCode = System.Convert.ToString(row["TaxCode"]);
                    }
                    if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                    {
                        _HROrganization.Phone = System.Convert.ToString(row["Phone"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime value or a parseable string, so a
                        // text column like "2020-01-31" would also convert. An unparseable string
                        // throws FormatException.
                        _HROrganization.CreatedDate = System.Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HROrganization.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        _HROrganization.LastModifyDate = System.Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        _HROrganization.LastModifyUser = System.Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean turns numeric values into a flag, so 1 becomes true
                        // and 0 becomes false. It also parses the strings "True" and "False".
                        _HROrganization.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        // Cast straight to a byte array, so the column must be binary. RowVersion
                        // is read by every hand-copy mapper but is never written by the insert or
                        // update statements below.
                        _HROrganization.RowVersion = (byte[])row["RowVersion"];
                    }
                    if (row["OrganizationNameEN"] != null && row["OrganizationNameEN"] != DBNull.Value)
                    {
                        _HROrganization.OrganizationNameEN = System.Convert.ToString(row["OrganizationNameEN"]);
                    }
                    if (row["Website"] != null && row["Website"] != DBNull.Value)
                    {
                        _HROrganization.Website = System.Convert.ToString(row["Website"]);
                    }
                    if (row["Logo"] != null && row["Logo"] != DBNull.Value)
                    {
                        _HROrganization.Logo = System.Convert.ToString(row["Logo"]);
                    }
                    if (row["Manager"] != null && row["Manager"] != DBNull.Value)
                    {
                        _HROrganization.Manager = System.Convert.ToString(row["Manager"]);
                    }
                    if (row["Fax"] != null && row["Fax"] != DBNull.Value)
                    {
                        _HROrganization.Fax = System.Convert.ToString(row["Fax"]);
                    }
                    if (row["Hotline"] != null && row["Hotline"] != DBNull.Value)
                    {
                        _HROrganization.Hotline = System.Convert.ToString(row["Hotline"]);
                    }
                    if (row["Email"] != null && row["Email"] != DBNull.Value)
                    {
                        _HROrganization.Email = System.Convert.ToString(row["Email"]);
                    }
                    if (row["MitaCode"] != null && row["MitaCode"] != DBNull.Value)
                    {
                        _HROrganization.MitaCode = System.Convert.ToString(row["MitaCode"]);
                    }
                    
                    // The object is added even when every column was NULL, so the list length
                    // always equals the row count.
                    list.Add(_HROrganization);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Same per-row copy as the overload above, but with a caller condition. The table is
        /// aliased A and the statement selects A.*, so a condition may join other tables while the
        /// result keeps only this table's columns. That keeps the by-name reads below valid. Empty
        /// condition text returns every row.
        /// </summary>
        public List<HROrganization> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                var queryString="SELECT A.* FROM " + schema + ".[HROrganization] A " + condition;
                DataTable dt = _dataContext.GetData(queryString,parameters);
                List<HROrganization> list = new List<HROrganization>();
                foreach (DataRow row in dt.Rows)
                {
                    HROrganization _HROrganization = new HROrganization();

                    // Each block from here to MitaCode follows the same DBNull-guarded copy as the
                    // parameterless overload.
                    if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                    {
                        _HROrganization.OrganizationID = (System.Guid)row["OrganizationID"];
                    }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                    {
                        _HROrganization.ShortCode = System.Convert.ToString(row["ShortCode"]);
                    }
                    if (row["FK_ParentOrganizationID"] != null && row["FK_ParentOrganizationID"] != DBNull.Value)
                    {
                        _HROrganization.FK_ParentOrganizationID = (System.Guid?)row["FK_ParentOrganizationID"];
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        _HROrganization.ShortName = System.Convert.ToString(row["ShortName"]);
                    }
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                    {
                        _HROrganization.OrganizationName = System.Convert.ToString(row["OrganizationName"]);
                    }
                    if (row["Address"] != null && row["Address"] != DBNull.Value)
                    {
                        _HROrganization.Address = System.Convert.ToString(row["Address"]);
                    }
                    if (row["TaxCode"] != null && row["TaxCode"] != DBNull.Value)
                    {
                        _HROrganization.TaxCode = System.Convert.ToString(row["TaxCode"]);
                    }
                    if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                    {
                        _HROrganization.Phone = System.Convert.ToString(row["Phone"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        _HROrganization.CreatedDate = System.Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HROrganization.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        _HROrganization.LastModifyDate = System.Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        _HROrganization.LastModifyUser = System.Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _HROrganization.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        _HROrganization.RowVersion = (byte[])row["RowVersion"];
                    }
                    if (row["OrganizationNameEN"] != null && row["OrganizationNameEN"] != DBNull.Value)
                    {
                        _HROrganization.OrganizationNameEN = System.Convert.ToString(row["OrganizationNameEN"]);
                    }
                    if (row["Website"] != null && row["Website"] != DBNull.Value)
                    {
                        _HROrganization.Website = System.Convert.ToString(row["Website"]);
                    }
                    if (row["Logo"] != null && row["Logo"] != DBNull.Value)
                    {
                        _HROrganization.Logo = System.Convert.ToString(row["Logo"]);
                    }
                    if (row["Manager"] != null && row["Manager"] != DBNull.Value)
                    {
                        _HROrganization.Manager = System.Convert.ToString(row["Manager"]);
                    }
                    if (row["Fax"] != null && row["Fax"] != DBNull.Value)
                    {
                        _HROrganization.Fax = System.Convert.ToString(row["Fax"]);
                    }
                    if (row["Hotline"] != null && row["Hotline"] != DBNull.Value)
                    {
                        _HROrganization.Hotline = System.Convert.ToString(row["Hotline"]);
                    }
                    if (row["Email"] != null && row["Email"] != DBNull.Value)
                    {
                        _HROrganization.Email = System.Convert.ToString(row["Email"]);
                    }
                    if (row["MitaCode"] != null && row["MitaCode"] != DBNull.Value)
                    {
                        _HROrganization.MitaCode = System.Convert.ToString(row["MitaCode"]);
                    }
                    
                    // Rows become objects one for one; a condition matching nothing yields an
                    // empty list.
                    list.Add(_HROrganization);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Paged or narrowed read in which the caller picks the SELECT list (for example
        /// "A.OrganizationID, A.ShortName") and an optional condition against alias A. Rows are
        /// fetched whole when take is not positive; otherwise only a window of rows is fetched. The
        /// columns text is inserted as it is, so it must be valid SQL for a SELECT list.
        /// </summary>
        public  List<HROrganization> GetListObjectLimit(string schema,string columns, string condition, int take, int skip,params object[] parameters)
        {
            try
            {
                // Assigned by exactly one of the two branches below before it is used.
                DataTable dt=null;

                // Chooses between a full fetch and a page. For example, take=0 with skip=20 takes
                // this branch and returns all rows, because skip is ignored whenever take is zero
                // or negative. With take=10 and skip=20 the else branch asks GetDataRows for the
                // window instead.
                if (take <= 0 || (take==0 && skip==0))
                {
                    // The full-fetch SQL; it is the same text the paged branch builds, so the two
                    // branches differ only in which data context call runs it.
                    var queryString="SELECT " + columns + " FROM " + schema + ".[HROrganization] A " + condition;
                    dt=_dataContext.GetData(queryString,parameters);
                }
                else
                {

                    var queryString="SELECT " + columns + " FROM " + schema + ".[HROrganization] A " + condition;
                    // GetDataRows is called with skip before take, the reverse of this method's
                    // own parameter order. Swapping them while editing would silently change the
                    // page that comes back.
                    dt=_dataContext.GetDataRows(queryString,skip,take,parameters);

                }
                // Mapping here goes through the ToList<HROrganization> extension on DataTable, not
                // the per-column copy used elsewhere in this class. That copy indexes every column
                // by name and so needs all of them present in the result.
                List<HROrganization> list = dt.ToList<HROrganization>();

                return list;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one organization by primary key, binding the id as a parameter rather than
        /// inserting it into the SQL text. Returns null when no row has that id.
        /// </summary>
        public HROrganization GetObject(string schema,System.Guid OrganizationID)
        {
            try
            {
                var queryString="SELECT * FROM " + schema + ".[HROrganization] where OrganizationID=@OrganizationID";
                // The parameter array is the single pair "@OrganizationID" followed by its Guid
                // value, matching the placeholder in the WHERE clause.
                DataTable dt = _dataContext.GetData(queryString,new object[] {"@OrganizationID",OrganizationID});
                // Checking the count first lets the method return null for a missing id instead of
                // an empty object.
                if (dt.Rows.Count > 0)
                {
                    // Created once outside the loop, because at most one row is copied into it.
                    HROrganization _HROrganization = new HROrganization();
                    // The loop body runs only once, since the break at its end stops after the
                    // first row. A key lookup should match one row, and any extra rows would be
                    // ignored.
                    foreach (DataRow row in dt.Rows)
                    {


                        if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                        {
                            _HROrganization.OrganizationID = (System.Guid)row["OrganizationID"];
                        }
                        if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                        {
                            _HROrganization.ShortCode = System.Convert.ToString(row["ShortCode"]);
                        }
                        if (row["FK_ParentOrganizationID"] != null && row["FK_ParentOrganizationID"] != DBNull.Value)
                        {
                            _HROrganization.FK_ParentOrganizationID = (System.Guid?)row["FK_ParentOrganizationID"];
                        }
                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                        {
                            _HROrganization.ShortName = System.Convert.ToString(row["ShortName"]);
                        }
                        if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                        {
                            _HROrganization.OrganizationName = System.Convert.ToString(row["OrganizationName"]);
                        }
                        if (row["Address"] != null && row["Address"] != DBNull.Value)
                        {
                            _HROrganization.Address = System.Convert.ToString(row["Address"]);
                        }
                        if (row["TaxCode"] != null && row["TaxCode"] != DBNull.Value)
                        {
                            _HROrganization.TaxCode = System.Convert.ToString(row["TaxCode"]);
                        }
                        if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                        {
                            _HROrganization.Phone = System.Convert.ToString(row["Phone"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            _HROrganization.CreatedDate = System.Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _HROrganization.CreateUser = System.Convert.ToString(row["CreateUser"]);
                        }
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        {
                            _HROrganization.LastModifyDate = System.Convert.ToDateTime(row["LastModifyDate"]);
                        }
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        {
                            _HROrganization.LastModifyUser = System.Convert.ToString(row["LastModifyUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HROrganization.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            _HROrganization.RowVersion = (byte[])row["RowVersion"];
                        }
                        if (row["OrganizationNameEN"] != null && row["OrganizationNameEN"] != DBNull.Value)
                        {
                            _HROrganization.OrganizationNameEN = System.Convert.ToString(row["OrganizationNameEN"]);
                        }
                        if (row["Website"] != null && row["Website"] != DBNull.Value)
                        {
                            _HROrganization.Website = System.Convert.ToString(row["Website"]);
                        }
                        if (row["Logo"] != null && row["Logo"] != DBNull.Value)
                        {
                            _HROrganization.Logo = System.Convert.ToString(row["Logo"]);
                        }
                        if (row["Manager"] != null && row["Manager"] != DBNull.Value)
                        {
                            _HROrganization.Manager = System.Convert.ToString(row["Manager"]);
                        }
                        if (row["Fax"] != null && row["Fax"] != DBNull.Value)
                        {
                            _HROrganization.Fax = System.Convert.ToString(row["Fax"]);
                        }
                        if (row["Hotline"] != null && row["Hotline"] != DBNull.Value)
                        {
                            _HROrganization.Hotline = System.Convert.ToString(row["Hotline"]);
                        }
                        if (row["Email"] != null && row["Email"] != DBNull.Value)
                        {
                            _HROrganization.Email = System.Convert.ToString(row["Email"]);
                        }
                        if (row["MitaCode"] != null && row["MitaCode"] != DBNull.Value)
                        {
                            _HROrganization.MitaCode = System.Convert.ToString(row["MitaCode"]);
                        }
                        
                        // Ends after the first row so a second row cannot overwrite the fields
                        // just copied.
                        break;
                    }
                    return _HROrganization;
                }
                // Reached only when the query matched no row; callers must test for null before
                // using the result.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matching a caller condition written against alias A, or null when
        /// nothing matches. If the condition matches several rows, the one returned depends on the
        /// order the database yields, so a caller needing a particular one should put an ORDER BY
        /// in the condition.
        /// </summary>
        public HROrganization GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                var queryString="SELECT A.* FROM " + schema + ".[HROrganization] A " + condition;
                // Caller parameters go to GetData unchanged, so any placeholder the condition
                // names must appear in them as a name/value pair.
                DataTable dt = _dataContext.GetData(queryString,parameters);
                if (dt.Rows.Count > 0)
                {
                    HROrganization _HROrganization = new HROrganization();
                    // As in the key lookup, the break below limits the copy to the first row.
                    foreach (DataRow row in dt.Rows)
                    {


                        if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                        {
                            _HROrganization.OrganizationID = (System.Guid)row["OrganizationID"];
                        }
                        if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                        {
                            _HROrganization.ShortCode = System.Convert.ToString(row["ShortCode"]);
                        }
                        if (row["FK_ParentOrganizationID"] != null && row["FK_ParentOrganizationID"] != DBNull.Value)
                        {
                            _HROrganization.FK_ParentOrganizationID = (System.Guid?)row["FK_ParentOrganizationID"];
                        }
                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                        {
                            _HROrganization.ShortName = System.Convert.ToString(row["ShortName"]);
                        }
                        if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                        {
                            _HROrganization.OrganizationName = System.Convert.ToString(row["OrganizationName"]);
                        }
                        if (row["Address"] != null && row["Address"] != DBNull.Value)
                        {
                            _HROrganization.Address = System.Convert.ToString(row["Address"]);
                        }
                        if (row["TaxCode"] != null && row["TaxCode"] != DBNull.Value)
                        {
                            _HROrganization.TaxCode = System.Convert.ToString(row["TaxCode"]);
                        }
                        if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                        {
                            _HROrganization.Phone = System.Convert.ToString(row["Phone"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            _HROrganization.CreatedDate = System.Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _HROrganization.CreateUser = System.Convert.ToString(row["CreateUser"]);
                        }
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        {
                            _HROrganization.LastModifyDate = System.Convert.ToDateTime(row["LastModifyDate"]);
                        }
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        {
                            _HROrganization.LastModifyUser = System.Convert.ToString(row["LastModifyUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HROrganization.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            _HROrganization.RowVersion = (byte[])row["RowVersion"];
                        }
                        if (row["OrganizationNameEN"] != null && row["OrganizationNameEN"] != DBNull.Value)
                        {
                            _HROrganization.OrganizationNameEN = System.Convert.ToString(row["OrganizationNameEN"]);
                        }
                        if (row["Website"] != null && row["Website"] != DBNull.Value)
                        {
                            _HROrganization.Website = System.Convert.ToString(row["Website"]);
                        }
                        if (row["Logo"] != null && row["Logo"] != DBNull.Value)
                        {
                            _HROrganization.Logo = System.Convert.ToString(row["Logo"]);
                        }
                        if (row["Manager"] != null && row["Manager"] != DBNull.Value)
                        {
                            _HROrganization.Manager = System.Convert.ToString(row["Manager"]);
                        }
                        if (row["Fax"] != null && row["Fax"] != DBNull.Value)
                        {
                            _HROrganization.Fax = System.Convert.ToString(row["Fax"]);
                        }
                        if (row["Hotline"] != null && row["Hotline"] != DBNull.Value)
                        {
                            _HROrganization.Hotline = System.Convert.ToString(row["Hotline"]);
                        }
                        if (row["Email"] != null && row["Email"] != DBNull.Value)
                        {
                            _HROrganization.Email = System.Convert.ToString(row["Email"]);
                        }
                        if (row["MitaCode"] != null && row["MitaCode"] != DBNull.Value)
                        {
                            _HROrganization.MitaCode = System.Convert.ToString(row["MitaCode"]);
                        }
                        
                        // Any later rows are skipped.
                        break;
                    }
                    return _HROrganization;
                }
                // No matching row gives null, not an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object read for a caller-chosen column list, with mapping left to the
        /// ToObject&lt;HROrganization&gt; extension instead of the by-name copy. That lets columns
        /// name only a subset of the table.
        /// </summary>
        public HROrganization GetObjectLimit(string schema,string columns, string condition,params object[] parameters)
        {
            try
            {
                var queryString="SELECT " + columns + " FROM " + schema + ".[HROrganization] A " + condition;
                DataTable dt = _dataContext.GetData(queryString,parameters);
                // ToObject is reached only when at least one row came back; an empty result
                // returns null before the extension runs.
                if (dt.Rows.Count > 0)
                {
                    var _HROrganization = dt.ToObject<HROrganization>();
                    return _HROrganization;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts one row from the object's properties and returns true when ExecuteNonQuery
        /// completes; any failure, such as a duplicate key, comes back to the caller as the
        /// exception itself. The key is taken from the object as it is, since nothing here assigns
        /// an OrganizationID. RowVersion is left out of the 21-column list, so whatever the object
        /// holds there is not sent.
        /// </summary>
        public bool InsertOnSubmit(string schema, HROrganization _HROrganization)
        {
            try
            {
                // The column list and the VALUES list must stay in the same order and length.
                // Adding a column means adding it to both lists and adding its name/value pair to
                // the array below.
                var queryString="INSERT INTO " + schema + ".[HROrganization](OrganizationID, ShortCode, FK_ParentOrganizationID, ShortName, OrganizationName, Address, TaxCode, Phone, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, OrganizationNameEN, Website, Logo, Manager, Fax, Hotline, Email, MitaCode) " 
                                				+ "VALUES(@OrganizationID, @ShortCode, @FK_ParentOrganizationID, @ShortName, @OrganizationName, @Address, @TaxCode, @Phone, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @OrganizationNameEN, @Website, @Logo, @Manager, @Fax, @Hotline, @Email, @MitaCode)";
                // Parameters are passed as a flat array in which each "@Name" string is followed
                // directly by its value. The pairing is by position, so dropping one entry shifts
                // every later value onto the wrong name. The two date fields go through the data
                // context's ConvertDateString before binding, while every other value is bound as
                // the property holds it.
                _dataContext.ExecuteNonQuery(queryString,new object[]{ 
																 "@OrganizationID",_HROrganization.OrganizationID
                                                                ,"@ShortCode",_HROrganization.ShortCode
                                                                ,"@FK_ParentOrganizationID",_HROrganization.FK_ParentOrganizationID
                                                                ,"@ShortName",_HROrganization.ShortName
                                                                ,"@OrganizationName",_HROrganization.OrganizationName
                                                                ,"@Address",_HROrganization.Address
                                                                ,"@TaxCode",_HROrganization.TaxCode
                                                                ,"@Phone",_HROrganization.Phone
                                                                ,"@CreatedDate",_dataContext.ConvertDateString(_HROrganization.CreatedDate)
                                                                ,"@CreateUser",_HROrganization.CreateUser
                                                                ,"@LastModifyDate",_dataContext.ConvertDateString(_HROrganization.LastModifyDate)
                                                                ,"@LastModifyUser",_HROrganization.LastModifyUser
                                                                ,"@Inactive",_HROrganization.Inactive
                                                                ,"@OrganizationNameEN",_HROrganization.OrganizationNameEN
                                                                ,"@Website",_HROrganization.Website
                                                                ,"@Logo",_HROrganization.Logo
                                                                ,"@Manager",_HROrganization.Manager
                                                                ,"@Fax",_HROrganization.Fax
                                                                ,"@Hotline",_HROrganization.Hotline
                                                                ,"@Email",_HROrganization.Email
                                                                ,"@MitaCode",_HROrganization.MitaCode
                                                                });
                // The affected-row count from ExecuteNonQuery is not examined; success here only
                // means no exception was thrown.
                return true;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts the list items one at a time, in list order, with one statement per item. No
        /// transaction is opened here, so if item three throws, items one and two stay inserted and
        /// the rest are never tried. A null list throws on the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HROrganization> _HROrganizations)
        {
            foreach (var _HROrganization in _HROrganizations)
            {
                 // The true returned by InsertOnSubmit is discarded.
                 InsertOnSubmit(schema,_HROrganization);
            }
        }
        

        /// <summary>
        /// Runs the same 21-column insert as InsertOnSubmit but returns the number ExecuteNonQuery
        /// reports instead of a bool. Unlike the other methods it catches every exception and
        /// returns -1, so a failed insert shows up only as that value and the exception itself is
        /// lost.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HROrganization _HROrganization)
        {
            try
            {
                var queryString="INSERT INTO " + schema + ".[HROrganization](OrganizationID, ShortCode, FK_ParentOrganizationID, ShortName, OrganizationName, Address, TaxCode, Phone, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, OrganizationNameEN, Website, Logo, Manager, Fax, Hotline, Email, MitaCode) " 
                                				+ "VALUES(@OrganizationID, @ShortCode, @FK_ParentOrganizationID, @ShortName, @OrganizationName, @Address, @TaxCode, @Phone, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @OrganizationNameEN, @Website, @Logo, @Manager, @Fax, @Hotline, @Email, @MitaCode)";
                // The parameter pairs mirror InsertOnSubmit's, with each name followed by its
                // value and both dates passed through ConvertDateString.
                int affected=_dataContext.ExecuteNonQuery(queryString,new object[]{ 
                                                                 "@OrganizationID",_HROrganization.OrganizationID 
                                                                ,"@ShortCode",_HROrganization.ShortCode 
                                                                ,"@FK_ParentOrganizationID",_HROrganization.FK_ParentOrganizationID 
                                                                ,"@ShortName",_HROrganization.ShortName 
                                                                ,"@OrganizationName",_HROrganization.OrganizationName 
                                                                ,"@Address",_HROrganization.Address 
                                                                ,"@TaxCode",_HROrganization.TaxCode 
                                                                ,"@Phone",_HROrganization.Phone 
                                                                ,"@CreatedDate",_dataContext.ConvertDateString(_HROrganization.CreatedDate) 
                                                                ,"@CreateUser",_HROrganization.CreateUser 
                                                                ,"@LastModifyDate",_dataContext.ConvertDateString(_HROrganization.LastModifyDate) 
                                                                ,"@LastModifyUser",_HROrganization.LastModifyUser 
                                                                ,"@Inactive",_HROrganization.Inactive 
                                                                ,"@OrganizationNameEN",_HROrganization.OrganizationNameEN 
                                                                ,"@Website",_HROrganization.Website 
                                                                ,"@Logo",_HROrganization.Logo 
                                                                ,"@Manager",_HROrganization.Manager 
                                                                ,"@Fax",_HROrganization.Fax 
                                                                ,"@Hotline",_HROrganization.Hotline 
                                                                ,"@Email",_HROrganization.Email 
                                                                ,"@MitaCode",_HROrganization.MitaCode 
                                                                });
                // This is ExecuteNonQuery's result for the single INSERT; nothing here reads back
                // a generated value.
                return affected;
            }
            catch
            {
                // Every failure, whether a connection error, constraint violation or conversion
                // fault, maps to -1, so callers must check for it before treating the result as a
                // count.
                return -1;
            }

        }

        /// <summary>
        /// Overwrites all 20 non-key columns of the row whose OrganizationID matches the object's,
        /// and returns the count ExecuteNonQuery reports. Null properties are written over the
        /// stored values as well, so a partly filled object clears the fields it leaves unset. If
        /// no row has that id, the UPDATE changes nothing.
        /// </summary>
        public int Update(string schema,HROrganization _HROrganization)
        {
            try
            {
                // OrganizationID appears only in the WHERE clause, so this overload can never
                // change a key. RowVersion is not in the SET list.
                var queryString="UPDATE " + schema + ".[HROrganization] SET ShortCode=@ShortCode, FK_ParentOrganizationID=@FK_ParentOrganizationID, ShortName=@ShortName, OrganizationName=@OrganizationName, Address=@Address, TaxCode=@TaxCode, Phone=@Phone, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, OrganizationNameEN=@OrganizationNameEN, Website=@Website, Logo=@Logo, Manager=@Manager, Fax=@Fax, Hotline=@Hotline, Email=@Email, MitaCode=@MitaCode  " 
                                     				+ "WHERE OrganizationID=@OrganizationID ";
                // The key pair is placed last in the array, but it still binds to @OrganizationID
                // by name in the WHERE clause.
                return _dataContext.ExecuteNonQuery(queryString,new object[]{
																 "@ShortCode",_HROrganization.ShortCode
                                                                ,"@FK_ParentOrganizationID",_HROrganization.FK_ParentOrganizationID
                                                                ,"@ShortName",_HROrganization.ShortName
                                                                ,"@OrganizationName",_HROrganization.OrganizationName
                                                                ,"@Address",_HROrganization.Address
                                                                ,"@TaxCode",_HROrganization.TaxCode
                                                                ,"@Phone",_HROrganization.Phone
                                                                ,"@CreatedDate",_dataContext.ConvertDateString(_HROrganization.CreatedDate)
                                                                ,"@CreateUser",_HROrganization.CreateUser
                                                                ,"@LastModifyDate",_dataContext.ConvertDateString(_HROrganization.LastModifyDate)
                                                                ,"@LastModifyUser",_HROrganization.LastModifyUser
                                                                ,"@Inactive",_HROrganization.Inactive
                                                                ,"@OrganizationNameEN",_HROrganization.OrganizationNameEN
                                                                ,"@Website",_HROrganization.Website
                                                                ,"@Logo",_HROrganization.Logo
                                                                ,"@Manager",_HROrganization.Manager
                                                                ,"@Fax",_HROrganization.Fax
                                                                ,"@Hotline",_HROrganization.Hotline
                                                                ,"@Email",_HROrganization.Email
                                                                ,"@MitaCode",_HROrganization.MitaCode
                                 								,"@OrganizationID",_HROrganization.OrganizationID
                                                                });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each list item by its own key, in list order, discarding the per-row counts. An
        /// exception stops the loop with earlier updates already applied, and no transaction is
        /// opened here.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HROrganization> _HROrganizations)
        {
            foreach (var _HROrganization in _HROrganizations)
            {
                 Update(schema,_HROrganization);
            }
        }

        public int Update(string schema,HROrganization _HROrganization, string condition)
        {
            try
            {
                // No table alias is declared here, so a condition written with "A." prefixes does
                // not resolve in this statement.
                var queryString="UPDATE " + schema + ".[HROrganization] SET OrganizationID=@OrganizationID , ShortCode=@ShortCode , FK_ParentOrganizationID=@FK_ParentOrganizationID , ShortName=@ShortName , OrganizationName=@OrganizationName , Address=@Address , TaxCode=@TaxCode , Phone=@Phone , CreatedDate=@CreatedDate , CreateUser=@CreateUser , LastModifyDate=@LastModifyDate , LastModifyUser=@LastModifyUser , Inactive=@Inactive , OrganizationNameEN=@OrganizationNameEN , Website=@Website , Logo=@Logo , Manager=@Manager , Fax=@Fax , Hotline=@Hotline , Email=@Email , MitaCode=@MitaCode " + condition;
                // The same 21 name/value pairs as the insert are bound, including the key, because
                // the SET list assigns OrganizationID too.
                return _dataContext.ExecuteNonQuery(queryString,new object[]{
								   "@OrganizationID",_HROrganization.OrganizationID 								  , "@ShortCode",_HROrganization.ShortCode 								  , "@FK_ParentOrganizationID",_HROrganization.FK_ParentOrganizationID 								  , "@ShortName",_HROrganization.ShortName 								  , "@OrganizationName",_HROrganization.OrganizationName 								  , "@Address",_HROrganization.Address 								  , "@TaxCode",_HROrganization.TaxCode 								  , "@Phone",_HROrganization.Phone 								  , "@CreatedDate",_dataContext.ConvertDateString(_HROrganization.CreatedDate) 								  , "@CreateUser",_HROrganization.CreateUser 								  , "@LastModifyDate",_dataContext.ConvertDateString(_HROrganization.LastModifyDate) 								  , "@LastModifyUser",_HROrganization.LastModifyUser 								  , "@Inactive",_HROrganization.Inactive 								  , "@OrganizationNameEN",_HROrganization.OrganizationNameEN 								  , "@Website",_HROrganization.Website 								  , "@Logo",_HROrganization.Logo 								  , "@Manager",_HROrganization.Manager 								  , "@Fax",_HROrganization.Fax 								  , "@Hotline",_HROrganization.Hotline 								  , "@Email",_HROrganization.Email 								  , "@MitaCode",_HROrganization.MitaCode 								  });
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Deletes the row with the given key and returns what ExecuteNonQuery reports, which is
        /// the count of deleted rows when the id exists. A missing id deletes nothing and raises no
        /// error from this code.
        /// </summary>
        public int DeleteOnSubmit(string schema,System.Guid OrganizationID)
        {
            try
            {
                var queryString="DELETE FROM " + schema + ".[HROrganization] WHERE OrganizationID=@OrganizationID";
                return _dataContext.ExecuteNonQuery(queryString,new object[] {"@OrganizationID",OrganizationID});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by the object's OrganizationID alone; every other property is ignored, so a
        /// stale copy of the object still deletes the current row with that key.
        /// </summary>
        public int DeleteOnSubmit(string schema,HROrganization _HROrganization)
        {
            try
            {
                var queryString="DELETE FROM " + schema + ".[HROrganization] WHERE OrganizationID=@OrganizationID";
                return _dataContext.ExecuteNonQuery(queryString,new object[] {"@OrganizationID", _HROrganization.OrganizationID});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes every row matched by caller text appended straight after the table name, with
        /// its parameters passed through unchanged. No alias is declared, so "A." prefixes do not
        /// work here. An empty condition produces "DELETE FROM schema.[HROrganization] " with no
        /// WHERE clause, which removes every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                var queryString="DELETE FROM " + schema + ".[HROrganization] " + condition;
                return _dataContext.ExecuteNonQuery(queryString,parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the list items one at a time by key, in list order, discarding the counts. An
        /// exception stops the loop with earlier deletes already done, and no transaction is opened
        /// here.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<HROrganization> _HROrganizations)
        {
            foreach (var _HROrganization in _HROrganizations)
            {
                DeleteOnSubmit(schema,_HROrganization);
            }
        }
    }
}
