/*
 * Reads and writes rows of the IVSupplierPayment table in a schema the caller names, through an
 * injected IDataContext, and converts each row to an IVSupplierPayment object and back. Every SQL
 * string is built by joining the schema, the table name and, in the condition overloads, a clause
 * from the caller. Values go to GetData, GetDataRows or ExecuteNonQuery as alternating name/value
 * pairs. Fixed-column reads copy nine columns by hand, while the column-subset reads use the
 * ToList and ToObject extensions. Writes are keyed on PaymentID, the batch helpers loop over the
 * single-row calls, and each catch rethrows so exceptions reach the caller unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Implements IIVsupplierpayment and holds no state besides the data context, so one instance
    /// can serve several schemas because every call names its own.
    /// </summary>
    public class MIVsupplierpayment : IIVsupplierpayment
    {
        /// <summary>
        /// This is the only dependency; it is assigned once in the constructor and used by every
        /// method. It is not checked for null, so a null context fails on the first query rather
        /// than at construction.
        /// </summary>
        IDataContext _dataContext;
        public MIVsupplierpayment(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every column and row without mapping them; schema is pasted into the SQL
        /// verbatim, e.g. schema "dbo" gives SELECT * FROM dbo.[IVSupplierPayment].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierPayment]");
            }
            catch
            {
                throw;
            }
        }


        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierPayment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one IVSupplierPayment per row in the order the table holds them; an empty table
        /// gives an empty list, never null.
        /// </summary>
        public List<IVSupplierPayment> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierPayment]");
                List<IVSupplierPayment> _IVSupplierPayments = new List<IVSupplierPayment>();
                foreach (DataRow row in table.Rows)
                {
                    IVSupplierPayment _IVSupplierPayment = new IVSupplierPayment();
                    // A DBNull column is skipped, which leaves that property at the value the
                    // IVSupplierPayment constructor gave it. A column missing from the result
                    // makes the DataRow indexer throw, which is why this mapping selects every
                    // column.
                    if (row["PaymentID"] != null && row["PaymentID"] != DBNull.Value)
                    {
                        // This is a direct unboxing cast, unlike the Convert calls below: it works
                        // only when the provider returned a Guid, and a string holding a GUID
                        // throws InvalidCastException.
                        _IVSupplierPayment.PaymentID = (Guid)row["PaymentID"];
                    }
                    if (row["FK_SupplierDebtID"] != null && row["FK_SupplierDebtID"] != DBNull.Value)
                    {
                        _IVSupplierPayment.FK_SupplierDebtID = (Guid)row["FK_SupplierDebtID"];
                    }
                    if (row["PaymentDate"] != null && row["PaymentDate"] != DBNull.Value)
                    {
                        _IVSupplierPayment.PaymentDate = Convert.ToDateTime(row["PaymentDate"]);
                    }
                    if (row["PaymentAmount"] != null && row["PaymentAmount"] != DBNull.Value)
                    {
                        // Convert.ToDecimal turns any numeric column type into decimal, e.g. a
                        // double 12.5 becomes 12.5m.
                        _IVSupplierPayment.PaymentAmount = Convert.ToDecimal(row["PaymentAmount"]);
                    }
                    if (row["PaymentMethod"] != null && row["PaymentMethod"] != DBNull.Value)
                    {
                        _IVSupplierPayment.PaymentMethod = Convert.ToString(row["PaymentMethod"]);
                    }
                    if (row["ReferenceNo"] != null && row["ReferenceNo"] != DBNull.Value)
                    {
                        _IVSupplierPayment.ReferenceNo = Convert.ToString(row["ReferenceNo"]);
                    }
                    if (row["Notes"] != null && row["Notes"] != DBNull.Value)
                    {
                        _IVSupplierPayment.Notes = Convert.ToString(row["Notes"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        _IVSupplierPayment.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreatedBy"] != null && row["CreatedBy"] != DBNull.Value)
                    {
                        _IVSupplierPayment.CreatedBy = Convert.ToString(row["CreatedBy"]);
                    }
                    _IVSupplierPayments.Add(_IVSupplierPayment);
                }
                return _IVSupplierPayments;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Uses the same mapping as the schema-only overload, but the table is aliased A. condition
        /// can therefore join other tables through A.-qualified names, and SELECT A.* keeps the
        /// joined columns out, so the name lookups below still match.
        /// </summary>
        public List<IVSupplierPayment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVSupplierPayment] A " + condition, parameters);
                List<IVSupplierPayment> _IVSupplierPayments = new List<IVSupplierPayment>();
                foreach (DataRow row in table.Rows)
                {
                    IVSupplierPayment _IVSupplierPayment = new IVSupplierPayment();
                    if (row["PaymentID"] != null && row["PaymentID"] != DBNull.Value)
                    {
                        _IVSupplierPayment.PaymentID = (Guid)row["PaymentID"];
                    }
                    if (row["FK_SupplierDebtID"] != null && row["FK_SupplierDebtID"] != DBNull.Value)
                    {
                        _IVSupplierPayment.FK_SupplierDebtID = (Guid)row["FK_SupplierDebtID"];
                    }
                    if (row["PaymentDate"] != null && row["PaymentDate"] != DBNull.Value)
                    {
                        _IVSupplierPayment.PaymentDate = Convert.ToDateTime(row["PaymentDate"]);
                    }
                    if (row["PaymentAmount"] != null && row["PaymentAmount"] != DBNull.Value)
                    {
                        _IVSupplierPayment.PaymentAmount = Convert.ToDecimal(row["PaymentAmount"]);
                    }
                    if (row["PaymentMethod"] != null && row["PaymentMethod"] != DBNull.Value)
                    {
                        _IVSupplierPayment.PaymentMethod = Convert.ToString(row["PaymentMethod"]);
                    }
                    if (row["ReferenceNo"] != null && row["ReferenceNo"] != DBNull.Value)
                    {
                        _IVSupplierPayment.ReferenceNo = Convert.ToString(row["ReferenceNo"]);
                    }
                    if (row["Notes"] != null && row["Notes"] != DBNull.Value)
                    {
                        _IVSupplierPayment.Notes = Convert.ToString(row["Notes"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        _IVSupplierPayment.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreatedBy"] != null && row["CreatedBy"] != DBNull.Value)
                    {
                        _IVSupplierPayment.CreatedBy = Convert.ToString(row["CreatedBy"]);
                    }
                    _IVSupplierPayments.Add(_IVSupplierPayment);
                }
                return _IVSupplierPayments;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Maps through the ToList extension instead of field by field. columns may therefore list
        /// any subset, e.g. "A.PaymentID, A.PaymentAmount", without the missing-column exception
        /// the manual mapping would raise.
        /// </summary>
        public List<IVSupplierPayment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table = new DataTable();
                // Any take of zero or less reads every matching row and skip has no effect, e.g.
                // take 0 with skip 20 still starts at the first row.
                if (take <= 0 || (take == 0 && skip == 0))
                {    // Get All Tow
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVSupplierPayment] A " + condition, parameters);
                }
                else
                {    // Get Limit Row Tow
                    // The argument order changes here: this method receives take then skip, but
                    // GetDataRows gets skip then take.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVSupplierPayment] A " + condition, skip, take, parameters);
                }
                return table.ToList<IVSupplierPayment>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// PaymentID is bound as a parameter rather than joined into the SQL text. The method
        /// returns null when no row has that key.
        /// </summary>
        public IVSupplierPayment GetObject(string schema, System.Guid PaymentID)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierPayment] where PaymentID=@PaymentID", "@PaymentID", PaymentID);
                if (table.Rows.Count > 0)
                {
                    IVSupplierPayment _IVSupplierPayment = new IVSupplierPayment();
                    // The break below means the body runs at most once, so only the first returned
                    // row is copied and any further rows are ignored.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["PaymentID"] != null && row["PaymentID"] != DBNull.Value)
                        {
                            _IVSupplierPayment.PaymentID = (Guid)row["PaymentID"];
                        }
                        if (row["FK_SupplierDebtID"] != null && row["FK_SupplierDebtID"] != DBNull.Value)
                        {
                            _IVSupplierPayment.FK_SupplierDebtID = (Guid)row["FK_SupplierDebtID"];
                        }
                        if (row["PaymentDate"] != null && row["PaymentDate"] != DBNull.Value)
                        {
                            _IVSupplierPayment.PaymentDate = Convert.ToDateTime(row["PaymentDate"]);
                        }
                        if (row["PaymentAmount"] != null && row["PaymentAmount"] != DBNull.Value)
                        {
                            _IVSupplierPayment.PaymentAmount = Convert.ToDecimal(row["PaymentAmount"]);
                        }
                        if (row["PaymentMethod"] != null && row["PaymentMethod"] != DBNull.Value)
                        {
                            _IVSupplierPayment.PaymentMethod = Convert.ToString(row["PaymentMethod"]);
                        }
                        if (row["ReferenceNo"] != null && row["ReferenceNo"] != DBNull.Value)
                        {
                            _IVSupplierPayment.ReferenceNo = Convert.ToString(row["ReferenceNo"]);
                        }
                        if (row["Notes"] != null && row["Notes"] != DBNull.Value)
                        {
                            _IVSupplierPayment.Notes = Convert.ToString(row["Notes"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            _IVSupplierPayment.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreatedBy"] != null && row["CreatedBy"] != DBNull.Value)
                        {
                            _IVSupplierPayment.CreatedBy = Convert.ToString(row["CreatedBy"]);
                        }
                        break;
                    }
                    return _IVSupplierPayment;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Returns the first row that condition (alias A) selects, or null. With several matches
        /// the row depends on the order the query returns, so condition needs an ORDER BY when that
        /// matters.
        /// </summary>
        public IVSupplierPayment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVSupplierPayment] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    IVSupplierPayment _IVSupplierPayment = new IVSupplierPayment();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["PaymentID"] != null && row["PaymentID"] != DBNull.Value)
                        {
                            _IVSupplierPayment.PaymentID = (Guid)row["PaymentID"];
                        }
                        if (row["FK_SupplierDebtID"] != null && row["FK_SupplierDebtID"] != DBNull.Value)
                        {
                            _IVSupplierPayment.FK_SupplierDebtID = (Guid)row["FK_SupplierDebtID"];
                        }
                        if (row["PaymentDate"] != null && row["PaymentDate"] != DBNull.Value)
                        {
                            _IVSupplierPayment.PaymentDate = Convert.ToDateTime(row["PaymentDate"]);
                        }
                        if (row["PaymentAmount"] != null && row["PaymentAmount"] != DBNull.Value)
                        {
                            _IVSupplierPayment.PaymentAmount = Convert.ToDecimal(row["PaymentAmount"]);
                        }
                        if (row["PaymentMethod"] != null && row["PaymentMethod"] != DBNull.Value)
                        {
                            _IVSupplierPayment.PaymentMethod = Convert.ToString(row["PaymentMethod"]);
                        }
                        if (row["ReferenceNo"] != null && row["ReferenceNo"] != DBNull.Value)
                        {
                            _IVSupplierPayment.ReferenceNo = Convert.ToString(row["ReferenceNo"]);
                        }
                        if (row["Notes"] != null && row["Notes"] != DBNull.Value)
                        {
                            _IVSupplierPayment.Notes = Convert.ToString(row["Notes"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            _IVSupplierPayment.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreatedBy"] != null && row["CreatedBy"] != DBNull.Value)
                        {
                            _IVSupplierPayment.CreatedBy = Convert.ToString(row["CreatedBy"]);
                        }
                        break;
                    }
                    return _IVSupplierPayment;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Hands the whole table to ToObject, so a partial column list is allowed; returns null
        /// when no row comes back.
        /// </summary>
        public IVSupplierPayment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVSupplierPayment] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<IVSupplierPayment>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Writes all nine columns, including the PaymentID already set on the object, so the
        /// caller supplies the key and nothing here generates one. Both dates pass through
        /// ConvertDateString instead of being bound as DateTime. The method returns true whenever
        /// ExecuteNonQuery does not throw, and its int result is not examined.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVSupplierPayment _IVSupplierPayment)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVSupplierPayment](PaymentID, FK_SupplierDebtID, PaymentDate, PaymentAmount, PaymentMethod, ReferenceNo, Notes, CreatedDate, CreatedBy) VALUES(@PaymentID, @FK_SupplierDebtID, @PaymentDate, @PaymentAmount, @PaymentMethod, @ReferenceNo, @Notes, @CreatedDate, @CreatedBy)",
                       "@PaymentID", _IVSupplierPayment.PaymentID, "@FK_SupplierDebtID", _IVSupplierPayment.FK_SupplierDebtID, "@PaymentDate", _dataContext.ConvertDateString(_IVSupplierPayment.PaymentDate), "@PaymentAmount", _IVSupplierPayment.PaymentAmount, "@PaymentMethod", _IVSupplierPayment.PaymentMethod, "@ReferenceNo", _IVSupplierPayment.ReferenceNo, "@Notes", _IVSupplierPayment.Notes, "@CreatedDate", _dataContext.ConvertDateString(_IVSupplierPayment.CreatedDate), "@CreatedBy", _IVSupplierPayment.CreatedBy);
                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Inserts one item per call and opens no transaction. An exception at item n stops the
        /// loop, and the items before n have already been sent. A null list throws before any
        /// insert runs.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVSupplierPayment> _IVSupplierPayments)
        {
            foreach (IVSupplierPayment _IVSupplierPayment in _IVSupplierPayments)
            {
                InsertOnSubmit(schema, _IVSupplierPayment);
            }
        }

        /// <summary>
        /// Keys on PaymentID, which is not in the SET list, so this overload cannot change a row's
        /// key; every other column is overwritten from the object. It returns ExecuteNonQuery's int
        /// result.
        /// </summary>
        public int Update(string schema, IVSupplierPayment _IVSupplierPayment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVSupplierPayment] SET FK_SupplierDebtID=@FK_SupplierDebtID, PaymentDate=@PaymentDate, PaymentAmount=@PaymentAmount, PaymentMethod=@PaymentMethod, ReferenceNo=@ReferenceNo, Notes=@Notes, CreatedDate=@CreatedDate, CreatedBy=@CreatedBy WHERE PaymentID=@PaymentID", 
                "@FK_SupplierDebtID", _IVSupplierPayment.FK_SupplierDebtID, "@PaymentDate", _dataContext.ConvertDateString(_IVSupplierPayment.PaymentDate), "@PaymentAmount", _IVSupplierPayment.PaymentAmount, "@PaymentMethod", _IVSupplierPayment.PaymentMethod, "@ReferenceNo", _IVSupplierPayment.ReferenceNo, "@Notes", _IVSupplierPayment.Notes, "@CreatedDate", _dataContext.ConvertDateString(_IVSupplierPayment.CreatedDate), "@CreatedBy", _IVSupplierPayment.CreatedBy,    "@PaymentID", _IVSupplierPayment.PaymentID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update once per item in list order and discards the int each call returns.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVSupplierPayment> _IVSupplierPayments)
        {
            foreach (IVSupplierPayment _IVSupplierPayment in _IVSupplierPayments)
            {
                Update(schema, _IVSupplierPayment);
            }
        }

        public int Update(string schema, IVSupplierPayment _IVSupplierPayment, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVSupplierPayment] SET PaymentID=@PaymentID, FK_SupplierDebtID=@FK_SupplierDebtID, PaymentDate=@PaymentDate, PaymentAmount=@PaymentAmount, PaymentMethod=@PaymentMethod, ReferenceNo=@ReferenceNo, Notes=@Notes, CreatedDate=@CreatedDate, CreatedBy=@CreatedBy " + condition,
                       "@PaymentID", _IVSupplierPayment.PaymentID, "@FK_SupplierDebtID", _IVSupplierPayment.FK_SupplierDebtID, "@PaymentDate", _dataContext.ConvertDateString(_IVSupplierPayment.PaymentDate), "@PaymentAmount", _IVSupplierPayment.PaymentAmount, "@PaymentMethod", _IVSupplierPayment.PaymentMethod, "@ReferenceNo", _IVSupplierPayment.ReferenceNo, "@Notes", _IVSupplierPayment.Notes, "@CreatedDate", _dataContext.ConvertDateString(_IVSupplierPayment.CreatedDate), "@CreatedBy", _IVSupplierPayment.CreatedBy);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key alone; this overload and the entity overload below send the same
        /// statement.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid PaymentID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVSupplierPayment] WHERE PaymentID=@PaymentID", "@PaymentID", PaymentID);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, IVSupplierPayment _IVSupplierPayment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVSupplierPayment] WHERE PaymentID=@PaymentID", "@PaymentID", _IVSupplierPayment.PaymentID);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// condition follows the table name with no alias; an empty condition deletes every row in
        /// the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVSupplierPayment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Goes through the entity overload, so only each item's PaymentID matters. Like
        /// InsertAllSubmit, it stops at the first exception with earlier deletes already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVSupplierPayment> _IVSupplierPayments)
        {
            foreach (IVSupplierPayment _IVSupplierPayment in _IVSupplierPayments)
            {
                DeleteOnSubmit(schema, _IVSupplierPayment);
            }
        }
    }
}
