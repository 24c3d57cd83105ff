/*
 * Reads and writes rows of the HRPayrollPeriod table in a caller-chosen schema through an injected
 * IDataContext, turning rows into ElleDor.HRPayrollPeriod objects and objects back into
 * parameterized statements. Each query or command joins the schema text, the bracketed table name
 * and, where given, a caller-supplied condition, then hands the SQL with name/value parameter
 * pairs to GetData, GetDataRows or ExecuteNonQuery. Most read methods copy columns by hand and
 * skip null and DBNull cells, while the variants that take a caller-chosen column list delegate
 * mapping to the ToList and ToObject extensions. The batch methods loop over the single-row
 * insert, update and delete methods, and the only shared state is the data context set in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Implements IHRpayrollperiod for one fixed table. The schema is passed on every call rather
    /// than stored, so one instance can serve several schemas.
    /// </summary>
    public class MHRpayrollperiod : IHRpayrollperiod
    {
        /// <summary>
        /// Stores the data context without checking it. A null context only surfaces as a
        /// NullReferenceException on the first method call, because every method dereferences it.
        /// </summary>
        public MHRpayrollperiod(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Never reassigned after construction, so every call on this instance goes through the
        /// same context.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Returns the raw table with every column and row. The schema is placed in front of the
        /// name verbatim, so "dbo" gives "dbo.[HRPayrollPeriod]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollPeriod]");
            }
            catch
            {
                // The bare throw rethrows the data context's exception with its original stack
                // trace, so callers see exactly what GetData raised.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollPeriod] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads every row of the table and maps each one by hand into a new HRPayrollPeriod. An
        /// empty table yields an empty list, not null.
        /// </summary>
        public List<ElleDor.HRPayrollPeriod> GetListObject(string schema)
        {
            try
            {
                // Same unfiltered query as GetDataTable(schema), so the mapping below can rely on
                // every column being present. A missing column would make the DataRow indexer
                // throw ArgumentException.
                DataTable dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollPeriod]");
                List<ElleDor.HRPayrollPeriod> lst = new List<ElleDor.HRPayrollPeriod>();
                ElleDor.HRPayrollPeriod obj;
                // Rows are mapped in the order GetData returns them. The query has no ORDER BY, so
                // that order is whatever the database produces.
                foreach (DataRow dr in dtb.Rows)
                {
                    // A fresh object per row keeps rows from sharing state. Reusing one instance
                    // would leave the list holding the same object many times.
                    obj = new ElleDor.HRPayrollPeriod();
                    // SQL NULL arrives as DBNull.Value, so a property is assigned only when its
                    // cell has a value and otherwise keeps what a new HRPayrollPeriod holds. The
                    // Guid and byte[] lines are unboxing casts and throw InvalidCastException on a
                    // different column type, while the Convert calls coerce compatible types.
                    if (dr["PayrollPeriodID"] != null && dr["PayrollPeriodID"] != DBNull.Value)
                        obj.PayrollPeriodID = (Guid)dr["PayrollPeriodID"];
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                        obj.FK_OrganizationID = (Guid)dr["FK_OrganizationID"];
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                    if (dr["YearMonth"] != null && dr["YearMonth"] != DBNull.Value)
                        obj.YearMonth = Convert.ToString(dr["YearMonth"]);
                    if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value)
                        obj.StartDate = Convert.ToDateTime(dr["StartDate"]);
                    if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value)
                        obj.EndDate = Convert.ToDateTime(dr["EndDate"]);
                    if (dr["IsLocked"] != null && dr["IsLocked"] != DBNull.Value)
                        obj.IsLocked = Convert.ToBoolean(dr["IsLocked"]);
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    // RowVersion is read back here, but the INSERT and UPDATE statements below
                    // never send it, so a value set on the object is not written by this class.
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        obj.RowVersion = (byte[])dr["RowVersion"];
                    // Convert.ToInt32 throws OverflowException if the stored value lies outside
                    // the int range.
                    if (dr["SoLaoDong"] != null && dr["SoLaoDong"] != DBNull.Value)
                        obj.SoLaoDong = Convert.ToInt32(dr["SoLaoDong"]);
                    if (dr["NgayCong"] != null && dr["NgayCong"] != DBNull.Value)
                        obj.NgayCong = Convert.ToDecimal(dr["NgayCong"]);
                    if (dr["GioTangCa"] != null && dr["GioTangCa"] != DBNull.Value)
                        obj.GioTangCa = Convert.ToDecimal(dr["GioTangCa"]);
                    if (dr["TongThuNhap"] != null && dr["TongThuNhap"] != DBNull.Value)
                        obj.TongThuNhap = Convert.ToDecimal(dr["TongThuNhap"]);
                    // Each object is added only after all sixteen properties have been tried, so a
                    // conversion exception aborts the whole call instead of returning a partial
                    // list.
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
        /// Same hand mapping as the unfiltered overload, but the table is aliased A, so the
        /// condition can use A.Column or join other tables against A.
        /// </summary>
        public List<ElleDor.HRPayrollPeriod> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // SELECT A.* limits the result to this table's columns even when the condition
                // joins other tables, which keeps the column names the mapping expects. An empty
                // condition returns every row.
                DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayrollPeriod] A " + condition, parameters);
                List<ElleDor.HRPayrollPeriod> lst = new List<ElleDor.HRPayrollPeriod>();
                ElleDor.HRPayrollPeriod obj;
                foreach (DataRow dr in dtb.Rows)
                {
                    obj = new ElleDor.HRPayrollPeriod();
                    if (dr["PayrollPeriodID"] != null && dr["PayrollPeriodID"] != DBNull.Value)
                        obj.PayrollPeriodID = (Guid)dr["PayrollPeriodID"];
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                        obj.FK_OrganizationID = (Guid)dr["FK_OrganizationID"];
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                    if (dr["YearMonth"] != null && dr["YearMonth"] != DBNull.Value)
                        obj.YearMonth = Convert.ToString(dr["YearMonth"]);
                    if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value)
                        obj.StartDate = Convert.ToDateTime(dr["StartDate"]);
                    if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value)
                        obj.EndDate = Convert.ToDateTime(dr["EndDate"]);
                    if (dr["IsLocked"] != null && dr["IsLocked"] != DBNull.Value)
                        obj.IsLocked = Convert.ToBoolean(dr["IsLocked"]);
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        obj.RowVersion = (byte[])dr["RowVersion"];
                    if (dr["SoLaoDong"] != null && dr["SoLaoDong"] != DBNull.Value)
                        obj.SoLaoDong = Convert.ToInt32(dr["SoLaoDong"]);
                    if (dr["NgayCong"] != null && dr["NgayCong"] != DBNull.Value)
                        obj.NgayCong = Convert.ToDecimal(dr["NgayCong"]);
                    if (dr["GioTangCa"] != null && dr["GioTangCa"] != DBNull.Value)
                        obj.GioTangCa = Convert.ToDecimal(dr["GioTangCa"]);
                    if (dr["TongThuNhap"] != null && dr["TongThuNhap"] != DBNull.Value)
                        obj.TongThuNhap = Convert.ToDecimal(dr["TongThuNhap"]);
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
		/// Projects only the given columns and can page the result. Mapping goes through the ToList
		/// extension instead of the hand mapping, so properties for columns left out of the list
		/// are handled by that extension.
		/// </summary>
		public List<ElleDor.HRPayrollPeriod> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
					DataTable dtb;
					// Any take of zero or less reads every matching row and ignores skip. For
					// example take 0, skip 20 still returns all rows, while take 10, skip 20 asks
					// GetDataRows for rows 21 to 30.
					if(take <= 0 || (take == 0 && skip==0))
					{
						// Columns are inserted verbatim, so the caller writes them with the A
						// alias, for example "A.PayrollPeriodID, A.YearMonth".
						dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollPeriod] A " + condition, parameters);
					}
					else
					{
						// Skip is passed before take, which is the reverse of this method's own
						// parameter order.
						dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRPayrollPeriod] A " + condition, skip, take, parameters);
					}
					// The paged and unpaged branches share one conversion, so both give back the
					// same list type.
					return dtb.ToList<ElleDor.HRPayrollPeriod>();
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Looks up a single period by its key. It returns null when no row matches, so callers
        /// must check before use.
        /// </summary>
        public ElleDor.HRPayrollPeriod GetObject(string schema, Guid PayrollPeriodID)
        {
            try
            {
                // The key is sent as a parameter, not concatenated, so only the schema is joined
                // into the text.
                DataTable dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollPeriod] where PayrollPeriodID=@PayrollPeriodID"
                    , "@PayrollPeriodID", PayrollPeriodID);
                // Zero rows takes the null branch below. Any count above zero builds one object.
                if (dtb.Rows.Count > 0)
                {
                    ElleDor.HRPayrollPeriod obj = new ElleDor.HRPayrollPeriod();
                    // The loop runs at most once because of the break at its end, so only the
                    // first returned row is mapped.
                    foreach (DataRow dr in dtb.Rows)
                    {
                        if (dr["PayrollPeriodID"] != null && dr["PayrollPeriodID"] != DBNull.Value)
                            obj.PayrollPeriodID = (Guid)dr["PayrollPeriodID"];
                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                            obj.FK_OrganizationID = (Guid)dr["FK_OrganizationID"];
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                            obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                        if (dr["YearMonth"] != null && dr["YearMonth"] != DBNull.Value)
                            obj.YearMonth = Convert.ToString(dr["YearMonth"]);
                        if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value)
                            obj.StartDate = Convert.ToDateTime(dr["StartDate"]);
                        if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value)
                            obj.EndDate = Convert.ToDateTime(dr["EndDate"]);
                        if (dr["IsLocked"] != null && dr["IsLocked"] != DBNull.Value)
                            obj.IsLocked = Convert.ToBoolean(dr["IsLocked"]);
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                            obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                            obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                            obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                            obj.RowVersion = (byte[])dr["RowVersion"];
                        if (dr["SoLaoDong"] != null && dr["SoLaoDong"] != DBNull.Value)
                            obj.SoLaoDong = Convert.ToInt32(dr["SoLaoDong"]);
                        if (dr["NgayCong"] != null && dr["NgayCong"] != DBNull.Value)
                            obj.NgayCong = Convert.ToDecimal(dr["NgayCong"]);
                        if (dr["GioTangCa"] != null && dr["GioTangCa"] != DBNull.Value)
                            obj.GioTangCa = Convert.ToDecimal(dr["GioTangCa"]);
                        if (dr["TongThuNhap"] != null && dr["TongThuNhap"] != DBNull.Value)
                            obj.TongThuNhap = Convert.ToDecimal(dr["TongThuNhap"]);
                        // Stops after the first row. With duplicate keys the rest are ignored, and
                        // which row comes first depends on the database, because the query has no
                        // ORDER BY.
                        break;
                    }
                    return obj;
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
        /// Condition-based single lookup. It maps the first row of A.* the same way as the key
        /// overload and returns null when the condition matches nothing.
        /// </summary>
        public ElleDor.HRPayrollPeriod GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A condition matching many rows is accepted. Only the first is kept, so adding an
                // ORDER BY in the condition is the way to choose which one.
                DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayrollPeriod] A " + condition, parameters);
                if (dtb.Rows.Count > 0)
                {
                    ElleDor.HRPayrollPeriod obj = new ElleDor.HRPayrollPeriod();
                    // Same single-pass loop as the key overload, ended by the break after the
                    // mapping.
                    foreach (DataRow dr in dtb.Rows)
                    {
                        if (dr["PayrollPeriodID"] != null && dr["PayrollPeriodID"] != DBNull.Value)
                            obj.PayrollPeriodID = (Guid)dr["PayrollPeriodID"];
                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                            obj.FK_OrganizationID = (Guid)dr["FK_OrganizationID"];
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                            obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                        if (dr["YearMonth"] != null && dr["YearMonth"] != DBNull.Value)
                            obj.YearMonth = Convert.ToString(dr["YearMonth"]);
                        if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value)
                            obj.StartDate = Convert.ToDateTime(dr["StartDate"]);
                        if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value)
                            obj.EndDate = Convert.ToDateTime(dr["EndDate"]);
                        if (dr["IsLocked"] != null && dr["IsLocked"] != DBNull.Value)
                            obj.IsLocked = Convert.ToBoolean(dr["IsLocked"]);
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                            obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                            obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                            obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                            obj.RowVersion = (byte[])dr["RowVersion"];
                        if (dr["SoLaoDong"] != null && dr["SoLaoDong"] != DBNull.Value)
                            obj.SoLaoDong = Convert.ToInt32(dr["SoLaoDong"]);
                        if (dr["NgayCong"] != null && dr["NgayCong"] != DBNull.Value)
                            obj.NgayCong = Convert.ToDecimal(dr["NgayCong"]);
                        if (dr["GioTangCa"] != null && dr["GioTangCa"] != DBNull.Value)
                            obj.GioTangCa = Convert.ToDecimal(dr["GioTangCa"]);
                        if (dr["TongThuNhap"] != null && dr["TongThuNhap"] != DBNull.Value)
                            obj.TongThuNhap = Convert.ToDecimal(dr["TongThuNhap"]);
                        break;
                    }
                    return obj;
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
        /// Single-object counterpart of GetListObjectLimit, with caller-chosen columns. It has no
        /// paging, and an empty result gives null.
        /// </summary>
        public ElleDor.HRPayrollPeriod GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The A alias is used, so both columns and condition refer to A.Column.
                DataTable dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollPeriod] A " + condition, parameters);
                if (dtb.Rows.Count > 0)
                {
                    // Conversion is left to the ToObject extension, so which row is chosen when
                    // several match is up to that extension, not to this method.
                    return dtb.ToObject<ElleDor.HRPayrollPeriod>();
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
        /// Inserts one row and returns true whenever ExecuteNonQuery returns. Every failure leaves
        /// as an exception, so false is never returned.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.HRPayrollPeriod _HRPayrollPeriod)
        {
            try
            {
                // The caller supplies PayrollPeriodID. No key is generated here, so inserting the
                // same Guid twice relies on the database to reject it. The four date fields pass
                // through ConvertDateString, while the other values go in as they are.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayrollPeriod](PayrollPeriodID, FK_OrganizationID, ShortCode, YearMonth, StartDate, EndDate, IsLocked, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, SoLaoDong, NgayCong, GioTangCa, TongThuNhap) VALUES(@PayrollPeriodID, @FK_OrganizationID, @ShortCode, @YearMonth, @StartDate, @EndDate, @IsLocked, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @SoLaoDong, @NgayCong, @GioTangCa, @TongThuNhap)", "@PayrollPeriodID",_HRPayrollPeriod.PayrollPeriodID, "@FK_OrganizationID",_HRPayrollPeriod.FK_OrganizationID, "@ShortCode",_HRPayrollPeriod.ShortCode, "@YearMonth",_HRPayrollPeriod.YearMonth, "@StartDate",_dataContext.ConvertDateString(_HRPayrollPeriod.StartDate), "@EndDate",_dataContext.ConvertDateString(_HRPayrollPeriod.EndDate), "@IsLocked",_HRPayrollPeriod.IsLocked, "@CreatedDate",_dataContext.ConvertDateString(_HRPayrollPeriod.CreatedDate), "@CreateUser",_HRPayrollPeriod.CreateUser, "@LastModifyDate",_dataContext.ConvertDateString(_HRPayrollPeriod.LastModifyDate), "@LastModifyUser",_HRPayrollPeriod.LastModifyUser, "@Inactive",_HRPayrollPeriod.Inactive, "@SoLaoDong",_HRPayrollPeriod.SoLaoDong, "@NgayCong",_HRPayrollPeriod.NgayCong, "@GioTangCa",_HRPayrollPeriod.GioTangCa, "@TongThuNhap",_HRPayrollPeriod.TongThuNhap);
                // The affected-row count from ExecuteNonQuery is dropped, so this result says only
                // that no exception occurred.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one at a time in list order. An exception from one item ends the loop, and
        /// the items before it have already been sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.HRPayrollPeriod> _HRPayrollPeriods)
        {
            foreach (ElleDor.HRPayrollPeriod _HRPayrollPeriod in _HRPayrollPeriods)
            {
                // Goes through InsertOnSubmit, so each row gets the same columns and date handling
                // as a single insert.
                this.InsertOnSubmit(schema, _HRPayrollPeriod);
            }
        }

        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit but reports the outcome as an int rather than a
        /// bool.
        /// </summary>
        public int InsertReturnAutonumber(string schema, ElleDor.HRPayrollPeriod _HRPayrollPeriod)
        {
            try
            {
                // The table's key is a Guid, so the affected row count is returned.
                int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayrollPeriod](PayrollPeriodID, FK_OrganizationID, ShortCode, YearMonth, StartDate, EndDate, IsLocked, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, SoLaoDong, NgayCong, GioTangCa, TongThuNhap) VALUES(@PayrollPeriodID, @FK_OrganizationID, @ShortCode, @YearMonth, @StartDate, @EndDate, @IsLocked, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @SoLaoDong, @NgayCong, @GioTangCa, @TongThuNhap)", "@PayrollPeriodID",_HRPayrollPeriod.PayrollPeriodID, "@FK_OrganizationID",_HRPayrollPeriod.FK_OrganizationID, "@ShortCode",_HRPayrollPeriod.ShortCode, "@YearMonth",_HRPayrollPeriod.YearMonth, "@StartDate",_dataContext.ConvertDateString(_HRPayrollPeriod.StartDate), "@EndDate",_dataContext.ConvertDateString(_HRPayrollPeriod.EndDate), "@IsLocked",_HRPayrollPeriod.IsLocked, "@CreatedDate",_dataContext.ConvertDateString(_HRPayrollPeriod.CreatedDate), "@CreateUser",_HRPayrollPeriod.CreateUser, "@LastModifyDate",_dataContext.ConvertDateString(_HRPayrollPeriod.LastModifyDate), "@LastModifyUser",_HRPayrollPeriod.LastModifyUser, "@Inactive",_HRPayrollPeriod.Inactive, "@SoLaoDong",_HRPayrollPeriod.SoLaoDong, "@NgayCong",_HRPayrollPeriod.NgayCong, "@GioTangCa",_HRPayrollPeriod.GioTangCa, "@TongThuNhap",_HRPayrollPeriod.TongThuNhap);
                return affected;
            }
            catch
            {
                // Every failure, including a failed insert, comes back as -1 instead of an exception.
                // Callers have to check for -1.
                return -1;
            }
        }

        /// <summary>
        /// Updates every column except the key, matching the row by PayrollPeriodID. It returns the
        /// affected-row count, so 0 means no row had that key.
        /// </summary>
        public int Update(string schema, ElleDor.HRPayrollPeriod _HRPayrollPeriod)
        {
            try
            {
                // Parameter pairs are listed with @PayrollPeriodID last. Order does not matter
                // here because each value is bound by its name.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollPeriod] SET FK_OrganizationID=@FK_OrganizationID, ShortCode=@ShortCode, YearMonth=@YearMonth, StartDate=@StartDate, EndDate=@EndDate, IsLocked=@IsLocked, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, SoLaoDong=@SoLaoDong, NgayCong=@NgayCong, GioTangCa=@GioTangCa, TongThuNhap=@TongThuNhap WHERE PayrollPeriodID=@PayrollPeriodID"
                    , "@FK_OrganizationID",_HRPayrollPeriod.FK_OrganizationID, "@ShortCode",_HRPayrollPeriod.ShortCode, "@YearMonth",_HRPayrollPeriod.YearMonth, "@StartDate",_dataContext.ConvertDateString(_HRPayrollPeriod.StartDate), "@EndDate",_dataContext.ConvertDateString(_HRPayrollPeriod.EndDate), "@IsLocked",_HRPayrollPeriod.IsLocked, "@CreatedDate",_dataContext.ConvertDateString(_HRPayrollPeriod.CreatedDate), "@CreateUser",_HRPayrollPeriod.CreateUser, "@LastModifyDate",_dataContext.ConvertDateString(_HRPayrollPeriod.LastModifyDate), "@LastModifyUser",_HRPayrollPeriod.LastModifyUser, "@Inactive",_HRPayrollPeriod.Inactive, "@SoLaoDong",_HRPayrollPeriod.SoLaoDong, "@NgayCong",_HRPayrollPeriod.NgayCong, "@GioTangCa",_HRPayrollPeriod.GioTangCa, "@TongThuNhap",_HRPayrollPeriod.TongThuNhap, "@PayrollPeriodID", _HRPayrollPeriod.PayrollPeriodID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Applies Update to each item in order and discards every row count, so items whose key
        /// matches no row go unreported. An exception stops the loop part way.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.HRPayrollPeriod> _HRPayrollPeriods)
        {
            foreach (ElleDor.HRPayrollPeriod _HRPayrollPeriod in _HRPayrollPeriods)
            {
                this.Update(schema, _HRPayrollPeriod);
            }
        }

        /// <summary>
        /// Writes all sixteen columns, the key included, to every row selected by the caller's
        /// condition. The condition must supply the WHERE clause; an empty one leaves the statement
        /// with no WHERE and it applies to every row.
        /// </summary>
        public int Update(string schema, ElleDor.HRPayrollPeriod _HRPayrollPeriod, string condition)
        {
            try
            {
                // No alias is used, and the condition cannot bring its own parameters. It can only
                // refer to the sixteen @ names bound here, for example "WHERE
                // PayrollPeriodID=@PayrollPeriodID".
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollPeriod] SET PayrollPeriodID=@PayrollPeriodID, FK_OrganizationID=@FK_OrganizationID, ShortCode=@ShortCode, YearMonth=@YearMonth, StartDate=@StartDate, EndDate=@EndDate, IsLocked=@IsLocked, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, SoLaoDong=@SoLaoDong, NgayCong=@NgayCong, GioTangCa=@GioTangCa, TongThuNhap=@TongThuNhap " + condition
                    , "@PayrollPeriodID",_HRPayrollPeriod.PayrollPeriodID, "@FK_OrganizationID",_HRPayrollPeriod.FK_OrganizationID, "@ShortCode",_HRPayrollPeriod.ShortCode, "@YearMonth",_HRPayrollPeriod.YearMonth, "@StartDate",_dataContext.ConvertDateString(_HRPayrollPeriod.StartDate), "@EndDate",_dataContext.ConvertDateString(_HRPayrollPeriod.EndDate), "@IsLocked",_HRPayrollPeriod.IsLocked, "@CreatedDate",_dataContext.ConvertDateString(_HRPayrollPeriod.CreatedDate), "@CreateUser",_HRPayrollPeriod.CreateUser, "@LastModifyDate",_dataContext.ConvertDateString(_HRPayrollPeriod.LastModifyDate), "@LastModifyUser",_HRPayrollPeriod.LastModifyUser, "@Inactive",_HRPayrollPeriod.Inactive, "@SoLaoDong",_HRPayrollPeriod.SoLaoDong, "@NgayCong",_HRPayrollPeriod.NgayCong, "@GioTangCa",_HRPayrollPeriod.GioTangCa, "@TongThuNhap",_HRPayrollPeriod.TongThuNhap);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the affected-row count, which is 0 when the key is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid PayrollPeriodID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollPeriod] WHERE PayrollPeriodID=@PayrollPeriodID", "@PayrollPeriodID", PayrollPeriodID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same delete as the Guid overload. Only PayrollPeriodID is read from the object, so its
        /// other properties play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.HRPayrollPeriod _HRPayrollPeriod)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollPeriod] WHERE PayrollPeriodID=@PayrollPeriodID", "@PayrollPeriodID", _HRPayrollPeriod.PayrollPeriodID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes whatever the condition selects, with no alias, and returns the count. With an
        /// empty condition the statement has no WHERE clause and removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Parameters are passed straight through in this class's alternating name/value
                // form.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollPeriod] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the listed items one by one through the object overload. Row counts are
        /// discarded, and an exception stops the loop after the earlier deletes have run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.HRPayrollPeriod> _HRPayrollPeriods)
        {
            foreach (ElleDor.HRPayrollPeriod _HRPayrollPeriod in _HRPayrollPeriods)
            {
                // Each call deletes only by that item's PayrollPeriodID, so duplicate items in the
                // list just find no row on their second pass.
                this.DeleteOnSubmit(schema, _HRPayrollPeriod);
            }
        }
    }
}
