/*
 * Reads rows from the view_HRScheduleWorkShiftOfWeek view in a caller-named schema and returns
 * them as a raw DataTable, a list of view_HRScheduleWorkShiftOfWeek objects, or a single object.
 * Each method concatenates the schema, the bracketed view name and any caller-supplied text into a
 * SELECT statement and runs it through the IDataContext passed to the constructor. The
 * GetListObject and GetObject methods map the employee columns and the seven Guid columns by hand,
 * leaving null cells unset. The Limit variants take a column list and leave mapping to the ToList
 * and ToObject extensions. The only shared state is the data context.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewhrscheduleworkshiftofweek. Each call builds and runs its own query, and no
    /// results are kept between calls.
    /// </summary>
    public class MVIewhrscheduleworkshiftofweek : IVIewhrscheduleworkshiftofweek
    {
        /// <summary>
        /// Assigned once in the constructor. All queries in the class use it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// No null check is made, so a null context fails only when the first query runs.
        /// </summary>
        public MVIewhrscheduleworkshiftofweek(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row of the view unfiltered. With schema "dbo", for example, the query is
        /// "SELECT * FROM dbo.[view_HRScheduleWorkShiftOfWeek]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRScheduleWorkShiftOfWeek]");
            }
            catch (Exception)
            {
                // A bare throw passes the original exception and stack trace on to the caller.
                throw;
            }
        }
        /// <summary>
        /// There is no alias here, so the condition must use unqualified column names. The
        /// parameters go to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRScheduleWorkShiftOfWeek] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row of the unfiltered view. A table with no rows gives an empty
        /// list, not null.
        /// </summary>
        public List<view_HRScheduleWorkShiftOfWeek> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRScheduleWorkShiftOfWeek]");
				List<view_HRScheduleWorkShiftOfWeek> list = new List<view_HRScheduleWorkShiftOfWeek>();

                foreach (DataRow dr in dt.Rows)
                {
                    view_HRScheduleWorkShiftOfWeek item = new view_HRScheduleWorkShiftOfWeek();
                    // EmployeeID is unboxed as a Guid, so a non-null value of any other type
                    // throws InvalidCastException. Reading a column that the view lacks throws
                    // ArgumentException.
                    if (dr["EmployeeID"] != null && dr["EmployeeID"] != DBNull.Value)
                    {
                        item.EmployeeID = (Guid)dr["EmployeeID"];
                    }

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        item.EmployeeCode = dr["EmployeeCode"].ToString();
                    }

                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                    {
                        item.EmployeeName = dr["EmployeeName"].ToString();
                    }

                    // T2, T3, T4, T5, T6, T7 and CN are all read with non-nullable Guid casts. A
                    // null cell is skipped and leaves that property at its initial value, while a
                    // non-Guid value aborts the call.
                    if (dr["T2"] != null && dr["T2"] != DBNull.Value)
                    {
                        item.T2 = (Guid)dr["T2"];
                    }

                    if (dr["T3"] != null && dr["T3"] != DBNull.Value)
                    {
                        item.T3 = (Guid)dr["T3"];
                    }

                    if (dr["T4"] != null && dr["T4"] != DBNull.Value)
                    {
                        item.T4 = (Guid)dr["T4"];
                    }

                    if (dr["T5"] != null && dr["T5"] != DBNull.Value)
                    {
                        item.T5 = (Guid)dr["T5"];
                    }

                    if (dr["T6"] != null && dr["T6"] != DBNull.Value)
                    {
                        item.T6 = (Guid)dr["T6"];
                    }

                    if (dr["T7"] != null && dr["T7"] != DBNull.Value)
                    {
                        item.T7 = (Guid)dr["T7"];
                    }

                    if (dr["CN"] != null && dr["CN"] != DBNull.Value)
                    {
                        item.CN = (Guid)dr["CN"];
                    }

                    // Added only after all ten columns are read. Any failing cast stops the method
                    // without returning a partial list.
                    list.Add(item);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The view is aliased A, so the condition may use A.column or joins. SELECT A.* still
        /// returns only the view's columns, which is what the hand-written mapping expects.
        /// </summary>
        public List<view_HRScheduleWorkShiftOfWeek> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRScheduleWorkShiftOfWeek] A " + condition, parameters);
                List<view_HRScheduleWorkShiftOfWeek> list = new List<view_HRScheduleWorkShiftOfWeek>();

                foreach (DataRow dr in dt.Rows)
                {
                    view_HRScheduleWorkShiftOfWeek item = new view_HRScheduleWorkShiftOfWeek();
                    if (dr["EmployeeID"] != null && dr["EmployeeID"] != DBNull.Value)
                    {
                        item.EmployeeID = (Guid)dr["EmployeeID"];
                    }

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        item.EmployeeCode = dr["EmployeeCode"].ToString();
                    }

                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                    {
                        item.EmployeeName = dr["EmployeeName"].ToString();
                    }

                    if (dr["T2"] != null && dr["T2"] != DBNull.Value)
                    {
                        item.T2 = (Guid)dr["T2"];
                    }

                    if (dr["T3"] != null && dr["T3"] != DBNull.Value)
                    {
                        item.T3 = (Guid)dr["T3"];
                    }

                    if (dr["T4"] != null && dr["T4"] != DBNull.Value)
                    {
                        item.T4 = (Guid)dr["T4"];
                    }

                    if (dr["T5"] != null && dr["T5"] != DBNull.Value)
                    {
                        item.T5 = (Guid)dr["T5"];
                    }

                    if (dr["T6"] != null && dr["T6"] != DBNull.Value)
                    {
                        item.T6 = (Guid)dr["T6"];
                    }

                    if (dr["T7"] != null && dr["T7"] != DBNull.Value)
                    {
                        item.T7 = (Guid)dr["T7"];
                    }

                    if (dr["CN"] != null && dr["CN"] != DBNull.Value)
                    {
                        item.CN = (Guid)dr["CN"];
                    }

                    list.Add(item);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The caller picks the columns, and the ToList extension does the mapping instead of the
        /// column-by-column code. The alias A is the same as in GetListObject.
        /// </summary>
        public List<view_HRScheduleWorkShiftOfWeek> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging is used only for a positive take. For example, take 0 with skip 5 fetches
                // everything and ignores skip, while take 7 with skip 14 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRScheduleWorkShiftOfWeek] A " + condition, parameters);
                }
                else
                {
                    // Note the argument order: GetDataRows receives skip first and take second.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRScheduleWorkShiftOfWeek] A " + condition, skip, take, parameters);
                }
                List<view_HRScheduleWorkShiftOfWeek> list = dt.ToList<view_HRScheduleWorkShiftOfWeek>();
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null on an empty result. Otherwise it maps only the first row that the query
        /// returns.
        /// </summary>
        public view_HRScheduleWorkShiftOfWeek GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRScheduleWorkShiftOfWeek] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_HRScheduleWorkShiftOfWeek item = new view_HRScheduleWorkShiftOfWeek();
                    // The break at the end of the body limits this loop to one pass. The condition
                    // must narrow or order the rows if a particular one is wanted.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["EmployeeID"] != null && dr["EmployeeID"] != DBNull.Value)
                        {
                            item.EmployeeID = (Guid)dr["EmployeeID"];
                        }

                        if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                        {
                            item.EmployeeCode = dr["EmployeeCode"].ToString();
                        }

                        if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                        {
                            item.EmployeeName = dr["EmployeeName"].ToString();
                        }

                        if (dr["T2"] != null && dr["T2"] != DBNull.Value)
                        {
                            item.T2 = (Guid)dr["T2"];
                        }

                        if (dr["T3"] != null && dr["T3"] != DBNull.Value)
                        {
                            item.T3 = (Guid)dr["T3"];
                        }

                        if (dr["T4"] != null && dr["T4"] != DBNull.Value)
                        {
                            item.T4 = (Guid)dr["T4"];
                        }

                        if (dr["T5"] != null && dr["T5"] != DBNull.Value)
                        {
                            item.T5 = (Guid)dr["T5"];
                        }

                        if (dr["T6"] != null && dr["T6"] != DBNull.Value)
                        {
                            item.T6 = (Guid)dr["T6"];
                        }

                        if (dr["T7"] != null && dr["T7"] != DBNull.Value)
                        {
                            item.T7 = (Guid)dr["T7"];
                        }

                        if (dr["CN"] != null && dr["CN"] != DBNull.Value)
                        {
                            item.CN = (Guid)dr["CN"];
                        }

                        // Stops after the first row, so the remaining rows are ignored.
                        break;
                    }
                    return item;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the caller's column list with the alias A. It returns null when nothing matches,
        /// and otherwise the ToObject extension builds the result from the table.
        /// </summary>
        public view_HRScheduleWorkShiftOfWeek GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRScheduleWorkShiftOfWeek] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_HRScheduleWorkShiftOfWeek>();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
