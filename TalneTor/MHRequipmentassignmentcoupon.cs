/*
 * Maps rows of the HREquipmentAssignmentCoupon table, in a schema named by each caller, to and
 * from ElleDor.HREquipmentAssignmentCoupon objects through an injected IDataContext. Every method
 * builds its SQL text by joining the schema, the bracketed table name and any caller-supplied
 * column list or condition, then passes that text and an object array of parameter names and
 * values to the context's GetData, GetDataRows or ExecuteNonQuery. Read methods copy each column
 * into the matching property and skip DBNull values. Write methods send the three date properties
 * through ConvertDateString and leave RowVersion out. The batch methods issue one statement per
 * list item, and the only state kept between calls is the context.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace TalneTor
{
    /// <summary>
    /// Implements IHRequipmentassignmentcoupon as a set of independent calls: no method depends on
    /// another having run first, and each one goes straight to the data context. The table name is
    /// fixed, while the schema arrives on every call and is placed in front of
    /// ".[HREquipmentAssignmentCoupon]" as given. For example, schema "dbo" produces
    /// dbo.[HREquipmentAssignmentCoupon].
    /// </summary>
    public class MHRequipmentassignmentcoupon : IHRequipmentassignmentcoupon
    {
        #region Variable
        /// <summary>
        /// The context that every query and command in this class passes through. It is set once in
        /// the constructor and never reassigned, so every call made on one instance uses the same
        /// context.
        /// </summary>
        private IDataContext _dataContext;

        #endregion

        #region Constructor
        /// <summary>
        /// Stores the given context without checking it for null. A null context is only noticed
        /// later, when the first method call dereferences it and throws a NullReferenceException.
        /// </summary>
        public MHRequipmentassignmentcoupon(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #endregion

        #region GetDataTable

        /// <summary>
        /// Returns every row and every column of the table as a raw DataTable, without mapping them
        /// to objects and without any parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[HREquipmentAssignmentCoupon]");
            }
            catch { throw; }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[HREquipmentAssignmentCoupon] " + condition, parameters);
            }
            catch { throw; }
        }

        #endregion

        #region GetListObject

        /// <summary>
        /// Reads the whole table and builds one object per row, keeping the order in which the
        /// context returns the rows. An empty table gives an empty list, not null.
        /// </summary>
        public List<ElleDor.HREquipmentAssignmentCoupon> GetListObject(string schema)
        {
            try
            {
                DataTable tbl = _dataContext.GetData(@"SELECT * FROM " + schema + ".[HREquipmentAssignmentCoupon]");
                List<ElleDor.HREquipmentAssignmentCoupon> list = new List<ElleDor.HREquipmentAssignmentCoupon>();

                // Each column is read by name, and the DataRow indexer throws ArgumentException if
                // that column is missing from the result. A DBNull value leaves the property at
                // whatever default the new object has.
                foreach (DataRow row in tbl.Rows)
                {
                    ElleDor.HREquipmentAssignmentCoupon HREquipmentAssignmentCoupon = new ElleDor.HREquipmentAssignmentCoupon();
                    if (row["CouponID"] != null && row["CouponID"] != DBNull.Value)
                    {
                        // A direct cast, so the column must hold a Guid; any other stored type
                        // throws InvalidCastException here instead of being converted.
                        HREquipmentAssignmentCoupon.CouponID = ((Guid)row["CouponID"]);
                    }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.ShortCode = Convert.ToString(row["ShortCode"]);
                    }
                    if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.FK_EmployeeID = ((Guid)row["FK_EmployeeID"]);
                    }
                    if (row["CouponType"] != null && row["CouponType"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.CouponType = Convert.ToString(row["CouponType"]);
                    }
                    if (row["IssueDate"] != null && row["IssueDate"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.IssueDate = Convert.ToDateTime(row["IssueDate"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["IsActive"] != null && row["IsActive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean also accepts numeric values, for example 1 gives true
                        // and 0 gives false, as well as strings such as "True".
                        HREquipmentAssignmentCoupon.IsActive = (Convert.ToBoolean(row["IsActive"]));
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        // RowVersion is read back as a byte array here, but none of the insert or
                        // update statements below ever write it.
                        HREquipmentAssignmentCoupon.RowVersion = ((byte[])(row["RowVersion"]));
                    }
                    list.Add(HREquipmentAssignmentCoupon);
                }
                return list;
            }
            catch { throw; }
        }

        /// <summary>
        /// Same mapping as the overload above, but the table is aliased A, so the condition can
        /// refer to columns as A.Column or add joins. Because the query selects A.*, the result
        /// still holds only this table's columns, which keeps the by-name reads below valid.
        /// </summary>
        public List<ElleDor.HREquipmentAssignmentCoupon> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentAssignmentCoupon] A " + condition, parameters);
                List<ElleDor.HREquipmentAssignmentCoupon> list = new List<ElleDor.HREquipmentAssignmentCoupon>();

                foreach (DataRow row in tbl.Rows)
                {
                    ElleDor.HREquipmentAssignmentCoupon HREquipmentAssignmentCoupon = new ElleDor.HREquipmentAssignmentCoupon();
                    if (row["CouponID"] != null && row["CouponID"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.CouponID = ((Guid)row["CouponID"]);
                    }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.ShortCode = Convert.ToString(row["ShortCode"]);
                    }
                    if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.FK_EmployeeID = ((Guid)row["FK_EmployeeID"]);
                    }
                    if (row["CouponType"] != null && row["CouponType"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.CouponType = Convert.ToString(row["CouponType"]);
                    }
                    if (row["IssueDate"] != null && row["IssueDate"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.IssueDate = Convert.ToDateTime(row["IssueDate"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["IsActive"] != null && row["IsActive"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.IsActive = (Convert.ToBoolean(row["IsActive"]));
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        HREquipmentAssignmentCoupon.RowVersion = ((byte[])(row["RowVersion"]));
                    }
                    list.Add(HREquipmentAssignmentCoupon);
                }
                return list;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns mapped objects for a chosen column list, with optional paging. Both the columns
        /// string and the condition are inserted verbatim, and the table is aliased A for them to
        /// use. The mapping is done by the context's ToList extension rather than by the per-column
        /// code used above, so columns left out of the list are not read here.
        /// </summary>
        public List<ElleDor.HREquipmentAssignmentCoupon> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl = new DataTable();
                // Any take of zero or less selects the unpaged path, whatever skip is. For
                // example, take=0 and skip=40 returns every matching row. With take=20 and
                // skip=40, the paged path runs instead.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentAssignmentCoupon] A " + condition, parameters);
                }
                else{
                    // In the paged path, note that skip is passed before take, which is the order
                    // GetDataRows receives them in.
                    tbl = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[HREquipmentAssignmentCoupon] A " + condition, skip , take, parameters);
                }

                return tbl.ToList<ElleDor.HREquipmentAssignmentCoupon>();
            }
            catch { throw; }
        }
        #endregion

        #region GetObject

        public ElleDor.HREquipmentAssignmentCoupon GetObject(string schema, Guid CouponID)
        {
            try
            {
                DataTable tbl = _dataContext.GetData(@"SELECT * FROM " + schema + ".[HREquipmentAssignmentCoupon] where CouponID=@CouponID"
                    , new object[] { "@CouponID", CouponID});
                // A zero row count is the not-found case, and it returns null at the end of the
                // method rather than an empty object.
                if (tbl.Rows.Count > 0)
                {
                    ElleDor.HREquipmentAssignmentCoupon HREquipmentAssignmentCoupon= new ElleDor.HREquipmentAssignmentCoupon();
                    // The loop exists only to reach the first row; the break at its end stops it
                    // after one pass. If more than one row were returned, only the first would be
                    // mapped.
                    foreach (DataRow row in tbl.Rows)
                    {
                        if (row["CouponID"] != null && row["CouponID"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.CouponID = ((Guid)row["CouponID"]);
                        }
                        if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.ShortCode = Convert.ToString(row["ShortCode"]);
                        }
                        if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.FK_EmployeeID = ((Guid)row["FK_EmployeeID"]);
                        }
                        if (row["CouponType"] != null && row["CouponType"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.CouponType = Convert.ToString(row["CouponType"]);
                        }
                        if (row["IssueDate"] != null && row["IssueDate"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.IssueDate = Convert.ToDateTime(row["IssueDate"]);
                        }
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["IsActive"] != null && row["IsActive"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.IsActive = (Convert.ToBoolean(row["IsActive"]));
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                        }
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.RowVersion = ((byte[])(row["RowVersion"]));
                        }
                        break;
                    }
                    return HREquipmentAssignmentCoupon;
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the first row matched by a caller-supplied condition against alias A, or null
        /// when nothing matches. Which row comes first depends on the order the condition imposes,
        /// for example through an ORDER BY clause.
        /// </summary>
        public ElleDor.HREquipmentAssignmentCoupon GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentAssignmentCoupon] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    ElleDor.HREquipmentAssignmentCoupon HREquipmentAssignmentCoupon= new ElleDor.HREquipmentAssignmentCoupon();
                    // As in the key lookup above, this loop maps only the first row and then stops
                    // at the break.
                    foreach (DataRow row in tbl.Rows)
                    {
                        if (row["CouponID"] != null && row["CouponID"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.CouponID = ((Guid)row["CouponID"]);
                        }
                        if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.ShortCode = Convert.ToString(row["ShortCode"]);
                        }
                        if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.FK_EmployeeID = ((Guid)row["FK_EmployeeID"]);
                        }
                        if (row["CouponType"] != null && row["CouponType"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.CouponType = Convert.ToString(row["CouponType"]);
                        }
                        if (row["IssueDate"] != null && row["IssueDate"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.IssueDate = Convert.ToDateTime(row["IssueDate"]);
                        }
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["IsActive"] != null && row["IsActive"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.IsActive = (Convert.ToBoolean(row["IsActive"]));
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                        }
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            HREquipmentAssignmentCoupon.RowVersion = ((byte[])(row["RowVersion"]));
                        }
                        break;
                    }
                    return HREquipmentAssignmentCoupon;
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Like the conditional GetObject, but it selects only the given columns and maps them with
        /// the context's ToObject extension. The row count is checked first, so an empty result
        /// returns null without ToObject ever being called.
        /// </summary>
        public ElleDor.HREquipmentAssignmentCoupon GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentAssignmentCoupon] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    return tbl.ToObject<ElleDor.HREquipmentAssignmentCoupon>();
                }
                return null;
            }
            catch { throw; }
        }
        #endregion

        #region InsertOnSubmit

        /// <summary>
        /// Inserts one coupon and returns true once ExecuteNonQuery completes. Any exception from
        /// the context reaches the caller, so false is never returned.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon)
        {
            try
            {
                // The parameter array alternates a name with its value, in the same order as the
                // VALUES list. RowVersion is not among the twelve columns, and the three date
                // properties go through ConvertDateString before they are sent.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[HREquipmentAssignmentCoupon](CouponID, ShortCode, FK_EmployeeID, CouponType, IssueDate, Note, IsActive, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@CouponID, @ShortCode, @FK_EmployeeID, @CouponType, @IssueDate, @Note, @IsActive, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)",
                                                new object[] { "@CouponID", _HREquipmentAssignmentCoupon.CouponID, "@ShortCode", _HREquipmentAssignmentCoupon.ShortCode, "@FK_EmployeeID", _HREquipmentAssignmentCoupon.FK_EmployeeID, "@CouponType", _HREquipmentAssignmentCoupon.CouponType, "@IssueDate", _dataContext.ConvertDateString( _HREquipmentAssignmentCoupon.IssueDate), "@Note", _HREquipmentAssignmentCoupon.Note, "@IsActive", _HREquipmentAssignmentCoupon.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.CreatedDate), "@CreateUser", _HREquipmentAssignmentCoupon.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.LastModifyDate), "@LastModifyUser", _HREquipmentAssignmentCoupon.LastModifyUser, "@Inactive", _HREquipmentAssignmentCoupon.Inactive });
                return true;
            }
            catch { throw; }
        }

        /// <summary>
        /// Calls InsertOnSubmit once per item, in list order. If one insert throws, the exception
        /// stops the loop, and items before it stay inserted because nothing here undoes them. A
        /// null list throws NullReferenceException when the foreach starts.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.HREquipmentAssignmentCoupon> _HREquipmentAssignmentCoupons)

        {
            foreach (ElleDor.HREquipmentAssignmentCoupon HREquipmentAssignmentCoupon in _HREquipmentAssignmentCoupons)
            {
                InsertOnSubmit(schema, HREquipmentAssignmentCoupon);
            }

        }

        /// <summary>
        /// Sends the same INSERT as InsertOnSubmit. It differs in reporting failure as a return
        /// value, where InsertOnSubmit lets the exception propagate.
        /// </summary>
        public int InsertReturnAutonumber(string schema, ElleDor.HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon)
        {
            try
            {
                // RowVersion is absent from the column list; the database sets it. The affected row
                // count is returned.
                int affected = _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[HREquipmentAssignmentCoupon](CouponID, ShortCode, FK_EmployeeID, CouponType, IssueDate, Note, IsActive, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@CouponID, @ShortCode, @FK_EmployeeID, @CouponType, @IssueDate, @Note, @IsActive, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)"
                                                , new object[] { "@CouponID", _HREquipmentAssignmentCoupon.CouponID, "@ShortCode", _HREquipmentAssignmentCoupon.ShortCode, "@FK_EmployeeID", _HREquipmentAssignmentCoupon.FK_EmployeeID, "@CouponType", _HREquipmentAssignmentCoupon.CouponType, "@IssueDate", _dataContext.ConvertDateString( _HREquipmentAssignmentCoupon.IssueDate), "@Note", _HREquipmentAssignmentCoupon.Note, "@IsActive", _HREquipmentAssignmentCoupon.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.CreatedDate), "@CreateUser", _HREquipmentAssignmentCoupon.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.LastModifyDate), "@LastModifyUser", _HREquipmentAssignmentCoupon.LastModifyUser, "@Inactive", _HREquipmentAssignmentCoupon.Inactive });
                return affected;
            }
            catch
            {
                // Every exception is swallowed here, so callers must treat -1 as failure; they
                // receive no exception or message.
                return -1;
            }
        }
        #endregion

        #region Update  

        /// <summary>
        /// Returns the number of rows affected. This is 0 when no row has the CouponID given as the
        /// argument, so the caller learns of a missing row only through the count.
        /// </summary>
        public int Update(string schema, ElleDor.HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon, Guid CouponID)
        {
            try
            {
                // "@CouponID" carries the object's CouponID for the SET, and "@OldCouponID"
                // carries the CouponID argument for the WHERE, so the key can be changed.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[HREquipmentAssignmentCoupon] SET CouponID=@CouponID, ShortCode=@ShortCode, FK_EmployeeID=@FK_EmployeeID, CouponType=@CouponType, IssueDate=@IssueDate, Note=@Note, IsActive=@IsActive, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE CouponID=@OldCouponID"
                                                , new object[] { "@CouponID", _HREquipmentAssignmentCoupon.CouponID, "@ShortCode", _HREquipmentAssignmentCoupon.ShortCode, "@FK_EmployeeID", _HREquipmentAssignmentCoupon.FK_EmployeeID, "@CouponType", _HREquipmentAssignmentCoupon.CouponType, "@IssueDate", _dataContext.ConvertDateString( _HREquipmentAssignmentCoupon.IssueDate), "@Note", _HREquipmentAssignmentCoupon.Note, "@IsActive", _HREquipmentAssignmentCoupon.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.CreatedDate), "@CreateUser", _HREquipmentAssignmentCoupon.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.LastModifyDate), "@LastModifyUser", _HREquipmentAssignmentCoupon.LastModifyUser, "@Inactive", _HREquipmentAssignmentCoupon.Inactive, "@OldCouponID", CouponID });
            }
            catch { throw; }
        }

        /// <summary>
        /// Updates the row whose key equals the object's own CouponID, so the key itself cannot
        /// change through this overload. The CouponID column is left out of the SET list.
        /// </summary>
        public int Update(string schema, ElleDor.HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon)
        {
            try
            {
                // @CouponID is placed last in the array and is used only by the WHERE clause. The
                // other parameters appear in the same order as the SET list.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[HREquipmentAssignmentCoupon] SET ShortCode=@ShortCode, FK_EmployeeID=@FK_EmployeeID, CouponType=@CouponType, IssueDate=@IssueDate, Note=@Note, IsActive=@IsActive, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE CouponID=@CouponID"
                                                , new object[] { "@ShortCode", _HREquipmentAssignmentCoupon.ShortCode, "@FK_EmployeeID", _HREquipmentAssignmentCoupon.FK_EmployeeID, "@CouponType", _HREquipmentAssignmentCoupon.CouponType, "@IssueDate", _dataContext.ConvertDateString( _HREquipmentAssignmentCoupon.IssueDate), "@Note", _HREquipmentAssignmentCoupon.Note, "@IsActive", _HREquipmentAssignmentCoupon.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.CreatedDate), "@CreateUser", _HREquipmentAssignmentCoupon.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.LastModifyDate), "@LastModifyUser", _HREquipmentAssignmentCoupon.LastModifyUser, "@Inactive", _HREquipmentAssignmentCoupon.Inactive, "@CouponID", _HREquipmentAssignmentCoupon.CouponID });
            }
            catch { throw; }
        }

        /// <summary>
        /// Calls the key-from-object Update once per item, in list order. The counts Update returns
        /// are not collected, so an item that matched no row causes no error. An exception stops
        /// the loop, and updates already made are kept.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.HREquipmentAssignmentCoupon> _HREquipmentAssignmentCoupons)

        {
            foreach (ElleDor.HREquipmentAssignmentCoupon HREquipmentAssignmentCoupon in _HREquipmentAssignmentCoupons)
            {
                Update(schema, HREquipmentAssignmentCoupon);
            }

        }

        /// <summary>
        /// Applies the same values to every row the verbatim condition selects, including CouponID,
        /// since that column is in the SET list. An empty condition leaves the UPDATE with no WHERE
        /// clause, so it writes to every row in the table. The condition can only use the fixed
        /// parameter names, because no extra parameters are accepted.
        /// </summary>
        public int UpdateCon(string schema, ElleDor.HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[HREquipmentAssignmentCoupon] SET CouponID=@CouponID, ShortCode=@ShortCode, FK_EmployeeID=@FK_EmployeeID, CouponType=@CouponType, IssueDate=@IssueDate, Note=@Note, IsActive=@IsActive, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive " + condition, new object[] { "@CouponID", _HREquipmentAssignmentCoupon.CouponID, "@ShortCode", _HREquipmentAssignmentCoupon.ShortCode, "@FK_EmployeeID", _HREquipmentAssignmentCoupon.FK_EmployeeID, "@CouponType", _HREquipmentAssignmentCoupon.CouponType, "@IssueDate", _dataContext.ConvertDateString( _HREquipmentAssignmentCoupon.IssueDate), "@Note", _HREquipmentAssignmentCoupon.Note, "@IsActive", _HREquipmentAssignmentCoupon.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.CreatedDate), "@CreateUser", _HREquipmentAssignmentCoupon.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignmentCoupon.LastModifyDate), "@LastModifyUser", _HREquipmentAssignmentCoupon.LastModifyUser, "@Inactive", _HREquipmentAssignmentCoupon.Inactive });
            }
            catch { throw; }
        }
        #endregion


        #region DeleteOnSubmit

        /// <summary>
        /// Deletes by key and returns the number of rows removed, which is 0 if no row matched the
        /// key.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid CouponID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[HREquipmentAssignmentCoupon] WHERE CouponID=@CouponID", new object[] { "@CouponID", CouponID });
            }
            catch { throw; }
        }

        /// <summary>
        /// Uses only the object's CouponID to find the row; none of its other properties are
        /// compared.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[HREquipmentAssignmentCoupon] WHERE CouponID=@CouponID", new object[] { "@CouponID", _HREquipmentAssignmentCoupon.CouponID });
            }
            catch { throw; }
        }

        /// <summary>
        /// Deletes whatever the verbatim condition selects, using the caller's parameters. With an
        /// empty condition the statement becomes an unrestricted DELETE, which removes every row in
        /// the table.
        /// </summary>
        public int DeleteOnSubmitCon(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentAssignmentCoupon] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Calls the object overload of DeleteOnSubmit once per item, in list order, and does not
        /// collect the counts it returns. An exception stops the loop, and rows deleted before it
        /// stay deleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.HREquipmentAssignmentCoupon> _HREquipmentAssignmentCoupons)

        {
            foreach (ElleDor.HREquipmentAssignmentCoupon HREquipmentAssignmentCoupon in _HREquipmentAssignmentCoupons)
            {
                DeleteOnSubmit(schema, HREquipmentAssignmentCoupon);
            }

        }
        #endregion

    }
}
