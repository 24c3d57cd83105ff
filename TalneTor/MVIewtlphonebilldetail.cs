/*
 * Reads the view_TLPhoneBillDetail view from a caller-chosen schema and returns it as a raw
 * DataTable, a list of ElleDor.view_TLPhoneBillDetail objects, or one object. Each method joins
 * the schema, the bracketed view name and an optional condition into a SELECT string and sends it,
 * with any parameters, to the injected data context. GetData serves plain reads and GetDataRows
 * serves paged ones. The list and single-object methods that take no column list copy every
 * non-DBNull column into a property by hand, while the column-limited methods delegate mapping to
 * the ToList and ToObject extensions. The single shared state is the data context stored by the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Holds only the data context; nothing is cached between calls, so each call reflects the
    /// view's current contents.
    /// </summary>
    public class MVIewtlphonebilldetail : IVIewtlphonebilldetail
    {

        /// <summary>
        /// Every query is routed through this context, which the constructor sets and no method
        /// replaces.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewtlphonebilldetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Selects all columns and rows; with schema dbo the text sent is SELECT * FROM
        /// dbo.[view_TLPhoneBillDetail].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {

                string queryString = "SELECT * FROM " + schema + ".[view_TLPhoneBillDetail]";
                return _dataContext.GetData(queryString);

            }
            catch
            {
                // The bare throw passes the data context's exception on with its original stack
                // trace, and every catch in the class behaves the same way.
                throw;
            }
        }
        /// <summary>
        /// No alias is given to the view in this overload, so the appended condition has to use
        /// bare column names; the parameters are forwarded to GetData as they are.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string queryString = "SELECT * FROM " + schema + ".[view_TLPhoneBillDetail] " + condition;
                return _dataContext.GetData(queryString, parameters);

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Maps every row of the view to a new object; an empty view yields an empty list rather
        /// than null.
        /// </summary>
        public  List<ElleDor.view_TLPhoneBillDetail> GetListObject(string schema)
        {
            try
            {

                string queryString = "SELECT * FROM " + schema + ".[view_TLPhoneBillDetail]";
                DataTable table = _dataContext.GetData(queryString);
                List<ElleDor.view_TLPhoneBillDetail> items = new List<ElleDor.view_TLPhoneBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    ElleDor.view_TLPhoneBillDetail item = new ElleDor.view_TLPhoneBillDetail();
                    
					// Each column is checked for DBNull before it is read, so a NULL value skips
					// the assignment and the property keeps the value a new view_TLPhoneBillDetail
					// starts with.
					if (row["DetailId"] != null && row["DetailId"] != DBNull.Value)
					{
						// DetailId, FK_PhoneBill and FK_PhoneId are unboxed straight to Guid, so a
						// column holding any other type, such as a GUID stored as text, throws
						// InvalidCastException instead of being converted.
						item.DetailId = (Guid)row["DetailId"];
					}
					
					if (row["FK_PhoneBill"] != null && row["FK_PhoneBill"] != DBNull.Value)
					{
						item.FK_PhoneBill = (Guid)row["FK_PhoneBill"];
					}
					
					if (row["FK_PhoneId"] != null && row["FK_PhoneId"] != DBNull.Value)
					{
						item.FK_PhoneId = (Guid)row["FK_PhoneId"];
					}
					
					if (row["DebitValue"] != null && row["DebitValue"] != DBNull.Value)
					{
						// DebitValue and TongTien go through Convert.ToDecimal, which also accepts
						// integer, double or numeric string values, so a double 12.5 becomes
						// 12.5m.
						item.DebitValue = Convert.ToDecimal(row["DebitValue"]);
					}
					
					if (row["PhoneNumber"] != null && row["PhoneNumber"] != DBNull.Value)
					{
						item.PhoneNumber = Convert.ToString(row["PhoneNumber"]);
					}
					
					if (row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
					{
						// TienCuocCoDinh and TongSim are read with Convert.ToInt32, so a
						// fractional value is rounded half to even, giving 7.5 as 8 and 6.5 as 6,
						// and a value outside the int range throws OverflowException.
						item.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);
					}
					
					if (row["ProdiverName"] != null && row["ProdiverName"] != DBNull.Value)
					{
						item.ProdiverName = Convert.ToString(row["ProdiverName"]);
					}
					
					if (row["PayDate"] != null && row["PayDate"] != DBNull.Value)
					{
						// Convert.ToDateTime parses a string value with the current culture's date
						// format, while a value already of DateTime type is returned unchanged.
						item.PayDate = Convert.ToDateTime(row["PayDate"]);
					}
					
					if (row["TongSim"] != null && row["TongSim"] != DBNull.Value)
					{
						item.TongSim = Convert.ToInt32(row["TongSim"]);
					}
					
					if (row["TongTien"] != null && row["TongTien"] != DBNull.Value)
					{
						item.TongTien = Convert.ToDecimal(row["TongTien"]);
					}
					
					if (row["TTFullName"] != null && row["TTFullName"] != DBNull.Value)
					{
						item.TTFullName = Convert.ToString(row["TTFullName"]);
					}
					
					if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
					{
						item.EmployeeName = Convert.ToString(row["EmployeeName"]);
					}
					
					if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
					{
						item.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
					}
					
					if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
					{
						item.ShortName = Convert.ToString(row["ShortName"]);
					}
					
					if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
					{
						item.BranchName = Convert.ToString(row["BranchName"]);
					}
					
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{
						item.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					
					if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
					{
						item.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
					}
					
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						item.Note = Convert.ToString(row["Note"]);
					}
					
                    // One object is added per row, in DataTable order and without merging, so rows
                    // repeating the same DetailId produce separate objects.
                    items.Add(item);
                }
                return items;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same hand mapping as the overload above, but the view carries alias A, so the condition
        /// may refer to A.-prefixed columns.
        /// </summary>
        public  List<ElleDor.view_TLPhoneBillDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string queryString = "SELECT A.* FROM " + schema + ".[view_TLPhoneBillDetail] A " + condition;
                DataTable table = _dataContext.GetData(queryString, parameters);
                List<ElleDor.view_TLPhoneBillDetail> items = new List<ElleDor.view_TLPhoneBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    ElleDor.view_TLPhoneBillDetail item = new ElleDor.view_TLPhoneBillDetail();
                    
					if (row["DetailId"] != null && row["DetailId"] != DBNull.Value)
					{
						item.DetailId = (Guid)row["DetailId"];
					}
					
					if (row["FK_PhoneBill"] != null && row["FK_PhoneBill"] != DBNull.Value)
					{
						item.FK_PhoneBill = (Guid)row["FK_PhoneBill"];
					}
					
					if (row["FK_PhoneId"] != null && row["FK_PhoneId"] != DBNull.Value)
					{
						item.FK_PhoneId = (Guid)row["FK_PhoneId"];
					}
					
					if (row["DebitValue"] != null && row["DebitValue"] != DBNull.Value)
					{
						item.DebitValue = Convert.ToDecimal(row["DebitValue"]);
					}
					
					if (row["PhoneNumber"] != null && row["PhoneNumber"] != DBNull.Value)
					{
						item.PhoneNumber = Convert.ToString(row["PhoneNumber"]);
					}
					
					if (row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
					{
						item.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);
					}
					
					if (row["ProdiverName"] != null && row["ProdiverName"] != DBNull.Value)
					{
						item.ProdiverName = Convert.ToString(row["ProdiverName"]);
					}
					
					if (row["PayDate"] != null && row["PayDate"] != DBNull.Value)
					{
						item.PayDate = Convert.ToDateTime(row["PayDate"]);
					}
					
					if (row["TongSim"] != null && row["TongSim"] != DBNull.Value)
					{
						item.TongSim = Convert.ToInt32(row["TongSim"]);
					}
					
					if (row["TongTien"] != null && row["TongTien"] != DBNull.Value)
					{
						item.TongTien = Convert.ToDecimal(row["TongTien"]);
					}
					
					if (row["TTFullName"] != null && row["TTFullName"] != DBNull.Value)
					{
						item.TTFullName = Convert.ToString(row["TTFullName"]);
					}
					
					if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
					{
						item.EmployeeName = Convert.ToString(row["EmployeeName"]);
					}
					
					if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
					{
						item.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
					}
					
					if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
					{
						item.ShortName = Convert.ToString(row["ShortName"]);
					}
					
					if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
					{
						item.BranchName = Convert.ToString(row["BranchName"]);
					}
					
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{
						item.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					
					if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
					{
						item.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
					}
					
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						item.Note = Convert.ToString(row["Note"]);
					}
					
                    items.Add(item);
                }
                return items;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller supplies the select list, which may use alias A; the rows are turned into
        /// objects by the ToList extension instead of the hand-written mapping.
        /// </summary>
        public List<ElleDor.view_TLPhoneBillDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table = null;
                // Paging applies only when take is positive: take -1 with skip 5 reads all
                // matching rows via GetData, while take 25 with skip 50 asks GetDataRows for 25
                // rows after the first 50.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + ".[view_TLPhoneBillDetail] A " + condition;
                    table = _dataContext.GetData(queryString, parameters);
                }
                else
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + ".[view_TLPhoneBillDetail] A " + condition;
                    table = _dataContext.GetDataRows(queryString, skip, take, parameters);
                }

                return table.ToList<ElleDor.view_TLPhoneBillDetail>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Gives null for an empty result; otherwise it builds a single object from the first
        /// returned row.
        /// </summary>
        public ElleDor.view_TLPhoneBillDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string queryString = "SELECT A.* FROM " + schema + ".[view_TLPhoneBillDetail] A " + condition;
                DataTable table = _dataContext.GetData(queryString, parameters);
                if (table.Rows.Count > 0)
                {
                    ElleDor.view_TLPhoneBillDetail item = new ElleDor.view_TLPhoneBillDetail();
                    // only take first record
                    foreach (DataRow row in table.Rows)
                    {
                        
					if (row["DetailId"] != null && row["DetailId"] != DBNull.Value)
					{
						item.DetailId = (Guid)row["DetailId"];
					}
					
					if (row["FK_PhoneBill"] != null && row["FK_PhoneBill"] != DBNull.Value)
					{
						item.FK_PhoneBill = (Guid)row["FK_PhoneBill"];
					}
					
					if (row["FK_PhoneId"] != null && row["FK_PhoneId"] != DBNull.Value)
					{
						item.FK_PhoneId = (Guid)row["FK_PhoneId"];
					}
					
					if (row["DebitValue"] != null && row["DebitValue"] != DBNull.Value)
					{
						item.DebitValue = Convert.ToDecimal(row["DebitValue"]);
					}
					
					if (row["PhoneNumber"] != null && row["PhoneNumber"] != DBNull.Value)
					{
						item.PhoneNumber = Convert.ToString(row["PhoneNumber"]);
					}
					
					if (row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
					{
						item.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);
					}
					
					if (row["ProdiverName"] != null && row["ProdiverName"] != DBNull.Value)
					{
						item.ProdiverName = Convert.ToString(row["ProdiverName"]);
					}
					
					if (row["PayDate"] != null && row["PayDate"] != DBNull.Value)
					{
						item.PayDate = Convert.ToDateTime(row["PayDate"]);
					}
					
					if (row["TongSim"] != null && row["TongSim"] != DBNull.Value)
					{
						item.TongSim = Convert.ToInt32(row["TongSim"]);
					}
					
					if (row["TongTien"] != null && row["TongTien"] != DBNull.Value)
					{
						item.TongTien = Convert.ToDecimal(row["TongTien"]);
					}
					
					if (row["TTFullName"] != null && row["TTFullName"] != DBNull.Value)
					{
						item.TTFullName = Convert.ToString(row["TTFullName"]);
					}
					
					if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
					{
						item.EmployeeName = Convert.ToString(row["EmployeeName"]);
					}
					
					if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
					{
						item.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
					}
					
					if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
					{
						item.ShortName = Convert.ToString(row["ShortName"]);
					}
					
					if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
					{
						item.BranchName = Convert.ToString(row["BranchName"]);
					}
					
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{
						item.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					
					if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
					{
						item.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
					}
					
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						item.Note = Convert.ToString(row["Note"]);
					}
					
                        // The loop stops after the first row, so additional matches are read from
                        // the database but discarded; the condition's ordering, if any, decides
                        // which row is kept.
                        break;
                    }
                    return item;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object version of GetListObjectLimit: runs the column-limited query, returns null
        /// when nothing matches and otherwise delegates conversion to ToObject.
        /// </summary>
        public ElleDor.view_TLPhoneBillDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {

                string queryString = "SELECT " + columns + " FROM " + schema + ".[view_TLPhoneBillDetail] A " + condition;
                DataTable table = _dataContext.GetData(queryString, parameters);
                if (table.Rows.Count > 0)
                {
					// Reached only when at least one row came back, so ToObject always receives a
					// non-empty table.
					return table.ToObject<ElleDor.view_TLPhoneBillDetail>();
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
