/*
 * Reads, inserts, updates and deletes rows of the IVPayment table through the IDataContext given
 * to the constructor. Each method makes one SQL call, except the *AllSubmit methods, which make
 * one call per list item. Statements are built by concatenating the caller's schema, and where
 * given a column list or a trailing condition, around the table name, while values are passed as
 * alternating name and value arguments. Reads return either a raw DataTable, IVPayment objects
 * filled column by column with DBNull skipped, or the result of ToList/ToObject when the caller
 * picks the columns. Every catch rethrows unchanged, so each failure reaches the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Common;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// The only state is the data context, so no method depends on another having been called
    /// first.
    /// </summary>
    public class MIVpayment : IIVpayment
    {
        #region Default
        /// <summary>
        /// Set once by the constructor and used by every method; it is never checked, so a null
        /// context shows up as a NullReferenceException on the first call.
        /// </summary>
        private IDataContext _dataContext;
        public MIVpayment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column untouched; schema is pasted verbatim in front of
        /// [IVPayment], so it must be a valid schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVPayment]");
            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace; the same pattern in every
                // method means no error is handled or translated here.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVPayment] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Loads all rows and maps each into a new IVPayment; an empty table gives an empty list,
        /// never null.
        /// </summary>
        public List<IVPayment> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVPayment]");
                List<IVPayment> _IVPayments = new List<IVPayment>();
                // A single variable is reused, but a fresh object is created for every row, so the
                // list entries are distinct instances.
                IVPayment _IVPayment;
                foreach(DataRow item in dt.Rows)
                {
                  _IVPayment = new IVPayment();
                        // A column is copied only when it is neither null nor DBNull.Value;
                        // otherwise the property keeps the value a new IVPayment starts with. The
                        // DataRow indexer throws for an unknown column, so the query must return
                        // all eleven names read here.
                        if (item["PaymentId"] != null && item["PaymentId"] != DBNull.Value)
                        {
                            // This is a direct unboxing cast, so the column must really hold a
                            // Guid; any other stored type throws InvalidCastException, unlike the
                            // Convert calls below, which accept compatible types.
                            _IVPayment.PaymentId = (Guid)item["PaymentId"];
                        }
                        if (item["FK_SupplierId"] != null && item["FK_SupplierId"] != DBNull.Value)
                        {
                            _IVPayment.FK_SupplierId = (Guid)item["FK_SupplierId"];
                        }
                        if (item["PaymentNumber"] != null && item["PaymentNumber"] != DBNull.Value)
                        {
                            // Convert.ToString turns any non-null value into its text form, so a
                            // numeric column would still map.
                            _IVPayment.PaymentNumber = Convert.ToString(item["PaymentNumber"]);
                        }
                        if (item["PaymentDate"] != null && item["PaymentDate"] != DBNull.Value)
                        {
                            // Convert.ToDateTime accepts a DateTime value or a parsable date
                            // string; anything else throws and aborts the whole list.
                            _IVPayment.PaymentDate = Convert.ToDateTime(item["PaymentDate"]);
                        }
                        if (item["Amount"] != null && item["Amount"] != DBNull.Value)
                        {
                            // Convert.ToDecimal keeps the exact decimal value, so a stored 125.50
                            // arrives as 125.50m.
                            _IVPayment.Amount = Convert.ToDecimal(item["Amount"]);
                        }
                        if (item["Method"] != null && item["Method"] != DBNull.Value)
                        {
                            _IVPayment.Method = Convert.ToString(item["Method"]);
                        }
                        if (item["Note"] != null && item["Note"] != DBNull.Value)
                        {
                            _IVPayment.Note = Convert.ToString(item["Note"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            _IVPayment.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            _IVPayment.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                        {
                            _IVPayment.ModifyUser = Convert.ToString(item["ModifyUser"]);
                        }
                        if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                        {
                            _IVPayment.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                        }
                        // The object is added only after all eleven checks, so a conversion error
                        // on any column stops the list from being returned.
                        _IVPayments.Add(_IVPayment);
                }

                return _IVPayments;

            }
            catch (Exception)
            {
                throw;
            }
        }
        public List<IVPayment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVPayment] A " + condition, parameters);
                List<IVPayment> _IVPayments = new List<IVPayment>();
                IVPayment _IVPayment;
                foreach (DataRow item in dt.Rows)
                {
                   _IVPayment = new IVPayment();
                        if (item["PaymentId"] != null && item["PaymentId"] != DBNull.Value)
                        {
                            _IVPayment.PaymentId = (Guid)item["PaymentId"];
                        }
                        if (item["FK_SupplierId"] != null && item["FK_SupplierId"] != DBNull.Value)
                        {
                            _IVPayment.FK_SupplierId = (Guid)item["FK_SupplierId"];
                        }
                        if (item["PaymentNumber"] != null && item["PaymentNumber"] != DBNull.Value)
                        {
                            _IVPayment.PaymentNumber = Convert.ToString(item["PaymentNumber"]);
                        }
                        if (item["PaymentDate"] != null && item["PaymentDate"] != DBNull.Value)
                        {
                            _IVPayment.PaymentDate = Convert.ToDateTime(item["PaymentDate"]);
                        }
                        if (item["Amount"] != null && item["Amount"] != DBNull.Value)
                        {
                            _IVPayment.Amount = Convert.ToDecimal(item["Amount"]);
                        }
                        if (item["Method"] != null && item["Method"] != DBNull.Value)
                        {
                            _IVPayment.Method = Convert.ToString(item["Method"]);
                        }
                        if (item["Note"] != null && item["Note"] != DBNull.Value)
                        {
                            _IVPayment.Note = Convert.ToString(item["Note"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            _IVPayment.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            _IVPayment.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                        {
                            _IVPayment.ModifyUser = Convert.ToString(item["ModifyUser"]);
                        }
                        if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                        {
                            _IVPayment.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                        }
                        _IVPayments.Add(_IVPayment);
                }

                return _IVPayments;

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Columns is inserted verbatim as the select list and may be any subset, using alias A.
        /// Take and skip choose between a full read and a paged read.
        /// </summary>
        public List<IVPayment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // The second test can only be true when the first already is, so take alone
                // decides. For example, take 0 or -1 with skip 40 reads every row and ignores
                // skip, while take 20 with skip 40 goes to the paged branch.
                if (take <= 0 || (take == 0 && skip == 0) )
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVPayment] A " + condition, parameters);
                }
                else
                {
                    // Skip and take are handed to GetDataRows in that order, e.g. skip 40 and take
                    // 20 for a page of 20 rows after the first 40.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVPayment] A " + condition, skip, take, parameters);
                }

                // The caller may select only some columns, and the per-column code above would
                // throw on a missing column, so mapping is done by ToList instead.
                return dt.ToList<IVPayment>();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up a single row by PaymentId passed as a parameter; returns null when nothing
        /// matches.
        /// </summary>
        public IVPayment GetObject(string schema, Guid PaymentId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVPayment] where PaymentId=@PaymentId", "@PaymentId", PaymentId);
                if (dt.Rows.Count > 0)
                {
                    IVPayment _IVPayment = new IVPayment();
                    // The loop runs at most once because of the break at the end, so only the
                    // first returned row is mapped.
                    foreach (DataRow item in dt.Rows)
                    {
                        if (item["PaymentId"] != null && item["PaymentId"] != DBNull.Value)
                        {
                            _IVPayment.PaymentId = (Guid)item["PaymentId"];
                        }
                        if (item["FK_SupplierId"] != null && item["FK_SupplierId"] != DBNull.Value)
                        {
                            _IVPayment.FK_SupplierId = (Guid)item["FK_SupplierId"];
                        }
                        if (item["PaymentNumber"] != null && item["PaymentNumber"] != DBNull.Value)
                        {
                            _IVPayment.PaymentNumber = Convert.ToString(item["PaymentNumber"]);
                        }
                        if (item["PaymentDate"] != null && item["PaymentDate"] != DBNull.Value)
                        {
                            _IVPayment.PaymentDate = Convert.ToDateTime(item["PaymentDate"]);
                        }
                        if (item["Amount"] != null && item["Amount"] != DBNull.Value)
                        {
                            _IVPayment.Amount = Convert.ToDecimal(item["Amount"]);
                        }
                        if (item["Method"] != null && item["Method"] != DBNull.Value)
                        {
                            _IVPayment.Method = Convert.ToString(item["Method"]);
                        }
                        if (item["Note"] != null && item["Note"] != DBNull.Value)
                        {
                            _IVPayment.Note = Convert.ToString(item["Note"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            _IVPayment.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            _IVPayment.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                        {
                            _IVPayment.ModifyUser = Convert.ToString(item["ModifyUser"]);
                        }
                        if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                        {
                            _IVPayment.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                        }
                        // Stops after the first row, so any further rows in the table are ignored.
                        break;
                    }
                    return _IVPayment;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Condition is written against alias A, as in the list overload. Only the first returned
        /// row becomes the result, so when several rows can match, an ORDER BY in condition decides
        /// which one is returned; no match returns null.
        /// </summary>
        public IVPayment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVPayment] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    IVPayment _IVPayment = new IVPayment();
                    foreach (DataRow item in dt.Rows)
                    {
                        if (item["PaymentId"] != null && item["PaymentId"] != DBNull.Value)
                        {
                            _IVPayment.PaymentId = (Guid)item["PaymentId"];
                        }
                        if (item["FK_SupplierId"] != null && item["FK_SupplierId"] != DBNull.Value)
                        {
                            _IVPayment.FK_SupplierId = (Guid)item["FK_SupplierId"];
                        }
                        if (item["PaymentNumber"] != null && item["PaymentNumber"] != DBNull.Value)
                        {
                            _IVPayment.PaymentNumber = Convert.ToString(item["PaymentNumber"]);
                        }
                        if (item["PaymentDate"] != null && item["PaymentDate"] != DBNull.Value)
                        {
                            _IVPayment.PaymentDate = Convert.ToDateTime(item["PaymentDate"]);
                        }
                        if (item["Amount"] != null && item["Amount"] != DBNull.Value)
                        {
                            _IVPayment.Amount = Convert.ToDecimal(item["Amount"]);
                        }
                        if (item["Method"] != null && item["Method"] != DBNull.Value)
                        {
                            _IVPayment.Method = Convert.ToString(item["Method"]);
                        }
                        if (item["Note"] != null && item["Note"] != DBNull.Value)
                        {
                            _IVPayment.Note = Convert.ToString(item["Note"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            _IVPayment.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            _IVPayment.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                        {
                            _IVPayment.ModifyUser = Convert.ToString(item["ModifyUser"]);
                        }
                        if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                        {
                            _IVPayment.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                        }
                        break;
                    }
                    return _IVPayment;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Select list and condition come from the caller; the first-row object is built by
        /// ToObject, and only when at least one row came back, otherwise null.
        /// </summary>
        public IVPayment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVPayment] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVPayment>();
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts all eleven columns from the object. It returns true on success and throws on any
        /// failure, so it never returns false.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVPayment _IVPayment)
        {
            try
            {
                // PaymentDate, CreateDate and ModifyDate pass through ConvertDateString before
                // binding, while the other values are bound as they are; each name is followed by
                // its value.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[IVPayment](PaymentId, FK_SupplierId, PaymentNumber, PaymentDate, Amount, Method, Note, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@PaymentId, @FK_SupplierId, @PaymentNumber, @PaymentDate, @Amount, @Method, @Note, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)"
                    , "@PaymentId", _IVPayment.PaymentId, "@FK_SupplierId", _IVPayment.FK_SupplierId, "@PaymentNumber", _IVPayment.PaymentNumber, "@PaymentDate", _dataContext.ConvertDateString(_IVPayment.PaymentDate), "@Amount", _IVPayment.Amount, "@Method", _IVPayment.Method, "@Note", _IVPayment.Note, "@CreateUser", _IVPayment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVPayment.CreateDate), "@ModifyUser", _IVPayment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVPayment.ModifyDate));
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one item per call, in list order. The first failure ends the loop and
        /// propagates: earlier items have already been sent and later ones are not. An empty list
        /// does nothing, and a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVPayment> _IVPayments)
        {
            foreach (IVPayment _IVPayment in _IVPayments)
            {
                InsertOnSubmit(schema, _IVPayment);
            }
        }
        /// <summary>
        /// Matches the row by PaymentId and overwrites every other column, CreateUser and
        /// CreateDate included, so the object must still hold the original create values or they
        /// are replaced. Returns the ExecuteNonQuery result unchanged.
        /// </summary>
        public int Update(string schema, IVPayment _IVPayment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[IVPayment] SET FK_SupplierId=@FK_SupplierId, PaymentNumber=@PaymentNumber, PaymentDate=@PaymentDate, Amount=@Amount, Method=@Method, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE PaymentId=@PaymentId"
                                                , "@FK_SupplierId", _IVPayment.FK_SupplierId, "@PaymentNumber", _IVPayment.PaymentNumber, "@PaymentDate", _dataContext.ConvertDateString(_IVPayment.PaymentDate), "@Amount", _IVPayment.Amount, "@Method", _IVPayment.Method, "@Note", _IVPayment.Note, "@CreateUser", _IVPayment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVPayment.CreateDate), "@ModifyUser", _IVPayment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVPayment.ModifyDate), "@PaymentId", _IVPayment.PaymentId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the key-based Update for each item in order and discards each result; the first
        /// exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVPayment> _IVPayments)
        {
            foreach (IVPayment _IVPayment in _IVPayments)
            {
                Update(schema, _IVPayment);
            }
        }
        /// <summary>
        /// Condition follows the SET list with no alias and supplies the WHERE clause itself.
        /// PaymentId is also written, so every matched row receives this object's key and values.
        /// An empty condition applies the update to every row in the table.
        /// </summary>
        public int Update(string schema, IVPayment _IVPayment, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[IVPayment] SET PaymentId=@PaymentId, FK_SupplierId=@FK_SupplierId, PaymentNumber=@PaymentNumber, PaymentDate=@PaymentDate, Amount=@Amount, Method=@Method, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition
                                                , "@PaymentId", _IVPayment.PaymentId, "@FK_SupplierId", _IVPayment.FK_SupplierId, "@PaymentNumber", _IVPayment.PaymentNumber, "@PaymentDate", _dataContext.ConvertDateString(_IVPayment.PaymentDate), "@Amount", _IVPayment.Amount, "@Method", _IVPayment.Method, "@Note", _IVPayment.Note, "@CreateUser", _IVPayment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVPayment.CreateDate), "@ModifyUser", _IVPayment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVPayment.ModifyDate));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes the row whose key equals PaymentId and returns the ExecuteNonQuery result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid PaymentId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVPayment] WHERE PaymentId=@PaymentId", "@PaymentId", PaymentId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's PaymentId is used; its other fields play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVPayment _IVPayment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVPayment] WHERE PaymentId=@PaymentId", "@PaymentId", _IVPayment.PaymentId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Condition and parameters are passed through as given; with an empty condition the
        /// statement is a bare DELETE FROM and removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVPayment] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its PaymentId, in order; the first exception stops the loop and
        /// leaves the remaining items in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVPayment> _IVPayments)
        {
            foreach (IVPayment _IVPayment in _IVPayments)
            {
                DeleteOnSubmit(schema, _IVPayment);
            }
        }
        #endregion
    }
}
