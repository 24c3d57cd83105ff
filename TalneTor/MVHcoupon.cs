/*
 * Reads and writes rows of the VHCoupon table in a caller-named schema through the injected
 * IDataContext, returning either raw DataTables or VHCoupon objects. Every method builds its SQL
 * by joining the schema and, in the condition overloads, a caller-supplied tail onto fixed text,
 * while values travel as name-value parameter pairs. The plain readers map each column by hand and
 * skip null and DBNull, so missing values leave the property at its default; the Limit readers
 * hand the table to the ToList and ToObject extensions instead. The bulk methods loop over the
 * single-row insert, update and delete, and every catch block rethrows, so errors reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// The only state is the data context, so calls are independent of each other and the schema
    /// has to be passed on every call.
    /// </summary>
    public class MVHcoupon : IVHcoupon
    {

        /// <summary>
        /// Shared by every method for all reads and writes; it is set once in the constructor and
        /// never replaced.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without a null check, so a null context only fails later, at the
        /// first query, with a NullReferenceException.
        /// </summary>
        public MVHcoupon(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole table untouched as a DataTable, with no mapping, filtering or paging.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[VHCoupon]");
            }
            catch (Exception exp)
            {
                // A bare throw rethrows the original exception with its stack trace, so wrapping
                // the call in try adds no handling of its own.
                throw ;
            }
        }
        /// <summary>
        /// The condition text is appended right after the table name, so it must begin with its own
        /// keyword, such as WHERE or ORDER BY.
        /// </summary>
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Unlike the object readers, this query gives the table no alias A, so a condition
                // written as A.Column for those methods fails here.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[VHCoupon] " + condition, parameters);
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads every row and maps it to a new VHCoupon, one object per row and in the order the
        /// rows come back.
        /// </summary>
        public List<VHCoupon> GetListObject(string schema)
        {
            try
            {
                DataTable _DataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[VHCoupon]");
                List<VHCoupon> _VHCoupons = new List<VHCoupon>();
                VHCoupon _VHCoupon ;
                // When the table has no rows the loop does not run and an empty list is returned,
                // never null.
                foreach (DataRow row in _DataTable.Rows)
                {
                    _VHCoupon = new VHCoupon ();
                    // The null and DBNull test on each column leaves the property at its default
                    // for a missing value instead of letting Convert fail or store DBNull.
                    if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                    {
                        // Id is cast directly rather than converted, so the column must already
                        // hold a Guid; any other type throws InvalidCastException.
                        _VHCoupon.Id = (Guid)row["Id"];
                    }
                    if (row["FK_Vihcle"] != null && row["FK_Vihcle"] != System.DBNull.Value)
                    {
                        _VHCoupon.FK_Vihcle = Convert.ToString(row["FK_Vihcle"]);
                    }
                    if (row["CouponDate"] != null && row["CouponDate"] != System.DBNull.Value)
                    {
                        _VHCoupon.CouponDate = Convert.ToDateTime(row["CouponDate"]);
                    }
                    if (row["ODO"] != null && row["ODO"] != System.DBNull.Value)
                    {
                        // Convert.ToInt32 throws OverflowException if the stored odometer value
                        // lies outside the Int32 range.
                        _VHCoupon.ODO = Convert.ToInt32(row["ODO"]);
                    }
                    if (row["Note"] != null && row["Note"] != System.DBNull.Value)
                    {
                        _VHCoupon.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                    {
                        _VHCoupon.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        _VHCoupon.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                    {
                        _VHCoupon.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                    {
                        _VHCoupon.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit or boolean value; a string other than
                        // True or False throws FormatException.
                        _VHCoupon.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["TotalCash"] != null && row["TotalCash"] != System.DBNull.Value)
                    {
                        _VHCoupon.TotalCash = Convert.ToDecimal(row["TotalCash"]);
                    }
                    if (row["InvoiceNumber"] != null && row["InvoiceNumber"] != System.DBNull.Value)
                    {
                        _VHCoupon.InvoiceNumber = Convert.ToString(row["InvoiceNumber"]);
                    }
                    if (row["InvoiceDate"] != null && row["InvoiceDate"] != System.DBNull.Value)
                    {
                        _VHCoupon.InvoiceDate = Convert.ToDateTime(row["InvoiceDate"]);
                    }
                    // A new object is created for each row above, so entries in the list never
                    // share state.
                    _VHCoupons.Add(_VHCoupon);
                }

                return _VHCoupons;
            }
            catch (Exception exp)
            {
                throw ;
            }
        }
        public List<VHCoupon> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps the result to VHCoupon columns even when the condition joins
                // other tables, so the by-name column reads below still line up.
                DataTable _DataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHCoupon] A " + condition, parameters);
                List<VHCoupon> _VHCoupons = new List<VHCoupon>();
                VHCoupon _VHCoupon ;
                foreach (DataRow row in _DataTable.Rows)
                {
                    _VHCoupon = new VHCoupon ();
                    if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                    {
                        _VHCoupon.Id = (Guid)row["Id"];
                    }
                    if (row["FK_Vihcle"] != null && row["FK_Vihcle"] != System.DBNull.Value)
                    {
                        _VHCoupon.FK_Vihcle = Convert.ToString(row["FK_Vihcle"]);
                    }
                    if (row["CouponDate"] != null && row["CouponDate"] != System.DBNull.Value)
                    {
                        _VHCoupon.CouponDate = Convert.ToDateTime(row["CouponDate"]);
                    }
                    if (row["ODO"] != null && row["ODO"] != System.DBNull.Value)
                    {
                        _VHCoupon.ODO = Convert.ToInt32(row["ODO"]);
                    }
                    if (row["Note"] != null && row["Note"] != System.DBNull.Value)
                    {
                        _VHCoupon.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                    {
                        _VHCoupon.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        _VHCoupon.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                    {
                        _VHCoupon.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                    {
                        _VHCoupon.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                    {
                        _VHCoupon.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["TotalCash"] != null && row["TotalCash"] != System.DBNull.Value)
                    {
                        _VHCoupon.TotalCash = Convert.ToDecimal(row["TotalCash"]);
                    }
                    if (row["InvoiceNumber"] != null && row["InvoiceNumber"] != System.DBNull.Value)
                    {
                        _VHCoupon.InvoiceNumber = Convert.ToString(row["InvoiceNumber"]);
                    }
                    if (row["InvoiceDate"] != null && row["InvoiceDate"] != System.DBNull.Value)
                    {
                        _VHCoupon.InvoiceDate = Convert.ToDateTime(row["InvoiceDate"]);
                    }
                    _VHCoupons.Add(_VHCoupon);
                }

                return _VHCoupons;
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the caller's column list and converts it with ToList, so the columns text
        /// decides which values the query returns for the objects.
        /// </summary>
        public List<VHCoupon> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _DataTable;
                // A take of zero or less fetches everything and ignores skip: take 0 with skip 20
                // calls GetData, while take 10 with skip 20 passes skip 20 and take 10 to
                // GetDataRows.
                if (take <= 0|| (take==0 && skip==0))
                {
                    // The columns text goes straight into the SELECT list, so it may use the alias
                    // A just as the condition may.
                    _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHCoupon] A " + condition, parameters);
                }
                else
                {
                    _DataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[VHCoupon] A " + condition, skip, take, parameters);
                }

                // Conversion is left to the ToList extension rather than the column-by-column
                // mapping used by GetListObject.
                return _DataTable.ToList<VHCoupon>();
            }
            catch (Exception exp)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one coupon by its Id and returns null when no row matches.
        /// </summary>
        public VHCoupon GetObject(string schema,System.Guid Id)
        {
            try
            {
                // The Id is sent as the named parameter @Id rather than joined into the SQL text,
                // while the schema is still joined in as text.
                DataTable _DataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[VHCoupon] where Id=@Id", "@Id", Id);
                if (_DataTable.Rows.Count > 0)
                {
                    VHCoupon _VHCoupon = new VHCoupon();
                    // Only the first row is mapped; the break at the end of the loop body leaves
                    // the loop after one pass.
                    foreach (DataRow row in _DataTable.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                        {
                            _VHCoupon.Id = (Guid)row["Id"];
                        }
                        if (row["FK_Vihcle"] != null && row["FK_Vihcle"] != System.DBNull.Value)
                        {
                            _VHCoupon.FK_Vihcle = Convert.ToString(row["FK_Vihcle"]);
                        }
                        if (row["CouponDate"] != null && row["CouponDate"] != System.DBNull.Value)
                        {
                            _VHCoupon.CouponDate = Convert.ToDateTime(row["CouponDate"]);
                        }
                        if (row["ODO"] != null && row["ODO"] != System.DBNull.Value)
                        {
                            _VHCoupon.ODO = Convert.ToInt32(row["ODO"]);
                        }
                        if (row["Note"] != null && row["Note"] != System.DBNull.Value)
                        {
                            _VHCoupon.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                        {
                            _VHCoupon.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                        {
                            _VHCoupon.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                        {
                            _VHCoupon.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                        {
                            _VHCoupon.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                        {
                            _VHCoupon.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["TotalCash"] != null && row["TotalCash"] != System.DBNull.Value)
                        {
                            _VHCoupon.TotalCash = Convert.ToDecimal(row["TotalCash"]);
                        }
                        if (row["InvoiceNumber"] != null && row["InvoiceNumber"] != System.DBNull.Value)
                        {
                            _VHCoupon.InvoiceNumber = Convert.ToString(row["InvoiceNumber"]);
                        }
                        if (row["InvoiceDate"] != null && row["InvoiceDate"] != System.DBNull.Value)
                        {
                            _VHCoupon.InvoiceDate = Convert.ToDateTime(row["InvoiceDate"]);
                        }
                        // Ends the loop after the first row, so any further rows the query
                        // returned are ignored.
                        break;
                    }
                    return _VHCoupon;
                }
                // Reached only when the table is empty, so callers must check for null before
                // using the result.
                return null;
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matching the caller's condition, or null when none matches; the
        /// condition may use the alias A.
        /// </summary>
        public VHCoupon GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // When the condition matches several rows, which one comes first depends on the
                // query, so an ORDER BY in the condition makes the choice fixed.
                DataTable _DataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHCoupon] A " + condition, parameters);
                if (_DataTable.Rows.Count > 0)
                {
                    VHCoupon _VHCoupon = new VHCoupon();
                    foreach (DataRow row in _DataTable.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                        {
                            _VHCoupon.Id = (Guid)row["Id"];
                        }
                        if (row["FK_Vihcle"] != null && row["FK_Vihcle"] != System.DBNull.Value)
                        {
                            _VHCoupon.FK_Vihcle = Convert.ToString(row["FK_Vihcle"]);
                        }
                        if (row["CouponDate"] != null && row["CouponDate"] != System.DBNull.Value)
                        {
                            _VHCoupon.CouponDate = Convert.ToDateTime(row["CouponDate"]);
                        }
                        if (row["ODO"] != null && row["ODO"] != System.DBNull.Value)
                        {
                            _VHCoupon.ODO = Convert.ToInt32(row["ODO"]);
                        }
                        if (row["Note"] != null && row["Note"] != System.DBNull.Value)
                        {
                            _VHCoupon.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                        {
                            _VHCoupon.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                        {
                            _VHCoupon.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                        {
                            _VHCoupon.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                        {
                            _VHCoupon.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                        {
                            _VHCoupon.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["TotalCash"] != null && row["TotalCash"] != System.DBNull.Value)
                        {
                            _VHCoupon.TotalCash = Convert.ToDecimal(row["TotalCash"]);
                        }
                        if (row["InvoiceNumber"] != null && row["InvoiceNumber"] != System.DBNull.Value)
                        {
                            _VHCoupon.InvoiceNumber = Convert.ToString(row["InvoiceNumber"]);
                        }
                        if (row["InvoiceDate"] != null && row["InvoiceDate"] != System.DBNull.Value)
                        {
                            _VHCoupon.InvoiceDate = Convert.ToDateTime(row["InvoiceDate"]);
                        }
                        // Stops after the first row, exactly as in GetObject by Id.
                        break;
                    }
                    return _VHCoupon;
                }
                return null;
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object form of GetListObjectLimit: only the caller's columns are selected, and
        /// ToObject does the mapping.
        /// </summary>
        public VHCoupon GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHCoupon] A " + condition, parameters);
                // The empty check happens here, so ToObject only ever receives a table with at
                // least one row.
                if (_DataTable.Rows.Count > 0)
                {
                    return _DataTable.ToObject<VHCoupon>();
                }

                return null;
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one coupon with all thirteen columns; the Id comes from the object, since
        /// nothing here generates one.
        /// </summary>
        public bool InsertOnSubmit(string schema,VHCoupon _VHCoupon)
        {
            try
            {
                // Each date passes through ConvertDateString before it is sent, while the readers
                // turn stored dates back with Convert.ToDateTime.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[VHCoupon](Id, FK_Vihcle, CouponDate, ODO, Note, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, TotalCash, InvoiceNumber, InvoiceDate) VALUES(@Id, @FK_Vihcle, @CouponDate, @ODO, @Note, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @TotalCash, @InvoiceNumber, @InvoiceDate)", "@Id", _VHCoupon.Id, "@FK_Vihcle", _VHCoupon.FK_Vihcle, "@CouponDate", _dataContext.ConvertDateString(_VHCoupon.CouponDate), "@ODO", _VHCoupon.ODO, "@Note", _VHCoupon.Note, "@CreateUser", _VHCoupon.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_VHCoupon.CreateDate), "@ModifyUser", _VHCoupon.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHCoupon.ModifyDate), "@Inactive", _VHCoupon.Inactive, "@TotalCash", _VHCoupon.TotalCash, "@InvoiceNumber", _VHCoupon.InvoiceNumber, "@InvoiceDate", _dataContext.ConvertDateString(_VHCoupon.InvoiceDate));
                // Always true when the insert returns; any failure surfaces as an exception
                // instead of a false result.
                return true;
            }
            catch (Exception exp)
            {
                throw ;
            }
        }
        /// <summary>
        /// Inserts one row per call in list order; the first exception stops the loop, and rows
        /// sent by earlier calls are not undone here.
        /// </summary>
        public void InsertAllSubmit(string schema, List<VHCoupon> _VHCoupons)
        {
            // A null list throws NullReferenceException at the foreach before any insert is tried.
            foreach (var _VHCoupon in _VHCoupons)
            {
                InsertOnSubmit(schema, _VHCoupon);
            }
        }
        /// <summary>
        /// Updates the row whose Id matches the object's Id and returns what ExecuteNonQuery
        /// returns; if no row has that Id, nothing is written.
        /// </summary>
        public int Update(string schema,VHCoupon _VHCoupon)
        {
            try
            {
                // Id appears only in the WHERE clause and is never in the SET list, so this
                // overload cannot change a coupon's Id.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHCoupon] SET FK_Vihcle=@FK_Vihcle, CouponDate=@CouponDate, ODO=@ODO, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, TotalCash=@TotalCash, InvoiceNumber=@InvoiceNumber, InvoiceDate=@InvoiceDate WHERE Id=@Id", "@FK_Vihcle", _VHCoupon.FK_Vihcle, "@CouponDate", _dataContext.ConvertDateString(_VHCoupon.CouponDate), "@ODO", _VHCoupon.ODO, "@Note", _VHCoupon.Note, "@CreateUser", _VHCoupon.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_VHCoupon.CreateDate), "@ModifyUser", _VHCoupon.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHCoupon.ModifyDate), "@Inactive", _VHCoupon.Inactive, "@TotalCash", _VHCoupon.TotalCash, "@InvoiceNumber", _VHCoupon.InvoiceNumber, "@InvoiceDate", _dataContext.ConvertDateString(_VHCoupon.InvoiceDate),"@Id", _VHCoupon.Id);
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update once per coupon and discards each result, so a coupon whose Id matches no
        /// row passes without any sign.
        /// </summary>
        public void UpdateAllSubmit(string schema,List<VHCoupon> _VHCoupons)
        {
            foreach (var _VHCoupon in _VHCoupons)
            {
                Update(schema,_VHCoupon);
            }
        }
        /// <summary>
        /// Writes all thirteen values, Id included, to every row the condition matches; the
        /// condition must supply its own WHERE, and an empty one touches every row.
        /// </summary>
        public int Update(string schema,VHCoupon _VHCoupon,string condition)
        {
             try
             {
                 // Because Id is in the SET list, a condition that matches several rows gives all
                 // of them the same Id.
                 return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHCoupon] SET Id=@Id, FK_Vihcle=@FK_Vihcle, CouponDate=@CouponDate, ODO=@ODO, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, TotalCash=@TotalCash, InvoiceNumber=@InvoiceNumber, InvoiceDate=@InvoiceDate " + condition, "@Id", _VHCoupon.Id, "@FK_Vihcle", _VHCoupon.FK_Vihcle, "@CouponDate", _dataContext.ConvertDateString(_VHCoupon.CouponDate), "@ODO", _VHCoupon.ODO, "@Note", _VHCoupon.Note, "@CreateUser", _VHCoupon.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_VHCoupon.CreateDate), "@ModifyUser", _VHCoupon.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHCoupon.ModifyDate), "@Inactive", _VHCoupon.Inactive, "@TotalCash", _VHCoupon.TotalCash, "@InvoiceNumber", _VHCoupon.InvoiceNumber, "@InvoiceDate", _dataContext.ConvertDateString(_VHCoupon.InvoiceDate));
             }
             catch (Exception exp)
             {
                throw;
             }
        }
        public int DeleteOnSubmit(string schema,System.Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHCoupon] WHERE Id=@Id", "@Id", Id);
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        /// <summary>
        /// Same as the Id overload, but reads the Id from the object, which therefore must not be
        /// null.
        /// </summary>
        public int DeleteOnSubmit(string schema,VHCoupon _VHCoupon)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHCoupon] WHERE Id=@Id", "@Id", _VHCoupon.Id);
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias A, so it must refer to columns
        /// without that prefix; an empty condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHCoupon] " + condition, parameters);
            }
            catch (Exception exp)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each coupon by its Id in list order, stopping at the first exception; earlier
        /// deletes are not undone here.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<VHCoupon> _VHCoupons)
        {
            foreach (var _VHCoupon in _VHCoupons)
            {
                DeleteOnSubmit(schema,_VHCoupon);
            }
        }
    }

}
