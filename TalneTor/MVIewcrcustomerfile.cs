/*
 * Reads rows from the view_CRCustomerFile view in a schema the caller names, through an injected
 * IDataContext, and returns DataTables or view_CRCustomerFile objects. Queries are built by
 * joining the schema, the bracketed view name and an optional caller condition with pass-through
 * parameters. The GetListObject and GetObject methods copy eight columns by hand and skip DBNull
 * values. The Limit methods take a caller select list and leave mapping to the ToList and ToObject
 * extensions.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewcrcustomerfile. Apart from the data context it keeps no state between calls.
    /// </summary>
    public class MVIewcrcustomerfile : IVIewcrcustomerfile
    {
        /// <summary>
        /// Assigned once by the constructor and shared by every query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrcustomerfile(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view for the given schema, with the schema text inserted as written.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext
                    .GetData("SELECT * FROM " + schema + ".[view_CRCustomerFile]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// This overload does not alias the view, so the condition must name columns without the A.
        /// prefix, for example "WHERE CreateUser = ...".
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext
                    .GetData("SELECT * FROM " + schema + ".[view_CRCustomerFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row. No rows gives an empty list.
        /// </summary>
        public List<view_CRCustomerFile> GetListObject(string schema)
        {
            try
            {
                // SELECT * supplies every column read below; a column missing from the result
                // would make the row indexer throw.
                var lstdata = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRCustomerFile]");
                List<view_CRCustomerFile> listobject = new List<view_CRCustomerFile>();
                foreach (DataRow drow in lstdata.Rows)
                {
                    view_CRCustomerFile data = new view_CRCustomerFile();
                    // Columns holding DBNull are skipped and keep the value the new object started
                    // with.
                    if (drow["CustomerFileId"] != null && drow["CustomerFileId"] != DBNull.Value) //check null
                    {
                        // A direct cast, so the column must come back as a Guid, or an
                        // InvalidCastException is thrown and rethrown below.
                        data.CustomerFileId = (Guid)drow["CustomerFileId"];
                    }
                    if (drow["FilePath"] != null && drow["FilePath"] != DBNull.Value) //check null
                    {
                        data.FilePath = Convert.ToString(drow["FilePath"]);
                    }
                    if (drow["FileNameWithExt"] != null && drow["FileNameWithExt"] != DBNull.Value) //check null
                    {
                        data.FileNameWithExt = Convert.ToString(drow["FileNameWithExt"]);
                    }
                    if (drow["CreateDate"] != null && drow["CreateDate"] != DBNull.Value) //check null
                    {
                        data.CreateDate = Convert.ToDateTime(drow["CreateDate"]);
                    }
                    if (drow["CreateUser"] != null && drow["CreateUser"] != DBNull.Value) //check null
                    {
                        data.CreateUser = Convert.ToString(drow["CreateUser"]);
                    }
                    if (drow["FK_CRCustomerData"] != null && drow["FK_CRCustomerData"] != DBNull.Value) //check null
                    {
                        // The foreign key is also cast directly and therefore must also be typed
                        // as Guid in the result.
                        data.FK_CRCustomerData = (Guid)drow["FK_CRCustomerData"];
                    }
                    if (drow["CreateFullName"] != null && drow["CreateFullName"] != DBNull.Value) //check null
                    {
                        data.CreateFullName = Convert.ToString(drow["CreateFullName"]);
                    }
                    if (drow["CustomerName"] != null && drow["CustomerName"] != DBNull.Value) //check null
                    {
                        data.CustomerName = Convert.ToString(drow["CustomerName"]);
                    }
                    // The row is added only after all eight columns convert, so one bad value
                    // aborts the whole list.
                    listobject.Add(data);
                }
                return listobject;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A filtered variant with the view aliased A, so a condition such as "WHERE
        /// A.FK_CRCustomerData = ..." works. Its mapping repeats the one above and in GetObject,
        /// and a new column must be added to all three.
        /// </summary>
        public List<view_CRCustomerFile> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
				
                var lstdata = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRCustomerFile] A " + condition, parameters);
                List<view_CRCustomerFile> listobject = new List<view_CRCustomerFile>();
                foreach (DataRow drow in lstdata.Rows)
                {
                    view_CRCustomerFile data = new view_CRCustomerFile();
                    if (drow["CustomerFileId"] != null && drow["CustomerFileId"] != DBNull.Value) //check null
                    {
                        data.CustomerFileId = (Guid)drow["CustomerFileId"];
                    }
                    if (drow["FilePath"] != null && drow["FilePath"] != DBNull.Value) //check null
                    {
                        data.FilePath = Convert.ToString(drow["FilePath"]);
                    }
                    if (drow["FileNameWithExt"] != null && drow["FileNameWithExt"] != DBNull.Value) //check null
                    {
                        data.FileNameWithExt = Convert.ToString(drow["FileNameWithExt"]);
                    }
                    if (drow["CreateDate"] != null && drow["CreateDate"] != DBNull.Value) //check null
                    {
                        data.CreateDate = Convert.ToDateTime(drow["CreateDate"]);
                    }
                    if (drow["CreateUser"] != null && drow["CreateUser"] != DBNull.Value) //check null
                    {
                        data.CreateUser = Convert.ToString(drow["CreateUser"]);
                    }
                    if (drow["FK_CRCustomerData"] != null && drow["FK_CRCustomerData"] != DBNull.Value) //check null
                    {
                        data.FK_CRCustomerData = (Guid)drow["FK_CRCustomerData"];
                    }
                    if (drow["CreateFullName"] != null && drow["CreateFullName"] != DBNull.Value) //check null
                    {
                        data.CreateFullName = Convert.ToString(drow["CreateFullName"]);
                    }
                    if (drow["CustomerName"] != null && drow["CustomerName"] != DBNull.Value) //check null
                    {
                        data.CustomerName = Convert.ToString(drow["CustomerName"]);
                    }
                    listobject.Add(data);
                }
                return listobject;
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// The caller chooses the columns, and the ToList extension maps whatever the select list
        /// returns.
        /// </summary>
        public List<view_CRCustomerFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less fetches every matching row and ignores skip. For example,
                // take=0 and skip=5 fetches all rows, while take=10 and skip=5 calls GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
					
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerFile] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerFile] A " + condition, skip, take, parameters);
                }

                return dt.ToList<view_CRCustomerFile>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps only the first row the condition returns, or returns null when there are none. Row
        /// choice follows the condition's ORDER BY, if it has one.
        /// </summary>
        public view_CRCustomerFile GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
			
                var lstdata = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRCustomerFile] A " + condition, parameters);
                if(lstdata.Rows.Count > 0)
                {
                    view_CRCustomerFile data = new view_CRCustomerFile();
                    // The break at the end of the body makes this loop read a single row.
                    foreach (DataRow drow in lstdata.Rows)
                    {
                        if (drow["CustomerFileId"] != null && drow["CustomerFileId"] != DBNull.Value) //check null
                        {
                            data.CustomerFileId = (Guid)drow["CustomerFileId"];
                        }
                        if (drow["FilePath"] != null && drow["FilePath"] != DBNull.Value) //check null
                        {
                            data.FilePath = Convert.ToString(drow["FilePath"]);
                        }
                        if (drow["FileNameWithExt"] != null && drow["FileNameWithExt"] != DBNull.Value) //check null
                        {
                            data.FileNameWithExt = Convert.ToString(drow["FileNameWithExt"]);
                        }
                        if (drow["CreateDate"] != null && drow["CreateDate"] != DBNull.Value) //check null
                        {
                            data.CreateDate = Convert.ToDateTime(drow["CreateDate"]);
                        }
                        if (drow["CreateUser"] != null && drow["CreateUser"] != DBNull.Value) //check null
                        {
                            data.CreateUser = Convert.ToString(drow["CreateUser"]);
                        }
                        if (drow["FK_CRCustomerData"] != null && drow["FK_CRCustomerData"] != DBNull.Value) //check null
                        {
                            data.FK_CRCustomerData = (Guid)drow["FK_CRCustomerData"];
                        }
                        if (drow["CreateFullName"] != null && drow["CreateFullName"] != DBNull.Value) //check null
                        {
                            data.CreateFullName = Convert.ToString(drow["CreateFullName"]);
                        }
                        if (drow["CustomerName"] != null && drow["CustomerName"] != DBNull.Value) //check null
                        {
                            data.CustomerName = Convert.ToString(drow["CustomerName"]);
                        }
                        break;
                    }
                    return data;
                }
                // The null for an empty result has to be handled by callers.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null on an empty result, so ToObject only ever sees a table with at least one
        /// row.
        /// </summary>
        public view_CRCustomerFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerFile] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRCustomerFile>();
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
