/*
 * Reads and writes rows of the IVSupplierDebit table in a schema the caller names, through an
 * injected IDataContext that runs the SQL. Each method builds its statement by joining the schema,
 * the bracketed table name and, where given, a caller-written column list or condition, then
 * passes the text and name/value parameter pairs to GetData, GetDataRows or ExecuteNonQuery.
 * Readers either return the raw DataTable or copy each row field by field into IVSupplierDebit
 * objects, while the Limit variants leave that mapping to the ToList and ToObject extensions.
 * Writers bind all fourteen columns and pass the four dates through ConvertDateString. The class
 * keeps no state of its own beyond the context, so its methods need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Data access for the IVSupplierDebit table, implementing IIVsupplierdebit. The schema is a
    /// parameter of every method rather than a field, so one instance can serve several schemas of
    /// the same database.
    /// </summary>
    public class MIVsupplierdebit : IIVsupplierdebit
    {
        /// <summary>
        /// The only dependency, set once in the constructor. Every query and command in the class
        /// goes through it, so its connection and parameter handling decide how each call behaves.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the context as given; nothing here checks it for null, so a null context shows up
        /// only when a method first calls it.
        /// </summary>
        public MIVsupplierdebit(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table unmapped, for callers that want the DataTable
        /// itself rather than objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is pasted into the SQL text, not bound as a parameter, so it must
                // already be a valid schema name; only the table name is bracketed.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierDebit]");
            }
            catch
            {

                // A bare throw rethrows the original exception with its stack trace intact, so the
                // caller sees the context's own error; the try/catch adds no handling of its own.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This query gives the table no alias, so a condition written for the aliased
                // queries below, such as "WHERE A.Currency=@C", would not resolve here.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierDebit] " + condition, parameters);
            }
            catch
            {

                throw;
            }

        }

        /// <summary>
        /// Loads the whole table and maps every row to a new IVSupplierDebit; an empty table gives
        /// an empty list, not null.
        /// </summary>
        public List<IVSupplierDebit> GetListObject(string schema)
        {
            try
            {
                // Same query as the first GetDataTable; the mapping below expects the full column
                // set that SELECT * returns.
                DataTable _DataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierDebit]");
                List<IVSupplierDebit> _list = new List<IVSupplierDebit>();
                foreach (DataRow _Row in _DataTable.Rows)
                {
                    var _IVSupplierDebit = new IVSupplierDebit();
                    // Each column is copied only when it holds a value, so a DBNull leaves the
                    // property at whatever default IVSupplierDebit gives it instead of failing the
                    // conversion.
                    if (_Row["DebitID"] != null && _Row["DebitID"] != DBNull.Value)
                    {
                        // The two Guid columns use a direct cast, which needs the column to hold a
                        // Guid already; the other columns go through Convert, which also accepts
                        // convertible types such as a date held as text.
                        _IVSupplierDebit.DebitID = (Guid)_Row["DebitID"];
                    }
                    if (_Row["FK_SupplierID"] != null && _Row["FK_SupplierID"] != DBNull.Value)
                    {
                        _IVSupplierDebit.FK_SupplierID = (Guid)_Row["FK_SupplierID"];
                    }
                    if (_Row["InvoiceNo"] != null && _Row["InvoiceNo"] != DBNull.Value)
                    {
                        _IVSupplierDebit.InvoiceNo = Convert.ToString(_Row["InvoiceNo"]);
                    }
                    if (_Row["InvoiceDate"] != null && _Row["InvoiceDate"] != DBNull.Value)
                    {
                        _IVSupplierDebit.InvoiceDate = Convert.ToDateTime(_Row["InvoiceDate"]);
                    }
                    if (_Row["DueDate"] != null && _Row["DueDate"] != DBNull.Value)
                    {
                        _IVSupplierDebit.DueDate = Convert.ToDateTime(_Row["DueDate"]);
                    }
                    // Convert.ToDecimal carries the money columns over as decimal, so no precision
                    // is lost in the copy.
                    if (_Row["TotalAmount"] != null && _Row["TotalAmount"] != DBNull.Value)
                    {
                        _IVSupplierDebit.TotalAmount = Convert.ToDecimal(_Row["TotalAmount"]);
                    }
                    if (_Row["PaidAmount"] != null && _Row["PaidAmount"] != DBNull.Value)
                    {
                        _IVSupplierDebit.PaidAmount = Convert.ToDecimal(_Row["PaidAmount"]);
                    }
                    if (_Row["Currency"] != null && _Row["Currency"] != DBNull.Value)
                    {
                        _IVSupplierDebit.Currency = Convert.ToString(_Row["Currency"]);
                    }
                    if (_Row["PaymentStatus"] != null && _Row["PaymentStatus"] != DBNull.Value)
                    {
                        _IVSupplierDebit.PaymentStatus = Convert.ToString(_Row["PaymentStatus"]);
                    }
                    if (_Row["Notes"] != null && _Row["Notes"] != DBNull.Value)
                    {
                        _IVSupplierDebit.Notes = Convert.ToString(_Row["Notes"]);
                    }
                    if (_Row["CreatedDate"] != null && _Row["CreatedDate"] != DBNull.Value)
                    {
                        _IVSupplierDebit.CreatedDate = Convert.ToDateTime(_Row["CreatedDate"]);
                    }
                    if (_Row["CreatedBy"] != null && _Row["CreatedBy"] != DBNull.Value)
                    {
                        _IVSupplierDebit.CreatedBy = Convert.ToString(_Row["CreatedBy"]);
                    }
                    if (_Row["ModifiedDate"] != null && _Row["ModifiedDate"] != DBNull.Value)
                    {
                        _IVSupplierDebit.ModifiedDate = Convert.ToDateTime(_Row["ModifiedDate"]);
                    }
                    if (_Row["ModifiedBy"] != null && _Row["ModifiedBy"] != DBNull.Value)
                    {
                        _IVSupplierDebit.ModifiedBy = Convert.ToString(_Row["ModifiedBy"]);
                    }

                    // One object per row, added in the order the rows came back; no sorting is
                    // applied here.
                    _list.Add(_IVSupplierDebit);
                }
                return _list;
            }
            catch
            {

                throw;
            }
        }


        /// <summary>
        /// Filtered version of GetListObject. The table is aliased A and only A.* is selected, so a
        /// condition can join other tables and refer to them without their columns reaching the
        /// mapping.
        /// </summary>
        public List<IVSupplierDebit> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Because of the alias, the condition should refer to this table's columns as
                // A.Column; a trailing ORDER BY in the condition sets the list order.
                DataTable _DataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVSupplierDebit] A " + condition, parameters);
                List<IVSupplierDebit> _list = new List<IVSupplierDebit>();
                foreach (DataRow _Row in _DataTable.Rows)
                {
                    var _IVSupplierDebit = new IVSupplierDebit();
                    // The mapping here matches GetListObject column for column, so both overloads
                    // must be changed together when the table gains or loses a column.
                    if (_Row["DebitID"] != null && _Row["DebitID"] != DBNull.Value)
                    {
                        _IVSupplierDebit.DebitID = (Guid)_Row["DebitID"];
                    }
                    if (_Row["FK_SupplierID"] != null && _Row["FK_SupplierID"] != DBNull.Value)
                    {
                        _IVSupplierDebit.FK_SupplierID = (Guid)_Row["FK_SupplierID"];
                    }
                    if (_Row["InvoiceNo"] != null && _Row["InvoiceNo"] != DBNull.Value)
                    {
                        _IVSupplierDebit.InvoiceNo = Convert.ToString(_Row["InvoiceNo"]);
                    }
                    if (_Row["InvoiceDate"] != null && _Row["InvoiceDate"] != DBNull.Value)
                    {
                        _IVSupplierDebit.InvoiceDate = Convert.ToDateTime(_Row["InvoiceDate"]);
                    }
                    if (_Row["DueDate"] != null && _Row["DueDate"] != DBNull.Value)
                    {
                        _IVSupplierDebit.DueDate = Convert.ToDateTime(_Row["DueDate"]);
                    }
                    if (_Row["TotalAmount"] != null && _Row["TotalAmount"] != DBNull.Value)
                    {
                        _IVSupplierDebit.TotalAmount = Convert.ToDecimal(_Row["TotalAmount"]);
                    }
                    if (_Row["PaidAmount"] != null && _Row["PaidAmount"] != DBNull.Value)
                    {
                        _IVSupplierDebit.PaidAmount = Convert.ToDecimal(_Row["PaidAmount"]);
                    }
                    if (_Row["Currency"] != null && _Row["Currency"] != DBNull.Value)
                    {
                        _IVSupplierDebit.Currency = Convert.ToString(_Row["Currency"]);
                    }
                    if (_Row["PaymentStatus"] != null && _Row["PaymentStatus"] != DBNull.Value)
                    {
                        _IVSupplierDebit.PaymentStatus = Convert.ToString(_Row["PaymentStatus"]);
                    }
                    if (_Row["Notes"] != null && _Row["Notes"] != DBNull.Value)
                    {
                        _IVSupplierDebit.Notes = Convert.ToString(_Row["Notes"]);
                    }
                    if (_Row["CreatedDate"] != null && _Row["CreatedDate"] != DBNull.Value)
                    {
                        _IVSupplierDebit.CreatedDate = Convert.ToDateTime(_Row["CreatedDate"]);
                    }
                    if (_Row["CreatedBy"] != null && _Row["CreatedBy"] != DBNull.Value)
                    {
                        _IVSupplierDebit.CreatedBy = Convert.ToString(_Row["CreatedBy"]);
                    }
                    if (_Row["ModifiedDate"] != null && _Row["ModifiedDate"] != DBNull.Value)
                    {
                        _IVSupplierDebit.ModifiedDate = Convert.ToDateTime(_Row["ModifiedDate"]);
                    }
                    if (_Row["ModifiedBy"] != null && _Row["ModifiedBy"] != DBNull.Value)
                    {
                        _IVSupplierDebit.ModifiedBy = Convert.ToString(_Row["ModifiedBy"]);
                    }

                    // Each filtered row becomes its own object; duplicate rows produced by a join
                    // in the condition come back as duplicate objects.
                    _list.Add(_IVSupplierDebit);
                }
                return _list;
            }
            catch
            {

                throw;
            }

        }

        /// <summary>
        /// Reads only the columns the caller lists, optionally one page at a time. For example take
        /// 10 and skip 20 passes skip 20 and take 10 to GetDataRows, while take 0 or less loads
        /// every matching row and ignores skip.
        /// </summary>
        public List<IVSupplierDebit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // This empty table is replaced in both branches below; it only gives the variable
                // a value before the branch.
                DataTable _DataTable = new DataTable();
                // The second test is already covered by the first, since take equal to zero
                // satisfies take <= 0; together they mean that a positive take is the only case
                // that pages.
                if (take <= 0 || (skip == 0 && take == 0))
                {
                    // The columns text is pasted in as written, so it must be valid against alias
                    // A, for example "A.DebitID, A.TotalAmount".
                    _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVSupplierDebit] A " + condition, parameters);
                }
                else
                {
                    // Paging is left entirely to GetDataRows, which receives skip before take, the
                    // reverse of this method's parameter order.
                    _DataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVSupplierDebit] A " + condition, skip, take, parameters);
                }
                // Unlike the hand-written mappings, the ToList extension works from whatever
                // columns the query returned, so properties for columns left out of the columns
                // list are not read from the database.
                return _DataTable.ToList<IVSupplierDebit>();
            }
            catch
            {

                throw;
            }


        }

        /// <summary>
        /// Fetches the single row whose DebitID matches, or null when none does.
        /// </summary>
        public IVSupplierDebit GetObject(string schema, Guid DebitID)
        {
            try
            {
                // The id is bound as the parameter @DebitID, given as a name followed by its
                // value, rather than pasted into the text like the schema.
                DataTable _DataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierDebit] where DebitID=@DebitID", "@DebitID", DebitID);
                // No rows means no match, and the method then skips to the null return instead of
                // handing back an empty object.
                if (_DataTable.Rows.Count > 0)
                {
                    var _IVSupplierDebit = new IVSupplierDebit();
                    // The loop exists only to reach the first row; the break at its end stops
                    // after one pass, so at most one row is ever mapped.
                    foreach (DataRow _Row in _DataTable.Rows)
                    {

                        // Same null-guarded copy as in GetListObject, applied to the first row
                        // alone.
                        if (_Row["DebitID"] != null && _Row["DebitID"] != DBNull.Value)
                        {
                            _IVSupplierDebit.DebitID = (Guid)_Row["DebitID"];
                        }
                        if (_Row["FK_SupplierID"] != null && _Row["FK_SupplierID"] != DBNull.Value)
                        {
                            _IVSupplierDebit.FK_SupplierID = (Guid)_Row["FK_SupplierID"];
                        }
                        if (_Row["InvoiceNo"] != null && _Row["InvoiceNo"] != DBNull.Value)
                        {
                            _IVSupplierDebit.InvoiceNo = Convert.ToString(_Row["InvoiceNo"]);
                        }
                        if (_Row["InvoiceDate"] != null && _Row["InvoiceDate"] != DBNull.Value)
                        {
                            _IVSupplierDebit.InvoiceDate = Convert.ToDateTime(_Row["InvoiceDate"]);
                        }
                        if (_Row["DueDate"] != null && _Row["DueDate"] != DBNull.Value)
                        {
                            _IVSupplierDebit.DueDate = Convert.ToDateTime(_Row["DueDate"]);
                        }
                        if (_Row["TotalAmount"] != null && _Row["TotalAmount"] != DBNull.Value)
                        {
                            _IVSupplierDebit.TotalAmount = Convert.ToDecimal(_Row["TotalAmount"]);
                        }
                        if (_Row["PaidAmount"] != null && _Row["PaidAmount"] != DBNull.Value)
                        {
                            _IVSupplierDebit.PaidAmount = Convert.ToDecimal(_Row["PaidAmount"]);
                        }
                        if (_Row["Currency"] != null && _Row["Currency"] != DBNull.Value)
                        {
                            _IVSupplierDebit.Currency = Convert.ToString(_Row["Currency"]);
                        }
                        if (_Row["PaymentStatus"] != null && _Row["PaymentStatus"] != DBNull.Value)
                        {
                            _IVSupplierDebit.PaymentStatus = Convert.ToString(_Row["PaymentStatus"]);
                        }
                        if (_Row["Notes"] != null && _Row["Notes"] != DBNull.Value)
                        {
                            _IVSupplierDebit.Notes = Convert.ToString(_Row["Notes"]);
                        }
                        if (_Row["CreatedDate"] != null && _Row["CreatedDate"] != DBNull.Value)
                        {
                            _IVSupplierDebit.CreatedDate = Convert.ToDateTime(_Row["CreatedDate"]);
                        }
                        if (_Row["CreatedBy"] != null && _Row["CreatedBy"] != DBNull.Value)
                        {
                            _IVSupplierDebit.CreatedBy = Convert.ToString(_Row["CreatedBy"]);
                        }
                        if (_Row["ModifiedDate"] != null && _Row["ModifiedDate"] != DBNull.Value)
                        {
                            _IVSupplierDebit.ModifiedDate = Convert.ToDateTime(_Row["ModifiedDate"]);
                        }
                        if (_Row["ModifiedBy"] != null && _Row["ModifiedBy"] != DBNull.Value)
                        {
                            _IVSupplierDebit.ModifiedBy = Convert.ToString(_Row["ModifiedBy"]);
                        }

                        // Leaves the loop after the first row, so if several rows shared the id,
                        // only the first returned would be used.
                        break;
                    }
                    return _IVSupplierDebit;
                }

                // Callers must check for null; an unknown id does not throw.
                return null;
            }
            catch
            {

                throw;
            }
        }

        /// <summary>
        /// Returns the first row matching the caller's condition, mapped the same way as GetObject
        /// by id, or null when nothing matches. Which row is first depends on the condition, so an
        /// ORDER BY in it decides the pick.
        /// </summary>
        public IVSupplierDebit GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliased as A like GetListObject, so the same condition text works in both.
                DataTable _DataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVSupplierDebit] A " + condition, parameters);
                if (_DataTable.Rows.Count > 0)
                {
                    var _IVSupplierDebit = new IVSupplierDebit();
                    foreach (DataRow _Row in _DataTable.Rows)
                    {

                        if (_Row["DebitID"] != null && _Row["DebitID"] != DBNull.Value)
                        {
                            _IVSupplierDebit.DebitID = (Guid)_Row["DebitID"];
                        }
                        if (_Row["FK_SupplierID"] != null && _Row["FK_SupplierID"] != DBNull.Value)
                        {
                            _IVSupplierDebit.FK_SupplierID = (Guid)_Row["FK_SupplierID"];
                        }
                        if (_Row["InvoiceNo"] != null && _Row["InvoiceNo"] != DBNull.Value)
                        {
                            _IVSupplierDebit.InvoiceNo = Convert.ToString(_Row["InvoiceNo"]);
                        }
                        if (_Row["InvoiceDate"] != null && _Row["InvoiceDate"] != DBNull.Value)
                        {
                            _IVSupplierDebit.InvoiceDate = Convert.ToDateTime(_Row["InvoiceDate"]);
                        }
                        if (_Row["DueDate"] != null && _Row["DueDate"] != DBNull.Value)
                        {
                            _IVSupplierDebit.DueDate = Convert.ToDateTime(_Row["DueDate"]);
                        }
                        if (_Row["TotalAmount"] != null && _Row["TotalAmount"] != DBNull.Value)
                        {
                            _IVSupplierDebit.TotalAmount = Convert.ToDecimal(_Row["TotalAmount"]);
                        }
                        if (_Row["PaidAmount"] != null && _Row["PaidAmount"] != DBNull.Value)
                        {
                            _IVSupplierDebit.PaidAmount = Convert.ToDecimal(_Row["PaidAmount"]);
                        }
                        if (_Row["Currency"] != null && _Row["Currency"] != DBNull.Value)
                        {
                            _IVSupplierDebit.Currency = Convert.ToString(_Row["Currency"]);
                        }
                        if (_Row["PaymentStatus"] != null && _Row["PaymentStatus"] != DBNull.Value)
                        {
                            _IVSupplierDebit.PaymentStatus = Convert.ToString(_Row["PaymentStatus"]);
                        }
                        if (_Row["Notes"] != null && _Row["Notes"] != DBNull.Value)
                        {
                            _IVSupplierDebit.Notes = Convert.ToString(_Row["Notes"]);
                        }
                        if (_Row["CreatedDate"] != null && _Row["CreatedDate"] != DBNull.Value)
                        {
                            _IVSupplierDebit.CreatedDate = Convert.ToDateTime(_Row["CreatedDate"]);
                        }
                        if (_Row["CreatedBy"] != null && _Row["CreatedBy"] != DBNull.Value)
                        {
                            _IVSupplierDebit.CreatedBy = Convert.ToString(_Row["CreatedBy"]);
                        }
                        if (_Row["ModifiedDate"] != null && _Row["ModifiedDate"] != DBNull.Value)
                        {
                            _IVSupplierDebit.ModifiedDate = Convert.ToDateTime(_Row["ModifiedDate"]);
                        }
                        if (_Row["ModifiedBy"] != null && _Row["ModifiedBy"] != DBNull.Value)
                        {
                            _IVSupplierDebit.ModifiedBy = Convert.ToString(_Row["ModifiedBy"]);
                        }

                        // Only the first row is mapped; any further matching rows are read from
                        // the database but dropped.
                        break;
                    }
                    return _IVSupplierDebit;
                }

                // An empty result gives null, the same as GetObject by id.
                return null;
            }
            catch
            {

                throw;
            }

        }

        /// <summary>
        /// Single-object version of GetListObjectLimit: only the listed columns are selected and
        /// the ToObject extension builds the result.
        /// </summary>
        public IVSupplierDebit GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVSupplierDebit] A " + condition, parameters);
                // The row count is checked first so that an empty result returns null rather than
                // being handed to ToObject.
                if (_DataTable.Rows.Count > 0)
                {
                    return _DataTable.ToObject<IVSupplierDebit>();
                }

                // Null marks no match, as in the other GetObject methods.
                return null;
            }
            catch
            {

                throw;
            }

        }

        /// <summary>
        /// Inserts one row with all fourteen columns taken from the object, including its DebitID,
        /// so the caller must supply the key before calling.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVSupplierDebit _IVSupplierDebit)
        {
            try
            {
                // Parameters come as alternating name and value pairs whose names match the VALUES
                // list; the four date properties pass through ConvertDateString before binding,
                // while the other properties go in as they are.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVSupplierDebit](DebitID, FK_SupplierID, InvoiceNo, InvoiceDate, DueDate, TotalAmount, PaidAmount, Currency, PaymentStatus, Notes, CreatedDate, CreatedBy, ModifiedDate, ModifiedBy)" +
                            " VALUES(@DebitID, @FK_SupplierID, @InvoiceNo, @InvoiceDate, @DueDate, @TotalAmount, @PaidAmount, @Currency, @PaymentStatus, @Notes, @CreatedDate, @CreatedBy, @ModifiedDate, @ModifiedBy)"
                            , "@DebitID", _IVSupplierDebit.DebitID
                            , "@FK_SupplierID", _IVSupplierDebit.FK_SupplierID
                            , "@InvoiceNo", _IVSupplierDebit.InvoiceNo
                            , "@InvoiceDate", _dataContext.ConvertDateString(_IVSupplierDebit.InvoiceDate)
                            , "@DueDate", _dataContext.ConvertDateString(_IVSupplierDebit.DueDate)
                            , "@TotalAmount", _IVSupplierDebit.TotalAmount
                            , "@PaidAmount", _IVSupplierDebit.PaidAmount
                            , "@Currency", _IVSupplierDebit.Currency
                            , "@PaymentStatus", _IVSupplierDebit.PaymentStatus
                            , "@Notes", _IVSupplierDebit.Notes
                            , "@CreatedDate", _dataContext.ConvertDateString(_IVSupplierDebit.CreatedDate)
                            , "@CreatedBy", _IVSupplierDebit.CreatedBy
                            , "@ModifiedDate", _dataContext.ConvertDateString(_IVSupplierDebit.ModifiedDate)
                            , "@ModifiedBy", _IVSupplierDebit.ModifiedBy);
                // True is returned whenever ExecuteNonQuery returns without throwing; the affected
                // row count is not checked, so a failed insert shows up only as an exception.
                return true;
            }
            catch
            {

                throw;
            }

        }

        /// <summary>
        /// Inserts the items one by one through InsertOnSubmit. There is no try here, so an
        /// exception from one item stops the loop and later items are never attempted; an empty
        /// list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVSupplierDebit> _IVSupplierDebits)
        {
            foreach (IVSupplierDebit _IVSupplierDebit in _IVSupplierDebits)
            {
                InsertOnSubmit(schema, _IVSupplierDebit);
            }
        }

        /// <summary>
        /// Overwrites every column of the row whose DebitID matches the object's and returns the
        /// affected row count, 0 when no row has that id.
        /// </summary>
        public int Update(string schema, IVSupplierDebit _IVSupplierDebit)
        {
            try
            {
                // DebitID appears only in the WHERE clause, so this overload cannot change a row's
                // key; its parameter is bound last, after the thirteen SET values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVSupplierDebit] SET " +
                        "FK_SupplierID=@FK_SupplierID, " +
                        "InvoiceNo=@InvoiceNo, " +
                        "InvoiceDate=@InvoiceDate, " +
                        "DueDate=@DueDate, " +
                        "TotalAmount=@TotalAmount, " +
                        "PaidAmount=@PaidAmount, " +
                        "Currency=@Currency, " +
                        "PaymentStatus=@PaymentStatus, " +
                        "Notes=@Notes, " +
                        "CreatedDate=@CreatedDate, " +
                        "CreatedBy=@CreatedBy, " +
                        "ModifiedDate=@ModifiedDate, " +
                        "ModifiedBy=@ModifiedBy " +
                        "WHERE DebitID=@DebitID"
                        , "@FK_SupplierID", _IVSupplierDebit.FK_SupplierID
                        , "@InvoiceNo", _IVSupplierDebit.InvoiceNo
                        , "@InvoiceDate", _dataContext.ConvertDateString(_IVSupplierDebit.InvoiceDate)
                        , "@DueDate", _dataContext.ConvertDateString(_IVSupplierDebit.DueDate)
                        , "@TotalAmount", _IVSupplierDebit.TotalAmount
                        , "@PaidAmount", _IVSupplierDebit.PaidAmount
                        , "@Currency", _IVSupplierDebit.Currency
                        , "@PaymentStatus", _IVSupplierDebit.PaymentStatus
                        , "@Notes", _IVSupplierDebit.Notes
                        , "@CreatedDate", _dataContext.ConvertDateString(_IVSupplierDebit.CreatedDate)
                        , "@CreatedBy", _IVSupplierDebit.CreatedBy
                        , "@ModifiedDate", _dataContext.ConvertDateString(_IVSupplierDebit.ModifiedDate)
                        , "@ModifiedBy", _IVSupplierDebit.ModifiedBy
                         , "@DebitID", _IVSupplierDebit.DebitID);
            }
            catch
            {

                throw;
            }
        }

        /// <summary>
        /// Updates each item through Update by id. The per-item counts are discarded, so items
        /// whose id matched no row are skipped without notice, and an exception stops the remaining
        /// updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVSupplierDebit> _IVSupplierDebits)
        {
            foreach (IVSupplierDebit _IVSupplierDebit in _IVSupplierDebits)
            {
                Update(schema, _IVSupplierDebit);
            }
        }

        /// <summary>
        /// Writes all fourteen columns, DebitID included, to every row the caller's condition
        /// selects, and returns the affected row count. An empty condition leaves no WHERE clause,
        /// so every row in the table receives these values.
        /// </summary>
        public int Update(string schema, IVSupplierDebit _IVSupplierDebit, string condition)
        {
            try
            {
                // The condition is appended after the SET list with no alias and no parameters of
                // its own; it can refer to the fourteen bound names, such as @DebitID, but any
                // other value must appear as literal text.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVSupplierDebit] SET " +
                        "DebitID=@DebitID, " +
                        "FK_SupplierID=@FK_SupplierID, " +
                        "InvoiceNo=@InvoiceNo, " +
                        "InvoiceDate=@InvoiceDate, " +
                        "DueDate=@DueDate, " +
                        "TotalAmount=@TotalAmount, " +
                        "PaidAmount=@PaidAmount, " +
                        "Currency=@Currency, " +
                        "PaymentStatus=@PaymentStatus, " +
                        "Notes=@Notes, " +
                        "CreatedDate=@CreatedDate, " +
                        "CreatedBy=@CreatedBy, " +
                        "ModifiedDate=@ModifiedDate, " +
                        "ModifiedBy=@ModifiedBy "
                        + condition
                        , "@DebitID", _IVSupplierDebit.DebitID
                        , "@FK_SupplierID", _IVSupplierDebit.FK_SupplierID
                        , "@InvoiceNo", _IVSupplierDebit.InvoiceNo
                        , "@InvoiceDate", _dataContext.ConvertDateString(_IVSupplierDebit.InvoiceDate)
                        , "@DueDate", _dataContext.ConvertDateString(_IVSupplierDebit.DueDate)
                        , "@TotalAmount", _IVSupplierDebit.TotalAmount
                        , "@PaidAmount", _IVSupplierDebit.PaidAmount
                        , "@Currency", _IVSupplierDebit.Currency
                        , "@PaymentStatus", _IVSupplierDebit.PaymentStatus
                        , "@Notes", _IVSupplierDebit.Notes
                        , "@CreatedDate", _dataContext.ConvertDateString(_IVSupplierDebit.CreatedDate)
                        , "@CreatedBy", _IVSupplierDebit.CreatedBy
                        , "@ModifiedDate", _dataContext.ConvertDateString(_IVSupplierDebit.ModifiedDate)
                        , "@ModifiedBy", _IVSupplierDebit.ModifiedBy);
            }
            catch
            {

                throw;
            }
        }

        /// <summary>
        /// Deletes the row with the given id and returns the number of rows removed, 0 when the id
        /// is unknown.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DebitID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVSupplierDebit] WHERE DebitID=@DebitID", "@DebitID", DebitID);
            }
            catch
            {

                throw;
            }

        }

        /// <summary>
        /// Same delete as by id, using only the object's DebitID; its other properties play no part
        /// in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVSupplierDebit _IVSupplierDebit)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVSupplierDebit] WHERE DebitID=@DebitID", "@DebitID", _IVSupplierDebit.DebitID);
            }
            catch
            {

                throw;
            }
        }

        /// <summary>
        /// Deletes every row the condition selects and returns the count. The table has no alias
        /// here, and an empty condition removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVSupplierDebit] " + condition, parameters);
            }
            catch
            {

                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its DebitID through DeleteOnSubmit; the returned counts are
        /// discarded, and an exception partway through leaves the remaining items untouched.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVSupplierDebit> _IVSupplierDebits)
        {
            foreach (IVSupplierDebit _IVSupplierDebit in _IVSupplierDebits)
            {
                DeleteOnSubmit(schema, _IVSupplierDebit);
            }
        }
    }
} // END NAMESPACE
