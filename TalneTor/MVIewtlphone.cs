/*
 * Reads the view_TLPhone view, in whatever schema the caller names, through an injected
 * IDataContext. It returns the rows either as raw DataTables or as view_TLPhone objects. Every
 * method builds its SQL by joining a fixed SELECT prefix, the schema text, the view name and,
 * where given, a caller-supplied condition, and passes any parameters unchanged to the data
 * context. GetListObject and GetObject copy each column into a property by hand, while
 * GetListObjectLimit and GetObjectLimit let the caller choose the column list and hand the copying
 * to MapperExtensionClass. The only shared state is the data context given to the constructor, and
 * no method needs another to have been called first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
namespace TalneTor
{
	/// <summary>
	/// Implements IVIewtlphone for view_TLPhone; each public method sends exactly one query through
	/// _dataContext and keeps nothing between calls.
	/// </summary>
	public class MVIewtlphone : IVIewtlphone
	{
		/// <summary>
		/// Set once by the constructor and read by every query method; nothing here opens, closes
		/// or disposes it, so its lifetime belongs to whoever passed it in.
		/// </summary>
		private IDataContext _dataContext;
        /// <summary>
        /// Stores the data context the class reads from; a null argument is accepted here and only
        /// fails, with a NullReferenceException, at the first query.
        /// </summary>
        public MVIewtlphone(IDataContext dataContext)
        {
            _dataContext = dataContext;	
        }
        /// <summary>
        /// Returns every row and column of the view as a DataTable with no mapping; with schema
        /// "dbo" the query text is SELECT * FROM dbo.[view_TLPhone].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The try with a bare throw rethrows any exception from the data context unchanged and
            // with its original stack trace, so callers see the same failure they would see
            // without the try.
            try
            {
                // schema is inserted exactly as given, with no brackets or checks added; only the
                // view name is bracketed.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_TLPhone]");
            }
            catch
            {
                // Nothing is logged or wrapped, so a SQL error or an unknown schema surfaces as
                // whatever exception GetData throws.
                throw;
            }
        }
     
        /// <summary>
        /// Appends the caller's condition after a single space, so condition has to be a complete
        /// clause such as a WHERE or ORDER BY part. This query gives the view no alias, so unlike
        /// the other conditional methods the condition cannot refer to columns as A.Column.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
				// The parameters array is passed through untouched; how its values bind to
				// placeholders in condition is decided by the data context's GetData.
				return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_TLPhone] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Loads the whole view and builds one view_TLPhone per row, in the order the DataTable
        /// holds them; an empty result gives an empty list, not null.
        /// </summary>
        public List<view_TLPhone> GetListObject(string schema)
        {
            try
            {
                // SELECT * is what lets the mapping below read every named column; the DataRow
                // indexer throws ArgumentException for a column name the result does not contain.
                DataTable datTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_TLPhone]");
                List<view_TLPhone> objs = new List<view_TLPhone>();
                foreach (DataRow row in datTable.Rows)
                {
                    // Each row gets a fresh object, and a column holding DBNull is skipped, so
                    // that property keeps whatever value a new view_TLPhone starts with.
                    view_TLPhone obj = new view_TLPhone();
                    
                    
                    // Guid columns are unboxed with a direct cast rather than Convert, so the
                    // stored value must already be a Guid; any other type, a string included,
                    // throws InvalidCastException.
                    if(row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                    	obj.Id = (Guid)row["Id"];	
                    }

                    if(row["PhoneNumber"] != null && row["PhoneNumber"] != DBNull.Value)
                    {
                    	obj.PhoneNumber = Convert.ToString(row["PhoneNumber"]);	
                    }

                    if(row["FK_PhoneService"] != null && row["FK_PhoneService"] != DBNull.Value)
                    {
                    	// Convert.ToInt32 accepts any numeric value or numeric string; a decimal
                    	// is rounded to the nearest integer with halves going to the even
                    	// neighbour, so 2.5 becomes 2 and 3.5 becomes 4, and a value outside the
                    	// Int32 range throws OverflowException.
                    	obj.FK_PhoneService = Convert.ToInt32(row["FK_PhoneService"]);	
                    }

                    if(row["NgayThanhToan"] != null && row["NgayThanhToan"] != DBNull.Value)
                    {
                    	// Convert.ToDateTime returns a stored DateTime as it is and parses a
                    	// string with the current culture, so a text date that culture cannot read
                    	// throws FormatException.
                    	obj.NgayThanhToan = Convert.ToDateTime(row["NgayThanhToan"]);	
                    }

                    if(row["FK_AccountUsed"] != null && row["FK_AccountUsed"] != DBNull.Value)
                    {
                    	// Convert.ToString gives the text form of whatever the column holds, so a
                    	// string property such as FK_AccountUsed is filled even when the view
                    	// returns a number.
                    	obj.FK_AccountUsed = Convert.ToString(row["FK_AccountUsed"]);	
                    }

                    if(row["NgayBanGiao"] != null && row["NgayBanGiao"] != DBNull.Value)
                    {
                    	obj.NgayBanGiao = Convert.ToDateTime(row["NgayBanGiao"]);	
                    }

                    if(row["NguoiBanGiao"] != null && row["NguoiBanGiao"] != DBNull.Value)
                    {
                    	obj.NguoiBanGiao = Convert.ToString(row["NguoiBanGiao"]);	
                    }

                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                    	obj.CreateUser = Convert.ToString(row["CreateUser"]);	
                    }

                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                    	obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);	
                    }

                    if(row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                    {
                    	obj.FK_Status = Convert.ToInt32(row["FK_Status"]);	
                    }

                    if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                    	obj.ModifyUser = Convert.ToString(row["ModifyUser"]);	
                    }

                    if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                    	obj.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);	
                    }

                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                    	// Convert.ToBoolean turns any non-zero number into true, so a bit or int
                    	// value of 1 gives true and 0 gives false; a string value must read True
                    	// or False.
                    	obj.Inactive = Convert.ToBoolean(row["Inactive"]);	
                    }

                    if(row["FK_Pay"] != null && row["FK_Pay"] != DBNull.Value)
                    {
                    	obj.FK_Pay = Convert.ToInt32(row["FK_Pay"]);	
                    }

                    if(row["NgayHuy"] != null && row["NgayHuy"] != DBNull.Value)
                    {
                    	obj.NgayHuy = Convert.ToDateTime(row["NgayHuy"]);	
                    }

                    if(row["NguoiHuy"] != null && row["NguoiHuy"] != DBNull.Value)
                    {
                    	obj.NguoiHuy = Convert.ToString(row["NguoiHuy"]);	
                    }

                    if(row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                    	obj.Note = Convert.ToString(row["Note"]);	
                    }

                    if(row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                    	obj.StatusName = Convert.ToString(row["StatusName"]);	
                    }

                    if(row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                    	obj.TextColor = Convert.ToString(row["TextColor"]);	
                    }

                    if(row["PayName"] != null && row["PayName"] != DBNull.Value)
                    {
                    	obj.PayName = Convert.ToString(row["PayName"]);	
                    }

                    if(row["PayCorlor"] != null && row["PayCorlor"] != DBNull.Value)
                    {
                    	// The column is looked up by exactly this spelling, PayCorlor, so the view
                    	// must expose a column with that same name or the indexer throws.
                    	obj.PayCorlor = Convert.ToString(row["PayCorlor"]);	
                    }

                    if(row["TenGoiCuoc"] != null && row["TenGoiCuoc"] != DBNull.Value)
                    {
                    	obj.TenGoiCuoc = Convert.ToString(row["TenGoiCuoc"]);	
                    }

                    if(row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
                    {
                    	// TienCuocCoDinh and ThanhToan go through the same Int32 conversion, so a
                    	// fractional value is rounded and its digits after the point are lost.
                    	obj.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);	
                    }

                    if(row["ThanhToan"] != null && row["ThanhToan"] != DBNull.Value)
                    {
                    	obj.ThanhToan = Convert.ToInt32(row["ThanhToan"]);	
                    }

                    if(row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
                    {
                    	obj.CRFullName = Convert.ToString(row["CRFullName"]);	
                    }

                    if(row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
                    {
                    	obj.MDFullName = Convert.ToString(row["MDFullName"]);	
                    }

                    if(row["USEDName"] != null && row["USEDName"] != DBNull.Value)
                    {
                    	obj.USEDName = Convert.ToString(row["USEDName"]);	
                    }

                    if(row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                    	obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);	
                    }

                    if(row["CompanyShortName"] != null && row["CompanyShortName"] != DBNull.Value)
                    {
                    	obj.CompanyShortName = Convert.ToString(row["CompanyShortName"]);	
                    }

                    if(row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                    {
                    	obj.BranchName = Convert.ToString(row["BranchName"]);	
                    }

                    if(row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                    	obj.DepartmentName = Convert.ToString(row["DepartmentName"]);	
                    }

                    if(row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                    	obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);	
                    }

                    if(row["FK_EmployeeTypeID"] != null && row["FK_EmployeeTypeID"] != DBNull.Value)
                    {
                    	obj.FK_EmployeeTypeID = (Guid)row["FK_EmployeeTypeID"];	
                    }

                    if(row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                    {
                    	obj.OrganizationID = (Guid)row["OrganizationID"];	
                    }

                    if(row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
                    {
                    	obj.DepartmentID = (Guid)row["DepartmentID"];	
                    }

                    if(row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
                    {
                    	obj.SubDepartmentID = (Guid)row["SubDepartmentID"];	
                    }

                    if(row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                    {
                    	// BranchId is read as an Int32 while OrganizationID, DepartmentID and
                    	// SubDepartmentID around it are Guids; if its type in the view changes,
                    	// this conversion has to change with it.
                    	obj.BranchId = Convert.ToInt32(row["BranchId"]);	
                    }

                    if(row["EmployeeID"] != null && row["EmployeeID"] != DBNull.Value)
                    {
                    	obj.EmployeeID = (Guid)row["EmployeeID"];	
                    }

                    if(row["HisCount"] != null && row["HisCount"] != DBNull.Value)
                    {
                    	// Every column named in this block must exist in the view even when all
                    	// its values are DBNull, because the lookup happens before the DBNull
                    	// test.
                    	obj.HisCount = Convert.ToInt32(row["HisCount"]);	
                    }

                    // The object is added only after all of its columns are copied, so a failed
                    // conversion on any row aborts the whole call and no partial list is returned.
                    objs.Add(obj);
                }
                return objs;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the other overload, but the view is aliased A, so the condition can
        /// filter or sort by A.Column; the list follows whatever row order the condition produces.
        /// </summary>
        public List<view_TLPhone> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
				// If the condition adds a join, A.* still limits the output to the view's own
				// columns, which are the names the mapping below reads.
				DataTable datTable = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TLPhone] A " + condition, parameters);
                List<view_TLPhone> objs = new List<view_TLPhone>();
                // The per-column checks in this loop match those in the first GetListObject line
                // for line, so a column added to the view has to be added to all three
                // hand-written mappings.
                foreach (DataRow row in datTable.Rows)
                {
                    view_TLPhone obj = new view_TLPhone();
                    
                    
                    if(row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                    	obj.Id = (Guid)row["Id"];	
                    }

                    if(row["PhoneNumber"] != null && row["PhoneNumber"] != DBNull.Value)
                    {
                    	obj.PhoneNumber = Convert.ToString(row["PhoneNumber"]);	
                    }

                    if(row["FK_PhoneService"] != null && row["FK_PhoneService"] != DBNull.Value)
                    {
                    	obj.FK_PhoneService = Convert.ToInt32(row["FK_PhoneService"]);	
                    }

                    if(row["NgayThanhToan"] != null && row["NgayThanhToan"] != DBNull.Value)
                    {
                    	obj.NgayThanhToan = Convert.ToDateTime(row["NgayThanhToan"]);	
                    }

                    if(row["FK_AccountUsed"] != null && row["FK_AccountUsed"] != DBNull.Value)
                    {
                    	obj.FK_AccountUsed = Convert.ToString(row["FK_AccountUsed"]);	
                    }

                    if(row["NgayBanGiao"] != null && row["NgayBanGiao"] != DBNull.Value)
                    {
                    	obj.NgayBanGiao = Convert.ToDateTime(row["NgayBanGiao"]);	
                    }

                    if(row["NguoiBanGiao"] != null && row["NguoiBanGiao"] != DBNull.Value)
                    {
                    	obj.NguoiBanGiao = Convert.ToString(row["NguoiBanGiao"]);	
                    }

                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                    	obj.CreateUser = Convert.ToString(row["CreateUser"]);	
                    }

                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                    	obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);	
                    }

                    if(row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                    {
                    	obj.FK_Status = Convert.ToInt32(row["FK_Status"]);	
                    }

                    if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                    	obj.ModifyUser = Convert.ToString(row["ModifyUser"]);	
                    }

                    if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                    	obj.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);	
                    }

                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                    	obj.Inactive = Convert.ToBoolean(row["Inactive"]);	
                    }

                    if(row["FK_Pay"] != null && row["FK_Pay"] != DBNull.Value)
                    {
                    	obj.FK_Pay = Convert.ToInt32(row["FK_Pay"]);	
                    }

                    if(row["NgayHuy"] != null && row["NgayHuy"] != DBNull.Value)
                    {
                    	obj.NgayHuy = Convert.ToDateTime(row["NgayHuy"]);	
                    }

                    if(row["NguoiHuy"] != null && row["NguoiHuy"] != DBNull.Value)
                    {
                    	obj.NguoiHuy = Convert.ToString(row["NguoiHuy"]);	
                    }

                    if(row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                    	obj.Note = Convert.ToString(row["Note"]);	
                    }

                    if(row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                    	obj.StatusName = Convert.ToString(row["StatusName"]);	
                    }

                    if(row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                    	obj.TextColor = Convert.ToString(row["TextColor"]);	
                    }

                    if(row["PayName"] != null && row["PayName"] != DBNull.Value)
                    {
                    	obj.PayName = Convert.ToString(row["PayName"]);	
                    }

                    if(row["PayCorlor"] != null && row["PayCorlor"] != DBNull.Value)
                    {
                    	obj.PayCorlor = Convert.ToString(row["PayCorlor"]);	
                    }

                    if(row["TenGoiCuoc"] != null && row["TenGoiCuoc"] != DBNull.Value)
                    {
                    	obj.TenGoiCuoc = Convert.ToString(row["TenGoiCuoc"]);	
                    }

                    if(row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
                    {
                    	obj.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);	
                    }

                    if(row["ThanhToan"] != null && row["ThanhToan"] != DBNull.Value)
                    {
                    	obj.ThanhToan = Convert.ToInt32(row["ThanhToan"]);	
                    }

                    if(row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
                    {
                    	obj.CRFullName = Convert.ToString(row["CRFullName"]);	
                    }

                    if(row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
                    {
                    	obj.MDFullName = Convert.ToString(row["MDFullName"]);	
                    }

                    if(row["USEDName"] != null && row["USEDName"] != DBNull.Value)
                    {
                    	obj.USEDName = Convert.ToString(row["USEDName"]);	
                    }

                    if(row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                    	obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);	
                    }

                    if(row["CompanyShortName"] != null && row["CompanyShortName"] != DBNull.Value)
                    {
                    	obj.CompanyShortName = Convert.ToString(row["CompanyShortName"]);	
                    }

                    if(row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                    {
                    	obj.BranchName = Convert.ToString(row["BranchName"]);	
                    }

                    if(row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                    	obj.DepartmentName = Convert.ToString(row["DepartmentName"]);	
                    }

                    if(row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                    	obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);	
                    }

                    if(row["FK_EmployeeTypeID"] != null && row["FK_EmployeeTypeID"] != DBNull.Value)
                    {
                    	obj.FK_EmployeeTypeID = (Guid)row["FK_EmployeeTypeID"];	
                    }

                    if(row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                    {
                    	obj.OrganizationID = (Guid)row["OrganizationID"];	
                    }

                    if(row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
                    {
                    	obj.DepartmentID = (Guid)row["DepartmentID"];	
                    }

                    if(row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
                    {
                    	obj.SubDepartmentID = (Guid)row["SubDepartmentID"];	
                    }

                    if(row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                    {
                    	obj.BranchId = Convert.ToInt32(row["BranchId"]);	
                    }

                    if(row["EmployeeID"] != null && row["EmployeeID"] != DBNull.Value)
                    {
                    	obj.EmployeeID = (Guid)row["EmployeeID"];	
                    }

                    if(row["HisCount"] != null && row["HisCount"] != DBNull.Value)
                    {
                    	obj.HisCount = Convert.ToInt32(row["HisCount"]);	
                    }

                    // Each row becomes one element; a row whose columns are all DBNull still
                    // yields an object holding only its starting values.
                    objs.Add(obj);
                }
                return objs;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lets the caller pick the SELECT list and optionally page the rows, then maps the table
        /// with MapperExtensionClass.ToList instead of the hand-written copying. columns is placed
        /// verbatim between SELECT and FROM, so it can be * or names such as A.Id, A.PhoneNumber.
        /// </summary>
        public List<view_TLPhone> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
				DataTable datTable;
                // A take of zero or less means no paging: with take 0 and skip 10 the whole
                // filtered result is fetched and skip is ignored. Only a positive take reaches
                // GetDataRows.
                if(take <= 0 || (skip == 0 && take == 0)){
                	datTable = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TLPhone] A " + condition, parameters);
                }else{
                	// GetDataRows receives skip before take, so skip 40 and take 20 arrive as 40
                	// then 20; swapping the two arguments here would change which rows come back.
                	datTable = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_TLPhone] A " + condition, skip, take, parameters);
                }
                // How columns become properties is left to ToList; columns the caller left out of
                // the list are absent from the table, so what those properties hold depends on
                // that helper.
                return MapperExtensionClass.ToList<view_TLPhone>(datTable);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns the first row of the filtered view as one view_TLPhone, or null when no row
        /// matches; any further rows are fetched but ignored.
        /// </summary>
        public view_TLPhone GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
            	DataTable datTable = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TLPhone] A " + condition, parameters);
            	// The row count is checked first so that an empty result returns null rather than
            	// an empty object; callers must handle null.
            	if (datTable.Rows.Count > 0)
                {
                    view_TLPhone obj = new view_TLPhone();
                    // The break at the end means this loop body runs at most once and only sees
                    // Rows[0], so when several rows match, the condition's ORDER BY decides which
                    // one is returned.
                    foreach (DataRow row in datTable.Rows)
                    {
                        
                        if(row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                        	obj.Id = (Guid)row["Id"];	
                        }

                        if(row["PhoneNumber"] != null && row["PhoneNumber"] != DBNull.Value)
                        {
                        	obj.PhoneNumber = Convert.ToString(row["PhoneNumber"]);	
                        }

                        if(row["FK_PhoneService"] != null && row["FK_PhoneService"] != DBNull.Value)
                        {
                        	obj.FK_PhoneService = Convert.ToInt32(row["FK_PhoneService"]);	
                        }

                        if(row["NgayThanhToan"] != null && row["NgayThanhToan"] != DBNull.Value)
                        {
                        	obj.NgayThanhToan = Convert.ToDateTime(row["NgayThanhToan"]);	
                        }

                        if(row["FK_AccountUsed"] != null && row["FK_AccountUsed"] != DBNull.Value)
                        {
                        	obj.FK_AccountUsed = Convert.ToString(row["FK_AccountUsed"]);	
                        }

                        if(row["NgayBanGiao"] != null && row["NgayBanGiao"] != DBNull.Value)
                        {
                        	obj.NgayBanGiao = Convert.ToDateTime(row["NgayBanGiao"]);	
                        }

                        if(row["NguoiBanGiao"] != null && row["NguoiBanGiao"] != DBNull.Value)
                        {
                        	obj.NguoiBanGiao = Convert.ToString(row["NguoiBanGiao"]);	
                        }

                        if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                        	obj.CreateUser = Convert.ToString(row["CreateUser"]);	
                        }

                        if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                        	obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);	
                        }

                        if(row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                        {
                        	obj.FK_Status = Convert.ToInt32(row["FK_Status"]);	
                        }

                        if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                        	obj.ModifyUser = Convert.ToString(row["ModifyUser"]);	
                        }

                        if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                        	obj.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);	
                        }

                        if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                        	obj.Inactive = Convert.ToBoolean(row["Inactive"]);	
                        }

                        if(row["FK_Pay"] != null && row["FK_Pay"] != DBNull.Value)
                        {
                        	obj.FK_Pay = Convert.ToInt32(row["FK_Pay"]);	
                        }

                        if(row["NgayHuy"] != null && row["NgayHuy"] != DBNull.Value)
                        {
                        	obj.NgayHuy = Convert.ToDateTime(row["NgayHuy"]);	
                        }

                        if(row["NguoiHuy"] != null && row["NguoiHuy"] != DBNull.Value)
                        {
                        	obj.NguoiHuy = Convert.ToString(row["NguoiHuy"]);	
                        }

                        if(row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                        	obj.Note = Convert.ToString(row["Note"]);	
                        }

                        if(row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        {
                        	obj.StatusName = Convert.ToString(row["StatusName"]);	
                        }

                        if(row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        {
                        	obj.TextColor = Convert.ToString(row["TextColor"]);	
                        }

                        if(row["PayName"] != null && row["PayName"] != DBNull.Value)
                        {
                        	obj.PayName = Convert.ToString(row["PayName"]);	
                        }

                        if(row["PayCorlor"] != null && row["PayCorlor"] != DBNull.Value)
                        {
                        	obj.PayCorlor = Convert.ToString(row["PayCorlor"]);	
                        }

                        if(row["TenGoiCuoc"] != null && row["TenGoiCuoc"] != DBNull.Value)
                        {
                        	obj.TenGoiCuoc = Convert.ToString(row["TenGoiCuoc"]);	
                        }

                        if(row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
                        {
                        	obj.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);	
                        }

                        if(row["ThanhToan"] != null && row["ThanhToan"] != DBNull.Value)
                        {
                        	obj.ThanhToan = Convert.ToInt32(row["ThanhToan"]);	
                        }

                        if(row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
                        {
                        	obj.CRFullName = Convert.ToString(row["CRFullName"]);	
                        }

                        if(row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
                        {
                        	obj.MDFullName = Convert.ToString(row["MDFullName"]);	
                        }

                        if(row["USEDName"] != null && row["USEDName"] != DBNull.Value)
                        {
                        	obj.USEDName = Convert.ToString(row["USEDName"]);	
                        }

                        if(row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                        {
                        	obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);	
                        }

                        if(row["CompanyShortName"] != null && row["CompanyShortName"] != DBNull.Value)
                        {
                        	obj.CompanyShortName = Convert.ToString(row["CompanyShortName"]);	
                        }

                        if(row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                        {
                        	obj.BranchName = Convert.ToString(row["BranchName"]);	
                        }

                        if(row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                        {
                        	obj.DepartmentName = Convert.ToString(row["DepartmentName"]);	
                        }

                        if(row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                        {
                        	obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);	
                        }

                        if(row["FK_EmployeeTypeID"] != null && row["FK_EmployeeTypeID"] != DBNull.Value)
                        {
                        	// Same Guid unboxing as the list methods: a non-Guid value in
                        	// FK_EmployeeTypeID throws InvalidCastException and no object is
                        	// returned.
                        	obj.FK_EmployeeTypeID = (Guid)row["FK_EmployeeTypeID"];	
                        }

                        if(row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                        {
                        	obj.OrganizationID = (Guid)row["OrganizationID"];	
                        }

                        if(row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
                        {
                        	obj.DepartmentID = (Guid)row["DepartmentID"];	
                        }

                        if(row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
                        {
                        	obj.SubDepartmentID = (Guid)row["SubDepartmentID"];	
                        }

                        if(row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                        {
                        	obj.BranchId = Convert.ToInt32(row["BranchId"]);	
                        }

                        if(row["EmployeeID"] != null && row["EmployeeID"] != DBNull.Value)
                        {
                        	obj.EmployeeID = (Guid)row["EmployeeID"];	
                        }

                        if(row["HisCount"] != null && row["HisCount"] != DBNull.Value)
                        {
                        	obj.HisCount = Convert.ToInt32(row["HisCount"]);	
                        }

                        // Leaving after the first row keeps later rows from overwriting properties
                        // already set from it.
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Runs the query with a caller-chosen column list and maps it with
        /// MapperExtensionClass.ToObject, returning null when the table is empty. Unlike
        /// GetListObjectLimit there is no paging, so every matching row is fetched even though only
        /// one object comes back.
        /// </summary>
        public view_TLPhone GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
				DataTable datTable = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TLPhone] A " + condition, parameters);
            	// The empty check stays here so ToObject is called only when there is at least one
            	// row, and an empty result comes back as null, as it does in GetObject.
            	if (datTable.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<view_TLPhone>(datTable);
                }
                return null;
            }
            catch
            {
                // As in every method here, the bare throw passes the exception on with its stack
                // trace intact.
                throw;
            }
        }
	}
}
