/*
 * Reads rows from the view_HRScheduleWorkShift view in a caller-named schema and returns them as a
 * raw DataTable, a list of view_HRScheduleWorkShift objects, or a single object. Every method
 * builds a SELECT string by concatenating the schema, the bracketed view name and any caller text,
 * then runs it through the one IDataContext given to the constructor. The GetListObject and
 * GetObject methods copy each column by hand, skipping DBNull values. The Limit variants let the
 * caller choose the column list and hand the mapping to the ToList and ToObject extensions
 * instead. The class keeps no state besides the data context, so calls can come in any order.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewhrscheduleworkshift. Each method opens its own query, and nothing is cached
    /// between calls.
    /// </summary>
    public class MVIewhrscheduleworkshift : IVIewhrscheduleworkshift
    {
        /// <summary>
        /// Set once by the constructor and never reassigned. Every query in the class goes through
        /// this context.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the context without a null check, so a null context only shows up as a
        /// NullReferenceException on the first query.
        /// </summary>
        public MVIewhrscheduleworkshift(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view with no filter. With schema "dbo", for example, the query is
        /// "SELECT * FROM dbo.[view_HRScheduleWorkShift]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRScheduleWorkShift]");
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so the
                // caller sees the data context's failure unchanged.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after one space and the view has no alias here, so it must
        /// name columns without an "A." prefix. The parameters are passed unchanged to GetData, and
        /// how placeholders in the condition are matched to them is up to the data context.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRScheduleWorkShift] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row of the unfiltered view into a new object. If the table has no rows, the
        /// result is an empty list rather than null.
        /// </summary>
        public List<view_HRScheduleWorkShift> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRScheduleWorkShift]");
				List<view_HRScheduleWorkShift> list = new List<view_HRScheduleWorkShift>();

                // Rows keep the order of the DataTable. The query has no ORDER BY, so that order
                // is whatever the database returns.
                foreach (DataRow dr in dt.Rows)
                {
                    view_HRScheduleWorkShift item = new view_HRScheduleWorkShift();
                    // Each column is read the same way: a DBNull value leaves the property at its
                    // initial value. Reading dr by name throws ArgumentException if the column is
                    // missing, so the view must expose every column read below.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // This unboxing cast succeeds only when the column holds a Guid. Any other
                        // stored type throws InvalidCastException and ends the whole call.
                        item.Id = (Guid)dr["Id"];
                    }

                    if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                    {
                        // Unboxing to Guid? accepts a boxed Guid. A database null never reaches
                        // this line because of the DBNull check above.
                        item.FK_EmployeeId = (Guid?)dr["FK_EmployeeId"];
                    }

                    if (dr["WorkDate"] != null && dr["WorkDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime value or a string it can parse
                        // with the current culture. Other values throw FormatException or
                        // InvalidCastException.
                        item.WorkDate = Convert.ToDateTime(dr["WorkDate"]);
                    }

                    if (dr["Shift1"] != null && dr["Shift1"] != DBNull.Value)
                    {
                        // Shift1 is read with a non-nullable cast, unlike Shift2 and Shift3. When
                        // Shift1 is null in the view, the DBNull check skips it and the property
                        // keeps its initial value.
                        item.Shift1 = (Guid)dr["Shift1"];
                    }

                    if (dr["Shift2"] != null && dr["Shift2"] != DBNull.Value)
                    {
                        item.Shift2 = (Guid?)dr["Shift2"];
                    }

                    if (dr["Shift3"] != null && dr["Shift3"] != DBNull.Value)
                    {
                        item.Shift3 = (Guid?)dr["Shift3"];
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        // ToString on a non-null cell gives its text. A string column comes back
                        // as-is.
                        item.CreateUser = dr["CreateUser"].ToString();
                    }

                    if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                    {
                        item.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);
                    }

                    if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                    {
                        item.UpdateUser = dr["UpdateUser"].ToString();
                    }

                    if (dr["TENCA1"] != null && dr["TENCA1"] != DBNull.Value)
                    {
                        item.TENCA1 = dr["TENCA1"].ToString();
                    }

                    if (dr["TENCA2"] != null && dr["TENCA2"] != DBNull.Value)
                    {
                        item.TENCA2 = dr["TENCA2"].ToString();
                    }

                    if (dr["TENCA3"] != null && dr["TENCA3"] != DBNull.Value)
                    {
                        item.TENCA3 = dr["TENCA3"].ToString();
                    }

                    if (dr["FK_SubDepartmentID"] != null && dr["FK_SubDepartmentID"] != DBNull.Value)
                    {
                        item.FK_SubDepartmentID = (Guid?)dr["FK_SubDepartmentID"];
                    }

                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                    {
                        item.EmployeeName = dr["EmployeeName"].ToString();
                    }

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        item.EmployeeCode = dr["EmployeeCode"].ToString();
                    }

                    // Convert.ToInt32 accepts numeric or numeric-string values. A decimal is
                    // rounded to the nearest even value, so 2.5 becomes 2 and 3.5 becomes 4, and a
                    // value outside the int range throws OverflowException.
                    if (dr["CCCode"] != null && dr["CCCode"] != DBNull.Value)
                    {
                        item.CCCode = Convert.ToInt32(dr["CCCode"]);
                    }

                    if (dr["FK_DepartmentID"] != null && dr["FK_DepartmentID"] != DBNull.Value)
                    {
                        item.FK_DepartmentID = (Guid?)dr["FK_DepartmentID"];
                    }

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        item.SubDepartmentName = dr["SubDepartmentName"].ToString();
                    }

                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        item.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                    }

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        item.DepartmentName = dr["DepartmentName"].ToString();
                    }

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        item.ShortName = dr["ShortName"].ToString();
                    }

                    // The item is added only after all of its columns have been read. A failing
                    // cast on any row therefore aborts the call and returns no partial list.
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
        /// Unlike the unfiltered overload, the view is aliased A, so the condition can refer to
        /// A.column and may add joins. SELECT A.* keeps only the view's own columns in the result,
        /// and the hand-written mapping below depends on exactly those.
        /// </summary>
        public List<view_HRScheduleWorkShift> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRScheduleWorkShift] A " + condition, parameters);
                List<view_HRScheduleWorkShift> list = new List<view_HRScheduleWorkShift>();

                foreach (DataRow dr in dt.Rows)
                {
                    view_HRScheduleWorkShift item = new view_HRScheduleWorkShift();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        item.Id = (Guid)dr["Id"];
                    }

                    if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                    {
                        item.FK_EmployeeId = (Guid?)dr["FK_EmployeeId"];
                    }

                    if (dr["WorkDate"] != null && dr["WorkDate"] != DBNull.Value)
                    {
                        item.WorkDate = Convert.ToDateTime(dr["WorkDate"]);
                    }

                    if (dr["Shift1"] != null && dr["Shift1"] != DBNull.Value)
                    {
                        item.Shift1 = (Guid)dr["Shift1"];
                    }

                    if (dr["Shift2"] != null && dr["Shift2"] != DBNull.Value)
                    {
                        item.Shift2 = (Guid?)dr["Shift2"];
                    }

                    if (dr["Shift3"] != null && dr["Shift3"] != DBNull.Value)
                    {
                        item.Shift3 = (Guid?)dr["Shift3"];
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = dr["CreateUser"].ToString();
                    }

                    if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                    {
                        item.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);
                    }

                    if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                    {
                        item.UpdateUser = dr["UpdateUser"].ToString();
                    }

                    if (dr["TENCA1"] != null && dr["TENCA1"] != DBNull.Value)
                    {
                        item.TENCA1 = dr["TENCA1"].ToString();
                    }

                    if (dr["TENCA2"] != null && dr["TENCA2"] != DBNull.Value)
                    {
                        item.TENCA2 = dr["TENCA2"].ToString();
                    }

                    if (dr["TENCA3"] != null && dr["TENCA3"] != DBNull.Value)
                    {
                        item.TENCA3 = dr["TENCA3"].ToString();
                    }

                    if (dr["FK_SubDepartmentID"] != null && dr["FK_SubDepartmentID"] != DBNull.Value)
                    {
                        item.FK_SubDepartmentID = (Guid?)dr["FK_SubDepartmentID"];
                    }

                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                    {
                        item.EmployeeName = dr["EmployeeName"].ToString();
                    }

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        item.EmployeeCode = dr["EmployeeCode"].ToString();
                    }

                    if (dr["CCCode"] != null && dr["CCCode"] != DBNull.Value)
                    {
                        item.CCCode = Convert.ToInt32(dr["CCCode"]);
                    }

                    if (dr["FK_DepartmentID"] != null && dr["FK_DepartmentID"] != DBNull.Value)
                    {
                        item.FK_DepartmentID = (Guid?)dr["FK_DepartmentID"];
                    }

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        item.SubDepartmentName = dr["SubDepartmentName"].ToString();
                    }

                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        item.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                    }

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        item.DepartmentName = dr["DepartmentName"].ToString();
                    }

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        item.ShortName = dr["ShortName"].ToString();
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
        /// Here the caller chooses the columns, and mapping goes through the ToList extension
        /// rather than the column-by-column code used above. The condition uses the same alias A as
        /// GetListObject.
        /// </summary>
        public List<view_HRScheduleWorkShift> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging applies only when take is positive. For example, take 0 with skip 20
                // returns the whole result with skip ignored, while take 10 with skip 20 calls
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRScheduleWorkShift] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, which is the reverse of this method's
                    // own parameter order. Keep that order if the call is edited.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRScheduleWorkShift] A " + condition, skip, take, parameters);
                }
                List<view_HRScheduleWorkShift> list = dt.ToList<view_HRScheduleWorkShift>();
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when the query yields no rows. Otherwise it maps only the first row,
        /// reading its columns the same way GetListObject does.
        /// </summary>
        public view_HRScheduleWorkShift GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRScheduleWorkShift] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_HRScheduleWorkShift item = new view_HRScheduleWorkShift();
                    // The break at the end of the loop body means only the first row is mapped.
                    // When several rows match, the condition must narrow or order them so that the
                    // wanted row comes first.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            item.Id = (Guid)dr["Id"];
                        }

                        if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                        {
                            item.FK_EmployeeId = (Guid?)dr["FK_EmployeeId"];
                        }

                        if (dr["WorkDate"] != null && dr["WorkDate"] != DBNull.Value)
                        {
                            item.WorkDate = Convert.ToDateTime(dr["WorkDate"]);
                        }

                        if (dr["Shift1"] != null && dr["Shift1"] != DBNull.Value)
                        {
                            item.Shift1 = (Guid)dr["Shift1"];
                        }

                        if (dr["Shift2"] != null && dr["Shift2"] != DBNull.Value)
                        {
                            item.Shift2 = (Guid?)dr["Shift2"];
                        }

                        if (dr["Shift3"] != null && dr["Shift3"] != DBNull.Value)
                        {
                            item.Shift3 = (Guid?)dr["Shift3"];
                        }

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            item.CreateUser = dr["CreateUser"].ToString();
                        }

                        if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                        {
                            item.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);
                        }

                        if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                        {
                            item.UpdateUser = dr["UpdateUser"].ToString();
                        }

                        if (dr["TENCA1"] != null && dr["TENCA1"] != DBNull.Value)
                        {
                            item.TENCA1 = dr["TENCA1"].ToString();
                        }

                        if (dr["TENCA2"] != null && dr["TENCA2"] != DBNull.Value)
                        {
                            item.TENCA2 = dr["TENCA2"].ToString();
                        }

                        if (dr["TENCA3"] != null && dr["TENCA3"] != DBNull.Value)
                        {
                            item.TENCA3 = dr["TENCA3"].ToString();
                        }

                        if (dr["FK_SubDepartmentID"] != null && dr["FK_SubDepartmentID"] != DBNull.Value)
                        {
                            item.FK_SubDepartmentID = (Guid?)dr["FK_SubDepartmentID"];
                        }

                        if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                        {
                            item.EmployeeName = dr["EmployeeName"].ToString();
                        }

                        if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                        {
                            item.EmployeeCode = dr["EmployeeCode"].ToString();
                        }

                        if (dr["CCCode"] != null && dr["CCCode"] != DBNull.Value)
                        {
                            item.CCCode = Convert.ToInt32(dr["CCCode"]);
                        }

                        if (dr["FK_DepartmentID"] != null && dr["FK_DepartmentID"] != DBNull.Value)
                        {
                            item.FK_DepartmentID = (Guid?)dr["FK_DepartmentID"];
                        }

                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                        {
                            item.SubDepartmentName = dr["SubDepartmentName"].ToString();
                        }

                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                        {
                            item.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                        }

                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                        {
                            item.DepartmentName = dr["DepartmentName"].ToString();
                        }

                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                        {
                            item.ShortName = dr["ShortName"].ToString();
                        }

                        // Leaves the loop after the first row, so the remaining rows are never
                        // read.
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
        /// Runs the caller's column list with the alias A and returns null when no row matches.
        /// Otherwise the ToObject extension builds the single result from the table.
        /// </summary>
        public view_HRScheduleWorkShift GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRScheduleWorkShift] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_HRScheduleWorkShift>();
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
