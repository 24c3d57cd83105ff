/*
 * Reads rows from the view_TLPhoneService view inside a caller-chosen schema, returning a
 * DataTable, a list of view_TLPhoneService objects or a single object. Each method builds one
 * SELECT from the schema, the view name and an optional condition, and runs it through the
 * injected IDataContext. The GetListObject and GetObject paths convert each column into a property
 * by hand, while the Limit paths take a caller-chosen column list and rely on the ToList and
 * ToObject extensions. Failures are rethrown untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Keeps only the data context as state, so the schema must be supplied again on every call.
    /// </summary>
    public class MVIewtlphoneservice : IVIewtlphoneservice
    {
        /// <summary>
        /// Set by the constructor and shared by all query methods; nothing in this class replaces
        /// it.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewtlphoneservice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Unfiltered read of the whole view, returned as the raw table with the view's own column
        /// names.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TLPhoneService]");
                return dt;
            }
            catch { throw; }
        }

        /// <summary>
        /// Without an alias, condition must refer to the view's columns directly, e.g. "WHERE
        /// Inactive = 0", not "WHERE A.Inactive = 0".
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TLPhoneService] " + condition, parameters);
                return dt;
            }
            catch { throw; }
        }

        /// <summary>
        /// Hand-mapping needs all thirteen columns read below to exist in the view, since a missing
        /// name makes the DataRow indexer throw; no rows produces an empty list.
        /// </summary>
        public List<view_TLPhoneService> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TLPhoneService]");
                List<view_TLPhoneService> lst = new List<view_TLPhoneService>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_TLPhoneService obj = new view_TLPhoneService();

                    // Unlike the phone-history Id, this Id goes through Convert.ToInt32, so a
                    // numeric value of another type such as a long or decimal is accepted as long
                    // as it fits in an int.
                    if (dr["Id"] != null && dr["Id"]!=DBNull.Value)
                        obj.Id = Convert.ToInt32(dr["Id"]);

                    if (dr["TenGoiCuoc"] != null && dr["TenGoiCuoc"]!=DBNull.Value)
                        obj.TenGoiCuoc = Convert.ToString(dr["TenGoiCuoc"]);

                    if (dr["ThanhToan"] != null && dr["ThanhToan"]!=DBNull.Value)
                        obj.ThanhToan = Convert.ToInt32(dr["ThanhToan"]);

                    // Convert.ToInt32 rounds a fractional amount to the nearest even integer, so a
                    // stored 2.5 becomes 2 and 3.5 becomes 4; a value outside the int range throws
                    // OverflowException.
                    if (dr["TienCuocCoDinh"] != null && dr["TienCuocCoDinh"]!=DBNull.Value)
                        obj.TienCuocCoDinh = Convert.ToInt32(dr["TienCuocCoDinh"]);

                    if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                        obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                    if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);

                    if (dr["ModifyDate"] != null && dr["ModifyDate"]!=DBNull.Value)
                        obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);

                    if (dr["ModifyUser"] != null && dr["ModifyUser"]!=DBNull.Value)
                        obj.ModifyUser = Convert.ToString(dr["ModifyUser"]);

                    // Convert.ToBoolean turns a numeric flag into true for any non-zero value and
                    // false for zero; a string must read "True" or "False".
                    if (dr["Inactive"] != null && dr["Inactive"]!=DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);

                    // FK_Provider is read as text whatever its stored type, so a numeric key
                    // arrives as its string form.
                    if (dr["FK_Provider"] != null && dr["FK_Provider"]!=DBNull.Value)
                        obj.FK_Provider = Convert.ToString(dr["FK_Provider"]);

                    if (dr["CRFullName"] != null && dr["CRFullName"]!=DBNull.Value)
                        obj.CRFullName = Convert.ToString(dr["CRFullName"]);

                    if (dr["MDFullName"] != null && dr["MDFullName"]!=DBNull.Value)
                        obj.MDFullName = Convert.ToString(dr["MDFullName"]);

                    // The column name is read exactly as spelled, so the view must expose
                    // ProdiverName under that name.
                    if (dr["ProdiverName"] != null && dr["ProdiverName"]!=DBNull.Value)
                        obj.ProdiverName = Convert.ToString(dr["ProdiverName"]);

                    lst.Add(obj);
                }
                return lst;
            }
            catch { throw; }
        }

        /// <summary>
        /// Filtered list read; the view is aliased A, which lets condition carry joins, WHERE or
        /// ORDER BY terms on A's columns.
        /// </summary>
        public List<view_TLPhoneService> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TLPhoneService] A " + condition, parameters);
                List<view_TLPhoneService> lst = new List<view_TLPhoneService>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_TLPhoneService obj = new view_TLPhoneService();

                    if (dr["Id"] != null && dr["Id"]!=DBNull.Value)
                        obj.Id = Convert.ToInt32(dr["Id"]);

                    if (dr["TenGoiCuoc"] != null && dr["TenGoiCuoc"]!=DBNull.Value)
                        obj.TenGoiCuoc = Convert.ToString(dr["TenGoiCuoc"]);

                    if (dr["ThanhToan"] != null && dr["ThanhToan"]!=DBNull.Value)
                        obj.ThanhToan = Convert.ToInt32(dr["ThanhToan"]);

                    if (dr["TienCuocCoDinh"] != null && dr["TienCuocCoDinh"]!=DBNull.Value)
                        obj.TienCuocCoDinh = Convert.ToInt32(dr["TienCuocCoDinh"]);

                    if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                        obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                    if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);

                    if (dr["ModifyDate"] != null && dr["ModifyDate"]!=DBNull.Value)
                        obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);

                    if (dr["ModifyUser"] != null && dr["ModifyUser"]!=DBNull.Value)
                        obj.ModifyUser = Convert.ToString(dr["ModifyUser"]);

                    if (dr["Inactive"] != null && dr["Inactive"]!=DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);

                    if (dr["FK_Provider"] != null && dr["FK_Provider"]!=DBNull.Value)
                        obj.FK_Provider = Convert.ToString(dr["FK_Provider"]);

                    if (dr["CRFullName"] != null && dr["CRFullName"]!=DBNull.Value)
                        obj.CRFullName = Convert.ToString(dr["CRFullName"]);

                    if (dr["MDFullName"] != null && dr["MDFullName"]!=DBNull.Value)
                        obj.MDFullName = Convert.ToString(dr["MDFullName"]);

                    if (dr["ProdiverName"] != null && dr["ProdiverName"]!=DBNull.Value)
                        obj.ProdiverName = Convert.ToString(dr["ProdiverName"]);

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
        public List<view_TLPhoneService> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            // Lets the caller choose which columns to fetch; properties whose columns are absent
            // from the list are left for ToList to handle.
            try
            {
                // take decides paging on its own: zero or negative fetches everything regardless
                // of skip. Example: take 25, skip 50 asks GetDataRows for the third page of 25
                // rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TLPhoneService] A " + condition, parameters);
                    return dt.ToList<view_TLPhoneService>();
                }
                else
                {
                    // Note the skip-then-take argument order expected by GetDataRows.
                    var dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_TLPhoneService] A " + condition, skip, take, parameters);
                    return dt.ToList<view_TLPhoneService>();
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Reads the first matching row only; its fields are copied one by one exactly as in the
        /// list overloads.
        /// </summary>
        public view_TLPhoneService GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TLPhoneService] A " + condition, parameters);
                // With no rows the method returns null instead of an empty object.
                if (dt.Rows.Count > 0)
                {
                    view_TLPhoneService obj = new view_TLPhoneService();
                    // The loop body ends in a break, so it runs at most once whatever the row
                    // count.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"]!=DBNull.Value)
                            obj.Id = Convert.ToInt32(dr["Id"]);

                        if (dr["TenGoiCuoc"] != null && dr["TenGoiCuoc"]!=DBNull.Value)
                            obj.TenGoiCuoc = Convert.ToString(dr["TenGoiCuoc"]);

                        if (dr["ThanhToan"] != null && dr["ThanhToan"]!=DBNull.Value)
                            obj.ThanhToan = Convert.ToInt32(dr["ThanhToan"]);

                        if (dr["TienCuocCoDinh"] != null && dr["TienCuocCoDinh"]!=DBNull.Value)
                            obj.TienCuocCoDinh = Convert.ToInt32(dr["TienCuocCoDinh"]);

                        if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                        if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                            obj.CreateUser = Convert.ToString(dr["CreateUser"]);

                        if (dr["ModifyDate"] != null && dr["ModifyDate"]!=DBNull.Value)
                            obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);

                        if (dr["ModifyUser"] != null && dr["ModifyUser"]!=DBNull.Value)
                            obj.ModifyUser = Convert.ToString(dr["ModifyUser"]);

                        if (dr["Inactive"] != null && dr["Inactive"]!=DBNull.Value)
                            obj.Inactive = Convert.ToBoolean(dr["Inactive"]);

                        if (dr["FK_Provider"] != null && dr["FK_Provider"]!=DBNull.Value)
                            obj.FK_Provider = Convert.ToString(dr["FK_Provider"]);

                        if (dr["CRFullName"] != null && dr["CRFullName"]!=DBNull.Value)
                            obj.CRFullName = Convert.ToString(dr["CRFullName"]);

                        if (dr["MDFullName"] != null && dr["MDFullName"]!=DBNull.Value)
                            obj.MDFullName = Convert.ToString(dr["MDFullName"]);

                        if (dr["ProdiverName"] != null && dr["ProdiverName"]!=DBNull.Value)
                            obj.ProdiverName = Convert.ToString(dr["ProdiverName"]);

                        break; //break because only take first row
                    }
                    return obj;
                }
                else
                {
                    return null;
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// hàm lấy ra object dựa vào tên cột và token "*"
        /// </summary>
        /// <param name="schema", "columns", "condition", "parameters"></param>
        public view_TLPhoneService GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Column-limited single read; ToObject is reached only when the result has at
                // least one row, otherwise null is returned.
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TLPhoneService] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_TLPhoneService>();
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
