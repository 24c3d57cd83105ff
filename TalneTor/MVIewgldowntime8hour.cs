/*
 * Reads the view_GLDownTime8Hour view from a schema the caller names and returns its rows either
 * as raw DataTables or as view_GLDownTime8Hour objects that carry FK_DeviceId and DowntimeMinutes.
 * Every method builds a SELECT string from the schema, the view name and optional caller text. It
 * sends that string, with any parameters, to the injected IDataContext, which is the only state
 * the class holds. The list and single-object readers copy each column by hand and skip DBNull
 * values. The Limit variants leave the mapping to the ToList and ToObject conversions. Exceptions
 * from the data context or from a conversion reach the caller unchanged through the rethrowing
 * catch blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
namespace TalneTor
{
    public class MVIewgldowntime8hour: IVIewgldowntime8hour
    {
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the data context that every query in this class is sent to; nothing else is kept
        /// between calls.
        /// </summary>
        public MVIewgldowntime8hour(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLDownTime8Hour]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended verbatim after the view name with one space and no alias, so
        /// it must supply its own clause keyword such as WHERE and cannot refer to columns through
        /// A as the other conditional readers can.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLDownTime8Hour] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<view_GLDownTime8Hour> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable;
                dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLDownTime8Hour]");
                List<view_GLDownTime8Hour> returnValue = new List<view_GLDownTime8Hour>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_GLDownTime8Hour objbatch = new view_GLDownTime8Hour();
                    // A DataRow gives DBNull.Value, not null, for an empty column, and its indexer
                    // throws ArgumentException when the result has no column of that name, so both
                    // columns must be present. A DBNull leaves the property at whatever a new
                    // instance starts with.
                    if (dr["FK_DeviceId"] != null && dr["FK_DeviceId"] != DBNull.Value)
                    {
                        objbatch.FK_DeviceId = Convert.ToInt32(dr["FK_DeviceId"]);
                    }
                    if (dr["DowntimeMinutes"] != null && dr["DowntimeMinutes"] != DBNull.Value)
                    {
                        objbatch.DowntimeMinutes = Convert.ToDecimal(dr["DowntimeMinutes"]);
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

        public List<view_GLDownTime8Hour> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Aliasing the view as A lets the condition name columns as A.FK_DeviceId or add a
                // JOIN, while SELECT A.* still returns only the view's own columns.
                dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLDownTime8Hour] A " + condition, parameters);
                List<view_GLDownTime8Hour> returnValue = new List<view_GLDownTime8Hour>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_GLDownTime8Hour objbatch = new view_GLDownTime8Hour();
                    if (dr["FK_DeviceId"] != null && dr["FK_DeviceId"] != DBNull.Value)
                    {
                        objbatch.FK_DeviceId = Convert.ToInt32(dr["FK_DeviceId"]);
                    }
                    if (dr["DowntimeMinutes"] != null && dr["DowntimeMinutes"] != DBNull.Value)
                    {
                        objbatch.DowntimeMinutes = Convert.ToDecimal(dr["DowntimeMinutes"]);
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
		
		public List<view_GLDownTime8Hour> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dataTable;
                // Any take of zero or below fetches every matching row and ignores skip; only a
                // positive take pages the result.
                if (take <= 0 || (take == 0 && skip == 0))//Lay het
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLDownTime8Hour] A " + condition, parameters);
                }
                else //Lay theo take skip
                {
                    // GetDataRows takes skip before take, the reverse of this method's parameter
                    // order; with take 20 and skip 40 the call passes 40 and then 20.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_GLDownTime8Hour] A " + condition, skip, take, parameters);
                }
                // Only the columns named in the caller's list reach the ToList conversion, so
                // properties for unselected columns get nothing from this query.
                return dataTable.ToList<view_GLDownTime8Hour>();
            }
            catch
            {
                throw;
            }
        }
        public view_GLDownTime8Hour GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLDownTime8Hour] A " + condition, parameters);
                // Zero rows gives null rather than an empty object; otherwise the loop below maps
                // the first row and its break stops it there, so any further rows the condition
                // matches are ignored.
                if (dataTable.Rows.Count > 0)
                {
                    view_GLDownTime8Hour objview_GLDownTime8Hour = new view_GLDownTime8Hour();
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["FK_DeviceId"] != null && dr["FK_DeviceId"] != DBNull.Value)
                        {
                            objview_GLDownTime8Hour.FK_DeviceId = Convert.ToInt32(dr["FK_DeviceId"]);
                        }
                        if (dr["DowntimeMinutes"] != null && dr["DowntimeMinutes"] != DBNull.Value)
                        {
                            objview_GLDownTime8Hour.DowntimeMinutes = Convert.ToDecimal(dr["DowntimeMinutes"]);
                        }
                        break;
                    }
                    return objview_GLDownTime8Hour;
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
		
		public view_GLDownTime8Hour GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLDownTime8Hour] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    // ToObject is called only when at least one row came back; with zero rows the
                    // method returns null without calling it.
                    return dataTable.ToObject<view_GLDownTime8Hour>();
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
