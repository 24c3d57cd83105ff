/*
 * Reads and writes rows of an [IVInvoice] table in a schema the caller names, and sends all SQL
 * through the IDataContext given to the constructor. The schema is pasted into the SQL text
 * verbatim. Some overloads also paste in a select list or a trailing condition, while record
 * values travel as "@name", value argument pairs. Reads come back as a raw DataTable, as IVInvoice
 * objects filled column by column with DBNull skipped, or through MapperExtensionClass for the
 * column-limited queries. Writes handle one record per call, and the *AllSubmit methods loop over
 * a list calling the single-record method. The data context is the only state kept, so the methods
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IIVinvoice. Each public method builds one SQL statement, hands it to the data
    /// context and rethrows any exception unchanged.
    /// </summary>
    public class MIVinvoice : IIVinvoice
    {
        /// <summary>
        /// The only state. It is set once by the constructor and used by every query. Nothing
        /// checks it for null, so a null context shows up as a NullReferenceException on the first
        /// call.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the data context that every later call uses.
        /// </summary>
        public MIVinvoice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every column and row of the table without mapping. For example, a schema of
        /// "dbo" gives SELECT * FROM dbo.[IVInvoice].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch block only rethrows with "throw;", which keeps the original stack trace,
            // so callers see exceptions from the data context as they were raised.
            try
            {
                return this._dataContext.GetData(@"SELECT * FROM " + schema + @".[IVInvoice]");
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
                return this._dataContext.GetData(@"SELECT * FROM " + schema + @".[IVInvoice] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row and maps each one into a new IVInvoice. An empty table yields an empty
        /// list, not null.
        /// </summary>
        public List<IVInvoice> GetListObject(string schema)
        {
            try
            {
                // Runs an unconditioned SELECT * through GetData, so every column that the mapping
                // below reads is present in each row.
                DataTable dt = this._dataContext.GetData(@"SELECT * FROM " + schema + @".[IVInvoice]");
                List<IVInvoice> _IVInvoices = new List<IVInvoice>();
                // Builds one IVInvoice per row and adds it in the order the DataTable returns the
                // rows.
                foreach (DataRow dr in dt.Rows)
                {
                    IVInvoice _IVInvoice = new IVInvoice();
                    // Each column is copied only when it holds a value. For a DBNull column the
                    // property keeps whatever new IVInvoice() gave it. Reading a column the result
                    // lacks throws ArgumentException, which the full SELECT * avoids.
                    if (dr["APInvoiceId"] != null && dr["APInvoiceId"] != DBNull.Value)
                    {
                        // This is a direct unboxing cast, so the column must already hold a Guid.
                        // Any other stored type throws InvalidCastException, unlike the Convert
                        // calls below, which convert compatible types.
                        _IVInvoice.APInvoiceId = (System.Guid)dr["APInvoiceId"];
                    }
                    if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                    {
                        _IVInvoice.FK_SupplierId = (System.Guid)dr["FK_SupplierId"];
                    }
                    if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                    {
                        _IVInvoice.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                    }
                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a stored DateTime through. A string value
                        // would be parsed using the current culture.
                        _IVInvoice.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    }
                    if (dr["DueDate"] != null && dr["DueDate"] != DBNull.Value)
                    {
                        _IVInvoice.DueDate = Convert.ToDateTime(dr["DueDate"]);
                    }
                    if (dr["InvoiceType"] != null && dr["InvoiceType"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts other integer column types, e.g. a stored
                        // tinyint or bigint 3 becomes 3. A value outside the Int32 range throws
                        // OverflowException.
                        _IVInvoice.InvoiceType = Convert.ToInt32(dr["InvoiceType"]);
                    }
                    if (dr["CurrencyCode"] != null && dr["CurrencyCode"] != DBNull.Value)
                    {
                        _IVInvoice.CurrencyCode = Convert.ToString(dr["CurrencyCode"]);
                    }
                    if (dr["ExchangeRate"] != null && dr["ExchangeRate"] != DBNull.Value)
                    {
                        // The rate and the amounts go through Convert.ToDecimal, so int or float
                        // columns are converted too, e.g. a stored 1 becomes 1m.
                        _IVInvoice.ExchangeRate = Convert.ToDecimal(dr["ExchangeRate"]);
                    }
                    if (dr["SubTotal"] != null && dr["SubTotal"] != DBNull.Value)
                    {
                        _IVInvoice.SubTotal = Convert.ToDecimal(dr["SubTotal"]);
                    }
                    if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                    {
                        _IVInvoice.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                    }
                    if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                    {
                        _IVInvoice.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                    }
                    if (dr["LinkedReceipt"] != null && dr["LinkedReceipt"] != DBNull.Value)
                    {
                        // Convert.ToBoolean turns a bit column into true or false. For numeric
                        // values, nonzero maps to true.
                        _IVInvoice.LinkedReceipt = Convert.ToBoolean(dr["LinkedReceipt"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        _IVInvoice.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["Status"] != null && dr["Status"] != DBNull.Value)
                    {
                        _IVInvoice.Status = Convert.ToInt32(dr["Status"]);
                    }
                    if (dr["CreatedUser"] != null && dr["CreatedUser"] != DBNull.Value)
                    {
                        _IVInvoice.CreatedUser = Convert.ToString(dr["CreatedUser"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        _IVInvoice.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["ModifiedUser"] != null && dr["ModifiedUser"] != DBNull.Value)
                    {
                        _IVInvoice.ModifiedUser = Convert.ToString(dr["ModifiedUser"]);
                    }
                    if (dr["ModifiedDate"] != null && dr["ModifiedDate"] != DBNull.Value)
                    {
                        _IVInvoice.ModifiedDate = Convert.ToDateTime(dr["ModifiedDate"]);
                    }
                    if (dr["PaidAmount"] != null && dr["PaidAmount"] != DBNull.Value)
                    {
                        _IVInvoice.PaidAmount = Convert.ToDecimal(dr["PaidAmount"]);
                    }
                    if (dr["RemainingAmount"] != null && dr["RemainingAmount"] != DBNull.Value)
                    {
                        _IVInvoice.RemainingAmount = Convert.ToDecimal(dr["RemainingAmount"]);
                    }
                    // The object is added only after all columns are copied. A conversion failure
                    // on any column therefore aborts the whole call instead of skipping that row.
                    _IVInvoices.Add(_IVInvoice);
                }
                return _IVInvoices;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the overload without a condition, but aliases the table as A
        /// and selects only A.*. A condition can therefore join other tables and refer to this one
        /// as A, while only this table's columns reach the mapping.
        /// </summary>
        public List<IVInvoice> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition goes after the alias, e.g. "WHERE A.FK_SupplierId=@sid ORDER BY
                // A.InvoiceDate" with parameters "@sid", supplierId.
                DataTable dt = this._dataContext.GetData(@"SELECT A.* FROM " + schema + @".[IVInvoice] A " + condition, parameters);
                List<IVInvoice> _IVInvoices = new List<IVInvoice>();
                foreach (DataRow dr in dt.Rows)
                {
                    // This mapping is identical to GetListObject(schema). A column change has to
                    // be made in each of the four hand-written mappings and also in the INSERT and
                    // both UPDATE statements.
                    IVInvoice _IVInvoice = new IVInvoice();
                    if (dr["APInvoiceId"] != null && dr["APInvoiceId"] != DBNull.Value)
                    {
                        _IVInvoice.APInvoiceId = (System.Guid)dr["APInvoiceId"];
                    }
                    if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                    {
                        _IVInvoice.FK_SupplierId = (System.Guid)dr["FK_SupplierId"];
                    }
                    if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                    {
                        _IVInvoice.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                    }
                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                    {
                        _IVInvoice.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    }
                    if (dr["DueDate"] != null && dr["DueDate"] != DBNull.Value)
                    {
                        _IVInvoice.DueDate = Convert.ToDateTime(dr["DueDate"]);
                    }
                    if (dr["InvoiceType"] != null && dr["InvoiceType"] != DBNull.Value)
                    {
                        _IVInvoice.InvoiceType = Convert.ToInt32(dr["InvoiceType"]);
                    }
                    if (dr["CurrencyCode"] != null && dr["CurrencyCode"] != DBNull.Value)
                    {
                        _IVInvoice.CurrencyCode = Convert.ToString(dr["CurrencyCode"]);
                    }
                    if (dr["ExchangeRate"] != null && dr["ExchangeRate"] != DBNull.Value)
                    {
                        _IVInvoice.ExchangeRate = Convert.ToDecimal(dr["ExchangeRate"]);
                    }
                    if (dr["SubTotal"] != null && dr["SubTotal"] != DBNull.Value)
                    {
                        _IVInvoice.SubTotal = Convert.ToDecimal(dr["SubTotal"]);
                    }
                    if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                    {
                        _IVInvoice.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                    }
                    if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                    {
                        _IVInvoice.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                    }
                    if (dr["LinkedReceipt"] != null && dr["LinkedReceipt"] != DBNull.Value)
                    {
                        _IVInvoice.LinkedReceipt = Convert.ToBoolean(dr["LinkedReceipt"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        _IVInvoice.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["Status"] != null && dr["Status"] != DBNull.Value)
                    {
                        _IVInvoice.Status = Convert.ToInt32(dr["Status"]);
                    }
                    if (dr["CreatedUser"] != null && dr["CreatedUser"] != DBNull.Value)
                    {
                        _IVInvoice.CreatedUser = Convert.ToString(dr["CreatedUser"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        _IVInvoice.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["ModifiedUser"] != null && dr["ModifiedUser"] != DBNull.Value)
                    {
                        _IVInvoice.ModifiedUser = Convert.ToString(dr["ModifiedUser"]);
                    }
                    if (dr["ModifiedDate"] != null && dr["ModifiedDate"] != DBNull.Value)
                    {
                        _IVInvoice.ModifiedDate = Convert.ToDateTime(dr["ModifiedDate"]);
                    }
                    if (dr["PaidAmount"] != null && dr["PaidAmount"] != DBNull.Value)
                    {
                        _IVInvoice.PaidAmount = Convert.ToDecimal(dr["PaidAmount"]);
                    }
                    if (dr["RemainingAmount"] != null && dr["RemainingAmount"] != DBNull.Value)
                    {
                        _IVInvoice.RemainingAmount = Convert.ToDecimal(dr["RemainingAmount"]);
                    }
                    _IVInvoices.Add(_IVInvoice);
                }
                return _IVInvoices;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the given columns, so mapping goes through MapperExtensionClass.ToList
        /// instead of the fixed per-column code, which would throw on any column left out.
        /// </summary>
        public List<IVInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtPaging;
                // Paging is used only when take is positive. A take of zero or less fetches every
                // matching row and ignores skip. For example, take=0 with skip=20 calls GetData,
                // while take=10 with skip=20 calls GetDataRows with skip 20 and take 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtPaging = this._dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[IVInvoice] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's parameter
                    // order.
                    dtPaging = this._dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[IVInvoice] A " + condition, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<IVInvoice>(dtPaging);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one record by its APInvoiceId and returns null when no row matches.
        /// </summary>
        public IVInvoice GetObject(string schema, Guid APInvoiceId)
        {
            try
            {
                // The key is bound as the @APInvoiceId parameter; only the schema is pasted into
                // the text.
                DataTable dt = this._dataContext.GetData(@"SELECT * FROM " + schema + @".[IVInvoice] where APInvoiceId=@APInvoiceId", "@APInvoiceId", APInvoiceId);
                // An empty result returns null rather than an empty object, so callers must check
                // before use.
                if (dt.Rows.Count > 0)
                {
                    IVInvoice _IVInvoice = new IVInvoice();
                    // The break at the end means the loop body runs at most once, so only the
                    // first row is mapped. This matters only if APInvoiceId is not unique in the
                    // table.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["APInvoiceId"] != null && dr["APInvoiceId"] != DBNull.Value)
                        {
                            _IVInvoice.APInvoiceId = (System.Guid)dr["APInvoiceId"];
                        }
                        if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                        {
                            _IVInvoice.FK_SupplierId = (System.Guid)dr["FK_SupplierId"];
                        }
                        if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                        {
                            _IVInvoice.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                        }
                        if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                        {
                            _IVInvoice.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                        }
                        if (dr["DueDate"] != null && dr["DueDate"] != DBNull.Value)
                        {
                            _IVInvoice.DueDate = Convert.ToDateTime(dr["DueDate"]);
                        }
                        if (dr["InvoiceType"] != null && dr["InvoiceType"] != DBNull.Value)
                        {
                            _IVInvoice.InvoiceType = Convert.ToInt32(dr["InvoiceType"]);
                        }
                        if (dr["CurrencyCode"] != null && dr["CurrencyCode"] != DBNull.Value)
                        {
                            _IVInvoice.CurrencyCode = Convert.ToString(dr["CurrencyCode"]);
                        }
                        if (dr["ExchangeRate"] != null && dr["ExchangeRate"] != DBNull.Value)
                        {
                            _IVInvoice.ExchangeRate = Convert.ToDecimal(dr["ExchangeRate"]);
                        }
                        if (dr["SubTotal"] != null && dr["SubTotal"] != DBNull.Value)
                        {
                            _IVInvoice.SubTotal = Convert.ToDecimal(dr["SubTotal"]);
                        }
                        if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                        {
                            _IVInvoice.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                        }
                        if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                        {
                            _IVInvoice.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                        }
                        if (dr["LinkedReceipt"] != null && dr["LinkedReceipt"] != DBNull.Value)
                        {
                            _IVInvoice.LinkedReceipt = Convert.ToBoolean(dr["LinkedReceipt"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            _IVInvoice.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["Status"] != null && dr["Status"] != DBNull.Value)
                        {
                            _IVInvoice.Status = Convert.ToInt32(dr["Status"]);
                        }
                        if (dr["CreatedUser"] != null && dr["CreatedUser"] != DBNull.Value)
                        {
                            _IVInvoice.CreatedUser = Convert.ToString(dr["CreatedUser"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            _IVInvoice.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["ModifiedUser"] != null && dr["ModifiedUser"] != DBNull.Value)
                        {
                            _IVInvoice.ModifiedUser = Convert.ToString(dr["ModifiedUser"]);
                        }
                        if (dr["ModifiedDate"] != null && dr["ModifiedDate"] != DBNull.Value)
                        {
                            _IVInvoice.ModifiedDate = Convert.ToDateTime(dr["ModifiedDate"]);
                        }
                        if (dr["PaidAmount"] != null && dr["PaidAmount"] != DBNull.Value)
                        {
                            _IVInvoice.PaidAmount = Convert.ToDecimal(dr["PaidAmount"]);
                        }
                        if (dr["RemainingAmount"] != null && dr["RemainingAmount"] != DBNull.Value)
                        {
                            _IVInvoice.RemainingAmount = Convert.ToDecimal(dr["RemainingAmount"]);
                        }
                        // Leaves the loop after the first row; any further rows are ignored.
                        break;
                    }
                    return _IVInvoice;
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
        /// Works like the key lookup but takes a free condition on alias A. When several rows
        /// match, only the first is returned, and without an ORDER BY in the condition SQL does not
        /// fix which row comes first.
        /// </summary>
        public IVInvoice GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(@"SELECT A.* FROM " + schema + @".[IVInvoice] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    IVInvoice _IVInvoice = new IVInvoice();
                    // The same column mapping as the list methods, copied again.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["APInvoiceId"] != null && dr["APInvoiceId"] != DBNull.Value)
                        {
                            _IVInvoice.APInvoiceId = (System.Guid)dr["APInvoiceId"];
                        }
                        if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                        {
                            _IVInvoice.FK_SupplierId = (System.Guid)dr["FK_SupplierId"];
                        }
                        if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                        {
                            _IVInvoice.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                        }
                        if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                        {
                            _IVInvoice.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                        }
                        if (dr["DueDate"] != null && dr["DueDate"] != DBNull.Value)
                        {
                            _IVInvoice.DueDate = Convert.ToDateTime(dr["DueDate"]);
                        }
                        if (dr["InvoiceType"] != null && dr["InvoiceType"] != DBNull.Value)
                        {
                            _IVInvoice.InvoiceType = Convert.ToInt32(dr["InvoiceType"]);
                        }
                        if (dr["CurrencyCode"] != null && dr["CurrencyCode"] != DBNull.Value)
                        {
                            _IVInvoice.CurrencyCode = Convert.ToString(dr["CurrencyCode"]);
                        }
                        if (dr["ExchangeRate"] != null && dr["ExchangeRate"] != DBNull.Value)
                        {
                            _IVInvoice.ExchangeRate = Convert.ToDecimal(dr["ExchangeRate"]);
                        }
                        if (dr["SubTotal"] != null && dr["SubTotal"] != DBNull.Value)
                        {
                            _IVInvoice.SubTotal = Convert.ToDecimal(dr["SubTotal"]);
                        }
                        if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                        {
                            _IVInvoice.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                        }
                        if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                        {
                            _IVInvoice.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                        }
                        if (dr["LinkedReceipt"] != null && dr["LinkedReceipt"] != DBNull.Value)
                        {
                            _IVInvoice.LinkedReceipt = Convert.ToBoolean(dr["LinkedReceipt"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            _IVInvoice.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["Status"] != null && dr["Status"] != DBNull.Value)
                        {
                            _IVInvoice.Status = Convert.ToInt32(dr["Status"]);
                        }
                        if (dr["CreatedUser"] != null && dr["CreatedUser"] != DBNull.Value)
                        {
                            _IVInvoice.CreatedUser = Convert.ToString(dr["CreatedUser"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            _IVInvoice.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["ModifiedUser"] != null && dr["ModifiedUser"] != DBNull.Value)
                        {
                            _IVInvoice.ModifiedUser = Convert.ToString(dr["ModifiedUser"]);
                        }
                        if (dr["ModifiedDate"] != null && dr["ModifiedDate"] != DBNull.Value)
                        {
                            _IVInvoice.ModifiedDate = Convert.ToDateTime(dr["ModifiedDate"]);
                        }
                        if (dr["PaidAmount"] != null && dr["PaidAmount"] != DBNull.Value)
                        {
                            _IVInvoice.PaidAmount = Convert.ToDecimal(dr["PaidAmount"]);
                        }
                        if (dr["RemainingAmount"] != null && dr["RemainingAmount"] != DBNull.Value)
                        {
                            _IVInvoice.RemainingAmount = Convert.ToDecimal(dr["RemainingAmount"]);
                        }
                        // Stops after the first row, as in the key lookup.
                        break;
                    }
                    return _IVInvoice;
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
        /// Selects only the given columns and maps through MapperExtensionClass.ToObject. The row
        /// count check returns null for an empty result before the mapper is called.
        /// </summary>
        public IVInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // columns is pasted verbatim as the select list and may use the alias A, e.g.
                // "A.APInvoiceId, A.TotalAmount".
                DataTable dt = this._dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[IVInvoice] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    IVInvoice _IVInvoice = MapperExtensionClass.ToObject<IVInvoice>(dt);
                    return _IVInvoice;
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
        /// Inserts all twenty columns from the object, including APInvoiceId, which is taken as it
        /// stands because nothing here generates it. The four date fields go through
        /// ConvertDateString before binding; every other value is passed as it is.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVInvoice _IVInvoice)
        {
            try
            {
                // Parameters are passed as alternating name and value and must match the
                // placeholders in VALUES. When a column is added, the column list, the
                // placeholders and the pairs must all change together.
                this._dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[IVInvoice]" +
                                        "(APInvoiceId, FK_SupplierId, InvoiceNumber, InvoiceDate, DueDate, InvoiceType, CurrencyCode, ExchangeRate, SubTotal, VATAmount, TotalAmount, LinkedReceipt, Description, Status, CreatedUser, CreatedDate, ModifiedUser, ModifiedDate, PaidAmount, RemainingAmount)" +
                    " VALUES(@APInvoiceId, @FK_SupplierId, @InvoiceNumber, @InvoiceDate, @DueDate, @InvoiceType, @CurrencyCode, @ExchangeRate, @SubTotal, @VATAmount, @TotalAmount, @LinkedReceipt, @Description, @Status, @CreatedUser, @CreatedDate, @ModifiedUser, @ModifiedDate, @PaidAmount, @RemainingAmount)",
                    "@APInvoiceId", _IVInvoice.APInvoiceId, "@FK_SupplierId", _IVInvoice.FK_SupplierId, "@InvoiceNumber", _IVInvoice.InvoiceNumber, "@InvoiceDate", this._dataContext.ConvertDateString(_IVInvoice.InvoiceDate), "@DueDate", this._dataContext.ConvertDateString(_IVInvoice.DueDate), "@InvoiceType", _IVInvoice.InvoiceType, "@CurrencyCode", _IVInvoice.CurrencyCode, "@ExchangeRate", _IVInvoice.ExchangeRate, "@SubTotal", _IVInvoice.SubTotal, "@VATAmount", _IVInvoice.VATAmount, "@TotalAmount", _IVInvoice.TotalAmount, "@LinkedReceipt", _IVInvoice.LinkedReceipt, "@Description", _IVInvoice.Description, "@Status", _IVInvoice.Status, "@CreatedUser", _IVInvoice.CreatedUser, "@CreatedDate", this._dataContext.ConvertDateString(_IVInvoice.CreatedDate), "@ModifiedUser", _IVInvoice.ModifiedUser, "@ModifiedDate", this._dataContext.ConvertDateString(_IVInvoice.ModifiedDate), "@PaidAmount", _IVInvoice.PaidAmount, "@RemainingAmount", _IVInvoice.RemainingAmount);
                // Returns true whenever ExecuteNonQuery returns without throwing. Its result is
                // discarded, so a failure shows only as an exception.
                return true;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts each record with its own call, in list order. The first exception stops the
        /// loop, so later records are not attempted. A null list throws NullReferenceException at
        /// the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVInvoice> _IVInvoices)
        {
            foreach (IVInvoice _IVInvoice in _IVInvoices)
            {
                // The return value is ignored; InsertOnSubmit can only return true or throw.
                this.InsertOnSubmit(schema, _IVInvoice);
            }
        }

        /// <summary>
        /// Writes every column except APInvoiceId into the row whose APInvoiceId equals the
        /// object's key, and returns what ExecuteNonQuery reports. A key with no matching row
        /// updates nothing. CreatedUser and CreatedDate are overwritten too, so the object must
        /// carry their stored values.
        /// </summary>
        public int Update(string schema, IVInvoice _IVInvoice)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[IVInvoice] SET " +
                         "FK_SupplierId=@FK_SupplierId, InvoiceNumber=@InvoiceNumber, InvoiceDate=@InvoiceDate, DueDate=@DueDate, InvoiceType=@InvoiceType, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, SubTotal=@SubTotal, VATAmount=@VATAmount, TotalAmount=@TotalAmount, LinkedReceipt=@LinkedReceipt, Description=@Description, Status=@Status, CreatedUser=@CreatedUser, CreatedDate=@CreatedDate, ModifiedUser=@ModifiedUser, ModifiedDate=@ModifiedDate, PaidAmount=@PaidAmount, RemainingAmount=@RemainingAmount" +
                         " WHERE APInvoiceId=@APInvoiceId",
              "@FK_SupplierId", _IVInvoice.FK_SupplierId, "@InvoiceNumber", _IVInvoice.InvoiceNumber, "@InvoiceDate", this._dataContext.ConvertDateString(_IVInvoice.InvoiceDate), "@DueDate", this._dataContext.ConvertDateString(_IVInvoice.DueDate), "@InvoiceType", _IVInvoice.InvoiceType, "@CurrencyCode", _IVInvoice.CurrencyCode, "@ExchangeRate", _IVInvoice.ExchangeRate, "@SubTotal", _IVInvoice.SubTotal, "@VATAmount", _IVInvoice.VATAmount, "@TotalAmount", _IVInvoice.TotalAmount, "@LinkedReceipt", _IVInvoice.LinkedReceipt, "@Description", _IVInvoice.Description, "@Status", _IVInvoice.Status, "@CreatedUser", _IVInvoice.CreatedUser, "@CreatedDate", this._dataContext.ConvertDateString(_IVInvoice.CreatedDate), "@ModifiedUser", _IVInvoice.ModifiedUser, "@ModifiedDate", this._dataContext.ConvertDateString(_IVInvoice.ModifiedDate), "@PaidAmount", _IVInvoice.PaidAmount, "@RemainingAmount", _IVInvoice.RemainingAmount, "@APInvoiceId", _IVInvoice.APInvoiceId);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each record in order and drops the returned results, so a record whose
        /// key matched no row goes unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVInvoice> _IVInvoices)
        {
            foreach (IVInvoice _IVInvoice in _IVInvoices)
            {
                // The first exception from Update stops the loop, so later records are not
                // attempted.
                this.Update(schema, _IVInvoice);
            }
        }

        public int Update(string schema, IVInvoice _IVInvoice, string condition)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[IVInvoice] SET " +
                         "APInvoiceId=@APInvoiceId, FK_SupplierId=@FK_SupplierId, InvoiceNumber=@InvoiceNumber, InvoiceDate=@InvoiceDate, DueDate=@DueDate, InvoiceType=@InvoiceType, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, SubTotal=@SubTotal, VATAmount=@VATAmount, TotalAmount=@TotalAmount, LinkedReceipt=@LinkedReceipt, Description=@Description, Status=@Status, CreatedUser=@CreatedUser, CreatedDate=@CreatedDate, ModifiedUser=@ModifiedUser, ModifiedDate=@ModifiedDate, PaidAmount=@PaidAmount, RemainingAmount=@RemainingAmount " + condition,
                  "@APInvoiceId", _IVInvoice.APInvoiceId, "@FK_SupplierId", _IVInvoice.FK_SupplierId, "@InvoiceNumber", _IVInvoice.InvoiceNumber, "@InvoiceDate", this._dataContext.ConvertDateString(_IVInvoice.InvoiceDate), "@DueDate", this._dataContext.ConvertDateString(_IVInvoice.DueDate), "@InvoiceType", _IVInvoice.InvoiceType, "@CurrencyCode", _IVInvoice.CurrencyCode, "@ExchangeRate", _IVInvoice.ExchangeRate, "@SubTotal", _IVInvoice.SubTotal, "@VATAmount", _IVInvoice.VATAmount, "@TotalAmount", _IVInvoice.TotalAmount, "@LinkedReceipt", _IVInvoice.LinkedReceipt, "@Description", _IVInvoice.Description, "@Status", _IVInvoice.Status, "@CreatedUser", _IVInvoice.CreatedUser, "@CreatedDate", this._dataContext.ConvertDateString(_IVInvoice.CreatedDate), "@ModifiedUser", _IVInvoice.ModifiedUser, "@ModifiedDate", this._dataContext.ConvertDateString(_IVInvoice.ModifiedDate), "@PaidAmount", _IVInvoice.PaidAmount, "@RemainingAmount", _IVInvoice.RemainingAmount);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by the key passed in and returns what ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid APInvoiceId)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[IVInvoice]" +
                         " WHERE APInvoiceId=@APInvoiceId",
              "@APInvoiceId", APInvoiceId);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Performs the same delete with the key read from the object; no other field of the object
        /// is used.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVInvoice _IVInvoice)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[IVInvoice]" +
                         " WHERE APInvoiceId=@APInvoiceId",
              "@APInvoiceId", _IVInvoice.APInvoiceId);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the rows matched by the condition against the unaliased table name, so the
        /// condition must not use the A. prefix. An empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters are handed through unchanged for the condition to refer to.
                return this._dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[IVInvoice] " + condition, parameters);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each record by its key, in list order, and ignores the results. The first
        /// exception stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVInvoice> _IVInvoices)
        {
            foreach (IVInvoice _IVInvoice in _IVInvoices)
            {
                this.DeleteOnSubmit(schema, _IVInvoice);
            }
        }

    }
}
