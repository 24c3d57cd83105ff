/*
 * Reads rows of the database view view_RQEquipmentIt, in a schema the caller names, through the
 * injected IDataContext, and returns them as a DataTable, a list of view_RQEquipmentIt objects or
 * a single object. Each method builds its SQL by joining the schema, an optional column list and a
 * caller-supplied condition, and passes any parameters unchanged to the data context.
 * GetListObject and GetObject copy each column into the object by hand, while the Limit variants
 * leave mapping to MapperExtensionClass, so a partial column list can be used there. The only
 * shared state is the data context set in the constructor, and no call order is needed between
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewrqequipmentit as a read-only query layer; no method here writes to the
    /// database.
    /// </summary>
    public class MVIewrqequipmentit : IVIewrqequipmentit
    {
        /// <summary>
        /// Set once by the constructor and used by every query method; no method checks it for
        /// null, so a null context fails on the first query.
        /// </summary>
        IDataContext _dataContext;
        public MVIewrqequipmentit(IDataContext dataContext)
        {
            // The context is stored as given.
            _dataContext = dataContext;
        }

        //----------------Get DataTable---------------------
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema goes in verbatim before the bracketed view name, so "dbo" gives
                // SELECT * FROM dbo.[view_RQEquipmentIt]. A schema name that needs quoting must
                // arrive already bracketed.
                string strSQL = @"SELECT * FROM " + schema + @".[view_RQEquipmentIt]";

                return _dataContext.GetData(strSQL);

            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace, so callers see
                // the data context's error unchanged; the other catch blocks behave the same way.
                throw;
            }

        }


        /// <summary>
        /// Returns the raw table for a filtered query. The condition is text appended after the
        /// view name, and parameters are passed as-is to GetData for whatever placeholders the
        /// condition uses.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after a space, so it must begin with its own keyword,
                // such as WHERE or ORDER BY. No alias is declared here, unlike the other
                // overloads, so a condition written with A. prefixes fails in this method.
                string strSQL = @"SELECT * FROM " + schema + @".[view_RQEquipmentIt] " + condition;

                return _dataContext.GetData(strSQL, parameters);

            }
            catch
            {
                throw;
            }

        }
        //----------------Get List Object---------------------

        public List<view_RQEquipmentIt> GetListObject(string schema)
        {
            try
            {

                // Selects every column of the view; the per-column reads below rely on all of them
                // being present.
                string strSQL = @"SELECT * FROM " + schema + @".[view_RQEquipmentIt]";

                // With no rows the loop does not run and an empty list, not null, is returned.
                DataTable dtb = _dataContext.GetData(strSQL);

                List<view_RQEquipmentIt> lst = new List<view_RQEquipmentIt>();

                foreach (DataRow dr in dtb.Rows)
                {
                    // A new object per row; any column skipped below leaves that property at
                    // whatever value a fresh view_RQEquipmentIt holds.
                    view_RQEquipmentIt obj = new view_RQEquipmentIt();

                    // Each column is read only when it is neither null nor DBNull, so SQL NULLs
                    // become skipped assignments instead of conversion errors. The DataRow indexer
                    // throws ArgumentException if a named column is absent from the result, so the
                    // view must expose every column listed here.
                    if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
                    {
                        // RequestId uses a direct cast, not Convert, so the column must hold a
                        // boxed Guid; any other stored type throws InvalidCastException instead of
                        // converting.
                        obj.RequestId = (Guid)dr["RequestId"];
                    }

                    if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                    {
                        obj.Subject = Convert.ToString(dr["Subject"]);
                    }

                    if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                    {
                        obj.Content = Convert.ToString(dr["Content"]);
                    }

                    if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts other numeric types and numeric strings, so a
                        // value of 3 stored as a byte or as "3" both become 3; a fractional value
                        // is rounded rather than truncated.
                        obj.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // The date columns go through Convert.ToDateTime, which takes DateTime
                        // values directly and parses strings using the current culture.
                        obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }

                    if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value)
                    {
                        obj.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                    }

                    if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value)
                    {
                        obj.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                    }

                    if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
                    {
                        obj.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                    }

                    if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value)
                    {
                        obj.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                    }

                    if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value)
                    {
                        obj.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                    }

                    if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value)
                    {
                        obj.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                    }

                    if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value)
                    {
                        obj.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                    }

                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        obj.StatusName = Convert.ToString(dr["StatusName"]);
                    }

                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        obj.Color = Convert.ToString(dr["Color"]);
                    }

                    if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value)
                    {
                        obj.PriorityName = Convert.ToString(dr["PriorityName"]);
                    }


                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }


                    if (dr["ApproveFullName"] != null && dr["ApproveFullName"] != DBNull.Value)
                    {
                        obj.ApproveFullName = Convert.ToString(dr["ApproveFullName"]);
                    }


                    if (dr["ProcessFullName"] != null && dr["ProcessFullName"] != DBNull.Value)
                    {
                        obj.ProcessFullName = Convert.ToString(dr["ProcessFullName"]);
                    }

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit column of 1 or 0 to true or false and also
                        // accepts the strings "True" and "False".
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }

                    if (dr["PRColor"] != null && dr["PRColor"] != DBNull.Value)
                    {
                        obj.PRColor = Convert.ToString(dr["PRColor"]);
                    }


                    // Rows are added in the order the query returned them; no sorting happens
                    // here.
                    lst.Add(obj);


                }

                return lst;

            }
            catch
            {
                throw;

            }
        }

        /// <summary>
        /// Same mapping as the schema-only overload, but the view is aliased A so the condition can
        /// refer to A.column, and the parameters are forwarded to GetData.
        /// </summary>
        public List<view_RQEquipmentIt> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                // Selecting A.* keeps the full column set, which the per-column reads below need
                // even when the condition joins other tables.
                string strSQL = @"SELECT A.* FROM " + schema + @".[view_RQEquipmentIt] A " + condition;

                DataTable dtb = _dataContext.GetData(strSQL, parameters);

                List<view_RQEquipmentIt> lst = new List<view_RQEquipmentIt>();

                foreach (DataRow dr in dtb.Rows)
                {
                    view_RQEquipmentIt obj = new view_RQEquipmentIt();

                    // The mapping from here on matches GetListObject(string schema) column for
                    // column; a change to the view's columns has to be made in both, and in
                    // GetObject as well.
                    if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
                    {
                        obj.RequestId = (Guid)dr["RequestId"];
                    }

                    if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                    {
                        obj.Subject = Convert.ToString(dr["Subject"]);
                    }

                    if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                    {
                        obj.Content = Convert.ToString(dr["Content"]);
                    }

                    if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value)
                    {
                        obj.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }

                    if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value)
                    {
                        obj.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                    }

                    if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value)
                    {
                        obj.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                    }

                    if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
                    {
                        obj.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                    }

                    if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value)
                    {
                        obj.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                    }

                    if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value)
                    {
                        obj.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                    }

                    if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value)
                    {
                        obj.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                    }

                    if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value)
                    {
                        obj.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                    }

                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        obj.StatusName = Convert.ToString(dr["StatusName"]);
                    }

                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        obj.Color = Convert.ToString(dr["Color"]);
                    }

                    if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value)
                    {
                        obj.PriorityName = Convert.ToString(dr["PriorityName"]);
                    }


                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }


                    if (dr["ApproveFullName"] != null && dr["ApproveFullName"] != DBNull.Value)
                    {
                        obj.ApproveFullName = Convert.ToString(dr["ApproveFullName"]);
                    }


                    if (dr["ProcessFullName"] != null && dr["ProcessFullName"] != DBNull.Value)
                    {
                        obj.ProcessFullName = Convert.ToString(dr["ProcessFullName"]);
                    }

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }

                    if (dr["PRColor"] != null && dr["PRColor"] != DBNull.Value)
                    {
                        obj.PRColor = Convert.ToString(dr["PRColor"]);
                    }


                    // As above, an empty result gives an empty list.
                    lst.Add(obj);


                }

                return lst;

            }
            catch
            {
                throw;

            }
        }

        /// <summary>
        /// Paged query with a caller-chosen column list. Note that the signature orders take before
        /// skip, while GetDataRows receives skip before take.
        /// </summary>
        public List<view_RQEquipmentIt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {

            try
            {

                DataTable dtb;

                // Any take of zero or below reads every matching row and ignores skip; for example
                // take 0 and skip 10 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns string is inserted verbatim after SELECT, so it can be "*",
                    // "A.*" or a comma-separated list using the A alias.
                    string strSQL = @"SELECT " + columns + @" FROM " + schema + @".[view_RQEquipmentIt] A " + condition;

                    dtb = _dataContext.GetData(strSQL, parameters);


                }
                else
                {
                    // Same statement text as the unpaged branch; paging is left to GetDataRows
                    // rather than written into the SQL here.
                    string strSQL = @"SELECT " + columns + @" FROM " + schema + @".[view_RQEquipmentIt] A " + condition;


                    // With take 20 and skip 40 this calls GetDataRows(strSQL, 40, 20, parameters),
                    // so the order of arguments differs from this method's own parameters.
                    dtb = _dataContext.GetDataRows(strSQL, skip, take, parameters);


                }

                // Mapping goes through MapperExtensionClass.ToList rather than the hand-written
                // column checks, which would throw on any column missing from a partial column
                // list.
                return MapperExtensionClass.ToList<view_RQEquipmentIt>(dtb);







            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// Returns the first row of the filtered query as an object, or null when the query returns
        /// nothing.
        /// </summary>
        public view_RQEquipmentIt GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                // As in GetListObject, A.* supplies every column the hand-written mapping reads.
                string strSQL = @"SELECT A.* FROM " + schema + @".[view_RQEquipmentIt] A " + condition;

                DataTable dtb = _dataContext.GetData(strSQL, parameters);

                // No rows means no object is built and the method falls through to return null.
                if (dtb.Rows.Count > 0)
                {

                    // The object is created once, before the loop, and is filled from the first
                    // row only.
                    view_RQEquipmentIt obj = new view_RQEquipmentIt();

                    // The loop never passes its first row because of the return at its end, so
                    // with several matches the row chosen depends on the database's order unless
                    // the condition includes an ORDER BY.
                    foreach (DataRow dr in dtb.Rows)
                    {


                        // Same null and DBNull checks and conversions as in GetListObject, so the
                        // same column and type rules apply.
                        if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
                        {
                            obj.RequestId = (Guid)dr["RequestId"];
                        }

                        if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                        {
                            obj.Subject = Convert.ToString(dr["Subject"]);
                        }

                        if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                        {
                            obj.Content = Convert.ToString(dr["Content"]);
                        }

                        if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value)
                        {
                            obj.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                        }

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }

                        if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value)
                        {
                            obj.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
                        }

                        if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value)
                        {
                            obj.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                        }

                        if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
                        {
                            obj.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                        }

                        if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value)
                        {
                            obj.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
                        }

                        if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value)
                        {
                            obj.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
                        }

                        if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value)
                        {
                            obj.ProcessNote = Convert.ToString(dr["ProcessNote"]);
                        }

                        if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value)
                        {
                            obj.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
                        }

                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                        {
                            obj.StatusName = Convert.ToString(dr["StatusName"]);
                        }

                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        {
                            obj.Color = Convert.ToString(dr["Color"]);
                        }

                        if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value)
                        {
                            obj.PriorityName = Convert.ToString(dr["PriorityName"]);
                        }


                        if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                        {
                            obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                        }


                        if (dr["ApproveFullName"] != null && dr["ApproveFullName"] != DBNull.Value)
                        {
                            obj.ApproveFullName = Convert.ToString(dr["ApproveFullName"]);
                        }


                        if (dr["ProcessFullName"] != null && dr["ProcessFullName"] != DBNull.Value)
                        {
                            obj.ProcessFullName = Convert.ToString(dr["ProcessFullName"]);
                        }

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }

                        if (dr["PRColor"] != null && dr["PRColor"] != DBNull.Value)
                        {
                            obj.PRColor = Convert.ToString(dr["PRColor"]);
                        }

                        // Returning inside the loop ends the method after the first row, and any
                        // later rows are ignored.
                        return obj;

                    }
                }

                // Reached only when the query returned zero rows.
                return null;

            }
            catch
            {
                throw;

            }
        }

        /// <summary>
        /// Single-object query with a caller-chosen column list, mapped by
        /// MapperExtensionClass.ToObject instead of by hand.
        /// </summary>
        public view_RQEquipmentIt GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns and condition are inserted verbatim, and the view is aliased A as in
                // the other column-list method.
                string strSQL = @"SELECT " + columns + @" FROM " + schema + @".[view_RQEquipmentIt] A " + condition;



                DataTable dtb = _dataContext.GetData(strSQL, parameters);

                // With no rows, ToObject is never called and null is returned.
                if (dtb.Rows.Count > 0)
                {

                    // The whole table is passed to ToObject, so which row becomes the result when
                    // several match is decided by that helper.
                    return MapperExtensionClass.ToObject<view_RQEquipmentIt>(dtb);





                }

                // Reached only for an empty result, matching what GetObject returns when nothing
                // is found.
                return null;


            }
            catch
            {
                throw;

            }

        }




    }
}
