/*
 * Reads, inserts, updates and deletes rows of the IVPaymentInvoice table through the IDataContext
 * passed to the constructor. Each row holds a Guid Id, the Guids FK_PaymentId and FK_APInvoiceId,
 * and the decimal AmountPaid. SQL text is built by joining the caller's schema, and optionally a
 * column list or trailing condition, around the table name, with values sent as name and value
 * argument pairs. Typed reads copy the four columns one by one, skipping DBNull, or use
 * ToList/ToObject when the caller picks the columns, and every catch rethrows unchanged.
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
    /// Holds nothing but the data context, so calls may come in any order.
    /// </summary>
    public class MIVpaymentinvoice : IIVpaymentinvoice
    {
        #region Default
        /// <summary>
        /// Assigned once in the constructor and never checked; a null context fails with
        /// NullReferenceException on the first method call.
        /// </summary>
        private IDataContext _dataContext;
        public MIVpaymentinvoice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole table unchanged; schema is placed verbatim before [IVPaymentInvoice].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVPaymentInvoice]");
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace, and every method below repeats
                // it, so errors pass straight to the caller.
                throw;
            }
        }
        /// <summary>
        /// Condition follows the unaliased table name, so it names columns without a prefix and
        /// brings its own WHERE or ORDER BY.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVPaymentInvoice] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one IVPaymentInvoice per row; no rows gives an empty list rather than null.
        /// </summary>
        public List<IVPaymentInvoice> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVPaymentInvoice]");
                List<IVPaymentInvoice> _IVPaymentInvoices = new List<IVPaymentInvoice>();
                IVPaymentInvoice _IVPaymentInvoice;
                foreach(DataRow item in dt.Rows)
                {
                  _IVPaymentInvoice = new IVPaymentInvoice();
                        // Each of the four columns is copied only when it holds a non-null,
                        // non-DBNull value; otherwise the property keeps its default from new
                        // IVPaymentInvoice().
                        if (item["Id"] != null && item["Id"] != DBNull.Value)
                        {
                            // Unboxing cast: the column must contain a Guid, or an
                            // InvalidCastException ends the whole read.
                            _IVPaymentInvoice.Id = (Guid)item["Id"];
                        }
                        if (item["FK_PaymentId"] != null && item["FK_PaymentId"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.FK_PaymentId = (Guid)item["FK_PaymentId"];
                        }
                        if (item["FK_APInvoiceId"] != null && item["FK_APInvoiceId"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.FK_APInvoiceId = (Guid)item["FK_APInvoiceId"];
                        }
                        if (item["AmountPaid"] != null && item["AmountPaid"] != DBNull.Value)
                        {
                            // Convert.ToDecimal accepts any numeric column type, e.g. a stored
                            // 40.25 becomes 40.25m.
                            _IVPaymentInvoice.AmountPaid = Convert.ToDecimal(item["AmountPaid"]);
                        }
                        _IVPaymentInvoices.Add(_IVPaymentInvoice);
                }

                return _IVPaymentInvoices;

            }
            catch (Exception)
            {
                throw;
            }
        }
        public List<IVPaymentInvoice> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVPaymentInvoice] A " + condition, parameters);
                List<IVPaymentInvoice> _IVPaymentInvoices = new List<IVPaymentInvoice>();
                IVPaymentInvoice _IVPaymentInvoice;
                foreach (DataRow item in dt.Rows)
                {
                   _IVPaymentInvoice = new IVPaymentInvoice();
                        if (item["Id"] != null && item["Id"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.Id = (Guid)item["Id"];
                        }
                        if (item["FK_PaymentId"] != null && item["FK_PaymentId"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.FK_PaymentId = (Guid)item["FK_PaymentId"];
                        }
                        if (item["FK_APInvoiceId"] != null && item["FK_APInvoiceId"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.FK_APInvoiceId = (Guid)item["FK_APInvoiceId"];
                        }
                        if (item["AmountPaid"] != null && item["AmountPaid"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.AmountPaid = Convert.ToDecimal(item["AmountPaid"]);
                        }
                        _IVPaymentInvoices.Add(_IVPaymentInvoice);
                }

                return _IVPaymentInvoices;

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// A take of zero or less reads every matching row and ignores skip; a positive take pages
        /// with GetDataRows. For example, take 10 with skip 30 returns at most 10 rows after the
        /// first 30.
        /// </summary>
        public List<IVPaymentInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0) )
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVPaymentInvoice] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVPaymentInvoice] A " + condition, skip, take, parameters);
                }

                // Columns may be a subset, which would make the indexer-based mapping throw, so
                // ToList does the mapping.
                return dt.ToList<IVPaymentInvoice>();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up by Id through a parameter; returns null when no row has that Id.
        /// </summary>
        public IVPaymentInvoice GetObject(string schema, Guid Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVPaymentInvoice] where Id=@Id", "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    IVPaymentInvoice _IVPaymentInvoice = new IVPaymentInvoice();
                    foreach (DataRow item in dt.Rows)
                    {
                        if (item["Id"] != null && item["Id"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.Id = (Guid)item["Id"];
                        }
                        if (item["FK_PaymentId"] != null && item["FK_PaymentId"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.FK_PaymentId = (Guid)item["FK_PaymentId"];
                        }
                        if (item["FK_APInvoiceId"] != null && item["FK_APInvoiceId"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.FK_APInvoiceId = (Guid)item["FK_APInvoiceId"];
                        }
                        if (item["AmountPaid"] != null && item["AmountPaid"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.AmountPaid = Convert.ToDecimal(item["AmountPaid"]);
                        }
                        // The break means only the first row is ever mapped.
                        break;
                    }
                    return _IVPaymentInvoice;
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
        /// Condition uses alias A; the first returned row is the result, so an ORDER BY in
        /// condition decides which of several matches wins, and no match gives null.
        /// </summary>
        public IVPaymentInvoice GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVPaymentInvoice] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    IVPaymentInvoice _IVPaymentInvoice = new IVPaymentInvoice();
                    foreach (DataRow item in dt.Rows)
                    {
                        if (item["Id"] != null && item["Id"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.Id = (Guid)item["Id"];
                        }
                        if (item["FK_PaymentId"] != null && item["FK_PaymentId"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.FK_PaymentId = (Guid)item["FK_PaymentId"];
                        }
                        if (item["FK_APInvoiceId"] != null && item["FK_APInvoiceId"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.FK_APInvoiceId = (Guid)item["FK_APInvoiceId"];
                        }
                        if (item["AmountPaid"] != null && item["AmountPaid"] != DBNull.Value)
                        {
                            _IVPaymentInvoice.AmountPaid = Convert.ToDecimal(item["AmountPaid"]);
                        }
                        break;
                    }
                    return _IVPaymentInvoice;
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
        /// Select list comes from the caller; ToObject builds the result only when at least one row
        /// exists, otherwise null is returned.
        /// </summary>
        public IVPaymentInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVPaymentInvoice] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVPaymentInvoice>();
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
        /// Writes all four columns with no conversion step; the method returns true or throws,
        /// never false.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVPaymentInvoice _IVPaymentInvoice)
        {
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[IVPaymentInvoice](Id, FK_PaymentId, FK_APInvoiceId, AmountPaid) VALUES(@Id, @FK_PaymentId, @FK_APInvoiceId, @AmountPaid)"
                    , "@Id", _IVPaymentInvoice.Id, "@FK_PaymentId", _IVPaymentInvoice.FK_PaymentId, "@FK_APInvoiceId", _IVPaymentInvoice.FK_APInvoiceId, "@AmountPaid", _IVPaymentInvoice.AmountPaid);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts item by item; a failure stops the loop after the earlier items were already
        /// sent, and a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVPaymentInvoice> _IVPaymentInvoices)
        {
            foreach (IVPaymentInvoice _IVPaymentInvoice in _IVPaymentInvoices)
            {
                InsertOnSubmit(schema, _IVPaymentInvoice);
            }
        }
        /// <summary>
        /// Matches on Id and overwrites the other three columns; the ExecuteNonQuery result is
        /// returned as given.
        /// </summary>
        public int Update(string schema, IVPaymentInvoice _IVPaymentInvoice)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[IVPaymentInvoice] SET FK_PaymentId=@FK_PaymentId, FK_APInvoiceId=@FK_APInvoiceId, AmountPaid=@AmountPaid WHERE Id=@Id"
                                                , "@FK_PaymentId", _IVPaymentInvoice.FK_PaymentId, "@FK_APInvoiceId", _IVPaymentInvoice.FK_APInvoiceId, "@AmountPaid", _IVPaymentInvoice.AmountPaid, "@Id", _IVPaymentInvoice.Id);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the key-based Update per item and drops each result; the first exception halts the
        /// remaining updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVPaymentInvoice> _IVPaymentInvoices)
        {
            foreach (IVPaymentInvoice _IVPaymentInvoice in _IVPaymentInvoices)
            {
                Update(schema, _IVPaymentInvoice);
            }
        }
        /// <summary>
        /// Condition comes right after the SET list and supplies its own WHERE. Id is written too,
        /// so all matched rows take this object's Id, and an empty condition updates the whole
        /// table.
        /// </summary>
        public int Update(string schema, IVPaymentInvoice _IVPaymentInvoice, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[IVPaymentInvoice] SET Id=@Id, FK_PaymentId=@FK_PaymentId, FK_APInvoiceId=@FK_APInvoiceId, AmountPaid=@AmountPaid " + condition
                                                , "@Id", _IVPaymentInvoice.Id, "@FK_PaymentId", _IVPaymentInvoice.FK_PaymentId, "@FK_APInvoiceId", _IVPaymentInvoice.FK_APInvoiceId, "@AmountPaid", _IVPaymentInvoice.AmountPaid);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row with the given Id and returns the ExecuteNonQuery result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVPaymentInvoice] WHERE Id=@Id", "@Id", Id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id selects the row; the other fields are not consulted.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVPaymentInvoice _IVPaymentInvoice)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVPaymentInvoice] WHERE Id=@Id", "@Id", _IVPaymentInvoice.Id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// With an empty condition the statement deletes every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVPaymentInvoice] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by Id in list order; an exception stops the loop with later items
        /// untouched.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVPaymentInvoice> _IVPaymentInvoices)
        {
            foreach (IVPaymentInvoice _IVPaymentInvoice in _IVPaymentInvoices)
            {
                DeleteOnSubmit(schema, _IVPaymentInvoice);
            }
        }
        #endregion
    }
}
