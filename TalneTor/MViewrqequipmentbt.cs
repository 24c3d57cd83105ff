/*
 * Reads rows from the SQL view view_RQEquipmentBT under a schema the caller names, and returns
 * them as a raw DataTable, a list of view_RQEquipmentBT objects or a single object. Every query
 * goes through the injected IDataContext. The SQL text is built by joining the schema, the
 * bracketed view name and an optional condition tail, while the values travel separately in the
 * params array. Three methods copy a fixed set of columns into objects by hand, each column
 * guarded against DBNull. The Limit variants hand the table to the ToList and ToObject extensions,
 * so they work with whatever columns the caller selects. The class keeps no state beyond the data
 * context, so calls can come in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Every method here issues only SELECT statements against the one view, and nothing in this
    /// class writes data.
    /// </summary>
    public class MVIewrqequipmentbt : IVIewrqequipmentbt
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned, so all queries from one instance
        /// share the same context.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is not checked for null. A null argument only shows up as a
        /// NullReferenceException on the first query, which the catch blocks pass on unchanged.
        /// </summary>
        public MVIewrqequipmentbt(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        #region Get data set in List or Table

        /// <summary>
        /// Returns every column and every row of the view with no filter. The schema is pasted into
        /// the SQL as is, so it must already be a valid schema name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_RQEquipmentBT]");
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace. This try/catch, like the
                // others in the class, adds no handling of its own.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after a single space, so it must be a complete SQL tail, such
        /// as a WHERE and ORDER BY clause. Its placeholders must match what GetData binds from
        /// parameters. This overload gives the view no alias, so a condition that refers to
        /// A.column fails here, unlike in the other filtered methods.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_RQEquipmentBT] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row of the unfiltered view into a new object. Each named column must exist in
        /// the result, because the DataRow indexer throws ArgumentException for an unknown column
        /// name. An empty view yields an empty list, not null.
        /// </summary>
        public List<view_RQEquipmentBT> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_RQEquipmentBT]");
                List<view_RQEquipmentBT> lstResult = new List<view_RQEquipmentBT>();
                // Declared outside the loop but given a new instance for each row, so the list
                // entries never share state.
                view_RQEquipmentBT obj;
                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_RQEquipmentBT();
                    // A DBNull value is skipped, which leaves the property at its default. For
                    // example, a row with a NULL ApproveDate keeps whatever default
                    // view_RQEquipmentBT gives that property.
                    if (dr["RequestId"] != null && dr["RequestId"] !=DBNull.Value)
                    {
// Unlike the other columns, this one is a direct cast, so the column must already hold a Guid. Any
// other stored type throws InvalidCastException instead of being converted.
obj.RequestId = (Guid)dr["RequestId"];
                    }
                    if (dr["Subject"] != null && dr["Subject"] !=DBNull.Value)
                    {
obj.Subject = Convert.ToString(dr["Subject"]);
                    }
                    if (dr["Content"] != null && dr["Content"] !=DBNull.Value)
                    {
obj.Content = Convert.ToString(dr["Content"]);
                    }
                    if (dr["FK_Status"] != null && dr["FK_Status"] !=DBNull.Value)
                    {
// Convert.ToInt32 accepts any numeric column type. A decimal value is rounded to the nearest even
// integer (2.5 becomes 2), and a value outside the Int32 range throws OverflowException.
obj.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] !=DBNull.Value)
                    {
// Convert.ToDateTime works directly on a DateTime value. A string value would be parsed with the
// current culture.
obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] !=DBNull.Value)
                    {
obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] !=DBNull.Value)
                    {
obj.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                    }
                    if (dr["ApproveNote"] != null && dr["ApproveNote"] !=DBNull.Value)
                    {
obj.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                    }
                    if (dr["ApproveDate"] != null && dr["ApproveDate"] !=DBNull.Value)
                    {
obj.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                    }
                    if (dr["FK_Priority"] != null && dr["FK_Priority"] !=DBNull.Value)
                    {
obj.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                    }
                    if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] !=DBNull.Value)
                    {
obj.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                    }
                    if (dr["ProcessNote"] != null && dr["ProcessNote"] !=DBNull.Value)
                    {
obj.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                    }
                    if (dr["ProcessDate"] != null && dr["ProcessDate"] !=DBNull.Value)
                    {
obj.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] !=DBNull.Value)
                    {
obj.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["Color"] != null && dr["Color"] !=DBNull.Value)
                    {
obj.Color = Convert.ToString(dr["Color"]);
                    }
                    if (dr["PriorityName"] != null && dr["PriorityName"] !=DBNull.Value)
                    {
obj.PriorityName = Convert.ToString(dr["PriorityName"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] !=DBNull.Value)
                    {
obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ApproveFullName"] != null && dr["ApproveFullName"] !=DBNull.Value)
                    {
obj.ApproveFullName = Convert.ToString(dr["ApproveFullName"]);
                    }
                    if (dr["ProcessFullName"] != null && dr["ProcessFullName"] !=DBNull.Value)
                    {
obj.ProcessFullName = Convert.ToString(dr["ProcessFullName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] !=DBNull.Value)
                    {
// Convert.ToBoolean maps a bit column directly and a numeric value as nonzero equals true. A
// string is accepted only as "True" or "False".
obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["PRColor"] != null && dr["PRColor"] !=DBNull.Value)
                    {
obj.PRColor = Convert.ToString(dr["PRColor"]);
                    }
                    // Rows are added in the order the DataTable holds them, and nothing here sorts
                    // them.
                    lstResult.Add(obj);
                }
                return lstResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Performs the same per-column mapping as the unfiltered overload, but aliases the view as
        /// A so the condition can use A.column. Only A.* is selected, so a JOIN placed in the
        /// condition can narrow the rows without adding columns to the result.
        /// </summary>
        public List<view_RQEquipmentBT> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition tail follows the alias directly, so it may begin with WHERE, JOIN
                // or ORDER BY. Its values are bound from parameters, not written into the text.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_RQEquipmentBT] A " + condition, parameters);
                List<view_RQEquipmentBT> lstResult = new List<view_RQEquipmentBT>();
                view_RQEquipmentBT obj;
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh object for each row, as in the unfiltered overload, so no values
                    // carry over from one row to the next.
                    obj = new view_RQEquipmentBT();
                    if (dr["RequestId"] != null && dr["RequestId"] !=DBNull.Value)
                    {
obj.RequestId = (Guid)dr["RequestId"];
                    }
                    if (dr["Subject"] != null && dr["Subject"] !=DBNull.Value)
                    {
obj.Subject = Convert.ToString(dr["Subject"]);
                    }
                    if (dr["Content"] != null && dr["Content"] !=DBNull.Value)
                    {
obj.Content = Convert.ToString(dr["Content"]);
                    }
                    if (dr["FK_Status"] != null && dr["FK_Status"] !=DBNull.Value)
                    {
obj.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] !=DBNull.Value)
                    {
obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] !=DBNull.Value)
                    {
obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] !=DBNull.Value)
                    {
obj.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                    }
                    if (dr["ApproveNote"] != null && dr["ApproveNote"] !=DBNull.Value)
                    {
obj.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                    }
                    if (dr["ApproveDate"] != null && dr["ApproveDate"] !=DBNull.Value)
                    {
obj.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                    }
                    if (dr["FK_Priority"] != null && dr["FK_Priority"] !=DBNull.Value)
                    {
obj.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                    }
                    if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] !=DBNull.Value)
                    {
obj.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                    }
                    if (dr["ProcessNote"] != null && dr["ProcessNote"] !=DBNull.Value)
                    {
obj.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                    }
                    if (dr["ProcessDate"] != null && dr["ProcessDate"] !=DBNull.Value)
                    {
obj.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] !=DBNull.Value)
                    {
obj.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["Color"] != null && dr["Color"] !=DBNull.Value)
                    {
obj.Color = Convert.ToString(dr["Color"]);
                    }
                    if (dr["PriorityName"] != null && dr["PriorityName"] !=DBNull.Value)
                    {
obj.PriorityName = Convert.ToString(dr["PriorityName"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] !=DBNull.Value)
                    {
obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ApproveFullName"] != null && dr["ApproveFullName"] !=DBNull.Value)
                    {
obj.ApproveFullName = Convert.ToString(dr["ApproveFullName"]);
                    }
                    if (dr["ProcessFullName"] != null && dr["ProcessFullName"] !=DBNull.Value)
                    {
obj.ProcessFullName = Convert.ToString(dr["ProcessFullName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] !=DBNull.Value)
                    {
obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["PRColor"] != null && dr["PRColor"] !=DBNull.Value)
                    {
obj.PRColor = Convert.ToString(dr["PRColor"]);
                    }
                    lstResult.Add(obj);
                }
                return lstResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The columns argument is pasted into the select list as raw SQL, for example
        /// "A.RequestId, A.Subject". Only those columns reach the ToList conversion, and properties
        /// not selected keep whatever that conversion leaves in them.
        /// </summary>
        public List<view_RQEquipmentBT> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less loads every matching row and ignores skip. For example,
                // take 0 with skip 20 still returns all rows, while take 10 with skip 20 goes to
                // GetDataRows. The check on take == 0 with skip == 0 is already covered by take <=
                // 0.
                if (take <= 0 || ((take == 0) && (skip == 0)))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_RQEquipmentBT] A " + condition, parameters);
                }
                else
                {
                    // Here skip and take are passed to GetDataRows in that order, after the SQL
                    // text and before the parameters. Any ordering needed for stable paging has to
                    // come from the condition tail.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_RQEquipmentBT] A " + condition, skip, take, parameters);
                }
                // The row-to-object conversion is left to the ToList extension on DataTable rather
                // than the per-column code used above.
                return dt.ToList<view_RQEquipmentBT>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when the query finds no rows. Otherwise it returns one object filled from
        /// the first row only. The caller's condition should narrow or order the result, because
        /// any later rows are ignored.
        /// </summary>
        public view_RQEquipmentBT GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_RQEquipmentBT] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Created once, before the loop, because the loop runs at most one pass.
                    view_RQEquipmentBT obj = new view_RQEquipmentBT();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Uses the same per-column DBNull guards and conversions as the list
                        // methods, so a NULL column leaves its property at the default.
                        if (dr["RequestId"] != null && dr["RequestId"] !=DBNull.Value)
                        {
obj.RequestId = (Guid)dr["RequestId"];
                        }
                        if (dr["Subject"] != null && dr["Subject"] !=DBNull.Value)
                        {
obj.Subject = Convert.ToString(dr["Subject"]);
                        }
                        if (dr["Content"] != null && dr["Content"] !=DBNull.Value)
                        {
obj.Content = Convert.ToString(dr["Content"]);
                        }
                        if (dr["FK_Status"] != null && dr["FK_Status"] !=DBNull.Value)
                        {
obj.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] !=DBNull.Value)
                        {
obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] !=DBNull.Value)
                        {
obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] !=DBNull.Value)
                        {
obj.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                        }
                        if (dr["ApproveNote"] != null && dr["ApproveNote"] !=DBNull.Value)
                        {
obj.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                        }
                        if (dr["ApproveDate"] != null && dr["ApproveDate"] !=DBNull.Value)
                        {
obj.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                        }
                        if (dr["FK_Priority"] != null && dr["FK_Priority"] !=DBNull.Value)
                        {
obj.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                        }
                        if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] !=DBNull.Value)
                        {
obj.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                        }
                        if (dr["ProcessNote"] != null && dr["ProcessNote"] !=DBNull.Value)
                        {
obj.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                        }
                        if (dr["ProcessDate"] != null && dr["ProcessDate"] !=DBNull.Value)
                        {
obj.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                        }
                        if (dr["StatusName"] != null && dr["StatusName"] !=DBNull.Value)
                        {
obj.StatusName = Convert.ToString(dr["StatusName"]);
                        }
                        if (dr["Color"] != null && dr["Color"] !=DBNull.Value)
                        {
obj.Color = Convert.ToString(dr["Color"]);
                        }
                        if (dr["PriorityName"] != null && dr["PriorityName"] !=DBNull.Value)
                        {
obj.PriorityName = Convert.ToString(dr["PriorityName"]);
                        }
                        if (dr["CreateFullName"] != null && dr["CreateFullName"] !=DBNull.Value)
                        {
obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                        }
                        if (dr["ApproveFullName"] != null && dr["ApproveFullName"] !=DBNull.Value)
                        {
obj.ApproveFullName = Convert.ToString(dr["ApproveFullName"]);
                        }
                        if (dr["ProcessFullName"] != null && dr["ProcessFullName"] !=DBNull.Value)
                        {
obj.ProcessFullName = Convert.ToString(dr["ProcessFullName"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] !=DBNull.Value)
                        {
obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["PRColor"] != null && dr["PRColor"] !=DBNull.Value)
                        {
obj.PRColor = Convert.ToString(dr["PRColor"]);
                        }
                        // Leaves the loop after the first row, so a query that matches several
                        // rows still yields only the first one in table order.
                        break;
                    }
                    return obj;
                }
                // Reached only when the table is empty. Callers must handle null, not an empty
                // object.
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Like GetObject, this returns null when nothing matches, but it selects only the given
        /// columns. It hands the whole table to the ToObject extension instead of mapping columns
        /// by hand.
        /// </summary>
        public view_RQEquipmentBT GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_RQEquipmentBT] A " + condition, parameters);
                // The row count is checked before calling ToObject, so an empty result gives null
                // rather than reaching the extension.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_RQEquipmentBT>();
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

    }
}
