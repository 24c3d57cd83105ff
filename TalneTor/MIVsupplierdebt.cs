/*
 * Maps rows of the IVSupplierDebt table to IVSupplierDebt objects and back, running every read and
 * write as SQL text through the injected IDataContext. Each call takes a schema name and puts it
 * in front of the bracketed table name, so one instance can serve several schemas. Reads return
 * raw DataTables, map rows by hand column by column, or hand the mapping to ToList/ToObject when
 * the caller chooses the columns. Writes bind entity values as alternating name/value parameters,
 * and date properties first pass through ConvertDateString. The batch methods loop over the
 * single-row methods, one statement per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IIVsupplierdebt. The class keeps no per-call state; everything depends on the
    /// data context passed to the constructor.
    /// </summary>
    public class MIVsupplierdebt : IIVsupplierdebt
    {
        /// <summary>
        /// Carries every query and command in this class. It is set only in the constructor and
        /// never checked for null, so a null context fails on the first call.
        /// </summary>
        private IDataContext _dataContext;
        public MIVsupplierdebt(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table unmapped, exactly as the data context yields
        /// it.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierDebt]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends condition as raw SQL after the table name with no alias, so the condition must
        /// name columns directly and not as A.Column. Parameters are forwarded as given, in the
        /// name/value pair form GetObject by id uses.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierDebt] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row of an unfiltered SELECT *. An empty table yields an empty
        /// list, not null.
        /// </summary>
        public List<IVSupplierDebt> GetListObject(string schema)
        {
            try
            {
                DataTable tblData = this._dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierDebt]");
                List<IVSupplierDebt> _IVSupplierDebts = new List<IVSupplierDebt>();
                // Each of the fourteen columns below is read by name, and the DataRow indexer
                // throws for a column that is absent. The query must therefore return the full
                // column set, which SELECT * provides.
                foreach (DataRow rowData in tblData.Rows)
                {
                    IVSupplierDebt _IVSupplierDebt = new IVSupplierDebt();
                    // A column holding DBNull leaves its property at the value a new
                    // IVSupplierDebt starts with. The direct (Guid) unboxing requires the column
                    // to arrive as a Guid; any other stored type throws InvalidCastException. The
                    // Convert calls below are more lenient.
                    if (rowData["DebtID"] != null && !DBNull.Value.Equals(rowData["DebtID"])) _IVSupplierDebt.DebtID = (System.Guid)rowData["DebtID"];
                    if (rowData["FK_SupplierID"] != null && !DBNull.Value.Equals(rowData["FK_SupplierID"])) _IVSupplierDebt.FK_SupplierID = (System.Guid)rowData["FK_SupplierID"];
                    if (rowData["InvoiceNo"] != null && !DBNull.Value.Equals(rowData["InvoiceNo"])) _IVSupplierDebt.InvoiceNo = Convert.ToString(rowData["InvoiceNo"]);
                    if (rowData["InvoiceDate"] != null && !DBNull.Value.Equals(rowData["InvoiceDate"])) _IVSupplierDebt.InvoiceDate = Convert.ToDateTime(rowData["InvoiceDate"]);
                    if (rowData["DueDate"] != null && !DBNull.Value.Equals(rowData["DueDate"])) _IVSupplierDebt.DueDate = Convert.ToDateTime(rowData["DueDate"]);
                    if (rowData["TotalAmount"] != null && !DBNull.Value.Equals(rowData["TotalAmount"])) _IVSupplierDebt.TotalAmount = Convert.ToDecimal(rowData["TotalAmount"]);
                    if (rowData["PaidAmount"] != null && !DBNull.Value.Equals(rowData["PaidAmount"])) _IVSupplierDebt.PaidAmount = Convert.ToDecimal(rowData["PaidAmount"]);
                    if (rowData["Currency"] != null && !DBNull.Value.Equals(rowData["Currency"])) _IVSupplierDebt.Currency = Convert.ToString(rowData["Currency"]);
                    if (rowData["PaymentStatus"] != null && !DBNull.Value.Equals(rowData["PaymentStatus"])) _IVSupplierDebt.PaymentStatus = Convert.ToString(rowData["PaymentStatus"]);
                    if (rowData["Notes"] != null && !DBNull.Value.Equals(rowData["Notes"])) _IVSupplierDebt.Notes = Convert.ToString(rowData["Notes"]);
                    if (rowData["CreatedDate"] != null && !DBNull.Value.Equals(rowData["CreatedDate"])) _IVSupplierDebt.CreatedDate = Convert.ToDateTime(rowData["CreatedDate"]);
                    if (rowData["CreatedBy"] != null && !DBNull.Value.Equals(rowData["CreatedBy"])) _IVSupplierDebt.CreatedBy = Convert.ToString(rowData["CreatedBy"]);
                    if (rowData["ModifiedDate"] != null && !DBNull.Value.Equals(rowData["ModifiedDate"])) _IVSupplierDebt.ModifiedDate = Convert.ToDateTime(rowData["ModifiedDate"]);
                    if (rowData["ModifiedBy"] != null && !DBNull.Value.Equals(rowData["ModifiedBy"])) _IVSupplierDebt.ModifiedBy = Convert.ToString(rowData["ModifiedBy"]);
                    // Rows are added in the order the data context returns them; no ordering is
                    // imposed here.
                    _IVSupplierDebts.Add(_IVSupplierDebt);
                }
                return _IVSupplierDebts;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses alias A and selects only A.*, so a condition that joins other tables adds no extra
        /// columns and the by-name mapping below still sees exactly this table's columns.
        /// Conditions here may refer to columns as A.Column.
        /// </summary>
        public List<IVSupplierDebt> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Condition is raw SQL placed after the alias, for example "WHERE
                // A.PaymentStatus=@s" with parameters "@s", value.
                DataTable tblData = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[IVSupplierDebt] A " + condition, parameters);
                List<IVSupplierDebt> _IVSupplierDebts = new List<IVSupplierDebt>();
                foreach (DataRow rowData in tblData.Rows)
                {
                    IVSupplierDebt _IVSupplierDebt = new IVSupplierDebt();
                    if (rowData["DebtID"] != null && !DBNull.Value.Equals(rowData["DebtID"])) _IVSupplierDebt.DebtID = (System.Guid)rowData["DebtID"];
                    if (rowData["FK_SupplierID"] != null && !DBNull.Value.Equals(rowData["FK_SupplierID"])) _IVSupplierDebt.FK_SupplierID = (System.Guid)rowData["FK_SupplierID"];
                    if (rowData["InvoiceNo"] != null && !DBNull.Value.Equals(rowData["InvoiceNo"])) _IVSupplierDebt.InvoiceNo = Convert.ToString(rowData["InvoiceNo"]);
                    if (rowData["InvoiceDate"] != null && !DBNull.Value.Equals(rowData["InvoiceDate"])) _IVSupplierDebt.InvoiceDate = Convert.ToDateTime(rowData["InvoiceDate"]);
                    if (rowData["DueDate"] != null && !DBNull.Value.Equals(rowData["DueDate"])) _IVSupplierDebt.DueDate = Convert.ToDateTime(rowData["DueDate"]);
                    if (rowData["TotalAmount"] != null && !DBNull.Value.Equals(rowData["TotalAmount"])) _IVSupplierDebt.TotalAmount = Convert.ToDecimal(rowData["TotalAmount"]);
                    if (rowData["PaidAmount"] != null && !DBNull.Value.Equals(rowData["PaidAmount"])) _IVSupplierDebt.PaidAmount = Convert.ToDecimal(rowData["PaidAmount"]);
                    if (rowData["Currency"] != null && !DBNull.Value.Equals(rowData["Currency"])) _IVSupplierDebt.Currency = Convert.ToString(rowData["Currency"]);
                    if (rowData["PaymentStatus"] != null && !DBNull.Value.Equals(rowData["PaymentStatus"])) _IVSupplierDebt.PaymentStatus = Convert.ToString(rowData["PaymentStatus"]);
                    if (rowData["Notes"] != null && !DBNull.Value.Equals(rowData["Notes"])) _IVSupplierDebt.Notes = Convert.ToString(rowData["Notes"]);
                    if (rowData["CreatedDate"] != null && !DBNull.Value.Equals(rowData["CreatedDate"])) _IVSupplierDebt.CreatedDate = Convert.ToDateTime(rowData["CreatedDate"]);
                    if (rowData["CreatedBy"] != null && !DBNull.Value.Equals(rowData["CreatedBy"])) _IVSupplierDebt.CreatedBy = Convert.ToString(rowData["CreatedBy"]);
                    if (rowData["ModifiedDate"] != null && !DBNull.Value.Equals(rowData["ModifiedDate"])) _IVSupplierDebt.ModifiedDate = Convert.ToDateTime(rowData["ModifiedDate"]);
                    if (rowData["ModifiedBy"] != null && !DBNull.Value.Equals(rowData["ModifiedBy"])) _IVSupplierDebt.ModifiedBy = Convert.ToString(rowData["ModifiedBy"]);
                    _IVSupplierDebts.Add(_IVSupplierDebt);
                }
                return _IVSupplierDebts;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the caller choose the select list and page the result. Because columns can be a
        /// subset, mapping is delegated to ToList instead of the fixed fourteen-column code used
        /// above.
        /// </summary>
        public List<IVSupplierDebt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tblData;
                // When take is zero or negative, skip is ignored and every matching row is
                // returned. For example, take=0 with skip=20 still reads the whole result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tblData = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVSupplierDebt] A " + condition, parameters);
                }
                else
                {
                    // With a positive take, both skip and take are passed to GetDataRows. For
                    // example, take=10 with skip=20 requests the window after the first twenty
                    // rows, in whatever order the condition's SQL sets.
                    tblData = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVSupplierDebt] A " + condition, skip, take, parameters);
                }

                // Conversion of the selected columns into IVSupplierDebt objects is left entirely
                // to the ToList extension.
                return tblData.ToList<IVSupplierDebt>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one debt by its DebtID, bound as a parameter. Returns null when nothing
        /// matches.
        /// </summary>
        public IVSupplierDebt GetObject(string schema, System.Guid DebtID)
        {
            try
            {
                // The trailing arguments show the parameter convention the data context expects: a
                // name string followed by its value.
                DataTable tblData = this._dataContext.GetData("SELECT * FROM " + schema + ".[IVSupplierDebt] where DebtID=@DebtID", "@DebtID", DebtID);
                // The object is created only when at least one row exists, which keeps the null
                // return for the no-match case.
                if (tblData.Rows.Count > 0)
                {
                    IVSupplierDebt _IVSupplierDebt = new IVSupplierDebt();
                    foreach (DataRow rowData in tblData.Rows)
                    {
                        if (rowData["DebtID"] != null && !DBNull.Value.Equals(rowData["DebtID"])) _IVSupplierDebt.DebtID = (System.Guid)rowData["DebtID"];
                        if (rowData["FK_SupplierID"] != null && !DBNull.Value.Equals(rowData["FK_SupplierID"])) _IVSupplierDebt.FK_SupplierID = (System.Guid)rowData["FK_SupplierID"];
                        if (rowData["InvoiceNo"] != null && !DBNull.Value.Equals(rowData["InvoiceNo"])) _IVSupplierDebt.InvoiceNo = Convert.ToString(rowData["InvoiceNo"]);
                        if (rowData["InvoiceDate"] != null && !DBNull.Value.Equals(rowData["InvoiceDate"])) _IVSupplierDebt.InvoiceDate = Convert.ToDateTime(rowData["InvoiceDate"]);
                        if (rowData["DueDate"] != null && !DBNull.Value.Equals(rowData["DueDate"])) _IVSupplierDebt.DueDate = Convert.ToDateTime(rowData["DueDate"]);
                        if (rowData["TotalAmount"] != null && !DBNull.Value.Equals(rowData["TotalAmount"])) _IVSupplierDebt.TotalAmount = Convert.ToDecimal(rowData["TotalAmount"]);
                        if (rowData["PaidAmount"] != null && !DBNull.Value.Equals(rowData["PaidAmount"])) _IVSupplierDebt.PaidAmount = Convert.ToDecimal(rowData["PaidAmount"]);
                        if (rowData["Currency"] != null && !DBNull.Value.Equals(rowData["Currency"])) _IVSupplierDebt.Currency = Convert.ToString(rowData["Currency"]);
                        if (rowData["PaymentStatus"] != null && !DBNull.Value.Equals(rowData["PaymentStatus"])) _IVSupplierDebt.PaymentStatus = Convert.ToString(rowData["PaymentStatus"]);
                        if (rowData["Notes"] != null && !DBNull.Value.Equals(rowData["Notes"])) _IVSupplierDebt.Notes = Convert.ToString(rowData["Notes"]);
                        if (rowData["CreatedDate"] != null && !DBNull.Value.Equals(rowData["CreatedDate"])) _IVSupplierDebt.CreatedDate = Convert.ToDateTime(rowData["CreatedDate"]);
                        if (rowData["CreatedBy"] != null && !DBNull.Value.Equals(rowData["CreatedBy"])) _IVSupplierDebt.CreatedBy = Convert.ToString(rowData["CreatedBy"]);
                        if (rowData["ModifiedDate"] != null && !DBNull.Value.Equals(rowData["ModifiedDate"])) _IVSupplierDebt.ModifiedDate = Convert.ToDateTime(rowData["ModifiedDate"]);
                        if (rowData["ModifiedBy"] != null && !DBNull.Value.Equals(rowData["ModifiedBy"])) _IVSupplierDebt.ModifiedBy = Convert.ToString(rowData["ModifiedBy"]);
                        // Only the first row is mapped. If the key matched several rows, the rest
                        // would be ignored.
                        break;
                    }
                    return _IVSupplierDebt;
                }
                // Zero rows gives null, not an empty object, so callers must check the result
                // before using it.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same first-row mapping as the by-id lookup, but the caller supplies the filter against
        /// alias A. If several rows match, which one wins depends on any ORDER BY in condition.
        /// </summary>
        public IVSupplierDebt GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps the column set fixed even when condition contains joins,
                // which the hand mapping below relies on.
                DataTable tblData = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[IVSupplierDebt] A " + condition, parameters);
                if (tblData.Rows.Count > 0)
                {
                    IVSupplierDebt _IVSupplierDebt = new IVSupplierDebt();
                    foreach (DataRow rowData in tblData.Rows)
                    {
                        if (rowData["DebtID"] != null && !DBNull.Value.Equals(rowData["DebtID"])) _IVSupplierDebt.DebtID = (System.Guid)rowData["DebtID"];
                        if (rowData["FK_SupplierID"] != null && !DBNull.Value.Equals(rowData["FK_SupplierID"])) _IVSupplierDebt.FK_SupplierID = (System.Guid)rowData["FK_SupplierID"];
                        if (rowData["InvoiceNo"] != null && !DBNull.Value.Equals(rowData["InvoiceNo"])) _IVSupplierDebt.InvoiceNo = Convert.ToString(rowData["InvoiceNo"]);
                        if (rowData["InvoiceDate"] != null && !DBNull.Value.Equals(rowData["InvoiceDate"])) _IVSupplierDebt.InvoiceDate = Convert.ToDateTime(rowData["InvoiceDate"]);
                        if (rowData["DueDate"] != null && !DBNull.Value.Equals(rowData["DueDate"])) _IVSupplierDebt.DueDate = Convert.ToDateTime(rowData["DueDate"]);
                        if (rowData["TotalAmount"] != null && !DBNull.Value.Equals(rowData["TotalAmount"])) _IVSupplierDebt.TotalAmount = Convert.ToDecimal(rowData["TotalAmount"]);
                        if (rowData["PaidAmount"] != null && !DBNull.Value.Equals(rowData["PaidAmount"])) _IVSupplierDebt.PaidAmount = Convert.ToDecimal(rowData["PaidAmount"]);
                        if (rowData["Currency"] != null && !DBNull.Value.Equals(rowData["Currency"])) _IVSupplierDebt.Currency = Convert.ToString(rowData["Currency"]);
                        if (rowData["PaymentStatus"] != null && !DBNull.Value.Equals(rowData["PaymentStatus"])) _IVSupplierDebt.PaymentStatus = Convert.ToString(rowData["PaymentStatus"]);
                        if (rowData["Notes"] != null && !DBNull.Value.Equals(rowData["Notes"])) _IVSupplierDebt.Notes = Convert.ToString(rowData["Notes"]);
                        if (rowData["CreatedDate"] != null && !DBNull.Value.Equals(rowData["CreatedDate"])) _IVSupplierDebt.CreatedDate = Convert.ToDateTime(rowData["CreatedDate"]);
                        if (rowData["CreatedBy"] != null && !DBNull.Value.Equals(rowData["CreatedBy"])) _IVSupplierDebt.CreatedBy = Convert.ToString(rowData["CreatedBy"]);
                        if (rowData["ModifiedDate"] != null && !DBNull.Value.Equals(rowData["ModifiedDate"])) _IVSupplierDebt.ModifiedDate = Convert.ToDateTime(rowData["ModifiedDate"]);
                        if (rowData["ModifiedBy"] != null && !DBNull.Value.Equals(rowData["ModifiedBy"])) _IVSupplierDebt.ModifiedBy = Convert.ToString(rowData["ModifiedBy"]);
                        // The break stops after the first row, so the result reflects one row at
                        // most.
                        break;
                    }
                    return _IVSupplierDebt;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns one object built from a caller-chosen column list, or null when the query
        /// returns no rows.
        /// </summary>
        public IVSupplierDebt GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tblData = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVSupplierDebt] A " + condition, parameters);
                if (tblData.Rows.Count > 0)
                {
                    // Which row becomes the object when several match is decided by ToObject, not
                    // by this method.
                    return tblData.ToObject<IVSupplierDebt>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row with all fourteen columns. DebtID is taken from the object as given, so
        /// the caller must assign it before calling.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVSupplierDebt _IVSupplierDebt)
        {
            try
            {
                // The four date properties go through ConvertDateString before binding; the other
                // values are bound as they stand. Parameter names must match the VALUES list one
                // for one.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + @".[IVSupplierDebt](DebtID, FK_SupplierID, InvoiceNo, InvoiceDate, DueDate, TotalAmount, PaidAmount, Currency, PaymentStatus, Notes, CreatedDate, CreatedBy, ModifiedDate, ModifiedBy) 
                    VALUES(@DebtID, @FK_SupplierID, @InvoiceNo, @InvoiceDate, @DueDate, @TotalAmount, @PaidAmount, @Currency, @PaymentStatus, @Notes, @CreatedDate, @CreatedBy, @ModifiedDate, @ModifiedBy)",
                    "@DebtID", _IVSupplierDebt.DebtID, "@FK_SupplierID", _IVSupplierDebt.FK_SupplierID, "@InvoiceNo", _IVSupplierDebt.InvoiceNo, "@InvoiceDate", _dataContext.ConvertDateString(_IVSupplierDebt.InvoiceDate), "@DueDate", _dataContext.ConvertDateString(_IVSupplierDebt.DueDate), "@TotalAmount", _IVSupplierDebt.TotalAmount, "@PaidAmount", _IVSupplierDebt.PaidAmount, "@Currency", _IVSupplierDebt.Currency, "@PaymentStatus", _IVSupplierDebt.PaymentStatus, "@Notes", _IVSupplierDebt.Notes, "@CreatedDate", _dataContext.ConvertDateString(_IVSupplierDebt.CreatedDate), "@CreatedBy", _IVSupplierDebt.CreatedBy, "@ModifiedDate", _dataContext.ConvertDateString(_IVSupplierDebt.ModifiedDate), "@ModifiedBy", _IVSupplierDebt.ModifiedBy);
                // Always returns true once the insert runs; a failure reaches the caller as the
                // exception from ExecuteNonQuery rather than as false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs one insert per item in list order. An exception stops the loop, so later items are
        /// not attempted, and nothing here undoes the earlier inserts. Return values are discarded.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVSupplierDebt> _IVSupplierDebts)
        {
            foreach(var _IVSupplierDebt in _IVSupplierDebts)
            {
                this.InsertOnSubmit(schema, _IVSupplierDebt);
            }
        }

        /// <summary>
        /// Rewrites every column except DebtID on the row whose DebtID matches the object.
        /// CreatedDate and CreatedBy are overwritten too, so the object must carry their stored
        /// values or they change.
        /// </summary>
        public int Update(string schema, IVSupplierDebt _IVSupplierDebt)
        {
            try
            {
                // Returns ExecuteNonQuery's result unchanged. A DebtID that matches no row does
                // not throw here.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + @".[IVSupplierDebt] SET FK_SupplierID=@FK_SupplierID, InvoiceNo=@InvoiceNo, InvoiceDate=@InvoiceDate, DueDate=@DueDate, TotalAmount=@TotalAmount, 
                    PaidAmount=@PaidAmount, Currency=@Currency, PaymentStatus=@PaymentStatus, Notes=@Notes, CreatedDate=@CreatedDate, CreatedBy=@CreatedBy, ModifiedDate=@ModifiedDate, ModifiedBy=@ModifiedBy 
                    WHERE DebtID=@DebtID",
                    "@FK_SupplierID", _IVSupplierDebt.FK_SupplierID, "@InvoiceNo", _IVSupplierDebt.InvoiceNo, "@InvoiceDate", _dataContext.ConvertDateString(_IVSupplierDebt.InvoiceDate), "@DueDate", _dataContext.ConvertDateString(_IVSupplierDebt.DueDate), "@TotalAmount", _IVSupplierDebt.TotalAmount, "@PaidAmount", _IVSupplierDebt.PaidAmount, "@Currency", _IVSupplierDebt.Currency, "@PaymentStatus", _IVSupplierDebt.PaymentStatus, "@Notes", _IVSupplierDebt.Notes, "@CreatedDate", _dataContext.ConvertDateString(_IVSupplierDebt.CreatedDate), "@CreatedBy", _IVSupplierDebt.CreatedBy, "@ModifiedDate", _dataContext.ConvertDateString(_IVSupplierDebt.ModifiedDate), "@ModifiedBy", _IVSupplierDebt.ModifiedBy, "@DebtID", _IVSupplierDebt.DebtID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Applies the keyed Update to each item in order and ignores the counts, so items that
        /// matched no row go unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVSupplierDebt> _IVSupplierDebts)
        {
            foreach (var _IVSupplierDebt in _IVSupplierDebts)
            {
                this.Update(schema, _IVSupplierDebt);
            }
        }


        public int Update(string schema, IVSupplierDebt _IVSupplierDebt, string condition)
        {
            try
            {
                // No alias is declared here, so condition must refer to columns without the A.
                // prefix. Setting DebtID on several matched rows would give them all the same
                // DebtID.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + @".[IVSupplierDebt] SET DebtID=@DebtID, FK_SupplierID=@FK_SupplierID, InvoiceNo=@InvoiceNo, InvoiceDate=@InvoiceDate, DueDate=@DueDate, 
                    TotalAmount=@TotalAmount, PaidAmount=@PaidAmount, Currency=@Currency, PaymentStatus=@PaymentStatus, Notes=@Notes, CreatedDate=@CreatedDate, CreatedBy=@CreatedBy, ModifiedDate=@ModifiedDate, 
                    ModifiedBy=@ModifiedBy " + condition,
                    "@DebtID", _IVSupplierDebt.DebtID, "@FK_SupplierID", _IVSupplierDebt.FK_SupplierID, "@InvoiceNo", _IVSupplierDebt.InvoiceNo, "@InvoiceDate", _dataContext.ConvertDateString(_IVSupplierDebt.InvoiceDate), "@DueDate", _dataContext.ConvertDateString(_IVSupplierDebt.DueDate), "@TotalAmount", _IVSupplierDebt.TotalAmount, "@PaidAmount", _IVSupplierDebt.PaidAmount, "@Currency", _IVSupplierDebt.Currency, "@PaymentStatus", _IVSupplierDebt.PaymentStatus, "@Notes", _IVSupplierDebt.Notes, "@CreatedDate", _dataContext.ConvertDateString(_IVSupplierDebt.CreatedDate), "@CreatedBy", _IVSupplierDebt.CreatedBy, "@ModifiedDate", _dataContext.ConvertDateString(_IVSupplierDebt.ModifiedDate), "@ModifiedBy", _IVSupplierDebt.ModifiedBy);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Deletes by key alone and returns ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid DebtID)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVSupplierDebt] WHERE DebtID=@DebtID",
                   "@DebtID", DebtID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's DebtID is used to find the row; its other values have no effect on
        /// which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVSupplierDebt _IVSupplierDebt)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVSupplierDebt] WHERE DebtID=@DebtID",
                   "@DebtID", _IVSupplierDebt.DebtID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Condition is appended directly after the table name without the alias A, so A.Column
        /// references fail here even though they work in the read overloads. An empty condition
        /// deletes every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVSupplierDebt] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes item by item through the object overload, so only each DebtID matters. An
        /// exception stops the loop partway through.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVSupplierDebt> _IVSupplierDebts)
        {
            foreach (var _IVSupplierDebt in _IVSupplierDebts)
            {
                this.DeleteOnSubmit(schema, _IVSupplierDebt);
            }
        }
    }
}
