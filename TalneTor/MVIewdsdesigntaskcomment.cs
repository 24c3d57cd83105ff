/*
 * Reads rows of the view_DSDesignTaskComment view in a caller-chosen schema and returns them as a
 * raw DataTable, as a list of view_DSDesignTaskComment objects, or as a single object. Every
 * method builds a SELECT text by joining the schema, the bracketed view name and an optional
 * caller-supplied tail, then hands it with any parameters to the IDataContext given at
 * construction. The hand-written mappers copy each column whose value is not DBNull into the
 * matching property. The Limit variants let the caller pick the column list and convert through
 * the ToList and ToObject extensions. Any exception from the data context or from a conversion
 * reaches the caller unchanged.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
namespace TalneTor
{
    public class MVIewdsdesigntaskcomment : IVIewdsdesigntaskcomment
    {
        /// <summary>
        /// Data context supplied by the constructor and shared by every query; it is never
        /// reassigned or checked, so a null context only fails at the first query, with a
        /// NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewdsdesigntaskcomment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view unfiltered; schema is pasted straight into the statement text, so
        /// it must already be a valid schema qualifier.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignTaskComment]");
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see exactly what GetData raised.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after a space and must be a complete SQL tail such as a WHERE
        /// or ORDER BY clause; unlike the other conditional queries, this one gives the view no
        /// alias A, so a condition that qualifies columns with A. will not resolve here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // parameters are forwarded untouched to GetData alongside the finished statement
                // text.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignTaskComment] "+ condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the full view and maps each row into a new object, one per row, in the order the
        /// DataTable holds them; an empty result yields an empty list rather than null.
        /// </summary>
        public List<view_DSDesignTaskComment> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignTaskComment]");
                List<view_DSDesignTaskComment> list = new List<view_DSDesignTaskComment>();
                // One variable is reused across the loop, but a fresh instance is assigned at the
                // top of each pass, so every list entry is a distinct object.
                view_DSDesignTaskComment view_DSDesignTaskComment;
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_DSDesignTaskComment = new view_DSDesignTaskComment();
                     // A column is copied only when it is not DBNull, so a database null leaves
                     // the property at the default that view_DSDesignTaskComment gives it; the
                     // Guid columns use a direct unboxing cast, which throws InvalidCastException
                     // unless the value arrives as a Guid.
                     if (dr["DesignTaskCommentId"] != DBNull.Value) view_DSDesignTaskComment.DesignTaskCommentId = (Guid)dr["DesignTaskCommentId"];
                     if (dr["CommentContent"] != DBNull.Value) view_DSDesignTaskComment.CommentContent = Convert.ToString(dr["CommentContent"]);
                     if (dr["CommentDate"] != DBNull.Value) view_DSDesignTaskComment.CommentDate = Convert.ToDateTime(dr["CommentDate"]);
                     if (dr["FK_CommentUser"] != DBNull.Value) view_DSDesignTaskComment.FK_CommentUser = Convert.ToString(dr["FK_CommentUser"]);
                     if (dr["FK_DesignTaskId"] != DBNull.Value) view_DSDesignTaskComment.FK_DesignTaskId = (Guid)dr["FK_DesignTaskId"];
                     if (dr["IPAddress"] != DBNull.Value) view_DSDesignTaskComment.IPAddress = Convert.ToString(dr["IPAddress"]);
                     if (dr["MachineName"] != DBNull.Value) view_DSDesignTaskComment.MachineName = Convert.ToString(dr["MachineName"]);
                     // Convert.ToBoolean accepts a bool or a number, so a bit value of 1 becomes
                     // true, but a string other than True or False throws FormatException.
                     if (dr["Inactive"] != DBNull.Value) view_DSDesignTaskComment.Inactive = Convert.ToBoolean(dr["Inactive"]);
                     if (dr["CreateDate"] != DBNull.Value) view_DSDesignTaskComment.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     if (dr["FullName"] != DBNull.Value) view_DSDesignTaskComment.FullName = Convert.ToString(dr["FullName"]);
                     if (dr["Subject"] != DBNull.Value) view_DSDesignTaskComment.Subject = Convert.ToString(dr["Subject"]);
                     if (dr["OwnerUser"] != DBNull.Value) view_DSDesignTaskComment.OwnerUser = Convert.ToString(dr["OwnerUser"]);
                     if (dr["Designer"] != DBNull.Value) view_DSDesignTaskComment.Designer = Convert.ToString(dr["Designer"]);
                     if (dr["ManagerUser"] != DBNull.Value) view_DSDesignTaskComment.ManagerUser = Convert.ToString(dr["ManagerUser"]);
                     // Convert.ToInt32 rounds a non-integral number to the nearest even integer,
                     // so 2.5 becomes 2 and 3.5 becomes 4, and throws OverflowException outside
                     // the Int32 range.
                     if (dr["FileAttach"] != DBNull.Value) view_DSDesignTaskComment.FileAttach = Convert.ToInt32(dr["FileAttach"]);
                    list.Add(view_DSDesignTaskComment);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the unfiltered overload, but the view is aliased A and only A.* is
        /// selected, so the condition may qualify columns with A. or add joins without the joined
        /// columns reaching the DataTable.
        /// </summary>
        public List<view_DSDesignTaskComment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignTaskComment] A "+ condition, parameters);
                List<view_DSDesignTaskComment> list = new List<view_DSDesignTaskComment>();
                view_DSDesignTaskComment view_DSDesignTaskComment;
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_DSDesignTaskComment = new view_DSDesignTaskComment();
                     if (dr["DesignTaskCommentId"] != DBNull.Value) view_DSDesignTaskComment.DesignTaskCommentId = (Guid)dr["DesignTaskCommentId"];
                     if (dr["CommentContent"] != DBNull.Value) view_DSDesignTaskComment.CommentContent = Convert.ToString(dr["CommentContent"]);
                     if (dr["CommentDate"] != DBNull.Value) view_DSDesignTaskComment.CommentDate = Convert.ToDateTime(dr["CommentDate"]);
                     if (dr["FK_CommentUser"] != DBNull.Value) view_DSDesignTaskComment.FK_CommentUser = Convert.ToString(dr["FK_CommentUser"]);
                     if (dr["FK_DesignTaskId"] != DBNull.Value) view_DSDesignTaskComment.FK_DesignTaskId = (Guid)dr["FK_DesignTaskId"];
                     if (dr["IPAddress"] != DBNull.Value) view_DSDesignTaskComment.IPAddress = Convert.ToString(dr["IPAddress"]);
                     if (dr["MachineName"] != DBNull.Value) view_DSDesignTaskComment.MachineName = Convert.ToString(dr["MachineName"]);
                     if (dr["Inactive"] != DBNull.Value) view_DSDesignTaskComment.Inactive = Convert.ToBoolean(dr["Inactive"]);
                     if (dr["CreateDate"] != DBNull.Value) view_DSDesignTaskComment.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     if (dr["FullName"] != DBNull.Value) view_DSDesignTaskComment.FullName = Convert.ToString(dr["FullName"]);
                     if (dr["Subject"] != DBNull.Value) view_DSDesignTaskComment.Subject = Convert.ToString(dr["Subject"]);
                     if (dr["OwnerUser"] != DBNull.Value) view_DSDesignTaskComment.OwnerUser = Convert.ToString(dr["OwnerUser"]);
                     if (dr["Designer"] != DBNull.Value) view_DSDesignTaskComment.Designer = Convert.ToString(dr["Designer"]);
                     if (dr["ManagerUser"] != DBNull.Value) view_DSDesignTaskComment.ManagerUser = Convert.ToString(dr["ManagerUser"]);
                     if (dr["FileAttach"] != DBNull.Value) view_DSDesignTaskComment.FileAttach = Convert.ToInt32(dr["FileAttach"]);
                    list.Add(view_DSDesignTaskComment);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the select list, for example A.Subject, A.CommentDate, and
        /// optionally page the result; the column-by-column mapper cannot serve here because
        /// indexing a column missing from the select list throws ArgumentException.
        /// </summary>
        public List<view_DSDesignTaskComment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;

                // A take of zero or less turns paging off and skip is then ignored: take 0 with
                // skip 40 still returns every matching row, and only a positive take reaches
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignTaskComment] A "+ condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order, so keep that order when editing the call.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_DSDesignTaskComment] A "+ condition, skip, take, parameters);
                }
                return dataTable.ToList<view_DSDesignTaskComment>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row of the filtered result as an object, or null when nothing matches;
        /// any further rows are fetched but ignored, so the condition should order or narrow the
        /// result when a particular record is wanted.
        /// </summary>
        public view_DSDesignTaskComment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignTaskComment] A "+ condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    view_DSDesignTaskComment view_DSDesignTaskComment = new view_DSDesignTaskComment();
                    foreach (DataRow dr in dataTable.Rows)
                    {
                         if (dr["DesignTaskCommentId"] != DBNull.Value) view_DSDesignTaskComment.DesignTaskCommentId = (Guid)dr["DesignTaskCommentId"];
                         if (dr["CommentContent"] != DBNull.Value) view_DSDesignTaskComment.CommentContent = Convert.ToString(dr["CommentContent"]);
                         if (dr["CommentDate"] != DBNull.Value) view_DSDesignTaskComment.CommentDate = Convert.ToDateTime(dr["CommentDate"]);
                         if (dr["FK_CommentUser"] != DBNull.Value) view_DSDesignTaskComment.FK_CommentUser = Convert.ToString(dr["FK_CommentUser"]);
                         if (dr["FK_DesignTaskId"] != DBNull.Value) view_DSDesignTaskComment.FK_DesignTaskId = (Guid)dr["FK_DesignTaskId"];
                         if (dr["IPAddress"] != DBNull.Value) view_DSDesignTaskComment.IPAddress = Convert.ToString(dr["IPAddress"]);
                         if (dr["MachineName"] != DBNull.Value) view_DSDesignTaskComment.MachineName = Convert.ToString(dr["MachineName"]);
                         if (dr["Inactive"] != DBNull.Value) view_DSDesignTaskComment.Inactive = Convert.ToBoolean(dr["Inactive"]);
                         if (dr["CreateDate"] != DBNull.Value) view_DSDesignTaskComment.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                         if (dr["FullName"] != DBNull.Value) view_DSDesignTaskComment.FullName = Convert.ToString(dr["FullName"]);
                         if (dr["Subject"] != DBNull.Value) view_DSDesignTaskComment.Subject = Convert.ToString(dr["Subject"]);
                         if (dr["OwnerUser"] != DBNull.Value) view_DSDesignTaskComment.OwnerUser = Convert.ToString(dr["OwnerUser"]);
                         if (dr["Designer"] != DBNull.Value) view_DSDesignTaskComment.Designer = Convert.ToString(dr["Designer"]);
                         if (dr["ManagerUser"] != DBNull.Value) view_DSDesignTaskComment.ManagerUser = Convert.ToString(dr["ManagerUser"]);
                         if (dr["FileAttach"] != DBNull.Value) view_DSDesignTaskComment.FileAttach = Convert.ToInt32(dr["FileAttach"]);
                        // The break stops after the first row is mapped, so the loop does nothing
                        // more than reach the row at index 0.
                        break;
                    }
                    return view_DSDesignTaskComment;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Like GetObject but with a caller-chosen select list converted through ToObject; the row
        /// count is checked first, so an empty result returns null without ToObject being called.
        /// </summary>
        public view_DSDesignTaskComment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignTaskComment] A "+ condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<view_DSDesignTaskComment>();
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
