/*
 * Reads and writes rows of the IVStockTransactionOut table, in a schema the caller names, through
 * an injected IDataContext, and converts between DataTable results and IVStockTransactionOut
 * objects. Each statement is built by joining the schema name with a fixed table name and, where a
 * method takes them, a caller-supplied condition or column list. Values are passed as a flat array
 * of alternating parameter names and values. The read methods either copy each column into the
 * object by hand, skipping nulls, or hand the whole table to MapperExtensionClass. The insert and
 * update methods bind the same eighteen columns, and the list-based insert, update and delete
 * methods loop over the single-row versions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Implements IIVstocktransactionout over one table. It holds no state of its own beyond the
	/// data context, so each call builds and runs its own statement.
	/// </summary>
	public class MIVstocktransactionout : IIVstocktransactionout
	{
		/// <summary>
		/// The only collaborator: every query, command and date conversion in this class goes
		/// through it. It is set once in the constructor and never replaced.
		/// </summary>
		private IDataContext _dataContext;

        /// <summary>
        /// Stores the given context as is, with no null check here. A null context would only fail
        /// later, at the first call that uses it.
        /// </summary>
        public MIVstocktransactionout(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table in the given schema as a raw DataTable, with
        /// no parameters bound (an empty object array is passed).
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionOut]", new object[0]);
            }
            catch
            {
                // Each catch block in this class rethrows the same exception with its original
                // stack trace. Failures from the data context therefore reach the caller
                // unchanged, and nothing is logged or wrapped here.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters array is handed to GetData untouched, so it must hold the same
                // name-then-value pairs that the other methods build, for example { "@Id",
                // someGuid }.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionOut] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a list with one IVStockTransactionOut per row of the whole table, copying the
        /// eighteen known columns by hand. An empty table gives an empty list, never null.
        /// </summary>
        public List<IVStockTransactionOut> GetListObject(string schema)
        {
            try
            {
                // Selects all columns, so every column name read below must exist in the result.
                // Indexing a DataRow by a missing column name throws, and the catch then rethrows
                // that exception.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionOut]", new object[0]);
                List<IVStockTransactionOut> collection = new List<IVStockTransactionOut>();
                // Rows are added in the order the DataTable returns them; no ordering is applied
                // in this method.
                foreach (DataRow _row in dt.Rows)
                {
                    // A fresh object per row, so a column that is DBNull leaves that property at
                    // whatever a new IVStockTransactionOut holds, not at a value from an earlier
                    // row.
                    IVStockTransactionOut _IVStockTransactionOut = new IVStockTransactionOut();
                    // Each column is checked against both null and DBNull.Value before it is
                    // converted. A NULL column therefore skips its assignment instead of making
                    // the cast or Convert call throw.
                    if(_row["Id"] != null && _row["Id"] != System.DBNull.Value)
                    {
                       // A direct unboxing cast rather than Convert, so it succeeds only when the
                       // column's value is already a boxed Guid. A string value would throw
                       // InvalidCastException.
                       _IVStockTransactionOut.Id = (Guid)_row["Id"];
                    }
                    if(_row["ShortCode"] != null && _row["ShortCode"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.ShortCode = Convert.ToString(_row["ShortCode"]);
                    }
                    if(_row["FK_Stock"] != null && _row["FK_Stock"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.FK_Stock = (Guid)_row["FK_Stock"];
                    }
                    if(_row["FK_TransactionType"] != null && _row["FK_TransactionType"] != System.DBNull.Value)
                    {
                       // Convert.ToInt32 accepts any convertible numeric or numeric-string value,
                       // for example a boxed short 3 or the string "3", both giving 3.
                       _IVStockTransactionOut.FK_TransactionType = Convert.ToInt32(_row["FK_TransactionType"]);
                    }
                    if(_row["InvoiceNo"] != null && _row["InvoiceNo"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.InvoiceNo = Convert.ToString(_row["InvoiceNo"]);
                    }
                    if(_row["RefNo"] != null && _row["RefNo"] != System.DBNull.Value)
                    {
                       // Casting a boxed Guid to Guid? yields a nullable holding that Guid. When
                       // the column is NULL this line never runs, so RefNo keeps its default
                       // instead.
                       _IVStockTransactionOut.RefNo = (Guid?)_row["RefNo"];
                    }
                    if(_row["Note"] != null && _row["Note"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.Note = Convert.ToString(_row["Note"]);
                    }
                    if(_row["TotalItem"] != null && _row["TotalItem"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.TotalItem = Convert.ToDecimal(_row["TotalItem"]);
                    }
                    if(_row["TotalPrice"] != null && _row["TotalPrice"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.TotalPrice = Convert.ToDecimal(_row["TotalPrice"]);
                    }
                    if(_row["InvoiceDate"] != null && _row["InvoiceDate"] != System.DBNull.Value)
                    {
                       // The same null-then-convert pattern covers the three date columns
                       // (InvoiceDate, CreateDate, ModifyDate). Each is read back with
                       // Convert.ToDateTime, while on writing the class passes the property
                       // through ConvertDateString first.
                       _IVStockTransactionOut.InvoiceDate = Convert.ToDateTime(_row["InvoiceDate"]);
                    }
                    if(_row["Inactive"] != null && _row["Inactive"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.Inactive = Convert.ToBoolean(_row["Inactive"]);
                    }
                    if(_row["CreateUser"] != null && _row["CreateUser"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.CreateUser = Convert.ToString(_row["CreateUser"]);
                    }
                    if(_row["CreateDate"] != null && _row["CreateDate"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                    }
                    if(_row["ModifyUser"] != null && _row["ModifyUser"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                    }
                    if(_row["ModifyDate"] != null && _row["ModifyDate"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                    }
                    if(_row["FK_ToStock"] != null && _row["FK_ToStock"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.FK_ToStock = (Guid?)_row["FK_ToStock"];
                    }
                    if(_row["TheMover"] != null && _row["TheMover"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.TheMover = Convert.ToString(_row["TheMover"]);
                    }
                    if(_row["InfoVehicle"] != null && _row["InfoVehicle"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.InfoVehicle = Convert.ToString(_row["InfoVehicle"]);
                    }
                    collection.Add(_IVStockTransactionOut);
                }
                return collection;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the schema-only overload, but it selects A.* with the table aliased A.
        /// That lets the condition join other tables or filter on A columns while the result still
        /// holds only this table's columns.
        /// </summary>
        public List<IVStockTransactionOut> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* rather than * keeps the columns of joined tables out of dt. The
                // column names read below therefore still resolve to this table's values, even
                // when a joined table has columns of the same name.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStockTransactionOut] A " + condition, parameters);
                List<IVStockTransactionOut> collection = new List<IVStockTransactionOut>();
                // The mapping in this loop mirrors the one in the schema-only overload line for
                // line. A column added to the table must be added to both, and to both GetObject
                // methods, or it will be silently left unset.
                foreach (DataRow _row in dt.Rows)
                {
                    IVStockTransactionOut _IVStockTransactionOut = new IVStockTransactionOut();
                    if(_row["Id"] != null && _row["Id"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.Id = (Guid)_row["Id"];
                    }
                    if(_row["ShortCode"] != null && _row["ShortCode"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.ShortCode = Convert.ToString(_row["ShortCode"]);
                    }
                    if(_row["FK_Stock"] != null && _row["FK_Stock"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.FK_Stock = (Guid)_row["FK_Stock"];
                    }
                    if(_row["FK_TransactionType"] != null && _row["FK_TransactionType"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.FK_TransactionType = Convert.ToInt32(_row["FK_TransactionType"]);
                    }
                    if(_row["InvoiceNo"] != null && _row["InvoiceNo"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.InvoiceNo = Convert.ToString(_row["InvoiceNo"]);
                    }
                    if(_row["RefNo"] != null && _row["RefNo"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.RefNo = (Guid?)_row["RefNo"];
                    }
                    if(_row["Note"] != null && _row["Note"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.Note = Convert.ToString(_row["Note"]);
                    }
                    if(_row["TotalItem"] != null && _row["TotalItem"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.TotalItem = Convert.ToDecimal(_row["TotalItem"]);
                    }
                    if(_row["TotalPrice"] != null && _row["TotalPrice"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.TotalPrice = Convert.ToDecimal(_row["TotalPrice"]);
                    }
                    if(_row["InvoiceDate"] != null && _row["InvoiceDate"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.InvoiceDate = Convert.ToDateTime(_row["InvoiceDate"]);
                    }
                    if(_row["Inactive"] != null && _row["Inactive"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.Inactive = Convert.ToBoolean(_row["Inactive"]);
                    }
                    if(_row["CreateUser"] != null && _row["CreateUser"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.CreateUser = Convert.ToString(_row["CreateUser"]);
                    }
                    if(_row["CreateDate"] != null && _row["CreateDate"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                    }
                    if(_row["ModifyUser"] != null && _row["ModifyUser"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                    }
                    if(_row["ModifyDate"] != null && _row["ModifyDate"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                    }
                    if(_row["FK_ToStock"] != null && _row["FK_ToStock"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.FK_ToStock = (Guid?)_row["FK_ToStock"];
                    }
                    if(_row["TheMover"] != null && _row["TheMover"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.TheMover = Convert.ToString(_row["TheMover"]);
                    }
                    if(_row["InfoVehicle"] != null && _row["InfoVehicle"] != System.DBNull.Value)
                    {
                       _IVStockTransactionOut.InfoVehicle = Convert.ToString(_row["InfoVehicle"]);
                    }
                    collection.Add(_IVStockTransactionOut);
                }
                return collection;
            }
            catch
            {
                throw;
            }
        }

        public List<IVStockTransactionOut> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging applies only when take is positive. With take 0 or below, skip is ignored
                // and every matching row comes back: take 0 with skip 20 returns the full result,
                // while take 10 with skip 20 asks GetDataRows for the window after the first 20
                // rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is inserted verbatim between SELECT and FROM. It may be "A.*" or a
                    // list such as "A.Id, A.InvoiceNo", and it can refer to alias A and to any
                    // table the condition joins.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTransactionOut] A " + condition, parameters);
                }
                else
                {
                    // The order here is skip then take, the reverse of this method's own parameter
                    // list. Swapping them while editing would page with the wrong values.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVStockTransactionOut] A " + condition, skip, take, parameters);
                }

                // Object mapping is left to MapperExtensionClass here instead of the hand-written
                // loops. Only the columns the caller selected reach it, so properties for
                // unselected columns depend on how that mapper treats them.
                return MapperExtensionClass.ToList<IVStockTransactionOut>(dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one row by primary key. It returns null when no row matches, and otherwise a
        /// new object filled from the first row.
        /// </summary>
        public IVStockTransactionOut GetObject(string schema, Guid Id)
        {
            try
            {
                // The two-element array is one name-value pair: "@Id" followed by the Guid it
                // binds to.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionOut] where Id=@Id", new object[2]{ "@Id", Id });
                IVStockTransactionOut _IVStockTransactionOut = new IVStockTransactionOut();
                // Checking the row count first is what lets the method return null instead of an
                // empty object. Callers must handle both outcomes.
                if (dt.Rows.Count > 0)
                {
                    // The loop runs at most once because of the break at its end; it is only a way
                    // to reach the first row.
                    foreach (DataRow _row in dt.Rows)
                    {
                        if(_row["Id"] != null && _row["Id"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.Id = (Guid)_row["Id"];
                        }
                        if(_row["ShortCode"] != null && _row["ShortCode"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.ShortCode = Convert.ToString(_row["ShortCode"]);
                        }
                        if(_row["FK_Stock"] != null && _row["FK_Stock"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.FK_Stock = (Guid)_row["FK_Stock"];
                        }
                        if(_row["FK_TransactionType"] != null && _row["FK_TransactionType"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.FK_TransactionType = Convert.ToInt32(_row["FK_TransactionType"]);
                        }
                        if(_row["InvoiceNo"] != null && _row["InvoiceNo"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.InvoiceNo = Convert.ToString(_row["InvoiceNo"]);
                        }
                        if(_row["RefNo"] != null && _row["RefNo"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.RefNo = (Guid?)_row["RefNo"];
                        }
                        if(_row["Note"] != null && _row["Note"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.Note = Convert.ToString(_row["Note"]);
                        }
                        if(_row["TotalItem"] != null && _row["TotalItem"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.TotalItem = Convert.ToDecimal(_row["TotalItem"]);
                        }
                        if(_row["TotalPrice"] != null && _row["TotalPrice"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.TotalPrice = Convert.ToDecimal(_row["TotalPrice"]);
                        }
                        if(_row["InvoiceDate"] != null && _row["InvoiceDate"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.InvoiceDate = Convert.ToDateTime(_row["InvoiceDate"]);
                        }
                        if(_row["Inactive"] != null && _row["Inactive"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.Inactive = Convert.ToBoolean(_row["Inactive"]);
                        }
                        if(_row["CreateUser"] != null && _row["CreateUser"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.CreateUser = Convert.ToString(_row["CreateUser"]);
                        }
                        if(_row["CreateDate"] != null && _row["CreateDate"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                        }
                        if(_row["ModifyUser"] != null && _row["ModifyUser"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                        }
                        if(_row["ModifyDate"] != null && _row["ModifyDate"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                        }
                        if(_row["FK_ToStock"] != null && _row["FK_ToStock"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.FK_ToStock = (Guid?)_row["FK_ToStock"];
                        }
                        if(_row["TheMover"] != null && _row["TheMover"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.TheMover = Convert.ToString(_row["TheMover"]);
                        }
                        if(_row["InfoVehicle"] != null && _row["InfoVehicle"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.InfoVehicle = Convert.ToString(_row["InfoVehicle"]);
                        }
                        // Stops after the first row. If the query returned several rows, the rest
                        // are ignored and only the first is mapped.
                        break;
                    }
                    return _IVStockTransactionOut;
                }
                // Reached only when the query returned zero rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like the Id lookup, but it uses the caller's condition against alias A and binds the
        /// caller's parameters. When several rows match, the first row GetData returns wins, so a
        /// deterministic result needs an ORDER BY in the condition.
        /// </summary>
        public IVStockTransactionOut GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
               // The same A.* selection as GetListObject with a condition, so the condition here
               // may also join and filter on A.
               DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStockTransactionOut] A " + condition, parameters);
               IVStockTransactionOut _IVStockTransactionOut = new IVStockTransactionOut();
                if (dt.Rows.Count > 0)
                {
                    // Again this loop maps only the first row. The break further down ends it
                    // after one pass.
                    foreach (DataRow _row in dt.Rows)
                    {
                        if(_row["Id"] != null && _row["Id"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.Id = (Guid)_row["Id"];
                        }
                        if(_row["ShortCode"] != null && _row["ShortCode"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.ShortCode = Convert.ToString(_row["ShortCode"]);
                        }
                        if(_row["FK_Stock"] != null && _row["FK_Stock"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.FK_Stock = (Guid)_row["FK_Stock"];
                        }
                        if(_row["FK_TransactionType"] != null && _row["FK_TransactionType"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.FK_TransactionType = Convert.ToInt32(_row["FK_TransactionType"]);
                        }
                        if(_row["InvoiceNo"] != null && _row["InvoiceNo"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.InvoiceNo = Convert.ToString(_row["InvoiceNo"]);
                        }
                        if(_row["RefNo"] != null && _row["RefNo"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.RefNo = (Guid?)_row["RefNo"];
                        }
                        if(_row["Note"] != null && _row["Note"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.Note = Convert.ToString(_row["Note"]);
                        }
                        if(_row["TotalItem"] != null && _row["TotalItem"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.TotalItem = Convert.ToDecimal(_row["TotalItem"]);
                        }
                        if(_row["TotalPrice"] != null && _row["TotalPrice"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.TotalPrice = Convert.ToDecimal(_row["TotalPrice"]);
                        }
                        if(_row["InvoiceDate"] != null && _row["InvoiceDate"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.InvoiceDate = Convert.ToDateTime(_row["InvoiceDate"]);
                        }
                        if(_row["Inactive"] != null && _row["Inactive"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.Inactive = Convert.ToBoolean(_row["Inactive"]);
                        }
                        if(_row["CreateUser"] != null && _row["CreateUser"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.CreateUser = Convert.ToString(_row["CreateUser"]);
                        }
                        if(_row["CreateDate"] != null && _row["CreateDate"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                        }
                        if(_row["ModifyUser"] != null && _row["ModifyUser"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                        }
                        if(_row["ModifyDate"] != null && _row["ModifyDate"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                        }
                        if(_row["FK_ToStock"] != null && _row["FK_ToStock"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.FK_ToStock = (Guid?)_row["FK_ToStock"];
                        }
                        if(_row["TheMover"] != null && _row["TheMover"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.TheMover = Convert.ToString(_row["TheMover"]);
                        }
                        if(_row["InfoVehicle"] != null && _row["InfoVehicle"] != System.DBNull.Value)
                        {
                           _IVStockTransactionOut.InfoVehicle = Convert.ToString(_row["InfoVehicle"]);
                        }
                        // Any further matching rows are discarded without being read.
                        break;
                    }
                    return _IVStockTransactionOut;
                }
                // No matching row yields null, not an empty IVStockTransactionOut.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A single-object version of GetListObjectLimit. It has no paging arguments, and the
        /// caller picks the columns, which MapperExtensionClass then turns into the object.
        /// </summary>
        public IVStockTransactionOut GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTransactionOut] A " + condition, parameters);
                // The row count is checked before mapping so that an empty result gives null. What
                // ToObject does with more than one row is left to that mapper.
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<IVStockTransactionOut>(dt);
                }
                // Reached when the query returned zero rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row, taking all eighteen column values, including Id, from the object. The
        /// Id must therefore be set by the caller before this call.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVStockTransactionOut _IVStockTransactionOut)
        {
            try
            {
                // The 36-element array is 18 name-value pairs in the same order as the VALUES
                // list. The three date properties go through ConvertDateString rather than being
                // bound directly, and that differs from how the other values are passed.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVStockTransactionOut](Id, ShortCode, FK_Stock, FK_TransactionType, InvoiceNo, RefNo, Note, TotalItem, TotalPrice, InvoiceDate, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, FK_ToStock, TheMover, InfoVehicle) VALUES(@Id, @ShortCode, @FK_Stock, @FK_TransactionType, @InvoiceNo, @RefNo, @Note, @TotalItem, @TotalPrice, @InvoiceDate, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @FK_ToStock, @TheMover, @InfoVehicle)", new object[36]
                {
                   "@Id", _IVStockTransactionOut.Id
                  ,"@ShortCode", _IVStockTransactionOut.ShortCode
                  ,"@FK_Stock", _IVStockTransactionOut.FK_Stock
                  ,"@FK_TransactionType", _IVStockTransactionOut.FK_TransactionType
                  ,"@InvoiceNo", _IVStockTransactionOut.InvoiceNo
                  ,"@RefNo", _IVStockTransactionOut.RefNo
                  ,"@Note", _IVStockTransactionOut.Note
                  ,"@TotalItem", _IVStockTransactionOut.TotalItem
                  ,"@TotalPrice", _IVStockTransactionOut.TotalPrice
                  ,"@InvoiceDate", _dataContext.ConvertDateString(_IVStockTransactionOut.InvoiceDate)
                  ,"@Inactive", _IVStockTransactionOut.Inactive
                  ,"@CreateUser", _IVStockTransactionOut.CreateUser
                  ,"@CreateDate", _dataContext.ConvertDateString(_IVStockTransactionOut.CreateDate)
                  ,"@ModifyUser", _IVStockTransactionOut.ModifyUser
                  ,"@ModifyDate", _dataContext.ConvertDateString(_IVStockTransactionOut.ModifyDate)
                  ,"@FK_ToStock", _IVStockTransactionOut.FK_ToStock
                  ,"@TheMover", _IVStockTransactionOut.TheMover
                  ,"@InfoVehicle", _IVStockTransactionOut.InfoVehicle
                });
                // Returns true whenever ExecuteNonQuery did not throw. The affected-row count it
                // returns is not checked here.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts the items one at a time through InsertOnSubmit, in list order. No transaction is
        /// opened in this method, so an exception stops the loop at the failing item without going
        /// back to the earlier ones.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVStockTransactionOut> _IVStockTransactionOuts)
        {
            foreach (IVStockTransactionOut _IVStockTransactionOut in _IVStockTransactionOuts)
            {
                // The bool result of InsertOnSubmit is not used; a failure surfaces only as an
                // exception from this call.
                InsertOnSubmit(schema, _IVStockTransactionOut);
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose Id equals the object's Id, and returns
        /// what ExecuteNonQuery returns. Every column is written, so a property left at its default
        /// replaces the stored value.
        /// </summary>
        public int Update(string schema, IVStockTransactionOut _IVStockTransactionOut)
        {
            try
            {
               // Id is bound last because it is used only in the WHERE clause. It is not among the
               // SET columns, so this overload cannot change a row's key.
               return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTransactionOut] SET ShortCode=@ShortCode, FK_Stock=@FK_Stock, FK_TransactionType=@FK_TransactionType, InvoiceNo=@InvoiceNo, RefNo=@RefNo, Note=@Note, TotalItem=@TotalItem, TotalPrice=@TotalPrice, InvoiceDate=@InvoiceDate, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_ToStock=@FK_ToStock, TheMover=@TheMover, InfoVehicle=@InfoVehicle WHERE Id=@Id", new object[36]
                {
                   "@ShortCode", _IVStockTransactionOut.ShortCode
                  ,"@FK_Stock", _IVStockTransactionOut.FK_Stock
                  ,"@FK_TransactionType", _IVStockTransactionOut.FK_TransactionType
                  ,"@InvoiceNo", _IVStockTransactionOut.InvoiceNo
                  ,"@RefNo", _IVStockTransactionOut.RefNo
                  ,"@Note", _IVStockTransactionOut.Note
                  ,"@TotalItem", _IVStockTransactionOut.TotalItem
                  ,"@TotalPrice", _IVStockTransactionOut.TotalPrice
                  ,"@InvoiceDate", _dataContext.ConvertDateString(_IVStockTransactionOut.InvoiceDate)
                  ,"@Inactive", _IVStockTransactionOut.Inactive
                  ,"@CreateUser", _IVStockTransactionOut.CreateUser
                  ,"@CreateDate", _dataContext.ConvertDateString(_IVStockTransactionOut.CreateDate)
                  ,"@ModifyUser", _IVStockTransactionOut.ModifyUser
                  ,"@ModifyDate", _dataContext.ConvertDateString(_IVStockTransactionOut.ModifyDate)
                  ,"@FK_ToStock", _IVStockTransactionOut.FK_ToStock
                  ,"@TheMover", _IVStockTransactionOut.TheMover
                  ,"@InfoVehicle", _IVStockTransactionOut.InfoVehicle
                  ,"@Id", _IVStockTransactionOut.Id
                });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the Id-based Update for each item in list order and discards each result. As with
        /// InsertAllSubmit, an exception ends the loop at the failing item.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVStockTransactionOut> _IVStockTransactionOuts)
        {
            foreach (IVStockTransactionOut _IVStockTransactionOut in _IVStockTransactionOuts)
            {
                Update(schema, _IVStockTransactionOut);
            }  
        }

        public int Update(string schema, IVStockTransactionOut _IVStockTransactionOut, string condition)
        {
           try
            {
                // The condition is appended right after the last assignment, so it must begin with
                // a clause keyword such as WHERE. The eighteen bound pairs cover only the SET
                // values, and the condition can use only these parameter names.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTransactionOut] SET Id=@Id, ShortCode=@ShortCode, FK_Stock=@FK_Stock, FK_TransactionType=@FK_TransactionType, InvoiceNo=@InvoiceNo, RefNo=@RefNo, Note=@Note, TotalItem=@TotalItem, TotalPrice=@TotalPrice, InvoiceDate=@InvoiceDate, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_ToStock=@FK_ToStock, TheMover=@TheMover, InfoVehicle=@InfoVehicle " + condition, new object[36]
                {
                   "@Id", _IVStockTransactionOut.Id
                  ,"@ShortCode", _IVStockTransactionOut.ShortCode
                  ,"@FK_Stock", _IVStockTransactionOut.FK_Stock
                  ,"@FK_TransactionType", _IVStockTransactionOut.FK_TransactionType
                  ,"@InvoiceNo", _IVStockTransactionOut.InvoiceNo
                  ,"@RefNo", _IVStockTransactionOut.RefNo
                  ,"@Note", _IVStockTransactionOut.Note
                  ,"@TotalItem", _IVStockTransactionOut.TotalItem
                  ,"@TotalPrice", _IVStockTransactionOut.TotalPrice
                  ,"@InvoiceDate", _dataContext.ConvertDateString(_IVStockTransactionOut.InvoiceDate)
                  ,"@Inactive", _IVStockTransactionOut.Inactive
                  ,"@CreateUser", _IVStockTransactionOut.CreateUser
                  ,"@CreateDate", _dataContext.ConvertDateString(_IVStockTransactionOut.CreateDate)
                  ,"@ModifyUser", _IVStockTransactionOut.ModifyUser
                  ,"@ModifyDate", _dataContext.ConvertDateString(_IVStockTransactionOut.ModifyDate)
                  ,"@FK_ToStock", _IVStockTransactionOut.FK_ToStock
                  ,"@TheMover", _IVStockTransactionOut.TheMover
                  ,"@InfoVehicle", _IVStockTransactionOut.InfoVehicle
                });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key alone and returns the data context's ExecuteNonQuery result. This method
        /// does not check whether a row existed.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
               // A single "@Id" name-value pair is the only parameter bound.
               return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTransactionOut] WHERE Id=@Id", new object[2]
               {
                  "@Id", Id
               });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the Id of the given object is used; all its other properties are ignored when
        /// choosing the row to delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVStockTransactionOut _IVStockTransactionOut)
        {
            try
            {
               // Dereferences the argument to read Id, so a null object throws here before any
               // statement runs.
               return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTransactionOut] WHERE Id=@Id", new object[2]
               {
                  "@Id", _IVStockTransactionOut.Id
               });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes every row matching the caller's condition. The condition is appended with no
        /// alias, so it must name columns without A, and an empty condition leaves a DELETE with no
        /// WHERE clause.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
           try
            {
                // parameters must supply every name the condition uses, in the same
                // name-then-value layout as the other methods.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTransactionOut] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each listed item by its Id through the object overload, in list order. It
        /// ignores the returned counts, and an exception ends the loop at the failing item.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVStockTransactionOut> _IVStockTransactionOuts)
        {
            foreach (IVStockTransactionOut _IVStockTransactionOut in _IVStockTransactionOuts)
            {
                DeleteOnSubmit(schema, _IVStockTransactionOut);
            }
        }
    }
}
