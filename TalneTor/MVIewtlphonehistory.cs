/*
 * Reads rows from the view_TLPhoneHIstory view inside a caller-chosen schema, either as a raw
 * DataTable or mapped into view_TLPhoneHIstory objects. Every method builds one SELECT by joining
 * the schema, the view name and an optional caller-supplied tail, then sends it through the shared
 * IDataContext. The GetListObject and GetObject overloads copy columns into properties by hand,
 * while the Limit variants hand the table to the ToList and ToObject extensions. Exceptions from
 * the query or from a conversion are rethrown unchanged, so callers see the original error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Holds no state beyond the injected data context, so one instance can serve any number of
    /// schemas, one query per call.
    /// </summary>
    public class MVIewtlphonehistory : IVIewtlphonehistory
    {
        /// <summary>
        /// The only data source; assigned once in the constructor and used by every method.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewtlphonehistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view unfiltered; with schema "dbo" the text sent is "SELECT * FROM
        /// dbo.[view_TLPhoneHIstory]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TLPhoneHIstory]");
                return dt;
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition is appended after a single space and the view has no alias here, so a
        /// condition that names A works in the other overloads but not in this one; parameters pass
        /// straight through to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TLPhoneHIstory] " + condition, parameters);
                return dt;
            }
            catch { throw; }
        }

        /// <summary>
        /// Maps every row by column name, so the view must expose all eleven columns read below or
        /// the DataRow indexer throws ArgumentException; an empty result gives an empty list, not
        /// null.
        /// </summary>
        public List<view_TLPhoneHIstory> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TLPhoneHIstory]");
                List<view_TLPhoneHIstory> lst = new List<view_TLPhoneHIstory>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_TLPhoneHIstory obj = new view_TLPhoneHIstory();

                    // Id is cast directly rather than converted, so the stored value must already
                    // be a Guid or an InvalidCastException is rethrown; a DBNull leaves the
                    // property at its default.
                    if (dr["Id"] != null && dr["Id"]!=DBNull.Value)
                        obj.Id = (Guid)dr["Id"];

                    if (dr["FK_Phone"] != null && dr["FK_Phone"]!=DBNull.Value)
                        obj.FK_Phone = (Guid)dr["FK_Phone"];

                    if (dr["Note"] != null && dr["Note"]!=DBNull.Value)
                        obj.Note = Convert.ToString(dr["Note"]);

                    if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);

                    // Convert.ToDateTime also accepts a string that parses as a date.
                    if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                        obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                    if (dr["Subject"] != null && dr["Subject"]!=DBNull.Value)
                        obj.Subject = Convert.ToString(dr["Subject"]);

                    if (dr["NguoiNhan"] != null && dr["NguoiNhan"]!=DBNull.Value)
                        obj.NguoiNhan = Convert.ToString(dr["NguoiNhan"]);

                    if (dr["NguoiGiao"] != null && dr["NguoiGiao"]!=DBNull.Value)
                        obj.NguoiGiao = Convert.ToString(dr["NguoiGiao"]);

                    if (dr["NNFullName"] != null && dr["NNFullName"]!=DBNull.Value)
                        obj.NNFullName = Convert.ToString(dr["NNFullName"]);

                    if (dr["NGFullName"] != null && dr["NGFullName"]!=DBNull.Value)
                        obj.NGFullName = Convert.ToString(dr["NGFullName"]);

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"]!=DBNull.Value)
                        obj.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);

                    // One object per row, in the order the table returned them.
                    lst.Add(obj);
                }
                return lst;
            }
            catch { throw; }
        }

        /// <summary>
        /// Same mapping as the schema-only overload, but the view is aliased A, so condition can be
        /// a WHERE or ORDER BY clause on A's columns.
        /// </summary>
        public List<view_TLPhoneHIstory> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TLPhoneHIstory] A " + condition, parameters);
                List<view_TLPhoneHIstory> lst = new List<view_TLPhoneHIstory>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_TLPhoneHIstory obj = new view_TLPhoneHIstory();

                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        obj.Id = (Guid)dr["Id"];

                    if (dr["FK_Phone"] != null && dr["FK_Phone"]!=DBNull.Value)
                        obj.FK_Phone = (Guid)dr["FK_Phone"];

                    if (dr["Note"] != null && dr["Note"]!=DBNull.Value)
                        obj.Note = Convert.ToString(dr["Note"]);

                    if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);

                    if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                        obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                    if (dr["Subject"] != null && dr["Subject"]!=DBNull.Value)
                        obj.Subject = Convert.ToString(dr["Subject"]);

                    if (dr["NguoiNhan"] != null && dr["NguoiNhan"]!=DBNull.Value)
                        obj.NguoiNhan = Convert.ToString(dr["NguoiNhan"]);

                    if (dr["NguoiGiao"] != null && dr["NguoiGiao"]!=DBNull.Value)
                        obj.NguoiGiao = Convert.ToString(dr["NguoiGiao"]);

                    if (dr["NNFullName"] != null && dr["NNFullName"]!=DBNull.Value)
                        obj.NNFullName = Convert.ToString(dr["NNFullName"]);

                    if (dr["NGFullName"] != null && dr["NGFullName"]!=DBNull.Value)
                        obj.NGFullName = Convert.ToString(dr["NGFullName"]);

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"]!=DBNull.Value)
                        obj.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);

                    lst.Add(obj);
                }
                return lst;
            }
            catch { throw; }
        }

        /// <summary>
        /// hàm lấy ra danh sách object dựa vào tên cột và token "*"
        /// </summary>
        /// <param name="schema", "columns", "condition", "parameters"></param>
        public List<view_TLPhoneHIstory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            // Selects only the listed columns, e.g. "A.Id, A.Note" or "*", and leaves the mapping
            // to the ToList extension instead of the hand-written property copies.
            try
            {
                // Any take of zero or less returns every matching row and ignores skip; the second
                // test adds nothing, because take == 0 already satisfies take <= 0. Example: take
                // 0, skip 20 reads all rows, while take 10, skip 20 goes to the paged branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TLPhoneHIstory] A " + condition, parameters);
                    return dt.ToList<view_TLPhoneHIstory>();
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order, so swapping them here would change which rows are returned.
                    var dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_TLPhoneHIstory] A " + condition, skip, take, parameters);
                    return dt.ToList<view_TLPhoneHIstory>();
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the first row of the result mapped into one object, or null when the query finds
        /// nothing; any later rows are read from the database but ignored.
        /// </summary>
        public view_TLPhoneHIstory GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TLPhoneHIstory] A " + condition, parameters);
                // Separates the empty result from the non-empty case, so a caller must handle null
                // rather than an object with default fields.
                if (dt.Rows.Count > 0)
                {
                    // The object is created once, outside the loop, and filled from whichever row
                    // the loop sees first.
                    view_TLPhoneHIstory obj = new view_TLPhoneHIstory();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"]!=DBNull.Value)
                            obj.Id = (Guid)dr["Id"];

                        if (dr["FK_Phone"] != null && dr["FK_Phone"]!=DBNull.Value)
                            obj.FK_Phone = (Guid)dr["FK_Phone"];

                        if (dr["Note"] != null && dr["Note"]!=DBNull.Value)
                            obj.Note = Convert.ToString(dr["Note"]);

                        if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                            obj.CreateUser = Convert.ToString(dr["CreateUser"]);

                        if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                        if (dr["Subject"] != null && dr["Subject"]!=DBNull.Value)
                            obj.Subject = Convert.ToString(dr["Subject"]);

                        if (dr["NguoiNhan"] != null && dr["NguoiNhan"]!=DBNull.Value)
                            obj.NguoiNhan = Convert.ToString(dr["NguoiNhan"]);

                        if (dr["NguoiGiao"] != null && dr["NguoiGiao"]!=DBNull.Value)
                            obj.NguoiGiao = Convert.ToString(dr["NguoiGiao"]);

                        if (dr["NNFullName"] != null && dr["NNFullName"]!=DBNull.Value)
                            obj.NNFullName = Convert.ToString(dr["NNFullName"]);

                        if (dr["NGFullName"] != null && dr["NGFullName"]!=DBNull.Value)
                            obj.NGFullName = Convert.ToString(dr["NGFullName"]);

                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"]!=DBNull.Value)
                            obj.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);

                        break; //break because only take first row
                    }
                    return obj;
                }
                else
                {
                    // Null here means no row matched the condition; exceptions are not turned into
                    // null.
                    return null;
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// hàm lấy ra object dựa vào tên cột và token "*"
        /// </summary>
        /// <param name="schema", "columns", "condition", "parameters"></param>
        public view_TLPhoneHIstory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Same column-list query as GetListObjectLimit but without paging; ToObject is
                // only called when at least one row came back, and null is returned otherwise.
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TLPhoneHIstory] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_TLPhoneHIstory>();
                }
                else
                {
                    return null;
                }
            }
            catch { throw; }
        }


    }
}
